/*
 * Tools tab (2): the twins of the Report Settings option boxes, gridlines and 3D, and line
 * management. The option boxes of the Tools tab set their Report Settings twins, whose handlers
 * change the chart in the selected tab and keep the choice; the gridline and 3D tools set the axes,
 * walls and view of that chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>The items of cmbStyle and cmbBottomAxisStyle, in turn.</summary>
        private static readonly LinePattern[] GridPatterns = { LinePattern.Solid, LinePattern.Dot, LinePattern.Dash, LinePattern.DashDot, LinePattern.DashDotDot };

        /// <summary>The left (Y) axis gridlines stand at the left and back walls, the bottom (X) axis ones at the floor and back wall.</summary>
        private static readonly StandardAxis[] GridAxes = { StandardAxis.PrimaryY, StandardAxis.PrimaryX };
        private static readonly ChartWallType[][] GridWalls = { new[] { ChartWallType.Left, ChartWallType.Back }, new[] { ChartWallType.Floor, ChartWallType.Back } };
        private static readonly string[] GridNames = { "LeftAxis", "BottomAxis" };

        /// <summary>The Tools tab's option boxes as their Report Settings twins ("Issued Licenses" shows what "Hide Issued Lic" hides).</summary>
        private void SetToolsTwins()
        {
            chkColorTools.Checked = ChkColorOnOff.Checked;
            chkFilleffectTools.Checked = ChkFillEffect.Checked;
            chkHideMaxLicTools.Checked = !chkHideMaxLic.Checked;
            chkHighlighttodayTools.Checked = chkHighlighttoday.Checked;
            chkBorrowedTools.Checked = chkBorrowed.Checked;
            chkDenialsTools.Checked = chkDenails.Checked;
            chkChartDatetimeTools.Checked = chkChartDatetime.Checked;
        }

        /// <summary>A change of the chart in the selected tab, then its redraw; ShowMsg when the tab has no chart.</summary>
        private void ChangeToolChart(string strHandler, Action<ChartControl> change)
        {
            try
            {
                if (!ChartInSelectedTab())
                {
                    ShowMsg();
                    return;
                }
                ChartControl chartControl = m_ChartContol1[m_tabControl.SelectedTabIndex];
                change(chartControl);
                chartControl.Refresh();
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->" + strHandler + "()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void ChangeGridLines(string strHandler, int iAxis, Action<Axis> change)
        {
            ChangeToolChart(strHandler, chartControl => change(chartControl.Charts[0].Axis(GridAxes[iAxis])));
        }

        /// <summary>The gridlines of an axis (0 left, 1 bottom) at one of its two walls (GridWalls), or not.</summary>
        private void ShowGridLinesAtWall(string strHandler, int iAxis, int iWall, bool bShow)
        {
            ChangeGridLines(strHandler, iAxis, axis => axis.SetMajorShowAtWall(GridWalls[iAxis][iWall], bShow));
        }

        /// <summary>Pattern, colour and walls of an axis's gridlines, as they are kept.</summary>
        private static string GridLineSetting(Axis axis, int iAxis)
        {
            return string.Join(";", axis.MajorGridLine.Pattern, axis.MajorGridLine.Color.ToArgb(), axis.GetMajorShowAtWall(GridWalls[iAxis][0]), axis.GetMajorShowAtWall(GridWalls[iAxis][1]));
        }

        /// <summary>"Save gridline settings as standard": the gridlines of the chart under HKCU\...\GridLines.</summary>
        private static void SaveStandardGridLines(Chart chart)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\GridLines"))
                for (int i = 0; i < GridAxes.Length; i++)
                    rk.SetValue(GridNames[i], GridLineSetting(chart.Axis(GridAxes[i]), i));
        }

        /// <summary>The standard gridlines on the chart: the saved ones, else those of a new chart.</summary>
        private static void SetStandardGridLines(Chart chart)
        {
            Chart chartNew = new Chart();
            for (int i = 0; i < GridAxes.Length; i++)
            {
                Axis axis = chart.Axis(GridAxes[i]);
                string[] strParts = (ReadSetting("GridLines", GridNames[i]) ?? GridLineSetting(chartNew.Axis(GridAxes[i]), i)).Split(';');
                axis.MajorGridLine.Pattern = (LinePattern)Enum.Parse(typeof(LinePattern), strParts[0]);
                axis.MajorGridLine.Color = Color.FromArgb(Convert.ToInt32(strParts[1]));
                axis.SetMajorShowAtWall(GridWalls[i][0], Convert.ToBoolean(strParts[2]));
                axis.SetMajorShowAtWall(GridWalls[i][1], Convert.ToBoolean(strParts[3]));
            }
        }

        /// <summary>"Convert Report to 3D" / "to normal"; leaving 3D also ends "Rotate Report".</summary>
        private void SetProjection(string strHandler, bool b3D)
        {
            ChangeToolChart(strHandler, chartControl =>
            {
                chartControl.Charts[0].View.SetPredefinedProjection(b3D ? PredefinedProjection.Perspective : PredefinedProjection.Orthogonal);
                if (!b3D)
                    RemoveTrackball(chartControl);
            });
        }

        private static bool RemoveTrackball(ChartControl chartControl)
        {
            int i = 0;
            foreach (object operation in chartControl.InteractivityOperations)
            {
                if (operation is TrackballDragOperation)
                {
                    chartControl.InteractivityOperations.RemoveAt(i);
                    return true;
                }
                i++;
            }
            return false;
        }

        /// <summary>"Rotate Report": a drag turns the chart in 3D; a second click ends it.</summary>
        private void ToggleTrackball(ChartControl chartControl)
        {
            if (RemoveTrackball(chartControl))
                return;
            chartControl.Charts[0].View.SetPredefinedProjection(PredefinedProjection.Perspective);
            chartControl.InteractivityOperations.Clear();
            chartControl.InteractivityOperations.Add(new TrackballDragOperation());
            boolZoomPan = boolZoom = bOffset = false;
        }

        /// <summary>"Line management": frmSetLineColors on the chart of the selected tab.</summary>
        private void ShowLineManagement()
        {
            ChangeToolChart("btnChangeLineColors_Click", chartControl =>
            {
                using (frmSetLineColors frmLines = new frmSetLineColors { iSelIndex = m_tabControl.SelectedTabIndex, tabControl = m_tabControl })
                    frmLines.ShowDialog(this);
            });
        }
    }
}
