/*
 * Turns license usage rows and denial rows into one row per time bucket. The interval methods walk
 * bucket starts from a start date, stepping by DataObject.StrInterval ("1 day", "1 week", "1
 * month", "1 year" or a whole number of minutes). For each bucket they pick the matching source
 * rows with a DataView RowFilter or DataTable.Select, sum usage, capacity and linger values, count
 * denial rows, and append one typed row to a new result table. The variants differ in their extra
 * columns: a group name, an app or server name, or max/min/avg lines. Helper methods sum rows that
 * share a timestamp, merge two per-time user tables, and round minutes up to an interval. The
 * class keeps no fields, but several methods leave a RowFilter on the caller's DefaultView or
 * change the caller's tables in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;



namespace RaldaRa
{
    /// <summary>
    /// Has no fields. Every method works only from its arguments and the DataObject's FromDate,
    /// ToDate, StrInterval, TimeFrame, UserGroup, HostGroup and ObjSender, so one instance can
    /// serve any number of calls.
    /// </summary>
    class clsServiceDenialInterval
    {

        /// <summary>
        /// Nothing to set up, because the class holds no state.
        /// </summary>
        public clsServiceDenialInterval()
        {

        }


        /// <summary>
        /// Runs GetDenialInterval and returns its table as the only table of a new DataSet, so
        /// callers get the same bucket rows in DataSet form.
        /// </summary>
        public DataSet GetDataDenialInterval(DataTable dtQuery, DataTable dtQueryDenial, DataObject DataObject)
        {
            DataTable dtResult = GetDenialInterval(dtQuery, dtQueryDenial, DataObject);

            // The collection initializer calls Tables.Add. This works because the table was just
            // created by GetDenialInterval and belongs to no other DataSet.
            DataSet dsResult = new DataSet() { Tables = { dtResult } };

            return dsResult;

        }

        /// <summary>
        /// For every bucket from FromDate to ToDate, counts the dtQuery rows whose CheckedOutDate
        /// to DateField span overlaps the bucket and stores that count in UsedLic. It then writes
        /// the largest UsedLic over all buckets into MaxLic of every row. Linger, Denials and
        /// DeniedUsers stay zero. Buckets are counted only when they fall inside the TimeFrame
        /// window of the day, except for the last named-interval bucket.
        /// </summary>
        public DataSet GetDataGroupDenialInterval(DataTable dtQuery, DataTable dtQueryDenial, DataObject DataObject)
        {
            // These stay empty when TimeFrame is blank. They only feed the time-of-day window test
            // below.
            string strTimeFrameFrom = string.Empty;
            string strTimeFrameTo = string.Empty;

            DateTime dtFrom = DataObject.FromDate;
            DateTime dtTo = DataObject.ToDate;
            DataTable dtResult = new DataTable();

            try
            {
                // Splits TimeFrame at its first '-' into a from part and a to part, inserting ":00
                // " before each space so an hour:minute value gains seconds. For example, "2:15
                // AM-1:45 PM" gives "2:15:00  AM" and "1:45:00  PM", because the space itself is
                // still appended after the inserted text.
                if (DataObject.TimeFrame.Trim() != string.Empty)
                {
                    int intPos = 0;
                    // A non-blank TimeFrame with no '-' walks intPos past the end and throws
                    // IndexOutOfRangeException. The catch below reports it, and the method returns
                    // a table with no columns, since columns are only added later.
                    while (DataObject.TimeFrame[intPos].ToString() != @"-")
                    {
                        if (DataObject.TimeFrame[intPos].ToString() == " ")
                        {
                            strTimeFrameFrom = strTimeFrameFrom + ":00 ";
                        }
                        strTimeFrameFrom = strTimeFrameFrom + DataObject.TimeFrame[intPos].ToString();
                        intPos = intPos + 1;
                    }
                    // Steps over the '-' so the to part starts at the next character. The second
                    // loop is bounded by Length, so it stops at the end of the string.
                    intPos = intPos + 1;
                    while (intPos < DataObject.TimeFrame.Length)
                    {
                        if (DataObject.TimeFrame[intPos].ToString() == " ")
                        {
                            strTimeFrameTo = strTimeFrameTo + ":00 ";
                        }
                        strTimeFrameTo = strTimeFrameTo + DataObject.TimeFrame[intPos].ToString();
                        intPos = intPos + 1;
                    }
                }

                // With no query rows, the returned table has neither columns nor rows.
                if (dtQuery.Rows.Count > 0)
                {

                    // Later code fills rows by index dr[0] to dr[5], so this column order must
                    // stay as it is. Inserting a column here shifts every index.
                    DataColumn dcDateTime = new DataColumn("dtDateTime");
                    dcDateTime.DataType = System.Type.GetType("System.DateTime");
                    dtResult.Columns.Add(dcDateTime);

                    DataColumn dcUsedLic = new DataColumn("UsedLic");
                    dcUsedLic.DataType = System.Type.GetType("System.Int32");
                    dtResult.Columns.Add(dcUsedLic);

                    DataColumn dcMaxLic = new DataColumn("MaxLic");
                    dcMaxLic.DataType = System.Type.GetType("System.Int32");
                    dtResult.Columns.Add(dcMaxLic);

                    DataColumn dcLinger = new DataColumn("Linger");
                    dcLinger.DataType = System.Type.GetType("System.Int32");
                    dtResult.Columns.Add(dcLinger);

                    DataColumn dcDenials = new DataColumn("Denials");
                    dcDenials.DataType = System.Type.GetType("System.Int32");
                    dtResult.Columns.Add(dcDenials);

                    DataColumn dcDeniedUsers = new DataColumn("DeniedUsers");
                    dcDeniedUsers.DataType = System.Type.GetType("System.Int32");
                    dtResult.Columns.Add(dcDeniedUsers);

                    //based on the configuration timeframe from 02:15:00 to 01:45:00 and interval of 60 minutes, 
                    //then the buckets will be 
                    //2009-10-09 02:15:00.000, 2009-10-09 03:15:00.000, 2009-10-09 04:15:00.000, ......
                    while (dtFrom <= dtTo)
                    {
                        // Each pass adds one zeroed bucket at dtFrom, and both ends are inclusive.
                        // From 02:15 to 05:15 with "60" gives buckets at 02:15, 03:15, 04:15 and
                        // 05:15. If FromDate is after ToDate, no bucket is added.
                        System.Data.DataRow dr = dtResult.NewRow();
                        dr[0] = dtFrom;
                        dr[1] = 0;
                        dr[2] = 0;
                        dr[3] = 0;
                        dr[4] = 0;
                        dr[5] = 0;
                        dtResult.Rows.Add(dr);


                        if (DataObject.StrInterval == "1 day")
                        {
                            dtFrom = dtFrom.AddDays(1);
                        }
                        else if (DataObject.StrInterval == "1 week")
                        {
                            dtFrom = dtFrom.AddDays(7);
                        }
                        else if (DataObject.StrInterval == "1 month")
                        {
                            dtFrom = dtFrom.AddMonths(1);
                        }
                        else if (DataObject.StrInterval == "1 year")
                        {
                            dtFrom = dtFrom.AddYears(1);
                        }
                        else
                        {
                            dtFrom = dtFrom.AddMinutes(Convert.ToDouble(DataObject.StrInterval));
                        }

                    }

                    // Second pass: for each bucket, find its last minute and count the overlapping
                    // query rows. Rows are in the order built above, so Rows[intIndex + 1] is
                    // always the next bucket's start.
                    for (int intIndex = 0; intIndex < dtResult.Rows.Count; intIndex++)
                    {
                        DataRow[] drs = null;

                        // Calendar intervals and minute intervals differ only in how the last
                        // bucket's end is found and in whether that last bucket gets the
                        // time-of-day test.
                        if (DataObject.StrInterval == "1 day" || 
                            DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month" || DataObject.StrInterval == "1 year")
                        {
                            // Not the last bucket: it ends one minute before the next bucket
                            // starts. With hourly buckets, 02:15 ends at 03:14.
                            if (intIndex < dtResult.Rows.Count - 1)
                            {
                                // Reads the next start back through ToString and
                                // Convert.ToDateTime. This round trip uses the current culture's
                                // format and keeps whole seconds only.
                                DateTime dtEndTime = Convert.ToDateTime(dtResult.Rows[intIndex + 1].ItemArray[0].ToString());
                                dtEndTime = dtEndTime.AddMinutes(-1);

                                // Puts the bucket's date in front of each parsed frame bound so
                                // that only their TimeOfDay is compared. With a blank TimeFrame,
                                // both strings hold just a date, and their TimeOfDay is midnight.
                                string strTimeFrameFromCombine = Convert.ToDateTime(dtResult.Rows[intIndex].ItemArray[0].ToString()).ToShortDateString() + " " + strTimeFrameFrom;
                                string strTimeFrameToCombine = dtEndTime.ToShortDateString() + " " + strTimeFrameTo;


                                // Counts the bucket only if it starts at or after the frame's from
                                // time and ends at or before its to time of day. With a frame of
                                // 08:00 to 17:00 and hourly buckets, 09:00–09:59 passes, but
                                // 17:00–17:59 fails because 17:59 is later than 17:00.
                                if (Convert.ToDateTime(dtResult.Rows[intIndex].ItemArray[0].ToString()).TimeOfDay >= Convert.ToDateTime(strTimeFrameFromCombine).TimeOfDay
                                    && dtEndTime.TimeOfDay <= Convert.ToDateTime(strTimeFrameToCombine).TimeOfDay)
                                {
                                    // The four OR clauses match a row whose span contains the
                                    // bucket start, contains the bucket end, has CheckedOutDate
                                    // inside the bucket, or has DateField inside it. Together they
                                    // catch every overlap, and a row that meets several clauses is
                                    // still returned once. The date literals are DateTime.ToString
                                    // text in the current culture, which Select compares against
                                    // the columns.
                                    drs = dtQuery.Select("('" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' >= CheckedOutDate AND " +
                                                "'" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' <= DateField) OR ('" + dtEndTime.ToString() + "' >= CheckedOutDate AND '" +
                                                dtEndTime.ToString() + "' <=DateField ) OR ( CheckedOutDate >= '" +
                                                dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' AND CheckedOutDate <= '" + dtEndTime.ToString() +
                                                "') OR (DateField >= '" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' AND DateField <= '" + dtEndTime.ToString() + "')");

                                    // Select returns an empty array, not null, when nothing
                                    // matches, so Length is what decides. A bucket with no overlap
                                    // keeps UsedLic at 0.
                                    if (drs != null)
                                    {
                                        if (drs.Length != 0)
                                        {
                                            DataRow dr = dtResult.Rows[intIndex];
                                            dr["UsedLic"] = drs.Length;
                                            // Commits the edit so the row stays Unchanged. The
                                            // table-level call after it commits any other pending
                                            // changes as well.
                                            dr.AcceptChanges();
                                            dtResult.AcceptChanges();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The last bucket has no next row, so its end is its own start
                                // plus one step, minus one minute. For "1 month", 2009-10-09 00:00
                                // ends at 2009-11-08 23:59. This branch skips the time-of-day test
                                // and always runs the overlap query.
                                DateTime dtEndTime = Convert.ToDateTime(dtResult.Rows[intIndex].ItemArray[0].ToString());

                                if (DataObject.StrInterval == "1 day")
                                {
                                    dtEndTime = dtEndTime.AddDays(1);
                                }
                                else if (DataObject.StrInterval == "1 week")
                                {
                                    dtEndTime = dtEndTime.AddDays(7);
                                }
                                else if (DataObject.StrInterval == "1 month")
                                {
                                    dtEndTime = dtEndTime.AddMonths(1);
                                }
                                else if (DataObject.StrInterval == "1 year")
                                {
                                    dtEndTime = dtEndTime.AddYears(1);
                                }

                                dtEndTime = dtEndTime.AddMinutes(-1);

                                // The same overlap filter as above, using the end time derived
                                // from the interval.
                                drs = dtQuery.Select("('" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                            "' >= CheckedOutDate AND " +
                                            "'" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                            "' <= DateField) OR ('" + dtEndTime.ToString() + "' >= CheckedOutDate AND '" +
                                            dtEndTime.ToString() + "' <=DateField ) OR ( CheckedOutDate >= '" +
                                            dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                            "' AND CheckedOutDate <= '" + dtEndTime.ToString() +
                                            "') OR (DateField >= '" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                            "' AND DateField <= '" + dtEndTime.ToString() + "')");

                                if (drs != null)
                                {
                                    if (drs.Length != 0)
                                    {
                                        DataRow dr = dtResult.Rows[intIndex];
                                        dr["UsedLic"] = drs.Length;
                                        dr.AcceptChanges();
                                        dtResult.AcceptChanges();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Minute-interval buckets, with the same end rule as the calendar
                            // branch for every bucket except the last.
                            if (intIndex < dtResult.Rows.Count - 1)
                            {
                                DateTime dtEndTime = Convert.ToDateTime(dtResult.Rows[intIndex + 1].ItemArray[0].ToString());
                                dtEndTime = dtEndTime.AddMinutes(-1);

                                string strTimeFrameFromCombine = Convert.ToDateTime(dtResult.Rows[intIndex].ItemArray[0].ToString()).ToShortDateString() + " " + strTimeFrameFrom;
                                string strTimeFrameToCombine = dtEndTime.ToShortDateString() + " " + strTimeFrameTo;


                                if (Convert.ToDateTime(dtResult.Rows[intIndex].ItemArray[0].ToString()).TimeOfDay >= Convert.ToDateTime(strTimeFrameFromCombine).TimeOfDay
                                    && dtEndTime.TimeOfDay <= Convert.ToDateTime(strTimeFrameToCombine).TimeOfDay)
                                {
                                    drs = dtQuery.Select("('" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' >= CheckedOutDate AND " +
                                                "'" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' <= DateField) OR ('" + dtEndTime.ToString() + "' >= CheckedOutDate AND '" +
                                                dtEndTime.ToString() + "' <=DateField ) OR ( CheckedOutDate >= '" +
                                                dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' AND CheckedOutDate <= '" + dtEndTime.ToString() +
                                                "') OR (DateField >= '" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' AND DateField <= '" + dtEndTime.ToString() + "')");

                                    if (drs != null)
                                    {
                                        if (drs.Length != 0)
                                        {
                                            DataRow dr = dtResult.Rows[intIndex];
                                            dr["UsedLic"] = drs.Length;
                                            dr.AcceptChanges();
                                            dtResult.AcceptChanges();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The last minute bucket ends at its start plus StrInterval
                                // minutes, minus one. A bucket starting at 05:15 with "60" ends at
                                // 06:14, and the time-of-day test is still applied.
                                DateTime dtEndTime = Convert.ToDateTime(dtResult.Rows[intIndex].ItemArray[0].ToString());
                                dtEndTime = dtEndTime.AddMinutes(Convert.ToDouble(DataObject.StrInterval));
                                dtEndTime = dtEndTime.AddMinutes(-1);

                                string strTimeFrameFromCombine = Convert.ToDateTime(dtResult.Rows[intIndex].ItemArray[0].ToString()).ToShortDateString() + " " + strTimeFrameFrom;
                                string strTimeFrameToCombine = dtEndTime.ToShortDateString() + " " + strTimeFrameTo;

                                if (Convert.ToDateTime(dtResult.Rows[intIndex].ItemArray[0].ToString()).TimeOfDay >= Convert.ToDateTime(strTimeFrameFromCombine).TimeOfDay
                                    && dtEndTime.TimeOfDay <= Convert.ToDateTime(strTimeFrameToCombine).TimeOfDay)
                                {
                                    // Same overlap query as in the other branches, built on the
                                    // last bucket's derived end.
                                    drs = dtQuery.Select("('" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' >= CheckedOutDate AND " +
                                                "'" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' <= DateField) OR ('" + dtEndTime.ToString() + "' >= CheckedOutDate AND '" +
                                                dtEndTime.ToString() + "' <=DateField ) OR ( CheckedOutDate >= '" +
                                                dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' AND CheckedOutDate <= '" + dtEndTime.ToString() +
                                                "') OR (DateField >= '" + dtResult.Rows[intIndex].ItemArray[0].ToString() +
                                                "' AND DateField <= '" + dtEndTime.ToString() + "')");

                                    if (drs != null)
                                    {
                                        if (drs.Length != 0)
                                        {
                                            DataRow dr = dtResult.Rows[intIndex];
                                            dr["UsedLic"] = drs.Length;
                                            dr.AcceptChanges();
                                            dtResult.AcceptChanges();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //compute max license used for all timeframes
                    DataRow[] drsMax = null;
                    // An aggregate in a Select filter returns every row whose UsedLic equals the
                    // column maximum. Ties all share the same value, so reading the first row is
                    // enough. If every bucket counted 0, every row matches and MaxLic becomes 0.
                    drsMax = dtResult.Select("UsedLic=Max(UsedLic)");
                    int intMaxLic = 0;
                    // drsMax is empty only when dtResult has no rows, which happens when FromDate
                    // is after ToDate.
                    if (drsMax.Length != 0)
                    {
                        intMaxLic = Convert.ToInt32(drsMax[0]["UsedLic"].ToString());
                        //save max used License information into every single timeframe
                        foreach (DataRow drNew in dtResult.Rows)
                        {
                            drNew["MaxLic"] = intMaxLic;
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception from parsing, stepping or filtering is shown in a DotNetBar
                // message box owned by ObjSender. ObjSender must be an IWin32Window, otherwise the
                // cast itself throws InvalidCastException from inside the catch. After the box
                // closes, the partly built table is returned.
                MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, ex.Message, @"FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

            // Reached both after success and after a reported error, so callers may get a table
            // that is filled only in part.
            DataSet dsResult = new DataSet() { Tables = { dtResult } };
            return dsResult;

        }

        /// <summary>
        /// Collapses rows that share a dtDateTime into one row holding the sums of UsedLic, MaxLic
        /// and Linger, in the order each timestamp first appears. It consumes oldTable: every
        /// processed row is removed and the changes are accepted, so the caller's table is empty
        /// afterwards. Its DefaultView is left filtered on the last timestamp.
        /// </summary>
        public System.Data.DataTable GetSumDataTable(DataTable oldTable)
        {
            DataTable newTable = new DataTable();
            DataTable dtForIteration = new DataTable();
            DataView dvSource = oldTable.DefaultView;

            // Only dtDateTime is typed. The three sum columns are added with just a name, so they
            // are string columns and hold the sums as text.
            DataColumn dcDateTime = new DataColumn("dtDateTime");
            dcDateTime.DataType = System.Type.GetType("System.DateTime");
            dtForIteration.Columns.Add(dcDateTime);
            dtForIteration.Columns.Add("UsedLic");
            dtForIteration.Columns.Add("MaxLic");
            dtForIteration.Columns.Add("Linger");

            // i never increments. Each pass handles the current first row and removes every row
            // with the same timestamp, that row included. The count therefore shrinks on every
            // pass, and the loop ends when oldTable is empty.
            for (int i = 0; i < oldTable.Rows.Count;)
            {

                DateTime dtNew = Convert.ToDateTime(oldTable.Rows[i]["dtDateTime"].ToString());
                DataView dvOld = oldTable.DefaultView;
                // The filter text carries whole seconds only, and the filter converts it to the
                // column's DateTime type to compare.
                string tempDt = dtNew.ToString("yyyy-MM-dd HH:mm:ss");
                dvOld.RowFilter = "dtDateTime = '" + tempDt + "'";

                // ToTable copies the matching rows, so the sums below work on a snapshot while
                // oldTable is changed further down.
                newTable = dvOld.ToTable();


                int intSumUsedLic = 0;
                int intSumMaxLic = 0;
                int intSumLinger = 0;
                intSumUsedLic = 0;
                intSumMaxLic = 0;
                intSumLinger = 0;

                for (int i2 = 0; i2 < newTable.Rows.Count; i2++)
                {
                    // DBNull and empty cells both print as "", so they add nothing. Any other
                    // non-integer text throws FormatException, which this method does not catch.
                    if (newTable.Rows[i2]["UsedLic"].ToString() == string.Empty)
                    {
                        intSumUsedLic = intSumUsedLic;
                    }
                    else
                    {
                        intSumUsedLic += Convert.ToInt32(newTable.Rows[i2]["UsedLic"].ToString());
                    }

                    if (newTable.Rows[i2]["MaxLic"].ToString() == string.Empty)
                    {
                        intSumMaxLic = intSumMaxLic;
                    }
                    else
                    {
                        intSumMaxLic += Convert.ToInt32(newTable.Rows[i2]["MaxLic"].ToString());
                    }

                    if (newTable.Rows[i2]["Linger"].ToString() == string.Empty)
                    {
                        intSumLinger = intSumLinger;
                    }
                    else
                    {
                        intSumLinger += Convert.ToInt32(newTable.Rows[i2]["Linger"].ToString());
                    }

                } // for (int i2 = 0; i2 < newTable.Rows.Count; i2++)

                // For example, rows (10:00,2,5,0), (10:00,3,5,1) and (11:00,1,5,0) produce
                // (10:00,5,10,1) on the first pass and (11:00,1,5,0) on the second.
                DataRow dr = dtForIteration.NewRow();
                dr[0] = dtNew;
                dr[1] = intSumUsedLic;
                dr[2] = intSumMaxLic;
                dr[3] = intSumLinger;
                dtForIteration.Rows.Add(dr);

                // Removes by comparing parsed timestamps. The j-- after RemoveAt makes the row
                // that slides into index j get checked too, so adjacent duplicates are all
                // removed.
                for (int j = 0; j < oldTable.Rows.Count; j++)
                {
                    DateTime dtOld = Convert.ToDateTime(oldTable.Rows[j]["dtDateTime"].ToString());
                    if (dtNew == dtOld)
                    {
                        oldTable.Rows.RemoveAt(j);
                        oldTable.AcceptChanges();
                        j--;
                    }
                }

            } // for (int i = 0; i < oldTable.Rows.Count;)

            DataView dvTemp = dtForIteration.DefaultView;

            // Each distinct timestamp appears once, in first-seen order.
            return dtForIteration;
        }

        /// <summary>
        /// Walks buckets from FromDate, or from the first license row for week and month, up to the
        /// latest license timestamp. For each bucket it sums UsedLic, MaxLic and Linger of the
        /// dtLicence rows it selects, and counts the dtDenials rows that fall inside it. Capacity
        /// carries over from earlier buckets when a bucket has none. With an empty dtLicence it
        /// returns the typed table with no rows, except that week and month intervals read Rows[0]
        /// first.
        /// </summary>
        public System.Data.DataTable GetDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject)
        {

            // intCapacity is the last known total capacity and is carried from bucket to bucket.
            // intCurrIntCapacity is the current bucket's total.
            long intCapacity = 0;
            long intCurrIntCapacity = 0;
            int intCurrIntCount = 0;
            int intLinger = 0;
            int intDeniedUsers = 0;
            int intInterval = 0;
            int intDenials = 0;

            string strCurDate = string.Empty;
            string strDate = string.Empty;

            DateTime dtFrom = DataObject.FromDate;
            // strCurDate is the text form of the current bucket start, used in every RowFilter. It
            // starts as FromDate with time and may be narrowed to a date just below.
            strCurDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");
            dtFrom = DataObject.ToDate;

            strDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");

            // Each named interval stores a minute value in intInterval, which the denial filter
            // later matches to pick its calendar step. Named intervals also cut strCurDate to a
            // date. Any other StrInterval must be an integer number of minutes, or Convert.ToInt32
            // throws FormatException.
            if (DataObject.StrInterval == "1 day")
            {
                intInterval = 60 * 24;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 week")
            {
                intInterval = 10070;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 month")
            {
                intInterval = 43830;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 year")
            {
                intInterval = 525600;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else
            {
                intInterval = Convert.ToInt32(DataObject.StrInterval);
            }

            // With neither a user group nor a host group set, strCurDate gets its time back. The
            // date-only form therefore survives only when a group is set.
            if (DataObject.UserGroup == string.Empty && DataObject.HostGroup == string.Empty)
            {
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");
            }

            DateTime dtf = DataObject.FromDate;
            DateTime dtt = DataObject.ToDate;

            //if the interval is week or month, start from the date of the first data row
            if (DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month")
            {
                // For week and month, the walk starts at the first license row's timestamp instead
                // of FromDate, so buckets line up with the data. Rows[0] is read before the row
                // count is tested, so an empty dtLicence throws IndexOutOfRangeException here.
                if (dtLicence.Rows[0]["dtDateTime"].ToString() != string.Empty)
                {
                    DateTime dt = Convert.ToDateTime(dtLicence.Rows[0]["dtDateTime"]);

                    dtf = dt;
                    strCurDate = dt.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }

            #region "result datatable structure"
            //Denied features and Denied users info is from flex denial data
            //Capacity (fixed, linger) info is from lmgrd data
            DataTable dtResult = new DataTable();
            // Rows are filled by index 0 to 5 further down, so this column order must match.
            DataColumn dcDateTime = new DataColumn("dtDateTime");
            dcDateTime.DataType = System.Type.GetType("System.DateTime");
            dtResult.Columns.Add(dcDateTime);

            DataColumn dcUsedLic = new DataColumn("UsedLic");
            dcUsedLic.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcUsedLic);

            DataColumn dcMaxLic = new DataColumn("MaxLic");
            dcMaxLic.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcMaxLic);

            DataColumn dcLinger = new DataColumn("Linger");
            dcLinger.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcLinger);

            DataColumn dcDenials = new DataColumn("Denials");
            dcDenials.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcDenials);

            //Denial users is Concurrent users who are denied using the feature, not computer
            DataColumn dcDeniedUsers = new DataColumn("DeniedUsers");
            dcDeniedUsers.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcDeniedUsers);
            #endregion "result datatable structure"

            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxLic)", "");
                // Seeds the carried capacity from the first license row's MaxLic. If that cell is
                // DBNull, its text is "" and Convert.ToInt32 throws FormatException, which nothing
                // here catches.
                intCapacity = Convert.ToInt32(dtLicence.Rows[0]["MaxLic"].ToString());

                if (dtLicence.Compute("max(dtDateTime)", "").Equals(DBNull.Value))
                {

                }
                else
                {
                    // The walk ends at the latest license timestamp rather than at ToDate, unless
                    // that column holds no non-null value.
                    dtt = Convert.ToDateTime(dtLicence.Compute("max(dtDateTime)", ""));
                }
            }

            // dtt is reused below as the end of each bucket, so the last bucket start is kept apart.
            DateTime dtLast = dtt;
            // Each pass handles one bucket starting at dtf. The Rows.Count test does not change
            // inside the loop; it only stops the walk for an empty license table.
            while (dtf <= dtLast && dtLicence.Rows.Count > 0)
            {

                intCurrIntCapacity = intCapacity;
                intCurrIntCount = 0;
                intDeniedUsers = 0;
                intLinger = 0;

                #region "DataView of flex lmgrd data"
                //Since the interval can be any timeframe the DataObject.StrInterval(1 mo or 1 yr,1 week or 1 day) need to be calculated.
                DataView dvData;
                dvData = new DataView();
                // DefaultView is the table's single shared view, so this RowFilter stays on the
                // caller's dtLicence after the method returns.
                dvData = dtLicence.DefaultView;

                // With a group set, named intervals take every license row from the bucket start
                // up to one minute before the next start; "1 day" from 2009-10-09 00:00 covers
                // 00:00:00 to 23:59:00. Otherwise only rows stamped exactly at strCurDate are
                // taken, so minute intervals need license rows on bucket starts.
                if (DataObject.UserGroup != string.Empty || DataObject.HostGroup != string.Empty) //In this scenario the configuration date is lagging behind lmgrd date by like 40mins, so lets just get everything and calc  in denialsnet
                {
                    // On the first pass strCurDate may be just a date, so that bucket is read from
                    // midnight of FromDate even when FromDate has a time. Later passes use dtf's
                    // full stamp.
                    DateTime dtStart = Convert.ToDateTime(strCurDate);
                    if (DataObject.StrInterval == "1 day")
                    {
                        dvData.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddDays(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        dvData.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddDays(7).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dvData.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddMonths(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dvData.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddYears(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";

                    }
                    else
                    {
                        dvData.RowFilter = "dtDateTime = '" + strCurDate + "'";
                    }
                }
                else
                {
                    dvData.RowFilter = "dtDateTime = '" + strCurDate + "'";
                }

                #endregion "DataView of flex lmgrd data"

                // ToTable copies the selected rows, so later RowFilter changes do not affect the
                // sums below.
                DataTable dtData = dvData.ToTable();
                intCurrIntCount = 0;
                intCurrIntCapacity = 0;
                intLinger = 0;


                if (dtData.Rows.Count > 0)
                {
                    for (int i = 0; i < dtData.Rows.Count; i++)
                    {
                        #region intCapacity sum
                        // An empty MaxLic resets the running sum to the carried capacity, and a
                        // value adds to it and becomes the new carried capacity. With carried 15
                        // and rows (empty, 5), the sum goes 15 and then 20, and 20 is carried on.
                        if (dtData.Rows[i]["MaxLic"].ToString() == string.Empty)
                        {
                            intCurrIntCapacity = intCapacity;
                        }
                        else
                        {
                            intCurrIntCapacity += Convert.ToInt32(dtData.Rows[i]["MaxLic"].ToString());
                            intCapacity = intCurrIntCapacity;
                        }
                        #endregion intCapacity sum

                        #region intCurrIntCount sum
                        // Empty UsedLic or Linger cells add nothing. Non-integer text throws
                        // FormatException.
                        if (dtData.Rows[i]["UsedLic"].ToString() == string.Empty)
                        {
                            intCurrIntCount = intCurrIntCount;
                        }
                        else
                        {
                            intCurrIntCount += Convert.ToInt32(dtData.Rows[i]["UsedLic"].ToString());
                        }

                        #endregion intCurrIntCount sum

                        #region intLinger sum
                        if (dtData.Rows[i]["Linger"].ToString() == string.Empty)
                        {
                            intLinger = intLinger;
                        }
                        else
                        {
                            intLinger += Convert.ToInt32(dtData.Rows[i]["Linger"].ToString());
                        }

                        #endregion intLinger sum

                    } // for (int i = 0; i < dtData.Rows.Count; i++)

                } // if (dtData.Rows.Count > 0)

                // A bucket with no license rows, or whose capacities sum to 0, reports the carried
                // capacity. If one bucket sums 10 + 5 = 15, the next empty bucket also shows 15.
                if (intCurrIntCapacity == 0)
                {
                    intCurrIntCapacity = intCapacity;
                }


                DataView dvDenialData = new DataView();
                dvDenialData = dtDenials.DefaultView;

                // Named intervals count denials in the half-open range from strCurDate to dtf plus
                // one step, so a denial exactly on the next start goes to the next bucket. Minute
                // intervals count only denials stamped exactly at strCurDate. dtt is overwritten
                // here.
                if (intInterval == 60 * 24)//one day
                {
                    dtt = dtf.AddDays(1);
                    string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                    dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "'";
                }
                else if (intInterval == 10070)//one week
                {
                    dtt = dtf.AddDays(7);
                    string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                    dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "'";
                }
                else if (intInterval == 43830)//one month
                {
                    dtt = dtf.AddMonths(1);
                    string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                    dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "'";
                }
                else if (intInterval == 525600)//one year
                {
                    dtt = dtf.AddYears(1);
                    string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                    dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "'";
                }
                else
                {
                    dvDenialData.RowFilter = "dtDateTime = '" + strCurDate + "'";
                }

                DataTable dtDenialData = dvDenialData.ToTable();
                intDenials = 0;
                intDeniedUsers = 0;

                // Count of non-null dtDateTime gives DeniedUsers, one per denial row. Sum of
                // Denials gives Denials. Sum over no rows returns DBNull, which is why both
                // results are checked, and both stay 0 for an empty bucket.
                object sumObject = dtDenialData.Compute("Count(dtDateTime)", "");
                object sumObject1 = dtDenialData.Compute("sum(Denials)", "");
                if (!sumObject.Equals(System.DBNull.Value))
                {
                    intDeniedUsers = Convert.ToInt32(sumObject);
                }
                if (!sumObject1.Equals(System.DBNull.Value))
                {
                    intDenials = Convert.ToInt32(sumObject1);
                }

                // The row stamp is dtf, not strCurDate, so the first bucket shows FromDate's time
                // even when its filter used a bare date.
                DataRow drResult = dtResult.NewRow();
                drResult[0] = (object)dtf;
                drResult[1] = (object)intCurrIntCount;//Certain time frame's used licenses(concurrent users, not only the denied users)
                drResult[2] = (object)intCurrIntCapacity;//Total capacity in certain time frame
                drResult[3] = (object)intLinger;//Total Lingered capacity in certain time frame
                drResult[4] = (object)intDenials;
                drResult[5] = (object)intDeniedUsers;
                dtResult.Rows.Add(drResult);

                #region Calculate the next time interval
                // Moves dtf one step and sets strCurDate to the new dtf in full form, so from the
                // second bucket on both name the same instant. Months step with AddMonths, so a
                // walk from Jan 31 goes Feb 28, then Mar 28, and keeps day 28 from then on.
                if (DataObject.StrInterval == "1 week")
                {
                    dtt = dtf.AddDays(7);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddDays(7);
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    dtt = dtf.AddMonths(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddMonths(1);
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    dtt = dtf.AddYears(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddYears(1);
                }
                else if (DataObject.StrInterval == "1 day")
                {
                    dtt = dtf.AddDays(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddDays(1);
                }
                else
                {
                    // Minute intervals step by the parsed minute count. "15" from 02:15 gives
                    // 02:30, 02:45, and so on.
                    dtt = dtf.AddMinutes(intInterval);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddMinutes(intInterval);
                }
                #endregion "Calculate the next time interval"

            } //while (dtf <= dtt)  DataLoop

            // Holds one row per bucket from the start through the last bucket whose start is not
            // after dtLast.
            return dtResult;
        }


        /// <summary>
        /// Rounds iMinute up to the next multiple of iIntervel. d is the ceiling of the quotient,
        /// so d - r is 0 and the second term adds nothing. For example, 50 and 15 give
        /// ceiling(3.33) = 4 and return 60, while 45 and 15 return 45. Convert.ToInt16 throws
        /// OverflowException when the quotient exceeds 32767; an iIntervel of 0 gives an infinite
        /// quotient, which overflows the same way.
        /// </summary>
        public static double RoundToValue(int iMinute, double iIntervel)
        {
            int r;
            double d = Math.Ceiling(Convert.ToDouble(iMinute) / iIntervel);


            r = Convert.ToInt16(d);
            d = Convert.ToInt16((d - r) * 10);

            // Integer division binds tighter than ^, and XOR with 0 leaves its operand unchanged,
            // so this adds 0 / 10 = 0 before multiplying by iIntervel.
            return (r + (Convert.ToInt16(d) / 10 ^ 0)) * iIntervel;
        }


        /// <summary>
        /// Adds column 1 of each row in one table to the row with the same dtDateTime text in the
        /// other. It returns the table with more rows, or dtQuery on a tie, as the only table of a
        /// new DataSet. That table is changed in place, rows of the other table with no matching
        /// timestamp are dropped, and a duplicate timestamp adds once per match. For example,
        /// dtQuery (10:00,3),(11:00,4) and dtQueryPrev (10:00,2) return dtQuery as
        /// (10:00,5),(11:00,4).
        /// </summary>
        public DataSet GetSumUsersTable(DataTable dtQuery, DataTable dtQueryPrev, DataObject DataObject)
        {
            DataSet newDataSet = new DataSet();
            DataSet resultDataset1 = new DataSet();
            DataSet resultDataset2 = new DataSet();
            string strDt = string.Empty;

            if (dtQuery.Rows.Count > dtQueryPrev.Rows.Count)
            {
                newDataSet.Clear();

                for (int i = 0; i < dtQuery.Rows.Count; i++)
                {
                    // Timestamps are matched by their ToString text, so both tables must hold the
                    // same values in the same form.
                    strDt = dtQuery.Rows[i]["dtDateTime"].ToString();

                    foreach (DataRow dr in dtQueryPrev.Rows)
                    {
                        if (strDt == dr["dtDateTime"].ToString())
                        {
                            // Column 1 is read and written by index, so both tables must keep the
                            // count as their second column. A DBNull there makes Convert.ToInt32
                            // throw InvalidCastException.
                            dtQuery.Rows[i][1] = Convert.ToInt32(dr[1]) + Convert.ToInt32(dtQuery.Rows[i][1]);
                        }
                    }
                }
                // Tables.Add throws ArgumentException if dtQuery already belongs to another
                // DataSet, so callers must pass tables that belong to none.
                resultDataset1.Tables.Add(dtQuery);
                newDataSet = resultDataset1;
            }
            else if (dtQueryPrev.Rows.Count > dtQuery.Rows.Count)
            {
                newDataSet.Clear();

                for (int i = 0; i < dtQueryPrev.Rows.Count; i++)
                {
                    // Mirror of the first branch with the roles swapped, because dtQueryPrev has
                    // more rows.
                    strDt = dtQueryPrev.Rows[i]["dtDateTime"].ToString();

                    foreach (DataRow dr in dtQuery.Rows)
                    {
                        if (strDt == dr["dtDateTime"].ToString())
                        {
                            dtQueryPrev.Rows[i][1] = Convert.ToInt32(dr[1]) + Convert.ToInt32(dtQueryPrev.Rows[i][1]);
                        }
                    }
                }
                // The same DataSet membership rule applies to dtQueryPrev.
                resultDataset2.Tables.Add(dtQueryPrev);
                newDataSet = resultDataset2;
            }
            else if (dtQuery.Rows.Count == dtQueryPrev.Rows.Count)
            {
                newDataSet.Clear();

                // With equal row counts the merge runs exactly as in the first branch and returns
                // dtQuery.
                for (int i = 0; i < dtQuery.Rows.Count; i++)
                {
                    strDt = dtQuery.Rows[i]["dtDateTime"].ToString();

                    foreach (DataRow dr in dtQueryPrev.Rows)
                    {
                        if (strDt == dr["dtDateTime"].ToString())
                        {
                            dtQuery.Rows[i][1] = Convert.ToInt32(dr[1]) + Convert.ToInt32(dtQuery.Rows[i][1]);
                        }
                    }
                }
                resultDataset1.Tables.Add(dtQuery);
                newDataSet = resultDataset1;
            }

            return newDataSet;
        }


        /// <summary>
        /// Runs the same bucket walk as GetDenialInterval and adds a leading string column, named
        /// AppGroup or ServerGroup after whichever column the license table has, holding the group
        /// name for each bucket. The result is wrapped in a new DataSet. The name starts from the
        /// first license row and is replaced by the first row of each non-empty bucket, so an empty
        /// bucket repeats the last name seen.
        /// </summary>
        public DataSet GetFeatureGroupDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject)
        {
            long intCapacity = 0;
            long intCurrIntCapacity = 0;
            int intCurrIntCount = 0;
            int intLinger = 0;
            int intDeniedUsers = 0;
            int intInterval = 0;
            int intDenials = 0;

            string strCurDate = string.Empty;
            string strDate = string.Empty;
            string strName = string.Empty;

            // The initial name covers buckets that come before the first bucket with license rows.
            if (dtLicence.Rows.Count > 0)
            {
                if (dtLicence.Columns.Contains("AppGroup"))
                {
                    strName = dtLicence.Rows[0]["AppGroup"].ToString();
                }
                else if (dtLicence.Columns.Contains("ServerGroup"))
                {
                    strName = dtLicence.Rows[0]["ServerGroup"].ToString();
                }
            }

            DateTime dtFrom = DataObject.FromDate;
            strCurDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");
            dtFrom = DataObject.ToDate;
            strDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");

            // Named intervals store the minute value that the denial filter matches and cut
            // strCurDate to a date. Other text must parse as whole minutes.
            if (DataObject.StrInterval == "1 day")
            {
                intInterval = 60 * 24;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 week")
            {
                intInterval = 10070;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 month")
            {
                intInterval = 43830;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 year")
            {
                intInterval = 525600;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else
            {
                intInterval = Convert.ToInt32(DataObject.StrInterval);
            }

            // Without a group, strCurDate is put back to FromDate with its time, as in
            // GetDenialInterval.
            if (DataObject.UserGroup == string.Empty && DataObject.HostGroup == string.Empty)
            {
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");
            }

            DateTime dtf = DataObject.FromDate;
            DateTime dtt = DataObject.ToDate;

            //if the interval is week or month, start from the date of the first data row
            if (DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month")
            {
                // Week and month start at the first license row. Rows[0] is read even when
                // dtLicence is empty, which throws IndexOutOfRangeException.
                if (dtLicence.Rows[0]["dtDateTime"].ToString() != string.Empty)
                {
                    DateTime dt = Convert.ToDateTime(dtLicence.Rows[0]["dtDateTime"]);

                    dtf = dt;
                    strCurDate = dt.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }


            // The name is column 0, so every later index is one higher than in GetDenialInterval:
            // dtDateTime is 1 and DeniedUsers is 6.
            DataTable dtResult = new DataTable();
            DataColumn dcApp_Server = new DataColumn();
            if (dtLicence.Columns.Contains("AppGroup"))
            {
                dcApp_Server.ColumnName = "AppGroup";
            }
            else if (dtLicence.Columns.Contains("ServerGroup"))
            {
                dcApp_Server.ColumnName = "ServerGroup";
            }
            dcApp_Server.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dcApp_Server);

            DataColumn dcDateTime = new DataColumn("dtDateTime");
            dcDateTime.DataType = System.Type.GetType("System.DateTime");
            dtResult.Columns.Add(dcDateTime);

            DataColumn dcUsedLic = new DataColumn("UsedLic");
            dcUsedLic.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcUsedLic);

            DataColumn dcMaxLic = new DataColumn("MaxLic");
            dcMaxLic.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcMaxLic);

            DataColumn dcLinger = new DataColumn("Linger");
            dcLinger.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcLinger);

            DataColumn dcDenials = new DataColumn("Denials");
            dcDenials.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcDenials);

            DataColumn dcDeniedUsers = new DataColumn("DeniedUsers");
            dcDeniedUsers.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcDeniedUsers);




            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxLic)", "");
                // Seeds the carried capacity from the first row's MaxLic. A DBNull cell there
                // throws FormatException.
                intCapacity = Convert.ToInt32(dtLicence.Rows[0]["MaxLic"].ToString());

                if (dtLicence.Compute("max(dtDateTime)", "").Equals(DBNull.Value))
                {

                }
                else
                {
                    // The walk is bounded by the latest license timestamp when the column has one.
                    dtt = Convert.ToDateTime(dtLicence.Compute("max(dtDateTime)", ""));
                }
            }

            // dtt is reused below as the end of each bucket, so the last bucket start is kept apart.
            DateTime dtLast = dtt;
            // Each pass handles one bucket at dtf. dtt is reused inside the loop, so the bound is
            // read from dtLast.
            while (dtf <= dtLast && dtLicence.Rows.Count > 0)
            {
                intCurrIntCapacity = intCapacity;
                intCurrIntCount = 0;
                intDeniedUsers = 0;
                intLinger = 0;

                DataView dvApp;
                dvApp = new DataView();
                dvApp = dtLicence.DefaultView;

                // Uses the same filter rules as GetDenialInterval, and also leaves the filter on
                // the caller's DefaultView.
                if (DataObject.UserGroup != string.Empty || DataObject.HostGroup != string.Empty) //In this scenario the configuration date is lagging behind lmgrd date by like 40mins, so lets just get everything and calc  in denialsnet
                {
                    DateTime dtStart = Convert.ToDateTime(strCurDate);
                    if (DataObject.StrInterval == "1 day")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddDays(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddDays(7).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddMonths(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddYears(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";

                    }
                    else
                    {
                        dvApp.RowFilter = "dtDateTime = '" + strCurDate + "'";
                    }
                }
                else
                {
                    dvApp.RowFilter = "dtDateTime = '" + strCurDate + "'";
                }

                // ToTable snapshots the selected rows for the sums below.
                DataTable dtApp = dvApp.ToTable();
                intCurrIntCount = 0;
                intCurrIntCapacity = 0;
                intLinger = 0;

                if (dtApp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtApp.Rows.Count; i++)
                    {
                        // Takes the bucket's name from its first row. The value is the same on
                        // every iteration of this loop.
                        if (dtApp.Columns.Contains("AppGroup"))
                        {
                            strName = dtApp.Rows[0]["AppGroup"].ToString();
                        }
                        else if (dtApp.Columns.Contains("ServerGroup"))
                        {
                            strName = dtApp.Rows[0]["ServerGroup"].ToString();
                        }

                        #region intCapacity sum
                        // Empty MaxLic restarts the sum from the carried capacity, while a value
                        // adds to it and is carried on. Carried 15 with rows (empty, 5) ends at
                        // 20.
                        if (dtApp.Rows[i]["MaxLic"].ToString() == string.Empty)
                        {
                            intCurrIntCapacity = intCapacity;
                        }
                        else
                        {
                            intCurrIntCapacity += Convert.ToInt32(dtApp.Rows[i]["MaxLic"].ToString());
                            intCapacity = intCurrIntCapacity;
                        }

                        #endregion intCapacity sum

                        #region intCurrIntCount sum
                        // Empty cells add nothing, and non-integer text throws FormatException.
                        if (dtApp.Rows[i]["UsedLic"].ToString() == string.Empty)
                        {
                            intCurrIntCount = intCurrIntCount;
                        }
                        else
                        {
                            intCurrIntCount += Convert.ToInt32(dtApp.Rows[i]["UsedLic"].ToString());
                        }

                        #endregion intCurrIntCount sum

                        #region intLinger sum
                        if (dtApp.Rows[i]["Linger"].ToString() == string.Empty)
                        {
                            intLinger = intLinger;
                        }
                        else
                        {
                            intLinger += Convert.ToInt32(dtApp.Rows[i]["Linger"].ToString());
                        }

                        #endregion intLinger sum

                    } // for (int i = 0; i < dtApp.Rows.Count; i++)

                } //  if (dtApp.Rows.Count > 0)

                // A bucket with no usable capacity shows the carried value.
                if (intCurrIntCapacity == 0)
                {
                    intCurrIntCapacity = intCapacity;
                }


                DataView dvDenialData = new DataView();
                dvDenialData = dtDenials.DefaultView;

                // Denials are filtered by time only, with the half-open range for named intervals
                // and an exact match for minute intervals.
                if (intInterval == 60 * 24)//one day
                {
                    dtt = dtf.AddDays(1);
                    string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                    dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "'";
                }
                else if (intInterval == 10070)//one week
                {
                    dtt = dtf.AddDays(7);
                    string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                    dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "'";
                }
                else if (intInterval == 43830)//one month
                {
                    dtt = dtf.AddMonths(1);
                    string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                    dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "'";
                }
                else if (intInterval == 525600)//one year
                {
                    dtt = dtf.AddYears(1);
                    string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                    dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "'";
                }
                else
                {
                    dvDenialData.RowFilter = "dtDateTime = '" + strCurDate + "'";
                }

                DataTable dtDenialData = dvDenialData.ToTable();
                intDenials = 0;
                intDeniedUsers = 0;

                // DeniedUsers is the number of denial rows and Denials is their sum; both are 0
                // when the bucket has no denials.
                object sumObject = dtDenialData.Compute("Count(dtDateTime)", "");
                object sumObject1 = dtDenialData.Compute("sum(Denials)", "");
                if (!sumObject.Equals(System.DBNull.Value))
                {
                    intDeniedUsers = Convert.ToInt32(sumObject);
                }
                if (!sumObject1.Equals(System.DBNull.Value))
                {
                    intDenials = Convert.ToInt32(sumObject1);
                }


                // The row carries the bucket's group name first, then values in the column order
                // set above.
                DataRow drResult = dtResult.NewRow();
                drResult[0] = (object)strName;
                drResult[1] = (object)dtf;
                drResult[2] = (object)intCurrIntCount;
                drResult[3] = (object)intCurrIntCapacity;
                drResult[4] = (object)intLinger;
                drResult[5] = (object)intDenials;
                drResult[6] = (object)intDeniedUsers;
                dtResult.Rows.Add(drResult);

                // Advances dtf and strCurDate together to the next bucket start, using calendar
                // steps for named intervals.
                if (DataObject.StrInterval == "1 week")
                {
                    dtt = dtf.AddDays(7);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddDays(7);
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    dtt = dtf.AddMonths(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddMonths(1);
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    dtt = dtf.AddYears(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddYears(1);
                }
                else if (DataObject.StrInterval == "1 day")
                {
                    dtt = dtf.AddDays(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddDays(1);
                }
                else
                {
                    dtt = dtf.AddMinutes(intInterval);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddMinutes(intInterval);
                }

            }

            // The new table belongs to no DataSet yet, so adding it here succeeds.
            DataSet dsResult = new DataSet() { Tables = { dtResult } };

            return dsResult;

        }

        /// <summary>
        /// Runs the same per-bucket walk for one application or server named by strName and returns
        /// a DataTable. Its first column is named AppName or ServerName after the license table's
        /// columns and holds strName on every row. Denial rows are limited to that name only when
        /// dtDenials has an AppName column.
        /// </summary>
        public DataTable GetFeaturesServersDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject, string strName)
        {
            //Root sql select from usage table just selected the result integer values of UsedLic,MaxLic,Linger;So these values must be sum together using for loop     

            long intCapacity = 0;//dtLicence.MaxLic column value
            long intCurrIntCapacity = 0;
            int intCurrIntCount = 0;//dtLicence.UsedLic column value
            int intLinger = 0;//dtLicence.Linger column value
            int intDeniedUsers = 0;
            int intInterval = 0;
            int intDenials = 0;

            string strCurDate = string.Empty;
            string strDate = string.Empty;
            // Doubling single quotes keeps the name inside the filter's quoted literal, so ab'c
            // becomes ab''c. A null name becomes empty and then matches only empty AppName values.
            string strNameFilter = strName == null ? string.Empty : strName.Replace("'", "''");

            DateTime dtFrom = DataObject.FromDate;
            strCurDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");
            dtFrom = DataObject.ToDate;
            strDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");

            // Named intervals store their minute value and cut strCurDate to a date. Any other
            // text must be whole minutes, or Convert.ToInt32 throws FormatException.
            if (DataObject.StrInterval == "1 day")
            {
                intInterval = 60 * 24;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 week")
            {
                intInterval = 10070;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 month")
            {
                intInterval = 43830;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 year")
            {
                intInterval = 525600;
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd");
            }
            else
            {
                intInterval = Convert.ToInt32(DataObject.StrInterval);
            }

            if (DataObject.UserGroup == string.Empty && DataObject.HostGroup == string.Empty)
            {
                dtFrom = DataObject.FromDate;
                strCurDate = dtFrom.ToString("yyyy-MM-dd HH:mm:ss");
            }

            DateTime dtf = DataObject.FromDate;//Acutal On Charts
            DateTime dtt = DataObject.ToDate;

            //if the interval is week or month, start from the date of the first data row
            if (DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month")
            {

                // For week and month, the walk starts at the first license row. With no rows,
                // Rows[0] throws IndexOutOfRangeException.
                if (dtLicence.Rows[0]["dtDateTime"].ToString() != string.Empty)
                {
                    DateTime dt = Convert.ToDateTime(dtLicence.Rows[0]["dtDateTime"]);

                    dtf = dt;
                    strCurDate = dt.ToString("yyyy-MM-dd HH:mm:ss");

                }

            }

            // The name is column 0, so row values are written at indexes 1 to 6.
            DataTable dtResult = new DataTable();
            DataColumn dcServer = new DataColumn();
            if (dtLicence.Columns.Contains("AppName"))
            {
                dcServer.ColumnName = "AppName";
            }
            else if (dtLicence.Columns.Contains("ServerName"))
            {
                dcServer.ColumnName = "ServerName";
            }
            dcServer.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dcServer);

            DataColumn dcDateTime = new DataColumn("dtDateTime");
            dcDateTime.DataType = System.Type.GetType("System.DateTime");
            dtResult.Columns.Add(dcDateTime);

            DataColumn dcUsedLic = new DataColumn("UsedLic");
            dcUsedLic.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcUsedLic);

            DataColumn dcMaxLic = new DataColumn("MaxLic");
            dcMaxLic.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcMaxLic);

            DataColumn dcLinger = new DataColumn("Linger");
            dcLinger.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcLinger);

            DataColumn dcDenials = new DataColumn("Denials");
            dcDenials.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcDenials);

            DataColumn dcDeniedUsers = new DataColumn("DeniedUsers");
            dcDeniedUsers.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcDeniedUsers);



            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxLic)", "");
                // Carried capacity starts from the first row's MaxLic, and a DBNull cell there
                // throws FormatException.
                intCapacity = Convert.ToInt32(dtLicence.Rows[0]["MaxLic"].ToString());

                if (dtLicence.Compute("max(dtDateTime)", "").Equals(DBNull.Value))//dtLicence's dtDateTime column's maximum value
                {

                }
                else
                {
                    dtt = Convert.ToDateTime(dtLicence.Compute("max(dtDateTime)", ""));
                }
            }

            // dtt is reused below as the end of each bucket, so the last bucket start is kept apart.
            DateTime dtLast = dtt;
            // One pass per bucket up to dtLast. dtt is moved inside the loop, so it cannot serve
            // as the bound.
            while (dtf <= dtLast && dtLicence.Rows.Count > 0)
            {
                intCurrIntCapacity = intCapacity;
                intCurrIntCount = 0;
                intDeniedUsers = 0;
                intLinger = 0;

                DataView dvApp = new DataView();
                dvApp = dtLicence.DefaultView;

                // Uses the same license filter rules as the other walkers. The filter stays on the
                // caller's dtLicence view.
                if (DataObject.UserGroup != string.Empty || DataObject.HostGroup != string.Empty) //In this scenario the configuration date is lagging behind lmgrd date by like 40mins, so lets just get everything and calc  in denialsnet
                {
                    DateTime dtStart = Convert.ToDateTime(strCurDate);
                    if (DataObject.StrInterval == "1 day")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddDays(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddDays(7).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddMonths(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtStart.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + (dtStart.AddYears(1).AddMinutes(-1)).ToString("yyyy-MM-dd HH:mm:ss") + "'";

                    }
                    else
                    {
                        dvApp.RowFilter = "dtDateTime = '" + strCurDate + "'";
                    }
                }
                else
                {
                    dvApp.RowFilter = "dtDateTime = '" + strCurDate + "'";
                }

                DataTable dtApp = dvApp.ToTable();
                intCurrIntCount = 0;
                intCurrIntCapacity = 0;
                intLinger = 0;


                if (dtApp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtApp.Rows.Count; i++)
                    {
                        // Empty MaxLic restarts the sum from the carried capacity, and values add
                        // to it and become the new carried capacity.
                        if (dtApp.Rows[i]["MaxLic"].ToString() == string.Empty)
                        {
                            intCurrIntCapacity = intCapacity;
                        }
                        else
                        {
                            intCurrIntCapacity += Convert.ToInt32(dtApp.Rows[i]["MaxLic"].ToString());
                            intCapacity = intCurrIntCapacity;
                        }

                        // Empty UsedLic and Linger cells add nothing, and non-integer text throws
                        // FormatException.
                        if (dtApp.Rows[i]["UsedLic"].ToString() == string.Empty)
                        {
                            intCurrIntCount = intCurrIntCount;
                        }
                        else
                        {
                            intCurrIntCount += Convert.ToInt32(dtApp.Rows[i]["UsedLic"].ToString());
                        }

                        if (dtApp.Rows[i]["Linger"].ToString() == string.Empty)
                        {
                            intLinger = intLinger;
                        }
                        else
                        {
                            intLinger += Convert.ToInt32(dtApp.Rows[i]["Linger"].ToString());
                        }

                    } // for (int i = 0; i < dtApp.Rows.Count; i++)

                } //if (dtApp.Rows.Count > 0)

                // A bucket with no capacity reports the carried value.
                if (intCurrIntCapacity == 0)
                {
                    intCurrIntCapacity = intCapacity;
                }

                DataView dvDenialData = new DataView();
                dvDenialData = dtDenials.DefaultView;
                // Without an AppName column, no RowFilter is assigned here and dtt is not moved.
                // The view then keeps whatever filter its DefaultView already has; on a
                // never-filtered view, every denial row counts in every bucket.
                if (dtDenials.Columns.Contains("AppName"))
                {
                    if (intInterval == 60 * 24)
                    {
                        dtt = dtf.AddDays(1);
                        string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                        // Named intervals take the half-open range [strCurDate, dtf + step) for
                        // this name only. Minute intervals take exact matches at strCurDate.
                        dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "' and AppName='" + strNameFilter + "'";
                    }
                    else if (intInterval == 10070)
                    {
                        dtt = dtf.AddDays(7);
                        string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                        dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "' and AppName='" + strNameFilter + "'";
                    }
                    else if (intInterval == 43830)
                    {
                        dtt = dtf.AddMonths(1);
                        string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                        dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "' and AppName='" + strNameFilter + "'";
                    }
                    else if (intInterval == 525600)
                    {
                        dtt = dtf.AddYears(1);
                        string strDenialCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");

                        dvDenialData.RowFilter = "dtDateTime >='" + strCurDate + "'" + "and dtDateTime <'" + strDenialCurDate + "' and AppName='" + strNameFilter + "'";
                    }
                    else
                    {
                        dvDenialData.RowFilter = "dtDateTime = '" + strCurDate + "' and AppName='" + strNameFilter + "'";
                    }
                }

                DataTable dtDenialData = dvDenialData.ToTable();
                intDenials = 0;
                intDeniedUsers = 0;

                // Row count gives DeniedUsers and Sum of Denials gives Denials, with DBNull from
                // an empty sum leaving 0.
                object sumObject = dtDenialData.Compute("Count(dtDateTime)", "");
                object sumObject1 = dtDenialData.Compute("sum(Denials)", "");
                if (!sumObject.Equals(System.DBNull.Value))
                {
                    intDeniedUsers = Convert.ToInt32(sumObject);
                }
                if (!sumObject1.Equals(System.DBNull.Value))
                {
                    intDenials = Convert.ToInt32(sumObject1);
                }

                // strName is written as passed, not read from the data.
                DataRow drResult = dtResult.NewRow();
                drResult[0] = (object)strName;
                drResult[1] = (object)dtf;
                drResult[2] = (object)intCurrIntCount;
                drResult[3] = (object)intCurrIntCapacity;
                drResult[4] = (object)intLinger;
                drResult[5] = (object)intDenials;
                drResult[6] = (object)intDeniedUsers;
                dtResult.Rows.Add(drResult);

                #region Calculate the next time interval
                // Advances dtf and strCurDate to the same next instant.
                if (DataObject.StrInterval == "1 week")
                {
                    dtt = dtf.AddDays(7);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddDays(7);
                }
                else if (DataObject.StrInterval == "1 month")
                {
                    dtt = dtf.AddMonths(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddMonths(1);
                }
                else if (DataObject.StrInterval == "1 year")
                {
                    dtt = dtf.AddYears(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddYears(1);
                }
                else if (DataObject.StrInterval == "1 day")
                {
                    dtt = dtf.AddDays(1);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddDays(1);
                }
                else
                {
                    dtt = dtf.AddMinutes(intInterval);
                    strCurDate = dtt.ToString("yyyy-MM-dd HH:mm:ss");
                    dtf = dtf.AddMinutes(intInterval);
                }
                #endregion "Calculate the next time interval"
            }//while (dtf <= dtt)

            // Holds one row per bucket, or no rows when dtLicence is empty.
            return dtResult;

        }

        /// <summary>
        /// For each bucket from FromDate to the end date, sums MaxAvailableLine, MaxLine, MinLine,
        /// AvgLine and StDevLine over the license rows the bucket filter matches, and counts denial
        /// rows. Each bucket gives one row with the timestamp first and the app or server name
        /// second. With an empty dtLicence, the DataSet holds an empty typed table.
        /// </summary>
        public DataSet GetMinMaxAvgDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject)
        {
            string strName = string.Empty;
            double intMAL = 0;
            double intMaxLine = 0;
            double intMinLine = 0;
            double intAvgLine = 0;
            double intStDevLine = 0;
            double intLastMAL = 0;
            int intDenials = 0;
            int intDeniedusers = 0;

            // The name comes from the first license row and is refreshed from each non-empty
            // bucket.
            if (dtLicence.Rows.Count > 0)
            {
                if (dtLicence.Columns.Contains("AppName"))
                {
                    strName = dtLicence.Rows[0]["AppName"].ToString();
                }
                else if (dtLicence.Columns.Contains("ServerName"))
                {
                    strName = dtLicence.Rows[0]["ServerName"].ToString();
                }
            }

            DateTime dtFrom = DataObject.FromDate;
            DateTime dtTo = DataObject.ToDate;

            DataView dvApp;
            DataView dvDenialData;
            // Column order is dtDateTime 0, name 1, then the values at 2 to 8, all written by
            // index below.
            DataTable dtResult = new DataTable();
            DataColumn dcDateTime = new DataColumn("dtDateTime");
            dcDateTime.DataType = System.Type.GetType("System.DateTime");
            dtResult.Columns.Add(dcDateTime);

            DataColumn dcApp_Server = new DataColumn();
            if (dtLicence.Columns.Contains("AppName"))
            {
                dcApp_Server.ColumnName = "AppName";
            }
            else if (dtLicence.Columns.Contains("ServerName"))
            {
                dcApp_Server.ColumnName = "ServerName";
            }
            dcApp_Server.DataType = System.Type.GetType("System.String");
            dtResult.Columns.Add(dcApp_Server);

            DataColumn dcMaxAvailableLine = new DataColumn("MaxAvailableLine");
            dcMaxAvailableLine.DataType = System.Type.GetType("System.Double");
            dtResult.Columns.Add(dcMaxAvailableLine);

            DataColumn dcMaxLine = new DataColumn("MaxLine");
            dcMaxLine.DataType = System.Type.GetType("System.Double");
            dtResult.Columns.Add(dcMaxLine);

            DataColumn dcMinLine = new DataColumn("MinLine");
            dcMinLine.DataType = System.Type.GetType("System.Double");
            dtResult.Columns.Add(dcMinLine);

            DataColumn dcAvgLine = new DataColumn("AvgLine");
            dcAvgLine.DataType = System.Type.GetType("System.Double");
            dtResult.Columns.Add(dcAvgLine);

            DataColumn dcStDevLine = new DataColumn("StDevLine");
            dcStDevLine.DataType = System.Type.GetType("System.Double");
            dtResult.Columns.Add(dcStDevLine);

            DataColumn dcDenials = new DataColumn("Denials");
            dcDenials.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcDenials);

            DataColumn dcDeniedUsers = new DataColumn("DeniedUsers");
            dcDeniedUsers.DataType = System.Type.GetType("System.Int32");
            dtResult.Columns.Add(dcDeniedUsers);



            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxAvailableLine)", "");
                // Reads the first row's MaxAvailableLine as an integer. A DBNull cell there throws
                // FormatException.
                int MaxAvailableLine = Convert.ToInt32(dtLicence.Rows[0]["MaxAvailableLine"].ToString());

                try
                {
                    // A numeric interval other than 60 extends dtTo to the latest license
                    // timestamp, while "60" keeps ToDate. Named intervals make Convert.ToInt32
                    // throw FormatException, and the empty catch leaves dtTo at ToDate.
                    if (Convert.ToInt32(DataObject.StrInterval) != 60) // hourly
                    {
                        if (!dtLicence.Compute("max(dtDateTime)", "").Equals(System.DBNull.Value))
                        {
                            dtTo = Convert.ToDateTime(dtLicence.Compute("max(dtDateTime)", ""));
                        }
                    }
                }
                catch
                {
                }


                // Bucket starts run from FromDate to dtTo, both inclusive.
                while (dtFrom <= dtTo)
                {
                    intMAL = (double)MaxAvailableLine;
                    intAvgLine = 0;
                    intStDevLine = 0;
                    intMaxLine = 0;
                    intMinLine = 0;          
                    intDenials = 0;
                    intDeniedusers = 0;

                    dvApp = new DataView();
                    dvApp = dtLicence.DefaultView;

                    // For named intervals, the bounds are written as date-only, year-month or year
                    // text, and other intervals use minute precision. For "1 month" from
                    // 2009-10-09 the bounds are '2009/10' and '2009/11', because the upper end is
                    // 2009-11-08 23:59.
                    if (DataObject.StrInterval == "1 day")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtFrom.ToString("yyyy/MM/dd") + "' and dtDateTime <= '" + (dtFrom.AddDays(1).AddMinutes(-1)).ToString("yyyy/MM/dd") + "'";
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtFrom.ToString("yyyy/MM/dd") + "' and dtDateTime <= '" + (dtFrom.AddDays(7).AddMinutes(-1)).ToString("yyyy/MM/dd") + "'";
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtFrom.ToString("yyyy/MM") + "' and dtDateTime <= '" + (dtFrom.AddMonths(1).AddMinutes(-1)).ToString("yyyy/MM") + "'";
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dvApp.RowFilter = "dtDateTime >= '" + dtFrom.ToString("yyyy") + "' and dtDateTime <= '" + (dtFrom.AddYears(1).AddMinutes(-1)).ToString("yyyy") + "'";
                    }
                    else
                    {
                        dvApp.RowFilter = "dtDateTime = '" + dtFrom.ToString("yyyy/MM/dd HH:mm") + "'";
                    }

                    DataTable dtApp = dvApp.ToTable();
                    intMaxLine = 0;
                    // intMAL restarts at zero for each bucket, while intLastMAL keeps the last
                    // non-empty sum across buckets.
                    intMAL = 0;


                    if (dtApp.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtApp.Rows.Count; i++)
                        {
                            try
                            {

                                // The name is taken from the bucket's first row, so empty buckets
                                // repeat the last name.
                                if (dtApp.Columns.Contains("AppName"))
                                {
                                    strName = dtApp.Rows[0]["AppName"].ToString();
                                }
                                else if (dtApp.Columns.Contains("ServerName"))
                                {
                                    strName = dtApp.Rows[0]["ServerName"].ToString();
                                }

                                // An empty MaxAvailableLine resets the bucket sum to the last
                                // known value. With 20 carried and rows (empty, 5), the sum
                                // becomes 20 and then 25, and 25 is remembered.
                                if (dtApp.Rows[i]["MaxAvailableLine"].ToString() == string.Empty)
                                {
                                    intMAL = intLastMAL;
                                }
                                else
                                {
                                    intMAL += Convert.ToInt32(dtApp.Rows[i]["MaxAvailableLine"].ToString());
                                    intLastMAL = intMAL;
                                }

                                // MaxLine and MinLine must be integer text, because
                                // Convert.ToInt32 on text like "2.5" throws FormatException.
                                if (dtApp.Rows[i]["MaxLine"].ToString() == string.Empty)
                                {
                                    intMaxLine += 0;
                                }
                                else
                                {
                                    intMaxLine += Convert.ToInt32(dtApp.Rows[i]["MaxLine"].ToString());
                                }
                                if (dtApp.Rows[i]["MinLine"].ToString() == string.Empty)
                                {
                                    intMinLine += 0;
                                }
                                else
                                {
                                    intMinLine += Convert.ToInt32(dtApp.Rows[i]["MinLine"].ToString());
                                }
                                if (dtApp.Rows[i]["AvgLine"].ToString() == string.Empty)
                                {
                                    intAvgLine += 0;
                                }
                                else
                                {
                                    // AvgLine and StDevLine are parsed as decimals and then
                                    // rounded with Convert.ToInt32, which rounds halves to even:
                                    // 2.5 becomes 2 and 3.5 becomes 4. The sums therefore hold
                                    // whole numbers even though the columns are Double.
                                    intAvgLine += Convert.ToInt32(Convert.ToDecimal(dtApp.Rows[i]["AvgLine"].ToString()));
                                }
                                if (dtApp.Rows[i]["StDevLine"].ToString() == string.Empty)
                                {
                                    intStDevLine += 0;
                                }
                                else
                                {
                                    intStDevLine += Convert.ToInt32(Convert.ToDecimal(dtApp.Rows[i]["StDevLine"].ToString()));
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failing row shows a message box and the loop goes on to the
                                // next row, so each bad row raises its own box. Sums keep whatever
                                // was added before the failure.
                                MessageBoxEx.Show((IWin32Window)DataObject.ObjSender, ex.Message, @"FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }

                    }

                    // A bucket whose available-line sum is 0 shows the last non-empty sum, or 0
                    // before any was seen.
                    if (intMAL == 0)
                    {
                        intMAL = intLastMAL;
                    }

                    dvDenialData = new DataView();
                    dvDenialData = dtDenials.DefaultView;

                    // Denial filters use dtFrom.ToString() in the current culture. Named intervals
                    // take the half-open range from dtFrom to dtFrom plus one step; minute
                    // intervals only denials stamped exactly at dtFrom.
                    if (DataObject.StrInterval == "1 day")
                    {
                        dvDenialData.RowFilter = "dtDateTime >='" + dtFrom.ToString() + "'" + "and dtDateTime <'" + (dtFrom.AddDays(1)).ToString() + "'";
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        dvDenialData.RowFilter = "dtDateTime >='" + dtFrom.ToString() + "'" + "and dtDateTime <'" + (dtFrom.AddMinutes(10070)).ToString() + "'";
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dvDenialData.RowFilter = "dtDateTime >='" + dtFrom.ToString() + "'" + "and dtDateTime <'" + (dtFrom.AddMonths(1)).ToString() + "'";
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dvDenialData.RowFilter = "dtDateTime >='" + dtFrom.ToString() + "'" + "and dtDateTime <'" + (dtFrom.AddYears(1)).ToString() + "'";
                    }
                    else
                    {
                        dvDenialData.RowFilter = "dtDateTime = '" + dtFrom.ToString() + "'";
                    }

                    DataTable dtDenialData = dvDenialData.ToTable();
                    object sumObject;
                    object sumObject1;
                    // DeniedUsers is the denial row count and Denials is the sum of the Denials
                    // column. Both stay 0 when the sums are DBNull.
                    sumObject = dtDenialData.Compute("Count(dtDateTime)", "");
                    sumObject1 = dtDenialData.Compute("sum(Denials)", "");

                    if (!sumObject.Equals(System.DBNull.Value))
                    {
                        intDeniedusers = Convert.ToInt32(sumObject);
                    }
                    if (!sumObject1.Equals(System.DBNull.Value))
                    {
                        intDenials = Convert.ToInt32(sumObject1);
                    }

                    // The timestamp comes first and the name second here, unlike the other
                    // walkers.
                    DataRow drResult = dtResult.NewRow();
                    drResult[0] = (object)dtFrom;
                    drResult[1] = (object)strName;
                    drResult[2] = (object)intMAL;
                    drResult[3] = (object)intMaxLine;
                    drResult[4] = (object)intMinLine;
                    drResult[5] = (object)intAvgLine;
                    drResult[6] = (object)intStDevLine;
                    drResult[7] = (object)intDenials;
                    drResult[8] = (object)intDeniedusers;
                    dtResult.Rows.Add(drResult);


                    // Steps with calendar arithmetic for named intervals and parsed minutes
                    // otherwise. Text that is neither throws FormatException at the minute step,
                    // after the first row was already added, and nothing here catches it.
                    if (DataObject.StrInterval == "1 week")
                    {
                        dtFrom = dtFrom.AddDays(7);
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dtFrom = dtFrom.AddMonths(1);
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dtFrom = dtFrom.AddYears(1);
                    }
                    else if (DataObject.StrInterval == "1 day")
                    {
                        dtFrom = dtFrom.AddDays(1);
                    }
                    else
                    {
                        dtFrom = dtFrom.AddMinutes(Convert.ToInt32(DataObject.StrInterval));
                    }
                }
            }

            // The result table is new, so it can be added to this DataSet.
            DataSet dsResult = new DataSet() { Tables = { dtResult } };

            return dsResult;
        }

    }//end of class

}
