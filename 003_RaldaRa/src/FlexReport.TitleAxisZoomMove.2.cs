/*
 * Handles the chart toolbar of the report form. Each handler reads the selected tab index from
 * m_tabControl and works on the chart control at that index in m_ChartContol1, so tab order and
 * that array must line up. Zoom, zoom-and-pan and plot offset are toggles held in boolZoom,
 * boolZoomPan and bOffset. Turning one on detaches the other chart features' mouse handlers,
 * clears their flags and replaces the control's interactivity operations; turning it off clears
 * those operations. Text handlers apply the title, label angles and tick steps to the first chart
 * and redraw it, and the save buttons pass the current title or axis colour to SaveFilePath.
 */
using DevComponents.DotNetBar;
using FENROTORChartTool;
using FENROTORChartTool.Helpers;
using System;
using System.ComponentModel;

using System.Windows.Forms;
using Xceed.Chart.ChartTypes;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Editors.Core;
using static FENROTORChartTool.Services.PrintServices;

namespace RaldaRa
{
	public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
	{
		#region 'Save,Delete,ChartTitle,Axis'
		#region 'Chart'
		/// <summary>
		/// Method to Save title settings in FENROTORStandard
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSaveTitleAsStandard_Click(object sender, EventArgs e)
		{
			// Any exception is caught below, written to the client-side error log with message,
			// source, stack trace and full text, and then shown to the user, so no toolbar click
			// can close the form.
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				m_ChartContol1[iIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
				if (iIndex >= 0)
				{
					// A control with no charts is treated like a missing one, because the colour
					// is read through the chart's label and axis objects.
					if (m_ChartContol1[iIndex] != null && m_ChartContol1[iIndex].Charts.Count > 0)
					{
						m_ChartContol1[iIndex].Refresh();
						// Labels[0] is taken to be the title. Its fill colour goes to SaveFilePath
						// as a single ARGB integer, for example opaque red is 0xFFFF0000, which is
						// -65536 as an int.
						SaveFilePath.GetChartTitleColor(m_ChartContol1[iIndex].Labels[0].TextProps.FillEffect.Color.ToArgb());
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
				clsErrorLog.TrackClientSideErrors("FrmMain->btnSaveTitleAsStandard_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->btnSaveTitleAsStandard_Click():" + ex.ToString());
			}
		}
		/// <summary>
		/// Method to Save Axis settings in Standard
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSaveAxisAsStandard_Click(object sender, EventArgs e)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				m_ChartContol1[iIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
				if (iIndex >= 0)
				{
					// Same guard as the title save: both a control and at least one chart are
					// needed before Charts[0] is read.
					if (m_ChartContol1[iIndex] != null && m_ChartContol1[iIndex].Charts.Count > 0)
					{
						m_ChartContol1[iIndex].Refresh();
						// Only the X axis label colour is read, so one value stands for both axes
						// in the saved standard.
						SaveFilePath.GetChartAxisColors(m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisX).Text.FillEffect.Color.ToArgb());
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
				clsErrorLog.TrackClientSideErrors("FrmMain->btnSaveAxisAsStandard_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->btnSaveAxisAsStandard_Click():" + ex.ToString());
			}
		}
		/// <summary>
		/// Method to Change Title in Any Standard Chart 
		/// </summary>
		/// <param name="sender"></param>
		private void txtBoxTitleChange_InputTextChanged(object sender)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					// Unlike the save handlers there is no chart-count check, because only the
					// control's own label collection is touched.
					if (m_ChartContol1[iIndex] != null)
					{
						// Every keystroke rewrites the first label and redraws at once. Empty text
						// leaves an empty title, and a control without labels throws into the
						// catch below.
						m_ChartContol1[iIndex].Labels[0].Text = txtBoxTitleChange.Text;
						m_ChartContol1[iIndex].Refresh();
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
				clsErrorLog.TrackClientSideErrors("FrmMain->txtBoxTitleChange_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->txtBoxTitleChange_InputTextChanged():" + ex.ToString());
			}
		}
		/// <summary>
		/// Method to Enable TZoom
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTZoom_Click(object sender, EventArgs e)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					if (m_ChartContol1[iIndex] != null)
					{
						// boolZoomPan is the toggle state: the first click enables zoom with pan,
						// the next click removes all interactivity operations.
						if (boolZoomPan == false)
						{
							Cursor.Current = Cursors.Arrow;
							// Detaching with a new delegate works because delegates for the same
							// method on the same form compare equal. Detaching one that is not
							// attached does nothing, so this list can run whatever mode was active
							// before.
							m_ChartContol1[iIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);

							_ = m_ChartContol1[0].Charts[0];

							// Clearing first means the zoom and pan tools replace any earlier drag
							// operation (plain zoom or offset) instead of stacking with it.
							m_ChartContol1[iIndex].InteractivityOperations.Clear();
							// Left drag zooms and right drag pans, so the two tools can share the
							// plot without conflict.
							dataZoomTool.MouseDragButton = System.Windows.Forms.MouseButtons.Left;
							dataPanTool.MouseDragButton = System.Windows.Forms.MouseButtons.Right;
							// Sets 0.01 as the smallest page size the zoom tool accepts on each
							// axis.
							dataZoomTool.MinHorzPageSize = 0.01f;
							dataZoomTool.MinVertPageSize = 0.01f;
							// With ZoomOutResetsAxes false, zooming out does not put the axes back
							// to their full range.
							dataZoomTool.ZoomOutResetsAxes = false;
							// Ties the zoom to the primary X and Y axes, the same axes the label
							// and step handlers below edit.
							dataZoomTool.HorizontalAxisId = (int)Xceed.Chart.Core.StandardAxis.AxisX;
							dataZoomTool.VerticalAxisId = (int)Xceed.Chart.Core.StandardAxis.AxisY;
							// Runs before the tools are added, so both are added already set up.
							ConfigurePanChart(); // Enabling Pan
							m_ChartContol1[iIndex].InteractivityOperations.Add(dataZoomTool); // To Add Zoom
							m_ChartContol1[iIndex].InteractivityOperations.Add(dataPanTool); // To Add Pan
							// Clears the flags of every other click mode, so only the zoom-and-pan
							// mode is marked active and the detached handlers match the state.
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
							// Turning the mode off brings back hover handling, which was detached
							// when it was turned on; click handlers are not re-attached here.
							m_ChartContol1[iIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
							m_ChartContol1[iIndex].InteractivityOperations.Clear();
							boolZoomPan = false;
						}
						m_ChartContol1[iIndex].Refresh();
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
				clsErrorLog.TrackClientSideErrors("FrmMain->btnTZoom_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->btnTZoom_Click():" + ex.ToString());
			}
		}

		/// <summary>
		/// Method to Enable Zoom
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnZoom_Click(object sender, EventArgs e)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					if (m_ChartContol1[iIndex] != null)
					{
						// Plain zoom uses zoomDragOperation alone, with no pan tool and none of
						// the dataZoomTool settings above.
						if (boolZoom == false)
						{
							Cursor.Current = Cursors.Arrow;
							m_ChartContol1[iIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
							// Clears any zoom-and-pan or offset operation so only this drag
							// operation stays.
							m_ChartContol1[iIndex].InteractivityOperations.Clear();
							m_ChartContol1[iIndex].InteractivityOperations.Add(zoomDragOperation); // To Add Zoom

							boolDataPoint = false;
							bDataPointShow = false;
							boolHighLightLine = false;
							boolIsolateLines = false;
							boolHideLines = false;
							bChartLineColor = false;
							// Sets boolZoomPan false because the tools it tracked were just
							// removed, keeping at most one of the three drag flags true.
							boolZoomPan = false;
							boolZoom = true;
							bOffset = false;
						}
						else
						{
							// The off branch re-attaches hover and removes every interactivity
							// operation, leaving the chart with no drag action.
							m_ChartContol1[iIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
							m_ChartContol1[iIndex].InteractivityOperations.Clear();
							boolZoom = false;
						}
						m_ChartContol1[iIndex].Refresh();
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
				clsErrorLog.TrackClientSideErrors("FrmMain->btnZoom_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->btnZoom_Click():" + ex.ToString());
			}
		}
		/// <summary>
		/// To allow the user to offset the chart plot area by dragging the plot area with the mouse
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnMoveChart_Click(object sender, EventArgs e)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					if (m_ChartContol1[iIndex] != null)
					{
						// Same toggle pattern as the zoom buttons, with offsetDragOperation as the
						// only interactivity operation, so dragging moves the plot area.
						if (bOffset == false)
						{
							Cursor.Current = Cursors.Arrow;
							m_ChartContol1[iIndex].MouseMove -= new MouseEventHandler(m_ChartContol1_MouseHover);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDown);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_MouseDownShowValue);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HighLight);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideLines);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(chartControlFlex_HideSelectedLines);
							m_ChartContol1[iIndex].MouseClick -= new MouseEventHandler(m_chartControl_ChangeLine);
							m_ChartContol1[iIndex].InteractivityOperations.Clear();
							m_ChartContol1[iIndex].InteractivityOperations.Add(offsetDragOperation);

							boolDataPoint = false;
							bDataPointShow = false;
							boolHighLightLine = false;
							boolIsolateLines = false;
							boolHideLines = false;
							bChartLineColor = false;
							// Clears both zoom flags, because their operations were replaced just
							// above.
							boolZoomPan = false;
							boolZoom = false;
							bOffset = true;
						}
						else
						{
							// Leaving offset mode attaches the hover handler again, as the zoom
							// buttons do.
							m_ChartContol1[iIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
							m_ChartContol1[iIndex].InteractivityOperations.Clear();
							bOffset = false;
						}
						m_ChartContol1[iIndex].Refresh();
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
				clsErrorLog.TrackClientSideErrors("FrmMain->btnMoveChart_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->btnMoveChart_Click():" + ex.ToString());
			}
		}
		/// <summary>
		/// To allow the user to offset the chart legend by dragging the legend with the mouse
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnMoveLegend_Click(object sender, EventArgs e)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					if (m_ChartContol1[iIndex] != null)
					{
						// Legend moving is done in a separate frmMove window instead of by
						// dragging on the chart, so no interactivity operations or flags change
						// here.
						frmMove oFrmMove = new frmMove();
						oFrmMove.StartPosition = FormStartPosition.Manual;
						// Wide forms put the dialog at a fixed point. Narrower ones scale it:
						// width 660 and height 500 give (660/2.2, 500/8.9), which is (300, 56)
						// after Convert.ToInt32 rounds.
						if (this.Width >= 704)
						{
							oFrmMove.Location = new System.Drawing.Point(480, 70);
						}
						else
						{
							oFrmMove.Location = new System.Drawing.Point(System.Convert.ToInt32(this.Width / 2.2f), System.Convert.ToInt32(this.Height / 8.9f));
						}
						// The dialog gets the tab control and index so it can find the same chart,
						// and this tab's entry from DataObject.strCreatedDateTimeInMove.
						oFrmMove.tabControl = m_tabControl;
						oFrmMove.iIndex = iIndex;
						oFrmMove.strCreatedDateMoveAvail = DataObject.strCreatedDateTimeInMove[iIndex];
						// ShowDialog is modal, so the handler waits until the move window is
						// closed.
						oFrmMove.ShowDialog();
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
				clsErrorLog.TrackClientSideErrors("FrmMain->btnMoveLegend_Click()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->btnMoveLegend_Click():" + ex.ToString());
			}
		}
		/// <summary>
		/// Clicking the axis control button only re-attaches hover handling to the selected chart;
		/// each click adds another subscription.
		/// </summary>
		private void btnAxisControl_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					if (m_ChartContol1[iIndex] != null)
					{

						m_ChartContol1[iIndex].MouseMove += new MouseEventHandler(m_ChartContol1_MouseHover);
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
				clsErrorLog.TrackClientSideErrors("FrmMain->btnAxisControl_MouseClick()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->btnAxisControl_MouseClick():" + ex.ToString());
			}
		}
		#endregion
		#endregion

		#region 'Axis Options'
		#region 'X Axis'
		private void txtXAxisOrient_InputTextChanged(object sender)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					// Errors from the chart or the number parse land in this inner catch, which
					// only writes the message to the log and shows nothing.
					try
					{
						if (m_ChartContol1[iIndex] != null && m_ChartContol1[iIndex].Charts.Count > 0)
						{
							// An empty box is ignored, so erasing the value before typing a new
							// one does nothing.
							if (txtXAxisOrient.Text.ToString() != string.Empty && txtXAxisOrient.Text != null)
							{
								if (Convert.ToBoolean(txtXAxisOrient.Text.Contains("0")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("1")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("2")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("3")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("4")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("5")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("6")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("7")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("8")) || Convert.ToBoolean(txtXAxisOrient.Text.Contains("9")))
								{
									// The parsed value is applied as the X axis label angle of the
									// first chart only.
									float iValue = (float)Convert.ToDouble(txtXAxisOrient.Text);
									m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisX).Text.Orientation = iValue;
									m_ChartContol1[iIndex].Refresh();
								}
								else
								{
									MessageBoxEx.Show(this, "Please enter a valid Orientation value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
									// A digit-free entry is replaced with the current angle. If
									// setting the text raises this event again, the restored text
									// holds digits and only reapplies the same angle.
									txtXAxisOrient.Text = m_ChartContol1[iIndex].Charts[0].Axis(Xceed.Chart.Core.StandardAxis.AxisX).Text.Orientation.ToString();
								}
							}
						}
						else
						{
							ShowMsg();
						}
					}
					catch (Exception ex)
					{
						clsErrorLog.ErrorLog(ex.Message);
					}
				}
				else
				{
					ShowMsg();
				}
			}
			catch (Exception ex)
			{
				clsErrorLog.TrackClientSideErrors("FrmMain->txtXAxisOrient_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->txtXAxisOrient_InputTextChanged():" + ex.ToString());
			}
		}
		#endregion
		#region 'Y Axis'
		private void txtYAxisOrient_InputTextChanged(object sender)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					try
					{
						if (m_ChartContol1[iIndex] != null && m_ChartContol1[iIndex].Charts.Count > 0)
						{
							if (txtYAxisOrient.Text.ToString() != string.Empty && txtYAxisOrient.Text != null)
							{
								// Same digit check as the X axis handler. A value such as "90" is
								// applied as the Y axis label angle, and digit-free text is
								// replaced with the current angle.
								if (Convert.ToBoolean(txtYAxisOrient.Text.Contains("0")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("1")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("2")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("3")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("4")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("5")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("6")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("7")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("8")) || Convert.ToBoolean(txtYAxisOrient.Text.Contains("9")))
								{
									float iValue = (float)Convert.ToDouble(txtYAxisOrient.Text);
									m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisY).Text.Orientation = iValue;
									m_ChartContol1[iIndex].Refresh();
								}
								else
								{
									MessageBoxEx.Show(this, "Please enter a valid Orientation value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
									txtYAxisOrient.Text = m_ChartContol1[iIndex].Charts[0].Axis(Xceed.Chart.Core.StandardAxis.AxisY).Text.Orientation.ToString();
								}
							}
						}
						else
						{
							ShowMsg();
						}
					}
					catch (Exception ex)
					{
						clsErrorLog.ErrorLog(ex.Message);
					}
				}
				else
				{
					ShowMsg();
				}
			}
			catch (Exception ex)
			{
				clsErrorLog.TrackClientSideErrors("FrmMain->txtYAxisOrient_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->txtYAxisOrient_InputTextChanged():" + ex.ToString());
			}
		}
		#endregion
		#region 'Value Axis'
		#region 'X Axis'
		private void txtXAxisTimespan_InputTextChanged(object sender)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					try
					{
						if (m_ChartContol1[iIndex] != null && m_ChartContol1[iIndex].Charts.Count > 0)
						{
							if (txtXAxisTimespan.Text.ToString() != string.Empty && txtXAxisTimespan.Text != null)
							{
								// The step limit comes from the width of the X axis range, Max
								// minus Min. Convert.ToInt64 rounds that width to a whole number,
								// so 1.6 becomes 2 and 10.3 becomes 10.
								double iRtn = m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisX).DateTimeScale.Min;
								long iComparedMaxValue = Convert.ToInt64(m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisX).DateTimeScale.Max - iRtn);

								// The entry must be a whole number. "1.5" or letters make
								// Convert.ToInt32 throw into the inner catch, and finally still
								// resets the flag.
								int iCustomTicks = Convert.ToInt32(txtXAxisTimespan.Text);
								// A rounded width of 2 or less means the entry is read as hours
								// and must be under 24. For width 2, "6" gives a 6-hour step and
								// "30" is refused.
								if (iComparedMaxValue <= 2)
								{
									if (iCustomTicks < 24)
									{
										m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisX).DateTimeScale.CustomStep = TimeSpan.Parse(new TimeSpan(0, iCustomTicks, 0, 0).ToString());
									}
									else
									{
										// bTimeSpanCheck is set before the modal box opens and
										// cleared in finally. If this handler runs again while the
										// box is open, it skips showing a second box.
										if (bTimeSpanCheck == false)
										{
											bTimeSpanCheck = true;
											MessageBoxEx.Show(this, "Please enter a valid Tick value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
										}
									}
								}
								else
								{
									// A wider range reads the entry as days, capped at the rounded
									// width. For width 10, "3" gives a 3-day step and "12" is
									// refused.
									if (iCustomTicks > iComparedMaxValue)
									{
										if (bTimeSpanCheck == false)
										{
											bTimeSpanCheck = true;
											MessageBoxEx.Show(this, "Please enter a valid Tick value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
										}
									}
									else
									{
										m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisX).DateTimeScale.CustomStep = TimeSpan.Parse(new TimeSpan(iCustomTicks, 0, 0, 0).ToString());
									}
								}
								// The redraw runs even when the entry was refused, which leaves
								// the previous step showing.
								m_ChartContol1[iIndex].Refresh();
							}
						}
						else
						{
							ShowMsg();
						}
					}
					catch (Exception ex)
					{
						clsErrorLog.ErrorLog(ex.Message);
					}
					finally
					{
						// Resetting here, after success, refusal or an exception, means the next
						// entry can show the message again.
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
				clsErrorLog.TrackClientSideErrors("FrmMain->txtYAxisOrient_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->txtYAxisOrient_InputTextChanged():" + ex.ToString());
			}
		}
		#endregion
		#region 'Y Axis'
		private void txtYAxisCustomStep_InputTextChanged(object sender)
		{
			try
			{
				m_tabControl.Refresh();
				int iIndex = m_tabControl.SelectedTabIndex;
				if (iIndex >= 0)
				{
					try
					{
						if (m_ChartContol1[iIndex] != null && m_ChartContol1[iIndex].Charts.Count > 0)
						{
							if (txtYAxisCustomStep.Text.ToString() != string.Empty && txtYAxisCustomStep.Text != null)
							{
								// Only text that holds a digit is used as the step. Digit-free
								// text shows a message and clears the box, and the empty check
								// above then ignores the empty text.
								if (Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("0")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("1")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("2")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("3")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("4")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("5")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("6")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("7")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("8")) || Convert.ToBoolean(txtYAxisCustomStep.Text.Contains("9")))
								{
									double iCustomTicks = Convert.ToDouble(txtYAxisCustomStep.Text);
									// The tick mode is set to CustomStep before the step value is
									// set, so the axis uses that value instead of its own tick
									// choice. For example, "25" puts a Y tick every 25 units.
									m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisY).NumericScale.MajorTickMode = MajorTickModeNumeric.CustomStep;
									m_ChartContol1[iIndex].Charts[0].Axis(StandardAxis.AxisY).NumericScale.CustomStep = iCustomTicks;
									m_ChartContol1[iIndex].Refresh();
								}
								else
								{
									MessageBoxEx.Show(this, "Please enter a valid Tick value", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
									// Clearing goes through the inner TextBox, so the box is empty
									// for the next entry rather than keeping the rejected text.
									txtYAxisCustomStep.TextBox.Clear();
								}
							}
						}
						else
						{
							ShowMsg();
						}
					}
					catch (Exception ex)
					{
						clsErrorLog.ErrorLog(ex.Message);
					}
				}
				else
				{
					ShowMsg();
				}
			}
			catch (Exception ex)
			{
				clsErrorLog.TrackClientSideErrors("FrmMain->txtYAxisCustomStep_InputTextChanged()", ex.Message.ToString() + "-->" + ex.Source.ToString() + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + ex.ToString());
				MessageBoxEx.Show("FrmMain->txtYAxisCustomStep_InputTextChanged():" + ex.ToString());
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
