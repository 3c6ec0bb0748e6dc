/*
 * Builds time-bucketed license usage tables from in-memory DataTables of licence and denial
 * records, driven by the range, step and filters held in a DataObject. The step is either a named
 * interval ("1 day", "1 week", "1 month", "1 year") or a whole number of minutes.
 * GetDenialInterval, GetFeatureGroupDenialInterval and GetFeaturesServersDenialInterval share one
 * loop: pick the licence rows for each step through the table's DefaultView, sum UsedLic, MaxLic
 * and Linger, carry MaxLic forward when a step has none, then count and sum denial rows for the
 * same step. GetMinMaxAvgDenialInterval does the same with line statistics. The other methods
 * merge tables by timestamp or count overlapping checkouts per step. Every method sets RowFilter
 * on the DefaultView of the tables it is given, and some change those tables' rows in place, so
 * callers should pass tables they no longer need unfiltered or unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net.NetworkInformation;
using FENROTOR_Common;
using DevComponents.Schedule.Model;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    /// <summary>
    /// Stateless helper with no fields; each method gets all its inputs as arguments and returns a
    /// newly built table, except where it says it edits or hands back the caller's table.
    /// </summary>
    class clsServiceDenialInterval
    {
        public clsServiceDenialInterval()
        {

        }
        #region DataRetrieval
        /// <summary>
        /// Runs GetDenialInterval and wraps its result in a new DataSet so the caller can bind it
        /// as a set; the table is newly built, so it is not yet owned by another DataSet.
        /// </summary>
        public DataSet GetDataDenialInterval(DataTable dtQuery, DataTable dtQueryDenial, DataObject DataObject)
        {
            DataTable Table = GetDenialInterval( dtQuery, dtQueryDenial,  DataObject);

            DataSet ds = new DataSet();
            ds.Tables.Add(Table);
            return ds;
        }
        /// <summary>
        /// For each step from FromDate to ToDate, counts dtQuery records whose
        /// CheckedOutDate–DateField span overlaps the step's window, but only for steps that fall
        /// inside DataObject.TimeFrame's daily hours. UsedLic holds that count, MaxLic holds the
        /// highest UsedLic of the whole run, and Linger, Denials and DeniedUsers stay 0.
        /// dtQueryDenial is never read.
        /// </summary>
        public DataSet GetDataGroupDenialInterval(DataTable dtQuery, DataTable dtQueryDenial, DataObject DataObject)
        {
            // Daily start and end times parsed out of TimeFrame; they stay empty when TimeFrame is
            // blank.
            string beforeTime = string.Empty;
            string aftereTime = string.Empty;
            DateTime fromDate = DataObject.FromDate;
            DateTime toDate = DataObject.ToDate;
            DataTable dsQueryResult = new DataTable();
            try
            {
                // Splits TimeFrame at the first '-' and inserts ":00 " before each space so an
                // hour plus a suffix becomes parseable. Example: "8 AM-5 PM" gives beforeTime
                // "8:00  AM" and aftereTime "5:00  PM".
                if (DataObject.TimeFrame.Trim() != string.Empty)
                {
                    int j = 0;
                    // Scans up to the dash; if TimeFrame is non-blank but has no '-', indexing
                    // runs past the end and the exception reaches the catch below, so the result
                    // has no columns.
                    while (DataObject.TimeFrame[j].ToString() != "-")
                    {
                        if (DataObject.TimeFrame[j].ToString() == " ")
                        {
                            beforeTime += ":00 ";
                        }
                        beforeTime += DataObject.TimeFrame[j].ToString();
                        j++;
                    }
                    // Steps over the dash so the end time starts with the character after it.
                    j = j + 1;
                    for (; j < DataObject.TimeFrame.Length; j++)
                    {
                        if (DataObject.TimeFrame[j].ToString() == " ")
                        {
                            aftereTime += ":00 ";
                        }
                        aftereTime += DataObject.TimeFrame[j].ToString() ;
                    }
                }

                // With no licence records the returned table has no columns at all, not an empty
                // table with the usual schema.
                if (dtQuery.Rows.Count > 0)
                {
                    DataColumn col = new DataColumn("dtDateTime");
                    col.DataType = System.Type.GetType("System.DateTime");
                    dsQueryResult.Columns.Add(col);
                    DataColumn col1 = new DataColumn("UsedLic");
                    col1.DataType = System.Type.GetType("System.Int32");
                    dsQueryResult.Columns.Add(col1);
                    DataColumn col2 = new DataColumn("MaxLic");
                    col2.DataType = System.Type.GetType("System.Int32");
                    dsQueryResult.Columns.Add(col2);
                    DataColumn col3 = new DataColumn("Linger");
                    col3.DataType = System.Type.GetType("System.Int32");
                    dsQueryResult.Columns.Add(col3);
                    DataColumn col4 = new DataColumn("Denials");
                    col4.DataType = System.Type.GetType("System.Int32");
                    dsQueryResult.Columns.Add(col4);
                    DataColumn col5 = new DataColumn("DeniedUsers");
                    col5.DataType = System.Type.GetType("System.Int32");
                    dsQueryResult.Columns.Add(col5);
                    // First pass: one zero-filled row per step, with both ends included. Example:
                    // FromDate 08:00, ToDate 10:00, StrInterval "60" gives rows 08:00, 09:00 and
                    // 10:00.
                    while (fromDate <= toDate)
                    {
                        DataRow dr = dsQueryResult.NewRow();
                        dr[0] = fromDate;
                        dr[1] = 0;
                        dr[2] = 0;
                        dr[3] = 0;
                        dr[4] = 0;
                        dr[5] = 0;
                        dsQueryResult.Rows.Add(dr);
                        // Any value other than the four named steps is read as minutes; a
                        // non-numeric value throws FormatException, which the catch turns into a
                        // message box.
                        if (DataObject.StrInterval == "1 day")
                        { fromDate = fromDate.AddDays(1); }
                        else if (DataObject.StrInterval == "1 week")
                        { fromDate = fromDate.AddDays(7); }
                        else if (DataObject.StrInterval == "1 month")
                        { fromDate = fromDate.AddMonths(1); }
                        else if (DataObject.StrInterval == "1 year")
                        { fromDate = fromDate.AddYears(1); }
                        else
                        { fromDate = fromDate.AddMinutes(Convert.ToDouble(DataObject.StrInterval)); }
                        
                    }

                    // Second pass: fills UsedLic per row. The window for each row runs from its
                    // start to one minute before the next step starts.
                    for (int row = 0; row < dsQueryResult.Rows.Count; row++)
                    {
                        DataRow[] dr1 = null;
                        // Named steps: the last row has no following row, so its end is computed
                        // by adding the step. That last row also skips the TimeFrame check.
                        if (DataObject.StrInterval == "1 day" || DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month" || DataObject.StrInterval == "1 year")
                        {
                            // Not the last row: the following row's start minus one minute ends
                            // this window, so neighbouring windows do not share their boundary
                            // minute.
                            if (row < dsQueryResult.Rows.Count - 1)
                            {
                                DateTime nextDateTime = Convert.ToDateTime(dsQueryResult.Rows[row + 1].ItemArray[0].ToString());
                                nextDateTime = nextDateTime.AddMinutes(-1);
                                // Only the TimeOfDay of these strings is compared, so the date
                                // part just makes them parseable as full timestamps.
                                string Time = Convert.ToDateTime(dsQueryResult.Rows[row].ItemArray[0].ToString()).ToShortDateString() + " " + beforeTime;
                                string Time1 = nextDateTime.ToShortDateString() + " " + aftereTime;
                                // A row counts only if its window starts at or after the TimeFrame
                                // start and ends at or before the TimeFrame end. Example with "8
                                // AM-5 PM" and 60-minute steps: 07:00 is skipped, 16:00 (ending
                                // 16:59) counts, and 17:00 (ending 17:59) is skipped. Skipped rows
                                // keep UsedLic 0.
                                if (Convert.ToDateTime(dsQueryResult.Rows[row].ItemArray[0].ToString()).TimeOfDay >= Convert.ToDateTime(Time).TimeOfDay)
                                {
                                    if ((nextDateTime.TimeOfDay <= Convert.ToDateTime(Time1).TimeOfDay))
                                    {
                                        // A record matches if the window start falls inside its
                                        // checkout span, the window end falls inside it, its
                                        // CheckedOutDate falls inside the window, or its DateField
                                        // falls inside the window. Together these catch every kind
                                        // of overlap, including spans that cover the whole window.
                                        dr1 = dtQuery.Select("('" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' >= CheckedOutDate AND '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' <= DateField) OR ('" + nextDateTime.ToString() + "' >= CheckedOutDate AND '" + nextDateTime.ToString() + "' <=DateField ) OR ( CheckedOutDate >= '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' AND CheckedOutDate <= '" + nextDateTime.ToString() + "') OR (DateField >= '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' AND DateField <= '" + nextDateTime.ToString() + "')");
                                        if (dr1 != null && dr1.Length > 0)
                                        {
                                            DataRow dr = dsQueryResult.Rows[row];
                                            // UsedLic is the number of overlapping records, not
                                            // the sum of a column; rows with no match keep the 0
                                            // set in the first pass.
                                            dr["UsedLic"] = dr1.Length;
                                            // Commits the edit so the row and the table report no
                                            // pending changes to any later binding or update.
                                            dr.AcceptChanges();
                                            dsQueryResult.AcceptChanges();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Last named-step row: its window end is its own start plus one
                                // step, minus one minute.
                                DateTime nextDateTime = Convert.ToDateTime(dsQueryResult.Rows[row].ItemArray[0].ToString());
                                if (DataObject.StrInterval == "1 day")
                                { nextDateTime = nextDateTime.AddDays(1); }
                                else if (DataObject.StrInterval == "1 week")
                                { nextDateTime = nextDateTime.AddDays(7); }
                                else if (DataObject.StrInterval == "1 month")
                                { nextDateTime = nextDateTime.AddMonths(1); }
                                else if (DataObject.StrInterval == "1 year")
                                { nextDateTime = nextDateTime.AddYears(1); }
                                // This last named-step window is queried without the TimeFrame
                                // check, unlike every other row.
                                nextDateTime = nextDateTime.AddMinutes(-1);
                                dr1 = dtQuery.Select("('" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' >= CheckedOutDate AND '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' <= DateField) OR ('" + nextDateTime.ToString() + "' >= CheckedOutDate AND '" + nextDateTime.ToString() + "' <=DateField ) OR ( CheckedOutDate >= '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' AND CheckedOutDate <= '" + nextDateTime.ToString() + "') OR (DateField >= '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' AND DateField <= '" + nextDateTime.ToString() + "')");
                                if (dr1 != null && dr1.Length > 0)
                                {
                                    DataRow dr = dsQueryResult.Rows[row];
                                    dr["UsedLic"] = dr1.Length;
                                    dr.AcceptChanges();
                                    dsQueryResult.AcceptChanges();
                                }
                            }
                        }
                        else
                        {
                            // Minute steps take the same window-and-check route as named steps for
                            // all but the last row.
                            if (row < dsQueryResult.Rows.Count - 1)
                            {
                                DateTime nextDateTime = Convert.ToDateTime(dsQueryResult.Rows[row + 1].ItemArray[0].ToString());
                                nextDateTime = nextDateTime.AddMinutes(-1);
                                string Time = Convert.ToDateTime(dsQueryResult.Rows[row].ItemArray[0].ToString()).ToShortDateString() + " " + beforeTime;
                                string Time1 = nextDateTime.ToShortDateString() + " " + aftereTime;
                                if (Convert.ToDateTime(dsQueryResult.Rows[row].ItemArray[0].ToString()).TimeOfDay >= Convert.ToDateTime(Time).TimeOfDay)
                                {
                                    if ((nextDateTime.TimeOfDay <= Convert.ToDateTime(Time1).TimeOfDay))
                                    {
                                        dr1 = dtQuery.Select("('" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' >= CheckedOutDate AND '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' <= DateField) OR ('" + nextDateTime.ToString() + "' >= CheckedOutDate AND '" + nextDateTime.ToString() + "' <=DateField ) OR ( CheckedOutDate >= '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' AND CheckedOutDate <= '" + nextDateTime.ToString() + "') OR (DateField >= '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' AND DateField <= '" + nextDateTime.ToString() + "')");
                                        if (dr1 != null && dr1.Length > 0)
                                        {
                                            DataRow dr = dsQueryResult.Rows[row];
                                            dr["UsedLic"] = dr1.Length;
                                            dr.AcceptChanges();
                                            dsQueryResult.AcceptChanges();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Last minute-step row: the window ends at start plus StrInterval
                                // minutes minus one minute. Unlike the named-step case, the
                                // TimeFrame check still applies.
                                DateTime nextDateTime = Convert.ToDateTime(dsQueryResult.Rows[row].ItemArray[0].ToString());
                                nextDateTime = nextDateTime.AddMinutes(Convert.ToDouble(DataObject.StrInterval));
                                nextDateTime = nextDateTime.AddMinutes(-1);
                                string Time = Convert.ToDateTime(dsQueryResult.Rows[row].ItemArray[0].ToString()).ToShortDateString() + " " + beforeTime;
                                string Time1 = nextDateTime.ToShortDateString() + " " + aftereTime;
                                if (Convert.ToDateTime(dsQueryResult.Rows[row].ItemArray[0].ToString()).TimeOfDay >= Convert.ToDateTime(Time).TimeOfDay)
                                {
                                    if ((nextDateTime.TimeOfDay <= Convert.ToDateTime(Time1).TimeOfDay))
                                    {
                                        dr1 = dtQuery.Select("('" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' >= CheckedOutDate AND '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' <= DateField) OR ('" + nextDateTime.ToString() + "' >= CheckedOutDate AND '" + nextDateTime.ToString() + "' <=DateField ) OR ( CheckedOutDate >= '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' AND CheckedOutDate <= '" + nextDateTime.ToString() + "') OR (DateField >= '" + dsQueryResult.Rows[row].ItemArray[0].ToString() + "' AND DateField <= '" + nextDateTime.ToString() + "')");
                                        if (dr1 != null && dr1.Length > 0)
                                        {
                                            DataRow dr = dsQueryResult.Rows[row];
                                            dr["UsedLic"] = dr1.Length;
                                            dr.AcceptChanges();
                                            dsQueryResult.AcceptChanges();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    DataRow[] drResult = null;
                    drResult = null;
                    // The filter's Max aggregate runs over the whole table, so this selects the
                    // rows tied for the highest UsedLic. Example: UsedLic 2, 5 and 3 writes MaxLic
                    // 5 into all three rows. When every row is 0, MaxLic is 0 everywhere.
                    drResult = dsQueryResult.Select("UsedLic=Max(UsedLic)");
                    int maxlicused = 0;
                    if (drResult.Length > 0)
                    {
                        maxlicused = Convert.ToInt32(drResult[0]["UsedLic"].ToString());
                        foreach (DataRow dataRow in dsQueryResult.Rows)
                        {
                            dataRow["MaxLic"] = maxlicused;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user, owned by DataObject.ObjSender, and the partly
                // built table is still returned.
                MessageBoxEx.Show(DataObject.ObjSender, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            // Wraps the result table in a new DataSet.
            return new DataSet { Tables = { dsQueryResult } };
        }
        /// <summary>
        /// Merges rows that share a dtDateTime into one row, summing UsedLic, MaxLic and Linger. It
        /// consumes its input: rows are removed from oldTable as they are merged, so oldTable is
        /// empty on return. Example: (10:00,2,5,0), (10:00,1,5,1), (11:00,3,4,0) becomes
        /// (10:00,3,10,1), (11:00,3,4,0).
        /// </summary>
        public DataTable GetSumDataTable(DataTable oldTable)
        {
            DataTable oldTable1 = new DataTable();
            DataTable newDataTable = new DataTable();
            DataView dv = oldTable.DefaultView;

            DataColumn col = new DataColumn("dtDateTime");
            col.DataType = System.Type.GetType("System.DateTime");
            newDataTable.Columns.Add(col);

            // These three columns are given no DataType, so they default to string and the sums
            // are stored as text.
            newDataTable.Columns.Add("UsedLic");
            newDataTable.Columns.Add("MaxLic");
            newDataTable.Columns.Add("Linger");
            int i = 0;
            // Always takes the first remaining row as the next key; the loop ends because every
            // pass removes at least that row.
            while (i < oldTable.Rows.Count)
            {
                DateTime datee = Convert.ToDateTime(oldTable.Rows[i]["dtDateTime"].ToString());
                DataView dv1 = oldTable.DefaultView;
                // The key is rounded to whole seconds in this format, so rows whose times differ
                // only below a second are grouped with it.
                string date = datee.ToString("yyyy-MM-dd HH:mm:ss");
                dv1.RowFilter = "dtDateTime = '" + date + "'";
                oldTable1 = dv1.ToTable();
                int usedLic = 0;
                int maxItem = 0;
                int linger = 0;
                for (int j = 0; j < oldTable1.Rows.Count; j++)
                {
                    // Empty cells add nothing to the total, so a missing value counts as zero.
                    if (oldTable1.Rows[j]["UsedLic"].ToString() == string.Empty)
                    {
                        usedLic = usedLic;
                    }
                    else
                    {
                        usedLic = usedLic + Convert.ToInt32(oldTable1.Rows[j]["UsedLic"].ToString());
                    }
                    if (oldTable1.Rows[j]["MaxLic"].ToString() == string.Empty)
                    {
                        maxItem = maxItem;
                    }
                    else
                    {
                        // MaxLic is summed across rows with the same time, not maxed, so two 5s
                        // become 10.
                        maxItem = maxItem + Convert.ToInt32(oldTable1.Rows[j]["MaxLic"].ToString());
                    }
                    if (oldTable1.Rows[j]["Linger"].ToString() == string.Empty)
                    {
                        linger = linger;
                    }
                    else
                    {
                        linger = linger + Convert.ToInt32(oldTable1.Rows[j]["Linger"].ToString());
                    }
                }
                DataRow dr = newDataTable.NewRow();
                dr[0] = datee;
                dr[1] = usedLic;
                dr[2] = maxItem;
                dr[3] = linger;
                newDataTable.Rows.Add(dr);
                // Removes every row with this time; k is stepped back because RemoveAt shifts the
                // next row into the current index.
                for (int k = 0; k < oldTable.Rows.Count; k++)
                {
                    DateTime datee1 = Convert.ToDateTime(oldTable.Rows[k]["dtDateTime"].ToString());
                    if (datee == datee1)
                    {
                        oldTable.Rows.RemoveAt(k);
                        oldTable.AcceptChanges();
                        k--;
                    }
                }
            }
            DataView dv2 = newDataTable.DefaultView;
            // Rows come out in the order of the first appearance of each timestamp in oldTable.
            return newDataTable;
        }

        #endregion
        #region DataManipulation
        /// <summary>
        /// Builds one row per step holding summed UsedLic, MaxLic and Linger from dtLicence plus
        /// Denials (sum) and DeniedUsers (row count) from dtDenials. MaxLic carries forward from
        /// the previous step when a step has none. The loop runs to the latest licence timestamp
        /// rather than ToDate, and returns a table with columns but no rows when dtLicence is
        /// empty.
        /// </summary>
        public DataTable GetDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject)
        {
            long maxitem = 0;
            long prevmaxitm = 0;
            int usedLic4 = 0;
            int linger2 = 0;
            int denialcount = 0;
            int users = 0;
            int intInterval;
            string StrDateFrom = string.Empty;
            int i = 0;
            DataRow drNew;
            DateTime DateFrom;
            DateTime DateTo;
            StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd HH:mm:ss");
            // For named steps intInterval is only compared against these same four constants in
            // the denial branch below; the step itself always advances with AddDays, AddMonths or
            // AddYears. The date-only key is kept only when a user or host group is set.
            if (DataObject.StrInterval == "1 day")
            {

                intInterval = 1440;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 week")
            {
                intInterval = 10070;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 month")
            {
                intInterval = 43830;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 year")
            {
                intInterval = 525600;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else
            {
                // Any other StrInterval is taken as whole minutes; a non-numeric value throws
                // FormatException, which is not caught here.
                intInterval = Convert.ToInt32(DataObject.StrInterval);
            }

            // Without a user or host group the key is always a full timestamp, because licence
            // rows are then matched exactly against it.
            if (DataObject.UserGroup == string.Empty && DataObject.HostGroup == string.Empty)
            {
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            DateFrom = DataObject.FromDate;
            DateTo = DataObject.ToDate;

            // Week and month steps start at the first licence row's time instead of FromDate. This
            // reads Rows[0] before the row count is checked, so dtLicence must have at least one
            // row for these steps.
            if (DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month")
            {
                if (dtLicence.Rows[0]["dtDateTime"].ToString() != string.Empty)
                {
                    DateTime datee = Convert.ToDateTime(dtLicence.Rows[0]["dtDateTime"]);
                    StrDateFrom = datee.ToString("yyyy-MM-dd HH:mm:ss");
                    DateFrom = datee;
                }
            }

            // Creates a new DataTable.
            DataTable myDataTable1 = new DataTable();

            DataColumn myDataColumn;
            myDataColumn = new DataColumn("dtDateTime");
            myDataColumn.DataType = System.Type.GetType("System.DateTime");
            myDataTable1.Columns.Add(myDataColumn);

            DataColumn myDataColumn3;
            myDataColumn3 = new DataColumn("UsedLic");
            myDataColumn3.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn3);

            DataColumn myDataColumn4;
            myDataColumn4 = new DataColumn("MaxLic");
            myDataColumn4.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn4);

            DataColumn myDataColumn5;
            myDataColumn5 = new DataColumn("Linger");
            myDataColumn5.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn5);

            DataColumn myDataColumn6;
            myDataColumn6 = new DataColumn("Denials");
            myDataColumn6.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn6);

            DataColumn myDataColumn7;
            myDataColumn7 = new DataColumn("DeniedUsers");
            myDataColumn7.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn7);

            // Without licence rows no steps are produced, so denials alone never create output.
            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxLic)", "");
                // Seeds the carried MaxLic from the first licence row; that cell must hold an
                // integer or Convert throws FormatException.
                maxitem = Convert.ToInt32(dtLicence.Rows[0]["MaxLic"].ToString());

                // The loop end becomes the latest licence timestamp, which can be earlier or later
                // than ToDate; ToDate is used only when every dtDateTime is null.
                object max = dtLicence.Compute("max(dtDateTime)", "");
                if (!max.Equals(DBNull.Value))
                {
                    DateTo = Convert.ToDateTime(max);
                }

                // Each pass handles one step: the licence sums, then the denial counts, one output
                // row, then the advance of both DateFrom and StrDateFrom.
                while (DateFrom <= DateTo)
                {
                    // Remembers the last known MaxLic so a step with no licence rows, or only
                    // empty ones, can reuse it.
                    prevmaxitm = maxitem;

                    usedLic4 = 0;
                    linger2 = 0;
                    denialcount = 0;
                    users = 0;
                    DataView dv = new DataView();
                    // This is the caller's DefaultView, not a copy, so the last RowFilter set here
                    // stays on dtLicence after the method returns.
                    dv = dtLicence.DefaultView;
                    // With a group filter, named steps take every licence row inside [start, start
                    // + step − 1 minute]. On the first pass the key is date-only, so that first
                    // window starts at midnight of FromDate; later keys carry DateFrom's full
                    // time.
                    if (DataObject.UserGroup != string.Empty || DataObject.HostGroup != string.Empty)
                    {
                        DateTime datee = Convert.ToDateTime(StrDateFrom);
                        if (DataObject.StrInterval == "1 day")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddDays(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 week")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddDays(7).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 month")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddMonths(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 year")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddYears(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else
                        {
                            dv.RowFilter = "dtDateTime = '" + StrDateFrom + "'";
                        }
                    }
                    else { dv.RowFilter = "dtDateTime = '" + StrDateFrom + "'"; }
                    DataTable dt = dv.ToTable();

                    usedLic4 = 0;
                    // MaxLic is rebuilt from zero each step and is not added to the carried value.
                    maxitem = 0;
                    if (dt.Rows.Count > 0)
                    {
                        for (i = 0; i < dt.Rows.Count; i++)
                        {
                            // An empty MaxLic cell replaces the running sum with the carried
                            // value, so rows after it in the same step add on top of that value.
                            if (dt.Rows[i]["MaxLic"].ToString() == string.Empty)
                            {
                                maxitem = prevmaxitm;
                            }
                            else
                            {
                                maxitem = maxitem + Convert.ToInt32(dt.Rows[i]["MaxLic"].ToString());
                                prevmaxitm = maxitem;
                            }

                            if (dt.Rows[i]["UsedLic"].ToString() == string.Empty)
                            {
                                usedLic4 = usedLic4;
                            }
                            else
                            {
                                usedLic4 = usedLic4 + Convert.ToInt32(dt.Rows[i]["UsedLic"].ToString());
                            }
                            if (dt.Rows[i]["Linger"].ToString() == string.Empty)
                            {
                                linger2 = linger2;
                            }
                            else
                            {
                                linger2 = linger2 + Convert.ToInt32(dt.Rows[i]["Linger"].ToString());
                            }
                        }
                    }
                    // A step whose MaxLic sums to 0 reports the carried value. Example: step one
                    // has MaxLic 5 and 3, giving 8; step two has no rows, so it also reports 8.
                    if (maxitem == 0)
                    {
                        maxitem = prevmaxitm;
                    }
                    DataView dvDenial = new DataView();
                    dvDenial = dtDenials.DefaultView;

                    // Denial windows for named steps are half-open, [StrDateFrom, DateFrom +
                    // step), so a denial exactly at the next step's start goes to the next row.
                    if (intInterval == 1440)
                    {
                        DateTime datee = DateFrom.AddDays(1);
                        string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                        dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "'";
                    }
                    else if (intInterval == 10070)
                    {
                        DateTime datee = DateFrom.AddDays(7);
                        string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                        dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "'";
                    }
                    else if (intInterval == 43830)
                    {
                        DateTime datee = DateFrom.AddMonths(1);
                        string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                        dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "'";
                    }
                    else if (intInterval == 525600)
                    {
                        DateTime datee = DateFrom.AddYears(1);
                        string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                        dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "'";
                    }
                    else
                    {
                        // For minute steps only denial rows stamped exactly at the step start are
                        // counted.
                        dvDenial.RowFilter = "dtDateTime = '" + StrDateFrom + "'";
                    }
                    DataTable dtDenial = dvDenial.ToTable();

                    // DeniedUsers is the number of matching denial rows and Denials is the sum of
                    // their Denials column. Both stay 0 when Compute returns DBNull for an empty
                    // match.
                    object cnt = dtDenial.Compute("Count(dtDateTime)", "");
                    object sum = dtDenial.Compute("sum(Denials)", "");
                    if (!cnt.Equals(DBNull.Value))
                    {
                        users = Convert.ToInt32(cnt);
                    }

                    if (!sum.Equals(DBNull.Value))
                    {
                        denialcount = Convert.ToInt32(sum);
                    }

                    // Output columns are, in order: dtDateTime, UsedLic, MaxLic, Linger, Denials
                    // and DeniedUsers.
                    drNew = myDataTable1.NewRow();
                    drNew[0] = DateFrom;
                    drNew[1] = usedLic4;
                    drNew[2] = maxitem;
                    drNew[3] = linger2;
                    drNew[4] = denialcount;
                    drNew[5] = users;
                    myDataTable1.Rows.Add(drNew);

                    // The key and DateFrom advance together; from here on the key is always the
                    // full "yyyy-MM-dd HH:mm:ss" form.
                    if (DataObject.StrInterval == "1 week")
                    {
                        StrDateFrom = DateFrom.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddDays(7);
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        StrDateFrom = DateFrom.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddMonths(1);
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        StrDateFrom = DateFrom.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddYears(1);
                    }
                    else if (DataObject.StrInterval == "1 day")
                    {
                        StrDateFrom = DateFrom.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddDays(1);
                    }
                    else
                    {
                        StrDateFrom = DateFrom.AddMinutes(intInterval).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddMinutes(intInterval);
                    }
                }
            }

            // Returns the completed DataTable.
            return myDataTable1;
        }
        /// <summary>
        /// Rounds iMinute up to the next multiple of iIntervel. Example: 7 with 5 gives
        /// Ceiling(1.4) = 2, so the result is 10; an exact multiple such as 10 stays 10. Because x
        /// is already whole after Ceiling, the fraction term is always 0. A quotient above Int16's
        /// range throws OverflowException.
        /// </summary>
        public static double RoundToValue(int iMinute, double iIntervel)
        {
            int i;
            double x = Math.Ceiling(Convert.ToDouble(iMinute) / iIntervel);
            i = Convert.ToInt16(x);
            x = Convert.ToInt16((x - i) * 10);
            return (i + Convert.ToInt16(x) / Math.Pow(10, 0)) * iIntervel;
        }

        /// <summary>
        /// Adds column 1 of rows in one table to column 1 of rows in the other whose dtDateTime
        /// text is equal, writing into whichever table has more rows (dtQuery on a tie) and
        /// returning that table, changed in place, inside a new DataSet. Rows with no match keep
        /// their value, and rows only in the smaller table are dropped.
        /// </summary>
        public DataSet GetSumUsersTable(DataTable dtQuery, DataTable dtQueryPrev, DataObject DataObject)
        {
            DataSet ds = new DataSet();
            DataSet dt = new DataSet();
            DataSet dsPrev = new DataSet();
            string dtDateTime = string.Empty;
            // The larger table receives the sums, so every timestamp of the longer series appears
            // in the result.
            if (dtQuery.Rows.Count > dtQueryPrev.Rows.Count)
            {
                ds.Clear();
                for (int i = 0; i < dtQuery.Rows.Count; i++)
                {
                    dtDateTime = dtQuery.Rows[i]["dtDateTime"].ToString();
                    foreach (DataRow row in dtQueryPrev.Rows)
                    {
                        if (dtDateTime == row["dtDateTime"].ToString())
                        {
                            // Each matching row is added separately, so a timestamp that appears
                            // twice in dtQueryPrev adds both values. A DBNull in column 1 makes
                            // Convert throw.
                            dtQuery.Rows[i][1] = Convert.ToInt32(row[1]) + Convert.ToInt32(dtQuery.Rows[i][1]);
                        }
                    }
                }
                // Adding the caller's table to this DataSet requires that it does not already
                // belong to another DataSet; otherwise ArgumentException is thrown.
                dt.Tables.Add(dtQuery);
                ds = dt;
            }
            else if (dtQueryPrev.Rows.Count > dtQuery.Rows.Count)
            {
                ds.Clear();
                for (int i = 0; i < dtQueryPrev.Rows.Count; i++)
                {
                    dtDateTime = dtQueryPrev.Rows[i]["dtDateTime"].ToString();
                    foreach (DataRow row in dtQuery.Rows)
                    {
                        if (dtDateTime == row["dtDateTime"].ToString())
                        {
                            dtQueryPrev.Rows[i][1] = Convert.ToInt32(row[1]) + Convert.ToInt32(dtQueryPrev.Rows[i][1]);
                        }
                    }
                }
                dsPrev.Tables.Add(dtQueryPrev);
                ds = dsPrev;
            }
            else if (dtQuery.Rows.Count == dtQueryPrev.Rows.Count)
            {
                ds.Clear();
                for (int i = 0; i < dtQuery.Rows.Count; i++)
                {
                    dtDateTime = dtQuery.Rows[i]["dtDateTime"].ToString();
                    foreach (DataRow row in dtQueryPrev.Rows)
                    {
                        if (dtDateTime == row["dtDateTime"].ToString())
                        {
                            dtQuery.Rows[i][1] = Convert.ToInt32(row[1]) + Convert.ToInt32(dtQuery.Rows[i][1]);
                        }
                    }
                }
                dt.Tables.Add(dtQuery);
                ds = dt;
            }
            // The three branches cover every count comparison, so ds always holds the changed
            // table.
            return ds;
        }

        #endregion

        #region FeatureServer DataManipulation
        /// <summary>
        /// Same per-step rules as GetDenialInterval, with an extra leading column that names the
        /// group (AppGroup or ServerGroup, whichever dtLicence has). The result comes back wrapped
        /// in a DataSet.
        /// </summary>
        public DataSet GetFeatureGroupDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject)
        {
            long maxitem = 0;
            long prevmaxitm = 0;
            int usedLic4 = 0;
            int linger2 = 0;
            int denialcount = 0;
            int users = 0;
            int intInterval;
            string StrDateFrom = string.Empty;
            int i = 0;
            string Group = string.Empty;
            DataRow drNew;
            DateTime DateFrom;
            DateTime DateTo;
            // The group name starts as the first licence row's value and changes only when a step
            // finds rows.
            if (dtLicence.Rows.Count > 0)
            {
                if (dtLicence.Columns.Contains("AppGroup"))
                {
                    Group = dtLicence.Rows[0]["AppGroup"].ToString();
                }
                else if (dtLicence.Columns.Contains("ServerGroup"))
                {
                    Group = dtLicence.Rows[0]["ServerGroup"].ToString();
                }
            }
            StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd HH:mm:ss");
            if (DataObject.StrInterval == "1 day")
            {

                intInterval = 1440;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 week")
            {
                intInterval = 10070;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 month")
            {
                intInterval = 43830;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 year")
            {
                intInterval = 525600;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else
            {
                intInterval = Convert.ToInt32(DataObject.StrInterval);
            }

            if (DataObject.UserGroup == string.Empty && DataObject.HostGroup == string.Empty)
            {
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            DateFrom = DataObject.FromDate;
            DateTo = DataObject.ToDate;

            // As in GetDenialInterval, week and month steps read dtLicence's first row here,
            // before any row-count check.
            if (DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month")
            {
                if (dtLicence.Rows[0]["dtDateTime"].ToString() != string.Empty)
                {
                    DateTime datee = Convert.ToDateTime(dtLicence.Rows[0]["dtDateTime"]);
                    StrDateFrom = datee.ToString("yyyy-MM-dd HH:mm:ss");
                    DateFrom = datee;
                }
            }

            // Creates a new DataTable.
            DataTable myDataTable1 = new DataTable();

            DataColumn myDataColumn;
            myDataColumn = new DataColumn();
            // The first output column takes whichever group column dtLicence has, checking
            // AppGroup first; if it has neither, the column is added with no name of its own.
            if (dtLicence.Columns.Contains("AppGroup"))
            {
                myDataColumn.ColumnName = "AppGroup";
            }
            else if (dtLicence.Columns.Contains("ServerGroup"))
            {
                myDataColumn.ColumnName = "ServerGroup";
            }
            myDataColumn.DataType = System.Type.GetType("System.String");
            myDataTable1.Columns.Add(myDataColumn);
            DataColumn myDataColumn1;
            myDataColumn1 = new DataColumn("dtDateTime");
            myDataColumn1.DataType = System.Type.GetType("System.DateTime");
            myDataTable1.Columns.Add(myDataColumn1);

            DataColumn myDataColumn3;
            myDataColumn3 = new DataColumn("UsedLic");
            myDataColumn3.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn3);

            DataColumn myDataColumn4;
            myDataColumn4 = new DataColumn("MaxLic");
            myDataColumn4.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn4);

            DataColumn myDataColumn5;
            myDataColumn5 = new DataColumn("Linger");
            myDataColumn5.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn5);

            DataColumn myDataColumn6;
            myDataColumn6 = new DataColumn("Denials");
            myDataColumn6.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn6);

            DataColumn myDataColumn7;
            myDataColumn7 = new DataColumn("DeniedUsers");
            myDataColumn7.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn7);

            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxLic)", "");
                // Seeds the carried MaxLic from the first licence row; that cell must hold an
                // integer.
                maxitem = Convert.ToInt32(dtLicence.Rows[0]["MaxLic"].ToString());

                object max = dtLicence.Compute("max(dtDateTime)", "");
                if (!max.Equals(DBNull.Value))
                {
                    DateTo = Convert.ToDateTime(max);
                }

                // Each pass handles one step; the loop runs to the latest licence timestamp, as in
                // GetDenialInterval.
                while (DateFrom <= DateTo)
                {
                    prevmaxitm = maxitem;

                    usedLic4 = 0;
                    linger2 = 0;
                    denialcount = 0;
                    users = 0;
                    DataView dv = new DataView();
                    // Sets RowFilter on the caller's DefaultView, which stays on dtLicence after
                    // the method returns.
                    dv = dtLicence.DefaultView;
                    if (DataObject.UserGroup != string.Empty || DataObject.HostGroup != string.Empty)
                    {
                        DateTime datee = Convert.ToDateTime(StrDateFrom);
                        if (DataObject.StrInterval == "1 day")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddDays(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 week")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddDays(7).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 month")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddMonths(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 year")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddYears(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else
                        {
                            dv.RowFilter = "dtDateTime = '" + StrDateFrom + "'";
                        }
                    }
                    else { dv.RowFilter = "dtDateTime = '" + StrDateFrom + "'"; }
                    DataTable dt = dv.ToTable();

                    usedLic4 = 0;
                    maxitem = 0;
                    if (dt.Rows.Count > 0)
                    {
                        for (i = 0; i < dt.Rows.Count; i++)
                        {
                            // The group for a step is taken from the first filtered row, so steps
                            // that mix several groups are labelled with that row's group while
                            // their numbers are summed across all of them.
                            if (dt.Columns.Contains("AppGroup"))
                            {
                                Group = dt.Rows[0]["AppGroup"].ToString();
                            }
                            else if (dt.Columns.Contains("ServerGroup"))
                            {
                                Group = dt.Rows[0]["ServerGroup"].ToString();
                            }
                            if (dt.Rows[i]["MaxLic"].ToString() == string.Empty)
                            {
                                maxitem = prevmaxitm;
                            }
                            else
                            {
                                maxitem = maxitem + Convert.ToInt32(dt.Rows[i]["MaxLic"].ToString());
                                prevmaxitm = maxitem;
                            }

                            if (dt.Rows[i]["UsedLic"].ToString() == string.Empty)
                            {
                                usedLic4 = usedLic4;
                            }
                            else
                            {
                                usedLic4 = usedLic4 + Convert.ToInt32(dt.Rows[i]["UsedLic"].ToString());
                            }
                            if (dt.Rows[i]["Linger"].ToString() == string.Empty)
                            {
                                linger2 = linger2;
                            }
                            else
                            {
                                linger2 = linger2 + Convert.ToInt32(dt.Rows[i]["Linger"].ToString());
                            }
                        }
                    }
                    if (maxitem == 0)
                    {
                        maxitem = prevmaxitm;
                    }
                    DataView dvDenial = new DataView();
                    dvDenial = dtDenials.DefaultView;

                    // Denials are not filtered by group, so each row counts every denial in its
                    // time window.
                    if (intInterval == 1440)
                    {
                        DateTime datee = DateFrom.AddDays(1);
                        string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                        dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "'";
                    }
                    else if (intInterval == 10070)
                    {
                        DateTime datee = DateFrom.AddDays(7);
                        string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                        dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "'";
                    }
                    else if (intInterval == 43830)
                    {
                        DateTime datee = DateFrom.AddMonths(1);
                        string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                        dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "'";
                    }
                    else if (intInterval == 525600)
                    {
                        DateTime datee = DateFrom.AddYears(1);
                        string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                        dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "'";
                    }
                    else
                    {
                        dvDenial.RowFilter = "dtDateTime = '" + StrDateFrom + "'";
                    }
                    DataTable dtDenial = dvDenial.ToTable();

                    object cnt = dtDenial.Compute("Count(dtDateTime)", "");
                    object sum = dtDenial.Compute("sum(Denials)", "");
                    if (!cnt.Equals(DBNull.Value))
                    {
                        users = Convert.ToInt32(cnt);
                    }

                    if (!sum.Equals(DBNull.Value))
                    {
                        denialcount = Convert.ToInt32(sum);
                    }

                    drNew = myDataTable1.NewRow();
                    // A step with no licence rows keeps the group name from the last step that had
                    // rows.
                    drNew[0] = Group;
                    drNew[1] = DateFrom;
                    drNew[2] = usedLic4;
                    drNew[3] = maxitem;
                    drNew[4] = linger2;
                    drNew[5] = denialcount;
                    drNew[6] = users;
                    myDataTable1.Rows.Add(drNew);

                    if (DataObject.StrInterval == "1 week")
                    {
                        StrDateFrom = DateFrom.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddDays(7);
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        StrDateFrom = DateFrom.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddMonths(1);
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        StrDateFrom = DateFrom.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddYears(1);
                    }
                    else if (DataObject.StrInterval == "1 day")
                    {
                        StrDateFrom = DateFrom.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddDays(1);
                    }
                    else
                    {
                        StrDateFrom = DateFrom.AddMinutes(intInterval).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddMinutes(intInterval);
                    }
                }
            }

            // Returns the completed DataTable.
            DataSet ds = new DataSet { Tables = { myDataTable1 } };
            return ds;
        }
        #endregion
        #region FeatureServer
        /// <summary>
        /// Same per-step rules as GetDenialInterval for one named application or server, strName,
        /// which is written into every row's first column. Denials are filtered by AppName =
        /// strName when dtDenials has an AppName column. The licence rows are not filtered by name
        /// here, so dtLicence is expected to hold that name's rows only.
        /// </summary>
        public DataTable GetFeaturesServersDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject, string strName)
        {
            long maxitem = 0;
            long prevmaxitm = 0;
            int usedLic4 = 0;
            int linger2 = 0;
            int denialcount = 0;
            int users = 0;
            int intInterval;
            string StrDateFrom = string.Empty;
            int i = 0;
            // Doubles single quotes so the name can sit inside a quoted filter literal; null
            // becomes empty. Example: a'b becomes a''b.
            string strNameFilter = (strName ?? string.Empty).Replace("'", "''");
            DataRow drNew;
            DateTime DateFrom;
            DateTime DateTo;
            StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd HH:mm:ss");
            if (DataObject.StrInterval == "1 day")
            {

                intInterval = 1440;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 week")
            {
                intInterval = 10070;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 month")
            {
                intInterval = 43830;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else if (DataObject.StrInterval == "1 year")
            {
                intInterval = 525600;
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd");
            }
            else
            {
                intInterval = Convert.ToInt32(DataObject.StrInterval);
            }

            if (DataObject.UserGroup == string.Empty && DataObject.HostGroup == string.Empty)
            {
                StrDateFrom = DataObject.FromDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            DateFrom = DataObject.FromDate;
            DateTo = DataObject.ToDate;

            if (DataObject.StrInterval == "1 week" || DataObject.StrInterval == "1 month")
            {
                // As in the other step builders, week and month steps read dtLicence's first row
                // here, before any row-count check.
                if (dtLicence.Rows[0]["dtDateTime"].ToString() != string.Empty)
                {
                    DateTime datee = Convert.ToDateTime(dtLicence.Rows[0]["dtDateTime"]);
                    StrDateFrom = datee.ToString("yyyy-MM-dd HH:mm:ss");
                    DateFrom = datee;
                }
            }

            // Creates a new DataTable.
            DataTable myDataTable1 = new DataTable();

            DataColumn myDataColumn;
            myDataColumn = new DataColumn();
            // The first output column is named after the licence table's name column, checking
            // AppName first.
            if (dtLicence.Columns.Contains("AppName"))
            {
                myDataColumn.ColumnName = "AppName";
            }
            else if (dtLicence.Columns.Contains("ServerName"))
            {
                myDataColumn.ColumnName = "ServerName";
            }
            myDataColumn.DataType = System.Type.GetType("System.String");
            myDataTable1.Columns.Add(myDataColumn);
            DataColumn myDataColumn1;
            myDataColumn1 = new DataColumn("dtDateTime");
            myDataColumn1.DataType = System.Type.GetType("System.DateTime");
            myDataTable1.Columns.Add(myDataColumn1);

            DataColumn myDataColumn3;
            myDataColumn3 = new DataColumn("UsedLic");
            myDataColumn3.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn3);

            DataColumn myDataColumn4;
            myDataColumn4 = new DataColumn("MaxLic");
            myDataColumn4.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn4);

            DataColumn myDataColumn5;
            myDataColumn5 = new DataColumn("Linger");
            myDataColumn5.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn5);

            DataColumn myDataColumn6;
            myDataColumn6 = new DataColumn("Denials");
            myDataColumn6.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn6);

            DataColumn myDataColumn7;
            myDataColumn7 = new DataColumn("DeniedUsers");
            myDataColumn7.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn7);

            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxLic)", "");
                // Seeds the carried MaxLic from the first licence row; that cell must hold an
                // integer.
                maxitem = Convert.ToInt32(dtLicence.Rows[0]["MaxLic"].ToString());

                object max = dtLicence.Compute("max(dtDateTime)", "");
                if (!max.Equals(DBNull.Value))
                {
                    DateTo = Convert.ToDateTime(max);
                }

                while (DateFrom <= DateTo)
                {
                    prevmaxitm = maxitem;

                    usedLic4 = 0;
                    linger2 = 0;
                    denialcount = 0;
                    users = 0;
                    DataView dv = new DataView();
                    // Sets RowFilter on the caller's DefaultView, which stays on dtLicence after
                    // the method returns.
                    dv = dtLicence.DefaultView;
                    if (DataObject.UserGroup != string.Empty || DataObject.HostGroup != string.Empty)
                    {
                        DateTime datee = Convert.ToDateTime(StrDateFrom);
                        if (DataObject.StrInterval == "1 day")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddDays(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 week")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddDays(7).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 month")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddMonths(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else if (DataObject.StrInterval == "1 year")
                        {
                            dv.RowFilter = "dtDateTime >= '" + datee.ToString("yyyy-MM-dd HH:mm:ss") + "' and dtDateTime <= '" + datee.AddYears(1).AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else
                        {
                            dv.RowFilter = "dtDateTime = '" + StrDateFrom + "'";
                        }
                    }
                    else { dv.RowFilter = "dtDateTime = '" + StrDateFrom + "'"; }
                    DataTable dt = dv.ToTable();

                    usedLic4 = 0;
                    maxitem = 0;
                    if (dt.Rows.Count > 0)
                    {
                        for (i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["MaxLic"].ToString() == string.Empty)
                            {
                                maxitem = prevmaxitm;
                            }
                            else
                            {
                                maxitem = maxitem + Convert.ToInt32(dt.Rows[i]["MaxLic"].ToString());
                                prevmaxitm = maxitem;
                            }

                            if (dt.Rows[i]["UsedLic"].ToString() == string.Empty)
                            {
                                usedLic4 = usedLic4;
                            }
                            else
                            {
                                usedLic4 = usedLic4 + Convert.ToInt32(dt.Rows[i]["UsedLic"].ToString());
                            }
                            if (dt.Rows[i]["Linger"].ToString() == string.Empty)
                            {
                                linger2 = linger2;
                            }
                            else
                            {
                                linger2 = linger2 + Convert.ToInt32(dt.Rows[i]["Linger"].ToString());
                            }
                        }
                    }
                    if (maxitem == 0)
                    {
                        maxitem = prevmaxitm;
                    }
                    DataView dvDenial = new DataView();
                    dvDenial = dtDenials.DefaultView;
                    // Without an AppName column on dtDenials no RowFilter is set on its view, so
                    // the count covers whatever that view already shows: all rows, or a filter
                    // left by an earlier call.
                    if (dtDenials.Columns.Contains("AppName"))
                    {
                        if (intInterval == 1440)
                        {
                            DateTime datee = DateFrom.AddDays(1);
                            string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                            dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "' and AppName='" + strNameFilter + "'";
                        }
                        else if (intInterval == 10070)
                        {
                            DateTime datee = DateFrom.AddDays(7);
                            string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                            dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "' and AppName='" + strNameFilter + "'";
                        }
                        else if (intInterval == 43830)
                        {
                            DateTime datee = DateFrom.AddMonths(1);
                            string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                            dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "' and AppName='" + strNameFilter + "'";
                        }
                        else if (intInterval == 525600)
                        {
                            DateTime datee = DateFrom.AddYears(1);
                            string strDenialTo = datee.ToString("yyyy-MM-dd HH:mm:ss");
                            dvDenial.RowFilter = "dtDateTime >='" + StrDateFrom + "'and dtDateTime <'" + strDenialTo + "' and AppName='" + strNameFilter + "'";
                        }
                        else
                        {
                            dvDenial.RowFilter = "dtDateTime = '" + StrDateFrom + "' and AppName='" + strNameFilter + "'";
                        }
                    }

                    DataTable dtDenial = dvDenial.ToTable();

                    object cnt = dtDenial.Compute("Count(dtDateTime)", "");
                    object sum = dtDenial.Compute("sum(Denials)", "");
                    if (!cnt.Equals(DBNull.Value))
                    {
                        users = Convert.ToInt32(cnt);
                    }

                    if (!sum.Equals(DBNull.Value))
                    {
                        denialcount = Convert.ToInt32(sum);
                    }

                    drNew = myDataTable1.NewRow();
                    // The name column always holds strName, whatever the licence rows contain.
                    drNew[0] = strName;
                    drNew[1] = DateFrom;
                    drNew[2] = usedLic4;
                    drNew[3] = maxitem;
                    drNew[4] = linger2;
                    drNew[5] = denialcount;
                    drNew[6] = users;
                    myDataTable1.Rows.Add(drNew);

                    if (DataObject.StrInterval == "1 week")
                    {
                        StrDateFrom = DateFrom.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddDays(7);
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        StrDateFrom = DateFrom.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddMonths(1);
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        StrDateFrom = DateFrom.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddYears(1);
                    }
                    else if (DataObject.StrInterval == "1 day")
                    {
                        StrDateFrom = DateFrom.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddDays(1);
                    }
                    else
                    {
                        StrDateFrom = DateFrom.AddMinutes(intInterval).ToString("yyyy-MM-dd HH:mm:ss");
                        DateFrom = DateFrom.AddMinutes(intInterval);
                    }
                }
            }

            // Returns the completed DataTable.
            return myDataTable1;
        }
        #endregion

        #region MinMaxAvgStdev

        /// <summary>
        /// Per step, sums the MaxAvailableLine, MaxLine, MinLine, AvgLine and StDevLine columns of
        /// the matching licence rows and adds denial counts, labelled with an AppName or ServerName
        /// value. AvgLine and StDevLine are rounded to integers before summing. A MaxAvailableLine
        /// of 0 carries forward as in the other step builders.
        /// </summary>
        public DataSet GetMinMaxAvgDenialInterval(DataTable dtLicence, DataTable dtDenials, DataObject DataObject)
        {
            string Group = string.Empty;
            if (dtLicence.Rows.Count > 0)
            {
                if (dtLicence.Columns.Contains("AppName"))
                {
                    Group = dtLicence.Rows[0]["AppName"].ToString();
                }
                else if (dtLicence.Columns.Contains("ServerName"))
                {
                    Group = dtLicence.Rows[0]["ServerName"].ToString();
                }
            }
            // Carries the last non-empty MaxAvailableLine sum across steps, so empty steps can
            // reuse it.
            double PrevMaxAvailableLine = 0;
            double MaxLine = 0;
            double MinLine = 0;
            double AvgLine = 0;
            double StdevLine = 0;
            double MaxAvailableLine = 0;
            int denialcount = 0;
            int users = 0;
            DateTime localfrmDate = DataObject.FromDate;
            DateTime localtodate = DataObject.ToDate;

            DataTable myDataTable1 = new DataTable();

            DataColumn myDataColumn;
            myDataColumn = new DataColumn("dtDateTime");
            myDataColumn.DataType = System.Type.GetType("System.DateTime");
            myDataTable1.Columns.Add(myDataColumn);
            DataColumn myDataColumn2;
            myDataColumn2 = new DataColumn();
            if (dtLicence.Columns.Contains("AppName"))
            {
                myDataColumn2.ColumnName = "AppName";
            }
            else if (dtLicence.Columns.Contains("ServerName"))
            {
                myDataColumn2.ColumnName = "ServerName";
            }
            myDataColumn2.DataType = System.Type.GetType("System.String");
            myDataTable1.Columns.Add(myDataColumn2);


            DataColumn myDataColumn3;
            myDataColumn3 = new DataColumn("MaxAvailableLine");
            myDataColumn3.DataType = System.Type.GetType("System.Double");
            myDataTable1.Columns.Add(myDataColumn3);

            DataColumn myDataColumn4;
            myDataColumn4 = new DataColumn("MaxLine");
            myDataColumn4.DataType = System.Type.GetType("System.Double");
            myDataTable1.Columns.Add(myDataColumn4);

            DataColumn myDataColumn5;
            myDataColumn5 = new DataColumn("MinLine");
            myDataColumn5.DataType = System.Type.GetType("System.Double");
            myDataTable1.Columns.Add(myDataColumn5);

            DataColumn myDataColumn6;
            myDataColumn6 = new DataColumn("AvgLine");
            myDataColumn6.DataType = System.Type.GetType("System.Double");
            myDataTable1.Columns.Add(myDataColumn6);

            DataColumn myDataColumn7;
            myDataColumn7 = new DataColumn("StDevLine");
            myDataColumn7.DataType = System.Type.GetType("System.Double");
            myDataTable1.Columns.Add(myDataColumn7);

            DataColumn myDataColumn8;
            myDataColumn8 = new DataColumn("Denials");
            myDataColumn8.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn8);

            DataColumn myDataColumn9;
            myDataColumn9 = new DataColumn("DeniedUsers");
            myDataColumn9.DataType = System.Type.GetType("System.Int32");
            myDataTable1.Columns.Add(myDataColumn9);
            if (dtLicence.Rows.Count > 0)
            {
                dtLicence.Compute("max(MaxAvailableLine)", "");
                // The first row's MaxAvailableLine must be an integer; this is outside the try, so
                // a bad value propagates to the caller.
                int MaxItem = Convert.ToInt32(dtLicence.Rows[0]["MaxAvailableLine"].ToString());
                try
                {
                    // The end moves to the latest licence timestamp only for numeric steps other
                    // than 60. Named steps throw FormatException here, the empty catch swallows
                    // it, and they keep DataObject.ToDate; a step of 60 also keeps ToDate.
                    if (Convert.ToInt32(DataObject.StrInterval) != 60)
                    {
                        object max = dtLicence.Compute("max(dtDateTime)", "");
                        if (!max.Equals(DBNull.Value))
                        {
                            localtodate = Convert.ToDateTime(max);
                        }
                    }
                }
                catch { }

                while (localfrmDate <= localtodate)
                {
                    MaxAvailableLine = MaxItem;
                    MaxLine = 0;
                    MinLine = 0;
                    AvgLine = 0;
                    StdevLine = 0;
                    denialcount = 0;
                    users = 0;
                    DataView dv = new DataView();
                    dv = dtLicence.DefaultView;
                    // Licence rows are filtered with truncated date strings: "yyyy/MM/dd" for day
                    // and week, "yyyy/MM" for month and "yyyy" for year.
                    if (DataObject.StrInterval == "1 day")
                    {
                        dv.RowFilter = "dtDateTime >= '" + localfrmDate.ToString("yyyy/MM/dd") + "' and dtDateTime <= '" + localfrmDate.AddDays(1).AddMinutes(-1).ToString("yyyy/MM/dd") + "'";
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        dv.RowFilter = "dtDateTime >= '" + localfrmDate.ToString("yyyy/MM/dd") + "' and dtDateTime <= '" + localfrmDate.AddDays(7).AddMinutes(-1).ToString("yyyy/MM/dd") + "'";
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dv.RowFilter = "dtDateTime >= '" + localfrmDate.ToString("yyyy/MM") + "' and dtDateTime <= '" + localfrmDate.AddMonths(1).AddMinutes(-1).ToString("yyyy/MM") + "'";
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dv.RowFilter = "dtDateTime >= '" + localfrmDate.ToString("yyyy") + "' and dtDateTime <= '" + localfrmDate.AddYears(1).AddMinutes(-1).ToString("yyyy") + "'";
                    }
                    else
                    {
                        // For minute steps only rows whose dtDateTime equals the step start cut to
                        // the hour are taken.
                        dv.RowFilter = "dtDateTime = '" + localfrmDate.ToString("yyyy/MM/dd HH") + "'";
                    }
                    DataTable dt = dv.ToTable();

                    MaxLine = 0;
                    // Both sums start at 0 each step; the MaxItem value set at the top of the loop
                    // does not survive to the output.
                    MaxAvailableLine = 0;
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            try
                            {
                                // The label comes from the first filtered row, so a step spanning
                                // several names shows only that row's name.
                                if (dt.Columns.Contains("AppName"))
                                {
                                    Group = dt.Rows[0]["AppName"].ToString();
                                }
                                else if (dt.Columns.Contains("ServerName"))
                                {
                                    Group = dt.Rows[0]["ServerName"].ToString();
                                }
                                // An empty MaxAvailableLine replaces the running sum with the
                                // carried value, as MaxLic does in the other builders.
                                if (dt.Rows[i]["MaxAvailableLine"].ToString() == string.Empty)
                                {
                                    MaxAvailableLine = PrevMaxAvailableLine;
                                }
                                else
                                {
                                    MaxAvailableLine = MaxAvailableLine + Convert.ToInt32(dt.Rows[i]["MaxAvailableLine"].ToString());
                                    PrevMaxAvailableLine = MaxAvailableLine;
                                }
                                if (dt.Rows[i]["MaxLine"].ToString() == string.Empty)
                                {
                                    MaxLine = MaxLine + 0;
                                }
                                else
                                {
                                    MaxLine = MaxLine + Convert.ToInt32(dt.Rows[i]["MaxLine"].ToString());
                                }
                                if (dt.Rows[i]["MinLine"].ToString() == string.Empty)
                                {
                                    MinLine = MinLine + 0;
                                }
                                else
                                {
                                    MinLine = MinLine + Convert.ToInt32(dt.Rows[i]["MinLine"].ToString());
                                }
                                if (dt.Rows[i]["AvgLine"].ToString() == string.Empty)
                                {
                                    AvgLine = AvgLine + 0;
                                }
                                else
                                {
                                    // Convert.ToInt32 on a decimal rounds to the nearest integer,
                                    // with ties going to the even one: 2.5 becomes 2 and 3.5
                                    // becomes 4. Fractions are lost before summing.
                                    AvgLine = AvgLine + Convert.ToInt32(Convert.ToDecimal(dt.Rows[i]["AvgLine"].ToString()));
                                }
                                if (dt.Rows[i]["StDevLine"].ToString() == string.Empty)
                                {
                                    StdevLine = StdevLine + 0;
                                }
                                else
                                {
                                    StdevLine = StdevLine + Convert.ToInt32(Convert.ToDecimal(dt.Rows[i]["StDevLine"].ToString()));
                                }
                            }
                            catch (Exception ex)
                            {
                                // A bad cell shows one message box for that row and the loop goes
                                // on to the next row, so the step keeps whatever was summed before
                                // the failure.
                                MessageBoxEx.Show(DataObject.ObjSender, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    // A step whose MaxAvailableLine sums to 0 reports the last non-zero sum.
                    if (MaxAvailableLine == 0)
                    {
                        MaxAvailableLine = PrevMaxAvailableLine;
                    }

                    DataView dvDenial = new DataView();
                    dvDenial = dtDenials.DefaultView;
                    // Denial bounds use DateTime.ToString() with no format, so the filter text
                    // follows the current culture's date format; the windows are half-open as in
                    // GetDenialInterval.
                    if (DataObject.StrInterval == "1 day")
                    {
                        dvDenial.RowFilter = "dtDateTime >='" + localfrmDate.ToString() + "'" + "and dtDateTime <'" + localfrmDate.AddDays(1).ToString() + "'";
                    }
                    else if (DataObject.StrInterval == "1 week")
                    {
                        dvDenial.RowFilter = "dtDateTime >='" + localfrmDate.ToString() + "'" + "and dtDateTime <'" + localfrmDate.AddMinutes(10070).ToString() + "'";
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        dvDenial.RowFilter = "dtDateTime >='" + localfrmDate.ToString() + "'" + "and dtDateTime <'" + localfrmDate.AddMonths(1).ToString() + "'";
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        dvDenial.RowFilter = "dtDateTime >='" + localfrmDate.ToString() + "'" + "and dtDateTime <'" + localfrmDate.AddYears(1).ToString() + "'";
                    }
                    else
                    {
                        // For minute steps only denials stamped exactly at the step start are
                        // counted.
                        dvDenial.RowFilter = "dtDateTime = '" + localfrmDate.ToString() + "'";
                    }
                    DataTable dtDenial = dvDenial.ToTable();

                    object cnt = dtDenial.Compute("Count(dtDateTime)", "");
                    object sum = dtDenial.Compute("sum(Denials)", "");
                    if (!cnt.Equals(DBNull.Value))
                    {
                        users = Convert.ToInt32(cnt);
                    }

                    if (!sum.Equals(DBNull.Value))
                    {
                        denialcount = Convert.ToInt32(sum);
                    }
                    // Output columns are, in order: dtDateTime, the name, MaxAvailableLine,
                    // MaxLine, MinLine, AvgLine, StDevLine, Denials and DeniedUsers.
                    DataRow drNew = myDataTable1.NewRow();
                    drNew[0] = localfrmDate;
                    drNew[1] = Group;
                    drNew[2] = MaxAvailableLine;
                    drNew[3] = MaxLine;
                    drNew[4] = MinLine;
                    drNew[5] = AvgLine;
                    drNew[6] = StdevLine;
                    drNew[7] = denialcount;
                    drNew[8] = users;
                    myDataTable1.Rows.Add(drNew);

                    if (DataObject.StrInterval == "1 week")
                    {
                        localfrmDate = localfrmDate.AddDays(7);
                    }
                    else if (DataObject.StrInterval == "1 month")
                    {
                        localfrmDate = localfrmDate.AddMonths(1);
                    }
                    else if (DataObject.StrInterval == "1 year")
                    {
                        localfrmDate = localfrmDate.AddYears(1);
                    }
                    else if (DataObject.StrInterval == "1 day")
                    {
                        localfrmDate = localfrmDate.AddDays(1);
                    }
                    else
                    {
                        // Minute steps parse StrInterval again on every pass; named steps never
                        // reach this line.
                        localfrmDate = localfrmDate.AddMinutes(Convert.ToInt32(DataObject.StrInterval));
                    }
                }
            }            

            // With no licence rows the table has its columns but no rows.
            return new DataSet { Tables = { myDataTable1 } };
        }
        #endregion
    }
}
