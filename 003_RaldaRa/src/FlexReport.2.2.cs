/*
 * Event handlers for the chart on the selected report tab. Some toggle a click mode (hide series,
 * isolate series, change line colour). Others recolour the chart title, axis and legend text, the
 * wall gradients and the background gradient. One saves the current background colours. Every
 * handler looks up the chart through m_tabControl.SelectedTabIndex in m_ChartContol1. Nearly all
 * of them first re-attach the hover handler, detach the click handlers of the other modes and
 * clear the shared mode flags, so at most one of these click modes is armed at a time. Exceptions
 * are logged through clsErrorLog and shown in a message box.
 */
using System;
using System.Windows.Forms;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.Data;
using Xceed.Chart.Charting;
using DevComponents.DotNetBar;
using System.Drawing;
using Xceed.Utils.Data;
using Xceed.Chart.UI;
using FENROTORChartTool;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using DevComponents.DotNetBar.SuperGrid.Style;
using Xceed.Chart.Reporting;
using System.Diagnostics;
using System.Drawing.Imaging;

namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region DefaultSettings
        /// <summary>
        /// Toggles "hide selected lines" mode on the current tab's chart. Turning it on arms
        /// chartControlFlex_HideSelectedLines as the click handler. Turning it off disarms it and
        /// makes every series visible again. boolHideLines records which state is active, so two
        /// clicks return the chart to its earlier state.
        /// </summary>
        private void btnTHide_Click(object sender, EventArgs e)
        {
            try
            {
                //Takes the control of Current tab
                m_tabControl.Refresh();
                // SelectedTabIndex is -1 when no tab is selected; a non-negative index is also
                // used directly as the slot in m_ChartContol1, so tab N shows the chart stored at
                // m_ChartContol1[N].
                int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                if (nCurrentTabIndex >= 0)
                {
                    //if controls are exist
                    if (m_ChartContol1[nCurrentTabIndex] != null)
                    {
                        // Data-point display is switched off in both branches, before the mode is
                        // toggled.
                        boolDataPoint = false;
                        bDataPointShow = false;
                        // Removing and then re-adding the hover handler keeps exactly one
                        // MouseMove subscription, however often this button is pressed; removing a
                        // delegate that is not attached does nothing.
                        m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        // boolHideLines false means the mode is off, so this branch switches it
                        // on.
                        if (!boolHideLines)
                        {
                            // The chart's built-in interactivity operations are cleared so they do
                            // not also act on the mouse while this click mode is armed.
                            m_ChartContol1[nCurrentTabIndex].InteractivityOperations.Clear();
                            // Every other click-mode handler is detached, so a click in hide mode
                            // triggers no highlight, value display, isolate or line-colour handler
                            // as well.
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                            // The handler is removed just before it is added, so repeated
                            // activation never leaves it attached twice.
                            m_ChartContol1[nCurrentTabIndex].MouseClick += new MouseEventHandler(chartControlFlex_HideSelectedLines);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                            // The flags of all other modes are cleared to match the detached
                            // handlers; boolHideLines alone is set, marking hide mode as the
                            // active one.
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
                            // Switching off: the hide handler is detached, and any series hidden
                            // while the mode was on is shown again.
                            m_ChartContol1[nCurrentTabIndex].InteractivityOperations.Clear();
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                            // Only Charts[0] is restored; each series is cast to SeriesBase to
                            // reach its Visible property.
                            foreach (Series s in m_ChartContol1[nCurrentTabIndex].Charts[0].Series)
                            {
                                ((SeriesBase)s).Visible = true;
                            }
                            boolHideLines = false;
                        }
                    }
                    else
                    {
                        // ShowMsg is shown both when the tab has no chart and when no tab is
                        // selected.
                        ShowMsg();
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                // The log entry joins the message, source, stack trace and full exception text,
                // and the same text is then shown to the user; the handler returns without
                // rethrowing.
                clsErrorLog.TrackClientSideErrors("FrmMain->btnTHide_Click()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnTHide_Click():" + ex.ToString());
            }
        }

        /// <summary>
        /// Toggles "isolate lines" mode: chartControlFlex_HideLines is armed as the click handler.
        /// Turning the mode off clears interactivity, shows every series again and detaches that
        /// handler. boolIsolateLines tracks the state between clicks.
        /// </summary>
        private void btnTIsolate_Click(object sender, EventArgs e)
        {
            try
            {
                // While highlight mode is active, the isolate flag is forced false, so this click
                // always takes the enabling branch below instead of the disabling one.
                if (boolHighLightLine)
                {
                    boolIsolateLines = false;
                }
                m_tabControl.Refresh();
                int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                if (nCurrentTabIndex >= 0)
                {
                    if (m_ChartContol1[nCurrentTabIndex] != null)
                    {
                        m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        boolDataPoint = false;
                        bDataPointShow = false;
                        // boolIsolateLines false means isolate mode is off; this branch switches
                        // it on.
                        if (!boolIsolateLines)
                        {
                            m_ChartContol1[nCurrentTabIndex].InteractivityOperations.Clear();
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                            // chartControlFlex_HideLines is the isolate click handler; the other
                            // mode handlers around it are detached.
                            m_ChartContol1[nCurrentTabIndex].MouseClick += new MouseEventHandler(chartControlFlex_HideLines);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                            // Resets every other mode flag so state matches the single click
                            // handler now armed.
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
                            // Switching off: series hidden during isolation are made visible again
                            // before the handler is detached.
                            m_ChartContol1[nCurrentTabIndex].InteractivityOperations.Clear();
                            foreach (Series s in m_ChartContol1[nCurrentTabIndex].Charts[0].Series)
                            {
                                ((SeriesBase)s).Visible = true;
                            }
                            m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                            boolIsolateLines = false;
                        }
                    }
                    else
                    {
                        ShowMsg();
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnTIsolate_Click()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnTIsolate_Click():" + ex.ToString());
            }
        }

        /// <summary>
        /// Public entry point that toggles "change line colour" mode on the current chart. It first
        /// records each series' current colour into clrLineResetLine or clrLineResetBar, indexed by
        /// series position, and then arms or disarms m_chartControl_ChangeLine. bChartLineColor
        /// carries the on/off state between calls.
        /// </summary>
        public void LineColors()
        {
        try{
            m_tabControl.Refresh();
             // When bLineColorEmpty is set the method returns at once, after the refresh but
             // before any colour capture or mode change.
             if (bLineColorEmpty) { return ; }
            int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
            if (nCurrentTabIndex >= 0)
            {
                if (m_ChartContol1[nCurrentTabIndex] != null)
                {
                    m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                    m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                    // The colours are captured on every call, whether the mode is being switched
                    // on or off; index i matches the series' position in Charts[0].Series.
                    for (int i = 0; i < m_ChartContol1[nCurrentTabIndex].Charts[0].Series.Count; i++)
                    {
                        LineSeries ls = m_ChartContol1[nCurrentTabIndex].Charts[0].Series[i] as LineSeries;
                        if (ls != null)
                        {
                            // Line, point and area series share clrLineResetLine. If a series
                            // passes more than one of these casts, the later check's colour
                            // overwrites the earlier one at the same index.
                            clrLineResetLine[i] = ls.LineBorder.Color;
                        }
                        PointSeries ps = m_ChartContol1[nCurrentTabIndex].Charts[0].Series[i] as PointSeries;
                        if (ps != null)
                        {
                            clrLineResetLine[i] = ps.PointBorder.Color; 
                        }
                        AreaSeries ars = m_ChartContol1[nCurrentTabIndex].Charts[0].Series[i] as AreaSeries;
                        if (ars != null)
                        {
                          // For area series the stored colour is the fill colour, not a border
                          // colour.
                          clrLineResetLine[i] =  ars.AreaFillEffect.Color;
                        }
                        BarSeries bs = m_ChartContol1[nCurrentTabIndex].Charts[0].Series[i] as BarSeries;
                        if (bs != null)
                        {
                            // clrBarBardor is a single field overwritten by each bar series, so
                            // after the loop it holds the border colour of the last bar series
                            // found. Fill colours go per index into clrLineResetBar.
                            clrBarBardor = bs.BarBorder.Color;
                            clrLineResetBar[i] = bs.BarFillEffect.Color;
                        }
                   }
                    // bChartLineColor false means the mode is off, so this branch arms it.
                    if (!bChartLineColor)
                    {
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                        // m_chartControl_ChangeLine becomes the only click-mode handler; the other
                        // five are detached above.
                        m_ChartContol1[nCurrentTabIndex].MouseClick += new MouseEventHandler(m_chartControl_ChangeLine);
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
                        // Switching off only detaches the handler and clears the flag; colours
                        // already changed stay as they are.
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                        bChartLineColor = false;
                    }
                }
                else
                {
                    // Shown both when the tab has no chart and when no tab is selected; unlike the
                    // other handlers, this method does not call ShowMsg here.
                    MessageBoxEx.Show(this, "Please Generate a Report to Change BackGround Color", "FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                 MessageBoxEx.Show(this, "Please Generate a Report to Change BackGround Color", "FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnTIsolate_Click()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnTIsolate_Click():" + ex.ToString());
            }
        }

        /// <summary>
        /// Empty handler: clicking this button does nothing.
        /// </summary>
        private void btnTLineColor_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the colour picked in btnClrPickerTitle to the chart label at Labels[0]. Before
        /// that it disarms every click mode, so choosing a colour also leaves any hide, isolate,
        /// highlight or line-colour mode.
        /// </summary>
        private void btnClrPickerTitle_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                if (nCurrentTabIndex >= 0)
                {
                    if (m_ChartContol1[nCurrentTabIndex] != null)
                    {
                        m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        // Same reset as in the colour-dialog handlers: all six click-mode handlers
                        // are detached and all mode flags cleared.
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                        boolDataPoint = false;
                        bDataPointShow = false;
                        boolHighLightLine = false;
                        boolIsolateLines = false;
                        boolHideLines = false;
                        bChartLineColor = false;
                        boolZoomPan = false;
                        boolZoom = false;
                        bOffset = false;
                        // Labels[0] is the only label recoloured here; the axis-text handler below
                        // uses Labels[1] to Labels[3].
                        m_ChartContol1[nCurrentTabIndex].Labels[0].TextProps.FillEffect.Color = btnClrPickerTitle.SelectedColor;
                        // Refresh redraws the chart so the new colour shows at once.
                        m_ChartContol1[nCurrentTabIndex].Refresh();
                    }
                    else
                    {
                        ShowMsg();
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnClrPickerTitle_SelectedColorChanged()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnClrPickerTitle_SelectedColorChanged():" + ex.ToString());
            }
        }

        /// <summary>
        /// Applies one picked colour to several text elements at once: Labels[1] and Labels[2],
        /// Labels[3] when date/time display is on, the primary X and Y axis text, and the legend
        /// data text. All click modes are disarmed first.
        /// </summary>
        private void btnClrPickerChangeAxisText_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                if (nCurrentTabIndex >= 0)
                {
                    if (m_ChartContol1[nCurrentTabIndex] != null)
                    {
                        m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                        boolDataPoint = false;
                        bDataPointShow = false;
                        boolHighLightLine = false;
                        boolIsolateLines = false;
                        boolHideLines = false;
                        bChartLineColor = false;
                        boolZoomPan = false;
                        boolZoom = false;
                        bOffset = false;
                        m_ChartContol1[nCurrentTabIndex].Labels[1].TextProps.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                        m_ChartContol1[nCurrentTabIndex].Labels[2].TextProps.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                        // Labels[3] is recoloured only when DataObject.BShowDateTime is set;
                        // otherwise that label is not touched.
                        if (DataObject.BShowDateTime)
                        {
                            m_ChartContol1[nCurrentTabIndex].Labels[3].TextProps.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                        }
                        // Axis text is reached through Charts[0] only, using the standard primary
                        // X and Y axes.
                        m_ChartContol1[nCurrentTabIndex].Charts[0].Axis(StandardAxis.PrimaryX).Text.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                        m_ChartContol1[nCurrentTabIndex].Charts[0].Axis(StandardAxis.PrimaryY).Text.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                        // Legends[0] is the only legend recoloured.
                        m_ChartContol1[nCurrentTabIndex].Legends[0].Data.TextProps.FillEffect.Color = btnClrPickerChangeAxisText.SelectedColor;
                        m_ChartContol1[nCurrentTabIndex].Refresh();
                    }
                    else
                    {
                        ShowMsg();
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnClrPickerChangeAxisText_SelectedColorChanged()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnClrPickerChangeAxisText_SelectedColorChanged():" + ex.ToString());
            }
        }

        /// <summary>
        /// Opens colorDialog1 preset to the current wall gradient start colour. On OK, the chosen
        /// colour becomes the gradient start of the left, floor and right walls. All click modes
        /// are disarmed first, as in the other colour handlers.
        /// </summary>
        private void btnWallsBeginColor_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                if (nCurrentTabIndex >= 0)
                {
                    if (m_ChartContol1[nCurrentTabIndex] != null)
                    {
                        m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                        boolDataPoint = false;
                        bDataPointShow = false;
                        boolHighLightLine = false;
                        boolIsolateLines = false;
                        boolHideLines = false;
                        bChartLineColor = false;
                        boolZoomPan = false;
                        boolZoom = false;
                        bOffset = false;
                        System.Drawing.Color backgroundCol;
                        // The left wall's start colour serves as the current value for all three
                        // walls.
                        backgroundCol = m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Left).FillEffect.BeginColor;
                        // bStandardOrCustom decides what goes in the dialog's custom-colour slot.
                        // When it returns true, white is placed there; otherwise the current
                        // colour itself is. In both cases the dialog opens with the current colour
                        // selected.
                        if (bStandardOrCustom(backgroundCol))
                        {
                            // ColorDialog.CustomColors takes ints in 0x00BBGGRR order, blue in the
                            // high byte. White (255,255,255) packs to 0xFFFFFF = 16777215.
                            int rgbValue = Color.White.B << 16 | Color.White.G << 8 | Color.White.R;
                            colorDialog1.CustomColors = new int[] { rgbValue };
                            colorDialog1.Color = backgroundCol;
                        }
                        else
                        {
                            // Same packing for the current colour, e.g. R=255, G=128, B=0 gives
                            // 0<<16 | 128<<8 | 255 = 0x0080FF = 33023. The alpha channel is
                            // dropped.
                            int rgbValue = backgroundCol.B << 16 | backgroundCol.G << 8 | backgroundCol.R;
                            colorDialog1.CustomColors = new int[] { rgbValue };
                            colorDialog1.Color = backgroundCol;
                        }
                        // Cancelling the dialog leaves the chart unchanged, but the mode reset
                        // above has already taken effect.
                        if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Only the left, floor and right walls receive the colour; no other
                            // wall is set here.
                            m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Left).FillEffect.BeginColor = colorDialog1.Color;
                            m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Floor).FillEffect.BeginColor = colorDialog1.Color;
                            m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Right).FillEffect.BeginColor = colorDialog1.Color;
                            m_ChartContol1[nCurrentTabIndex].Refresh();
                        }
                    }
                    else
                    {
                        ShowMsg();
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnClrPickerChangeAxisText_SelectedColorChanged()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnClrPickerChangeAxisText_SelectedColorChanged():" + ex.ToString());
            }
        }

        /// <summary>
        /// Mirror of the wall start-colour handler for the gradient end colour. It reads the left
        /// wall's EndColor, presets colorDialog1 the same way and, on OK, writes EndColor to the
        /// left, floor and right walls.
        /// </summary>
        private void btnWallsEndColor_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                if (nCurrentTabIndex >= 0)
                {
                    if (m_ChartContol1[nCurrentTabIndex] != null)
                    {
                        m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                        boolDataPoint = false;
                        bDataPointShow = false;
                        boolHighLightLine = false;
                        boolIsolateLines = false;
                        boolHideLines = false;
                        bChartLineColor = false;
                        boolZoomPan = false;
                        boolZoom = false;
                        bOffset = false;
                        System.Drawing.Color backgroundCol;
                        // As with the start colour, the left wall is read as representative of all
                        // three walls.
                        backgroundCol = m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Left).FillEffect.EndColor;
                        if (bStandardOrCustom(backgroundCol))
                        {
                            int rgbValue = Color.White.B << 16 | Color.White.G << 8 | Color.White.R;
                            colorDialog1.CustomColors = new int[] { rgbValue };
                            colorDialog1.Color = backgroundCol;
                        }
                        else
                        {
                            // Packs the current end colour into 0x00BBGGRR order for the dialog's
                            // custom-colour slot.
                            int rgbValue = backgroundCol.B << 16 | backgroundCol.G << 8 | backgroundCol.R;
                            colorDialog1.CustomColors = new int[] { rgbValue };
                            colorDialog1.Color = backgroundCol;
                        }
                        if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Left).FillEffect.EndColor = colorDialog1.Color;
                            m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Floor).FillEffect.EndColor = colorDialog1.Color;
                            m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Right).FillEffect.EndColor = colorDialog1.Color;
                            m_ChartContol1[nCurrentTabIndex].Refresh();
                        }
                    }
                    else
                    {
                        ShowMsg();
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnWallsEndColor_Click()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnWallsEndColor_Click():" + ex.ToString());
            }
        }

        /// <summary>
        /// Opens colorDialog1 preset to the chart control's Background gradient start colour, which
        /// lies outside the walls. On OK, it writes the chosen colour back there. Click modes are
        /// disarmed first.
        /// </summary>
        private void btnBackBeginColor_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                if (nCurrentTabIndex >= 0)
                {
                    if (m_ChartContol1[nCurrentTabIndex] != null)
                    {
                        m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                        boolDataPoint = false;
                        bDataPointShow = false;
                        boolHighLightLine = false;
                        boolIsolateLines = false;
                        boolHideLines = false;
                        bChartLineColor = false;
                        boolZoomPan = false;
                        boolZoom = false;
                        bOffset = false;
                        System.Drawing.Color backgroundCol;
                        // Background belongs to the chart control itself, not to Charts[0], so the
                        // walls are unaffected.
                        backgroundCol = m_ChartContol1[nCurrentTabIndex].Background.FillEffect.BeginColor;
                        if (bStandardOrCustom(backgroundCol))
                        {
                            int rgbValue = Color.White.B << 16 | Color.White.G << 8 | Color.White.R;
                            colorDialog1.CustomColors = new int[] { rgbValue };
                            colorDialog1.Color = backgroundCol;
                        }
                        else
                        {
                            int rgbValue = backgroundCol.B << 16 | backgroundCol.G << 8 | backgroundCol.R;
                            colorDialog1.CustomColors = new int[] { rgbValue };
                            colorDialog1.Color = backgroundCol;
                        }
                        if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Applied only when the dialog returns OK; the control is then
                            // refreshed.
                            m_ChartContol1[nCurrentTabIndex].Background.FillEffect.BeginColor = colorDialog1.Color;
                            m_ChartContol1[nCurrentTabIndex].Refresh();
                        }
                    }
                    else
                    {
                        ShowMsg();
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnBackBeginColor_Click()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnBackBeginColor_Click():" + ex.ToString());
            }
        }

        /// <summary>
        /// End-colour counterpart of btnBackBeginColor_Click for the control's Background gradient.
        /// </summary>
        private void btnBackEndColor_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                int nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                if (nCurrentTabIndex >= 0)
                {
                    if (m_ChartContol1[nCurrentTabIndex] != null)
                    {
                        m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                        m_ChartContol1[nCurrentTabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                        boolDataPoint = false;
                        bDataPointShow = false;
                        boolHighLightLine = false;
                        boolIsolateLines = false;
                        boolHideLines = false;
                        bChartLineColor = false;
                        boolZoomPan = false;
                        boolZoom = false;
                        bOffset = false;
                        System.Drawing.Color backgroundCol;
                        // Reads the current Background end colour so the dialog opens on it.
                        backgroundCol = m_ChartContol1[nCurrentTabIndex].Background.FillEffect.EndColor;
                        if (bStandardOrCustom(backgroundCol))
                        {
                            int rgbValue = Color.White.B << 16 | Color.White.G << 8 | Color.White.R;
                            colorDialog1.CustomColors = new int[] { rgbValue };
                            colorDialog1.Color = backgroundCol;
                        }
                        else
                        {
                            int rgbValue = backgroundCol.B << 16 | backgroundCol.G << 8 | backgroundCol.R;
                            colorDialog1.CustomColors = new int[] { rgbValue };
                            colorDialog1.Color = backgroundCol;
                        }
                        if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            m_ChartContol1[nCurrentTabIndex].Background.FillEffect.EndColor = colorDialog1.Color;
                            m_ChartContol1[nCurrentTabIndex].Refresh();
                        }
                    }
                    else
                    {
                        ShowMsg();
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnBackEndColor_Click()", ex.Message.ToString() + "-->" +
                         ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                         ex.ToString());
                MessageBoxEx.Show("FrmMain->btnBackEndColor_Click():" + ex.ToString());
            }
        }

        /// <summary>
        /// Stores the current wall and background gradient colours through SaveFilePath. Unlike the
        /// other handlers, it neither disarms click modes nor checks the tab index or the control.
        /// </summary>
        private void btnSaveBGColors_Click(object sender, EventArgs e)
        {
            try
            {
                m_tabControl.Refresh();
                // With no tab selected the index is -1, and indexing m_ChartContol1 with it
                // throws; the same happens when the slot holds no chart. Both land in the outer
                // catch, and nothing is saved.
                int   nCurrentTabIndex = m_tabControl.SelectedTabIndex;
                m_ChartContol1[nCurrentTabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                m_ChartContol1[nCurrentTabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                // The inner try catches a failure while reading the colours and only logs it. The
                // setters below still run, so any of the four fields not yet reassigned keep their
                // earlier values and those are saved.
                try
                {
                    // The left wall's begin and end colours stand for all walls, matching how the
                    // wall handlers above read them.
                    clrChartBGBegin = m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Left).FillEffect.BeginColor;
                    clrChartBGEnd = m_ChartContol1[nCurrentTabIndex].Charts[0].Wall(ChartWallType.Left).FillEffect.EndColor;
                    clrChartSurBegin = m_ChartContol1[nCurrentTabIndex].Background.FillEffect.BeginColor;
                    clrChartSurEnd = m_ChartContol1[nCurrentTabIndex].Background.FillEffect.EndColor;
                }
                catch (Exception ex)
                {
                    clsErrorLog.ErrorLog(ex.Message);
                }
                // ToArgb stores each colour as a single int with alpha in the high byte; the four
                // values are passed in the order wall begin, wall end, background begin,
                // background end.
                SaveFilePath.SetChartBegin(clrChartBGBegin.ToArgb());
                SaveFilePath.SetChartEnd(clrChartBGEnd.ToArgb());
                SaveFilePath.SetChartSorroundBegin(clrChartSurBegin.ToArgb());
                SaveFilePath.SetChartSorroundEnd(clrChartSurEnd.ToArgb());
             }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->btnBackEndColor_Click()", ex.Message.ToString() + "-->" +
                           ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine +
                           ex.ToString());
                MessageBoxEx.Show("FrmMain->btnBackEndColor_Click():" + ex.ToString());
            }
        }
        #endregion
    }
}
