/*
 * Mouse handlers for the chart controls of FlexReport do five jobs: they toggle value labels on
 * points, set custom tooltips, switch the cursor, mark a series in red, and hide series. Each
 * handler reads m_tabControl.SelectedTabIndex, takes the chart control at that index in
 * m_ChartContol1 and hit-tests the mouse position. It acts only when the hit lands on a series or,
 * in four of the handlers, on a legend entry, which is then mapped back to a series in Charts[0].
 * The casts to LineSeries, AreaSeries, PointSeries and BarSeries are each tried in turn on the hit
 * series. The red marking keeps the last marked series of each type and the colors saved from them
 * in form fields, so each click can undo the previous mark before it applies its own. The label
 * handler takes itself off MouseClick while it runs and puts itself back in its finally block.
 */
using System;
using System.Drawing;
using Xceed.Chart.Core;

namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Function to Create Value Labels on Mouse Click, Show Values on Charts
        /// </summary>
        ///  
        private void m_chartControl_MouseDownShowValue(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            // The form field strLineTooltip is reset to empty on every click, before the hit test
            // runs.
            strLineTooltip = string.Empty;
            // The tab control is redrawn before its selected index is read. That one index then
            // picks both the chart that is hit-tested and the chart whose MouseClick handler is
            // detached and attached again.
            this.m_tabControl.Refresh();
            int Index = this.m_tabControl.SelectedTabIndex;
            // The hit test gives the chart element, series and data point index under the mouse;
            // indexing m_ChartContol1 by the selected tab index assumes each tab's chart control
            // sits at the same index.
            Xceed.Chart.Core.HitTestResult htr = m_ChartContol1[Index].HitTest(e.X, e.Y);

            // HitTest runs before this try. An exception from it reaches the caller before the
            // handler is detached, so the handler stays attached in that case too.
            try
			{
                // The handler is detached while the labels are changed, and the finally block
                // attaches it again on every exit path, including the returns and any caught
                // exception.
                m_ChartContol1[Index].MouseClick -= new System.Windows.Forms.MouseEventHandler(this.m_chartControl_MouseDownShowValue);
                // Only clicks on a series change labels; clicks on the legend or elsewhere
                // just fall through to the return.
                if (htr.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Series)
				{
					// The four series checks are independent casts, and at most one of them
					// matches the hit series.
					LineSeries lineSeries = htr.Series as LineSeries;
					if (lineSeries != null)
					{
                        // Set Zeros to Decimal
                        for (int i = 0; i < lineSeries.Values.Count; i++)
                        {
                            // Each value that equals zero becomes an exact integer 0; a value
                            // such as 0.3 or 0.5 is left as it is.
                            try
                            {
                                if (Convert.ToDouble(lineSeries.Values[i]) == 0)
                                {
                                    lineSeries.Values[i] = 0;
                                }
                            }
                            catch(Exception ex) 
                            {
                                // A value that cannot be converted is logged and skipped, and the
                                // loop goes on with the next point.
                                clsErrorLog.ErrorLog(ex.Message);
                            }
                        }

                        // Clicking a point toggles its label: an index already in the label subset
                        // is removed, hiding that label, and any other index is added.
                        if (lineSeries.DataLabels.Subset != null && lineSeries.DataLabels.Subset.Contains(htr.DataPointIndex))
                        {
                            // RemoveIndex only shrinks the subset and leaves the mode, text and
                            // style settings from the add branch in place. Once the last index is
                            // removed, no point of this series shows a label.
                            lineSeries.DataLabels.Subset.RemoveIndex(htr.DataPointIndex);                            
                        }
                        else
                        {   
                            // When Subset is null, the condition above sends control to this
                            // branch and AddIndex throws. The outer catch then ends the handler
                            // without logging, so the click changes nothing on screen.
                            lineSeries.DataLabels.Subset.AddIndex(htr.DataPointIndex);
                            // In SeriesPointIndex mode only the point indexes held in the subset
                            // get labels, and TextType.Value makes each label show the point's
                            // value.
                            lineSeries.DataLabels.Mode = Xceed.Chart.Core.DataLabelsMode.SeriesPointIndex;
                            lineSeries.DataLabels.Text.TextType = Xceed.Chart.GraphicsCore.TextType.Value;

                            // A zero arrow length and zero arrow line width put the label without
                            // a leader line, on a semi-transparent backplane in small Arial 7
                            // text.
                            lineSeries.DataLabels.ArrowLength = 0;
                            lineSeries.DataLabels.ArrowLine.Width = 0;
                            lineSeries.DataLabels.Text.Backplane.Style = Xceed.Chart.GraphicsCore.BackplaneStyle.AlphaRectangle;
                            lineSeries.DataLabels.Text.Font = new Font("Arial", 7);
                        }
					}

                    // Area series get the same zero rounding and label toggle as line series.
                    AreaSeries areaSerie = htr.Series as AreaSeries;
                    if (areaSerie != null)
                    {
                        // Set Zeros to Decimal
                        for (int i = 0; i < areaSerie.Values.Count; i++)
                        {
                            try
                            {
                                if (Convert.ToDouble(areaSerie.Values[i]) == 0)
                                {
                                    areaSerie.Values[i] = 0;
                                }
                            }
                            catch(Exception ex)
                            {
                                clsErrorLog.ErrorLog(ex.Message);
                            }
                        }

                        if (areaSerie.DataLabels.Subset != null && areaSerie.DataLabels.Subset.Contains(htr.DataPointIndex))
                        {
                            areaSerie.DataLabels.Subset.RemoveIndex(htr.DataPointIndex);
                        }
                        else
                        {
                            areaSerie.DataLabels.Subset.AddIndex(htr.DataPointIndex);
                            areaSerie.DataLabels.Mode = Xceed.Chart.Core.DataLabelsMode.SeriesPointIndex;
                            areaSerie.DataLabels.Text.TextType = Xceed.Chart.GraphicsCore.TextType.Value;

                            areaSerie.DataLabels.ArrowLength = 0;
                            areaSerie.DataLabels.ArrowLine.Width = 0;
                            areaSerie.DataLabels.Text.Backplane.Style = Xceed.Chart.GraphicsCore.BackplaneStyle.AlphaRectangle;
                            areaSerie.DataLabels.Text.Font = new Font("Arial", 7);
                        }
                    }

                    // Point series toggle labels the same way, but their values are not rounded to
                    // zero first.
                    PointSeries pointSeries = htr.Series as PointSeries;
                    if(pointSeries != null)
                    {
                        if (pointSeries.DataLabels.Subset != null && pointSeries.DataLabels.Subset.Contains(htr.DataPointIndex))
                        {
                            pointSeries.DataLabels.Subset.RemoveIndex(htr.DataPointIndex);
                        }
                        else
                        {
                            pointSeries.DataLabels.Subset.AddIndex(htr.DataPointIndex);
                            pointSeries.DataLabels.Mode = Xceed.Chart.Core.DataLabelsMode.SeriesPointIndex;
                            pointSeries.DataLabels.Text.TextType = Xceed.Chart.GraphicsCore.TextType.Value;

                            pointSeries.DataLabels.ArrowLength = 0;
                            pointSeries.DataLabels.ArrowLine.Width = 0;
                            pointSeries.DataLabels.Text.Backplane.Style = Xceed.Chart.GraphicsCore.BackplaneStyle.AlphaRectangle;
                            pointSeries.DataLabels.Text.Font = new Font("Arial", 7);
                        }
                    }

                    // Bar series toggle labels like point series, with no rounding of values.
                    BarSeries barSeries = htr.Series as BarSeries;
                    if (barSeries != null)
                    {
                        if (barSeries.DataLabels.Subset != null && barSeries.DataLabels.Subset.Contains(htr.DataPointIndex))
                        {
                            barSeries.DataLabels.Subset.RemoveIndex(htr.DataPointIndex);
                        }
                        else
                        {
                            barSeries.DataLabels.Subset.AddIndex(htr.DataPointIndex);
                            barSeries.DataLabels.Mode = Xceed.Chart.Core.DataLabelsMode.SeriesPointIndex;
                            barSeries.DataLabels.Text.TextType = Xceed.Chart.GraphicsCore.TextType.Value;

                            barSeries.DataLabels.ArrowLength = 0;
                            barSeries.DataLabels.ArrowLine.Width = 0;
                            barSeries.DataLabels.Text.Backplane.Style = Xceed.Chart.GraphicsCore.BackplaneStyle.AlphaRectangle;
                            barSeries.DataLabels.Text.Font = new Font("Arial", 7);
                        }
                    }
                    // The chart is redrawn only after a plot-area click, so label changes show at
                    // once.
                    m_ChartContol1[Index].Refresh();
				}
                return;
			}
			catch
			{
                // Any exception in the block above ends the handler without logging; the finally
                // block still attaches the handler again.
                return;
			}
            finally
            {
                // Detach and attach each build a new delegate for the same method on the same
                // form. Delegate removal matches by target and method, so the pair balances even
                // though the instances differ.
                m_ChartContol1[Index].MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_chartControl_MouseDownShowValue);
            }
		}

        /// <summary>
        /// Gives the clicked series a single custom tooltip string holding the clicked data point's
        /// value, and adds the shared objTooltips operation to the active chart. Nothing happens
        /// unless the hit is on a series. There is no try block, so an exception from the hit test,
        /// a cast or an index reaches the caller.
        /// </summary>
        private void m_chartControl_MouseClickShowValue(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_tabControl.Refresh();
            int iActive = m_tabControl.SelectedTabIndex;
            Xceed.Chart.Core.HitTestResult hitTestResult = null;
            Xceed.Chart.Core.LineSeries selectedSeries = null;
            Xceed.Chart.Core.BarSeries selectedBarSeries = null;
            Xceed.Chart.Core.PointSeries selectedPointSeries = null;
            Xceed.Chart.Core.AreaSeries selectedAreaSeries = null;
            hitTestResult = m_ChartContol1[iActive].HitTest(e.X, e.Y);

            if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Series)
            {
                selectedSeries = hitTestResult.Series as Xceed.Chart.Core.LineSeries;
                // Delays are in milliseconds: the tip appears at once, stays up to 10 s and
                // reshows 100 ms after the pointer moves on, unless the Tooltip Settings are
                // enabled.
                objTooltips.AutoPopDelay = 10000;
                objTooltips.ReshowDelay = 100;
                objTooltips.InitialDelay = 0;
                // The three defaults are written first on every click, so unchecking
                // chkEnableTooltipChange brings them back on the next click. The three up-down
                // values replace all of them only while the box is checked.
                if (chkEnableTooltipChange.Checked)
                {
                    objTooltips.AutoPopDelay = intAutoPopDelayUpDown.Value;
                    objTooltips.ReshowDelay = intReshowDelayUpDown.Value;
                    objTooltips.InitialDelay = intInitialDelayUpDown.Value;
                }
                // Add is called on every click that hits a series, with the same objTooltips
                // instance each time, whether or not any of the series types below then matches.
                m_ChartContol1[iActive].InteractivityOperations.Add(objTooltips);
                if (selectedSeries != null)
                {
                    // seriesCount counts only the series of Charts[0]. More than 7 series, or a
                    // week-per-day chart, takes a branch that first converts the point's X value
                    // to a date.
                    int seriesCount = m_ChartContol1[iActive].Charts[0].Series.Count;

                    int index = hitTestResult.SeriesIndex;
                    if (seriesCount > 7)
                    {
                        // The X value is read as an OLE Automation date, formatted with ToString
                        // and parsed back with Convert.ToDateTime, both in the current culture.
                        // The fractional part of the value is the time of day, so an X value
                        // ending in .5 gives 12:00.
                        DateTime dt = Convert.ToDateTime(DateTime.FromOADate((double)selectedSeries.XValues[hitTestResult.DataPointIndex]).ToString());
                        // Clearing first leaves the series with exactly one custom tooltip string.
                        // That string is the clicked point's value, formatted by ToString in the
                        // current culture.
                        selectedSeries.Interactivity.Tooltips.Clear();
                        selectedSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                        selectedSeries.Appearance.FillMode = Xceed.Chart.Core.AppearanceFillMode.Default;
                        selectedSeries.Interactivity.Tooltips.Add(selectedSeries.Values[hitTestResult.DataPointIndex].ToString());
                    }
                    else
                    {
                        // With 7 or fewer series, both branches set the same tooltip text. The
                        // week-per-day flag only decides whether the X value is also converted to
                        // a date first.
                        if (bWeekPerDayChart == true)
                        {
                            DateTime dt = Convert.ToDateTime(DateTime.FromOADate((double)selectedSeries.XValues[hitTestResult.DataPointIndex]).ToString());
                            selectedSeries.Interactivity.Tooltips.Clear();
                            selectedSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                            selectedSeries.Appearance.FillMode = Xceed.Chart.Core.AppearanceFillMode.Default;
                            selectedSeries.Interactivity.Tooltips.Add(selectedSeries.Values[hitTestResult.DataPointIndex].ToString());
                        }
                        else
                        {
                            selectedSeries.Interactivity.Tooltips.Clear();
                            selectedSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                            selectedSeries.Appearance.FillMode = Xceed.Chart.Core.AppearanceFillMode.Default;
                            selectedSeries.Interactivity.Tooltips.Add(selectedSeries.Values[hitTestResult.DataPointIndex].ToString());
                        }
                    }
                }
                // The area branch follows the line branch step for step, with the same
                // series-count test on Charts[0] and the same week-per-day test.
                selectedAreaSeries = hitTestResult.Series as Xceed.Chart.Core.AreaSeries;
                if (selectedAreaSeries != null)
                {
                    int seriesCount = m_ChartContol1[iActive].Charts[0].Series.Count;
                    int index = hitTestResult.SeriesIndex;
                    if (seriesCount > 7)
                    {
                        DateTime dt = Convert.ToDateTime(DateTime.FromOADate((double)selectedAreaSeries.XValues[hitTestResult.DataPointIndex]).ToString());
                        selectedAreaSeries.Interactivity.Tooltips.Clear();
                        selectedAreaSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                        selectedAreaSeries.Appearance.FillMode = Xceed.Chart.Core.AppearanceFillMode.Default;
                        selectedAreaSeries.Interactivity.Tooltips.Add(selectedAreaSeries.Values[hitTestResult.DataPointIndex].ToString());
                    }
                    else
                    {
                        if (bWeekPerDayChart == true)
                        {
                            DateTime dt = Convert.ToDateTime(DateTime.FromOADate((double)selectedAreaSeries.XValues[hitTestResult.DataPointIndex]).ToString());
                            selectedAreaSeries.Interactivity.Tooltips.Clear();
                            selectedAreaSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                            selectedAreaSeries.Appearance.FillMode = Xceed.Chart.Core.AppearanceFillMode.Default;
                            selectedAreaSeries.Interactivity.Tooltips.Add(selectedAreaSeries.Values[hitTestResult.DataPointIndex].ToString());
                        }
                        else
                        {
                            selectedAreaSeries.Interactivity.Tooltips.Clear();
                            selectedAreaSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                            selectedAreaSeries.Appearance.FillMode = Xceed.Chart.Core.AppearanceFillMode.Default;
                            selectedAreaSeries.Interactivity.Tooltips.Add(selectedAreaSeries.Values[hitTestResult.DataPointIndex].ToString());
                        }
                    }
                }
                // Point series skip the series-count test. The series name and the formatted date
                // are built, but the tooltip again holds only the point value.
                selectedPointSeries = hitTestResult.Series as Xceed.Chart.Core.PointSeries;
                if (selectedPointSeries != null)
                {
                    string strSeriesName = selectedPointSeries.Name.ToString();

                    // The date is computed before Clear is called, so an exception while reading
                    // or converting the X value leaves the series' tooltip list as it was.
                    string strDate = DateTime.FromOADate((double)selectedPointSeries.XValues[hitTestResult.DataPointIndex]).ToString();
                    string strValue = selectedPointSeries.Values[hitTestResult.DataPointIndex].ToString();
                    selectedPointSeries.Interactivity.Tooltips.Clear();
                    selectedPointSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                    selectedPointSeries.Appearance.FillMode = Xceed.Chart.Core.AppearanceFillMode.Default;
                    selectedPointSeries.Interactivity.Tooltips.Add(strValue);
                }
                // For bar series, the clicked data point index picks both the value and the
                // depth-axis label. Both are read before the tooltip list is cleared.
                selectedBarSeries = hitTestResult.Series as Xceed.Chart.Core.BarSeries;
                if (selectedBarSeries != null)
                {
                    Xceed.Chart.Core.Chart chart = hitTestResult.Chart;
                    string strSeriesName = selectedBarSeries.Name.ToString();
                    int index = hitTestResult.DataPointIndex;
                    string strValue = selectedBarSeries.Values[index].ToString();
                    string strlbl = chart.Axis(Xceed.Chart.Core.StandardAxis.Depth).Labels[index].ToString();
                    // A series named exactly "Histogram Report" keeps its current fill mode. Every
                    // other bar series, because the else-if is the plain opposite test, has
                    // FillMode reset to Default. Both paths end with one tooltip holding the point
                    // value.
                    if (strSeriesName == "Histogram Report")
                    {
                        selectedBarSeries.Interactivity.Tooltips.Clear();
                        selectedBarSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                        selectedBarSeries.Interactivity.Tooltips.Add(strValue);
                    }
                    else if (strSeriesName != "Histogram Report")
                    {
                        selectedBarSeries.Interactivity.Tooltips.Clear();
                        selectedBarSeries.Interactivity.TooltipMode = Xceed.Chart.Core.SeriesTooltipMode.Custom;
                        selectedBarSeries.Appearance.FillMode = Xceed.Chart.Core.AppearanceFillMode.Default;
                        selectedBarSeries.Interactivity.Tooltips.Add(strValue);
                    }
                }
            }
        }
        /// <summary>
        /// Picks the cursor for the active chart: Cross by default, and Arrow over line, area, bar
        /// and point series and over some legend entries. It only changes the cursor and never the
        /// chart.
        /// </summary>
        private void m_ChartContol1_MouseHover(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Cross is set before any check. Every path that matches nothing, including an empty
            // tab list or a null chart control, therefore leaves the cross showing.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Cross;
            int iActive = m_tabControl.SelectedTabIndex;

            // Without tabs, or without a chart control at the selected index, the handler stops
            // after setting the cross and does no hit test.
            if (m_tabControl.Tabs.Count > 0)
            {
                if (m_ChartContol1[iActive] != null)
                {
                    try
                    {
                        Xceed.Chart.Core.HitTestResult hitTestResult = m_ChartContol1[iActive].HitTest(e.X, e.Y);
                        if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Series)
                        {
                            // These four tests are independent and each one only sets Arrow. The
                            // cursor ends as Arrow when the series matches any of them and stays
                            // Cross otherwise.
                            if (hitTestResult.Series is Xceed.Chart.Core.LineSeries)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }
                            if (hitTestResult.Series is Xceed.Chart.Core.AreaSeries)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }
                            if (hitTestResult.Series is Xceed.Chart.Core.BarSeries)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }

                            if (hitTestResult.Series is Xceed.Chart.Core.PointSeries)
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            }
                        }
                        else if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Legend)
                        {
                            // When cmbChartType's selected index is not 5, the legend item index
                            // is used as a series index into Charts[0], and line, area and point
                            // series give Arrow. Bar series are not tested in this branch, so
                            // their legend entries keep the cross.
                            if (cmbChartType.SelectedIndex != 5)
                            {
                                if (m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] is Xceed.Chart.Core.LineSeries)
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                                }
                                if (m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] is Xceed.Chart.Core.AreaSeries)
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                                }
                                if (m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] is Xceed.Chart.Core.PointSeries)
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                                }
                            }
                            else
                            {
                                // With index 5 selected, which legend entry is under the pointer
                                // does not matter: the cursor becomes Arrow whenever the first
                                // series of Charts[0] is a bar series.
                                if (m_ChartContol1[iActive].Charts[0].Series[0] is Xceed.Chart.Core.BarSeries)
                                {
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                                }
                            }
                        }
                        else
                        {
                            // Any element other than a series or the legend sets the cross again.
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Cross;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is logged twice: first the message alone, then a tracked
                        // record that names this handler and joins the message, source, stack
                        // trace and full exception text with an arrow and line breaks.
                        clsErrorLog.ErrorLog(ex.Message);
                        clsErrorLog.TrackClientSideErrors("FrmMain->m_ChartContol1_MouseHover()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Marks the clicked series, or the series at the clicked legend entry's index, in red and
        /// undoes the previous mark of the same series type. oldLineSerie, oldAreaSeries,
        /// oldBarSeries and oldPointSeries remember the last marked series of each type; oldColor
        /// and oldBarFillColor hold the colors saved from them.
        /// </summary>
        private void chartControlFlex_HighLight(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_tabControl.Refresh();
            int iActive = m_tabControl.SelectedTabIndex;
            Xceed.Chart.Core.HitTestResult hitTestResult = m_ChartContol1[iActive].HitTest(e.X, e.Y);
            if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Series)
            {
                Xceed.Chart.Core.LineSeries selectedSeries = hitTestResult.Series as Xceed.Chart.Core.LineSeries;
                if (selectedSeries != null)
                {
                    // The old mark is undone before the new color is saved. Example: a blue line
                    // clicked turns red at width 3; clicking a green line next puts the blue one
                    // back to blue at width 1 and turns the green one red. Clicking the same line
                    // twice restores its color, then saves that color again.
                    if (oldLineSerie != null)
                    {
                        oldLineSerie.LineBorder.Color = oldColor;
                        // The width always goes back to 1, not to whatever width the line had
                        // before it was marked.
                        oldLineSerie.LineBorder.Width = 1;
                    }
                    oldLineSerie = selectedSeries;
                    // oldColor is shared by the line, area and point branches and holds whichever
                    // color was saved last.
                    oldColor = selectedSeries.LineBorder.Color;
                    selectedSeries.LineBorder.Color = System.Drawing.Color.Red;
                    selectedSeries.LineBorder.Width = 3;
                    // Each branch refreshes the active chart itself, so the new mark shows at
                    // once.
                    m_ChartContol1[iActive].Refresh();
                }
                Xceed.Chart.Core.AreaSeries selectedAreaSeri = hitTestResult.Series as Xceed.Chart.Core.AreaSeries;
                if (selectedAreaSeri != null)
                {
                    // A previously marked area series gets a black border at width 1, whatever its
                    // border was before. The area restore does not read oldColor.
                    if (oldAreaSeries != null)
                    {
                        oldAreaSeries.AreaBorder.Color = System.Drawing.Color.Black;
                        oldAreaSeries.AreaBorder.Width = 1;
                    }
                    oldAreaSeries = selectedAreaSeri;
                    // oldColor now holds the area fill color, and the line and point restores read
                    // this same field.
                    oldColor = selectedAreaSeri.AreaFillEffect.Color;
                    selectedAreaSeri.AreaBorder.Color = System.Drawing.Color.Red;
                    // The series' own area fill color is copied into the appearance's default fill
                    // effect. Only the border is set to red and widened to 3.
                    selectedAreaSeri.Appearance.DefaultFillEffect.Color = selectedAreaSeri.AreaFillEffect.Color;
                    selectedAreaSeri.AreaBorder.Width = 3;
                    m_ChartContol1[iActive].Refresh();
                }

                Xceed.Chart.Core.BarSeries selectedBarSeries = hitTestResult.Series as Xceed.Chart.Core.BarSeries;
                if (selectedBarSeries != null)
                {
                    // Bar series keep their saved color in oldBarFillColor and are marked by fill,
                    // not border, using a solid red. The restore also sets a solid color, so a bar
                    // whose fill was a gradient before marking comes back as one solid color.
                    if (oldBarSeries != null)
                    {
                        oldBarSeries.BarFillEffect.SetSolidColor(oldBarFillColor);
                    }
                    oldBarSeries = selectedBarSeries;
                    oldBarFillColor = selectedBarSeries.BarFillEffect.Color;
                    selectedBarSeries.BarFillEffect.SetSolidColor(System.Drawing.Color.Red);
                    m_ChartContol1[iActive].Refresh();
                }
                Xceed.Chart.Core.PointSeries selectedPointSeries = hitTestResult.Series as Xceed.Chart.Core.PointSeries;
                if (selectedPointSeries != null)
                {
                    // The point restore writes oldColor to both the point fill effect and the
                    // appearance's default fill effect. The new mark sets only the point fill
                    // effect to red.
                    if (oldPointSeries != null)
                    {
                        oldPointSeries.PointFillEffect.SetSolidColor(oldColor);
                        oldPointSeries.Appearance.DefaultFillEffect.SetSolidColor(oldColor);
                    }
                    oldPointSeries = selectedPointSeries;
                    oldColor = selectedPointSeries.PointFillEffect.Color;
                    selectedPointSeries.PointFillEffect.SetSolidColor(System.Drawing.Color.Red);
                    m_ChartContol1[iActive].Refresh();
                }
            }
            else if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Legend)
            {
                // On the legend path, the legend item index is taken as the series index in
                // Charts[0], so the marked series is the one at that position. The four branches
                // then do the same steps as the plot path.
                Xceed.Chart.Core.LineSeries selectedSeries = m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] as Xceed.Chart.Core.LineSeries;
                if (selectedSeries != null)
                {
                    if (oldLineSerie != null)
                    {
                        oldLineSerie.LineBorder.Color = oldColor;
                        oldLineSerie.LineBorder.Width = 1;
                    }
                    oldLineSerie = selectedSeries;
                    oldColor = selectedSeries.LineBorder.Color;
                    selectedSeries.LineBorder.Color = System.Drawing.Color.Red;
                    selectedSeries.LineBorder.Width = 3;
                    m_ChartContol1[iActive].Refresh();
                }
                Xceed.Chart.Core.AreaSeries selectedAreaSeri = m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] as Xceed.Chart.Core.AreaSeries;
                if (selectedAreaSeri != null)
                {
                    if (oldAreaSeries != null)
                    {
                        oldAreaSeries.AreaBorder.Color = System.Drawing.Color.Black;
                        oldAreaSeries.AreaBorder.Width = 1;
                    }
                    oldAreaSeries = selectedAreaSeri;
                    oldColor = selectedAreaSeri.AreaFillEffect.Color;
                    selectedAreaSeri.AreaBorder.Color = System.Drawing.Color.Red;
                    selectedAreaSeri.AreaBorder.Width = 3;
                    selectedAreaSeri.Appearance.DefaultFillEffect.Color = selectedAreaSeri.AreaFillEffect.Color;
                    m_ChartContol1[iActive].Refresh();
                }

                Xceed.Chart.Core.BarSeries selectedBarSeries = m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] as Xceed.Chart.Core.BarSeries;
                if (selectedBarSeries != null)
                {
                    if (oldBarSeries != null)
                    {
                        oldBarSeries.BarFillEffect.SetSolidColor(oldBarFillColor);
                    }
                    oldBarSeries = selectedBarSeries;
                    oldBarFillColor = selectedBarSeries.BarFillEffect.Color;
                    selectedBarSeries.BarFillEffect.SetSolidColor(System.Drawing.Color.Red);
                    m_ChartContol1[iActive].Refresh();
                }
                Xceed.Chart.Core.PointSeries selectedPointSeries = m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] as Xceed.Chart.Core.PointSeries;
                if (selectedPointSeries != null)
                {
                    if (oldPointSeries != null)
                    {
                        oldPointSeries.PointFillEffect.SetSolidColor(oldColor);
                        oldPointSeries.Appearance.DefaultFillEffect.SetSolidColor(oldColor);
                    }
                    oldPointSeries = selectedPointSeries;
                    oldColor = selectedPointSeries.PointFillEffect.Color;
                    selectedPointSeries.PointFillEffect.SetSolidColor(System.Drawing.Color.Red);
                    m_ChartContol1[iActive].Refresh();
                }
            }
        }

        /// <summary>
        /// Hides every series of Charts[0] except the one clicked on the plot or found at the
        /// clicked legend entry's index. No method in this file sets Visible back to true, so
        /// series hidden earlier stay hidden after a later click.
        /// </summary>
        private void chartControlFlex_HideLines(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_tabControl.Refresh();
            int iActive = m_tabControl.SelectedTabIndex;
            Xceed.Chart.Core.HitTestResult hitTestResult = m_ChartContol1[iActive].HitTest(e.X, e.Y);
            // chart is Charts[0] of the active control, and only that first chart's series are
            // hidden.
            Xceed.Chart.Core.Chart chart = m_ChartContol1[iActive].Charts[0];
            if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Series)
            {
                Xceed.Chart.Core.LineSeries selectedSeries = hitTestResult.Series as Xceed.Chart.Core.LineSeries;
                Xceed.Chart.Core.PointSeries selectedPointSeries = hitTestResult.Series as Xceed.Chart.Core.PointSeries;
                Xceed.Chart.Core.BarSeries selectedBarSeri = hitTestResult.Series as Xceed.Chart.Core.BarSeries;
                Xceed.Chart.Core.AreaSeries selectedAreaSeri = hitTestResult.Series as Xceed.Chart.Core.AreaSeries;
                // A series stays visible only when all four of its casts equal those of the
                // clicked series, and the clicked series always passes. With a clicked line L1 and
                // another line L2, L2's LineSeries cast is a different object, so L2 is hidden. If
                // the clicked series is none of the four types, all its casts are null, so other
                // series of none of these types stay visible too.
                foreach (Xceed.Chart.Core.Series series in chart.Series)
                {
                    Xceed.Chart.Core.LineSeries otherSeries = series as Xceed.Chart.Core.LineSeries;
                    Xceed.Chart.Core.PointSeries otherPointSeries = series as Xceed.Chart.Core.PointSeries;
                    Xceed.Chart.Core.BarSeries otherBarSeries = series as Xceed.Chart.Core.BarSeries;
                    Xceed.Chart.Core.AreaSeries otherAreaSeries = series as Xceed.Chart.Core.AreaSeries;
                    if ((otherSeries != selectedSeries) || (otherPointSeries != selectedPointSeries) || (otherBarSeries != selectedBarSeri) || (otherAreaSeries != selectedAreaSeri))
                    {
                        series.Visible = false;
                    }
                }
                // One Refresh after the loop redraws the chart with only the series that stayed
                // visible.
                m_ChartContol1[iActive].Refresh();
            }
            else if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Legend)
            {
                // The legend item index is used directly as the series index. The series kept
                // visible is the one at that position in Charts[0], compared through the same four
                // casts as on the plot path.
                Xceed.Chart.Core.LineSeries selectedSeries = m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] as Xceed.Chart.Core.LineSeries;
                Xceed.Chart.Core.PointSeries selectedPointSeries = m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] as Xceed.Chart.Core.PointSeries;
                Xceed.Chart.Core.BarSeries selectedBarSeri = m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] as Xceed.Chart.Core.BarSeries;
                Xceed.Chart.Core.AreaSeries selectedAreaSeri = m_ChartContol1[iActive].Charts[0].Series[hitTestResult.LegendDataItemIndex] as Xceed.Chart.Core.AreaSeries;

                foreach (Xceed.Chart.Core.Series series in chart.Series)
                {
                    Xceed.Chart.Core.LineSeries otherSeries = series as Xceed.Chart.Core.LineSeries;
                    Xceed.Chart.Core.PointSeries otherPointSeries = series as Xceed.Chart.Core.PointSeries;
                    Xceed.Chart.Core.BarSeries otherBarSeries = series as Xceed.Chart.Core.BarSeries;
                    Xceed.Chart.Core.AreaSeries otherAreaSeries = series as Xceed.Chart.Core.AreaSeries;
                    if ((otherSeries != selectedSeries) || (otherPointSeries != selectedPointSeries) || (otherBarSeries != selectedBarSeri) || (otherAreaSeries != selectedAreaSeri))
                    {
                        series.Visible = false;
                    }
                }
                m_ChartContol1[iActive].Refresh();
            }
        }

        /// <summary>
        /// Hides the single series clicked on the plot, or the series named by the clicked legend
        /// entry, and leaves every other series as it is.
        /// </summary>
        private void chartControlFlex_HideSelectedLines(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_tabControl.Refresh();
            int iActive = m_tabControl.SelectedTabIndex;
            Xceed.Chart.Core.HitTestResult hitTestResult = m_ChartContol1[iActive].HitTest(e.X, e.Y);
            Xceed.Chart.Core.Chart chart = m_ChartContol1[iActive].Charts[0];
            if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Series)
            {
                // Line, point and area series hit on the plot are hidden directly through the hit
                // result, with no index lookup.
                Xceed.Chart.Core.LineSeries selectedSeries = hitTestResult.Series as Xceed.Chart.Core.LineSeries;
                if (selectedSeries != null)
                    selectedSeries.Visible = false;

                Xceed.Chart.Core.PointSeries selectedPointSeries = hitTestResult.Series as Xceed.Chart.Core.PointSeries;
                if (selectedPointSeries != null)
                    selectedPointSeries.Visible = false;

                Xceed.Chart.Core.AreaSeries selectedAreaSeri = hitTestResult.Series as Xceed.Chart.Core.AreaSeries;
                if (selectedAreaSeri != null)
                    selectedAreaSeri.Visible = false;

                m_ChartContol1[iActive].Refresh();
            }
            else if (hitTestResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.Legend)
            {
                // The legend path matches the legend entry's text against series names instead of
                // using the legend item index. The loop stops at the first series whose name
                // equals the text.
                string strSeries = hitTestResult.LegendDataItem.Text;
                // The active chart's first legend is stored in the form field legend; this method
                // does not read it again.
                legend = m_ChartContol1[iActive].Legends[0];

                // _SeriesIndex starts at 0, so when no series name matches, the first series of
                // Charts[0] is the one checked. With series named A, B and C and a legend entry
                // reading D, series A is hidden if it is a line, area or point series.
                int _SeriesIndex = 0;
                for (int i = 0; i < m_ChartContol1[iActive].Charts[0].Series.Count; ++i)
                {
                    if (strSeries == m_ChartContol1[iActive].Charts[0].Series[i].Name.ToString())
                    {
                        _SeriesIndex = i;
                        break;
                    }
                }

                // Each branch sets Visible through the indexer and again through the cast. Both
                // reach the same series object, since as returns the same reference.
                Xceed.Chart.Core.LineSeries selectedSeries = m_ChartContol1[iActive].Charts[0].Series[_SeriesIndex] as Xceed.Chart.Core.LineSeries;
                if (selectedSeries != null)
                {
                    m_ChartContol1[iActive].Charts[0].Series[_SeriesIndex].Visible = false;
                    selectedSeries.Visible = false;
                }

                Xceed.Chart.Core.AreaSeries selectedAreaSeri = m_ChartContol1[iActive].Charts[0].Series[_SeriesIndex] as Xceed.Chart.Core.AreaSeries;
                if (selectedAreaSeri != null)
                {
                    m_ChartContol1[iActive].Charts[0].Series[_SeriesIndex].Visible = false;
                    selectedAreaSeri.Visible = false;
                }

                Xceed.Chart.Core.PointSeries selectedPointSeries1 = m_ChartContol1[iActive].Charts[0].Series[_SeriesIndex] as Xceed.Chart.Core.PointSeries;
                if (selectedPointSeries1 != null)
                {
                    m_ChartContol1[iActive].Charts[0].Series[_SeriesIndex].Visible = false;
                    selectedPointSeries1.Visible = false;

                }
                // The chart is redrawn even when the found series is none of the three types and
                // nothing was hidden.
                m_ChartContol1[iActive].Refresh();
            }
        }
    }
}
