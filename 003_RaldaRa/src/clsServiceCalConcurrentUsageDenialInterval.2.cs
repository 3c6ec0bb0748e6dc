/*
 * Builds license usage and denial tables for a chart, one row for each time step.
 * GetDataGroupDenialInterval moves each checkout to the start of its interval and keeps one row
 * for each server, user, host, application and time. GetSumDataTable then totals used, maximum and
 * lingering licenses for each timestamp. GetDenialInterval steps from the start date by the chosen
 * interval and pairs each step's usage totals with the denial count and sum from a second table.
 * GetDataDenialInterval runs only that last step on a table that already has the columns
 * dtDateTime, UsedLic, MaxLic and Linger. GetSumUsersTable adds up column 1 of two time series
 * that share timestamps.
 */
#region

using System;
using System.Data;

#endregion

namespace RaldaRa
{
    internal class clsServiceCalConcurrentUsageDenialInterval
    {
        public clsServiceCalConcurrentUsageDenialInterval()
        {
        }

        /// <summary>
        /// dtQuery goes straight to GetDenialInterval, so it must already hold one row per
        /// timestamp with the columns dtDateTime, UsedLic, MaxLic and Linger.
        /// </summary>
        public DataSet GetDataDenialInterval(DataTable dtQuery, DataTable dtQueryDenial, DataObject DataObject)
        {
            var dtDenial = GetDenialInterval
                (dtQuery, dtQueryDenial, DataObject);

            var ds = new DataSet {Tables = {dtDenial}};
            return ds;
        }

