/*
 * Reads a per-user color profile from the Windows registry and applies its line, area, bar and
 * point styling to the first chart on each chart tab, starting at a given tab index. It also has a
 * separate static method that writes a form background color setting back to the registry.
 * SetColorsForLineAreaBar finds the active profile name in the ColorProfiles key's Default value
 * and opens that profile's subkey. It then walks the tabs and their series, building each value
 * name from a setting name plus the series position. Every setting is read inside its own try
 * block, so a missing or malformed value is logged through clsErrorLog and skipped without
 * stopping the rest. The tab count and selection come from the public tabControl field, while the
 * charts come from FlexReport.m_ChartContol1 at the same tab positions, so the two have to line
 * up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using DevComponents.DotNetBar.SuperGrid;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using Microsoft.Win32;
using DevComponents.DotNetBar;

using Xceed.Grid;
using System.Xml.Schema;
using Xceed.Chart.Standard;

using System.ServiceModel.Description;

namespace RaldaRa
{
    /// <summary>
    /// Groups the registry-driven chart styling routine with a small registry writer. The only
    /// instance state is tabControl. SetFormBackColor is static and uses none of it, so it can be
    /// called without creating an instance.
    /// </summary>
    class clsSetColorsFromRegistry
    {
        /// <summary>
        /// Supplies the tab count and the selected index that SetColorsForLineAreaBar reads. The
        /// initializer builds a fresh control of its own. Tab positions in whatever control is
        /// stored here are used directly as indexes into FlexReport.m_ChartContol1, so its tabs
        /// have to be in the same order as that array.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();         

        /// <summary>
        /// Applies the active registry color profile to the first chart of every tab, from
        /// DataObject.ITabCount to the last tab. It makes no chart changes when no tab is selected,
        /// when the profile name cannot be read, or when the profile subkey does not exist. It may
        /// lower DataObject.ITabCount as a side effect, and it calls Refresh on each chart it
        /// styles.
        /// </summary>
        public void SetColorsForLineAreaBar(FENROTORChartTool.DataObject DataObject)
        {
            // Refresh runs on every call, before the selection is read, even when the method then
            // finds no selected tab and does nothing more.
            tabControl.Refresh();            
            
            // SelectedTabIndex is -1 when no tab is selected, and then the whole method is a
            // no-op. The selected index itself never sets the loop range; that comes from
            // DataObject.ITabCount.
            if (tabControl.SelectedTabIndex >= 0)
            {
                // Stays null unless both the profile name and its subkey are found. The null check
                // further down gates all styling work, so any failure to locate the profile skips
                // everything without an error.
                RegistryKey rk = null;
                // Holds the active profile name. Because it starts empty, a missing ColorProfiles
                // key and a failed read of its Default value both end in the same skip branch
                // below.
                string strKeyValue = string.Empty;
                // Opens the profile index key under the current user's SOFTWARE hive with write
                // access requested, although only a read is done through it. OpenSubKey returns
                // null rather than throwing when the key does not exist, and the next check
                // handles that.
                RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ColorProfiles", true);
                // A missing ColorProfiles key skips the Default read entirely and leaves the
                // profile name empty.
                if (rksub != null)
                {
                    try
                    {
                        // The value named Default holds the name of the profile subkey to use.
                        // When that value does not exist, GetValue returns null, the ToString call
                        // throws NullReferenceException, and the catch logs it, leaving
                        // strKeyValue empty.
                        strKeyValue = rksub.GetValue("Default").ToString();
                    }
                    catch (Exception ex)
                    {
                        // Only the message text is logged. Execution then continues to Close, so
                        // the key handle is released even when the read fails.
                        clsErrorLog.ErrorLog(ex.Message);
                    }
                    // Closed right after the single read and before the profile subkey is opened.
                    // rk and rksub are separate handles.
                    rksub.Close();
                }

                // An empty profile name leaves rk null, so nothing is styled. A Default value
                // stored as an empty string also ends here, because its ToString result is empty
                // just like the missing case.
                if (strKeyValue != string.Empty)
                {
                    // The profile name is appended as a child key name. For example, a Default
                    // value of Night opens ColorProfiles\Night. A name with no matching subkey
                    // makes OpenSubKey return null, and the method ends without styling.
                    rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ColorProfiles\\" + strKeyValue, true);
                }

                // From here on, every setting is read from this one profile key, which is closed
                // only at the end of this block.
                if (rk != null)
                {
                    // Clamps the starting tab so it never points past the last tab. With 3 tabs
                    // and ITabCount 5, the test 3 <= 5 holds, ITabCount becomes 2, and only the
                    // last tab is styled. ITabCount 3 gives the same result because the test uses
                    // <=.
                    if (tabControl.Tabs.Count <= DataObject.ITabCount)
                    {
                        // Writes back into the caller's DataObject, so the lowered start index is
                        // still there after this method returns.
                        DataObject.ITabCount = tabControl.Tabs.Count - 1;
                    }
                    // Walks every tab from the start index to the end. For example, 4 tabs with
                    // ITabCount 1 visit tabs 1, 2 and 3, and tab 0 keeps its current look. The tab
                    // index also serves as the index into FlexReport.m_ChartContol1.
                    for (int iTabCount = DataObject.ITabCount; iTabCount < tabControl.Tabs.Count; iTabCount++)
                    {
                        // Skips tabs whose slot in the chart array is null or whose control holds
                        // no charts. Only Charts[0] is styled below, so any further charts in the
                        // same control keep their current look.
                        if (FlexReport.m_ChartContol1[iTabCount] != null && FlexReport.m_ChartContol1[iTabCount].Charts.Count > 0)
                        {
                            // The series position, not the series name, selects the registry
                            // values. Each value name below is a setting name followed by this
                            // index, so PerDayColor0 styles the first series and PerDayColor1 the
                            // second. Reordering the series therefore moves settings between them.
                            for (int iserisCount = 0; iserisCount < FlexReport.m_ChartContol1[iTabCount].Charts[0].Series.Count; iserisCount++)
                            {
                                // Each series is tried against the four styled types with as,
                                // which gives null for a type that does not match. A series that
                                // matches none of the four casts falls through every branch and is
                                // left unchanged.
                                LineSeries ls = FlexReport.m_ChartContol1[iTabCount].Charts[0].Series[iserisCount] as LineSeries;
                                AreaSeries astyle = FlexReport.m_ChartContol1[iTabCount].Charts[0].Series[iserisCount] as AreaSeries;
                                BarSeries bs = FlexReport.m_ChartContol1[iTabCount].Charts[0].Series[iserisCount] as BarSeries;
                                // The if/else-if chain below checks line first, then area, bar and
                                // point. A series that matches more than one cast is styled only
                                // by the first matching branch.
                                PointSeries sspss = FlexReport.m_ChartContol1[iTabCount].Charts[0].Series[iserisCount] as PointSeries;

                                // The line branch sets color, width, factor and pattern in four
                                // independent blocks. Each block chooses between the PerDay and
                                // Cont value names by the same date test on the series name.
                                if (ls != null)
                                {
                                    try
                                    {
                                        // Used only as a test; the converted value is discarded. A
                                        // name that parses as a date under the current culture
                                        // selects the PerDay values. A name that fails to parse
                                        // throws, and the outer catch switches to the Cont values.
                                        Convert.ToDateTime(ls.Name);

                                        try
                                        {
                                            // Convert.ToInt32 turns a missing value (null) into 0,
                                            // so an absent PerDayColor value is skipped quietly
                                            // without a log entry. A DWORD value arrives as an
                                            // int. A string value is parsed, and non-numeric text
                                            // throws FormatException into the inner catch.
                                            int iLineColor = Convert.ToInt32(rk.GetValue("PerDayColor" + iserisCount.ToString()));
                                            // Zero is treated as "not set", so the one color it
                                            // encodes, fully transparent black, cannot be chosen
                                            // through this setting.
                                            if (iLineColor != 0)
                                            {
                                                // FromArgb reads the int as a packed 32-bit ARGB
                                                // value. For example, -16776961 is 0xFF0000FF,
                                                // opaque blue. A positive value such as 255 has
                                                // alpha 0 and gives a fully transparent blue, so
                                                // opaque colors are stored as negative numbers.
                                                ls.LineBorder.Color = System.Drawing.Color.FromArgb(iLineColor);
                                                // The line fill and the appearance default fill are
                                                // both set to the border color just assigned, so one
                                                // stored color drives all three.
                                                ls.LineFillEffect.SetSolidColor(ls.LineBorder.Color);
                                                ls.Appearance.DefaultFillEffect.SetSolidColor(ls.LineBorder.Color);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Catches conversion failures for this one value only.
                                            // The width, factor and style blocks that follow still
                                            // run.
                                            clsErrorLog.ErrorLog(ex.Message);
                                        }
                                    }
                                    catch (Exception exx)
                                    {
                                        // Reached for every line series whose name is not a date.
                                        // Such a series writes at least four log entries per call,
                                        // one from each block, before its Cont values are used.
                                        clsErrorLog.ErrorLog(exx.Message);
                                        // Only non-null names go on to use the Cont values.
                                        if (ls.Name != null)
                                        {
                                            try
                                            {
                                                // Same rules as the PerDay read above: a missing
                                                // value gives 0 and is skipped, and text that is not
                                                // an integer throws and is logged by the catch just
                                                // below.
                                                int iLineColor = Convert.ToInt32(rk.GetValue("ContColor" + iserisCount.ToString()));
                                                // A zero Cont color keeps the series' existing line
                                                // and fill colors.
                                                if (iLineColor != 0)
                                                {
                                                    // Same three-way assignment as the date case:
                                                    // border, line fill and appearance default fill all
                                                    // get this color.
                                                    ls.LineBorder.Color = System.Drawing.Color.FromArgb(iLineColor);
                                                    ls.LineFillEffect.SetSolidColor(ls.LineBorder.Color);
                                                    ls.Appearance.DefaultFillEffect.SetSolidColor(ls.LineBorder.Color);
                                                }
                                            }
                                            catch (Exception lex)
                                            {
                                                // Logs the Cont color failure as a separate entry
                                                // from the date-parse message written by the
                                                // enclosing catch.
                                                clsErrorLog.ErrorLog(lex.Message);
                                            }
                                        }
                                    }

                                    try
                                    {
                                        // The name is parsed again for each setting. Since the
                                        // name does not change between blocks, all four blocks
                                        // pick the same family of values.
                                        Convert.ToDateTime(ls.Name);

                                        try
                                        {
                                            // Unlike the color read, this calls ToString on the
                                            // raw value, so a missing PerDayWidth value throws
                                            // NullReferenceException and is logged instead of
                                            // quietly becoming 0. A string such as 2.5 also fails,
                                            // because Convert.ToInt32 on a string accepts whole
                                            // numbers only.
                                            int iLineWidth = Convert.ToInt32(rk.GetValue("PerDayWidth" + iserisCount.ToString()).ToString());
                                            // A stored 0 leaves the current border width in place.
                                            if (iLineWidth != 0)
                                            {
                                                // For example, PerDayWidth1 stored as 3 gives the
                                                // second series a border width of 3.
                                                ls.LineBorder.Width = iLineWidth;
                                            }
                                        }
                                        catch (Exception lex)
                                        {
                                            // Covers both a missing value and a value that is not
                                            // an integer.
                                            clsErrorLog.ErrorLog(lex.Message);
                                        }
                                    }
                                    catch (Exception exx)
                                    {
                                        // The second date-parse failure logged for the same
                                        // non-date series.
                                        clsErrorLog.ErrorLog(exx.Message);
                                        if (ls.Name != null)
                                        {
                                            try
                                            {
                                                // Counterpart of the width read for non-date names.
                                                // A missing ContWidth value likewise throws on
                                                // ToString and is logged below.
                                                int iLineWidth = Convert.ToInt32(rk.GetValue("ContWidth" + iserisCount.ToString()).ToString());
                                                if (iLineWidth != 0)
                                                {
                                                    ls.LineBorder.Width = iLineWidth;
                                                }
                                            }
                                            catch (Exception lex)
                                            {
                                                // A missing or malformed ContWidth keeps the
                                                // existing width.
                                                clsErrorLog.ErrorLog(lex.Message);
                                            }
                                        }
                                    }

                                    try
                                    {
                                        Convert.ToDateTime(ls.Name);

                                        try
                                        {
                                            // Factor follows the width pattern: ToString on the
                                            // raw value, so missing values are logged, and 0 keeps
                                            // the existing factor. A non-zero number is copied to
                                            // LineBorder.Factor unchanged.
                                            int iLineFactor = Convert.ToInt32(rk.GetValue("PerDayFactor" + iserisCount.ToString()).ToString());
                                            if (iLineFactor != 0)
                                            {
                                                ls.LineBorder.Factor = iLineFactor;
                                            }
                                        }
                                        catch (Exception lex)
                                        {
                                            clsErrorLog.ErrorLog(lex.Message);
                                        }
                                    }
                                    catch (Exception exx)
                                    {
                                        // The third block logs the same parse failure again for a
                                        // non-date name.
                                        clsErrorLog.ErrorLog(exx.Message);
                                        if (ls.Name != null)
                                        {
                                            try
                                            {
                                                // ContFactor is read the same way for non-date
                                                // names.
                                                int iLineFactor = Convert.ToInt32(rk.GetValue("ContFactor" + iserisCount.ToString()).ToString());
                                                if (iLineFactor != 0)
                                                {
                                                    ls.LineBorder.Factor = iLineFactor;
                                                }
                                            }
                                            catch (Exception lex)
                                            {
                                                clsErrorLog.ErrorLog(lex.Message);
                                            }
                                        }
                                    }

                                    // Starts empty, so a failed or missing style read leaves the
                                    // pattern untouched by the check further down.
                                    string strLineStyle = string.Empty;

                                    try
                                    {
                                        Convert.ToDateTime(ls.Name);

                                        try
                                        {
                                            // Read as a string so that either a pattern name or a
                                            // number can be stored. A missing value throws on
                                            // ToString, and the variable stays empty.
                                            strLineStyle = rk.GetValue("PerDayStyle" + iserisCount.ToString()).ToString();
                                        }
                                        catch (Exception lex)
                                        {
                                            clsErrorLog.ErrorLog(lex.Message);
                                        }
                                    }
                                    catch (Exception exx)
                                    {
                                        // Fourth parse-failure log for a non-date series in this
                                        // call.
                                        clsErrorLog.ErrorLog(exx.Message);
                                        if (ls.Name != null)
                                        {
                                            try
                                            {
                                                // Cont style for non-date names; the same
                                                // name-or-number form is accepted.
                                                strLineStyle = rk.GetValue("ContStyle" + iserisCount.ToString()).ToString();
                                            }
                                            catch (Exception lex)
                                            {
                                                clsErrorLog.ErrorLog(lex.Message);
                                            }
                                        }
                                    }

                                    // Only a non-empty style string changes LineBorder.Pattern.
                                    // Otherwise the pattern keeps whatever it had before the call.
                                    if (strLineStyle != string.Empty)
                                    {
                                        // Names are compared with ==, which is an ordinal,
                                        // case-sensitive comparison. Dash matches, but dash does
                                        // not and falls through to the numeric attempt at the end.
                                        if (strLineStyle == "Dash")
                                        {
                                            ls.LineBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.Dash;
                                        }
                                        else if (strLineStyle == "DashDot")
                                        {
                                            ls.LineBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.DashDot;
                                        }
                                        else if (strLineStyle == "DashDotDot")
                                        {
                                            ls.LineBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.DashDotDot;
                                        }
                                        else if (strLineStyle == "Dot")
                                        {
                                            ls.LineBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.Dot;
                                        }
                                        else if (strLineStyle == "Solid")
                                        {
                                            ls.LineBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.Solid;
                                        }
                                        else
                                        {
                                            // Any string that is not one of the five names is
                                            // tried as an integer. For example, dash in lower case
                                            // makes Convert.ToInt32 throw FormatException, which
                                            // is logged, and the pattern stays unchanged.
                                            try
                                            {
                                                int cs = Convert.ToInt32(strLineStyle);
                                                // The parsed integer is cast straight to
                                                // LinePattern. C# enum casts do not check that the
                                                // number matches a defined member.
                                                ls.LineBorder.Pattern = (Xceed.Chart.GraphicsCore.LinePattern)cs;
                                            }
                                            catch (Exception lex)
                                            {
                                                // Only this numeric attempt needs a guard here,
                                                // because the named branches above cannot throw on
                                                // the string itself.
                                                clsErrorLog.ErrorLog(lex.Message);
                                            }
                                        }
                                    }//strLineStyle != string.Empty
                                }
                                else if (astyle != null)
                                {
                                    // The area branch applies, in order, a gradient, a hatch
                                    // pattern, an advanced-gradient background color, a border
                                    // factor and an image, and then fixes the border to black at
                                    // width 1. Later steps act on the same AreaFillEffect after
                                    // the earlier ones.
                                    try
                                    {
                                        // This block does not check the colors for zero, so a
                                        // missing begin or end value becomes 0, and FromArgb(0),
                                        // transparent black, is used in the gradient.
                                        int iAreaBStartColor = Convert.ToInt32(rk.GetValue("AreaBeginColor" + iserisCount.ToString()));
                                        int iAreaEndColor = Convert.ToInt32(rk.GetValue("AreaEndColor" + iserisCount.ToString()));
                                        // Convert.ToString turns a missing value into an empty
                                        // string instead of throwing. So when no gradient style is
                                        // stored, this block does nothing and logs nothing.
                                        string strAreaGradientStyle = Convert.ToString(rk.GetValue("AreaGradientStyle" + iserisCount.ToString()));
                                        // Only the exact strings Variant1 to Variant4 are acted on
                                        // below.
                                        string strAreaGradientVariant = Convert.ToString(rk.GetValue("AreaGradientVariant" + iserisCount.ToString()));

                                        // Six style names are recognized: DiagonalDown,
                                        // DiagonalUp, FromCenter, FromCorner, Horizontal and
                                        // Vertical. Any other non-empty value is ignored without a
                                        // log entry.
                                        if (strAreaGradientStyle != string.Empty)
                                        {
                                            if (strAreaGradientStyle == "DiagonalDown")
                                            {
                                                // For a recognized style, the begin and end colors
                                                // are assigned before the variant is examined. For
                                                // example, style DiagonalDown with variant Variant5
                                                // sets both colors but makes no SetGradient call.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                // Variant strings are matched case-sensitively, like
                                                // the style names.
                                                if (strAreaGradientVariant == "Variant1")
                                                {
                                                    // The fill effect's own colors, assigned just above,
                                                    // are passed back as the gradient colors, so the
                                                    // gradient uses exactly the stored values.
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    // The series appearance default fill gets the same
                                                    // gradient, which keeps the two fill effects
                                                    // matched. Every gradient and pattern branch below
                                                    // writes both fills in this order.
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant2")
                                                {
                                                    // Variant2 of DiagonalDown; only the GradientVariant
                                                    // member differs from the branch above.
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant3")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant4")
                                                {
                                                    // Variant4 is the last variant checked, so no
                                                    // further variant strings are recognized for this
                                                    // style.
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                            }
                                            else if (strAreaGradientStyle == "DiagonalUp")
                                            {
                                                // DiagonalUp repeats the DiagonalDown steps with
                                                // only the GradientStyle member changed; the variant
                                                // mapping is identical.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                if (strAreaGradientVariant == "Variant1")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant2")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant3")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant4")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                            }
                                            else if (strAreaGradientStyle == "FromCenter")
                                            {
                                                // FromCenter uses the same color assignment and
                                                // variant mapping. For example, AreaGradientStyle2
                                                // set to FromCenter with AreaGradientVariant2 set to
                                                // Variant3 styles the third series with a
                                                // FromCenter, Variant3 gradient.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                if (strAreaGradientVariant == "Variant1")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant2")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant3")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant4")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                            }
                                            else if (strAreaGradientStyle == "FromCorner")
                                            {
                                                // FromCorner follows the same pattern; only the
                                                // exact strings Variant1 to Variant4 reach
                                                // SetGradient.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                if (strAreaGradientVariant == "Variant1")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant2")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant3")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant4")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                            }
                                            else if (strAreaGradientStyle == "Horizontal")
                                            {
                                                // Horizontal here is a gradient style read from the
                                                // AreaGradientStyle value. It is unrelated to the
                                                // hatch names in the next block, which come from
                                                // AreaStyle.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                if (strAreaGradientVariant == "Variant1")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant2")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant3")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant4")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                            }
                                            else if (strAreaGradientStyle == "Vertical")
                                            {
                                                // Vertical is the last gradient style recognized.
                                                // The hatch block also has a Vertical branch, but
                                                // the two read different value names and can both
                                                // apply to one series.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                if (strAreaGradientVariant == "Variant1")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant2")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant3")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                                else if (strAreaGradientVariant == "Variant4")
                                                {
                                                    astyle.AreaFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                    astyle.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // One catch covers the whole gradient block, so an
                                        // exception in any conversion skips the gradient for this
                                        // series and is logged once.
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    // The hatch block reads the begin and end colors again on its
                                    // own, so a failure in the gradient block does not stop it.
                                    try
                                    {
                                        int iAreaBStartColor = Convert.ToInt32(rk.GetValue("AreaBeginColor" + iserisCount.ToString()));
                                        int iAreaEndColor = Convert.ToInt32(rk.GetValue("AreaEndColor" + iserisCount.ToString()));
                                        string strAreaStyle = Convert.ToString(rk.GetValue("AreaStyle" + iserisCount.ToString()));

                                        // Requires a style name and two non-zero colors. For
                                        // example, AreaStyle0 set to Cross, AreaBeginColor0 set to
                                        // -16776961 and no AreaEndColor0 give an end color of 0,
                                        // so the condition fails and no hatch is applied. The
                                        // gradient block above would still have used that 0.
                                        if (strAreaStyle != string.Empty && iAreaBStartColor != 0 && iAreaEndColor != 0)
                                        {
                                            // Each branch name matches a
                                            // System.Drawing.Drawing2D.HatchStyle member name. The
                                            // comparison is exact and case-sensitive, and a name
                                            // that matches no branch leaves the fill as it is,
                                            // without a log entry.
                                            if (strAreaStyle == "BackwardDiagonal")
                                            {
                                                // Colors are assigned to the fill effect first and
                                                // then read back as the two pattern colors, as in
                                                // the gradient branches.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                // SetPattern runs after any gradient set above on
                                                // the same AreaFillEffect, so when both are stored,
                                                // the pattern call is the later of the two.
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                // The appearance default fill receives the identical
                                                // pattern, as it does with the gradients.
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Cross")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                // Cross is the hatch that three different stored
                                                // names end up requesting: Cross, LargeGrid and Max.
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DarkDownwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DarkUpwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DarkVertical")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkVertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkVertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DashedDownwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DashedHorizontal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedHorizontal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedHorizontal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DashedUpwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DashedVertical")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedVertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedVertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DiagonalBrick")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalBrick, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalBrick, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DiagonalCross")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Divot")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Divot, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Divot, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DottedDiamond")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedDiamond, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedDiamond, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "DottedGrid")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedGrid, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedGrid, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "ForwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "HorizontalBrick")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.HorizontalBrick, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.HorizontalBrick, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "LargeCheckerBoard")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "LargeConfetti")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "LargeGrid")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                // LargeGrid is passed as HatchStyle.Cross. In
                                                // System.Drawing these two names share one value, so
                                                // the result is the LargeGrid hatch.
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "LightDownwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "LightHorizontal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightHorizontal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightHorizontal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "LightUpwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "LightVertical")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightVertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightVertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Max")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                // Max is also passed as Cross. HatchStyle.Max equals
                                                // LargeGrid, which equals Cross, so all three give
                                                // one hatch.
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Min")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                // Min maps to HatchStyle.Horizontal, which is the
                                                // value HatchStyle.Min has. No separate Horizontal
                                                // name is listed in this block, so Min is the way to
                                                // request that hatch here.
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Horizontal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Horizontal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "NarrowHorizontal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "NarrowVertical")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowVertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowVertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "OutlinedDiamond")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent05")
                                            {
                                                // Percent05 through Percent90 map one-to-one onto
                                                // the HatchStyle members of the same name. The
                                                // spelling must match exactly: Percent5 or percent05
                                                // matches no branch.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent05, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent05, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent10")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent10, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent10, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent20")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent20, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent20, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent25")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent25, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent25, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent30")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent30, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent30, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent40")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent40, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent40, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent50")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent50, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent50, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent60")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent60, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent60, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent70")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent70, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent70, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent75")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent75, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent75, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent80")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent80, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent80, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Percent90")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent90, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent90, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Plaid")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Plaid, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Plaid, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Shingle")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Shingle, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Shingle, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "SmallCheckerBoard")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "SmallConfetti")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallConfetti, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallConfetti, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "SmallGrid")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallGrid, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallGrid, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "SolidDiamond")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SolidDiamond, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SolidDiamond, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Sphere")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Sphere, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Sphere, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Trellis")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Trellis, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Trellis, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Vertical")
                                            {
                                                // Vertical hatch, read from AreaStyle. It is
                                                // separate from the Vertical gradient, which is read
                                                // from AreaGradientStyle.
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Vertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Vertical, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Wave")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Wave, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Wave, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "Weave")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Weave, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Weave, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "WideDownwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "WideUpwardDiagonal")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                            else if (strAreaStyle == "ZigZag")
                                            {
                                                astyle.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iAreaBStartColor);
                                                astyle.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iAreaEndColor);
                                                // ZigZag ends the list; any other stored name falls
                                                // through every branch.
                                                astyle.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ZigZag, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                                astyle.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ZigZag, astyle.AreaFillEffect.BeginColor, astyle.AreaFillEffect.EndColor);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Logs conversion failures for the hatch block only. The
                                        // advanced-gradient, factor and image steps still run.
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // Read the same way as the other colors: a missing value
                                        // gives 0 and is skipped.
                                        int iAdvancedGradientBackgroundColor = Convert.ToInt32(rk.GetValue("AreaAdvancedGradientBackgroundColor" + iserisCount.ToString()));
                                        if (iAdvancedGradientBackgroundColor != 0)
                                        {
                                            // Only the BackgroundColor property of
                                            // AdvancedGradient is assigned; nothing else in this
                                            // step changes the fill type.
                                            astyle.AreaFillEffect.AdvancedGradient.BackgroundColor = System.Drawing.Color.FromArgb(iAdvancedGradientBackgroundColor);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // AreaFactor is applied to the area border. Because
                                        // ToString is called on the raw value, a missing value is
                                        // logged as an error.
                                        int iLineFactor = Convert.ToInt32(rk.GetValue("AreaFactor" + iserisCount.ToString()).ToString());
                                        if (iLineFactor != 0)
                                        {
                                            astyle.AreaBorder.Factor = iLineFactor;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // A missing image value throws on ToString and is logged.
                                        // An empty stored string skips SetImage.
                                        string strFileName = rk.GetValue("AreaImageFileName" + iserisCount.ToString()).ToString();
                                        if (strFileName != string.Empty)
                                        {
                                            // The stored text is passed to SetImage as a file
                                            // name. This runs after the gradient and pattern steps
                                            // on the same fill effect, and any exception it raises
                                            // lands in the catch below.
                                            astyle.AreaFillEffect.SetImage(strFileName);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    // Applied unconditionally and outside any try block, so every
                                    // area series ends with a black border of width 1 whatever the
                                    // profile holds. Of the border settings, only the factor comes
                                    // from the registry.
                                    astyle.AreaBorder.Color = System.Drawing.Color.Black;
                                    astyle.AreaBorder.Width = 1;
                                }
                                else if (bs != null)
                                {
                                    // The bar branch styles the border only: color, width, factor
                                    // and pattern. No bar fill setting is read.
                                    try
                                    {
                                        // A missing BarColor gives 0, which is skipped like the
                                        // line colors.
                                        int iBarColor = Convert.ToInt32(rk.GetValue("BarColor" + iserisCount.ToString()));
                                        if (iBarColor != 0)
                                        {
                                            System.Drawing.Color cl = System.Drawing.Color.FromArgb(iBarColor);
                                            // The color goes to BarBorder alone. Unlike the line
                                            // branch, the bar fill and the appearance default fill
                                            // are not changed.
                                            bs.BarBorder.Color = cl;                                            
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // For example, BarWidth0 stored as 2 sets the first bar
                                        // series' border width to 2. A missing value throws on
                                        // ToString and is logged.
                                        int iBarWidth = Convert.ToInt32(rk.GetValue("BarWidth" + iserisCount.ToString()).ToString());
                                        if (iBarWidth != 0)
                                        {
                                            bs.BarBorder.Width = iBarWidth;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // BarFactor is handled the same way as the line factor: a
                                        // missing value is logged, and 0 is ignored.
                                        int iBarFactor = Convert.ToInt32(rk.GetValue("BarFactor" + iserisCount.ToString()).ToString());
                                        if (iBarFactor != 0)
                                        {
                                            bs.BarBorder.Factor = iBarFactor;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // Same name-or-number rule as the line pattern. A missing
                                        // BarStyle value throws on ToString and is caught by the
                                        // outer handler at the end of this block, not the inner
                                        // one.
                                        string strBarStyle = rk.GetValue("BarStyle" + iserisCount.ToString()).ToString();
                                        if (strBarStyle != string.Empty)
                                        {
                                            // Matching is case-sensitive, as in the line branch.
                                            if (strBarStyle == "Dash")
                                            {
                                                bs.BarBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.Dash;
                                            }
                                            else if (strBarStyle == "DashDot")
                                            {
                                                bs.BarBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.DashDot;
                                            }
                                            else if (strBarStyle == "DashDotDot")
                                            {
                                                bs.BarBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.DashDotDot;
                                            }
                                            else if (strBarStyle == "Dot")
                                            {
                                                bs.BarBorder.Pattern = Xceed.Chart.GraphicsCore.LinePattern.Dot;
                                            }
                                            else if (strBarStyle == "Solid")
                                            {
                                                bs.BarBorder.Pattern = 
                                                    Xceed.Chart.GraphicsCore.LinePattern.Solid;
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // Strings that are not pattern names are tried as
                                                    // integers. Convert.ToInt32 accepts an optional sign
                                                    // and surrounding white space, so " 3 " parses but
                                                    // 3.0 throws.
                                                    int cs = Convert.ToInt32(strBarStyle);
                                                    // Cast directly to LinePattern, as in the line
                                                    // branch.
                                                    bs.BarBorder.Pattern = (Xceed.Chart.GraphicsCore.LinePattern)cs;
                                                }
                                                catch (Exception ex)
                                                {
                                                    // This inner catch handles only a failed numeric
                                                    // parse; the outer catch below handles a missing
                                                    // value.
                                                    clsErrorLog.ErrorLog(ex.Message);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }
                                }
                                else if (sspss != null)
                                {
                                    // The point branch repeats the area branch with Point-prefixed
                                    // value names, using PointFillEffect and PointBorder instead
                                    // of the area members. It applies a gradient, then a hatch,
                                    // then the advanced-gradient background, factor and image, and
                                    // finally a fixed black border.
                                    try
                                    {
                                        // As in the area gradient block, these colors are not
                                        // checked for zero before they are used.
                                        int iPointStartColor = Convert.ToInt32(rk.GetValue("PointBeginColor" + iserisCount.ToString()));
                                        int iPointEndColor = Convert.ToInt32(rk.GetValue("PointEndColor" + iserisCount.ToString()));
                                        // A missing style or variant becomes an empty string,
                                        // which skips the gradient.
                                        string strPointGradientStyle = Convert.ToString(rk.GetValue("PointGradientStyle" + iserisCount.ToString()));
                                        string strPointGradientVariant = Convert.ToString(rk.GetValue("PointGradientVariant" + iserisCount.ToString()));

                                        if (strPointGradientStyle != string.Empty)
                                        {
                                            if (strPointGradientStyle == "DiagonalDown")
                                            {
                                                // Colors are set before the variant is tested, so an
                                                // unrecognized PointGradientVariant still changes
                                                // the two colors without a gradient call.
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                if (strPointGradientVariant == "Variant1")
                                                {
                                                    // The point fill and the series appearance default
                                                    // fill get the same gradient, in that order.
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant2")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant3")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant4")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalDown, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                            }
                                            else if (strPointGradientStyle == "DiagonalUp")
                                            {
                                                // DiagonalUp for points, with the same four
                                                // variants.
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                if (strPointGradientVariant == "Variant1")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant2")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant3")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant4")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.DiagonalUp, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                            }
                                            else if (strPointGradientStyle == "FromCenter")
                                            {
                                                // FromCenter for points. For example,
                                                // PointGradientStyle0 set to FromCenter,
                                                // PointGradientVariant0 set to Variant1,
                                                // PointBeginColor0 set to -1 and PointEndColor0 set
                                                // to -16777216 give the first series a gradient from
                                                // opaque white to opaque black.
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                if (strPointGradientVariant == "Variant1")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant2")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant3")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant4")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCenter, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                            }
                                            else if (strPointGradientStyle == "FromCorner")
                                            {
                                                // FromCorner for points; the variant strings must
                                                // match exactly.
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                if (strPointGradientVariant == "Variant1")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant2")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant3")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant4")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.FromCorner, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                            }
                                            else if (strPointGradientStyle == "Horizontal")
                                            {
                                                // Horizontal gradient for points. It is read from
                                                // PointGradientStyle, not from PointStyle.
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                if (strPointGradientVariant == "Variant1")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant2")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant3")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant4")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                            }
                                            else if (strPointGradientStyle == "Vertical")
                                            {
                                                // Vertical is the last recognized point gradient
                                                // style.
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                if (strPointGradientVariant == "Variant1")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant2")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant2, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant3")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant3, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                                else if (strPointGradientVariant == "Variant4")
                                                {
                                                    sspss.PointFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                    sspss.Appearance.DefaultFillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Vertical, Xceed.Chart.GraphicsCore.GradientVariant.Variant4, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // One catch covers the whole point gradient block.
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // Colors are read again for the hatch block, and both must
                                        // be non-zero below.
                                        int iPointStartColor = Convert.ToInt32(rk.GetValue("PointBeginColor" + iserisCount.ToString()));
                                        int iPointEndColor = Convert.ToInt32(rk.GetValue("PointEndColor" + iserisCount.ToString()));
                                        string strPointStyle = Convert.ToString(rk.GetValue("PointStyle" + iserisCount.ToString()));

                                        // Same gate as the area hatch: a style name plus two
                                        // non-zero colors.
                                        if (strPointStyle != string.Empty && iPointStartColor != 0 && iPointEndColor != 0)
                                        {
                                            // The point hatch names are the same list as for
                                            // areas, matched exactly.
                                            if (strPointStyle == "BackwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Cross")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DarkDownwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DarkUpwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DarkVertical")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkVertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkVertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DashedDownwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DashedHorizontal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedHorizontal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedHorizontal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DashedUpwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DashedVertical")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedVertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedVertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DiagonalBrick")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalBrick, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalBrick, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DiagonalCross")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Divot")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Divot, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Divot, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DottedDiamond")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedDiamond, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedDiamond, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "DottedGrid")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedGrid, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedGrid, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "ForwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "HorizontalBrick")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.HorizontalBrick, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.HorizontalBrick, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "LargeCheckerBoard")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "LargeConfetti")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "LargeGrid")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                // LargeGrid passes HatchStyle.Cross, which has the
                                                // same value.
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "LightDownwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "LightHorizontal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightHorizontal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightHorizontal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "LightUpwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "LightVertical")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightVertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightVertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Max")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                // Max is also sent as Cross, its equal in
                                                // HatchStyle.
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Min")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                // Min gives HatchStyle.Horizontal, the value Min
                                                // has.
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Horizontal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Horizontal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "NarrowHorizontal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "NarrowVertical")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowVertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowVertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "OutlinedDiamond")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent05")
                                            {
                                                // Percent names map onto the same-named HatchStyle
                                                // members, with exact spelling required.
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent05, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent05, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent10")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent10, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent10, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent20")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent20, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent20, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent25")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent25, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent25, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent30")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent30, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent30, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent40")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent40, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent40, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent50")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent50, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent50, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent60")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent60, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent60, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent70")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent70, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent70, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent75")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent75, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent75, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent80")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent80, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent80, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Percent90")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent90, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent90, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Plaid")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Plaid, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Plaid, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Shingle")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Shingle, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Shingle, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "SmallCheckerBoard")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "SmallConfetti")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallConfetti, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallConfetti, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "SmallGrid")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallGrid, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallGrid, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "SolidDiamond")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SolidDiamond, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SolidDiamond, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Sphere")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Sphere, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Sphere, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Trellis")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Trellis, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Trellis, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Vertical")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Vertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Vertical, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Wave")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Wave, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Wave, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "Weave")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Weave, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Weave, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "WideDownwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "WideUpwardDiagonal")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                            else if (strPointStyle == "ZigZag")
                                            {
                                                sspss.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iPointStartColor);
                                                sspss.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iPointEndColor);
                                                sspss.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ZigZag, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                                sspss.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ZigZag, sspss.PointFillEffect.BeginColor, sspss.PointFillEffect.EndColor);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Logs failures of the point hatch block only.
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // A missing value gives 0 and is skipped.
                                        int iAdvancedGradientBackgroundColor = Convert.ToInt32(rk.GetValue("PointAdvancedGradientBackgroundColor" + iserisCount.ToString()));
                                        if (iAdvancedGradientBackgroundColor != 0)
                                        {
                                            // Only the advanced-gradient background color is
                                            // assigned here.
                                            sspss.PointFillEffect.AdvancedGradient.BackgroundColor = System.Drawing.Color.FromArgb(iAdvancedGradientBackgroundColor);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // PointFactor is copied to PointBorder.Factor. A missing
                                        // value is logged because ToString is called on null.
                                        int iLineFactor = Convert.ToInt32(rk.GetValue("PointFactor" + iserisCount.ToString()).ToString());
                                        if (iLineFactor != 0)
                                        {
                                            sspss.PointBorder.Factor = iLineFactor;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    try
                                    {
                                        // An empty string skips SetImage; a missing value throws
                                        // and is logged.
                                        string strFileName = rk.GetValue("PointImageFileName" + iserisCount.ToString()).ToString();
                                        if (strFileName != string.Empty)
                                        {
                                            sspss.PointFillEffect.SetImage(strFileName);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.ErrorLog(ex.Message);
                                    }

                                    // Every point series ends with a black border of width 1,
                                    // whatever the profile holds.
                                    sspss.PointBorder.Color = System.Drawing.Color.Black;
                                    sspss.PointBorder.Width = 1;
                                }                                
                            }
                            // Called once per chart, after all its series are styled, and only for
                            // tabs that passed the chart check.
                            FlexReport.m_ChartContol1[iTabCount].Refresh();
                        }
                    }
                    // Closed after the tab loop finishes; this point is reached only when the
                    // profile key was opened.
                    rk.Close();
                }
            }
        }                

        /// <summary>
        /// Stores a form background color string and a changed flag under the RSettingsbackcustom
        /// key. The bColorChanged argument is overwritten before use, so the stored flag is true on
        /// every successful call. The method either returns true or throws; it never returns false.
        /// </summary>
        public static bool SetFormBackColor(string strFormBackColor, bool bColorChanged)
        {
            try
            {
                // CreateSubKey opens the key when it exists and creates it otherwise, so the first
                // call on a machine works without any setup.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettingsbackcustom");
                // Assigns only the local parameter. bool is passed by value, so the caller's
                // variable is not changed.
                bColorChanged = true;
                // The string is written as given, with no format check here. A null string makes
                // SetValue throw ArgumentNullException, which the catch rethrows.
                rk.SetValue("strFormBackColor", strFormBackColor);
                // SetValue infers the registry kind from the object. An int would become a DWORD,
                // but a bool is stored in its string form, True.
                rk.SetValue("bColorChanged", bColorChanged);
                // Reached only when both writes succeed.
                rk.Close();
            }
            catch
            {
                // Rethrows the exception unchanged, keeping its stack trace, so any registry or
                // argument error reaches the caller.
                throw;
            }
            // Returned only after both values are written.
            return true;
        }
    }
}
