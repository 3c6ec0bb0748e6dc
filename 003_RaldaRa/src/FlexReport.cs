/*
 * Recolours and sets click behaviour for the chart in the selected tab, which each handler finds
 * by indexing m_ChartContol1 with m_tabControl.SelectedTabIndex. If no tab is selected or that
 * tab's chart slot is null, the handler stops after a message. Click behaviour is a set of
 * exclusive modes: each mode is a shared boolean field plus one MouseClick handler, and turning a
 * mode on detaches the other handlers and clears the other flags. The colour handlers first leave
 * every mode, then apply a colour picker or ColorDialog choice and refresh the chart.
 * btnSaveBGColors_Click reads the chosen wall and background colours back and stores them as ARGB
 * integers.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart.Core;
using Xceed.Grid;
using System.ComponentModel;

namespace RaldaRa
{
    /// <summary>
    /// Summary description for FlexReport.
    /// </summary>
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>
        /// Toggles hide mode for the current chart. When the mode is off, clicks are routed to
        /// chartControlFlex_HideSelectedLines. When it is on, the mode is left and every series is
        /// shown again. Any exception is logged and shown in a message box, not rethrown.
        /// </summary>
        private void btnTHide_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                // A negative SelectedTabIndex means no tab is selected; the null check below
                // covers a tab whose chart slot is still empty.
                int selectIndex = m_tabControl.SelectedTabIndex;

                if (selectIndex < 0)
                {
                    ShowMsg();
                    return;
                }

                if (m_ChartContol1[selectIndex] == null)
                {
                    ShowMsg();
                    return;
                }

                // These are cleared before the branch, so the data point flags end up false
                // whether the mode is being turned on or off.
                boolDataPoint = false;
                bDataPointShow = false;

                // The hover handler is attached once, on both branches.
                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;

                // boolHideLines is the only record of whether hide mode is active, so it decides
                // whether this click enters or leaves the mode.
                if (!boolHideLines)
                {
                    // Clearing InteractivityOperations drops any zoom or pan interaction on the
                    // chart; the zoom and offset flags are cleared to match.
                    m_ChartContol1[selectIndex].InteractivityOperations.Clear();
                    // Removing a handler that was never attached does nothing, so these removals
                    // are harmless whatever mode was active. Only
                    // chartControlFlex_HideSelectedLines is added, and it is removed again when
                    // the mode is left.
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                    m_ChartContol1[selectIndex].MouseClick += chartControlFlex_HideSelectedLines;
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;

                    // Every other mode flag is cleared, so hide mode is the only one active after
                    // this click.
                    boolDataPoint = false;
                    bDataPointShow = false;
                    boolHighLightLine = false;
                    boolIsolateLines = false;

                    boolHideLines = true;
                    bChartLineColor = false;

                    boolZoomPan = false;
                    boolZoom = false;
                    bOffset = false;
                }
                else
                {
                    // Leaving hide mode detaches its click handler and shows again what
                    // chartControlFlex_HideSelectedLines hid, including series hidden by an
                    // earlier isolate (ShowAllSeries).
                    m_ChartContol1[selectIndex].InteractivityOperations.Clear();
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;

                    ShowAllSeries(m_ChartContol1[selectIndex]);
                    boolHideLines = false;
                }

            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnTHide_Click()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnTHide_Click():" + exc.ToString());
            }
        }

        /// <summary>
        /// Toggles isolate mode, routing clicks to chartControlFlex_HideLines. It uses the same tab
        /// checks and mode switching as btnTHide_Click. Leaving the mode makes all series visible
        /// again.
        /// </summary>
        private void btnTIsolate_Click(object sender, EventArgs e)
        {
            try
            {

                // When highlight mode is active, isolate is forced off first, so this click always
                // takes the branch that turns isolate on. It never takes the branch that leaves
                // isolate.
                if (boolHighLightLine)
                {
                    boolIsolateLines = false;
                }

                m_tabControl.Refresh();
                int selectIndex = m_tabControl.SelectedTabIndex;

                if (selectIndex < 0)
                {
                    ShowMsg();
                    return;
                }

                if (m_ChartContol1[selectIndex] == null)
                {
                    ShowMsg();
                    return;
                }

                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;

                boolDataPoint = false;
                bDataPointShow = false;

                // Entering isolate mode detaches every other click handler and attaches only
                // chartControlFlex_HideLines. The flags are reset so that boolIsolateLines is the
                // only mode left true.
                if (!boolIsolateLines)
                {
                    m_ChartContol1[selectIndex].InteractivityOperations.Clear();
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                    m_ChartContol1[selectIndex].MouseClick += chartControlFlex_HideLines;
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;

                    boolHighLightLine = false;
                    boolIsolateLines = true;

                    boolHideLines = false;
                    bChartLineColor = false;

                    boolZoomPan = false;
                    boolZoom = false;
                    bOffset = false;
                }
                else
                {
                    // Leaving isolate mode shows again what it hid (ShowAllSeries) before
                    // detaching the isolate click handler.
                    m_ChartContol1[selectIndex].InteractivityOperations.Clear();
                    ShowAllSeries(m_ChartContol1[selectIndex]);
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                    boolIsolateLines = false;
                }

            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnTIsolate_Click()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnTIsolate_Click():" + exc.ToString());
            }
        }

        /// <summary>
        /// Toggles line-recolouring mode, in which clicks go to m_chartControl_ChangeLine. On every
        /// call that gets past the checks, including the one that turns the mode off, it first
        /// records each series' current colour. Line, point and area colours go to clrLineResetLine
        /// and bar fill colours go to clrLineResetBar, each at the series' index.
        /// </summary>
        public void LineColors()
        {

            try
            {
                m_tabControl.Refresh();
                // When bLineColorEmpty is set, the method returns before any check or change, so
                // the mode and the stored colours stay as they were.
                if (bLineColorEmpty)
                {
                    return;
                }

                int selectIndex = m_tabControl.SelectedTabIndex;

                // These two guards show a message box here rather than calling ShowMsg, but they
                // stop on the same two conditions as the other handlers.
                if (selectIndex < 0)
                {
                    MessageBoxEx.Show(this, "Please Generate a Report to Change BackGround Color", "FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (m_ChartContol1[selectIndex] == null)
                {
                    MessageBoxEx.Show(this, "Please Generate a Report to Change BackGround Color", "FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;

                // The arrays are indexed by series position, so clrLineResetLine and
                // clrLineResetBar must each be at least as long as the chart's series list. A
                // shorter array throws, and the catch below handles it. Slots for series of other
                // types keep whatever they held before.
                for (int inum = 0; inum < m_ChartContol1[selectIndex].Charts[0].Series.Count; inum++)
                {
                    // Each series is tested against four types in turn. If one series matched more
                    // than one cast, the later assignment would overwrite the earlier one at the
                    // same index.
                    LineSeries l = m_ChartContol1[selectIndex].Charts[0].Series[inum] as LineSeries;

                    if (l != null)
                    {
                        clrLineResetLine[inum] = l.LineBorder.Color;
                    }

                    PointSeries s = m_ChartContol1[selectIndex].Charts[0].Series[inum] as PointSeries;

                    if (s != null)
                    {
                        clrLineResetLine[inum] = s.PointBorder.Color;
                    }

                    AreaSeries a = m_ChartContol1[selectIndex].Charts[0].Series[inum] as AreaSeries;

                    if (a != null)
                    {
                        // For area series the stored colour is the fill colour, not a border
                        // colour, although it goes into the same array as line and point borders.
                        clrLineResetLine[inum] = a.AreaFillEffect.Color;
                    }

                    BarSeries b = m_ChartContol1[selectIndex].Charts[0].Series[inum] as BarSeries;

                    if (b != null)
                    {
                        // clrBarBardor is a single field, so after the loop it holds the border
                        // colour of the last bar series found. Example: bars at indexes 1 and 3
                        // leave it with the border colour of series 3.
                        clrBarBardor = b.BarBorder.Color;
                        clrLineResetBar[inum] = b.BarFillEffect.Color;
                    }
                }

                // The snapshot above is taken before this branch, so turning the mode off also
                // overwrites the stored colours with the current ones.
                if (!bChartLineColor)
                {
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                    m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;
                    // Only m_chartControl_ChangeLine is attached; the other modes are cleared, as
                    // in the hide and isolate handlers.
                    m_ChartContol1[selectIndex].MouseClick += m_chartControl_ChangeLine;

                    boolDataPoint = false;
                    bDataPointShow = false;
                    boolHighLightLine = false;
                    boolIsolateLines = false;
                    boolHideLines = false;
                    bChartLineColor = true;

                    boolZoomPan = false;
                    boolZoom = false;
                    bOffset = false;

                }
                else
                {
                    // Leaving recolour mode only detaches the click handler and clears the flag.
                    // Colours already changed stay as they are.
                    m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;
                    bChartLineColor = false;
                }
            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnTIsolate_Click()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnTIsolate_Click():" + exc.ToString());
            }
        }

        private void btnTLineColor_Click(object sender, EventArgs e)
        {
            LineColors();
        }

        /// <summary>
        /// Runs when the title colour picker changes. It leaves every click mode, then sets the
        /// text fill colour of Labels[0] to the picked colour.
        /// </summary>
        private void btnClrPickerTitle_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int selectIndex = m_tabControl.SelectedTabIndex;

                if (selectIndex < 0)
                {
                    ShowMsg();
                    return;
                }

                if (m_ChartContol1[selectIndex] == null)
                {
                    ShowMsg();
                    return;
                }

                // The same detach-and-clear sequence appears in each colour handler below, so a
                // colour change always leaves the chart with no click mode active.
                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;

                boolDataPoint = false;
                bDataPointShow = false;
                boolHighLightLine = false;
                boolIsolateLines = false;
                boolHideLines = false;
                bChartLineColor = false;

                boolZoomPan = false;
                boolZoom = false;
                bOffset = false;

                m_ChartContol1[selectIndex].Labels[0].TextProps.FillEffect.Color = btnClrPickerTitle.SelectedColor;
                // Refresh makes the chart redraw so that the new text colour shows at once.
                m_ChartContol1[selectIndex].Refresh();

            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnClrPickerTitle_SelectedColorChanged()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnClrPickerTitle_SelectedColorChanged():" + exc.ToString());
            }
        }
        
        /// <summary>
        /// Applies one picked colour to all axis-related text: Labels[1] and Labels[2], Labels[3]
        /// when date-time display is on, the PrimaryX and PrimaryY axis text, and the first
        /// legend's entries.
        /// </summary>
        private void btnClrPickerChangeAxisText_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int selectIndex = m_tabControl.SelectedTabIndex;

                if (selectIndex < 0)
                {
                    ShowMsg();
                    return;
                }

                if (m_ChartContol1[selectIndex] == null)
                {
                    ShowMsg();
                    return;
                }

                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;

                boolDataPoint = false;
                bDataPointShow = false;
                boolHighLightLine = false;
                boolIsolateLines = false;
                boolHideLines = false;
                bChartLineColor = false;
                boolZoomPan = false;
                boolZoom = false;
                bOffset = false;

                m_ChartContol1[selectIndex].Labels[1].TextProps.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                m_ChartContol1[selectIndex].Labels[2].TextProps.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;

                // Labels[3] is recoloured only when DataObject.BShowDateTime is true; otherwise
                // that label is left as it was.
                if (DataObject.BShowDateTime)
                {
                    m_ChartContol1[selectIndex].Labels[3].TextProps.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                }

                m_ChartContol1[selectIndex].Charts[0].Axis(StandardAxis.PrimaryX).Text.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                m_ChartContol1[selectIndex].Charts[0].Axis(StandardAxis.PrimaryY).Text.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                m_ChartContol1[selectIndex].Legends[0].Data.TextProps.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                m_ChartContol1[selectIndex].Refresh();

            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnClrPickerChangeAxisText_SelectedColorChanged()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnClrPickerChangeAxisText_SelectedColorChanged():" + exc.ToString());
            }
        }

        /// <summary>
        /// Lets the user choose the begin colour of the wall gradient in a ColorDialog. The back
        /// wall's current begin colour is the dialog's starting colour, and the choice is applied
        /// to the back, left and right walls.
        /// </summary>
        private void btnWallsBeginColor_Click(object sender, EventArgs e)
        {

            try
            {
                m_tabControl.Refresh();
                int selectIndex = m_tabControl.SelectedTabIndex;

                if (selectIndex < 0)
                {
                    ShowMsg();
                    return;
                }

                if (m_ChartContol1[selectIndex] == null)
                {
                    ShowMsg();
                    return;
                }

                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;

                boolDataPoint = false;
                bDataPointShow = false;
                boolHighLightLine = false;
                boolIsolateLines = false;
                boolHideLines = false;
                bChartLineColor = false;

                boolZoomPan = false;
                boolZoom = false;
                bOffset = false;

                // Only the back wall is read. Its colour stands for all three walls because this
                // handler always sets them together.
                Color BGColor = m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Back).FillEffect.BeginColor;
                // When bStandardOrCustom returns true, the dialog's single custom swatch is White.
                // Otherwise the wall's current colour is offered as the custom swatch.
                if (bStandardOrCustom(BGColor))
                {
                    // ColorDialog.CustomColors takes 0x00BBGGRR integers, so blue is shifted
                    // highest and red is lowest. White packs to 0x00FFFFFF.
                    int custClr = (Color.White.B << 16) | (Color.White.G << 8) | Color.White.R;
                    colorDialog1.CustomColors = new int[] { custClr };

                    colorDialog1.Color = BGColor;
                }
                else
                {
                    // Same packing for the current colour. Example: R=0x12, G=0x34, B=0x56 gives
                    // (0x56<<16)|(0x34<<8)|0x12 = 0x563412.
                    int custClr = (BGColor.B << 16) | (BGColor.G << 8) | BGColor.R;
                    colorDialog1.CustomColors = new int[] { custClr };
                    colorDialog1.Color = BGColor;
                }

                // If the dialog is cancelled, the walls are left unchanged. The click modes,
                // however, have already been cleared above.
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The floor wall is not touched; only the back, left and right walls get the
                    // new begin colour.
                    m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Back).FillEffect.BeginColor = colorDialog1.Color;
                    m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Left).FillEffect.BeginColor = colorDialog1.Color;
                    m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Right).FillEffect.BeginColor = colorDialog1.Color;
                    m_ChartContol1[selectIndex].Refresh();
                }

            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnClrPickerChangeAxisText_SelectedColorChanged()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnClrPickerChangeAxisText_SelectedColorChanged():" + exc.ToString());
            }
        }

        /// <summary>
        /// Works like btnWallsBeginColor_Click but for the end colour of the wall gradient. It
        /// seeds the dialog from the back wall's EndColor and writes the choice to the back, left
        /// and right walls.
        /// </summary>
        private void btnWallsEndColor_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int selectIndex = m_tabControl.SelectedTabIndex;

                if (selectIndex < 0)
                {
                    ShowMsg();
                    return;
                }
                if (m_ChartContol1[selectIndex] == null)
                {
                    ShowMsg();
                    return;
                }

                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;

                boolDataPoint = false;
                bDataPointShow = false;
                boolHighLightLine = false;
                boolIsolateLines = false;
                boolHideLines = false;
                bChartLineColor = false;
                boolZoomPan = false;
                boolZoom = false;
                bOffset = false;

                Color BGColor = m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Back).FillEffect.EndColor;

                // The same White-or-current rule chooses the dialog's single custom swatch.
                if (bStandardOrCustom(BGColor))
                {
                    int custClr = (Color.White.B << 16) | (Color.White.G << 8) | Color.White.R;
                    colorDialog1.CustomColors = new int[] { custClr };

                    colorDialog1.Color = BGColor;
                }
                else
                {
                    int custClr = (BGColor.B << 16) | (BGColor.G << 8) | BGColor.R;
                    colorDialog1.CustomColors = new int[] { custClr };
                    colorDialog1.Color = BGColor;
                }

                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only EndColor changes, so the begin colour set by the other wall handler is
                    // kept.
                    m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Back).FillEffect.EndColor = colorDialog1.Color;
                    m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Left).FillEffect.EndColor = colorDialog1.Color;
                    m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Right).FillEffect.EndColor = colorDialog1.Color;
                    m_ChartContol1[selectIndex].Refresh();
                }

            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnWallsEndColor_Click()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnWallsEndColor_Click():" + exc.ToString());
            }
        }

        /// <summary>
        /// Chooses the begin colour of the chart's outer background gradient, which is separate
        /// from the walls, using the same ColorDialog setup.
        /// </summary>
        private void btnBackBeginColor_Click(object sender, EventArgs e)
        {

            try
            {
                m_tabControl.Refresh();
                int selectIndex = m_tabControl.SelectedTabIndex;

                if (selectIndex < 0)
                {
                    ShowMsg();
                    return;
                }
                if (m_ChartContol1[selectIndex] == null)
                {
                    ShowMsg();
                    return;
                }

                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;

                boolDataPoint = false;
                bDataPointShow = false;
                boolHighLightLine = false;
                boolIsolateLines = false;
                boolHideLines = false;
                bChartLineColor = false;

                boolZoomPan = false;
                boolZoom = false;
                bOffset = false;

                // The current background begin colour becomes both the dialog's starting colour
                // and, unless bStandardOrCustom returns true, its custom swatch.
                Color BorderColor = m_ChartContol1[selectIndex].Background.FillEffect.BeginColor;
                if (bStandardOrCustom(BorderColor))
                {
                    int custClr = (Color.White.B << 16) | (Color.White.G << 8) | Color.White.R;
                    colorDialog1.CustomColors = new int[] { custClr };
                    colorDialog1.Color = BorderColor;
                }
                else
                {
                    int custClr = (BorderColor.B << 16) | (BorderColor.G << 8) | BorderColor.R;
                    colorDialog1.CustomColors = new int[] { custClr };
                    colorDialog1.Color = BorderColor;
                }

                // Only the Background fill's BeginColor is set; the walls are not affected.
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    m_ChartContol1[selectIndex].Background.FillEffect.BeginColor = colorDialog1.Color;
                    m_ChartContol1[selectIndex].Refresh();
                }

            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnBackBeginColor_Click()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnBackBeginColor_Click():" + exc.ToString());
            }
        }

        /// <summary>
        /// Same as btnBackBeginColor_Click but for the end colour of the outer background gradient.
        /// </summary>
        private void btnBackEndColor_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int selectIndex = m_tabControl.SelectedTabIndex;

                if (selectIndex < 0)
                {
                    ShowMsg();
                    return;
                }
                if (m_ChartContol1[selectIndex] == null)
                {
                    ShowMsg();
                    return;
                }

                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDown;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_MouseDownShowValue;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HighLight;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideLines;
                m_ChartContol1[selectIndex].MouseClick -= chartControlFlex_HideSelectedLines;
                m_ChartContol1[selectIndex].MouseClick -= m_chartControl_ChangeLine;

                boolDataPoint = false;
                bDataPointShow = false;
                boolHighLightLine = false;
                boolIsolateLines = false;
                boolHideLines = false;
                bChartLineColor = false;

                boolZoomPan = false;
                boolZoom = false;
                bOffset = false;

                // The current background end colour seeds the dialog in the same way.
                Color BarBorder = m_ChartContol1[selectIndex].Background.FillEffect.EndColor;
                if (bStandardOrCustom(BarBorder))
                {
                    int custClr = (Color.White.B << 16) | (Color.White.G << 8) | Color.White.R;
                    colorDialog1.CustomColors = new int[] { custClr };

                    colorDialog1.Color = BarBorder;
                }
                else
                {
                    int custClr = (BarBorder.B << 16) | (BarBorder.G << 8) | BarBorder.R;
                    colorDialog1.CustomColors = new int[] { custClr };
                    colorDialog1.Color = BarBorder;
                }

                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A cancelled dialog leaves the end colour as it was.
                    m_ChartContol1[selectIndex].Background.FillEffect.EndColor = colorDialog1.Color;
                    m_ChartContol1[selectIndex].Refresh();
                }

            }
            catch (Exception exc)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnBackEndColor_Click()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnBackEndColor_Click():" + exc.ToString());
            }
        }

        /// <summary>
        /// Stores the current chart's back-wall gradient and outer background gradient as the saved
        /// background colours. It copies them into four fields, then passes each one, converted
        /// with ToArgb, to a SaveFilePath setter.
        /// </summary>
        private void btnSaveBGColors_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                // This handler has no guard for a missing tab or chart; any failure in the lookups
                // goes to the outer catch instead of a message.
                int selectIndex = m_tabControl.SelectedTabIndex;
                m_ChartContol1[selectIndex].MouseMove -= m_ChartContol1_MouseHover;
                m_ChartContol1[selectIndex].MouseMove += m_ChartContol1_MouseHover;

                // If reading the colours fails, the inner catch only logs it. The four fields then
                // keep their earlier values, and those are what get saved below.
                try
                {
                    // The back wall alone represents the walls, because the wall handlers always
                    // give the back, left and right walls the same colours.
                    clrChartBGBegin = m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Back).FillEffect.BeginColor;
                    clrChartBGEnd = m_ChartContol1[selectIndex].Charts[0].Wall(ChartWallType.Back).FillEffect.EndColor;

                    clrChartSurBegin = m_ChartContol1[selectIndex].Background.FillEffect.BeginColor;
                    clrChartSurEnd = m_ChartContol1[selectIndex].Background.FillEffect.EndColor;

                }
                catch (Exception er)
                {
                    clsErrorLog.ErrorLog(er.Message);
                }

                // ToArgb packs the colour as 0xAARRGGBB in a signed int. Example: opaque white is
                // 0xFFFFFFFF, which is -1.
                SaveFilePath.SetChartBegin(clrChartBGBegin.ToArgb());

                SaveFilePath.SetChartEnd(clrChartBGEnd.ToArgb());

                SaveFilePath.SetChartSorroundBegin(clrChartSurBegin.ToArgb());

                SaveFilePath.SetChartSorroundEnd(clrChartSurEnd.ToArgb());

            }
            catch (Exception exc)
            {
                // An exception from the lookup or from any SaveFilePath setter is logged with its
                // message, source, stack trace and full text, then shown in a message box.
                clsErrorLog.TrackClientSideErrors("FrmMain->btnBackEndColor_Click()", exc.Message.ToString() + "-->" + exc.Source.ToString() + System.Environment.NewLine + exc.StackTrace.ToString() + System.Environment.NewLine + exc.ToString());

                MessageBoxEx.Show("FrmMain->btnBackEndColor_Click():" + exc.ToString());
            }
        }

    }
}
