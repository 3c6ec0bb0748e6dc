/*
 * Turns licence checkout rows and denial rows into one row per reporting period for charts.
 * GetDataGroupDenialInterval rounds each checkout time with RoundToValue and drops rows before
 * DataObject.FromDate. It then keeps one row per server, user, host, app and period, and
 * GetSumDataTable sums what is left per time. GetDenialInterval walks from the start date to the
 * last licence time one interval at a time, totalling licences and matching denials per step. The
 * interval text ("1 day", "1 week", "1 month", "1 year" or a minute count) drives every branch,
 * and GetSumUsersTable adds one table's column 1 into another by matching time text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENROTORChartTool;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using CommonLib;
using Xceed.Chart.GraphicsCore;
using System.ServiceModel;
using Xceed.Grid;
using System.Resources;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing.Printing;

namespace RaldaRa
{
    /// <summary>
    /// Holds no state: every method works only on the tables and DataObject passed in, though
    /// GetSumDataTable and GetSumUsersTable change the tables they are given.
    /// </summary>
    class clsServiceCalConcurrentUsageDenialInterval
    {
        public clsServiceCalConcurrentUsageDenialInterval()
        {

        }
        /// <summary>
        /// Used when dtQuery already has one row per time with dtDateTime, UsedLic, MaxLic and
        /// Linger columns, so no rounding or summing happens before the interval walk; the DataSet
        /// holds only the joined table.
        /// </summary>
        public DataSet GetDataDenialInterval(DataTable dtQuery, DataTable dtQueryDenial,DataObject DataObject)
        {
            DataTable dt_Interval_Denial_Join = GetDenialInterval(dtQuery,dtQueryDenial,DataObject);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dt_Interval_Denial_Join);

            return dataSet;
             
        }
        /// <summary>
        /// Input rows need ServerName, UserName, UserHost, AppName, DateField, CheckedOutDate,
        /// MaxLic, LingerDate and Licenses columns; the result is the joined table from
        /// GetDenialInterval, wrapped in a new DataSet.
        /// </summary>
        public DataSet GetDataGroupDenialInterval(DataTable dtQuery, DataTable dtQueryDenial, DataObject DataObject)
        {
            DateTime CheckedOut;
            DateTime dtd;
            DateTime dt_MinutesRoundup2nearestInterval = new DateTime();
            string strMaxLic, strLingerDate, strLicences;
            int iLinger = 0;
            int iLicUserCnt = 0;

            string strUserHost = string.Empty;
            string strUserName = string.Empty;
            string strServerName = string.Empty;
            string strAppName = string.Empty;

            DataSet listDataSet = new DataSet();

            // Per-checkout working table. Rows are filled and compared by column index 0 to 8, so
            // the column order must not change; Ignore (index 8) marks a row as a repeat that the
            // summing pass skips.
            DataTable dt_Denial = new DataTable();
            DataColumn ServerName = new DataColumn("ServerName");
            ServerName.DataType = System.Type.GetType("System.String");
            dt_Denial.Columns.Add(ServerName);
            DataColumn UserName = new DataColumn("UserName");
            UserName.DataType = System.Type.GetType("System.String");
            dt_Denial.Columns.Add(UserName);
            DataColumn UserHost = new DataColumn("UserHost");
            UserHost.DataType = System.Type.GetType("System.String");
            dt_Denial.Columns.Add(UserHost);
            DataColumn AppName = new DataColumn("AppName");
            AppName.DataType = System.Type.GetType("System.String");
            dt_Denial.Columns.Add(AppName);
            DataColumn dtDateTime = new DataColumn("dtDateTime");
            dtDateTime.DataType = System.Type.GetType("System.DateTime");
            dt_Denial.Columns.Add(dtDateTime);
            DataColumn UsedLic = new DataColumn("UsedLic");
            UsedLic.DataType = System.Type.GetType("System.Int32");
            dt_Denial.Columns.Add(UsedLic);
            DataColumn MaxLic = new DataColumn("MaxLic");
            MaxLic.DataType = System.Type.GetType("System.Int32");
            dt_Denial.Columns.Add(MaxLic);
            DataColumn Linger = new DataColumn("Linger");
            Linger.DataType = System.Type.GetType("System.Int32");
            dt_Denial.Columns.Add(Linger);
            DataColumn Ignore = new DataColumn("Ignore");
            Ignore.DataType = System.Type.GetType("System.Int32");
            dt_Denial.Columns.Add(Ignore);

            for (int j = 0; j < dtQuery.Rows.Count; j++)
            {
                // Reset on every row, so a failed Licenses conversion leaves 0 rather than the
                // previous row's count.
                iLinger = 0;
                iLicUserCnt = 0;
                strLicences = "0";

                strServerName = dtQuery.Rows[j]["ServerName"].ToString();
                strUserName = dtQuery.Rows[j]["UserName"].ToString();
                strUserHost = dtQuery.Rows[j]["UserHost"].ToString();
                strAppName = dtQuery.Rows[j]["AppName"].ToString();

                // Both dates go through ToString and back, so they must parse in the current
                // culture; a blank or bad value throws and ends the whole method.
                dtd = Convert.ToDateTime(dtQuery.Rows[j]["DateField"].ToString());
                CheckedOut = Convert.ToDateTime(dtQuery.Rows[j]["CheckedOutDate"].ToString());
                if (dtQuery.Rows[j]["MaxLic"].ToString().Trim() != string.Empty)
                {
                    strMaxLic = dtQuery.Rows[j]["MaxLic"].ToString();
                }
                else
                {
                    strMaxLic = "0";
                }
                if (dtQuery.Rows[j]["LingerDate"].ToString().Trim() != string.Empty)
                {
                    strLingerDate = dtQuery.Rows[j]["LingerDate"].ToString();
                }
                else
                {
                    strLingerDate = string.Empty;
                }

                // Any non-blank LingerDate counts the checkout as one lingering licence.
                if (strLingerDate != string.Empty)
                {
                    iLinger = 1;
                }

                try
                {
                    // A missing, empty or zero Licenses value counts as one licence; text that is
                    // not an integer is logged, and the row is still added with 0 used licences.
                    strLicences = dtQuery.Rows[j]["Licenses"].ToString();
                    if (strLicences == "0" || strLicences == null || strLicences == string.Empty)                    
                    {
                        strLicences = "1";
                    }
                    iLicUserCnt = Convert.ToInt32(strLicences);
                }
                catch (Exception Ex)
                {
                    clsErrorLog.ErrorLog(Ex.Message);
                }

                // Hours and Minutes are components of the gap, not totals: a gap of exactly 1 day
                // gives 0 and 0, and the minute-interval branch below then leaves the row out.
                TimeSpan ts = dtd.Subtract(CheckedOut);
                int intHours = ts.Hours;
                int intMinutes = ts.Minutes;
                int intCheckOutMinutes = CheckedOut.Minute;

                // 525600 - 1 year
                // 43830  - 1 month
                // 10070  - 1 week
                // 1440   - 1 day
                // 60     - 1 hour
                int iIntMinute;
                // Named intervals map to fixed minute counts, and GetDenialInterval uses the same
                // counts; any other text must be an integer minute count or Convert.ToInt32
                // throws.
                if (DataObject.StrInterval == "1 day")
                {
                    iIntMinute = 1440;
                }
                else if (DataObject.StrInterval == "1 week")
                {
                    iIntMinute = 10070;
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    iIntMinute = 43830;
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    iIntMinute = 525600;
                }
                else
                {
                    iIntMinute = Convert.ToInt32(DataObject.StrInterval);
                }
                // Only the minute within the checkout hour is rounded. Example: a checkout at
                // 09:37 gives 45 with interval 15, 60 with interval 60 and 1440 with "1 day".
                double dMinutes = RoundToValue(intCheckOutMinutes, iIntMinute);

                string sCheckOutTime = string.Empty;
                // For the named intervals every checkout is stamped at midnight of its checkout
                // date. Grouping into weeks, months or years happens later in GetDenialInterval.
                if (DataObject.StrInterval == "1 year" || DataObject.StrInterval == "1 month" || DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 day")
                {
                    if (dMinutes == 525600 || DataObject.StrInterval == "1 year")
                    {
                        string sCheckOutDatetmp = CheckedOut.ToShortDateString();
                        sCheckOutTime = "00:00:00";
                        dt_MinutesRoundup2nearestInterval = Convert.ToDateTime(sCheckOutDatetmp + " " + sCheckOutTime);
                    }

                    else if (dMinutes == 43830 || DataObject.StrInterval == "1 month")
                    {
                        string sCheckOutDatetmp = CheckedOut.ToShortDateString();
                        sCheckOutTime = "00:00:00";
                        dt_MinutesRoundup2nearestInterval = Convert.ToDateTime(sCheckOutDatetmp + " " + sCheckOutTime);
                    }
                    else if (dMinutes == 10070 || DataObject.StrInterval == "1 week")
                    {
                        string sCheckOutDatetmp = CheckedOut.ToShortDateString();
                        sCheckOutTime = "00:00:00";
                        dt_MinutesRoundup2nearestInterval = Convert.ToDateTime(sCheckOutDatetmp + " " + sCheckOutTime);
                    }
                    else if (dMinutes == 1440 || DataObject.StrInterval == "1 day")
                    {
                        string sCheckOutDatetmp = CheckedOut.ToShortDateString();
                        sCheckOutTime = "00:00:00";
                        dt_MinutesRoundup2nearestInterval = Convert.ToDateTime(sCheckOutDatetmp + " " + sCheckOutTime);
                    }

                    // The test uses the rounded stamp, so a midnight stamp is earlier than a
                    // FromDate that has a time part on the same day.
                    if (dt_MinutesRoundup2nearestInterval >= DataObject.FromDate)
                    {
                        DataRow dataRow = dt_Denial.NewRow();

                        dataRow[0] = strServerName;
                        dataRow[1] = strUserName;
                        dataRow[2] = strUserHost;
                        dataRow[3] = strAppName;
                        dataRow[4] = dt_MinutesRoundup2nearestInterval;
                        dataRow[5] = iLicUserCnt;
                        // The MaxLic text goes into an Int32 column, so a non-numeric value throws
                        // when the row is filled.
                        dataRow[6] = strMaxLic;
                        dataRow[7] = iLinger;
                        dataRow[8] = 0;
                        dt_Denial.Rows.Add(dataRow);
                    }
                }
                else if (((intHours > 0) || (intMinutes > 0)))
                {
                    // A rounded minute of 60 cannot go into a time string, so the time is set to
                    // the top of the checkout hour plus 60 minutes. Example: 09:50 with interval
                    // 15 rounds to 60 and becomes 10:00; at 23:50, AddMinutes rolls the time into
                    // the next day.
                    if (dMinutes == 60)
                    {
                        string sCheckOutDatetmp = CheckedOut.ToShortDateString();
                        sCheckOutTime = CheckedOut.Hour.ToString() + ":00:00";
                        dt_MinutesRoundup2nearestInterval = Convert.ToDateTime(sCheckOutDatetmp + " " + sCheckOutTime);
                        dt_MinutesRoundup2nearestInterval = dt_MinutesRoundup2nearestInterval.AddMinutes(60);
                    }
                    else
                    {
                        // Builds the time from the hour and the rounded minute. Example: 09:37
                        // with interval 15 gives "9:45:00", and a checkout at minute 0 keeps its
                        // hour. The rounded minute must stay between 0 and 59 for the string to
                        // parse, which holds when the interval divides 60.
                        int iMinRoundup = (int)(dMinutes);
                        string sCheckOutDatetmp = CheckedOut.ToShortDateString();
                        sCheckOutTime = CheckedOut.Hour.ToString() + ":" + iMinRoundup.ToString() + ":00";
                        dt_MinutesRoundup2nearestInterval = Convert.ToDateTime(sCheckOutDatetmp + " " + sCheckOutTime);
                    }
                    
                    if (dt_MinutesRoundup2nearestInterval >= DataObject.FromDate)
                    {
                        
                        DataRow dataRow = dt_Denial.NewRow();

                        dataRow[0] = strServerName;
                        dataRow[1] = strUserName;
                        dataRow[2] = strUserHost;
                        dataRow[3] = strAppName;
                        dataRow[4] = dt_MinutesRoundup2nearestInterval;
                        dataRow[5] = iLicUserCnt;
                        dataRow[6] = strMaxLic;
                        dataRow[7] = iLinger;
                        dataRow[8] = 0;
                        dt_Denial.Rows.Add(dataRow);
                    }
                }
            }
            // Compact table of time, used, max and linger values for the rows that survive
            // de-duplication.
            DataTable dt_Denial_sum = new System.Data.DataTable();
            dtDateTime = new DataColumn("dtDateTime");
            dtDateTime.DataType = System.Type.GetType("System.DateTime");
            dt_Denial_sum.Columns.Add(dtDateTime);
            UsedLic = new DataColumn("UsedLic");
            UsedLic.DataType = System.Type.GetType("System.Int32");
            dt_Denial_sum.Columns.Add(UsedLic);
            MaxLic = new DataColumn("MaxLic");
            MaxLic.DataType = System.Type.GetType("System.Int32");
            dt_Denial_sum.Columns.Add(MaxLic);
            Linger = new DataColumn("Linger");
            Linger.DataType = System.Type.GetType("System.Int32");
            dt_Denial_sum.Columns.Add(Linger);

            // Each unflagged row is copied, then every later row with the same server, user, host,
            // app and rounded time is flagged, so each combination counts once per period.
            // Example: checkouts by one user on one host at 09:37 and 09:41 with interval 15 both
            // round to 09:45, and only the first is kept.
            for (int d = 0; d < dt_Denial.Rows.Count; d++)
            {
                // Every added row gets Ignore = 0, so only rows flagged by the inner loop are
                // skipped.
                if ((dt_Denial.Rows[d][8] == DBNull.Value) || (Convert.ToInt32(dt_Denial.Rows[d][8]) == 0))
                {
                    DataRow dataRow = dt_Denial_sum.NewRow();

                    dataRow[0] = Convert.ToDateTime(dt_Denial.Rows[d][4]);
                    dataRow[1] = dt_Denial.Rows[d][5];
                    dataRow[2] = dt_Denial.Rows[d][6];
                    dataRow[3] = dt_Denial.Rows[d][7];
                    dt_Denial_sum.Rows.Add(dataRow);

                    if (d < dt_Denial.Rows.Count)
                    {
                        for (int x = d + 1; x < dt_Denial.Rows.Count; x++)
                        {
                            if (
                                (dt_Denial.Rows[d][0].ToString() == dt_Denial.Rows[x][0].ToString()) &&
                                (dt_Denial.Rows[d][1].ToString() == dt_Denial.Rows[x][1].ToString()) &&
                                (dt_Denial.Rows[d][2].ToString() == dt_Denial.Rows[x][2].ToString()) &&
                                (dt_Denial.Rows[d][3].ToString() == dt_Denial.Rows[x][3].ToString()) &&
                                (Convert.ToDateTime(dt_Denial.Rows[d][4].ToString()) == Convert.ToDateTime(dt_Denial.Rows[x][4].ToString())))
                            {
                                dt_Denial.Rows[x][8] = 1;
                            }
                        }

                    }
                }
            }

            // Collapses the rows to one per distinct time. The call also empties dt_Denial_sum,
            // and dt_Denial now holds summed values rather than per-user rows.
            dt_Denial = GetSumDataTable(dt_Denial_sum);

            
            // The summed table becomes the licence input of the interval walk.
            DataTable dt_Interval_Denial_Join = GetDenialInterval(dt_Denial,dtQueryDenial,DataObject);

            listDataSet.Tables.Add(dt_Interval_Denial_Join);

            return listDataSet;
        }

        /// <summary>
        /// Sums UsedLic, MaxLic and Linger for all rows that share a dtDateTime, giving one row per
        /// time in the order each time first appears. Rows are removed from oldTable as they are
        /// summed, so oldTable is empty on return. Example: rows at 09:45 with UsedLic 1, 2 and 1
        /// plus one row at 10:00 give two rows, with 4 at 09:45. Only dtDateTime is typed; the
        /// other result columns hold strings, and readers convert them with ToString.
        /// </summary>
        public DataTable GetSumDataTable(DataTable oldTable)
        {
            DataTable newCalculTable = new System.Data.DataTable();
            DataTable diffTable = new DataTable();
            DataView dataView = oldTable.DefaultView;

            DataColumn dtDateTime = new DataColumn("dtDateTime");
            dtDateTime.DataType = System.Type.GetType("System.DateTime");
            diffTable.Columns.Add(dtDateTime);            
            diffTable.Columns.Add("UsedLic");            
            diffTable.Columns.Add("MaxLic");            
            diffTable.Columns.Add("Linger");            
            int lic = 0;
            int maxLic = 0;
            int linger = 0;
            DateTime dt;
            int i = 0;
            // i never advances: row 0 is always the next unsummed time, because the removal loop
            // below deletes every row with that time and so ends the loop once none are left.
            while (i < oldTable.Rows.Count)
            {
                dt = Convert.ToDateTime(oldTable.Rows[i]["dtDateTime"].ToString());
                DataView dv = oldTable.DefaultView;
                string dtDT = dt.ToString("yyyy-MM-dd HH:mm:ss");

                // The filter compares the DateTime column to a formatted literal, so only rows at
                // exactly that second match. Blank UsedLic, MaxLic or Linger values add nothing.
                dv.RowFilter = "dtDateTime = '" + dtDT + "'";
                newCalculTable = dv.ToTable();
                lic = 0;
                maxLic = 0;
                linger = 0;
                for (int j = 0; j < newCalculTable.Rows.Count; j++)
                {
                    if (newCalculTable.Rows[j]["UsedLic"].ToString() != string.Empty)
                    {
                        lic = lic + Convert.ToInt32(newCalculTable.Rows[j]["UsedLic"].ToString());
                    }
                    if (newCalculTable.Rows[j]["MaxLic"].ToString() != string.Empty)
                    {
                        maxLic = maxLic + Convert.ToInt32(newCalculTable.Rows[j]["MaxLic"].ToString());
                    }
                    if (newCalculTable.Rows[j]["Linger"].ToString() != string.Empty)
                    {
                        linger = linger + Convert.ToInt32(newCalculTable.Rows[j]["Linger"].ToString());
                    }
                }

                DataRow dataRow = diffTable.NewRow();
                dataRow[0] = dt;
                dataRow[1] = lic;
                dataRow[2] = maxLic;
                dataRow[3] = linger;
                diffTable.Rows.Add(dataRow);

                for (int x = 0; x < oldTable.Rows.Count; x++)
                {
                    DateTime dtp = Convert.ToDateTime(oldTable.Rows[x]["dtDateTime"].ToString());
                    if (dt == dtp)
                    {
                        // x steps back because RemoveAt moves the next row into index x, and that
                        // row must be checked too.
                        oldTable.Rows.RemoveAt(x);
                        oldTable.AcceptChanges();
                        x = x - 1;
                    }
                }

            }
            dataView = diffTable.DefaultView;
            return diffTable;
        }

        /// <summary>
        /// Produces one row per step, from the start date up to the latest dtDateTime in dtLicence,
        /// with columns dtDateTime, UsedLic, MaxLic, Linger, Denials and DeniedUsers. dt_s1 is the
        /// step start as a DateTime and dt_d is the same moment as filter text, so the two must
        /// advance together. An empty dtLicence gives an empty table, even when dtDenials has rows.
        /// </summary>
        public DataTable GetDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject)
        {
            long dblMaxCount = 0;
            long dblMaxLicence = 0;
            int iUsedLicences = 0;
            int iLingerLicences = 0;
            int iDeniaLicences = 0;
            int iDenialsUser = 0;

            int dblMinutes;
            string dt_d = string.Empty;
            
            DataRow dataRow;

            DateTime dt_s = DataObject.FromDate;
            DateTime dt_e = DataObject.ToDate;
            
            DataView dataViewDenial;
            // dt_d starts as FromDate. The named intervals switch it to date-only text, and the
            // group check below switches it back to full text when no user or host group is set;
            // that order decides the first step's key.
            dt_d = dt_s.ToString("yyyy-MM-dd HH:mm:ss");
            if (DataObject.StrInterval == "1 day")
            {
                dblMinutes = 1440;
                dt_d = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 week")
            {
                dblMinutes = 10070;
                dt_d = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 month")
            {
                dblMinutes = 43830;
                dt_d = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 year")
            {
                dblMinutes = 525600;
                dt_d = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else
            {
                // A custom interval must be an integer minute count, which the walk adds as
                // minutes.
                dblMinutes = Convert.ToInt32(DataObject.StrInterval);
            }

            if (DataObject.UserGroup == string.Empty && DataObject.HostGroup == string.Empty)
            {
                dt_d = DataObject.FromDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            DateTime dt_s1 = DataObject.FromDate;
            // For weeks and months the walk starts at the time in the first licence row, not at
            // FromDate, so the periods line up with that row.
            if (DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month")
            {
                if (dtLicence.Rows.Count > 0 && dtLicence.Rows[0]["dtDateTime"].ToString() != string.Empty)
                {                    
                    DateTime dtm = Convert.ToDateTime(dtLicence.Rows[0]["dtDateTime"]);
                    dt_d = dtm.ToString("yyyy-MM-dd HH:mm:ss");
                    dt_s1 = dtm;
                }

            }

            DataTable dt_Interval_Denial_Join = new DataTable();
            DataColumn dtDateTime = new DataColumn("dtDateTime");
            dtDateTime.DataType = System.Type.GetType("System.DateTime");
            dt_Interval_Denial_Join.Columns.Add(dtDateTime);
            DataColumn UsedLic = new DataColumn("UsedLic");
            UsedLic.DataType = System.Type.GetType("System.Int32");
            dt_Interval_Denial_Join.Columns.Add(UsedLic);
            DataColumn MaxLic = new DataColumn("MaxLic");
            MaxLic.DataType = System.Type.GetType("System.Int32");
            dt_Interval_Denial_Join.Columns.Add(MaxLic);
            DataColumn Linger = new DataColumn("Linger");
            Linger.DataType = System.Type.GetType("System.Int32");
            dt_Interval_Denial_Join.Columns.Add(Linger);
            DataColumn Denials = new DataColumn("Denials");
            Denials.DataType = System.Type.GetType("System.Int32");
            dt_Interval_Denial_Join.Columns.Add(Denials);
            DataColumn DeniedUsers = new DataColumn("DeniedUsers");
            DeniedUsers.DataType = System.Type.GetType("System.Int32");
            dt_Interval_Denial_Join.Columns.Add(DeniedUsers);

            // With no licence rows the loop never runs.
            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxLic)", string.Empty);
                // The starting maximum is read from the first licence row; it is the fallback for
                // rows with a blank MaxLic.
                dblMaxCount = Convert.ToInt32(dtLicence.Rows[0]["MaxLic"].ToString());

                // The walk stops at the latest licence time, so ToDate is used only when that
                // maximum is null.
                object maxDate = dtLicence.Compute("max(dtDateTime)", string.Empty);
                if (!maxDate.Equals(DBNull.Value))
                {
                    dt_e = Convert.ToDateTime(maxDate);
                }
                
                // Example: interval "60", FromDate 08:00 and licence rows up to 10:00 give output
                // rows at 08:00, 09:00 and 10:00.
                while (dt_s1 <= dt_e)
                {
                    //---- licence info
                    dblMaxLicence = dblMaxCount;
                    iUsedLicences = 0;
                    iLingerLicences = 0;
                    iDeniaLicences = 0;
                    iDenialsUser = 0;

                    DataView dv = new DataView();
                    dv = dtLicence.DefaultView;

                    // With a user or host group, licence rows come from the whole period, up to
                    // one minute before the next period would start. Otherwise, and for custom
                    // intervals, only rows stamped exactly at dt_d match.
                    if (DataObject.UserGroup != String.Empty || DataObject.HostGroup != String.Empty)
                    {
                        DateTime dtTemp = Convert.ToDateTime(dt_d);

                        if (DataObject.StrInterval == "1 day")
                        {
                            dv.RowFilter = "dtDateTime >= '" + dtTemp.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + dtTemp.AddDays(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 week")
                        {
                            dv.RowFilter = "dtDateTime >= '" + dtTemp.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + dtTemp.AddDays(7).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 month")
                        {
                            dv.RowFilter = "dtDateTime >= '" + dtTemp.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + dtTemp.AddMonths(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 year")
                        {
                            dv.RowFilter = "dtDateTime >= '" + dtTemp.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + dtTemp.AddYears(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else
                        {
                            dv.RowFilter = "dtDateTime = '" + dt_d + "'";                           
                        }
                    }
                    else
                    {
                        dv.RowFilter = "dtDateTime = '" + dt_d + "'";
                    }

                    DataTable dtDenial = dv.ToTable();
                    iUsedLicences = 0;
                    // Set to 0 here, so a step with no licence rows reports 0 maximum licences.
                    dblMaxLicence = 0;
                    iLingerLicences = 0;

                    if (dtDenial.Rows.Count > 0)
                    {
                        for (int i = 0; i <= dtDenial.Rows.Count - 1; i++)
                        {
                            // A blank MaxLic takes the last known total. A non-blank one is added
                            // to this step's total, which then becomes the fallback for later rows
                            // and steps. Example: MaxLic 5 and 3 in one step give 8.
                            if (dtDenial.Rows[i]["MaxLic"].ToString() == string.Empty)
                            {
                                dblMaxLicence = dblMaxCount;
                            }
                            else
                            {
                                dblMaxLicence = dblMaxLicence + Convert.ToInt32(dtDenial.Rows[i]["MaxLic"].ToString());
                                dblMaxCount = dblMaxLicence;
                            }

                            if (dtDenial.Rows[i]["UsedLic"].ToString() == string.Empty)
                            {
                                iUsedLicences = iUsedLicences;

                            }
                            else
                            {
                                iUsedLicences = iUsedLicences + Convert.ToInt32(dtDenial.Rows[i]["UsedLic"].ToString());
                            }
                            if (dtDenial.Rows[i]["Linger"].ToString() == string.Empty)
                            {

                                iLingerLicences = iLingerLicences;
                            }
                            else
                            {
                                iLingerLicences = iLingerLicences + Convert.ToInt32(dtDenial.Rows[i]["Linger"].ToString());

                            }
                        }
                    }
                    
                    //---- Denial Info
                    dataViewDenial = new DataView();
                    dataViewDenial = dtDenials.DefaultView;
                    // The minute count chooses the denial window: named intervals count every
                    // denial from dt_d up to, but not including, the next step start, while custom
                    // intervals match dt_d exactly.
                    if (dblMinutes == 1440)
                    {
                        string LstDateTime = dt_s1.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dataViewDenial.RowFilter = "dtDateTime >='" + dt_d + "'" + "and dtDateTime <'" + LstDateTime + "'";

                    }
                    else if (dblMinutes == 10070)
                    {
                        string LstDateTime = dt_s1.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                        dataViewDenial.RowFilter = "dtDateTime >='" + dt_d + "'" + "and dtDateTime <'" + LstDateTime + "'";

                    }
                    else if (dblMinutes == 43830)
                    {
                        string LstDateTime = dt_s1.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dataViewDenial.RowFilter = "dtDateTime >='" + dt_d + "'" + "and dtDateTime <'" + LstDateTime + "'";

                    }
                    else if (dblMinutes == 525600)
                    {
                        string LstDateTime = dt_s1.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dataViewDenial.RowFilter = "dtDateTime >='" + dt_d + "'" + "and dtDateTime <'" + LstDateTime + "'";

                    }
                    else
                    {
                        dataViewDenial.RowFilter = "dtDateTime = '" + dt_d + "'";
                    }
                    DataTable dtDenial1 = dataViewDenial.ToTable();                    
                    // The count of matching rows goes into DeniedUsers and the sum of their
                    // Denials goes into Denials. Both stay 0 when nothing matches, because Count
                    // gives 0 and sum gives DBNull.
                    var sum = dtDenial1.Compute("Count(dtDateTime)", string.Empty);
                    var sum1 = dtDenial1.Compute("sum(Denials)", string.Empty);
                    if (!sum.Equals(DBNull.Value))
                    {
                        iDeniaLicences = Convert.ToInt32(sum);                        
                    }
                    if (!sum1.Equals(DBNull.Value))
                    {
                        iDenialsUser = Convert.ToInt32(sum1);
                        
                    }

                    dataRow = dt_Interval_Denial_Join.NewRow();
                    dataRow[0] = dt_s1;
                    dataRow[1] = iUsedLicences;
                    dataRow[2] = dblMaxLicence;
                    dataRow[3] = iLingerLicences;
                    dataRow[4] = iDenialsUser;
                    dataRow[5] = iDeniaLicences;
                    dt_Interval_Denial_Join.Rows.Add(dataRow);

                    // "1 day" advances by 1440 minutes in the last branch. Week, month and year
                    // use calendar steps, so month and year lengths follow the calendar.
                    if (DataObject.StrInterval == "1 week")
                    {
                        dt_d = dt_s1.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                        dt_s1 = dt_s1.AddDays(7);
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dt_d = dt_s1.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dt_s1 = dt_s1.AddMonths(1);
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dt_d = dt_s1.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dt_s1 = dt_s1.AddYears(1);
                    }
                    else
                    {
                        dt_d = dt_s1.AddMinutes(dblMinutes).ToString("yyyy-MM-dd HH:mm:ss");
                        dt_s1 = dt_s1.AddMinutes(dblMinutes);
                    }
                }
            }
            return dt_Interval_Denial_Join;
        }
        
        /// <summary>
        /// Rounds iMinute up to the next multiple of iIntervel. Math.Ceiling gives the multiple
        /// count, and the tenths term is always 0 after the ceiling, so the result is count times
        /// interval. Example: 37 and 15 give ceiling(2.47) = 3, so 45; 37 and 1440 give 1440; 0
        /// gives 0.
        /// </summary>
        public static double RoundToValue(int iMinute, double iIntervel)
        {
            int iMin;
            double dMinuteMixed = Math.Ceiling(Convert.ToDouble(iMinute) / iIntervel);
            iMin = Convert.ToInt16(dMinuteMixed);
            dMinuteMixed = Convert.ToInt16((dMinuteMixed - iMin) * 10);
            return ((Convert.ToDouble(iMin)) + (Convert.ToDouble(Convert.ToInt16(dMinuteMixed)) / (Math.Pow(10, 0)))) * (iIntervel);

        }
        
        /// <summary>
        /// Adds the column 1 value of each row in one table to every row of the other table whose
        /// dtDateTime text is equal. It writes into whichever table has more rows (dtQuery on a
        /// tie), changes that table in place and returns it in a new DataSet, so it must not
        /// already belong to a DataSet or Tables.Add throws. Example: 09:00 with 3 and 09:00 with 2
        /// give 5; times found only in the smaller table are dropped.
        /// </summary>
        public DataSet GetSumUsersTable(DataTable dtQuery, DataTable dtQueryPrev, DataObject DataObject)
        {
            
            DataSet MainDataSet = new DataSet();
            DataSet QueryDataSet = new DataSet();
            DataSet QueryDataSetPrev = new DataSet();
            string dtDateTime= string.Empty;

            if (dtQuery.Rows.Count > dtQueryPrev.Rows.Count)
            {
                MainDataSet.Clear();
                for (int s = 0; s < dtQuery.Rows.Count; s++)
                {
                    dtDateTime = dtQuery.Rows[s]["dtDateTime"].ToString();
                    foreach (DataRow dr in dtQueryPrev.Rows)
                    {
                        if (dtDateTime == dr["dtDateTime"].ToString())
                        {
                            dtQuery.Rows[s][1] = (Convert.ToInt32(dr[1]) + Convert.ToInt32(dtQuery.Rows[s][1]));
                        }
                    }
                }
                QueryDataSet.Tables.Add(dtQuery);
                MainDataSet = QueryDataSet;
            }
            else if (dtQueryPrev.Rows.Count > dtQuery.Rows.Count)
            {
                MainDataSet.Clear();
                for (int s = 0; s < dtQueryPrev.Rows.Count; s++)
                {
                    dtDateTime = dtQueryPrev.Rows[s]["dtDateTime"].ToString();
                    foreach (DataRow dr in dtQuery.Rows)
                    {
                        if (dtDateTime == dr["dtDateTime"].ToString())
                        {
                            dtQueryPrev.Rows[s][1] = (Convert.ToInt32(dr[1]) + Convert.ToInt32(dtQueryPrev.Rows[s][1]));
                        }
                    }
                }
                QueryDataSetPrev.Tables.Add(dtQueryPrev);
                MainDataSet = QueryDataSetPrev;
            }
            else if (dtQuery.Rows.Count == dtQueryPrev.Rows.Count)
            {
                MainDataSet.Clear();
                for (int s = 0; s < dtQuery.Rows.Count; s++)
                {
                    dtDateTime = dtQuery.Rows[s]["dtDateTime"].ToString();
                    foreach (DataRow dr in dtQueryPrev.Rows)
                    {
                        if (dtDateTime == dr["dtDateTime"].ToString())
                        {
                            dtQuery.Rows[s][1] = (Convert.ToInt32(dr[1]) + Convert.ToInt32(dtQuery.Rows[s][1]));
                        }
                    }
                }
                QueryDataSet.Tables.Add(dtQuery);
                MainDataSet = QueryDataSet;
            }

            return MainDataSet;
        }

    }
}
