/*
 * Switches the series of the chart on the selected tab between line and area drawing, or recolours
 * a single-bar chart in place when no switch applies. AddRemoveFillEffect reads the tab index,
 * finds the matching control in FlexReport.m_ChartContol1 and rebuilds its first chart into
 * m_Chart, a detached chart taken from a fresh ChartControl. DataObject.BFillEffectCheckedTools
 * picks the direction: true turns line series into area series, false turns area series into line
 * series. Each converted series gets the source's values, colours, markers, name and a stacking
 * mode set by the chart type. When a conversion happened and the source's first series is a line
 * or area, axis and wall settings are copied across and m_Chart replaces the source chart. When
 * the source's first series is a bar, that bar is recoloured in place instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;


namespace RaldaRa {
    /// <summary>
    /// Holds no state between calls except the two static bar colours and m_Chart; each call to
    /// AddRemoveFillEffect rebuilds everything else from the chart on the selected tab.
    /// </summary>
    internal class clsAddFillEffectToLines {
        /// <summary>
        /// Static, so one value is shared by every instance; it is written from a bar series' fill
        /// just before that bar is recoloured, and only when the current fill's name is none of the
        /// three names listed in the bar branch.
        /// </summary>
        static Color clrBarFillEff;
        /// <summary>
        /// Written together with clrBarFillEff under the same name check, from the bar series'
        /// border colour.
        /// </summary>
        static Color clrBarBorder;
        /// <summary>
        /// Reset to false at the start of each run and set when at least one line series has been
        /// turned into an area series; together with blnAreaInside it decides whether the rebuilt
        /// chart replaces the source chart.
        /// </summary>
        bool blnLineInside = false; //line or area inside
        /// <summary>
        /// Reset to false at the start of each run and set when at least one area series has been
        /// turned into a line series; either flag being true allows the swap of the rebuilt chart
        /// into the control.
        /// </summary>
        bool blnAreaInside = false; //line or area inside
        /// <summary>
        /// Its SelectedTabIndex chooses the entry of FlexReport.m_ChartContol1 and
        /// DataObject.ICurrentChartType that is processed, so the tab order must match the order of
        /// those two arrays.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControlFEffect = new DevComponents.DotNetBar.TabControl();
        /// <summary>
        /// Replaced at the start of each conversion by the first chart of a new ChartControl. After
        /// a swap it is the same chart the target control now holds, so it is not a private copy.
        /// </summary>
        Xceed.Chart.Core.Chart m_Chart = new Xceed.Chart.Core.Chart();
        /// <summary>
        /// Does nothing when no tab index is available, when the chart type is eCombination, or
        /// when the control is missing or has no charts. Otherwise it converts line to area or area
        /// to line depending on BFillEffectCheckedTools, and swaps the rebuilt chart in when a
        /// conversion took place. It recolours a single bar series when the first series is a bar,
        /// and always ends by refreshing the target control. The DataObject flags BColorOn and
        /// BColorOnTools only matter in the bar branch.
        /// </summary>
        public void AddRemoveFillEffect(DataObject DataObject)
        {
            // Refreshed before its SelectedTabIndex is read, so the index used below comes after
            // this refresh.
            tabControlFEffect.Refresh();

            LegendDataItem legendDataItem;

            // Used as the index into both FlexReport.m_ChartContol1 and
            // DataObject.ICurrentChartType, so both arrays must have an entry at this position.
            int index_chart = tabControlFEffect.SelectedTabIndex;
            
            // A negative index skips all work, including the final refresh.
            if (index_chart >= 0)
            {
                // The stored chart type is converted with Convert.ToInt32 and compared with the
                // ChartType enum values. Combination charts are left untouched, and eAvgCurve and
                // eAccumulated later select the stacking mode of each converted series.
                if (Convert.ToInt32(DataObject.ICurrentChartType[index_chart]) != (int)ChartType.eCombination)
                {
                    // A missing control at this tab position means there is nothing to convert or
                    // refresh.
                    if (FlexReport.m_ChartContol1[index_chart] != null)
                    {
                        // Only Charts[0] of the control is read and later replaced, so a control
                        // with no charts is skipped.
                        if (FlexReport.m_ChartContol1[index_chart].Charts.Count > 0)
                        {
                            // Both flags are cleared here so a conversion from an earlier call
                            // cannot trigger a swap on this call.
                            blnLineInside = false;
                            blnAreaInside = false;
                            // Both arrays are indexed by the source series position i, not by the
                            // count of converted series, so slots for series of other kinds stay
                            // null; the source chart must have fewer than 400 series or the index
                            // goes out of range.
                            Xceed.Chart.Core.LineSeries[] lineSeries = new Xceed.Chart.Core.LineSeries[400];
                            Xceed.Chart.Core.AreaSeries[] areaSeries = new Xceed.Chart.Core.AreaSeries[400];
                            Xceed.Chart.Core.LineSeries lineSeriesModelline;
                            Xceed.Chart.Core.AreaSeries areaSeriesModelline;
                            Xceed.Chart.ChartControl cc;
                            Xceed.Chart.Core.PointSeries pointSeries;
                            int intSeries;
                            // A new ChartControl supplies a detached chart to build into; nothing
                            // on screen changes until that chart is added to the target control
                            // near the end.
                            cc = new Xceed.Chart.ChartControl();
                            // From here on every new series and axis setting goes to this detached
                            // chart, while the source chart's series and axes are still read
                            // unchanged.
                            m_Chart = cc.Charts[0];
                            // True means each line series becomes an area series; false runs the
                            // opposite conversion from area series to line series.
                            if (DataObject.BFillEffectCheckedTools == true) //Line to area
                            {
                                // Walks every series of the source chart by position, so i is also
                                // the slot used in areaSeries and the value tested for the
                                // first-series case.
                                for (int i = 0; i < FlexReport.m_ChartContol1[index_chart].Charts[0].Series.Count; i++)
                                {
                                    // The two casts are independent: a series that yields a
                                    // non-null result for both casts is handled by both blocks
                                    // below.
                                    lineSeriesModelline = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[i] as Xceed.Chart.Core.LineSeries;
                                    pointSeries = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[i] as Xceed.Chart.Core.PointSeries;
                                    // A series that casts to PointSeries is added to the new chart
                                    // as the same object, with no copy of its data.
                                    if(pointSeries != null)
                                    {
                                        m_Chart.Series.Add(pointSeries);
                                    }
                                    // Only line series are converted; series of other kinds
                                    // produce no area series here and leave their array slot null.
                                    if (lineSeriesModelline != null)
                                    {
                                        blnLineInside = true;
                                        // The new area series is created inside m_Chart, so its
                                        // order among that chart's series follows the order in
                                        // which source series are converted.
                                        areaSeries[i] = m_Chart.Series.Add(SeriesType.Area) as Xceed.Chart.Core.AreaSeries;
                                        // UseXValues makes the area plot at the X values copied
                                        // below instead of at point indices.
                                        areaSeries[i].UseXValues = true;
                                        areaSeries[i].DataLabels.Mode = DataLabelsMode.None;
                                        areaSeries[i].DepthPercent = 50;
                                        areaSeries[i].AreaBorder.Color = Color.Black;
                                        // The area border width comes from the line width, but its
                                        // colour is fixed to black, while the line colour becomes
                                        // the area fill.
                                        areaSeries[i].AreaBorder.Width = lineSeriesModelline.LineBorder.Width;
                                        // Both the area fill and the default appearance fill take
                                        // the line's border colour, so the area and its legend
                                        // mark show the colour the line was drawn in.
                                        areaSeries[i].AreaFillEffect.SetSolidColor(lineSeriesModelline.LineBorder.Color);
                                        areaSeries[i].Appearance.DefaultFillEffect.SetSolidColor(lineSeriesModelline.LineBorder.Color);
                                        // A hidden line stays hidden after it becomes an area.
                                        areaSeries[i].Visible = lineSeriesModelline.Visible;
                                        areaSeries[i].AreaBorder.Pattern=LinePattern.Solid;
                                        areaSeries[i].AreaBorder.Factor = 1;

                                        // The first source series always uses Normal mode and sets
                                        // no Y-axis format; stacking applies only from i equal to
                                        // 1 onward.
                                        if (i == 0)
                                        {
                                            areaSeries[i].MultiAreaMode = MultiAreaMode.Normal;
                                        }
                                        else
                                        {
                                            // For eAvgCurve, areas are stacked except the series
                                            // named Total Issued Licenses, which keeps Normal mode
                                            // so it is not piled onto the others. For example,
                                            // with series named A at i=1 and Total Issued Licenses
                                            // at i=2, A becomes Stacked and the total stays
                                            // Normal.
                                            if (Convert.ToInt32(DataObject.ICurrentChartType[index_chart]) == (int)ChartType.eAvgCurve)
                                            {
                                                // The match is exact and case-sensitive against the
                                                // line series' Name.
                                                if (lineSeriesModelline.Name == "Total Issued Licenses")
                                                {
                                                    areaSeries[i].MultiAreaMode = MultiAreaMode.Normal;
                                                }
                                                else
                                                {
                                                    // Each stacked area sets the Y-axis format to
                                                    // Number; the later axis copy does not touch the Y
                                                    // format, so this setting survives into the swapped
                                                    // chart.
                                                    areaSeries[i].MultiAreaMode = MultiAreaMode.Stacked;
                                                    // Set again for every stacked series; the result is
                                                    // the same each time.
                                                    m_Chart.Axis(StandardAxis.YPrimary).ValueFormatting.Format = ValueFormat.Number;
                                                }
                                            }
                                            else if (Convert.ToInt32(DataObject.ICurrentChartType[index_chart]) == (int)ChartType.eAccumulated)
                                            {
                                                // For eAccumulated, each area from i=1 is
                                                // StackedFull, which draws shares of a total, so the
                                                // Y axis is switched to Percent. For example, three
                                                // line series give Normal at i=0 and StackedFull at
                                                // i=1 and i=2.
                                                areaSeries[i].MultiAreaMode = MultiAreaMode.StackedFull;
                                                m_Chart.Axis(StandardAxis.YPrimary).ValueFormatting.Format = ValueFormat.Percent;
                                            }
                                        }
                                        // Markers are copied only when visible on the line;
                                        // otherwise they are turned off on the area rather than
                                        // left at their default.
                                        if (lineSeriesModelline.Markers.Visible == true)
                                        {
                                            areaSeries[i].Markers.Visible = true;
                                            areaSeries[i].Markers.Width = lineSeriesModelline.Markers.Width;
                                            areaSeries[i].Markers.Height = lineSeriesModelline.Markers.Height;
                                            // The marker fill takes LineFillEffect.Color while the
                                            // marker border takes LineBorder.Color, so both marker
                                            // colours of the line are kept.
                                            areaSeries[i].Markers.FillEffect.SetSolidColor(lineSeriesModelline.LineFillEffect.Color);
                                            areaSeries[i].Markers.Border.Color = lineSeriesModelline.LineBorder.Color;
                                            areaSeries[i].Markers.Style = lineSeriesModelline.Markers.Style;
                                        }
                                        else
                                        {
                                            areaSeries[i].Markers.Visible = false;
                                        }
                                        // Values are copied one by one, so the area gets the same
                                        // count and order of Y values as the line; an empty line
                                        // yields an empty area.
                                        for (int z = 0; z < lineSeriesModelline.Values.Count; z++)
                                        {
                                            areaSeries[i].Values.Add(lineSeriesModelline.Values[z]);
                                        }
                                        // X values are copied separately from Y values, so the two
                                        // counts follow the source line even if they differ.
                                        for (int a = 0; a < lineSeriesModelline.XValues.Count; a++)
                                        {
                                            areaSeries[i].XValues.Add(lineSeriesModelline.XValues[a]);

                                        }
                                        // Keeping the name preserves the legend text and lets the
                                        // area-to-line path match Total Issued Licenses again on a
                                        // later call.
                                        areaSeries[i].Name = lineSeriesModelline.Name;
                                        // Any exception in this block, including one raised while
                                        // reading the control's first label, is logged and the
                                        // loop moves to the next series with the current area
                                        // kept.
                                        try
                                        {
                                            // Only the control's first label is checked, and a
                                            // substring match is enough to switch the X axis to
                                            // dates.
                                            if (FlexReport.m_ChartContol1[index_chart].Labels[0].Text.Contains("Unique Users"))
                                            {
                                                // The X-axis format and major tick mode set here are
                                                // overwritten by the axis copy that runs after the
                                                // loop, but the custom tick list filled below stays.
                                                m_Chart.Axis(StandardAxis.XPrimary).ValueFormatting.Format = ValueFormat.DateTimeFormat;
                                                m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.MajorTickMode = MajorTickModeDateTime.Custom;
                                                (m_Chart.Axis(StandardAxis.XPrimary).MajorTicks).Clear();
                                                // The tick list is cleared and refilled for every
                                                // converted series, so the X values of the last
                                                // converted line decide the final ticks.
                                                for (int e = 0; e < lineSeriesModelline.XValues.Count; e++)
                                                {
                                                    (m_Chart.Axis(StandardAxis.XPrimary).MajorTicks).Add(lineSeriesModelline.XValues[e]);
                                                    // Set inside the loop, so it only runs when the line
                                                    // has at least one X value. Like the format above,
                                                    // it is replaced later when the X text type is
                                                    // copied from the source axis.
                                                    m_Chart.Axis(StandardAxis.XPrimary).Text.TextType = Xceed.Chart.GraphicsCore.TextType.Rotated90;

                                                }

                                            }
                                        }
                                        catch (Exception error)
                                        {
                                            // Only the exception message is logged; the conversion
                                            // of the remaining series goes on.
                                            clsErrorLog.ErrorLog(error.Message);
                                        }

                                    }
                                }
                            }
                            else //Area to line
                            {
                                // Mirror of the line-to-area loop: every source series is checked
                                // by position and i is reused as the slot in lineSeries.
                                for (int i = 0; i < FlexReport.m_ChartContol1[index_chart].Charts[0].Series.Count; i++)
                                {
                                    // Only area series are converted here; line series and others
                                    // produce nothing except through the PointSeries add below.
                                    areaSeriesModelline = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[i] as Xceed.Chart.Core.AreaSeries;

                                    pointSeries = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[i] as Xceed.Chart.Core.PointSeries;
                                    // As in the other direction, a series that casts to
                                    // PointSeries is added to the new chart as the same object.
                                    if (pointSeries != null)
                                    {
                                        m_Chart.Series.Add(pointSeries);
                                    }
                                    if (areaSeriesModelline != null)
                                    {
                                        // Marks that a conversion happened, which allows the
                                        // rebuilt chart to replace the source chart later.
                                        blnAreaInside = true;
                                        // Created inside m_Chart in conversion order, like the
                                        // area series in the other branch.
                                        lineSeries[i] = m_Chart.Series.Add(SeriesType.Line) as Xceed.Chart.Core.LineSeries;
                                        // Freestanding style, set together with the SeriesItem
                                        // legend mode on the next line, gives each line its own
                                        // legend entry.
                                        lineSeries[i].LineStyle = LineSeriesStyle.Freestanding;
                                        lineSeries[i].Legend.Mode = SeriesLegendMode.SeriesItem;
                                        lineSeries[i].DataLabels.Mode = DataLabelsMode.None;
                                        lineSeries[i].DepthPercent = 50;
                                        // Line width comes from the area border width, which the
                                        // line-to-area path had taken from the line width, so a
                                        // round trip keeps the width.
                                        lineSeries[i].LineBorder.Width = areaSeriesModelline.AreaBorder.Width;
                                        // The line colour comes from the area fill rather than the
                                        // area border, since the other direction paints the border
                                        // black and stores the line colour in the fill.
                                        lineSeries[i].LineBorder.Color = areaSeriesModelline.AreaFillEffect.Color;
                                        lineSeries[i].LineFillEffect.SetSolidColor(areaSeriesModelline.AreaFillEffect.Color);
                                        lineSeries[i].Appearance.DefaultFillEffect.SetSolidColor(areaSeriesModelline.AreaFillEffect.Color);

                                        // Only series at position 16 and above get a pattern and
                                        // factor set here; positions 0 to 15 keep the pattern the
                                        // new line was created with.
                                        if (i > 15)
                                        {
                                            // A Stacked source area gives a solid line and any
                                            // other mode gives a dashed line. For example, an area
                                            // at i=20 in Stacked mode becomes solid, and one in
                                            // Normal mode becomes dashed; both get factor 4.
                                            if (areaSeriesModelline.MultiAreaMode == MultiAreaMode.Stacked)
                                            {
                                                lineSeries[i].LineBorder.Pattern = LinePattern.Solid;

                                            }
                                            else
                                            {
                                                lineSeries[i].LineBorder.Pattern = LinePattern.Dash;

                                            }
                                            // Applied to both the solid and the dashed case, as
                                            // long as i is above 15.
                                            lineSeries[i].LineBorder.Factor = 4;
                                        }
                                        // The first source series stays Normal; only later series
                                        // take a multi-line mode from the chart type.
                                        if (i == 0)
                                        {
                                            lineSeries[i].MultiLineMode = MultiLineMode.Normal;
                                        }
                                        else
                                        {
                                            // For eAvgCurve, Total Issued Licenses stays Normal
                                            // while every other line gets DeepFreeStanding,
                                            // matching the stacked/normal split used when building
                                            // areas.
                                            if (Convert.ToInt32(DataObject.ICurrentChartType[index_chart]) == (int)ChartType.eAvgCurve)
                                            {
                                                if (areaSeriesModelline.Name == "Total Issued Licenses")
                                                {
                                                    lineSeries[i].MultiLineMode = MultiLineMode.Normal;
                                                }
                                                else
                                                {
                                                    // If the chart rejects this mode, the exception is
                                                    // logged and the line keeps its previous mode; the Y
                                                    // format below is still set.
                                                    try
                                                    {
                                                        lineSeries[i].MultiLineMode = MultiLineMode.DeepFreeStanding;
                                                    }
                                                    catch (Exception error)
                                                    {
                                                        clsErrorLog.ErrorLog(error.Message);
                                                    }
                                                    // Number format for the Y axis, the same as the
                                                    // stacked-area case; the later axis copy leaves the
                                                    // Y format alone.
                                                    m_Chart.Axis(StandardAxis.YPrimary).ValueFormatting.Format = ValueFormat.Number;

                                                }
                                            }
                                            else if (Convert.ToInt32(DataObject.ICurrentChartType[index_chart]) == (int)ChartType.eAccumulated)
                                            {
                                                // For eAccumulated, lines from i=1 use
                                                // DeepStackedFullFreeStanding; a failure is logged
                                                // and the Percent format below is still applied.
                                                try
                                                {
                                                    lineSeries[i].MultiLineMode = MultiLineMode.DeepStackedFullFreeStanding;
                                                }
                                                catch (Exception error)
                                                {
                                                    clsErrorLog.ErrorLog(error.Message);
                                                }
                                                // Percent matches a stacked-full display, where each
                                                // point is a share of the total at that X position.
                                                m_Chart.Axis(StandardAxis.YPrimary).ValueFormatting.Format = ValueFormat.Percent;

                                            }
                                        }
                                        // Markers are copied only when visible on the area;
                                        // otherwise they are switched off on the new line.
                                        if (areaSeriesModelline.Markers.Visible == true)
                                        {
                                            lineSeries[i].Markers.Visible = true;
                                            lineSeries[i].Markers.Width = areaSeriesModelline.Markers.Width;
                                            lineSeries[i].Markers.Height = areaSeriesModelline.Markers.Height;
                                            // Both marker fill and marker border take the area
                                            // fill colour, so the markers match the line colour
                                            // set above.
                                            lineSeries[i].Markers.FillEffect.SetSolidColor(areaSeriesModelline.AreaFillEffect.Color);
                                            lineSeries[i].Markers.Border.Color = areaSeriesModelline.AreaFillEffect.Color;
                                            lineSeries[i].Markers.Style = areaSeriesModelline.Markers.Style;
                                        }
                                        else
                                        {
                                            lineSeries[i].Markers.Visible = false;
                                        }
                                        // Y values are copied one by one, so the line has the same
                                        // count and order as the area.
                                        for (int z = 0; z < areaSeriesModelline.Values.Count; z++)
                                        {
                                            lineSeries[i].Values.Add(areaSeriesModelline.Values[z]);
                                        }
                                        for (int a = 0; a < areaSeriesModelline.XValues.Count; a++)
                                        {
                                            lineSeries[i].XValues.Add(areaSeriesModelline.XValues[a]);
                                        }
                                        // Visibility is set after the data copy, unlike the
                                        // line-to-area path, which sets it before; the source's
                                        // visibility carries over either way.
                                        lineSeries[i].Visible = areaSeriesModelline.Visible;
                                        // Plots at the copied X values instead of point indices.
                                        lineSeries[i].UseXValues = true;
                                        lineSeries[i].Name = areaSeriesModelline.Name;
                                        // Same date-axis handling as the line-to-area loop. Any
                                        // exception is logged and the converted line is kept.
                                        try
                                        {
                                            if (FlexReport.m_ChartContol1[index_chart].Labels[0].Text.Contains("Unique Users"))
                                            {
                                                m_Chart.Axis(StandardAxis.XPrimary).ValueFormatting.Format = ValueFormat.DateTimeFormat;
                                                m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.MajorTickMode = MajorTickModeDateTime.Custom;
                                                (m_Chart.Axis(StandardAxis.XPrimary).MajorTicks).Clear();
                                                // Ticks are cleared and rebuilt for each converted
                                                // series, so only the last converted area's X values
                                                // remain as ticks.
                                                for (int e = 0; e < areaSeriesModelline.XValues.Count; e++)
                                                {
                                                    (m_Chart.Axis(StandardAxis.XPrimary).MajorTicks).Add(areaSeriesModelline.XValues[e]);
                                                    m_Chart.Axis(StandardAxis.XPrimary).Text.TextType = Xceed.Chart.GraphicsCore.TextType.Rotated90;
                                                }
                                            }
                                        }
                                        catch (Exception error)
                                        {
                                            clsErrorLog.ErrorLog(error.Message);
                                        }

                                    }
                                }
                            }
                            // Counts series on the source chart, which the conversion above left
                            // unchanged. This count, not the number converted, selects the swap
                            // branch or the bar branch.
                            intSeries = FlexReport.m_ChartContol1[index_chart].Charts[0].Series.Count;
                            // With more than one series the rebuilt chart is swapped in. With
                            // exactly one, the else branch handles both a single line or area and
                            // a single bar. With none, nothing but the refresh happens.
                            if (intSeries > 1)//line to line or area to area   
                            {
                                // Only the first source series is tested to decide whether the
                                // chart counts as a line or area chart.
                                lineSeriesModelline = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[0] as Xceed.Chart.Core.LineSeries;

                                areaSeriesModelline = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[0] as Xceed.Chart.Core.AreaSeries;

                                // When the first series is neither a line nor an area, for example
                                // a bar followed by lines, no swap happens and the source chart
                                // stays on screen.
                                if (lineSeriesModelline != null || areaSeriesModelline != null)
                                {
                                    // Even a line or area chart is left alone if nothing was
                                    // converted, as with a line chart while
                                    // BFillEffectCheckedTools is false and no area series exist.
                                    if (blnLineInside == true || blnAreaInside == true)
                                    {
                                        // From here on the rebuilt chart takes the source chart's
                                        // margins, axis scales, tick settings, label text and wall
                                        // colours, so only the series drawing changes on screen.
                                        m_Chart.MarginMode = FlexReport.m_ChartContol1[index_chart].Charts[0].MarginMode;
                                        m_Chart.Margins = FlexReport.m_ChartContol1[index_chart].Charts[0].Margins;
                                        m_Chart.Axis(StandardAxis.ZPrimary).Visible
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.ZPrimary).Visible;
                                        m_Chart.Axis(StandardAxis.YPrimary).MajorGridLine.Color
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).MajorGridLine.Color;
                                        m_Chart.Axis(StandardAxis.XPrimary).MajorGridLine.Color
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).MajorGridLine.Color;
                                        m_Chart.Axis(StandardAxis.YPrimary).MajorGridLine.Pattern
                                           = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).MajorGridLine.Pattern;
                                        // The X major grid is forced to show on the front floor
                                        // wall rather than copied from the source.
                                        m_Chart.Axis(StandardAxis.XPrimary).SetMajorShowAtWall(ChartWallType.FloorFront, true);
                                        m_Chart.Axis(StandardAxis.XPrimary).MajorGridLine.Pattern
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).MajorGridLine.Pattern;
                                        m_Chart.Axis(StandardAxis.XPrimary).ScaleMode
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).ScaleMode;
                                        m_Chart.Axis(StandardAxis.XPrimary).Visible
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Visible;
                                        m_Chart.Axis(StandardAxis.XPrimary).OuterTickLength
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).OuterTickLength;
                                        m_Chart.Axis(StandardAxis.XPrimary).MinorTickLength
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).MinorTickLength;
                                        // Minor tick counts are copied for both the numeric Y
                                        // scale and the date-time X scale, so either kind of X
                                        // axis keeps its density.
                                        m_Chart.Axis(StandardAxis.YPrimary).NumericScale.MinorTickCount
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.MinorTickCount;
                                        m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.MinorTickCount
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.MinorTickCount;
                                        // AutoMin and AutoMax are copied together with Min and
                                        // Max, so a fixed date range stays fixed and an automatic
                                        // one stays automatic.
                                        m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.AutoMin
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.AutoMin;
                                        m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.AutoMax
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.AutoMax;
                                        m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.Min
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.Min;
                                        m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.Max
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.Max;
                                        // These copies run after the series loops, so they replace
                                        // the X format, major tick mode and text type that the
                                        // Unique Users block had set on m_Chart.
                                        m_Chart.Axis(StandardAxis.XPrimary).ValueFormatting.Format
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).ValueFormatting.Format;
                                        m_Chart.Axis(StandardAxis.XPrimary).ValueFormatting.CustomFormat
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).ValueFormatting.CustomFormat;
                                        // The source's tick mode and CustomStep together decide
                                        // the X tick spacing of the rebuilt chart.
                                        m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.MajorTickMode
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.MajorTickMode;
                                        m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.CustomStep
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.CustomStep;
                                        m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.RoundToTickMax
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.RoundToTickMax;
                                        m_Chart.Axis(StandardAxis.XPrimary).StaggerTexts
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).StaggerTexts;
                                        m_Chart.Axis(StandardAxis.XPrimary).Text.Orientation
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.Orientation;
                                        m_Chart.Axis(StandardAxis.XPrimary).Text.HorzAlign
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.HorzAlign;
                                        m_Chart.Axis(StandardAxis.XPrimary).Text.Font
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.Font;
                                        // Overwrites the Rotated90 text type the date block may
                                        // have set with whatever the source X axis used.
                                        m_Chart.Axis(StandardAxis.XPrimary).Text.TextType
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.TextType;
                                        m_Chart.Axis(StandardAxis.YPrimary).Text.Font
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.Font;
                                        m_Chart.Axis(StandardAxis.YPrimary).Text.TextType
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.TextType;
                                        m_Chart.Axis(StandardAxis.YPrimary).ScaleMode
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).ScaleMode;
                                        // The Y scale limits and tick settings are copied, but the
                                        // Y format is not, so the Number or Percent format chosen
                                        // per chart type stays.
                                        m_Chart.Axis(StandardAxis.YPrimary).NumericScale.AutoMin
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.AutoMin;
                                        m_Chart.Axis(StandardAxis.YPrimary).NumericScale.Min
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.Min;
                                        m_Chart.Axis(StandardAxis.YPrimary).NumericScale.Max
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.Max;
                                        m_Chart.Axis(StandardAxis.YPrimary).NumericScale.MajorTickMode
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.MajorTickMode;
                                        m_Chart.Axis(StandardAxis.YPrimary).NumericScale.MaxTickCount
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.MaxTickCount;
                                        m_Chart.Axis(StandardAxis.YPrimary).NumericScale.CustomStep
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.CustomStep;
                                        // SetGradient is called with white at both ends first; the
                                        // begin and end colours are then copied from the source
                                        // walls, so only the gradient style and variant come from
                                        // these three calls.
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorFront).FillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, Color.White, Color.White);
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorBack).FillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, Color.White, Color.White);
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.RightSide).FillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, Color.White, Color.White);
                                        // Wall colours are copied for the front floor, back floor
                                        // and right side only.
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorFront).FillEffect.BeginColor
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.FloorFront).FillEffect.BeginColor;
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorBack).FillEffect.BeginColor
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.FloorBack).FillEffect.BeginColor;
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.RightSide).FillEffect.BeginColor
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.RightSide).FillEffect.BeginColor;
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorFront).FillEffect.EndColor
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.FloorFront).FillEffect.EndColor;
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorBack).FillEffect.EndColor
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.FloorBack).FillEffect.EndColor;
                                        m_Chart.Wall(Xceed.Chart.Core.ChartWallType.RightSide).FillEffect.EndColor
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.RightSide).FillEffect.EndColor;
                                        // Axis label colours are copied last, together with label
                                        // alignment for both axes.
                                        m_Chart.Axis(StandardAxis.XPrimary).Text.FillEffect.Color
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.FillEffect.Color;
                                        m_Chart.Axis(StandardAxis.YPrimary).Text.FillEffect.Color
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.FillEffect.Color;
                                        m_Chart.Axis(StandardAxis.XPrimary).Text.HorzAlign
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.HorzAlign;
                                        m_Chart.Axis(StandardAxis.XPrimary).Text.VertAlign
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.VertAlign;
                                        m_Chart.Axis(StandardAxis.YPrimary).Text.HorzAlign
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.HorzAlign;
                                        m_Chart.Axis(StandardAxis.YPrimary).Text.VertAlign
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.VertAlign;
                                        // Clearing drops the original chart; afterward the control
                                        // holds only m_Chart as Charts[0], so the next call reads
                                        // the converted series as its source.
                                        FlexReport.m_ChartContol1[index_chart].Charts.Clear();
                                        // Adds the same chart object that the m_Chart field still
                                        // references.
                                        FlexReport.m_ChartContol1[index_chart].Charts.Add(m_Chart);
                                    }
                                }
                            }
                            else
                            {
                                // A single source series is handled here: a line or area is
                                // swapped like the multi-series case, while a bar is recoloured in
                                // place.
                                if (intSeries > 0)//bar to bar
                                {
                                    lineSeriesModelline = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[0] as Xceed.Chart.Core.LineSeries;

                                    areaSeriesModelline = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[0] as Xceed.Chart.Core.AreaSeries;

                                    // Despite its name, this holds the first series cast to
                                    // BarSeries; it is non-null only for bar series.
                                    Xceed.Chart.Core.BarSeries lineSeriesModelBar
                                            = FlexReport.m_ChartContol1[index_chart].Charts[0].Series[0] as Xceed.Chart.Core.BarSeries;
                                    // Takes the swap path only for a line or area that is not also
                                    // a bar; the copying below matches the multi-series branch
                                    // step for step.
                                    if ((lineSeriesModelline != null && lineSeriesModelBar == null)
                                        || (areaSeriesModelline != null && lineSeriesModelBar == null))
                                    {
                                        // The swap still needs an actual conversion; a single line
                                        // while converting area to line leaves the source chart as
                                        // it was.
                                        if (blnLineInside == true || blnAreaInside == true)
                                        {
                                            // Copies the same margins, axis, wall and label
                                            // settings as the multi-series branch, so edits to one
                                            // copy block need the same edit in the other.
                                            m_Chart.MarginMode = FlexReport.m_ChartContol1[index_chart].Charts[0].MarginMode;
                                            m_Chart.Margins = FlexReport.m_ChartContol1[index_chart].Charts[0].Margins;
                                            m_Chart.Axis(StandardAxis.ZPrimary).Visible
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.ZPrimary).Visible;
                                            m_Chart.Axis(StandardAxis.YPrimary).MajorGridLine.Color
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).MajorGridLine.Color;
                                            m_Chart.Axis(StandardAxis.XPrimary).MajorGridLine.Color
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).MajorGridLine.Color;
                                            m_Chart.Axis(StandardAxis.YPrimary).MajorGridLine.Pattern
                                               = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).MajorGridLine.Pattern;
                                            m_Chart.Axis(StandardAxis.XPrimary).SetMajorShowAtWall(ChartWallType.FloorFront, true);
                                            m_Chart.Axis(StandardAxis.XPrimary).MajorGridLine.Pattern
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).MajorGridLine.Pattern;
                                            m_Chart.Axis(StandardAxis.XPrimary).ScaleMode
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).ScaleMode;
                                            m_Chart.Axis(StandardAxis.XPrimary).Visible
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Visible;
                                            m_Chart.Axis(StandardAxis.XPrimary).OuterTickLength
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).OuterTickLength;
                                            m_Chart.Axis(StandardAxis.XPrimary).MinorTickLength
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).MinorTickLength;
                                            m_Chart.Axis(StandardAxis.YPrimary).NumericScale.MinorTickCount
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.MinorTickCount;
                                            m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.MinorTickCount
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.MinorTickCount;
                                            m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.AutoMin
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.AutoMin;
                                            m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.AutoMax
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.AutoMax;
                                            m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.Min
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.Min;
                                            m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.Max
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.Max;
                                            m_Chart.Axis(StandardAxis.XPrimary).ValueFormatting.Format
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).ValueFormatting.Format;
                                            m_Chart.Axis(StandardAxis.XPrimary).ValueFormatting.CustomFormat
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).ValueFormatting.CustomFormat;
                                            m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.MajorTickMode
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.MajorTickMode;
                                            m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.CustomStep
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.CustomStep;
                                            m_Chart.Axis(StandardAxis.XPrimary).DateTimeScale.RoundToTickMax
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).DateTimeScale.RoundToTickMax;
                                            m_Chart.Axis(StandardAxis.XPrimary).StaggerTexts
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).StaggerTexts;
                                            m_Chart.Axis(StandardAxis.XPrimary).Text.Orientation
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.Orientation;
                                            m_Chart.Axis(StandardAxis.XPrimary).Text.HorzAlign
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.HorzAlign;
                                            m_Chart.Axis(StandardAxis.XPrimary).Text.Font
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.Font;
                                            m_Chart.Axis(StandardAxis.XPrimary).Text.TextType
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.TextType;
                                            m_Chart.Axis(StandardAxis.YPrimary).Text.Font
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.Font;
                                            m_Chart.Axis(StandardAxis.YPrimary).Text.TextType
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.TextType;
                                            m_Chart.Axis(StandardAxis.YPrimary).ScaleMode
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).ScaleMode;
                                            m_Chart.Axis(StandardAxis.YPrimary).NumericScale.AutoMin
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.AutoMin;
                                            m_Chart.Axis(StandardAxis.YPrimary).NumericScale.Min
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.Min;
                                            m_Chart.Axis(StandardAxis.YPrimary).NumericScale.Max
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.Max;
                                            m_Chart.Axis(StandardAxis.YPrimary).NumericScale.MajorTickMode
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.MajorTickMode;
                                            m_Chart.Axis(StandardAxis.YPrimary).NumericScale.MaxTickCount
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.MaxTickCount;
                                            m_Chart.Axis(StandardAxis.YPrimary).NumericScale.CustomStep
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).NumericScale.CustomStep;
                                            // Same white gradient setup, followed by copying of
                                            // the source wall colours, as in the multi-series
                                            // branch.
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorFront).FillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, Color.White, Color.White);
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorBack).FillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, Color.White, Color.White);
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.RightSide).FillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Horizontal, Xceed.Chart.GraphicsCore.GradientVariant.Variant1, Color.White, Color.White);
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorFront).FillEffect.BeginColor
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.FloorFront).FillEffect.BeginColor;
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorBack).FillEffect.BeginColor
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.FloorBack).FillEffect.BeginColor;
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.RightSide).FillEffect.BeginColor
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.RightSide).FillEffect.BeginColor;
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorFront).FillEffect.EndColor
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.FloorFront).FillEffect.EndColor;
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.FloorBack).FillEffect.EndColor
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.FloorBack).FillEffect.EndColor;
                                            m_Chart.Wall(Xceed.Chart.Core.ChartWallType.RightSide).FillEffect.EndColor
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Wall(ChartWallType.RightSide).FillEffect.EndColor;
                                            m_Chart.Axis(StandardAxis.XPrimary).Text.FillEffect.Color
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.FillEffect.Color;
                                            m_Chart.Axis(StandardAxis.YPrimary).Text.FillEffect.Color
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.FillEffect.Color;
                                            m_Chart.Axis(StandardAxis.XPrimary).Text.HorzAlign
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.HorzAlign;
                                            m_Chart.Axis(StandardAxis.XPrimary).Text.VertAlign
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.XPrimary).Text.VertAlign;
                                            m_Chart.Axis(StandardAxis.YPrimary).Text.HorzAlign
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.HorzAlign;
                                            m_Chart.Axis(StandardAxis.YPrimary).Text.VertAlign
                                                = FlexReport.m_ChartContol1[index_chart].Charts[0].Axis(StandardAxis.YPrimary).Text.VertAlign;
                                            // Replaces the source chart with the rebuilt
                                            // one-series chart.
                                            FlexReport.m_ChartContol1[index_chart].Charts.Clear();
                                            FlexReport.m_ChartContol1[index_chart].Charts.Add(m_Chart);
                                        }
                                    }


                                    else if (lineSeriesModelBar != null)
                                    {

                                        // The current bar colours are stored in the static fields
                                        // only when the fill's Name is none of the three listed
                                        // names; otherwise the stored colours from an earlier call
                                        // stay.
                                        if (lineSeriesModelBar.BarFillEffect.Color.Name != "ff000000"
                                            && lineSeriesModelBar.BarFillEffect.Color.Name != "7f000000"
                                            && lineSeriesModelBar.BarFillEffect.Color.Name != "Black")
                                        {
                                            // Taken before the recolouring below, so the static
                                            // fields hold the colours the bar had on entry.
                                            clrBarFillEff = lineSeriesModelBar.BarFillEffect.Color;
                                            clrBarBorder = lineSeriesModelBar.BarBorder.Color;
                                        }

                                        // For bars the flag no longer picks a conversion
                                        // direction; it picks the palette. True gives a filled bar
                                        // (DarkOrange or black), false gives a white bar with a
                                        // DarkOrange or black border.
                                        if (DataObject.BFillEffectCheckedTools == true)//For TOOLS-Cacti colorBar
                                        {
                                            // Either colour flag selects DarkOrange; with both
                                            // false the bar is drawn black.
                                            if (DataObject.BColorOn == true || (DataObject.BColorOnTools == true))
                                            {
                                                // Sets both the default appearance fill and the bar
                                                // fill so the two stay the same colour.
                                                lineSeriesModelBar.Appearance.DefaultFillEffect.SetSolidColor(Color.DarkOrange);
                                                lineSeriesModelBar.BarFillEffect.SetSolidColor(Color.DarkOrange);
                                                lineSeriesModelBar.BarBorder.Color = Color.Black;    

                                                // The item count is read once before the loop.
                                                // Legends[0] must exist, and every item must be a
                                                // LegendDataItem or the cast throws, with no catch
                                                // here.
                                                for (int k = 0, l = FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items.Count; k < l; k++)
                                                {
                                                    legendDataItem = new LegendDataItem();
                                                    // The item is read, its mark colours set, and then
                                                    // written back to the same slot so the legend holds
                                                    // the updated item.
                                                    legendDataItem = (Xceed.Chart.Core.LegendDataItem)FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items[k];
                                                    legendDataItem.MarkFillEffect.Color = lineSeriesModelBar.BarFillEffect.Color;
                                                    legendDataItem.MarkLineProps.Color = lineSeriesModelBar.BarBorder.Color;
                                                    // Every legend item gets the same mark colours,
                                                    // since a single bar series is assumed to own the
                                                    // whole legend.
                                                    FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items[k] = (object)legendDataItem;

                                                }

                                            }
                                            else  //Black
                                            {
                                                // Black fill and black border; the legend marks
                                                // below are set to the same black.
                                                lineSeriesModelBar.Appearance.DefaultFillEffect.SetSolidColor(Color.Black);
                                                lineSeriesModelBar.BarFillEffect.SetSolidColor(Color.Black);
                                                lineSeriesModelBar.BarBorder.Color = Color.Black;

                                                // Same legend update as above, with the colours
                                                // fixed to black.
                                                for (int k = 0, l = FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items.Count; k < l; k++)
                                                {
                                                    legendDataItem = new LegendDataItem();
                                                    legendDataItem = (Xceed.Chart.Core.LegendDataItem)FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items[k];
                                                    legendDataItem.MarkFillEffect.Color = Color.Black;
                                                    legendDataItem.MarkLineProps.Color = Color.Black;
                                                    FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items[k] = (object)legendDataItem;

                                                }
                                            }



                                        }
                                        else//For ColorBar
                                        {
                                            // Either colour flag gives a white bar with a
                                            // DarkOrange border; with both false the border is
                                            // black.
                                            if (DataObject.BColorOn == true || (DataObject.BColorOnTools == true))
                                            {
                                                lineSeriesModelBar.Appearance.DefaultFillEffect.SetSolidColor(Color.White);
                                                lineSeriesModelBar.BarFillEffect.SetSolidColor(Color.White);
                                                // Only the border carries colour in this case, and
                                                // the legend mark line below gets the same
                                                // DarkOrange.
                                                lineSeriesModelBar.BarBorder.Color = Color.DarkOrange;

                                                for (int k = 0, l = FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items.Count; k < l; k++)
                                                {
                                                    legendDataItem = new LegendDataItem();
                                                    legendDataItem = (Xceed.Chart.Core.LegendDataItem)FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items[k];
                                                    legendDataItem.MarkFillEffect.Color = Color.White;
                                                    legendDataItem.MarkLineProps.Color = Color.DarkOrange;
                                                    FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items[k] = (object)legendDataItem;

                                                }
                                            }
                                            else  //White
                                            {
                                                // White fill with a black border when neither colour
                                                // flag is set.
                                                lineSeriesModelBar.Appearance.DefaultFillEffect.SetSolidColor(Color.White);
                                                lineSeriesModelBar.BarFillEffect.SetSolidColor(Color.White);
                                                lineSeriesModelBar.BarBorder.Color = Color.Black;

                                                // Legend marks are set to white fill and black line
                                                // to match the bar.
                                                for (int k = 0, l = FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items.Count; k < l; k++)
                                                {
                                                    legendDataItem = new LegendDataItem();
                                                    legendDataItem = (Xceed.Chart.Core.LegendDataItem)FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items[k];
                                                    legendDataItem.MarkFillEffect.Color = Color.White;
                                                    legendDataItem.MarkLineProps.Color = Color.Black;
                                                    FlexReport.m_ChartContol1[index_chart].Legends[0].Data.Items[k] = (object)legendDataItem;

                                                }
                                            }
                                        }

                                        // Applied after every palette choice, so each recoloured
                                        // bar ends at 50 percent transparency for both its default
                                        // and bar fill.
                                        lineSeriesModelBar.Appearance.DefaultFillEffect.SetTransparencyPercent(50);
                                        lineSeriesModelBar.BarFillEffect.SetTransparencyPercent(50);
                                    }

                                }
                            }
                            // Runs whenever the control had at least one chart, whether the chart
                            // was swapped, recoloured or left unchanged.
                            FlexReport.m_ChartContol1[index_chart].Refresh();
                        }
                    }
                }
            }
        }
    }
}
