/*
 * Switches the chart on the selected tab between colour and black-and-white drawing, using flags
 * on the passed DataObject. One method walks the first chart's series four times, once each for
 * line, point, area and bar series. In each pass it first stores the series' current colour,
 * unless that colour is black. It then either reapplies the stored colour (or a fixed fallback
 * colour) or paints the series black or white. The stored colours sit in static arrays indexed by
 * series position, so they persist between calls and are shared by every instance and every tab.
 * Because black is never stored, a call that painted a series black can be followed by a colour
 * call that brings the stored colour back.
 */
using System;
using System.Linq;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using System.Drawing;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    /// <summary>
    /// The class keeps no chart state per instance apart from the tab control. Everything it
    /// remembers between calls lives in the static colour arrays, so two instances read and
    /// overwrite the same saved colours.
    /// </summary>
    class clsColorOnOff
    {
        #region Variables & Instances

        /// <summary>
        /// ColorOnOff reads the selected tab index from whatever control is held here. The field
        /// starts as a new, unattached control, so the index only means something once a caller has
        /// assigned the form's own tab control.
        /// </summary>
        public TabControl tabControl = new TabControl();
        /// <summary>
        /// Saved line colours, one slot per position in Charts[0].Series rather than per line
        /// series. A slot is written only when the series border is neither the named Black nor
        /// opaque black built from ARGB values (whose Name is "ff000000"). A series at index 400 or
        /// more would fall outside the array and raise IndexOutOfRangeException.
        /// </summary>
        private static Color[] clrLine = new Color[400];
        /// <summary>
        /// Saved point border colours, indexed by series position like clrLine. There are only 50
        /// slots, so storing the colour of a point series at position 50 or later raises
        /// IndexOutOfRangeException.
        /// </summary>
        private static Color[] clrPoint = new Color[50];
        /// <summary>
        /// Saved area fill colours, indexed by series position. They are taken from
        /// AreaFillEffect.Color under the same not-black rule used for lines.
        /// </summary>
        private static Color[] clrArea = new Color[400];
        /// <summary>
        /// Saved bar fill colours, indexed by series position. A bar series at position 15 or later
        /// falls outside both bar arrays. Besides the two black forms, a fill named "7f000000" is
        /// also refused; that is black with an alpha of 127 out of 255.
        /// </summary>
        private static Color[] clrBarFillEff = new Color[15];
        /// <summary>
        /// The bar border is saved in the same step as the fill, so it is stored whenever the fill
        /// passes the not-black test, whatever colour the border has. It can therefore hold Black,
        /// which one of the restore paths below turns into DarkOrange.
        /// </summary>
        private static Color[] clrBarBorder = new Color[15];

        #endregion

        #region Functions

        /// <summary>
        /// Recolours every line, point, area and bar series of Charts[0] on the selected tab.
        /// DataObject.BColorOnTools chooses colour (true) or monochrome (false). For bars,
        /// BFillEffectChecked together with BFillEffectCheckedTools picks one of two schemes. Each
        /// pass reads before it writes, so a monochrome call first saves the colours it is about to
        /// cover. Example: a line drawn SteelBlue is saved in its slot and turned Black. The next
        /// colour call sees Black, skips the save and restores SteelBlue from the slot.
        /// </summary>
        public void ColorOnOff(DataObject DataObject)
        {
            // The tab control is refreshed before SelectedTabIndex is read. That index is then
            // used directly as the position in FlexReport.m_ChartContol1, so tab order and chart
            // slots must line up one to one.
            tabControl.Refresh();
            int intCnt = tabControl.SelectedTabIndex;
            // Counts the point series met so far, but only in colour mode. This count, not the
            // series index, picks each point series' fill. Example: with series [Line, Line,
            // Point], the point series has index 2 but count 1, so it is filled Yellow.
            int PointCnt = 0;
            // A negative index (no tab selected) skips all recolouring and also skips the refresh
            // at the end.
            if (intCnt >= 0)
            {
                // Only Charts[0] is recoloured; any further charts on the same control keep their
                // colours. A control with no charts skips all four passes but still reaches the
                // refresh at the end, because that refresh only checks the slot for null.
                if (FlexReport.m_ChartContol1[intCnt] != null && FlexReport.m_ChartContol1[intCnt].Charts.Count > 0)
                {
                    Legend legend  = FlexReport.m_ChartContol1[intCnt].Legends[0];

                    // Store LineSeries color
                    for (int intLineCnt = 0; intLineCnt < FlexReport.m_ChartContol1[intCnt].Charts[0].Series.Count; intLineCnt++)
                    {
                        // The as-cast yields null for any series that is not a LineSeries, so this
                        // pass skips it. All four passes walk the whole series list, so each
                        // saved-colour array is indexed by overall series position.
                        LineSeries ls = FlexReport.m_ChartContol1[intCnt].Charts[0].Series[intLineCnt] as LineSeries;
                        if(ls != null)
                        {
                            // Save step. The current border colour is kept unless it is black,
                            // whether as the named Black or as the unnamed opaque value. Black is
                            // exactly what the monochrome branch below writes, so without this
                            // filter one monochrome call would overwrite the saved colour.
                            if (ls.LineBorder.Color.Name != "ff000000" && ls.LineBorder.Color.Name != "Black")
                            {
                                clrLine[intLineCnt] = ls.LineBorder.Color;
                            }

                            // In colour mode the saved colour or a fallback colour is applied. The
                            // else branch at the end paints the line black with a solid border at
                            // factor 1.
                            if (DataObject.BColorOnTools)
                            {
                                // Color.Name is "0" for a default Color, so this checks whether
                                // anything was ever saved in this slot. If something was, the
                                // saved colour goes to the border, the line fill and the default
                                // fill.
                                if (clrLine[intLineCnt].Name != "0")
                                {
                                    ls.LineBorder.Color = clrLine[intLineCnt];
                                    ls.LineFillEffect.SetSolidColor(clrLine[intLineCnt]);
                                    ls.Appearance.DefaultFillEffect.SetSolidColor(clrLine[intLineCnt]);
                                    // Series after index 15 get a dash-dot border at factor 4. In
                                    // this restore path index 15 itself keeps its current pattern,
                                    // whereas the fallback path below dashes index 15 as well.
                                    // Example: index 16 is dashed, index 15 is not.
                                    if (intLineCnt > 15)
                                    {
                                        ls.LineBorder.Pattern = LinePattern.DashDot1;
                                        ls.LineBorder.Factor = 4;
                                    }
                                    // This check comes after the dash step, so it overrides it. A
                                    // line in Side multi-line mode ends up solid at factor 4 even
                                    // past index 15. Example: index 20 in Side mode is first set
                                    // to dash-dot, then back to solid.
                                    if (ls.MultiLineMode == MultiLineMode.Side)
                                    {
                                        ls.LineBorder.Pattern = LinePattern.Solid;
                                        ls.LineBorder.Factor = 4;
                                    }
                                    continue;
                                }
                                else
                                {
                                    // If saved line series Color = Empty then set default color
                                    if (intLineCnt == 0)
                                    {
                                        // Fallback colours chosen by series index, used only when
                                        // the slot was never filled. Border, line fill and default
                                        // fill all get the same colour. The area pass uses the
                                        // same colour sequence for the same indices.
                                        ls.LineBorder.Color = Color.YellowGreen;
                                        ls.LineFillEffect.SetSolidColor(Color.YellowGreen);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.YellowGreen);
                                    }
                                    else if (intLineCnt == 1)
                                    {
                                        // Index 1 falls back to Violet. Like indices 0 to 14, its
                                        // pattern and factor are left as they were.
                                        ls.LineBorder.Color = Color.Violet;
                                        ls.LineFillEffect.SetSolidColor(Color.Violet);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Violet);
                                    }
                                    else if (intLineCnt == 2)
                                    {
                                        ls.LineBorder.Color = Color.Tomato;
                                        ls.LineFillEffect.SetSolidColor(Color.Tomato);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Tomato);
                                    }
                                    else if (intLineCnt == 3)
                                    {
                                        ls.LineBorder.Color = Color.Teal;
                                        ls.LineFillEffect.SetSolidColor(Color.Teal);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Teal);
                                    }
                                    else if (intLineCnt == 4)
                                    {
                                        ls.LineBorder.Color = Color.SteelBlue;
                                        ls.LineFillEffect.SetSolidColor(Color.SteelBlue);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.SteelBlue);
                                    }
                                    else if (intLineCnt == 5)
                                    {
                                        ls.LineBorder.Color = Color.SpringGreen;
                                        ls.LineFillEffect.SetSolidColor(Color.SpringGreen);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.SpringGreen);
                                    }
                                    else if (intLineCnt == 6)
                                    {
                                        ls.LineBorder.Color = Color.SlateGray;
                                        ls.LineFillEffect.SetSolidColor(Color.SlateGray);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.SlateGray);
                                    }
                                    else if (intLineCnt == 7)
                                    {
                                        ls.LineBorder.Color = Color.Sienna;
                                        ls.LineFillEffect.SetSolidColor(Color.Sienna);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Sienna);
                                    }
                                    else if (intLineCnt == 8)
                                    {
                                        ls.LineBorder.Color = Color.SandyBrown;
                                        ls.LineFillEffect.SetSolidColor(Color.SandyBrown);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.SandyBrown);
                                    }
                                    else if (intLineCnt == 9)
                                    {
                                        ls.LineBorder.Color = Color.Purple;
                                        ls.LineFillEffect.SetSolidColor(Color.Purple);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Purple);
                                    }
                                    else if (intLineCnt == 10)
                                    {
                                        ls.LineBorder.Color = Color.Plum;
                                        ls.LineFillEffect.SetSolidColor(Color.Plum);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Plum);
                                    }
                                    else if (intLineCnt == 11)
                                    {
                                        ls.LineBorder.Color = Color.Pink;
                                        ls.LineFillEffect.SetSolidColor(Color.Pink);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Pink);
                                    }
                                    else if (intLineCnt == 12)
                                    {
                                        ls.LineBorder.Color = Color.PeachPuff;
                                        ls.LineFillEffect.SetSolidColor(Color.PeachPuff);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.PeachPuff);
                                    }
                                    else if (intLineCnt == 13)
                                    {
                                        // Index 13 falls back to Tomato, the same colour as index
                                        // 2. Those two series look alike unless a colour was saved
                                        // for one of them.
                                        ls.LineBorder.Color = Color.Tomato;
                                        ls.LineFillEffect.SetSolidColor(Color.Tomato);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Tomato);
                                    }
                                    else if (intLineCnt == 14)
                                    {
                                        ls.LineBorder.Color = Color.PaleTurquoise;
                                        ls.LineFillEffect.SetSolidColor(Color.PaleTurquoise);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.PaleTurquoise);
                                    }
                                    else if (intLineCnt == 15)
                                    {
                                        // From index 15 on, the fallback also sets a dash-dot
                                        // border at factor 4, but only when the line is not in
                                        // Side mode. Side-mode lines keep whatever pattern they
                                        // already had here, rather than being forced solid as in
                                        // the restore branch.
                                        ls.LineBorder.Color = Color.PaleGoldenrod;
                                        ls.LineFillEffect.SetSolidColor(Color.PaleGoldenrod);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.PaleGoldenrod);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 16)
                                    {
                                        // Index 16 falls back to OrangeRed, with the same
                                        // Side-mode rule for the dash pattern as index 15.
                                        ls.LineBorder.Color = Color.OrangeRed;
                                        ls.LineFillEffect.SetSolidColor(Color.OrangeRed);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.OrangeRed);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 17)
                                    {
                                        ls.LineBorder.Color = Color.Orange;
                                        ls.LineFillEffect.SetSolidColor(Color.Orange);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Orange);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 18)
                                    {
                                        ls.LineBorder.Color = Color.OliveDrab;
                                        ls.LineFillEffect.SetSolidColor(Color.OliveDrab);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.OliveDrab);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 19)
                                    {
                                        // Index 19 falls back to OldLace, again dashed unless the
                                        // line is in Side mode.
                                        ls.LineBorder.Color = Color.OldLace;
                                        ls.LineFillEffect.SetSolidColor(Color.OldLace);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.OldLace);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 20)
                                    {
                                        ls.LineBorder.Color = Color.Moccasin;
                                        ls.LineFillEffect.SetSolidColor(Color.Moccasin);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Moccasin);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 21)
                                    {
                                        ls.LineBorder.Color = Color.MintCream;
                                        ls.LineFillEffect.SetSolidColor(Color.MintCream);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.MintCream);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 22)
                                    {
                                        // Index 22 falls back to MidnightBlue; the dash rule is
                                        // the same as for indices 15 to 21.
                                        ls.LineBorder.Color = Color.MidnightBlue;
                                        ls.LineFillEffect.SetSolidColor(Color.MidnightBlue);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.MidnightBlue);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 23)
                                    {
                                        ls.LineBorder.Color = Color.MediumTurquoise;
                                        ls.LineFillEffect.SetSolidColor(Color.MediumTurquoise);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.MediumTurquoise);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 24)
                                    {
                                        ls.LineBorder.Color = Color.Magenta;
                                        ls.LineFillEffect.SetSolidColor(Color.Magenta);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Magenta);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 25)
                                    {
                                        // Index 25 falls back to Lime, with the same pattern
                                        // handling.
                                        ls.LineBorder.Color = Color.Lime;
                                        ls.LineFillEffect.SetSolidColor(Color.Lime);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Lime);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 26)
                                    {
                                        ls.LineBorder.Color = Color.Goldenrod;
                                        ls.LineFillEffect.SetSolidColor(Color.Goldenrod);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Goldenrod);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 27)
                                    {
                                        ls.LineBorder.Color = Color.Gainsboro;
                                        ls.LineFillEffect.SetSolidColor(Color.Gainsboro);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Gainsboro);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 28)
                                    {
                                        // Index 28 falls back to DarkViolet, with the same pattern
                                        // handling.
                                        ls.LineBorder.Color = Color.DarkViolet;
                                        ls.LineFillEffect.SetSolidColor(Color.DarkViolet);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.DarkViolet);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 29)
                                    {
                                        ls.LineBorder.Color = Color.DarkOrchid;
                                        ls.LineFillEffect.SetSolidColor(Color.DarkOrchid);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.DarkOrchid);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 30)
                                    {
                                        ls.LineBorder.Color = Color.Chocolate;
                                        ls.LineFillEffect.SetSolidColor(Color.Chocolate);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Chocolate);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 31)
                                    {
                                        // Indices 31 and 32 and the catch-all below all fall back
                                        // to Red, so every line series from index 31 up shares one
                                        // fallback colour.
                                        ls.LineBorder.Color = Color.Red;
                                        ls.LineFillEffect.SetSolidColor(Color.Red);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Red);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else if (intLineCnt == 32)
                                    {
                                        ls.LineBorder.Color = Color.Red;
                                        ls.LineFillEffect.SetSolidColor(Color.Red);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Red);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    else
                                    {
                                        // Catch-all for index 33 and beyond. Like indices 15 to
                                        // 32, it dashes the border unless the line is in Side
                                        // mode.
                                        ls.LineBorder.Color = Color.Red;
                                        ls.LineFillEffect.SetSolidColor(Color.Red);
                                        ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Red);
                                        if (ls.MultiLineMode != MultiLineMode.Side)
                                        {
                                            ls.LineBorder.Pattern = LinePattern.DashDot1;
                                            ls.LineBorder.Factor = 4;
                                        }
                                    }
                                    continue;
                                }
                            }
                            else
                            {
                                // Monochrome: the border, line fill and default fill turn black,
                                // and the border is reset to solid at factor 1, undoing any
                                // dash-dot or factor 4 set in colour mode. Black is filtered out
                                // of the save step, so the colour saved before this call is still
                                // there for the next colour call.
                                ls.LineBorder.Color = Color.Black;
                                ls.LineFillEffect.Color = Color.Black;
                                ls.Appearance.DefaultFillEffect.SetSolidColor(Color.Black);
                                ls.LineBorder.Pattern = LinePattern.Solid;
                                ls.LineBorder.Factor = 1;
                            }
                        }
                    }

                    // Store PointSeries color
                    for (int intBarCnt = 0; intBarCnt < FlexReport.m_ChartContol1[intCnt].Charts[0].Series.Count; intBarCnt++)
                    {
                        // The point pass walks the same series list; only PointSeries get past the
                        // cast.
                        PointSeries ps = FlexReport.m_ChartContol1[intCnt].Charts[0].Series[intBarCnt] as PointSeries;
                        if (ps != null)
                        {
                            // Store PointSeries color
                            if (ps.PointBorder.Color.Name != "ff000000" && ps.PointBorder.Color.Name != "Black")
                            {
                                // Only the point border colour is saved; the point fill is never
                                // stored. In colour mode the fill comes from the PointCnt order
                                // instead.
                                clrPoint[intBarCnt] = ps.PointBorder.Color;
                            }

                            if (DataObject.BColorOnTools)
                            {
                                // The count goes up before any branch, so the first point series
                                // met in colour mode sees 1. Monochrome calls leave it at zero
                                // because they skip this line.
                                PointCnt++;
                                // A saved border is restored, while the fill follows the count:
                                // first Yellow, second SkyBlue, third Green. A fourth or later
                                // point series keeps whatever fill it already has, so after a
                                // monochrome call it stays black.
                                if (clrPoint[intBarCnt].Name != "0")
                                {
                                    ps.PointBorder.Color = clrPoint[intBarCnt];
                                    if (PointCnt == 1)
                                    {
                                        // Fill for the first point series met in colour mode,
                                        // whatever its position in the series list.
                                        ps.PointFillEffect.SetSolidColor(Color.Yellow);
                                        ps.Appearance.DefaultFillEffect.SetSolidColor(Color.Yellow);
                                    }
                                    else if (PointCnt == 2)
                                    {
                                        ps.PointFillEffect.SetSolidColor(Color.SkyBlue);
                                        ps.Appearance.DefaultFillEffect.SetSolidColor(Color.SkyBlue);
                                    }
                                    else if (PointCnt == 3)
                                    {
                                        // Third point series in colour mode. Point series after it
                                        // get no fill change in this branch.
                                        ps.PointFillEffect.SetSolidColor(Color.Green);
                                        ps.Appearance.DefaultFillEffect.SetSolidColor(Color.Green);
                                    }
                                    continue;
                                }
                                else
                                {
                                    // If saved point Color = Empty then set default color
                                    if (PointCnt == 1)
                                    {
                                        // Fallback when no border was saved: the first two point
                                        // series get a DarkBlue border and the third a Brown one.
                                        // Their fills match the saved-border branch above.
                                        ps.PointBorder.Color = Color.DarkBlue;
                                        ps.PointFillEffect.SetSolidColor(Color.Yellow);
                                        ps.Appearance.DefaultFillEffect.SetSolidColor(Color.Yellow);
                                    }
                                    else if (PointCnt == 2)
                                    {
                                        ps.PointBorder.Color = Color.DarkBlue;
                                        ps.PointFillEffect.SetSolidColor(Color.SkyBlue);
                                        ps.Appearance.DefaultFillEffect.SetSolidColor(Color.SkyBlue);
                                    }
                                    else if (PointCnt == 3)
                                    {
                                        // Third point series without a saved border: Brown border,
                                        // Green fill.
                                        ps.PointBorder.Color = Color.Brown;
                                        ps.PointFillEffect.SetSolidColor(Color.Green);
                                        ps.Appearance.DefaultFillEffect.SetSolidColor(Color.Green);
                                    }
                                    else if(PointCnt != 4 && PointCnt != 5 && PointCnt != 6 && PointCnt != 7 && PointCnt != 8 && PointCnt != 9 && PointCnt != 10 && PointCnt != 11 && PointCnt != 12 && PointCnt != 13 && PointCnt != 14 && PointCnt != 15 && PointCnt != 16 && PointCnt != 17 && PointCnt != 18 && PointCnt != 19 && PointCnt != 20 && PointCnt != 21 && PointCnt != 22 && PointCnt != 23 && PointCnt != 24 && PointCnt != 25 && PointCnt != 26 && PointCnt != 27 && PointCnt != 28 && PointCnt != 29 && PointCnt != 30 && PointCnt != 31 && PointCnt != 32 && PointCnt != 33)
                                    {
                                        // Reached only when PointCnt is 34 or more, because the
                                        // condition above rules out 4 to 33. Those series get a
                                        // Brown border and Violet fill. Point series 4 to 33
                                        // without a saved border are left completely unchanged.
                                        // Example: PointCnt 5 matches no branch; PointCnt 34 lands
                                        // here.
                                        ps.PointBorder.Color = Color.Brown;
                                        ps.PointFillEffect.SetSolidColor(Color.Violet);
                                        ps.Appearance.DefaultFillEffect.SetSolidColor(Color.Violet);

                                    }
                                    continue;
                                }
                            }
                            else
                            {
                                // Monochrome points: the border and both fills turn black. Black
                                // fails the save test, so the saved border stays available for the
                                // next colour call.
                                ps.PointBorder.Color = Color.Black;
                                ps.PointFillEffect.SetSolidColor(Color.Black);
                                ps.Appearance.DefaultFillEffect.SetSolidColor(Color.Black);
                            }
                        }
                    }
                    // stored AreaSeries color
                    for (int intAreaCnt = 0; intAreaCnt < FlexReport.m_ChartContol1[intCnt].Charts[0].Series.Count; intAreaCnt++)
                    {
                        // In the area pass the saved value is the fill colour, not the border.
                        // Every branch below sets the area border to black, in both colour and
                        // monochrome mode.
                        AreaSeries ars = FlexReport.m_ChartContol1[intCnt].Charts[0].Series[intAreaCnt] as AreaSeries;
                        if (ars != null)
                        {
                            // Same save rule as for lines, applied to AreaFillEffect.Color.
                            if (ars.AreaFillEffect.Color.Name != "ff000000" && ars.AreaFillEffect.Color.Name != "Black")
                            {
                                clrArea[intAreaCnt] = ars.AreaFillEffect.Color;
                            }

                            if (DataObject.BColorOnTools)
                            {
                                if (clrArea[intAreaCnt].Name != "0")
                                {
                                    // The saved fill goes to both fill properties, and the border
                                    // is reset to solid black at factor 1.
                                    ars.AreaFillEffect.Color = clrArea[intAreaCnt];
                                    ars.Appearance.DefaultFillEffect.SetSolidColor(clrArea[intAreaCnt]);
                                    ars.AreaBorder.Color = Color.Black;
                                    ars.AreaBorder.Pattern = LinePattern.Solid;
                                    ars.AreaBorder.Factor = 1;
                                    continue;
                                }
                                else
                                {
                                    // Pattern and factor are reset before the fallback colour is
                                    // chosen, so every fallback index gets a solid border at
                                    // factor 1. The colours match the line fallback index for
                                    // index, always with a Black border.
                                    ars.AreaBorder.Pattern = LinePattern.Solid;
                                    ars.AreaBorder.Factor = 1;
                                    // If saved area Color = Empty then set default color
                                    if (intAreaCnt == 0)
                                    {
                                       
                                        // Index 0 falls back to YellowGreen, the same colour the
                                        // line pass uses for index 0.
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.YellowGreen);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.YellowGreen);
                                    }
                                    else if (intAreaCnt == 1)
                                    {
                                     
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Violet);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Violet);
                                    }
                                    else if (intAreaCnt == 2)
                                    {
                                        
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Tomato);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Tomato);
                                    }
                                    else if (intAreaCnt == 3)
                                    {
                                        
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Teal);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Teal);
                                    }
                                    else if (intAreaCnt == 4)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.SteelBlue);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.SteelBlue);
                                    }
                                    else if (intAreaCnt == 5)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.SpringGreen);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.SpringGreen);
                                    }
                                    else if (intAreaCnt == 6)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.SlateGray);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.SlateGray);
                                    }
                                    else if (intAreaCnt == 7)
                                    {
                                        
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Sienna);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Sienna);
                                    }
                                    else if (intAreaCnt == 8)
                                    {
                                       
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.SandyBrown);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.SandyBrown);
                                    }
                                    else if (intAreaCnt == 9)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Purple);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Purple);
                                    }
                                    else if (intAreaCnt == 10)
                                    {
                                       
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Plum);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Plum);
                                    }
                                    else if (intAreaCnt == 11)
                                    {
                                      
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Pink);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Pink);
                                    }
                                    else if (intAreaCnt == 12)
                                    {
                                        
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.PeachPuff);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.PeachPuff);
                                    }
                                    else if (intAreaCnt == 13)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Tomato);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Tomato);
                                    }
                                    else if (intAreaCnt == 14)
                                    {
                                        
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.PaleTurquoise);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.PaleTurquoise);
                                    }
                                    else if (intAreaCnt == 15)
                                    {
                                      
                                        // Index 15 falls back to PaleGoldenrod. Unlike the line
                                        // fallback, areas from index 15 on get no dash pattern;
                                        // the border stays solid.
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.PaleGoldenrod);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.PaleGoldenrod);
                                    }
                                    else if (intAreaCnt == 16)
                                    {
                                       
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.OrangeRed);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.OrangeRed);
                                    }
                                    else if (intAreaCnt == 17)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Orange);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Orange);
                                    }
                                    else if (intAreaCnt == 18)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.OliveDrab);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.OliveDrab);
                                    }
                                    else if (intAreaCnt == 19)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.OldLace);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.OldLace);
                                    }
                                    else if (intAreaCnt == 20)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Moccasin);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Moccasin);
                                    }
                                    else if (intAreaCnt == 21)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.MintCream);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.MintCream);
                                    }
                                    else if (intAreaCnt == 22)
                                    {
                                        // Index 22 falls back to MidnightBlue, the same as line
                                        // index 22.
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.MidnightBlue);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.MidnightBlue);
                                    }
                                    else if (intAreaCnt == 23)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.MediumTurquoise);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.MediumTurquoise);
                                    }
                                    else if (intAreaCnt == 24)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Magenta);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Magenta);
                                    }
                                    else if (intAreaCnt == 25)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Lime);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Lime);
                                    }
                                    else if (intAreaCnt == 26)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Goldenrod);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Goldenrod);
                                    }
                                    else if (intAreaCnt == 27)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Gainsboro);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Gainsboro);
                                    }
                                    else if (intAreaCnt == 28)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.DarkViolet);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.DarkViolet);
                                    }
                                    else if (intAreaCnt == 29)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.DarkOrchid);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.DarkOrchid);
                                    }
                                    else if (intAreaCnt == 30)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Chocolate);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Chocolate);
                                    }
                                    else if (intAreaCnt == 31)
                                    {
                                        // Indices 31 and 32 and the catch-all below all fill Red,
                                        // as in the line fallback.
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Red);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Red);
                                    }
                                    else if (intAreaCnt == 32)
                                    {
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Red);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Red);
                                    }
                                    else
                                    {
                                        // Catch-all for index 33 and beyond: Red fill, Black
                                        // border.
                                        ars.AreaBorder.Color = Color.Black;
                                        ars.AreaFillEffect.SetSolidColor(Color.Red);
                                        ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Red);
                                    }


                                }
                            }
                            else
                            {
                                // Monochrome area: fill, default fill and border all turn black,
                                // with a solid border at factor 1. The next colour call finds
                                // Black, skips the save and reuses the saved fill.
                                ars.AreaFillEffect.Color = Color.Black;
                                ars.Appearance.DefaultFillEffect.SetSolidColor(Color.Black);
                                ars.AreaBorder.Color = Color.Black;
                                ars.AreaBorder.Pattern = LinePattern.Solid;
                                ars.AreaBorder.Factor = 1;
                            }
                        }
                    }
                    // stored BarSeries color
                    for (int intBarBarCnt = 0; intBarBarCnt < FlexReport.m_ChartContol1[intCnt].Charts[0].Series.Count; intBarBarCnt++)
                    {
                        // Bar pass. Unlike the other three passes, it rewrites every item of the
                        // first legend each time it handles a bar series.
                        BarSeries bs = FlexReport.m_ChartContol1[intCnt].Charts[0].Series[intBarBarCnt] as BarSeries;
                        if (bs != null)
                        {
                            // Store BarSeries color
                            if (bs.BarFillEffect.Color.Name != "ff000000" && bs.BarFillEffect.Color.Name != "7f000000" && bs.BarFillEffect.Color.Name != "Black")
                            {
                                // Fill and border are saved together, and only when the fill is
                                // not one of the three refused black forms. A black fill left by
                                // the all-black scheme below therefore never overwrites the saved
                                // pair.
                                clrBarFillEff[intBarBarCnt] = bs.BarFillEffect.Color;
                                clrBarBorder[intBarBarCnt] = bs.BarBorder.Color;
                            }

                            // True unless both fill-effect flags are set. Example:
                            // BFillEffectChecked true with BFillEffectCheckedTools false takes
                            // this first scheme; only true and true reach the second scheme below.
                            if (!DataObject.BFillEffectChecked || !DataObject.BFillEffectCheckedTools)
                            {
                                if (DataObject.BColorOnTools)
                                {
                                    // A saved fill is restored to both fill properties. A saved
                                    // border that is Black is drawn as DarkOrange; any other saved
                                    // border is restored unchanged.
                                    if (clrBarFillEff[intBarBarCnt].Name != "0")
                                    {
                                        bs.BarFillEffect.Color = clrBarFillEff[intBarBarCnt];
                                        bs.Appearance.DefaultFillEffect.Color = clrBarFillEff[intBarBarCnt];
                                        if (clrBarBorder[intBarBarCnt] == Color.Black)
                                        {
                                            bs.BarBorder.Color = Color.DarkOrange;
                                        }
                                        else
                                        {
                                            bs.BarBorder.Color = clrBarBorder[intBarBarCnt];

                                        }

                                        // Every item of legend 0 gets this bar's fill and border
                                        // colours, not only the item for this series. With several
                                        // bar series, each one overwrites all the items again, so
                                        // the last bar series handled decides the legend marks.
                                        // The item count is read once into intLegend when the loop
                                        // starts.
                                        LegendDataItem[] ldata = new LegendDataItem[FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count];
                                        for (int intLegend = FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count, intLegendCnt = 0; intLegendCnt < intLegend; intLegendCnt++)
                                        {
                                            ldata[intLegendCnt] = new LegendDataItem();
                                            // The explicit cast raises InvalidCastException if
                                            // legend 0 holds an item of any other type. The
                                            // recoloured item is then written back at the same
                                            // position.
                                            ldata[intLegendCnt] = (LegendDataItem)FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt];
                                            ldata[intLegendCnt].MarkFillEffect.Color = bs.BarFillEffect.Color;
                                            ldata[intLegendCnt].MarkLineProps.Color = bs.BarBorder.Color;
                                            FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt] = ldata[intLegendCnt];
                                        }
                                    }
                                    else
                                    {
                                        // No saved fill: white fill with a DarkOrange border,
                                        // copied into every legend mark.
                                        bs.Appearance.DefaultFillEffect.Color = Color.White;
                                        bs.BarFillEffect.Color = Color.White;
                                        bs.BarBorder.Color = Color.DarkOrange;

                                        LegendDataItem[] ldata = new LegendDataItem[FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count];
                                        for (int intLegend = FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count, intLegendCnt = 0; intLegendCnt < intLegend; intLegendCnt++)
                                        {
                                            ldata[intLegendCnt] = new LegendDataItem();
                                            ldata[intLegendCnt] = (LegendDataItem)FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt];
                                            ldata[intLegendCnt].MarkFillEffect.Color = bs.BarFillEffect.Color;
                                            ldata[intLegendCnt].MarkLineProps.Color = bs.BarBorder.Color;
                                            FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt] = ldata[intLegendCnt];
                                        }
                                    }
                                }
                                else
                                {
                                    // Monochrome in this scheme means white bars with black
                                    // borders. The legend marks take the white fill, and their
                                    // line colour is set to Black directly.
                                    bs.BarFillEffect.Color = Color.White;
                                    bs.Appearance.DefaultFillEffect.Color = Color.White;
                                    bs.BarBorder.Color = Color.Black;

                                    LegendDataItem[] ldata = new LegendDataItem[FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count];
                                    for (int intLegend = FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count, intLegendCnt = 0; intLegendCnt < intLegend; intLegendCnt++)
                                    {
                                        ldata[intLegendCnt] = new LegendDataItem();
                                        ldata[intLegendCnt] = (LegendDataItem)FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt];
                                        ldata[intLegendCnt].MarkFillEffect.Color = bs.BarFillEffect.Color;
                                        // The mark line is set to Black directly instead of being
                                        // copied from the bar border; both are black at this point
                                        // anyway.
                                        ldata[intLegendCnt].MarkLineProps.Color = Color.Black;
                                        FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt] = ldata[intLegendCnt];
                                    }
                                }
                            }
                            else
                            {
                                // Second scheme, reached only when both fill-effect flags are set.
                                // Here fills are applied with SetSolidColor.
                                if (DataObject.BColorOnTools)
                                {
                                    // A saved fill is applied as a solid colour, with DarkOrange
                                    // used in place of a black one. The saved border is restored
                                    // exactly as saved, even when it is Black, unlike in the first
                                    // scheme.
                                    if (clrBarFillEff[intBarBarCnt].Name != "0")
                                    {
                                        if (clrBarFillEff[intBarBarCnt].Name == "7f000000" || clrBarFillEff[intBarBarCnt] == Color.Black)
                                        {
                                            bs.BarFillEffect.SetSolidColor(Color.DarkOrange);
                                            bs.Appearance.DefaultFillEffect.SetSolidColor(Color.DarkOrange);
                                        }
                                        else
                                        {
                                            bs.BarFillEffect.SetSolidColor(clrBarFillEff[intBarBarCnt]);
                                            bs.Appearance.DefaultFillEffect.SetSolidColor(clrBarFillEff[intBarBarCnt]);
                                        }
                                        // The border is restored after the fill, so the legend
                                        // loop that follows copies both final colours.
                                        bs.BarBorder.Color = clrBarBorder[intBarBarCnt];
                                        LegendDataItem[] ldata = new LegendDataItem[FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count];
                                        for (int intLegend = FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count, intLegendCnt = 0; intLegendCnt < intLegend; intLegendCnt++)
                                        {
                                            ldata[intLegendCnt] = new LegendDataItem();
                                            ldata[intLegendCnt] = (LegendDataItem)FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt];
                                            ldata[intLegendCnt].MarkFillEffect.Color = bs.BarFillEffect.Color;
                                            ldata[intLegendCnt].MarkLineProps.Color = bs.BarBorder.Color;
                                            FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt] = ldata[intLegendCnt];
                                        }
                                    }
                                    else
                                    {
                                        // No saved fill: DarkOrange fill with a Black border,
                                        // copied into every legend mark.
                                        bs.Appearance.DefaultFillEffect.Color = Color.DarkOrange;
                                        bs.BarFillEffect.Color = Color.DarkOrange;
                                        bs.BarBorder.Color = Color.Black;

                                        LegendDataItem[] ldata = new LegendDataItem[FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count];
                                        for (int intLegend = FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count, intLegendCnt = 0; intLegendCnt < intLegend; intLegendCnt++)
                                        {
                                            ldata[intLegendCnt] = new LegendDataItem();
                                            ldata[intLegendCnt] = (LegendDataItem)FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt];
                                            ldata[intLegendCnt].MarkFillEffect.Color = bs.BarFillEffect.Color;
                                            ldata[intLegendCnt].MarkLineProps.Color = bs.BarBorder.Color;
                                            FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt] = ldata[intLegendCnt];
                                        }
                                    }
                                }
                                else
                                {
                                    // Monochrome in this scheme is all black: fill, default fill,
                                    // border and every legend mark. Black fails the save test, so
                                    // the pair saved earlier remains for the next colour call.
                                    bs.BarFillEffect.Color = Color.Black;
                                    bs.Appearance.DefaultFillEffect.Color = Color.Black;
                                    bs.BarBorder.Color = Color.Black;

                                    LegendDataItem[] ldata = new LegendDataItem[FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count];
                                    for (int intLegend = FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items.Count, intLegendCnt = 0; intLegendCnt < intLegend; intLegendCnt++)
                                    {
                                        ldata[intLegendCnt] = new LegendDataItem();
                                        ldata[intLegendCnt] = (LegendDataItem)FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt];
                                        // Legend marks are set to Black directly rather than
                                        // copied from the bar.
                                        ldata[intLegendCnt].MarkFillEffect.Color = Color.Black;
                                        ldata[intLegendCnt].MarkLineProps.Color = Color.Black;
                                        FlexReport.m_ChartContol1[intCnt].Legends[0].Data.Items[intLegendCnt] = ldata[intLegendCnt];
                                    }
                                }
                            }
                            // Runs after every branch, so each bar series ends up at 50 percent
                            // transparency whatever mode was chosen. The legend marks were
                            // coloured earlier from the bar's colour as it stood at that point.
                            bs.Appearance.DefaultFillEffect.SetTransparencyPercent(50);
                            // The bar fill gets the same 50 percent transparency as the default
                            // fill set on the line above.
                            bs.BarFillEffect.SetTransparencyPercent(50);
                        }
                    }
                }
                // The refresh runs whenever a tab with a chart control is selected, including when
                // the chart count check above skipped all recolouring. Without it, the new colours
                // would not appear until the control repainted for some other reason.
                if (FlexReport.m_ChartContol1[intCnt] != null)
                {
                    FlexReport.m_ChartContol1[intCnt].Refresh();
                }
            }
        }

        #endregion
    }
}
