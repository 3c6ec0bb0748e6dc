/*
 * Saves the look of every series in one chart as a named color profile under the current user's
 * registry. The caller sets iSelIndex to pick a chart from FlexReport.m_ChartContol1 and shows the
 * dialog. On Save, any profile with the same name is deleted, and the chart's first-chart series
 * styles are then written as values whose names end in the series index. After the dialog closes,
 * strAddedProfileName holds the name that was typed, or is empty when nothing was saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Chart.Core;
using DevComponents.DotNetBar;
using Microsoft.Win32;

namespace RaldaRa
{
    public partial class frmProfileName : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set at the end of btnOK_Click and in btnClose_Click, so the caller can treat an empty
        /// value as "no profile added".
        /// </summary>
        public string strAddedProfileName = string.Empty;
        /// <summary>
        /// Index into FlexReport.m_ChartContol1; it must be set before Save is clicked, since
        /// btnOK_Click reads it with no range check.
        /// </summary>
        public int iSelIndex;
        /// <summary>
        /// Set by the duplicate scan in btnOK_Click and cleared again once the old key has been
        /// deleted.
        /// </summary>
        bool bCheckName = false;

        public frmProfileName()
        {
            InitializeComponent();
        }

        private void frmProfileName_Load(object sender, System.EventArgs e)
        {
            txtProfileName.Text = string.Empty;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Only null or empty text is refused; a name made only of spaces is accepted and
            // becomes a key name.
            if (txtProfileName.Text != null && txtProfileName.Text != string.Empty)
            {
                // Opened writable so DeleteSubKey below can remove the old profile; a failure is
                // logged and the new values are then written into the existing key.
                RegistryKey regColorProfile = Registry.CurrentUser.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ColorProfiles", true);

                // Null when no profile was ever saved; the scan is then skipped, and CreateSubKey
                // below builds the whole path.
                if (regColorProfile != null)
                {
                    string[] arr = regColorProfile.GetSubKeyNames();

                    # region Check whether profile name already exists

                    // The names are compared in lower case, so "Blue" matches an existing "blue".
                    // Registry key names ignore case, so DeleteSubKey with the typed text removes
                    // that key.
                    foreach (string str in arr)
                    {
                        if (txtProfileName.Text.ToLower() == str.ToLower())
                        {
                            bCheckName = true;
                            break;
                        }
                    }

                    #endregion
                    if (bCheckName)
                    {
                        try
                        {
                            // Deleting first clears values from an earlier save: a profile saved
                            // from 5 series and then saved again from 3 would otherwise keep the
                            // values for index 3 and 4.
                            regColorProfile.DeleteSubKey(txtProfileName.Text);
                        }

                        catch (System.Exception Ex)
                        {
                            clsErrorLog.ErrorLog(Ex.Message);
                        }
                        bCheckName = false;
                    }

                    regColorProfile.Close();
                }

                // Opens the key, or creates it with any missing parent keys, and returns it
                // writable.
                RegistryKey regColor = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ColorProfiles\\" + txtProfileName.Text);

                // One pass per series of the first chart. The index suffix ties each value to a
                // position, so the third series of a bar chart writes "BarColor2".
                for (int index = 0; index < FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series.Count; ++index)
                {
                    // Only the first matching cast is used, tested in the order line, area, bar,
                    // point; a series of any other type writes no values.
                    LineSeries lineSeries = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[index] as LineSeries;
                    AreaSeries areaSeries = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[index] as AreaSeries;
                    BarSeries barSeries = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[index] as BarSeries;
                    PointSeries pointSeries = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[index] as PointSeries;

                    if (lineSeries != null)
                    {
                        try
                        {
                            // Serves only as a test of the series name. A name that parses as a
                            // date keeps the PerDay values; a name such as "Total" throws, and the
                            // catch writes the same four properties as Cont values instead. The
                            // exception message is logged in that case too.
                            Convert.ToDateTime(lineSeries.Name);

                            // Colors are stored as ARGB integers. SetValue stores Int32 as a DWORD
                            // and other non-string types through their string form, so enum values
                            // such as Pattern are stored as their names.
                            regColor.SetValue("PerDayColor" + index.ToString(), lineSeries.LineBorder.Color.ToArgb());
                            regColor.SetValue("PerDayWidth" + index.ToString(), lineSeries.LineBorder.Width);
                            regColor.SetValue("PerDayFactor" + index.ToString(), lineSeries.LineBorder.Factor);
                            regColor.SetValue("PerDayStyle" + index.ToString(), lineSeries.LineBorder.Pattern);
                        }

                        catch (System.Exception Ex)
                        {
                            clsErrorLog.ErrorLog(Ex.Message);

                            regColor.SetValue("ContColor" + index.ToString(), lineSeries.LineBorder.Color.ToArgb());
                            regColor.SetValue("ContWidth" + index.ToString(), lineSeries.LineBorder.Width);
                            regColor.SetValue("ContFactor" + index.ToString(), lineSeries.LineBorder.Factor);
                            regColor.SetValue("ContStyle" + index.ToString(), lineSeries.LineBorder.Pattern);
                        }
                    }
                    else if (areaSeries != null)
                    {
                        // When any value in this block fails, for example SetValue throwing on a
                        // null ImageFileName, the rest of this series' values are skipped. Values
                        // already written stay in the key.
                        try
                        {
                            regColor.SetValue("AreaBeginColor" + index.ToString(), areaSeries.AreaFillEffect.BeginColor.ToArgb());
                            regColor.SetValue("AreaEndColor" + index.ToString(), areaSeries.AreaFillEffect.EndColor.ToArgb());
                            regColor.SetValue("AreaGradientStyle" + index.ToString(), areaSeries.AreaFillEffect.GradientStyle);
                            regColor.SetValue("AreaGradientVariant" + index.ToString(), areaSeries.AreaFillEffect.GradientVariant);
                            regColor.SetValue("AreaAdvancedGradientBackgroundColor" + index.ToString(), areaSeries.AreaFillEffect.AdvancedGradient.BackgroundColor.ToArgb());
                            // The factor is taken from the area border, not from the fill effect
                            // like the other area values.
                            regColor.SetValue("AreaFactor" + index.ToString(), areaSeries.AreaBorder.Factor);
                            regColor.SetValue("AreaStyle" + index.ToString(), areaSeries.AreaFillEffect.HatchStyle);
                            regColor.SetValue("AreaImageFileName" + index.ToString(), areaSeries.AreaFillEffect.ImageFileName);
                        }

                        catch (System.Exception Ex)
                        {
                            clsErrorLog.ErrorLog(Ex.Message);
                        }
                    }
                    else if (barSeries != null)
                    {
                        try
                        {
                            regColor.SetValue("BarColor" + index.ToString(), barSeries.BarBorder.Color.ToArgb());
                            regColor.SetValue("BarWidth" + index.ToString(), barSeries.BarBorder.Width);
                            regColor.SetValue("BarFactor" + index.ToString(), barSeries.BarBorder.Factor);
                            regColor.SetValue("BarStyle" + index.ToString(), barSeries.BarBorder.Pattern);
                        }

                        catch (System.Exception Ex)
                        {
                            clsErrorLog.ErrorLog(Ex.Message);
                        }
                    }
                    else if (pointSeries != null)
                    {
                        try
                        {
                            regColor.SetValue("PointBeginColor" + index.ToString(), pointSeries.PointFillEffect.BeginColor.ToArgb());
                            regColor.SetValue("PointEndColor" + index.ToString(), pointSeries.PointFillEffect.EndColor.ToArgb());
                            regColor.SetValue("PointGradientStyle" + index.ToString(), pointSeries.PointFillEffect.GradientStyle);
                            regColor.SetValue("PointGradientVariant" + index.ToString(), pointSeries.PointFillEffect.GradientVariant);
                            regColor.SetValue("PointAdvancedGradientBackgroundColor" + index.ToString(), pointSeries.PointFillEffect.AdvancedGradient.BackgroundColor.ToArgb());
                            regColor.SetValue("PointFactor" + index.ToString(), pointSeries.PointBorder.Factor);
                            regColor.SetValue("PointStyle" + index.ToString(), pointSeries.PointFillEffect.HatchStyle);
                            regColor.SetValue("PointImageFileName" + index.ToString(), pointSeries.PointFillEffect.ImageFileName);
                        }

                        catch (System.Exception Ex)
                        {
                            clsErrorLog.ErrorLog(Ex.Message);
                        }
                    }
                }

                // Closing flushes the key and releases its handle before the message box is shown.
                regColor.Close();

                MessageBoxEx.Show(this, "Profile saved successfully", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                   MessageBoxDefaultButton.Button1, true);
                // The dialog is closed only after a save; an empty name leaves it open so the user
                // can type one.
                this.Close();
            }
            else
            {
                MessageBoxEx.Show(this, "Please enter a profile name", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information,
                               MessageBoxDefaultButton.Button1, true);
            }
            // Runs on both branches. After a save it holds the typed name; after the empty-name
            // warning it holds the empty text.
            strAddedProfileName = txtProfileName.Text;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // The text box is cleared first, so the copy below hands the caller an empty name for
            // a cancel.
            txtProfileName.Text = string.Empty;
            strAddedProfileName = txtProfileName.Text;
            this.Close();
        }
    }

}
