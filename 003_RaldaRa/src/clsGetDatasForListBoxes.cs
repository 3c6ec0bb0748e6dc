/*
 * Builds the DataTables that fill the client's list boxes. Each public method asks the web service
 * client for one list: applications, servers, application, server, user and host groups, user
 * names or host names. It then inserts an "<All>" row at the top through IncludeAll when the list
 * has rows, replaces empty or DBNull names with "<Unassigned>", and sets a sort on the display
 * column. Every method stores a newly created client in one shared static field. The methods catch
 * every exception, show it in a message box and exit the application on SQL login or connection
 * failures, and return a table instead of throwing, an empty one when the service call itself
 * failed.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Linq;

namespace RaldaRa
{
    /// <summary>
    /// This class is used to populate listbox items
    /// </summary>
    internal class clsGetDatasForListBoxes
    {

        /// <summary>
        /// Shared by every method in the class: each call stores a newly created service client
        /// here and clears it only on success, so a failed call leaves its client referenced until
        /// the next call replaces it.
        /// </summary>
        private static FENROTORChartTool.localhost.MyServiceClient objMyServiceClient = null;


        /// <summary>
        /// Function that returns Application name as data table
        /// </summary>
        /// <returns>Returns data table containing Application name</returns>
        public static DataTable dtbFeatures()
        {
            // Starts as an unbound view. The return below gives an empty table when the view is
            // still unbound because the service call failed.
            DataView dvView = new DataView();

            // Any exception in this block, whether from the service call, a missing column or the
            // row edits, lands in the catch below; the method never rethrows.
            try
            {
                // A new client is created on every call; whatever client the shared field held
                // before is simply replaced.
                objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                // The loop and sort below read Tables[0], so the returned DataSet must hold a
                // first table with AppNameDesc and AppName columns.
                DataSet dsTemp = objMyServiceClient.GetDataAppNameDesc();
                // Runs before the row check so the inserted "<All>" row goes through the loop too;
                // it fills only columns 0 and 1, so if either checked column sits past index 1,
                // that row gets "<Unassigned>" there.
                clsGetDatasForListBoxes.IncludeAll(ref dsTemp);

                //validataion
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    // A DBNull value turns into an empty string through ToString, so both missing
                    // and blank descriptions become "<Unassigned>"; a row with DBNull in
                    // AppNameDesc, for example, ends up showing "<Unassigned>".
                    if (dr["AppNameDesc"].ToString() == null || dr["AppNameDesc"].ToString() == String.Empty)
                    {
                        dr["AppNameDesc"] = "<Unassigned>";
                    }
                    // The name column is checked on its own, so a row can keep a real description
                    // while its name becomes "<Unassigned>", or the reverse.
                    if (dr["AppName"].ToString() == null || dr["AppName"].ToString() == String.Empty)
                    {
                        dr["AppName"] = "<Unassigned>";
                    }

                }


                // DefaultView belongs to the table itself, so the sort set below also applies to
                // any other binding that uses this table's default view.
                dvView = dsTemp.Tables[0].DefaultView;
                // Sorting compares the text values, so the "<All>" row's place comes from its
                // text, not from having been inserted at index 0.
                dvView.Sort = "AppNameDesc";
                // nullify object
                objMyServiceClient = null;
            }
            catch (Exception ex)
            {
                // Both phrases must appear in the full exception text, which includes type names,
                // messages and inner exceptions; it is upper-cased so case does not matter. This
                // branch does not write to clsErrorLog.
                if (ex.ToString().ToUpper().Contains("A NETWORK-RELATED OR INSTANCE-") && ex.ToString().ToUpper().Contains("COULD NOT OPEN A CONNECTION TO SQL SERVER"))
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, @"A network-related or instance-specific error occurred while establishing a connection to SQL Server."
                   + @"The Server was not found or was not accessible.",
                         "FENROTOR FlexReport Client",
                         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                    // Application.Exit asks the message loops to close and then returns, so
                    // execution still reaches the return statement below and an empty table is
                    // handed back.
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // TRACK VERSION
                    clsErrorLog.TrackClientSideErrors("clsGetDatasForListBoxes->dtbFeatures()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString());

                    // Prefixed to the full exception text only in the login-failure case below.
                    string strErrorMsg = @"FENROTOR services are by default running using the ""Local System"" account.  Change them to run with an account that has access to the SQL database. Another solution is to use SQL authentication connection.""";

                    // Needs both the SqlClient namespace text and the login-failure phrase
                    // somewhere in the exception text, inner exceptions included; a failure
                    // missing either one falls to the generic message.
                    if ((ex.ToString().ToUpper()).Contains("SYSTEM.DATA.SQLCLIENT") && (ex.ToString().ToUpper()).Contains("LOGIN FAILED"))
                    {

                        MessageBoxEx.Show(MessageBoxEx.ActiveForm, strErrorMsg + Environment.NewLine + Environment.NewLine + "clsGetDatasForListBoxes - dtbFeatures() -" + ex.ToString(),
                         "FENROTOR FlexReport Client",
                         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                        // As with the connection case, Exit does not end this method; it still
                        // returns a table.
                        System.Windows.Forms.Application.Exit();

                    }
                    else
                    {

                        // Any other failure is shown, and the application keeps running with the
                        // table the return below produces.
                        MessageBoxEx.Show(MessageBoxEx.ActiveForm, "clsGetDatasForListBoxes - dtbFeatures() -" + ex.ToString(),
                            "FENROTOR FlexReport Client",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                    }
                }

            }

            // ToTable copies the view's rows, in sort order, into a new, separate table, so
            // callers get ordered rows and edits to the result do not reach dsTemp.
            return dvView.Table == null ? new DataTable() : dvView.ToTable();


        }

        /// <summary>
        /// Same flow as dtbFeatures for server names: fetch, add "&lt;All&gt;", fill blank
        /// ServerNameDesc and ServerName with "&lt;Unassigned&gt;", sort by ServerNameDesc and
        /// return a sorted copy. Here every failure is logged first, and there is no separate
        /// connection-error branch.
        /// </summary>
        public static DataTable dtbServers()
        {
            // Stays unbound until the service call succeeds; the return tells the two cases apart
            // by testing Table for null.
            DataView dvView = new DataView();

            try
            {
                objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                // The result needs a first table with ServerNameDesc and ServerName columns, or
                // the loop or sort throws into the catch.
                DataSet dsTemp = objMyServiceClient.GetDataServerNameDesc();
                clsGetDatasForListBoxes.IncludeAll(ref dsTemp);

                //validataion
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    // DBNull becomes an empty string through ToString, so null server descriptions
                    // are replaced as well.
                    if (dr["ServerNameDesc"].ToString() == null || dr["ServerNameDesc"].ToString() == String.Empty)
                    {
                        dr["ServerNameDesc"] = "<Unassigned>";
                    }
                    if (dr["ServerName"].ToString() == null || dr["ServerName"].ToString() == String.Empty)
                    {
                        dr["ServerName"] = "<Unassigned>";
                    }

                }


                dvView = dsTemp.Tables[0].DefaultView;
                // Sorted by the description column, not by ServerName; the "<All>" row is ordered
                // by its text like the rest.
                dvView.Sort = "ServerNameDesc";
                // nullify object
                objMyServiceClient = null;
            }
            catch (Exception ex)
            {
                // TRACK VERSION
                clsErrorLog.TrackClientSideErrors("clsGetDatasForListBoxes->dtbServers()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString());

                string strErrorMsg = @"FENROTOR services are by default running using the ""Local System"" account.  Change them to run with an account that has access to the SQL database. Another solution is to use SQL authentication connection.""";

                if ((ex.ToString().ToUpper()).Contains("SYSTEM.DATA.SQLCLIENT") && (ex.ToString().ToUpper()).Contains("LOGIN FAILED"))
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, strErrorMsg + Environment.NewLine + Environment.NewLine + "clsGetDatasForListBoxes - dtbServers() -" + ex.ToString(),
          "FENROTOR FlexReport Client",
          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);
                    // Exit returns right away, so the method still falls through to its return.
                    System.Windows.Forms.Application.Exit();

                }
                else
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, "clsGetDatasForListBoxes - dtbServers() -" + ex.ToString(),
                        "FENROTOR FlexReport Client",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                }
            }

            // Same return rule as dtbFeatures: a sorted copy when the view was bound, a new empty
            // table otherwise.
            return dvView.Table == null ? new DataTable() : dvView.ToTable();


        }

        /// <summary>
        /// Returns the application group list; unlike the two methods above, it hands back the
        /// service's own table rather than a sorted copy.
        /// </summary>
        public static DataTable dtbFeatureGroups()
        {
            // Null here rather than an unbound view, so the return tests the view reference
            // itself.
            DataView dvView = null;
            try
            {
                objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                DataSet dsTemp = objMyServiceClient.GetAppGroupList();
                clsGetDatasForListBoxes.IncludeAll(ref dsTemp);
                //validation
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    // The explicit DBNull test comes first, so DBNull, null text and empty text
                    // all map to "<Unassigned>".
                    if (dr["AppGroupName"] == System.DBNull.Value || dr["AppGroupName"].ToString() == null || dr["AppGroupName"].ToString() == String.Empty)
                    {
                        dr["AppGroupName"] = "<Unassigned>";
                    }
                }


                dvView = dsTemp.Tables[0].DefaultView;
                // The sort lives on the table's DefaultView; a control bound to the returned table
                // reads that view and shows sorted rows, while Rows keeps the order with "<All>"
                // at index 0.
                dvView.Sort = "AppGroupName";
                // Cleared only on success; on the catch path the field keeps this client.
                objMyServiceClient = null;
            }
            catch (Exception ex)
            {
                // TRACK VERSION
                clsErrorLog.TrackClientSideErrors("clsGetDatasForListBoxes->dtbFeatureGroups()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString());

                string strErrorMsg = @"FENROTOR services are by default running using the ""Local System"" account.  Change them to run with an account that has access to the SQL database. Another solution is to use SQL authentication connection.""";

                if ((ex.ToString().ToUpper()).Contains("SYSTEM.DATA.SQLCLIENT") && (ex.ToString().ToUpper()).Contains("LOGIN FAILED"))
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, strErrorMsg + Environment.NewLine + Environment.NewLine + "clsGetDatasForListBoxes - dtbFeatureGroups() -" + ex.ToString(),
         "FENROTOR FlexReport Client",
         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);
                    System.Windows.Forms.Application.Exit();

                }
                else
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, "clsGetDatasForListBoxes - dtbFeatureGroups() -" + ex.ToString(),
                        "FENROTOR FlexReport Client",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                }


            }

            // dvView.Table is the same table held in dsTemp, with its DefaultView still sorted by
            // AppGroupName.
            return dvView == null ? new DataTable() : dvView.Table;

        }

        /// <summary>
        /// Same pattern as dtbFeatureGroups for server groups, checked and sorted on
        /// ServerGroupName.
        /// </summary>
        public static DataTable dtbServerGroups()
        {
            DataView dvView = null;
            try
            {
                objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                DataSet dsTemp = objMyServiceClient.GetServerGroupList();
                clsGetDatasForListBoxes.IncludeAll(ref dsTemp);
                //validation
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    // DBNull, null text and empty text all map to "<Unassigned>".
                    if (dr["ServerGroupName"] == System.DBNull.Value || dr["ServerGroupName"].ToString() == null || dr["ServerGroupName"].ToString() == String.Empty)
                    {
                        dr["ServerGroupName"] = "<Unassigned>";
                    }
                }


                dvView = dsTemp.Tables[0].DefaultView;
                dvView.Sort = "ServerGroupName";
                objMyServiceClient = null;
            }
            catch (Exception ex)
            {
                // TRACK VERSION
                clsErrorLog.TrackClientSideErrors("clsGetDatasForListBoxes->dtbServerGroups()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString());

                string strErrorMsg = @"FENROTOR services are by default running using the ""Local System"" account.  Change them to run with an account that has access to the SQL database. Another solution is to use SQL authentication connection.""";

                if ((ex.ToString().ToUpper()).Contains("SYSTEM.DATA.SQLCLIENT") && (ex.ToString().ToUpper()).Contains("LOGIN FAILED"))
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, strErrorMsg + Environment.NewLine + Environment.NewLine + "clsGetDatasForListBoxes - dtbServerGroups() -" + ex.ToString(),
         "FENROTOR FlexReport Client",
         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);
                    System.Windows.Forms.Application.Exit();

                }
                else
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, "clsGetDatasForListBoxes - dtbServerGroups() -" + ex.ToString(),
                        "FENROTOR FlexReport Client",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                }


            }

            // Returns the underlying table; its DefaultView carries the ServerGroupName sort.
            return dvView == null ? new DataTable() : dvView.Table;

        }

        /// <summary>
        /// Fetches user names through the hour-list service call, picking the list with the "Users"
        /// value; the first column is checked and the sorted rows are copied out with ToTable.
        /// </summary>
        public static DataTable dtbUserNames()
        {
            // Starts as an empty table with no columns, which is what the method returns if
            // anything fails before the copy below.
            DataTable dtbTemp = new DataTable();
            // Only HourSelectedList is set on this contract; every other member keeps its default
            // value.
            FENROTORChartTool.localhost.DataContractFlex objDataContractFlex = new FENROTORChartTool.localhost.DataContractFlex();
          
            try
            {
                // This string picks which list GetDataSelectedHourList returns; dtbHostNames sends
                // "Hosts" on the same call.
                objDataContractFlex.HourSelectedList = "Users";

                objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                DataSet dsTemp = objMyServiceClient.GetDataSelectedHourList(objDataContractFlex);

                clsGetDatasForListBoxes.IncludeAll(ref dsTemp);
                //Check for NULL or EMPTY string and update dataset 
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    // Only column 0 is checked, by position, while the sort below names UserName;
                    // DBNull in that column also becomes "<Unassigned>".
                    if ((dr[0].ToString() == String.Empty) || (dr[0].ToString() == null))
                    {
                        dr[0] = "<Unassigned>";
                    }
                }

                DataView dvTemp = dsTemp.Tables[0].DefaultView;
                // If there is no UserName column this throws into the catch before dtbTemp is
                // assigned, so the empty table is returned.
                dvTemp.Sort = "UserName";
                // ToTable builds a new table in sorted order, separate from dsTemp.
                dtbTemp = dvTemp.ToTable();
                objMyServiceClient = null;
            }
            catch (Exception ex)
            {
                // TRACK VERSION
                clsErrorLog.TrackClientSideErrors("clsGetDatasForListBoxes->dtbUserNames()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString());

                string strErrorMsg = @"FENROTOR services are by default running using the ""Local System"" account.  Change them to run with an account that has access to the SQL database. Another solution is to use SQL authentication connection.""";

                if ((ex.ToString().ToUpper()).Contains("SYSTEM.DATA.SQLCLIENT") && (ex.ToString().ToUpper()).Contains("LOGIN FAILED"))
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, strErrorMsg + Environment.NewLine + Environment.NewLine + "clsGetDatasForListBoxes - dtbUserNames() -" + ex.ToString(),
         "FENROTOR FlexReport Client",
         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);
                    System.Windows.Forms.Application.Exit();

                }
                else
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, "clsGetDatasForListBoxes - dtbUserNames() -" + ex.ToString(),
                        "FENROTOR FlexReport Client",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                }

            }

            return dtbTemp;
        }

        /// <summary>
        /// Same as dtbUserNames, but it requests "Hosts" and sorts by HostName. Its generic error
        /// message shows Message and StackTrace instead of the full exception text.
        /// </summary>
        public static DataTable dtbHostNames()
        {
            DataTable dtbTemp = new DataTable();
            FENROTORChartTool.localhost.DataContractFlex objDataContractFlex = new FENROTORChartTool.localhost.DataContractFlex();

            try
            {


                objDataContractFlex.HourSelectedList = "Hosts";

                objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                DataSet dsTemp = objMyServiceClient.GetDataSelectedHourList(objDataContractFlex);

                clsGetDatasForListBoxes.IncludeAll(ref dsTemp);
                //Check for NULL or EMPTY string and update dataset 
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    // Column 0 is checked by position; empty or DBNull host names become
                    // "<Unassigned>".
                    if ((dr[0].ToString() == String.Empty) || (dr[0].ToString() == null))
                    {
                        dr[0] = "<Unassigned>";
                    }
                }
                DataView dvTemp = dsTemp.Tables[0].DefaultView;
                dvTemp.Sort = "HostName";
                dtbTemp = dvTemp.ToTable();
                objMyServiceClient = null;
            }
            catch (Exception ex)
            {
                // TRACK VERSION
                clsErrorLog.TrackClientSideErrors("clsGetDatasForListBoxes->dtbHostNames()",ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString());

                string strErrorMsg = @"FENROTOR services are by default running using the ""Local System"" account.  Change them to run with an account that has access to the SQL database. Another solution is to use SQL authentication connection.""";

                if ((ex.ToString().ToUpper()).Contains("SYSTEM.DATA.SQLCLIENT") && (ex.ToString().ToUpper()).Contains("LOGIN FAILED"))
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, strErrorMsg + Environment.NewLine + Environment.NewLine + "clsGetDatasForListBoxes - dtbHostNames() -" + ex.ToString(),
         "FENROTOR FlexReport Client",
         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);
                    System.Windows.Forms.Application.Exit();

                }
                else
                {
                    // This message leaves out inner exceptions because it uses Message and
                    // StackTrace rather than ToString, while the log call above records the same
                    // parts.
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, "clsGetDatasForListBoxes - dtbHostNames() :" + ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString(),
                        "FENROTOR FlexReport Client",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                }

            }

            return dtbTemp;
        }



        /// <summary>
        /// Fetches user groups and checks and sorts on GroupName. Like the other group methods, it
        /// returns the service's own table with the sort held in its DefaultView.
        /// </summary>
        public static DataTable dtbUserGroups()
        {
            DataView dvView = null;
            try
            {
                objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                DataSet dsTemp = objMyServiceClient.GetUserNameGroupList();

                clsGetDatasForListBoxes.IncludeAll(ref dsTemp);
                //validation
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    // DBNull, null text and empty group names all become "<Unassigned>".
                    if (dr["GroupName"] == System.DBNull.Value || dr["GroupName"].ToString() == null || dr["GroupName"].ToString() == String.Empty)
                    {
                        dr["GroupName"] = "<Unassigned>";
                    }
                }

                dvView = dsTemp.Tables[0].DefaultView;
                dvView.Sort = "GroupName";
                objMyServiceClient = null;
            }
            catch (Exception ex)
            {
                // TRACK VERSION
                clsErrorLog.TrackClientSideErrors("clsGetDatasForListBoxes->dtbUserGroups()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString());

                string strErrorMsg = @"FENROTOR services are by default running using the ""Local System"" account.  Change them to run with an account that has access to the SQL database. Another solution is to use SQL authentication connection.""";

                if ((ex.ToString().ToUpper()).Contains("SYSTEM.DATA.SQLCLIENT") && (ex.ToString().ToUpper()).Contains("LOGIN FAILED"))
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, strErrorMsg + Environment.NewLine + Environment.NewLine + "clsGetDatasForListBoxes - dtbUserGroups() -" + ex.ToString(),
         "FENROTOR FlexReport Client",
         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);
                    System.Windows.Forms.Application.Exit();

                }
                else
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, "clsGetDatasForListBoxes - dtbUserGroups() :" + ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString(),
                        "FENROTOR FlexReport Client",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                }

            }

            // Returns an empty table when the fetch failed before the view was assigned.
            return dvView == null ? new DataTable() : dvView.Table;

        }

        /// <summary>
        /// Host-group counterpart of dtbUserGroups, checked and sorted on HostGroupName.
        /// </summary>
        public static DataTable dtbHostGroups()
        {
            DataView dvView = null;
            try
            {
                objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
                DataSet dsTemp = objMyServiceClient.GetHostNameGroupList();
                clsGetDatasForListBoxes.IncludeAll(ref dsTemp);
                //validation
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    if (dr["HostGroupName"] == System.DBNull.Value || dr["HostGroupName"].ToString() == null || dr["HostGroupName"].ToString() == String.Empty)
                    {
                        dr["HostGroupName"] = "<Unassigned>";
                    }
                }

                dvView = dsTemp.Tables[0].DefaultView;
                dvView.Sort = "HostGroupName";
                objMyServiceClient = null;
            }
            catch (Exception ex)
            {
                // TRACK VERSION
                clsErrorLog.TrackClientSideErrors("clsGetDatasForListBoxes->dtbHostGroups()", ex.Message.ToString() + "-->" + ex.Source.ToString() + Environment.NewLine + ex.StackTrace.ToString());

                string strErrorMsg = @"FENROTOR services are by default running using the ""Local System"" account.  Change them to run with an account that has access to the SQL database. Another solution is to use SQL authentication connection.""";

                if ((ex.ToString().ToUpper()).Contains("SYSTEM.DATA.SQLCLIENT") && (ex.ToString().ToUpper()).Contains("LOGIN FAILED"))
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, strErrorMsg + Environment.NewLine + Environment.NewLine + "clsGetDatasForListBoxes - dtbHostGroups() -" + ex.ToString(),
         "FENROTOR FlexReport Client",
         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);
                    System.Windows.Forms.Application.Exit();

                }
                else
                {
                    MessageBoxEx.Show(MessageBoxEx.ActiveForm, "clsGetDatasForListBoxes - dtbHostGroups() :" + ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString(),
                        "FENROTOR FlexReport Client",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, true);

                }

            }

            // Returns the underlying table, with its DefaultView sorted by HostGroupName.
            return dvView == null ? new DataTable() : dvView.Table;

        }


        /// <summary>
        /// Adds a selectable "&lt;All&gt;" entry as the first row of the first table, in place; the
        /// ref parameter itself is not reassigned.
        /// </summary>
        private static void IncludeAll(ref DataSet Source)
        {
            // Both tests are needed: Tables[0] would throw on a DataSet with no tables, and an
            // empty table is left without an "<All>" row, so an empty list stays empty.
            if ((Source.Tables.Count > 0) && (Source.Tables[0].Rows.Count > 0))
            {
                // NewRow takes the table's schema but the row is not in the table until InsertAt
                // below; columns not set here keep their default values.
                DataRow dRow = Source.Tables[0].NewRow();

                // With one column only that column is set; with two or more, the first two get
                // "<All>". A three-column table, for example, gets "<All>", "<All>" and the third
                // column's default value.
                if (Source.Tables[0].Columns.Count == 1)
                {
                    dRow[0] = "<All>";
                }
                else if (Source.Tables[0].Columns.Count >= 2)
                {
                    dRow[0] = "<All>";
                    dRow[1] = "<All>";
                }

                // InsertAt 0 puts the row first in Rows; a view sorted later may still place it
                // elsewhere.
                Source.Tables[0].Rows.InsertAt(dRow, 0);
                // Marks every row, the new one included, as Unchanged, so the inserted row reports
                // Unchanged rather than Added.
                Source.Tables[0].AcceptChanges();
            }
        }


        /// <summary>
        /// Replaces the shared client reference with a new client and returns a new DataSet that
        /// holds no tables.
        /// </summary>
        public static DataSet GetFsItems()
        {
            objMyServiceClient = new FENROTORChartTool.localhost.MyServiceClient();
            return new DataSet();
        }

    }
}
