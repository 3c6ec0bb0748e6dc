/*
 * Builds the feature and server tables for a list report out of two source tables, one of log rows
 * with 'A' dates and one of detailed rows with 'B' dates. dtTable first collapses each source to
 * one row per feature, joining that feature's servers with "; ". It then copies the 'B' dates and
 * any missing servers into the matching 'A' rows, and appends features found only in the detailed
 * source. MergeDataTable works on the log table in place: it fills server columns from matching
 * detailed rows, rewrites date text in the current culture's format, and drops rows that have any
 * blank cell. HasServer is the shared whole-entry membership test for the "; " joined server
 * lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using System.Globalization;


namespace RaldaRa
{
    /// <summary>
    /// Holds no state; both public methods work only on the tables passed in, so one instance can
    /// serve any number of calls.
    /// </summary>
    class clsListReportModifyTable
    {

        /// <summary>
        /// Returns a new eight-column table, one row per distinct Features value from either
        /// source, and never modifies the two input tables. Both inputs must have
        /// FeatureNameDescription, ServerNameDescription, Features and Servers columns. dtListLog
        /// also needs FirstDateA and LastDateA, and dtListDetailed needs FirstDateB and LastDateB,
        /// each parseable by Convert.ToDateTime. Results are built in dtGridA. dtGridB is only a
        /// staging table for the detailed side and is not returned.
        /// </summary>
        public System.Data.DataTable dtTable(System.Data.DataTable dtListLog
                                            , System.Data.DataTable dtListDetailed)
        {
            //'Grid' dt
            System.Data.DataTable dtGridA = new System.Data.DataTable();
            // dtGridB uses its own column order (0 description, 1 and 2 'B' dates, 3 server
            // descriptions, 4 Features, 5 Servers), so its numeric indexes differ from dtGridA's.
            System.Data.DataTable dtGridB = new System.Data.DataTable();

            //'ListLog' dt
            string sFeatureNameDescription = string.Empty;
            string sServerNameDescription = string.Empty;
            string sFeatures = string.Empty;
            string sServers = string.Empty;

            //'Detailed' dt
            int cLastIndexPos;

            // Column positions in dtGridA are relied on by index further down: 0 description, 1-2
            // 'A' dates, 3-4 'B' dates, 5 server descriptions, 6 Features, 7 Servers.
            System.Data.DataColumn dcFeatures = new System.Data.DataColumn("Features Description");
            dcFeatures.DataType = System.Type.GetType("System.String");
            dtGridA.Columns.Add(dcFeatures);

            // The four date columns in dtGridA have no DataType set, so they take the DataColumn
            // default of string and hold the converted DateTime values as text.
            System.Data.DataColumn dcFirstDateA = new System.Data.DataColumn("First date 'A'");
            dtGridA.Columns.Add(dcFirstDateA);

            System.Data.DataColumn dcLastDateA = new System.Data.DataColumn("Last date 'A'");
            dtGridA.Columns.Add(dcLastDateA);

            System.Data.DataColumn dcFirstDateB = new System.Data.DataColumn("First date 'B'");
            dtGridA.Columns.Add(dcFirstDateB);

            System.Data.DataColumn dcLastDateB = new System.Data.DataColumn("Last date 'B'");
            dtGridA.Columns.Add(dcLastDateB);

            System.Data.DataColumn dcServers = new System.Data.DataColumn("Servers Description");
            dcServers.DataType = System.Type.GetType("System.String");
            dtGridA.Columns.Add(dcServers);

            System.Data.DataColumn dcFeatureName = new System.Data.DataColumn("Features");
            dcFeatureName.DataType = System.Type.GetType("System.String");
            dtGridA.Columns.Add(dcFeatureName);


            System.Data.DataColumn dcServerName = new System.Data.DataColumn("Servers");
            dcServerName.DataType = System.Type.GetType("System.String");
            dtGridA.Columns.Add(dcServerName);



            //'Detail' DataColumn
            System.Data.DataColumn dcFeaturesB = new System.Data.DataColumn("Features Description");
            dcFeaturesB.DataType = System.Type.GetType("System.String");
            dtGridB.Columns.Add(dcFeaturesB);

            System.Data.DataColumn dcFirstDateB2 = new System.Data.DataColumn("FirstDate 'B'");
            dcFirstDateB2.DataType = System.Type.GetType("System.DateTime");
            dtGridB.Columns.Add(dcFirstDateB2);

            System.Data.DataColumn dcLastDateB2 = new System.Data.DataColumn("LastDate 'B'");
            dcLastDateB2.DataType = System.Type.GetType("System.DateTime");
            dtGridB.Columns.Add(dcLastDateB2);

            System.Data.DataColumn dcServersB = new System.Data.DataColumn("Servers Description");
            dcServersB.DataType = System.Type.GetType("System.String");
            dtGridB.Columns.Add(dcServersB);

            System.Data.DataColumn dcFeatureNameB = new System.Data.DataColumn("Features");
            dcFeatureNameB.DataType = System.Type.GetType("System.String");
            dtGridB.Columns.Add(dcFeatureNameB);


            System.Data.DataColumn dcServerNameB = new System.Data.DataColumn("Servers");
            dcServerNameB.DataType = System.Type.GetType("System.String");
            dtGridB.Columns.Add(dcServerNameB);


            //'Picking £rom => ListLog'
            if (dtListLog.Rows.Count > 0)
            {

                //ArrayList & DataColumn
                System.Collections.ArrayList arrFeatureNameDescription = new System.Collections.ArrayList();

                // The first row seen for a feature creates its output row; later rows of the same
                // feature only add servers to it, through the inner loop.
                for (int i = 0; i < dtListLog.Rows.Count; i++)
                {
                    sFeatureNameDescription = dtListLog.Rows[i]["FeatureNameDescription"].ToString();
                    sServerNameDescription = dtListLog.Rows[i]["ServerNameDescription"].ToString();
                    sFeatures = dtListLog.Rows[i]["Features"].ToString();
                    sServers = dtListLog.Rows[i]["Servers"].ToString();

                    //Server Name
                    string sAuxServerName = sServers;
                    // Remembers the row that opened this feature so the inner scan can skip it,
                    // since that scan starts at i rather than i + 1.
                    cLastIndexPos = i;


                    // An empty feature is looked up as "<Unassigned>", the same value stored at
                    // 141. All rows with an empty feature therefore collapse into one output row.
                    if (!Convert.ToBoolean(arrFeatureNameDescription.Contains(sFeatures == string.Empty ? "<Unassigned>" : sFeatures)))
                    {

                        System.Data.DataRow drTemp4 = dtGridA.NewRow();

                        if (sFeatureNameDescription == string.Empty) { sFeatureNameDescription = "<Unassigned>"; }
                        if (sServerNameDescription == string.Empty) { sServerNameDescription = "<Unassigned>"; }
                        if (sFeatures == string.Empty) { sFeatures = "<Unassigned>"; }
                        if (sServers == string.Empty) { sServers = "<Unassigned>"; }

                        drTemp4[0] = sFeatureNameDescription;
                        // Only the first row of each feature supplies the 'A' dates; dates on
                        // later rows of the same feature are ignored.
                        drTemp4[1] = Convert.ToDateTime(dtListLog.Rows[i]["FirstDateA"].ToString());
                        drTemp4[2] = Convert.ToDateTime(dtListLog.Rows[i]["LastDateA"].ToString());

                        // Scans forward only, because earlier rows of this feature would already
                        // have opened the row and been skipped at 110. Example: rows (F1,S1),
                        // (F2,S9), (F1,S2) give F1 the Servers value "S1; S2".
                        for (int j = i; j < dtListLog.Rows.Count; j++)
                        {
                            if (dtListLog.Rows[j]["Features"].ToString() == sFeatures
                                && cLastIndexPos != j && sAuxServerName != dtListLog.Rows[j]["Servers"].ToString()) //'Different from 'Main Last' Index
                            {
                                //'Server Name'
                                sServers = sServers + "; " + dtListLog.Rows[j]["Servers"].ToString();
                                sServerNameDescription = sServerNameDescription + "; " + dtListLog.Rows[j]["ServerNameDescription"].ToString();
                            }
                        }

                        if (sServers == string.Empty) { sServers = "<Unassigned>"; }

                        // Columns 3 and 4 stay empty here; the 'B' dates are filled later from
                        // dtGridB.
                        drTemp4[5] = sServerNameDescription;
                        drTemp4[6] = sFeatures;
                        drTemp4[7] = sServers;

                        arrFeatureNameDescription.Add(sFeatures);
                        dtGridA.Rows.Add(drTemp4);

                    }

                }

            }



            //Detail
            //'Picking £rom => Detailed'
            if (dtListDetailed.Rows.Count > 0)
            {

                //ArrayList & DataColumn
                System.Collections.ArrayList arrFeatureNameDescriptionDetail = new System.Collections.ArrayList();

                // Mirrors the log pass above on the detailed source. It fills dtGridB with one row
                // per feature, using FirstDateB and LastDateB from that feature's first row.
                for (int i = 0; i < dtListDetailed.Rows.Count; i++)
                {
                    string sFeatureNameDescription1 = dtListDetailed.Rows[i]["FeatureNameDescription"].ToString();
                    string sServerNameDescription1 = dtListDetailed.Rows[i]["ServerNameDescription"].ToString();
                    string sFeatures1 = dtListDetailed.Rows[i]["Features"].ToString();
                    string sServers1 = dtListDetailed.Rows[i]["Servers"].ToString();

                    //Server Name
                    string sAuxServerName1 = sServers1;
                    cLastIndexPos = i;


                    // Same "<Unassigned>" keying as at 110, kept in a separate list so a feature
                    // can appear in both staging tables.
                    if (!Convert.ToBoolean(arrFeatureNameDescriptionDetail.Contains(sFeatures1 == string.Empty ? "<Unassigned>" : sFeatures1)))
                    {

                        System.Data.DataRow drTempDetailed = dtGridB.NewRow();

                        if (sFeatureNameDescription1 == string.Empty) { sFeatureNameDescription1 = "<Unassigned>"; }
                        if (sServerNameDescription1 == string.Empty) { sServerNameDescription1 = "<Unassigned>"; }
                        if (sFeatures1 == string.Empty) { sFeatures1 = "<Unassigned>"; }
                        if (sServers1 == string.Empty) { sServers1 = "<Unassigned>"; }

                        drTempDetailed[0] = sFeatureNameDescription1;
                        drTempDetailed[1] = Convert.ToDateTime(dtListDetailed.Rows[i]["FirstDateB"].ToString());
                        drTempDetailed[2] = Convert.ToDateTime(dtListDetailed.Rows[i]["LastDateB"].ToString());

                        for (int j = i; j < dtListDetailed.Rows.Count; j++)
                        {
                            if (dtListDetailed.Rows[j]["Features"].ToString() == sFeatures1
                                && cLastIndexPos != j && sAuxServerName1 != dtListDetailed.Rows[j]["Servers"].ToString()) //'Different from 'Main Last' Index
                            {
                                //'Server Name'
                                sServers1 = sServers1 + "; " + dtListDetailed.Rows[j]["Servers"].ToString();
                                sServerNameDescription1 = sServerNameDescription1 + "; " + dtListDetailed.Rows[j]["ServerNameDescription"].ToString();
                            }
                        }

                        if (sServers1 == string.Empty) { sServers1 = "<Unassigned>"; }

                        drTempDetailed[3] = sServerNameDescription1;
                        drTempDetailed[4] = sFeatures1;
                        drTempDetailed[5] = sServers1;

                        arrFeatureNameDescriptionDetail.Add(sFeatures1);
                        dtGridB.Rows.Add(drTempDetailed);

                    }

                }


                // DETAIL-INFO UPDATING THE LIST

                sFeatures = string.Empty;
                sServers = string.Empty;
                sServerNameDescription = string.Empty;


                // Runs only when the detailed source has rows; otherwise dtGridA keeps blank 'B'
                // dates and only its own servers.
                for (int l = 0; l < dtGridA.Rows.Count; l++) //List
                {

                    sFeatures = dtGridA.Rows[l]["Features"].ToString();
                    sServers = dtGridA.Rows[l]["Servers"].ToString();
                    sServerNameDescription = dtGridA.Rows[l]["Servers Description"].ToString();
                    // This assignment is not read in this loop; only l and k drive the matching.
                    cLastIndexPos = l;

                    for (int k = 0; k < dtGridB.Rows.Count; k++) //Detailed
                    {

                        // Features values match by exact, case-sensitive string comparison. Since
                        // dtGridB holds at most one row per feature, at most one k matches each l.
                        if (sFeatures == dtGridB.Rows[k]["Features"].ToString())
                        {

                            // The 'B' dates are copied even when every server is already listed,
                            // because this happens before the HasServer check.
                            dtGridA.Rows[l][3] = Convert.ToDateTime(dtGridB.Rows[k]["FirstDate 'B'"].ToString()); //FirstDate 'B'
                            dtGridA.Rows[l][4] = Convert.ToDateTime(dtGridB.Rows[k]["LastDate 'B'"].ToString()); //LastDate 'B'

                            // Each server is compared as a whole entry of the ";" separated list,
                            // so server "S1" is still added when only "S10" is already listed.
                            if (!Convert.ToBoolean(HasServer(sServers, dtGridB.Rows[k]["Servers"].ToString())))
                            {

                                string sSigleServers = dtGridB.Rows[k]["Servers"].ToString();
                                string sSigleServersDescription = dtGridB.Rows[k]["Servers Description"].ToString();

                                // Multiple servers are recognised by a ';' in the value, which the
                                // "; " joins at 192 produce.
                                if (Convert.ToBoolean(sSigleServers.Contains(";")))
                                {
                                    //Multiple Servers
                                    string[] strListTemp1 = sSigleServers.Split(';');
                                    // Descriptions are paired with servers by position, so both
                                    // lists must split into the same number of parts. A server
                                    // value whose description has fewer ';' separators makes
                                    // strListTemp2[x] go out of range.
                                    string[] strListTemp2 = sSigleServersDescription.Split(';');

                                    int iMults = strListTemp1.Length;
                                    if (iMults > 1)
                                    {
                                        for (int x = 0; x < iMults; x++)
                                        {
                                            string sSigleTempA = strListTemp1[x].ToString();
                                            string sSigleTempB = strListTemp2[x].ToString();

                                            // Each part is checked against sServers as it grows,
                                            // so a server listed twice in the detailed row is only
                                            // added once.
                                            if (!Convert.ToBoolean(HasServer(sServers, sSigleTempA)))
                                            {
                                                sServers = sServers + "; " + sSigleTempA;
                                                sServerNameDescription = sServerNameDescription + "; " + sSigleTempB;
                                            }
                                        }
                                    }
                                }
                                else
                                {

                                    //Single Server
                                    if (sSigleServers == string.Empty) { sSigleServers = "<Unassigned>"; }
                                    if (sSigleServersDescription == string.Empty) { sSigleServersDescription = "<Unassigned>"; }

                                    if (!Convert.ToBoolean(HasServer(sServers, sSigleServers)))
                                    {
                                        // Example: sServers "S1; S2" and a detailed server "S3"
                                        // give "S1; S2; S3", with the description extended in the
                                        // same order.
                                        sServers = sServers + "; " + sSigleServers;
                                        sServerNameDescription = sServerNameDescription + "; " + sSigleServersDescription;
                                    }

                                }


                                // Columns are rewritten only when the detailed row had at least
                                // one server not already listed. The local strings are then
                                // re-read from the row on the next l.
                                dtGridA.Rows[l][5] = sServerNameDescription;
                                dtGridA.Rows[l][7] = sServers;


                            }

                        }

                    }
                }
            }


            // MERGING THE TWO LISTS
            ArrayList arrFeatureNameDescriptionMerge = new ArrayList();

            // Collects every feature already in dtGridA, so the loop below appends only detailed
            // features missing from the log side.
            for (int i = 0; i < dtGridA.Rows.Count; i++) //Main List
            {
                arrFeatureNameDescriptionMerge.Add(dtGridA.Rows[i]["Features"].ToString());
            }

            for (int j = 0; j < dtGridB.Rows.Count; j++) //Detailed List
            {

                string sFeaturesMerge = dtGridB.Rows[j]["Features"].ToString();
                string sFeaturesDescriptionMerge = dtGridB.Rows[j]["Features Description"].ToString();

                if (!Convert.ToBoolean(arrFeatureNameDescriptionMerge.Contains(sFeaturesMerge)))
                {

                    // Rows added here leave columns 1 and 2 empty, since these features have no
                    // 'A' dates.
                    System.Data.DataRow drMerge = dtGridA.NewRow();

                    drMerge[0] = sFeaturesDescriptionMerge;
                    drMerge[3] = Convert.ToDateTime(dtGridB.Rows[j]["FirstDate 'B'"].ToString()); //FirstDate 'B'
                    drMerge[4] = Convert.ToDateTime(dtGridB.Rows[j]["LastDate 'B'"].ToString()); //LastDate 'B'
                    // Detailed servers are copied as-is; there is nothing on the 'A' side to merge
                    // them with.
                    drMerge[5] = dtGridB.Rows[j]["Servers Description"].ToString();
                    drMerge[6] = sFeaturesMerge;
                    drMerge[7] = dtGridB.Rows[j]["Servers"].ToString();

                    dtGridA.Rows.Add(drMerge);


                }



            }


            return dtGridA;
        }

        /// <summary>
        /// Tests whole-entry membership. Each ';' separated part of sList is trimmed and compared
        /// exactly with the trimmed sServer. Example: "S10; S2" contains "S2" but not "S1". A null
        /// sList or sServer throws here.
        /// </summary>
        private static bool HasServer(string sList, string sServer)
        {
            return sList.Split(';').Any(s => s.Trim() == sServer.Trim());
        }



        /// <summary>
        /// Changes dtListLog in place and returns that same instance. It needs Features,
        /// ServerName, ServerNameDescription and the four date columns on dtListLog, and AppName,
        /// ServerName and ServerNameDescription on dtListDetailed. Any exception outside the
        /// per-row inner try is swallowed, and the table is returned in whatever state it had
        /// reached.
        /// </summary>
        public System.Data.DataTable MergeDataTable(System.Data.DataTable dtListLog, System.Data.DataTable dtListDetailed)
        {


            try
            {

                // Dates are turned into text with the culture of the calling thread, so the same
                // input can give different strings on machines with different regional settings.
                CultureInfo ci = Thread.CurrentThread.CurrentCulture;

                // Builds the pattern from the short date pattern plus the long time pattern. Under
                // en-US, for example, this is "M/d/yyyy h:mm:ss tt".
                string pattern = ci.DateTimeFormat.ShortDatePattern.ToString() + " " + ci.DateTimeFormat.LongTimePattern.ToString();

                // Iterates over a snapshot array of the rows, because rows are removed from
                // dtListLog inside the loop and that would break enumeration of the live
                // collection.
                foreach (var dr in dtListLog.Rows.Cast<DataRow>().ToArray())
                {
                    string serverName = string.Empty;
                    string serverNameDescription = string.Empty;

                    // Single quotes are doubled so a feature name with an apostrophe stays valid
                    // inside a DataTable.Select filter expression. Matching rows are found by
                    // AppName equal to this row's Features.
                    foreach (DataRow detailedRow in dtListDetailed.Select("AppName='" + dr["Features"]?.ToString()?.Replace("'", "''") + "'"))
                    {
                        // Each server is followed by ';'. Example: matches S1 and S2 build
                        // "S1;S2;", which the trimming below reduces to "S1;S2".
                        serverName = serverName + detailedRow["ServerName"]?.ToString() + ";";
                        serverNameDescription = serverNameDescription + detailedRow["ServerNameDescription"]?.ToString() + ";";
                    }

                    // A failure on one row, such as an unparseable date, skips the rest of this
                    // block for that row only. The row then goes on to the blank-cell check with
                    // whatever values it already had.
                    try
                    {
                        serverName = serverName.TrimEnd(';');
                        serverNameDescription = serverNameDescription.TrimEnd(';');

                        // A feature with no matching detailed row gets an empty ServerName and is
                        // therefore dropped by the check at 383.
                        dr["ServerName"] = serverName.TrimStart(';');
                        dr["ServerNameDescription"] = serverNameDescription.TrimStart(';');
                        // Empty date text is kept as it is; non-empty text is parsed and written
                        // back in the culture pattern, which needs the date columns to accept
                        // strings.
                        dr["FirstDateA"] = string.IsNullOrEmpty(dr["FirstDateA"].ToString()) == true ? dr["FirstDateA"].ToString() : Convert.ToDateTime(dr["FirstDateA"].ToString()).ToString(pattern);
                        dr["LastDateA"] = string.IsNullOrEmpty(dr["LastDateA"].ToString()) == true ? dr["LastDateA"].ToString() : Convert.ToDateTime(dr["LastDateA"].ToString()).ToString(pattern);
                        dr["FirstDateB"] = string.IsNullOrEmpty(dr["FirstDateB"].ToString()) == true ? dr["FirstDateB"].ToString() : Convert.ToDateTime(dr["FirstDateB"].ToString()).ToString(pattern);
                        dr["LastDateB"] = string.IsNullOrEmpty(dr["LastDateB"].ToString()) == true ? dr["LastDateB"].ToString() : Convert.ToDateTime(dr["LastDateB"].ToString()).ToString(pattern);


                        // Commits the edits so the row returns to the Unchanged state before any
                        // removal.
                        dr.AcceptChanges();
                        dtListLog.AcceptChanges();
                    }
                    catch
                    {

                    }

                    // A row is dropped when any cell is null, DBNull (whose text is empty) or
                    // whitespace. This includes a row whose dates were blank to begin with.
                    if (dr.ItemArray.Any(item => item == null || string.IsNullOrWhiteSpace(item.ToString())))
                    {
                        dtListLog.Rows.Remove(dr);
                    }

                    // Committing again finalises the removal, so the returned table has no rows
                    // left in the Deleted state.
                    dtListLog.AcceptChanges();
                }
            }
            catch
            {
            }

            return dtListLog;

        }



    }




}
