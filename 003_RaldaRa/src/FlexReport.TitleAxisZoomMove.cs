/*
 * Event handlers for the chart on the currently selected tab: they save the title and
 * horizontal-axis text colors as standards, edit the title text, switch between zoom-and-pan,
 * zoom-drag and offset-drag modes, open a dialog for moving the legend, and set axis label
 * orientation and tick steps. Each handler refreshes m_tabControl, reads SelectedTabIndex and uses
 * it as an index into m_ChartContol1. When no tab is selected or the slot holds no chart, ShowMsg
 * runs instead. The three drag modes share the flags boolZoomPan, boolZoom and bOffset with the
 * other mode flags: entering one mode sets the other flags to false, detaches the click handlers
 * and replaces InteractivityOperations, while leaving it clears the operations and reattaches the
 * hover handler. Failures are logged through clsErrorLog and also shown in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;

namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region Save Chart Standard for Text Color and Axis Color
        #region Save Chart Standard for Chart Title Color
        /// <summary>
        /// Takes the text fill color of Labels[0] on the selected tab's control as the title color
        /// and hands it to SaveFilePath.GetChartTitleColor as one ARGB integer. The Charts.Count
        /// check means a control with no chart counts as empty and goes to ShowMsg, even if it has
        /// labels.
        /// </summary>
        private void btnSaveTitleAsStandard_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                // A negative index means no tab is selected, and the handler only calls ShowMsg.
                if (tabIndex >= 0)
                {
                    if (m_ChartContol1[tabIndex] != null && m_ChartContol1[tabIndex].Charts.Count > 0)
                    {
                        // The hover handler is subscribed again before the color is read. Each +=
                        // adds one more delegate instance, and each -= in the mode handlers
                        // removes one matching instance.
                        m_ChartContol1[tabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[tabIndex].Refresh();
                        // ToArgb packs alpha, red, green and blue into one 32-bit int. For
                        // example, opaque pure red becomes 0xFFFF0000, which is -65536 as an int.
                        SaveFilePath.GetChartTitleColor(m_ChartContol1[tabIndex].Labels[0].TextProps.FillEffect.Color.ToArgb());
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
                clsErrorLog.TrackClientSideErrors("FrmMain->btnSaveTitleAsStandard_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->btnSaveTitleAsStandard_Click():" + ex.ToString());
            }
        }
        #endregion

        #region Save Chart Standard for Axis Text Color
        /// <summary>
        /// Same flow as the title handler, but the color comes from the horizontal axis text of
        /// Charts[0] and goes to SaveFilePath.GetChartAxisColors. The vertical axis color is not
        /// read, so only the horizontal axis sets the saved standard.
        /// </summary>
        private void btnSaveAxisAsStandard_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    if (m_ChartContol1[tabIndex] != null && m_ChartContol1[tabIndex].Charts.Count > 0)
                    {
                        m_ChartContol1[tabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                        m_ChartContol1[tabIndex].Refresh();
                        SaveFilePath.GetChartAxisColors(m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Horizontal).Text.FillEffect.Color.ToArgb());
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
                clsErrorLog.TrackClientSideErrors("FrmMain->btnSaveAxisAsStandard_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->btnSaveAxisAsStandard_Click():" + ex.ToString());
            }
        }
        #endregion
        #endregion Save Chart Standard for Text Color and Axis Color


        #region Increase or Decrease Text size for Chart Title
        /// <summary>
        /// Copies the box text into Labels[0] on every input change and redraws, so the title
        /// follows each keystroke. Unlike the save handlers, there is no Charts.Count check here;
        /// only a null control leads to ShowMsg.
        /// </summary>
        private void txtBoxTitleChange_InputTextChanged(object sender)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    if (m_ChartContol1[tabIndex] != null)
                    {
                        m_ChartContol1[tabIndex].Labels[0].Text = txtBoxTitleChange.Text;
                        m_ChartContol1[tabIndex].Refresh();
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
                clsErrorLog.TrackClientSideErrors("FrmMain->txtBoxTitleChange_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->txtBoxTitleChange_InputTextChanged():" + ex.ToString());
            }
        }
        #endregion

        #region Zoom , Pan and Offset Chart
        /// <summary>
        /// Toggles the combined zoom-and-pan mode, using boolZoomPan as its on/off state. Entering
        /// the mode detaches the hover and click handlers, installs dataZoomTool and dataPanTool as
        /// the only interactivity operations and marks every other mode as off. Leaving the mode
        /// clears the operations and reattaches only the hover handler. The click handlers stay
        /// detached until other code subscribes them again.
        /// </summary>
        private void btnTZoom_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    if (m_ChartContol1[tabIndex] != null)
                    {
                        if (!boolZoomPan)
                        {
                            Cursor.Current = Cursors.Arrow;
                            // Removing a delegate that was never subscribed does nothing on a
                            // standard .NET event. These lines therefore also work when a handler
                            // is not currently attached.
                            m_ChartContol1[tabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                            Chart ChartObj = m_ChartContol1[tabIndex].Charts[0];
                            // The collection is cleared before the tools are added, so the
                            // zoom-drag or offset-drag operation from another mode does not stay
                            // active next to them.
                            m_ChartContol1[tabIndex].InteractivityOperations.Clear();
                            //Zoom, Pan delegation settings
                            this.dataZoomTool.MouseDragButton = MouseButtons.Left;
                            this.dataPanTool.MouseDragButton = MouseButtons.Right;
                            this.dataZoomTool.MinHorzPageSize = 0.01f;
                            this.dataZoomTool.MinVertPageSize = 0.01f;
                            this.dataZoomTool.ZoomOutResetsAxes = false;
                            // The StandardAxis values are cast to int to serve as axis ids, which
                            // binds the zoom tool to the standard horizontal and vertical axes.
                            this.dataZoomTool.HorizontalAxisId = (int)StandardAxis.Horizontal;
                            this.dataZoomTool.VerticalAxisId = (int)StandardAxis.Vertical;

                            // ConfigurePanChart runs after the zoom tool's settings are set and
                            // before either tool is added to the control's operations.
                            this.ConfigurePanChart();
                            m_ChartContol1[tabIndex].InteractivityOperations.Add(this.dataZoomTool);
                            m_ChartContol1[tabIndex].InteractivityOperations.Add(this.dataPanTool);
                            // Every other mode flag is set to false so that only the zoom-and-pan
                            // state is marked active. btnZoom_Click and btnMoveChart_Click follow
                            // the same pattern for their own flags.
                            boolDataPoint = false;
                            bDataPointShow = false;
                            boolHighLightLine = false;
                            boolIsolateLines = false;
                            boolHideLines = false;
                            bChartLineColor = false;
                            boolZoomPan = true;
                            boolZoom = false;
                            bOffset = false;
                        }
                        else
                        {
                            // On leaving the mode, the hover handler is reattached and the
                            // operations are cleared. No click handler is restored here.
                            m_ChartContol1[tabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                            m_ChartContol1[tabIndex].InteractivityOperations.Clear();
                            boolZoomPan = false;
                        }
                        // The redraw runs in both branches, so entering or leaving the mode is
                        // shown at once.
                        m_ChartContol1[tabIndex].Refresh();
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
                clsErrorLog.TrackClientSideErrors("FrmMain->btnTZoom_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->btnTZoom_Click():" + ex.ToString());
            }
        }

        /// <summary>
        /// Toggles zoom-drag mode with boolZoom, following the same steps as btnTZoom_Click but
        /// installing only zoomDragOperation. Pressing it while zoom-and-pan is active enters
        /// zoom-drag, because boolZoom is still false at that point.
        /// </summary>
        private void btnZoom_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    if (m_ChartContol1[tabIndex] != null)
                    {
                        if (!boolZoom)
                        {
                            Cursor.Current = Cursors.Arrow;
                            m_ChartContol1[tabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                            m_ChartContol1[tabIndex].InteractivityOperations.Clear();
                            // zoomDragOperation is the only operation left after the clear, so
                            // drags on the chart go to it alone.
                            m_ChartContol1[tabIndex].InteractivityOperations.Add(this.zoomDragOperation);
                            boolDataPoint = false;
                            bDataPointShow = false;
                            boolHighLightLine = false;
                            boolIsolateLines = false;
                            boolHideLines = false;
                            bChartLineColor = false;
                            // boolZoomPan is reset so that the next click on btnTZoom enters
                            // zoom-and-pan instead of treating it as already on and switching it
                            // off.
                            boolZoomPan = false;
                            boolZoom = true;
                            bOffset = false;
                        }
                        else
                        {
                            // Leaving zoom-drag reattaches the hover handler and clears the
                            // operations, and the mouse no longer drives any tool.
                            m_ChartContol1[tabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                            m_ChartContol1[tabIndex].InteractivityOperations.Clear();

                            boolZoom = false;
                        }
                        m_ChartContol1[tabIndex].Refresh();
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
                clsErrorLog.TrackClientSideErrors("FrmMain->btnZoom_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->btnZoom_Click():" + ex.ToString());
            }
        }

        /// <summary>
        /// Toggles offset-drag mode with bOffset. It detaches the same handlers as the zoom
        /// handlers and installs offsetDragOperation as the only interactivity operation.
        /// </summary>
        private void btnMoveChart_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    if (m_ChartContol1[tabIndex] != null)
                    {
                        if (!bOffset)
                        {
                            Cursor.Current = Cursors.Arrow;
                            m_ChartContol1[tabIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
                            m_ChartContol1[tabIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
                            m_ChartContol1[tabIndex].InteractivityOperations.Clear();
                            // Because the clear comes first, the offset drag cannot run together
                            // with the zoom or pan tools left from another mode.
                            m_ChartContol1[tabIndex].InteractivityOperations.Add(this.offsetDragOperation);
                            boolDataPoint = false;
                            bDataPointShow = false;
                            boolHighLightLine = false;
                            boolIsolateLines = false;
                            boolHideLines = false;
                            bChartLineColor = false;
                            boolZoomPan = false;
                            boolZoom = false;
                            bOffset = true;
                        }
                        else
                        {
                            // Leaving offset mode clears the operations and restores hover
                            // tracking, the same as leaving the two zoom modes.
                            m_ChartContol1[tabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
                            m_ChartContol1[tabIndex].InteractivityOperations.Clear();
                            bOffset = false;
                        }
                        m_ChartContol1[tabIndex].Refresh();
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
                clsErrorLog.TrackClientSideErrors("FrmMain->btnMoveChart_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->btnMoveChart_Click():" + ex.ToString());
            }
        }
        #endregion Zoom , Pan and Offset Chart

        #region Move Legend
        /// <summary>
        /// Opens frmMove as a modal dialog for the selected tab and passes it the tab control, the
        /// tab index and that tab's stored creation time string.
        /// </summary>
        private void btnMoveLegend_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    if (m_ChartContol1[tabIndex] != null)
                    {
                        frmMove move = new frmMove();
                        move.StartPosition = FormStartPosition.Manual;
                        // At a width of 704 or more, the dialog opens at a fixed point. Below that
                        // width, the point scales with the form size. For example, a 600 by 445
                        // form gives 600/2.2 ≈ 272.7, which rounds to 273, and 445/8.9 = 50, so
                        // the dialog opens at (273, 50).
                        if (this.Width >= 704)
                        {
                            move.Location = new System.Drawing.Point(480, 70);

                        }
                        else
                        {
                            move.Location = new System.Drawing.Point(Convert.ToInt32(this.Width / 2.2f), Convert.ToInt32(this.Height / 8.9f));
                        }
                        move.tabControl = this.m_tabControl;
                        move.iIndex = tabIndex;
                        // DataObject.strCreatedDateTimeInMove must hold an entry at tabIndex. An
                        // index past its end throws, and the outer catch logs and shows that
                        // exception.
                        move.strCreatedDateMoveAvail = DataObject.strCreatedDateTimeInMove[tabIndex];

                        // ShowDialog blocks here until the dialog closes, so this handler returns
                        // only after the user is done with it.
                        move.ShowDialog();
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
                clsErrorLog.TrackClientSideErrors("FrmMain->btnMoveLegend_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->btnMoveLegend_Click():" + ex.ToString());
            }
        }
        #endregion Move Legend

        #region Increase or Descrease X and Y Axis Text
        /// <summary>
        /// The only effect of this click is to subscribe the hover handler to MouseMove again on
        /// the selected tab's control. No axis setting changes here.
        /// </summary>
        private void btnAxisControl_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    if (m_ChartContol1[tabIndex] != null)
                    {
                        m_ChartContol1[tabIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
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
                clsErrorLog.TrackClientSideErrors("FrmMain->btnAxisControl_MouseClick()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->btnAxisControl_MouseClick():" + ex.ToString());
            }
        }

        /// <summary>
        /// Applies the typed value as the rotation of the horizontal axis labels. Text with no
        /// digit in it gets a warning, and the box is reset to the current orientation. Empty text
        /// is ignored, so clearing the box leaves the orientation as it is.
        /// </summary>
        private void txtXAxisOrient_InputTextChanged(object sender)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    // This inner try catches conversion failures and logs only the message through
                    // ErrorLog, with no message box. The outer catch handles anything thrown
                    // before this point.
                    try
                    {
                        if (m_ChartContol1[tabIndex] != null && m_ChartContol1[tabIndex].Charts.Count > 0)
                        {
                            if (txtXAxisOrient.Text.ToString() != string.Empty && txtXAxisOrient.Text != null)
                            {
                                if (Convert.ToBoolean(txtXAxisOrient.Text.Contains("0")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("1")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("2")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("3"))
                                    || Convert.ToBoolean(txtXAxisOrient.Text.Contains("4")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("5")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("6")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("7"))
                                    || Convert.ToBoolean(txtXAxisOrient.Text.Contains("8")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("9")))
                                {
                                    float fXOrient = (float)(Convert.ToDouble(txtXAxisOrient.Text));
                                    m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Horizontal).Text.Orientation = fXOrient;
                                    m_ChartContol1[tabIndex].Refresh();
                                }
                                else
                                {
                                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please enter a valid Orientation value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    // The box is put back to the orientation the axis already has,
                                    // so it matches the chart after a rejected entry.
                                    txtXAxisOrient.Text = m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Horizontal).Text.Orientation.ToString();
                                }
                            }
                        }
                        else
                        {
                            ShowMsg();
                        }

                    }
                    catch (Exception exxx)
                    {
                        clsErrorLog.ErrorLog(exxx.Message);
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->txtXAxisOrient_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->txtXAxisOrient_InputTextChanged():" + ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors txtXAxisOrient_InputTextChanged for the vertical axis, with the same digit
        /// check, conversion, reset of the box on rejection and inner logging catch.
        /// </summary>
        private void txtYAxisOrient_InputTextChanged(object sender)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    try
                    {
                        if (m_ChartContol1[tabIndex] != null && m_ChartContol1[tabIndex].Charts.Count > 0)
                        {
                            if (txtYAxisOrient.Text.ToString() != string.Empty && txtYAxisOrient.Text != null)
                            {
                                if (Convert.ToBoolean(txtYAxisOrient.Text.Contains("0")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("1")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("2")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("3"))
                                   || Convert.ToBoolean(txtYAxisOrient.Text.Contains("4")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("5")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("6")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("7"))
                                   || Convert.ToBoolean(txtYAxisOrient.Text.Contains("8")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("9")))
                                {
                                    // The parsed value is cast to float because Orientation is set
                                    // as a float, the same as on the horizontal axis.
                                    float fYOrient = (float)(Convert.ToDouble(txtYAxisOrient.Text));
                                    m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Vertical).Text.Orientation = fYOrient;
                                    m_ChartContol1[tabIndex].Refresh();
                                }
                                else
                                {
                                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please enter a valid Orientation value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    txtYAxisOrient.Text = m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Vertical).Text.Orientation.ToString();
                                }
                            }
                        }
                        else
                        {
                            ShowMsg();
                        }
                    }
                    catch (Exception exxxx)
                    {
                        clsErrorLog.ErrorLog(exxxx.Message);
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->txtYAxisOrient_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->txtYAxisOrient_InputTextChanged():" + ex.ToString());
            }
        }

        /// <summary>
        /// Sets the step between date-time ticks on the horizontal axis. The step is read as hours
        /// when the axis range is short and as days otherwise. For a range of Min 10.0 to Max 11.5,
        /// the difference 1.5 rounds to 2, so an input of 6 gives a 6-hour step and 30 is rejected.
        /// For a range of 10.0 to 40.0, the difference is 30, so an input of 7 gives a 7-day step
        /// and 45 is rejected.
        /// </summary>
        private void txtXAxisTimespan_InputTextChanged(object sender)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    try
                    {
                        try
                        {
                            if (m_ChartContol1[tabIndex] != null && m_ChartContol1[tabIndex].Charts.Count > 0)
                            {
                                if (txtXAxisTimespan.Text.ToString() != string.Empty && txtXAxisTimespan.Text != null)
                                {
                                    // The range is Max minus Min of the axis DateTimeScale.
                                    // Convert.ToInt64 rounds that double to the nearest whole
                                    // number, with halves going to the even neighbour, so 2.5
                                    // becomes 2.
                                    double dbAxisMinScaleXDateTicks = m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Horizontal).DateTimeScale.Min;

                                    Int64 lTickDifference = Convert.ToInt64(m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Horizontal).DateTimeScale.Max - dbAxisMinScaleXDateTicks);
                                    // There is no digit check here as in the orientation handlers.
                                    // Text that is not an integer throws, and the inner catch logs
                                    // it without a message box.
                                    int itxtXAxisTimespan = Convert.ToInt32(txtXAxisTimespan.Text);

                                    if (Convert.ToInt64(lTickDifference) <= 2)
                                    {
                                        // With a range of 2 or less, the input is used as hours in
                                        // new TimeSpan(0, hours, 0, 0). Only values under 24 are
                                        // accepted.
                                        if (itxtXAxisTimespan < 24)
                                        {
                                            m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Horizontal).DateTimeScale.CustomStep = TimeSpan.Parse(new TimeSpan(0, Convert.ToInt32(itxtXAxisTimespan), 0, 0).ToString());
                                        }
                                        else
                                        {
                                            // The finally block resets bTimeSpanCheck when each
                                            // call ends. The flag therefore only stops a second
                                            // warning from a nested call made while this call is
                                            // still running.
                                            if (!bTimeSpanCheck)
                                            {
                                                bTimeSpanCheck = true;
                                                DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please enter a valid Tick value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With a wider range, the input is used as days. It is
                                        // rejected when it exceeds the rounded range, so a step
                                        // can never be longer than the visible span.
                                        if (itxtXAxisTimespan > lTickDifference)
                                        {
                                            if (!bTimeSpanCheck)
                                            {
                                                bTimeSpanCheck = true;
                                                DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please enter a valid Tick value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                            }
                                        }
                                        else
                                        {
                                            // Formatting the TimeSpan and parsing the text back
                                            // gives the same span, so CustomStep receives exactly
                                            // that number of whole days.
                                            m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Horizontal).DateTimeScale.CustomStep = TimeSpan.Parse(new TimeSpan(Convert.ToInt32(itxtXAxisTimespan), 0, 0, 0).ToString());
                                        }
                                    }
                                    // The redraw runs whether or not a new step was applied.
                                    m_ChartContol1[tabIndex].Refresh();
                                }
                            }
                            else
                            {
                                ShowMsg();
                            }
                        }
                        catch (Exception x)
                        {
                            clsErrorLog.ErrorLog(x.Message);
                        }
                    }
                    finally
                    {
                        // Resetting the flag in finally clears it even after a logged exception,
                        // so the next edit can show the warning again.
                        bTimeSpanCheck = false;
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->txtYAxisOrient_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->txtYAxisOrient_InputTextChanged():" + ex.ToString());
            }
        }

        /// <summary>
        /// Turns on custom major ticks for the vertical numeric axis and sets their spacing from
        /// the box. For example, "25" places a major tick every 25 units. Text with no digit gets a
        /// warning and empties the box.
        /// </summary>
        private void txtYAxisCustomStep_InputTextChanged(object sender)
        {
            try
            {
                this.m_tabControl.Refresh();
                int tabIndex = m_tabControl.SelectedTabIndex;
                if (tabIndex >= 0)
                {
                    try
                    {
                        if (m_ChartContol1[tabIndex] != null && m_ChartContol1[tabIndex].Charts.Count > 0)
                        {
                            if (txtYAxisCustomStep.Text.ToString() != string.Empty && txtYAxisCustomStep.Text != null)
                            {
                                if (Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("0")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("1")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("2")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("3"))
                                    || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("4")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("5")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("6")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("7"))
                                    || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("8")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("9")))
                                {
                                    double dTick = Convert.ToDouble(txtYAxisCustomStep.Text);
                                    // The tick mode is switched to CustomStep first, and then the
                                    // CustomStep value is set.
                                    m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Vertical).NumericScale.MajorTickMode = MajorTickModeNumeric.CustomStep;

                                    m_ChartContol1[tabIndex].Charts[0].Axis(StandardAxis.Vertical).NumericScale.CustomStep = dTick;

                                    m_ChartContol1[tabIndex].Refresh();
                                }
                                else
                                {
                                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please enter a valid Tick value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    // Unlike the orientation handlers, a rejected entry empties
                                    // the inner TextBox instead of restoring the current step.
                                    txtYAxisCustomStep.TextBox.Clear();
                                }
                            }
                        }
                        else
                        {
                            ShowMsg();
                        }
                    }
                    catch (Exception FE)
                    {
                        clsErrorLog.ErrorLog(FE.Message);
                    }
                }
                else
                {
                    ShowMsg();
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FrmMain->txtYAxisCustomStep_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                DevComponents.DotNetBar.MessageBoxEx.Show("FrmMain->txtYAxisCustomStep_InputTextChanged():" + ex.ToString());
            }
        }
        #endregion
        
    }
}
