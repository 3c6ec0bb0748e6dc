/*
 * Turns a click on a chart data point into a table of license usage records for that point. The
 * type of the clicked series decides how its time is read and which web service call fetches the
 * rows: point series ask for denials, and other series ask for the detailed usage list. Before the
 * call, the method writes the point's time window into the drill-down entry of the selected tab on
 * the shared data object, and it also stores the clicked value there. The first returned table is
 * then copied into a new table with display column names, using either a short point-series layout
 * or a fuller layout with server, times, borrow flag and license count.
 */
#region Namespaces
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Windows.Forms;
using RaldaRa.localhost;
using System.Data;
#endregion
namespace RaldaRa
{
    /// <summary>
    /// Has no fields, so each call depends only on its arguments, the shared data object it updates
    /// and the service reply.
    /// </summary>
    class clsDrillDownList
    {
        /// <summary>
        /// To display the drill down for the selected coordinates in the chart
        /// </summary>
        public DataTable dtShowDrillDown(FENROTORChartTool.DataObject DataObject, Xceed.Chart.Core.HitTestResult hitResult)
        {
            // ds stays an empty DataSet when the hit is not a data point or the service call
            // throws, so the Tables.Count check further down leaves the result empty. If the
            // service returns null instead, that check throws and the silent catch at the end
            // still returns the empty result table.
            DataSet ds = new DataSet();
            DateTime dtSelectedPoint = new DateTime();
            DataContractFlex _DataContractFlex = new DataContractFlex();
            Xceed.Chart.Core.LineSeries _LineSeries = null;             //for LineSeries
            Xceed.Chart.Core.AreaSeries _AreaSeries = null;             //for AreaSeries
            Xceed.Chart.Core.BarSeries _BarSeries = null;               //for BarSeries
            Xceed.Chart.Core.PointSeries _PointSeries = null;           // for pointSeries
            int noOfLicenses = 0;
            // Clicks on anything other than a data point skip the lookup and return a table with
            // no columns and no rows.
            if (hitResult.ChartElement == Xceed.Chart.GraphicsCore.ChartElement.DataPoint)
            {
                // The tab index selects which entry of DrillDownInfoList is filled in and sent, so
                // each tab keeps its own drill-down criteria.
                int intSelectedTabIndex = DataObject.tabControl.SelectedTabIndex;
                // The chain below checks these casts in the order line, area, point, bar and
                // handles only the first that is not null. If none matches, series stays empty and
                // the selected time keeps its default value.
                _LineSeries = hitResult.Series as Xceed.Chart.Core.LineSeries; //for LineSeries
                _AreaSeries = hitResult.Series as Xceed.Chart.Core.AreaSeries; //for AreaSeries
                _BarSeries = hitResult.Series as Xceed.Chart.Core.BarSeries; //for BarSeries
                _PointSeries = hitResult.Series as Xceed.Chart.Core.PointSeries; // for pointSeries
                string series = string.Empty;
                if (_LineSeries != null)
                {
                    // For chart type codes 0, 2 and 3, a line series other than "Issued Licenses"
                    // outside the "MultiFeaturesInOne" tab builds its time from two parts. The
                    // time of day comes from the X value, and the rest comes from the first word
                    // of the series name.
                    if (DataObject.IChaartTypeSelected == 0 || DataObject.IChaartTypeSelected == 2 || DataObject.IChaartTypeSelected == 3)
                    {
                        if (_LineSeries.Name != "Issued Licenses" && DataObject.tabPage.Text != "MultiFeaturesInOne")//--Select only the time for Concurrent,Borr 2019-07-13
                        {
                            // X values are OLE Automation dates: the whole part counts days and
                            // the fraction is the time of day, so a fraction of 0.5 is noon.
                            dtSelectedPoint = DateTime.FromOADate(Convert.ToDouble(_LineSeries.XValues[hitResult.DataPointIndex]));
                            // Takes the second space-separated token of the X value's
                            // current-culture string, which is the time in formats such as
                            // "M/d/yyyy h:mm:ss tt". For example, "1/1/2000 10:30:00 AM" gives
                            // "10:30:00". That token is joined with the series name's first word,
                            // and the joined text is parsed back into a DateTime.
                            dtSelectedPoint = Convert.ToDateTime(dtSelectedPoint.ToString().Split(' ').GetValue(1).ToString() + " " + _LineSeries.Name.Split(' ').GetValue(0));
                        }
                        else
                        {
                            dtSelectedPoint = DateTime.FromOADate(Convert.ToDouble(_LineSeries.XValues[hitResult.DataPointIndex]));
                            // Round-tripping through the culture's general format keeps the value
                            // only to the precision that format shows, which is whole seconds in
                            // common cultures.
                            dtSelectedPoint = Convert.ToDateTime(dtSelectedPoint.ToString());
                        }
                    }
                    else
                    {
                        dtSelectedPoint = DateTime.FromOADate(Convert.ToDouble(_LineSeries.XValues[hitResult.DataPointIndex]));
                        dtSelectedPoint = Convert.ToDateTime(dtSelectedPoint.ToString());
                    }
                    // Convert.ToInt32 rounds the Y value to the nearest integer with halves going
                    // to even, so 2.5 becomes 2 and 3.5 becomes 4.
                    noOfLicenses = Convert.ToInt32(_LineSeries.Values[hitResult.DataPointIndex]);
                    series = _LineSeries.Name;
                }
                else if (_AreaSeries != null)
                {
                    dtSelectedPoint = DateTime.FromOADate(Convert.ToDouble(_AreaSeries.XValues[hitResult.DataPointIndex]));
                    dtSelectedPoint = Convert.ToDateTime(dtSelectedPoint.ToString());
                    //To set the Drilldown Criteria
                    noOfLicenses = Convert.ToInt32(_AreaSeries.Values[hitResult.DataPointIndex]);
                    series = _AreaSeries.Name;
                }
                else if (_PointSeries != null)
                {
                    dtSelectedPoint = DateTime.FromOADate(Convert.ToDouble(_PointSeries.XValues[hitResult.DataPointIndex]));
                    dtSelectedPoint = Convert.ToDateTime(dtSelectedPoint.ToString());
                    //To set the Drilldown Criteria
                    noOfLicenses = Convert.ToInt32(_PointSeries.Values[hitResult.DataPointIndex]);
                    series = _PointSeries.Name;
                }
                else if (_BarSeries != null)
                {
                    dtSelectedPoint = DateTime.FromOADate(Convert.ToDouble(_BarSeries.Values[hitResult.DataPointIndex]));
                    dtSelectedPoint = Convert.ToDateTime(dtSelectedPoint.ToString());
                    //To set the Drilldown Criteria
                    noOfLicenses = Convert.ToInt32(_BarSeries.Values[hitResult.DataPointIndex]);
                    series = _BarSeries.Name;
                }
                // The clicked value is stored on the shared data object before the service call,
                // so it is kept even when the call fails.
                DataObject.NoOfLicensesValue = noOfLicenses;
                try
                {
                    //Collect the drill down values in a structure and send it to web service
                    FENROTORChartTool.localhost.MyServiceClient objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                    // The window starts at the clicked time, and MaxDate ends one minute before
                    // the next interval begins. For example, "1 day" starting at 10:00 runs until
                    // 09:59 the next day.
                    DataObject.DrillDownInfoList[intSelectedTabIndex].MinDate = dtSelectedPoint;
                    if (DataObject.DrillDownInfoList[intSelectedTabIndex].Interval == "1 day")
                    {
                        DataObject.DrillDownInfoList[intSelectedTabIndex].MaxDate = DataObject.DrillDownInfoList[intSelectedTabIndex].MinDate.AddDays(1).AddMinutes(-1);
                    }
                    else if (DataObject.DrillDownInfoList[intSelectedTabIndex].Interval == "1 week")
                    {
                        DataObject.DrillDownInfoList[intSelectedTabIndex].MaxDate = DataObject.DrillDownInfoList[intSelectedTabIndex].MinDate.AddDays(7).AddMinutes(-1);
                    }
                    else if (DataObject.DrillDownInfoList[intSelectedTabIndex].Interval == "1 month")
                    {
                        DataObject.DrillDownInfoList[intSelectedTabIndex].MaxDate = DataObject.DrillDownInfoList[intSelectedTabIndex].MinDate.AddMonths(1).AddMinutes(-1);
                    }
                    else if (DataObject.DrillDownInfoList[intSelectedTabIndex].Interval == "1 year")
                    {
                        DataObject.DrillDownInfoList[intSelectedTabIndex].MaxDate = DataObject.DrillDownInfoList[intSelectedTabIndex].MinDate.AddYears(1).AddMinutes(-1);
                    }
                    else
                    {
                        // Any other Interval text must parse as a number of minutes; for example,
                        // "15" starting at 10:00 gives a MaxDate of 10:14. Non-numeric text throws
                        // here and is logged, leaving ds empty while MinDate has already been
                        // changed.
                        DataObject.DrillDownInfoList[intSelectedTabIndex].MaxDate = DataObject.DrillDownInfoList[intSelectedTabIndex].MinDate.AddMinutes(Convert.ToDouble(DataObject.DrillDownInfoList[intSelectedTabIndex].Interval)).AddMinutes(-1);
                    }

                    // Point series go to the denials calculation and all other series go to the
                    // detailed list. The two replies have different columns, which is why the
                    // conversion below also branches on _PointSeries.
                    if (_PointSeries != null)//To get the result in-case of PointSeries
                    {
                        ds = objMyServiceClient.DenialsCalculationForDrillDown(DataObject.DrillDownInfoList[intSelectedTabIndex]);  //--2024-04-15 Task#2024040497 FlexReports – Checkout Denials Chart changes
                    }
                    else
                    {
                        ds = objMyServiceClient.DtsDrillDownListForDetailed(DataObject.DrillDownInfoList[intSelectedTabIndex]);	//--2024-04-15 Task#2024040497 FlexReports – Checkout Denials Chart changes
                    }

                    //Keep only the borrowed rows in the drilldown list for borrow series
                    if (series == "Borrow")
                    {
                        if (ds != null)
                        {
                            if (ds.Tables.Count > 0)
                            {
                                // For the "Borrow" series, only rows with a LingerDate are kept.
                                // The filtered view is copied into a new table that replaces table
                                // 0.
                                string strReferrencedColumn = "LingerDate is not null";
                                System.Data.DataView dv = ds.Tables[0].DefaultView;
                                dv.RowFilter = strReferrencedColumn;
                                // The original table is removed before the copy is added, which
                                // keeps the filtered table at index 0, where the conversion below
                                // reads.
                                ds.Tables.RemoveAt(0);
                                ds.Tables.Add(dv.ToTable());
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Only the exception message is logged. The method then goes on to build a
                    // result from whatever ds holds at that point.
                    RaldaRa.clsErrorLog.ErrorLog(ex.Message);
                }
            }

            DataTable dt = new DataTable();
            DataTable dtResult = new DataTable();
            try
            {
                if (ds.Tables.Count > 0)
                {
                    //To Edit or Add the columns and values for DrillDown Individually
                    dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // The point-series layout has four columns: User, Host, Feature and
                        // DateField. Columns created from a name alone are string columns, so the
                        // copied values are stored as text.
                        if (_PointSeries != null)
                        {
                            //To Add the column for DrillDown
                            DataColumn DateField = new DataColumn("User");
                            DataColumn UserHost = new DataColumn("Host");
                            DataColumn appName = new DataColumn("Feature");
                            DataColumn timeField = new DataColumn("DateField");

                            //To fill the DrillDown Columns
                            dtResult.Columns.Add(DateField);
                            dtResult.Columns.Add(UserHost);
                            dtResult.Columns.Add(appName);
                            dtResult.Columns.Add(timeField);
                            foreach (DataRow dr in dt.Rows)
                            {
                                DataRow dtRow = dtResult.NewRow();
                                dtRow["User"] = dr["UserName"];
                                dtRow["Host"] = dr["UserHost"];
                                dtRow["Feature"] = dr["AppName"];
                                dtRow["DateField"] = dr["DateField"];
                                dtResult.Rows.Add(dtRow);
                            }


                        }
                        else
                        {
                            //To Add the column for DrillDown
                            DataColumn ServerName = new DataColumn("Server");
                            DataColumn DateField = new DataColumn("User");
                            DataColumn UserHost = new DataColumn("Host");
                            DataColumn appName = new DataColumn("Feature");
                            DataColumn timeField = new DataColumn("StartTime");
                            DataColumn endTime = new DataColumn("EndTime");
                            DataColumn Borrowed = new DataColumn("Borrowed");
                            DataColumn Licenses = new DataColumn("Licenses");
                            //To fill the DrillDown Columns
                            dtResult.Columns.Add(ServerName);
                            dtResult.Columns.Add(DateField);
                            dtResult.Columns.Add(UserHost);
                            dtResult.Columns.Add(appName);
                            dtResult.Columns.Add(timeField);
                            dtResult.Columns.Add(endTime);
                            dtResult.Columns.Add(Borrowed);
                            dtResult.Columns.Add(Licenses);
                            foreach (DataRow dr in dt.Rows)
                            {
                                DataRow dtRow = dtResult.NewRow();
                                dtRow["Server"] = dr["ServerName"];
                                dtRow["User"] = dr["UserName"];
                                dtRow["Host"] = dr["UserHost"];
                                dtRow["Feature"] = dr["AppName"];
                                dtRow["StartTime"] = dr["StartTime"];
                                dtRow["EndTime"] = dr["EndTime"];
                                dtRow["Borrowed"] = dr["Borrowed"];
                                // A blank or zero license count is shown as 1. A value that is not
                                // a boxed int makes the cast throw; the empty catch then returns
                                // dtResult with only the rows added before that row.
                                if (string.IsNullOrEmpty(dr["Licenses"].ToString()) || ((int)dr["Licenses"] == 0))
                                {
                                    dtRow["Licenses"] = 1;
                                }
                                else
                                {
                                    dtRow["Licenses"] = dr["Licenses"];
                                }
                                dtResult.Rows.Add(dtRow);
                            }
                        }
                    }
                }
            }
            catch { }
            // The table has no columns when there was no data-point hit, no returned rows, or a
            // failure before the columns were added.
            return dtResult;
        }

    }
}
