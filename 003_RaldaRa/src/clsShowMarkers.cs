/*
 * Turns data markers on or off for the series of one chart control, chosen from the shared
 * FlexReport.m_ChartContol1 collection by the selected index of the tab control held in a field.
 * Only the first chart of that control is visited. Each of its series is tested against four
 * series types, and every match gets the same treatment: visibility from the data object's marker
 * flag, a size from its panel flag, fill and border colors copied from the series itself, and a
 * marker shape chosen by the series' position. When the loop ends, the control is redrawn once.
 * Nothing is returned; every result is a change made to the chart objects in place.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

using Xceed;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using Xceed.Chart.GraphicsCore;

namespace RaldaRa
{
    /// <summary>
    /// Holds one tab control and one method and keeps no other state. Each call therefore works
    /// only from the current tab selection, the shared chart collection and the data object passed
    /// in. Calling it twice with the same inputs writes the same values a second time.
    /// </summary>
    class clsShowMarkers
    {
        /// <summary>
        /// The field is public and can be replaced. ShowMarkers reads only its SelectedTabIndex, so
        /// whatever TabControl is stored here when the method runs decides which entry of
        /// m_ChartContol1 is changed. The control created by this initializer is only a starting
        /// value. A negative index from whichever control is stored makes ShowMarkers return
        /// without doing anything.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        /// <summary>
        /// Applies one marker setting to every supported series of the selected chart. DataObject
        /// supplies two flags: BShowMarkers decides between showing and hiding, and BPanelExpanded
        /// picks one of two marker sizes. Both flags are read again for each matching series rather
        /// than stored once. DataObject is first dereferenced inside the type checks, so it is not
        /// touched at all when the guard below fails or no series is a line, point, area or bar
        /// series.
        /// </summary>
        public void ShowMarkers(FENROTORChartTool.DataObject DataObject)
        {
            // Read once and reused for every lookup below, so all series changes and the final
            // refresh land on the same entry of m_ChartContol1.
            int iSelectedTab = this.tabControl.SelectedTabIndex;
            // The three tests run left to right with short-circuit &&. The collection is indexed
            // only after the index is known to be non-negative, and Charts is read only after the
            // entry is known to be non-null. Only the lower bound is tested, so the index must
            // also lie inside the collection for the lookup to succeed. If any test fails, the
            // method ends without touching series and without a refresh. Example: an index of -1
            // stops at the first test. Index 2 with a non-null entry whose Charts is empty stops
            // at the third test, and nothing is redrawn.
            if (iSelectedTab >= 0 && FlexReport.m_ChartContol1[iSelectedTab] != null && FlexReport.m_ChartContol1[iSelectedTab].Charts.Count > 0)
            {
                // Only Charts[0] is walked, so any further charts on the same control keep their
                // markers. j is both the loop counter and the key that picks the marker shape in
                // each switch below. A series' shape therefore follows its position in the Series
                // collection, not its title or type. The body adds and removes no series, so the
                // count stays fixed while the loop runs. An empty Series collection skips the
                // loop, but the control is still refreshed afterwards.
                for (int j = 0; j < FlexReport.m_ChartContol1[iSelectedTab].Charts[0].Series.Count; j++)
                {

                    // The as cast yields null for any series that is not a LineSeries, so other
                    // types skip this block instead of throwing. The four casts that follow are
                    // separate ifs, not an else-if chain. A series object that satisfies more than
                    // one cast is handled by each matching block in turn, and the later block's
                    // values stay. A series of none of the four types is left exactly as it was.
                    LineSeries series = FlexReport.m_ChartContol1[iSelectedTab].Charts[0].Series[j] as LineSeries;
                    // Everything inside this block writes only to series.Markers. The line's own
                    // LineFillEffect and LineBorder are read for their colors but never changed.
                    if (series != null)
                    {
                        // BShowMarkers comes from the single DataObject of this call. Every
                        // matching series in the chart therefore ends up in the same state, either
                        // all shown or all hidden; there is no per-series choice.
                        if (DataObject.BShowMarkers)
                        {
                            // Visible is the one property that both branches write. The size,
                            // fill, border and style assigned after it only shape how shown
                            // markers look.
                            series.Markers.Visible = true;
                            // Marker size depends only on BPanelExpanded, with two fixed pairs:
                            // collapsed gives 0.6 wide by 1.2 high, and expanded gives 0.5 wide by
                            // 2.5 high. The size is set before the switch, so a case can still
                            // override it afterwards. In the line-series switch, only index 29
                            // does so.
                            if (DataObject.BPanelExpanded == false)
                            {
                                series.Markers.Width = 0.6F;
                                series.Markers.Height = 1.2F;
                            }
                            else
                            {
                                // In the expanded branch the marker becomes narrower but more than
                                // twice as tall. Height rises from 1.2 to 2.5 while width falls
                                // from 0.6 to 0.5, turning a 2 to 1 height-to-width ratio into 5
                                // to 1.
                                series.Markers.Width = 0.5F;
                                series.Markers.Height = 2.5F;
                            }
                            // Each case sets three things: a solid marker fill equal to the line
                            // fill color, a marker border equal to the line border color, and a
                            // PointStyle. Apart from a size override at 29, only the style
                            // differs. The mapping is 0 Cross, 1 HorizontalDash, 2 Diamond, 3
                            // VerticalDash, 4 Asterisk, 5 Cross, 6 Diamond, 7 Picture, 8 Diamond,
                            // 9 Cross, 10 Asterisk. From 11 to 31 the shapes cycle Dot, Diamond,
                            // Cross, and any j of 32 or more gets Cross through default. The same
                            // table is repeated in the point, area and bar switches, so changing
                            // one shape means editing all four.
                            switch (j)
                            {
                                case 0:
                                    // The marker fill takes the line's own fill color, so each
                                    // marker matches the line it sits on. The color passed is
                                    // whatever LineFillEffect holds when this runs. A later change
                                    // to the line color reaches the markers only through another
                                    // call to ShowMarkers.
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    // The border color is copied separately from LineBorder. A
                                    // marker's outline and its fill therefore differ whenever the
                                    // line's border and fill colors differ.
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    // Cross is used at 0, 5 and 9, and at every third index from
                                    // 13 to 31. It is also what the default case gives any index
                                    // past 31.
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 1:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    // HorizontalDash appears only at index 1, in this switch and
                                    // in the other three.
                                    series.Markers.Style = PointStyle.HorizontalDash;
                                    break;
                                case 2:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    // Diamond is used at 2, 6 and 8, and at every third index from
                                    // 12 to 30.
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 3:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    // VerticalDash appears only at index 3, in all four switches.
                                    series.Markers.Style = PointStyle.VerticalDash;
                                    break;
                                case 4:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    // Asterisk is used only at indices 4 and 10 in every switch.
                                    series.Markers.Style = PointStyle.Asterisk;
                                    break;
                                case 5:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 6:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 7:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    // Index 7 is the only position that selects PointStyle.Picture
                                    // in any of the four switches. It gets the same fill and
                                    // border assignments as the other cases.
                                    series.Markers.Style = PointStyle.Picture;
                                    break;
                                case 8:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 9:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 10:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Asterisk;
                                    break;
                                // From index 11 the table settles into a Dot, Diamond, Cross cycle
                                // of length three, written out case by case rather than computed.
                                // Worked examples: j = 20 gives (20 - 11) % 3 = 0, Dot; j = 24
                                // gives 13 % 3 = 1, Diamond; j = 31 gives 20 % 3 = 2, Cross.
                                // Adding a case beyond 31 that keeps the pattern means continuing
                                // this count.
                                case 11:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    // Dot is used only from index 11 on, at 11, 14, 17, 20, 23, 26
                                    // and 29.
                                    series.Markers.Style = PointStyle.Dot;
                                    break;
                                case 12:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 13:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 14:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Dot;
                                    break;
                                case 15:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 16:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 17:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Dot;
                                    break;
                                case 18:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 19:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 20:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Dot;
                                    break;
                                case 21:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 22:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 23:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Dot;
                                    break;
                                case 24:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 25:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 26:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Dot;
                                    break;
                                case 27:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 28:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                case 29:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Dot;
                                    // Index 29 is the one line-series case that also sets a size,
                                    // replacing the panel-based values with 0.6 by 1.2. With a
                                    // collapsed panel this matches what was already set. With an
                                    // expanded panel it overwrites the 0.5 by 2.5 chosen above, so
                                    // line series 29 keeps the collapsed size in both panel
                                    // states. Point, area and bar series at index 29 keep the
                                    // panel-based size.
                                    series.Markers.Width = 0.6F;
                                    series.Markers.Height = 1.2F;
                                    break;
                                case 30:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 31:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                                // Any j of 32 or higher lands here and gets Cross, with the same
                                // fill and border rule. In a chart with 40 series, for example,
                                // series 32 through 39 all show Cross.
                                default:
                                    series.Markers.FillEffect.SetSolidColor(series.LineFillEffect.Color);
                                    series.Markers.Border.Color = series.LineBorder.Color;
                                    series.Markers.Style = PointStyle.Cross;
                                    break;
                            }
                        }
                        else
                        {
                            // Hiding only clears Visible and leaves size, fill, border and style
                            // as the last show call set them. A later call with BShowMarkers true
                            // re-derives all of them from the current flags and line colors, so
                            // nothing stale survives a hide and show cycle.
                            series.Markers.Visible = false;
                        }
                    }
                    // The same Series[j] is tested again, now as a PointSeries. The block below
                    // repeats the line-series logic but reads the colors from PointFillEffect and
                    // PointBorder. Its size overrides differ: index 10 changes the width, and
                    // index 29 keeps the panel-based size.
                    PointSeries series2 = FlexReport.m_ChartContol1[iSelectedTab].Charts[0].Series[j] as PointSeries;
                    if (series2 != null)
                    {
                        if (DataObject.BShowMarkers)
                        {
                            // Markers become visible here whatever style the switch picks. The
                            // size and colors that follow are set in the same order as in the line
                            // block.
                            series2.Markers.Visible = true;
                            // Same two size pairs as for line series: 0.6 by 1.2 collapsed, 0.5 by
                            // 2.5 expanded. Within the point switch, only index 10 changes one of
                            // these afterwards.
                            if (DataObject.BPanelExpanded == false)
                            {
                                series2.Markers.Width = 0.6F;
                                series2.Markers.Height = 1.2F;
                            }
                            else
                            {
                                series2.Markers.Width = 0.5F;
                                series2.Markers.Height = 2.5F;
                            }

                            // The shape for each j is the same as in the line switch, so a point
                            // series and a line series at the same position get the same marker
                            // shape.
                            switch (j)
                            {
                                case 0:
                                    // The fill comes from the point fill color, so a marker takes
                                    // the color already used for that series' points.
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    // The border is copied from PointBorder, separately from the
                                    // fill, just as the line block does with LineBorder.
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 1:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.HorizontalDash;
                                    break;
                                case 2:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 3:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.VerticalDash;
                                    break;
                                case 4:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Asterisk;
                                    break;
                                case 5:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 6:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 7:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Picture;
                                    break;
                                case 8:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 9:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 10:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Asterisk;
                                    // Point series at index 10 get a width of 1.0 but keep the
                                    // height set from the panel flag. A collapsed panel gives 1.0
                                    // by 1.2, and an expanded one gives 1.0 by 2.5. Line, area and
                                    // bar series at index 10 keep the panel width of 0.6 or 0.5.
                                    series2.Markers.Width = 1.0F;
                                    break;
                                case 11:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Dot;
                                    break;
                                case 12:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 13:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 14:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Dot;
                                    break;
                                case 15:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 16:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 17:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Dot;
                                    break;
                                case 18:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 19:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 20:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Dot;
                                    break;
                                case 21:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 22:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 23:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Dot;
                                    break;
                                case 24:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 25:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 26:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Dot;
                                    break;
                                case 27:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 28:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                case 29:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Dot;
                                    break;
                                case 30:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 31:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                                // A point series at position 32 or beyond gets Cross, matching the
                                // line switch's default.
                                default:
                                    series2.Markers.FillEffect.SetSolidColor(series2.PointFillEffect.Color);
                                    series2.Markers.Border.Color = series2.PointBorder.Color;
                                    series2.Markers.Style = PointStyle.Cross;
                                    break;
                            }
                        }
                        else
                        {
                            // As for line series, only visibility is cleared, and the remaining
                            // marker properties stay until the next show call rewrites them.
                            series2.Markers.Visible = false;
                        }
                    }
                    // The third independent cast tests Series[j] as an AreaSeries. Colors come
                    // from AreaFillEffect and AreaBorder. No case in this switch touches the size,
                    // so every area series keeps the panel-based size, including positions 10 and
                    // 29.
                    AreaSeries series3 = FlexReport.m_ChartContol1[iSelectedTab].Charts[0].Series[j] as AreaSeries;
                    if (series3 != null)
                    {
                        if (DataObject.BShowMarkers)
                        {
                            // Same visibility step as in the line and point blocks. An area series
                            // that also matched an earlier cast would have these settings written
                            // again here.
                            series3.Markers.Visible = true;
                            if (DataObject.BPanelExpanded == false)
                            {
                                series3.Markers.Width = 0.6F;
                                series3.Markers.Height = 1.2F;
                            }
                            else
                            {
                                series3.Markers.Width = 0.5F;
                                series3.Markers.Height = 2.5F;
                            }

                            // Same shape table as the line and point switches, with no size
                            // assignments in any case.
                            switch (j)
                            {
                                case 0:
                                    // The marker fill takes the area's own fill color and the
                                    // outline takes its border color, so the marker colors follow
                                    // whatever the area series uses.
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 1:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.HorizontalDash;
                                    break;
                                case 2:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 3:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.VerticalDash;
                                    break;
                                case 4:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Asterisk;
                                    break;
                                case 5:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 6:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 7:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Picture;
                                    break;
                                case 8:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 9:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 10:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Asterisk;
                                    break;
                                case 11:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Dot;
                                    break;
                                case 12:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 13:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 14:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Dot;
                                    break;
                                case 15:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 16:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 17:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Dot;
                                    break;
                                case 18:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 19:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 20:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Dot;
                                    break;
                                case 21:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 22:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 23:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Dot;
                                    break;
                                case 24:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 25:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 26:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Dot;
                                    break;
                                case 27:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 28:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                case 29:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Dot;
                                    break;
                                case 30:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 31:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                                // Positions of 32 or more get Cross here, the same as in the other
                                // three switches.
                                default:
                                    series3.Markers.FillEffect.SetSolidColor(series3.AreaFillEffect.Color);
                                    series3.Markers.Border.Color = series3.AreaBorder.Color;
                                    series3.Markers.Style = PointStyle.Cross;
                                    break;
                            }
                        }
                        else
                        {
                            // Hiding an area series' markers leaves their size, colors and style
                            // in place until the next show call rewrites them.
                            series3.Markers.Visible = false;
                        }
                    }

                    // The fourth and last cast tests Series[j] as a BarSeries, reading colors from
                    // BarFillEffect and BarBorder. Like the area block, it sets no size in any
                    // case. Because it runs last, its values are the ones that stay on any series
                    // object that also matched an earlier cast.
                    BarSeries series4 = FlexReport.m_ChartContol1[iSelectedTab].Charts[0].Series[j] as BarSeries;
                    if (series4 != null)
                    {
                        if (DataObject.BShowMarkers)
                        {
                            // Bars get the same panel-dependent marker sizes as every other type:
                            // 0.6 by 1.2 collapsed, 0.5 by 2.5 expanded.
                            series4.Markers.Visible = true;
                            if (DataObject.BPanelExpanded == false)
                            {
                                series4.Markers.Width = 0.6F;
                                series4.Markers.Height = 1.2F;
                            }
                            else
                            {
                                series4.Markers.Width = 0.5F;
                                series4.Markers.Height = 2.5F;
                            }

                            // Same position-to-shape table again. A bar series at j = 14, for
                            // example, gets Dot, just as a line series at 14 would.
                            switch (j)
                            {
                                case 0:
                                    // The fill is taken from the bar's fill color and the border
                                    // from the bar's border, one after the other.
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 1:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.HorizontalDash;
                                    break;
                                case 2:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 3:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.VerticalDash;
                                    break;
                                case 4:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Asterisk;
                                    break;
                                case 5:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 6:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 7:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Picture;
                                    break;
                                case 8:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 9:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 10:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Asterisk;
                                    break;
                                case 11:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Dot;
                                    break;
                                case 12:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 13:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 14:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Dot;
                                    break;
                                case 15:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 16:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 17:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Dot;
                                    break;
                                case 18:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 19:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 20:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Dot;
                                    break;
                                case 21:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 22:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 23:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Dot;
                                    break;
                                case 24:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 25:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 26:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Dot;
                                    break;
                                case 27:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 28:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                case 29:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Dot;
                                    break;
                                case 30:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Diamond;
                                    break;
                                case 31:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                                // Bar series past position 31 fall here and get Cross.
                                default:
                                    series4.Markers.FillEffect.SetSolidColor(series4.BarFillEffect.Color);
                                    series4.Markers.Border.Color = series4.BarBorder.Color;
                                    series4.Markers.Style = PointStyle.Cross;
                                    break;
                            }
                        }
                        else
                        {
                            // Only visibility is cleared for bars as well. After the fourth check
                            // the loop moves to the next series. Once every series is done, the
                            // chart control is cast to Control and Refresh is called a single
                            // time, redrawing the control with all changes at once rather than
                            // after each series. If the stored chart control does not derive from
                            // Control, that cast throws.
                            series4.Markers.Visible = false;
                        }
                    }
                }
                ((Control)FlexReport.m_ChartContol1[iSelectedTab]).Refresh();
            }
        }
    }
}