        /// <summary>
        /// Makes an interval-aligned usage series out of raw checkout rows, then hands it to
        /// GetDenialInterval. dtQuery must provide the columns ServerName, UserName, UserHost,
        /// AppName, DateField, CheckedOutDate, MaxLic, LingerDate and Licenses.
        /// </summary>
        public DataSet GetDataGroupDenialInterval(DataTable dtQuery, DataTable dtQueryDenial,
            DataObject DataObject)
        {
            DateTime dtDateTimeCheckedIn, dtDateTimeCheckout;
            DateTime currDateTime = new DateTime();
            string StrMaxLic, StrUsedLic, StrLicences;
            var Linger = 0;
            var iCountLicences = 0;
            var StrServerName = string.Empty;
            var StrUserName = string.Empty;
            var StrUserHost = string.Empty;
            var StrPackageName = string.Empty;

            new DataSet();

            DataTable dtLicence;
            // This staging table holds one row per checkout once its time is moved to an interval
            // boundary. Column 8 ("Ignore") later marks rows that repeat an earlier row.
            var dtTemp = new DataTable(); //temp.
            var column = new DataColumn("ServerName");
            {
                column.DataType = Type.GetType("System.String");
                dtTemp.Columns.Add(column);

                column = new DataColumn("UserName");
                column.DataType = Type.GetType("System.String");
                dtTemp.Columns.Add(column);

                column = new DataColumn("UserHost");
                column.DataType = Type.GetType("System.String");
                dtTemp.Columns.Add(column);

                column = new DataColumn("AppName");
                column.DataType = Type.GetType("System.String");
                dtTemp.Columns.Add(column);

                column = new DataColumn("dtDateTime");
                column.DataType = Type.GetType("System.DateTime");
                dtTemp.Columns.Add(column);

                column = new DataColumn("UsedLic");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                column = new DataColumn("MaxLic");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                column = new DataColumn("Linger");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                column = new DataColumn("Ignore");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                // The counters are reset for each source row, so a value can never carry over from
                // the row before it.
                for (var i = 0; i < dtQuery.Rows.Count; i++)
                {
                    Linger = 0;
                    iCountLicences = 0;
                    StrMaxLic = "0";
                    StrLicences = "0";

                    StrServerName = dtQuery.Rows[i]["ServerName"].ToString();
                    StrUserName = dtQuery.Rows[i]["UserName"].ToString();
                    StrUserHost = dtQuery.Rows[i]["UserHost"].ToString();
                    StrPackageName = dtQuery.Rows[i]["AppName"].ToString();

                    // Both fields must parse as dates, or Convert.ToDateTime throws and stops the
                    // whole method. The bucket is computed from CheckedOutDate.
                    dtDateTimeCheckout =
                        Convert.ToDateTime(dtQuery.Rows[i]["DateField"].ToString());
                    dtDateTimeCheckedIn =
                        Convert.ToDateTime(dtQuery.Rows[i]["CheckedOutDate"].ToString());

                    // A blank MaxLic becomes "0". The value is stored later in an Int32 column, so
                    // any other value must be numeric.
                    StrMaxLic = dtQuery.Rows[i]["MaxLic"].ToString().Trim() != string.Empty
                        ? dtQuery.Rows[i]["MaxLic"].ToString()
                        : "0";

                    // A non-blank LingerDate only sets the Linger flag to 1. The date itself is
                    // not used.
                    StrUsedLic = dtQuery.Rows[i]["LingerDate"].ToString().Trim() != string.Empty
                        ? dtQuery.Rows[i]["LingerDate"].ToString()
                        : string.Empty;

                    if (StrUsedLic != string.Empty)
                    {
                        Linger = 1;
                    }

                    // A Licenses value that is missing, blank or "0" counts as 1. A value that
                    // cannot be converted is logged and leaves the count at 0.
                    try
                    {
                        StrLicences = dtQuery.Rows[i]["Licenses"].ToString();
                        if (StrLicences == "0" || StrLicences == null || StrLicences == string.Empty)
                        {
                            StrLicences = "1";
                        }

                        iCountLicences = Convert.ToInt32(StrLicences);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.ErrorLog(ex.Message);
                    }

                    // Only the Hours and Minutes parts of the span are used, so a span of exactly
                    // whole days, or a negative span, has both at zero or below. Such a row is
                    // dropped by the sub-day branch further down.
                    var spanUsage = dtDateTimeCheckout.Subtract(dtDateTimeCheckedIn);
                    var spanHours = spanUsage.Hours;
                    var spanMinutes = spanUsage.Minutes;

                    //Minute
                    var checkinminute = dtDateTimeCheckedIn.Minute;

                    // Turns the interval text into minutes. Any text other than the four named
                    // periods must parse as an integer number of minutes, such as "15", or
                    // Convert.ToInt32 throws.
                    int dinMinute;
                    if (DataObject.StrInterval == "1 day")
                    {
                        dinMinute = 1440; //minute
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        // The week uses 10070 minutes here. The same value is used in
                        // GetDenialInterval to pick the week branch.
                        dinMinute = 10070; //minute
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dinMinute = 43830; //minute
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dinMinute = 525600; //minute
                    }
                    else
                    {
                        dinMinute = Convert.ToInt32(DataObject.StrInterval);
                    }

                    //Round
                    var Round = RoundToValue
                        (checkinminute, dinMinute);

                    var StrDataDate = string.Empty;
                    var StrDataTime = string.Empty;
                    // For day, week, month and year, every branch below produces the same result:
                    // midnight of the check-in date. Unlike the sub-day path, no span check is
                    // made here.
                    if (DataObject.StrInterval == "1 year" || DataObject.StrInterval == "1 month" ||
                        DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 day")
                    {
                        if (Round == 525600 || DataObject.StrInterval == "1 year")
                        {
                            StrDataDate = dtDateTimeCheckedIn.ToShortDateString();
                            StrDataTime = "00:00:00";
                            currDateTime = Convert.ToDateTime
                                (StrDataDate + " " + StrDataTime);
                        }
                        else if (Round == 43830 || DataObject.StrInterval == "1 month")
                        {
                            StrDataDate = dtDateTimeCheckedIn.ToShortDateString();
                            StrDataTime = "00:00:00";
                            currDateTime = Convert.ToDateTime
                                (StrDataDate + " " + StrDataTime);
                        }
                        else if (Round == 10070 || DataObject.StrInterval == "1 week")
                        {
                            StrDataDate = dtDateTimeCheckedIn.ToShortDateString();
                            StrDataTime = "00:00:00";
                            currDateTime = Convert.ToDateTime
                                (StrDataDate + " " + StrDataTime);
                        }
                        else if (Round == 1440 || DataObject.StrInterval == "1 day")
                        {
                            StrDataDate = dtDateTimeCheckedIn.ToShortDateString();
                            StrDataTime = "00:00:00"; //1 day 00:00 to 23:59.

                            currDateTime = Convert.ToDateTime
                                (StrDataDate + " " + StrDataTime);
                        }

                        // Rows whose interval start lies before FromDate are dropped. Column 6
                        // gets the MaxLic string, which the Int32 column converts.
                        if (currDateTime >= DataObject.FromDate)
                        {
                            var dr = dtTemp.NewRow();
                            dr[0] = StrServerName;
                            dr[1] = StrUserName;
                            dr[2] = StrUserHost;
                            dr[3] = StrPackageName;
                            dr[4] = currDateTime;
                            dr[5] = iCountLicences;
                            dr[6] = StrMaxLic;
                            dr[7] = Linger;
                            dr[8] = 0;

                            dtTemp.Rows.Add(dr);

                            var Inds = dtTemp.Rows.Count;
                        }
                    }
                    else
                    {
                        // A rounded minute of 60 cannot be written as a minute value, so the hour
                        // is truncated and 60 minutes are added. With an interval of 15, a
                        // check-in at 14:47 becomes 15:00.
                        if (spanHours > 0 || spanMinutes > 0)
                        {
                            if (Round == 60)
                            {
                                StrDataDate = dtDateTimeCheckedIn.ToShortDateString();
                                StrDataTime = dtDateTimeCheckedIn.Hour + ":00:00";
                                currDateTime = Convert.ToDateTime
                                    (StrDataDate + " " + StrDataTime);

                                currDateTime = currDateTime.AddMinutes(60);
                            }
                            else
                            {
                                // The rounded minute becomes the minute field, so 14:17 with an
                                // interval of 15 gives "14:30:00" and 14:00 gives "14:0:00", which
                                // parses as 14:00.
                                var intRound = (int) Round;
                                StrDataDate = dtDateTimeCheckedIn.ToShortDateString();
                                StrDataTime = dtDateTimeCheckedIn.Hour + ":" + intRound + ":00";

                                currDateTime = Convert.ToDateTime
                                    (StrDataDate + " " + StrDataTime);
                            }

                            if (currDateTime >= DataObject.FromDate)
                            {
                                var dr = dtTemp.NewRow();
                                dr[0] = StrServerName;
                                dr[1] = StrUserName;
                                dr[2] = StrUserHost;
                                dr[3] = StrPackageName;
                                dr[4] = currDateTime;
                                dr[5] = iCountLicences;
                                dr[6] = StrMaxLic;
                                dr[7] = Linger;
                                dr[8] = 0;

                                dtTemp.Rows.Add(dr);

                                var Inds = dtTemp.Rows.Count;
                            }
                        }
                    }
                }

                // This table receives one row for each distinct combination of server, user, host,
                // application and time. Its columns are the four that GetSumDataTable reads.
                dtLicence = new DataTable();
                column = new DataColumn("dtDateTime");
                column.DataType = Type.GetType("System.DateTime");
                dtLicence.Columns.Add(column);

                column = new DataColumn("UsedLic");
                column.DataType = Type.GetType("System.Int32");
                dtLicence.Columns.Add(column);

                column = new DataColumn("MaxLic");
                column.DataType = Type.GetType("System.Int32");
                dtLicence.Columns.Add(column);

                column = new DataColumn("Linger");
                column.DataType = Type.GetType("System.Int32");
                dtLicence.Columns.Add(column);

                // The first row of each combination is copied and any later identical rows are
                // flagged, so a user who appears twice in the same interval is counted once.
                for (var i = 0; i < dtTemp.Rows.Count; i++)
                {
                    if (dtTemp.Rows[i][8] != DBNull.Value && Convert.ToInt32(dtTemp.Rows[i][8]) != 0)
                    {
                        continue;
                    }
                    dtLicence.Rows.Add(Convert.ToDateTime(dtTemp.Rows[i][4]), dtTemp.Rows[i][5],
                        dtTemp.Rows[i][6],
                        dtTemp.Rows[i][7]);

                    if (i >= dtTemp.Rows.Count)
                    {
                        continue;
                    }
                    // A match needs all four name fields and the time to be equal. Matching rows
                    // get Ignore set to 1, so the outer loop skips them when it reaches them.
                    for (var j = (i + 1); j < dtTemp.Rows.Count; j++)
                    {
                        if (dtTemp.Rows[i][0].ToString() != dtTemp.Rows[j][0].ToString() ||
                            dtTemp.Rows[i][1].ToString() != dtTemp.Rows[j][1].ToString() ||
                            dtTemp.Rows[i][2].ToString() != dtTemp.Rows[j][2].ToString() ||
                            dtTemp.Rows[i][3].ToString() != dtTemp.Rows[j][3].ToString() ||
                            Convert.ToDateTime(dtTemp.Rows[i][4].ToString()) !=
                            Convert.ToDateTime(dtTemp.Rows[j][4].ToString()))
                        {
                            continue;
                        }

                        dtTemp.Rows[j][8] = 1;
                    }
                }
            }

            // GetSumDataTable removes every row from dtLicence while it works, so dtLicence is
            // empty after this call.
            dtTemp = GetSumDataTable
                (dtLicence); //sum each datetime use.

            var dtDenial = GetDenialInterval
                (dtTemp, dtQueryDenial, DataObject);

            var ds = new DataSet {Tables = {dtDenial}};
            return ds;
        }

        /// <summary>
        /// Folds the rows of oldTable into one row per distinct dtDateTime, in order of first
        /// appearance. Each output row holds the sums of UsedLic, MaxLic and Linger, and blank
        /// cells are skipped. For example, rows (10:00, 2), (10:00, 3) and (10:15, 1) give (10:00,
        /// 5) and (10:15, 1). oldTable is emptied as a side effect, and its DefaultView keeps the
        /// last RowFilter. The sum columns are added without a type, so they hold strings.
        /// </summary>
        public DataTable GetSumDataTable(DataTable oldTable)
        {
            var dataview = new DataTable();
            var newDataTable = new DataTable();
            var newView = oldTable.DefaultView;

            var column = new DataColumn("dtDateTime");
            column.DataType = Type.GetType("System.DateTime");
            newDataTable.Columns.Add(column);

            newDataTable.Columns.Add("UsedLic");
            newDataTable.Columns.Add("MaxLic");
            newDataTable.Columns.Add("Linger");

            var sumLicenUse = 0;
            var sumMaxLic = 0;
            var sumLinger = 0;
            var i = 0;

            DateTime isDateTime;

            // The loop ends because every pass deletes all rows that share the current timestamp,
            // including row 0, from oldTable.
            while (i < oldTable.Rows.Count)
            {
                isDateTime = Convert.ToDateTime
                    (oldTable.Rows[i]["dtDateTime"].ToString());

                var dataView = oldTable.DefaultView;
                var dtStrDateTime = isDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                // The filter compares against the timestamp written as "yyyy-MM-dd HH:mm:ss", so
                // only rows equal to the second are selected.
                dataView.RowFilter = "dtDateTime = '" + dtStrDateTime + "'";
                dataview = dataView.ToTable();

                sumLicenUse = 0;
                sumMaxLic = 0;
                sumLinger = 0;

                for (var j = 0; j < dataview.Rows.Count; j++)
                {
                    if (dataview.Rows[j]["UsedLic"].ToString() == string.Empty)
                    {
                        sumLicenUse = sumLicenUse;
                    }
                    else
                    {
                        sumLicenUse += Convert.ToInt32(dataview.Rows[j]["UsedLic"].ToString());
                    }

                    if (dataview.Rows[j]["MaxLic"].ToString() == string.Empty)
                    {
                        sumMaxLic = sumMaxLic;
                    }
                    else
                    {
                        sumMaxLic += Convert.ToInt32(dataview.Rows[j]["MaxLic"].ToString());
                    }

                    if (dataview.Rows[j]["Linger"].ToString() == string.Empty)
                    {
                        sumLinger = sumLinger;
                    }
                    else
                    {
                        sumLinger += Convert.ToInt32(dataview.Rows[j]["Linger"].ToString());
                    }
                }

                var Load2Update = newDataTable.NewRow();
                Load2Update[0] = isDateTime;
                Load2Update[1] = sumLicenUse;
                Load2Update[2] = sumMaxLic;
                Load2Update[3] = sumLinger;
                newDataTable.Rows.Add(Load2Update);

                // After RemoveAt, j is moved back one step so that the row now at that index is
                // checked as well.
                for (var j = 0; j < oldTable.Rows.Count; j++)
                {
                    var dtDateTime = Convert.ToDateTime
                        (oldTable.Rows[j]["dtDateTime"].ToString());

                    if (isDateTime != dtDateTime)
                    {
                        continue;
                    }

                    oldTable.Rows.RemoveAt(j);
                    oldTable.AcceptChanges();
                    j--;
                }
            }

            var chkDatasource = newDataTable.DefaultView;
            return newDataTable;
        }

        /// <summary>
        /// Walks from the start time to the latest dtDateTime in dtLicence, one interval at a time.
        /// For each step it writes a row with usage totals from dtLicence, plus the denial sum and
        /// denial row count from dtDenials. dtDenials needs the columns dtDateTime and Denials.
        /// When dtLicence is empty, the table comes back with its columns but no rows. Row filters
        /// set here stay on the DefaultView of both input tables.
        /// </summary>
        public DataTable GetDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject)
        {
            long licMaxLic = 0;
            long LicMaxLic = 0;
            int LicUUsedLic = 0;
            var LicLinger = 0;
            var LicDenials = 0;
            var LicDenialsUsers = 0;

            int Interval; //in minute
            var strDateTime = string.Empty;

            // For the four named periods, the first lookup key is the date alone. A plain number
            // of minutes keeps the full timestamp.
            var FROMDATETIME = DataObject.FromDate;
            strDateTime = FROMDATETIME.ToString("yyyy-MM-dd HH:mm:ss");

            if (DataObject.StrInterval == "1 day")
            {
                Interval = 1440; //minute 
                FROMDATETIME = DataObject.FromDate;
                strDateTime = FROMDATETIME.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 week")
            {
                Interval = 10070; //minute
                FROMDATETIME = DataObject.FromDate;
                strDateTime = FROMDATETIME.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 month")
            {
                Interval = 43830; //minute
                FROMDATETIME = DataObject.FromDate;
                strDateTime = FROMDATETIME.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 year")
            {
                Interval = 525600; //minute
                FROMDATETIME = DataObject.FromDate;
                strDateTime = FROMDATETIME.ToString("yyyy-MM-dd");
            }
            else
            {
                Interval = Convert.ToInt32(DataObject.StrInterval);
            }

            // Without a user group or host group, the key goes back to the full FromDate
            // timestamp. In that case usage is later matched by exact equality.
            if (DataObject.UserGroup == string.Empty && DataObject.HostGroup == string.Empty)
            {
                FROMDATETIME = DataObject.FromDate;
                strDateTime = FROMDATETIME.ToString("yyyy-MM-dd HH:mm:ss");
            }

            var iDatetimeptmp = DataObject.FromDate;
            var iTtodatetimeptmp = DataObject.ToDate;
            // For week and month, stepping starts at the first row of dtLicence instead of at
            // FromDate. That keeps the steps in line with the midnight buckets built earlier.
            if (DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month")
            {
                if (dtLicence.Rows.Count > 0 && dtLicence.Rows[0]["dtDateTime"].ToString() != string.Empty)
                {
                    var datetimetmp = Convert.ToDateTime
                        (dtLicence.Rows[0]["dtDateTime"]);
                    strDateTime = datetimetmp.ToString("yyyy-MM-dd HH:mm:ss");
                    iDatetimeptmp = datetimetmp;
                }
            }

            var dtTemp = new DataTable();
            var column = new DataColumn("dtDateTime");
            {
                column.DataType = Type.GetType("System.DateTime");
                dtTemp.Columns.Add(column);

                column = new DataColumn("UsedLic");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                column = new DataColumn("MaxLic");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                column = new DataColumn("Linger");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                column = new DataColumn("Denials");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                column = new DataColumn("DeniedUsers");
                column.DataType = Type.GetType("System.Int32");
                dtTemp.Columns.Add(column);

                if (dtLicence.Rows.Count > 0)
                {
                    dtLicence.Compute("max(MaxLic)", string.Empty);
                    // The first row's MaxLic is the fallback maximum, so it must hold a number.
                    // The Compute call before it does not change this value.
                    LicMaxLic = Convert.ToInt32(dtLicence.Rows[0]["MaxLic"].ToString());

                    // The end of the walk is the latest usage time, not ToDate. If that maximum is
                    // null, ToDate is used instead.
                    var obj = dtLicence.Compute("max(dtDateTime)", string.Empty);
                    if (!obj.Equals(DBNull.Value))
                    {
                        iTtodatetimeptmp = Convert.ToDateTime(obj);
                    }

                    // With a 60-minute interval from 08:00 to 10:00, this produces rows for 08:00,
                    // 09:00 and 10:00, and both ends are included.
                    while (iDatetimeptmp <= iTtodatetimeptmp)
                    {
                        licMaxLic = LicMaxLic;
                        LicUUsedLic = 0;
                        LicLinger = 0;
                        LicDenials = 0;
                        LicDenialsUsers = 0;

                        var dtDataview = new DataView();
                        dtDataview = dtLicence.DefaultView;

                        // When a group is set, a named period matches every usage row from its
                        // start up to one minute before the next period. Otherwise, usage must
                        // match the step's timestamp exactly.
                        if (DataObject.UserGroup != string.Empty || DataObject.HostGroup != string.Empty)
                        {
                            // After the first step strDateTime holds a full timestamp, and before
                            // that the date alone, which parses as midnight.
                            var CURDATETIME = Convert.ToDateTime(strDateTime);
                            if (DataObject.StrInterval == "1 day")
                            {
                                dtDataview.RowFilter = "dtDateTime >= '" + CURDATETIME.ToString("yyyy-MM-dd HH:mm:ss") +
                                                       "' and dtDateTime <= '" +
                                                       CURDATETIME.AddDays(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") +
                                                       "'";
                            }
                            else if (DataObject.StrInterval == "1 week")
                            {
                                dtDataview.RowFilter = "dtDateTime >= '" + CURDATETIME.ToString("yyyy-MM-dd HH:mm:ss") +
                                                       "' and dtDateTime <= '" +
                                                       CURDATETIME.AddDays(7).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") +
                                                       "'";
                            }
                            else if (DataObject.StrInterval == "1 month")
                            {
                                dtDataview.RowFilter = "dtDateTime >= '" + CURDATETIME.ToString("yyyy-MM-dd HH:mm:ss") +
                                                       "' and dtDateTime <= '" +
                                                       CURDATETIME.AddMonths(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") +
                                                       "'";
                            }
                            else if (DataObject.StrInterval == "1 year")
                            {
                                dtDataview.RowFilter = "dtDateTime >= '" + CURDATETIME.ToString("yyyy-MM-dd HH:mm:ss") +
                                                       "' and dtDateTime <= '" +
                                                       CURDATETIME.AddYears(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") +
                                                       "'";
                            }
                            else
                            {
                                dtDataview.RowFilter = "dtDateTime = '" + strDateTime + "'";
                            }
                        }
                        else
                        {
                            dtDataview.RowFilter = "dtDateTime = '" + strDateTime + "'";
                        }

                        // licMaxLic is reset to 0 here, so a step with no matching usage rows
                        // reports a maximum of 0.
                        var dtcLicenseUse = dtDataview.ToTable();
                        LicUUsedLic = 0;
                        licMaxLic = 0;
                        LicLinger = 0;

                        if (dtcLicenseUse.Rows.Count > 0)
                        {
                            for (var r = 0; r < dtcLicenseUse.Rows.Count; r++)
                            {
                                // A blank MaxLic reuses the last known maximum. A numeric MaxLic
                                // is added to the step's total and also becomes the new fallback.
                                if (dtcLicenseUse.Rows[r]["MaxLic"].ToString() == string.Empty)
                                {
                                    licMaxLic = LicMaxLic;
                                }
                                else
                                {
                                    licMaxLic += Convert.ToInt32(dtcLicenseUse.Rows[r]["MaxLic"].ToString());
                                    LicMaxLic = licMaxLic;
                                }

                                if (dtcLicenseUse.Rows[r]["UsedLic"].ToString() == string.Empty)
                                {
                                    LicUUsedLic = LicUUsedLic;
                                }
                                else
                                {
                                    LicUUsedLic += Convert.ToInt32(dtcLicenseUse.Rows[r]["UsedLic"].ToString());
                                }

                                if (dtcLicenseUse.Rows[r]["Linger"].ToString() == string.Empty)
                                {
                                    LicLinger = LicLinger;
                                }
                                else
                                {
                                    LicLinger += Convert.ToInt32(dtcLicenseUse.Rows[r]["Linger"].ToString());
                                }
                            }
                        }

                        // For a named period, denials are counted over a half-open range from the
                        // step start up to the same point one period later. Any other interval
                        // needs an exact timestamp match.
                        var dvdt = new DataView();
                        dvdt = dtDenials.DefaultView;

                        if (Interval == 1440)
                        {
                            var nextDay = iDatetimeptmp.AddDays(1);
                            var strNextDateTime = nextDay.ToString("yyyy-MM-dd HH:mm:ss");
                            dvdt.RowFilter = "dtDateTime >='" + strDateTime + "'and dtDateTime <'" + strNextDateTime + "'";
                        }
                        else if (Interval == 10070)
                        {
                            var AddWeek = iDatetimeptmp.AddDays(7);
                            var strAddWeek = AddWeek.ToString("yyyy-MM-dd HH:mm:ss");

                            dvdt.RowFilter = "dtDateTime >='" + strDateTime + "'and dtDateTime <'" + strAddWeek + "'";
                        }
                        else if (Interval == 43830)
                        {
                            var AddMonth = iDatetimeptmp.AddMonths(1);
                            var strAddMonth = AddMonth.ToString("yyyy-MM-dd HH:mm:ss");

                            dvdt.RowFilter = "dtDateTime >='" + strDateTime + "'and dtDateTime <'" + strAddMonth + "'";
                        }
                        else if (Interval == 525600)
                        {
                            var AddYear = iDatetimeptmp.AddYears(1);
                            var strAddYear = AddYear.ToString("yyyy-MM-dd HH:mm:ss");

                            dvdt.RowFilter = "dtDateTime >='" + strDateTime + "'and dtDateTime <'" + strAddYear + "'";
                        }
                        else
                        {
                            dvdt.RowFilter = "dtDateTime = '" + strDateTime + "'";
                        }

                        var dtDenial = dvdt.ToTable();

                        // Count gives the number of denial rows, stored as DeniedUsers. Sum gives
                        // the total of the Denials column, and it is null when nothing matches,
                        // hence the checks.
                        var sumDenialUsers = dtDenial.Compute("Count(dtDateTime)", string.Empty);
                        var sumDenail = dtDenial.Compute("sum(Denials)", string.Empty);

                        if (!sumDenialUsers.Equals(DBNull.Value))
                        {
                            LicDenialsUsers = Convert.ToInt32(sumDenialUsers);
                        }

                        if (!sumDenail.Equals(DBNull.Value))
                        {
                            LicDenials = Convert.ToInt32(sumDenail);
                        }

                        var LoadData = dtTemp.NewRow();
                        LoadData[0] = iDatetimeptmp;
                        LoadData[1] = LicUUsedLic;
                        LoadData[2] = licMaxLic;
                        LoadData[3] = LicLinger;
                        LoadData[4] = LicDenials;
                        LoadData[5] = LicDenialsUsers;

                        dtTemp.Rows.Add(LoadData);

                        // The key and the step advance together. Week, month and year use calendar
                        // arithmetic, while the day and numeric intervals add Interval minutes,
                        // 1440 for a day.
                        if (DataObject.StrInterval == "1 week")
                        {
                            strDateTime = iDatetimeptmp.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                            iDatetimeptmp = iDatetimeptmp.AddDays(7);
                        }
                        else if (DataObject.StrInterval == "1 month")
                        {
                            strDateTime = iDatetimeptmp.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                            iDatetimeptmp = iDatetimeptmp.AddMonths(1);
                        }
                        else if (DataObject.StrInterval == "1 year")
                        {
                            strDateTime = iDatetimeptmp.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                            iDatetimeptmp = iDatetimeptmp.AddYears(1);
                        }
                        else
                        {
                            strDateTime = iDatetimeptmp.AddMinutes(Interval).ToString("yyyy-MM-dd HH:mm:ss");
                            iDatetimeptmp = iDatetimeptmp.AddMinutes(Interval);
                        }
                    }
                }
            }

            return dtTemp;
        }

        /// <summary>
        /// Divides the minute by the interval, rounds up to a whole count and multiplies back. The
        /// value checked on the next lines is always 0 because Ceiling already returns a whole
        /// number.
        /// </summary>
        public static double RoundToValue(int iMinute, double iIntervel)
        {
            double dNewValue = Math.Ceiling(Convert.ToDouble(iMinute) / iIntervel);

            var iMod = Convert.ToInt16(dNewValue);
            dNewValue = Convert.ToInt16((dNewValue - iMod) * 10);

            // 10 ^ 0 is an integer XOR, which equals 10. The added part is 0 / 10, so the result
            // is the rounded-up count times iIntervel. For minute 17 and interval 15 that is 2 *
            // 15 = 30.
            return (iMod + Convert.ToInt16(dNewValue) / (10 ^ 0)) * iIntervel;
        }

        /// <summary>
        /// Takes the table with more rows, or dtQuery on a tie, as the base. Each row of the other
        /// table whose dtDateTime text is the same adds its column 1 value to the base row's column
        /// 1. Rows that appear only in the other table are dropped. For example, base rows (10:00,
        /// 3) and (10:15, 2) and other row (10:00, 1) give (10:00, 4) and (10:15, 2).
        /// </summary>
        public DataSet GetSumUsersTable(DataTable dtQuery, DataTable dtQueryPrev, DataObject DataObject)
        {
            var mydataSet = new DataSet();
            var dataSetQuery = new DataSet();
            var dataSetQueryPrev = new DataSet();

            var CheckDateTime = string.Empty;
            // The base table is changed in place and then added to a new DataSet, so it must not
            // already belong to another DataSet.
            if (dtQuery.Rows.Count > dtQueryPrev.Rows.Count)
            {
                mydataSet.Clear();
                for (var i = 0; i < dtQuery.Rows.Count; i++)
                {
                    CheckDateTime = dtQuery.Rows[i]["dtDateTime"].ToString();

                    foreach (DataRow rows in dtQueryPrev.Rows)
                    {
                        if (CheckDateTime != rows["dtDateTime"].ToString())
                        {
                            continue;
                        }

                        // Column 1 of both tables must convert to Int32, so a blank or null value
                        // throws here.
                        dtQuery.Rows[i][1] = Convert.ToInt32(rows[1]) + Convert.ToInt32(dtQuery.Rows[i][1]);
                    }
                }

                dataSetQuery.Tables.Add(dtQuery);

                mydataSet = dataSetQuery;
            }
            else if (dtQueryPrev.Rows.Count > dtQuery.Rows.Count)
            {
                mydataSet.Clear();
                for (var i = 0; i < dtQueryPrev.Rows.Count; i++)
                {
                    CheckDateTime = dtQueryPrev.Rows[i]["dtDateTime"].ToString();

                    foreach (DataRow rows in dtQuery.Rows)
                    {
                        if (CheckDateTime != rows["dtDateTime"].ToString())
                        {
                            continue;
                        }

                        dtQueryPrev.Rows[i][1] =
                            Convert.ToInt32(rows[1]) + Convert.ToInt32(dtQueryPrev.Rows[i][1]);
                    }
                }

                dataSetQueryPrev.Tables.Add(dtQueryPrev);

                mydataSet = dataSetQueryPrev;
            }
            else if (dtQuery.Rows.Count == dtQueryPrev.Rows.Count)
            {
                mydataSet.Clear();
                for (var i = 0; i < dtQuery.Rows.Count; i++)
                {
                    CheckDateTime = dtQuery.Rows[i]["dtDateTime"].ToString();

                    foreach (DataRow rows in dtQueryPrev.Rows)
                    {
                        if (CheckDateTime != rows["dtDateTime"].ToString())
                        {
                            continue;
                        }

                        dtQuery.Rows[i][1] = Convert.ToInt32(rows[1]) + Convert.ToInt32(dtQuery.Rows[i][1]);
                    }
                }

                dataSetQuery.Tables.Add(dtQuery);

                mydataSet = dataSetQuery;
            }

            // Every combination of row counts falls into one of the three branches, so the
            // returned set always contains the changed base table.
            return mydataSet;
        }
    }
}
