/*
 * Helpers of the selection trees and of the chart tool handlers. getItems maps a kind ("Features",
 * "Servers", "Users", "Hosts" or a group kind, as a tree's Text shows it) to its table from
 * clsGetDatasForListBoxes and names the column shown as node text and the key column. SearchFilter
 * narrows such a table for a search box, and UpdateSelected selects the kept picks again in the
 * rebuilt tree. GetAllItems answers a pick of "<All>": every item of a tree, or of a kind read
 * from the server, as a quoted list, a display list and the name and text lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        #region Selection trees

        /// <summary>
        /// Returns the rows of one kind of item with the "<All>" and "<Unassigned>" rows that
        /// clsGetDatasForListBoxes adds. strTextField is the column shown as node text,
        /// strValueField the key column (node Name and Tooltip). Singular kinds ("Feature", as
        /// the List Report trees are labelled) and the "All ..." keys of GetAllItems are accepted.
        /// An unknown kind gives an empty table and empty column names.
        /// </summary>
        private DataTable getItems(string strKind, out string strTextField, out string strValueField)
        {
            DataTable dtItems;
            switch (NormalizeKind(strKind))
            {
                case "Features":
                    dtItems = clsGetDatasForListBoxes.dtbFeatures();
                    strTextField = "AppNameDesc";
                    strValueField = "AppName";
                    break;
                case "Servers":
                    dtItems = clsGetDatasForListBoxes.dtbServers();
                    strTextField = "ServerNameDesc";
                    strValueField = "ServerName";
                    break;
                case "Users":
                    dtItems = clsGetDatasForListBoxes.dtbUserNames();
                    strTextField = strValueField = "UserName";
                    break;
                case "Hosts":
                    dtItems = clsGetDatasForListBoxes.dtbHostNames();
                    strTextField = strValueField = "HostName";
                    break;
                case "Feature Groups":
                    dtItems = clsGetDatasForListBoxes.dtbFeatureGroups();
                    strTextField = strValueField = "AppGroupName";
                    break;
                case "Server Groups":
                    dtItems = clsGetDatasForListBoxes.dtbServerGroups();
                    strTextField = strValueField = "ServerGroupName";
                    break;
                case "User Groups":
                    dtItems = clsGetDatasForListBoxes.dtbUserGroups();
                    strTextField = strValueField = "GroupName";
                    break;
                case "Host Groups":
                    dtItems = clsGetDatasForListBoxes.dtbHostGroups();
                    strTextField = strValueField = "HostGroupName";
                    break;
                default:
                    strTextField = string.Empty;
                    strValueField = string.Empty;
                    return new DataTable();
            }

            if (!dtItems.Columns.Contains(strTextField) || !dtItems.Columns.Contains(strValueField))
            {
                return new DataTable();
            }

            // A feature or server without a description has "<Unassigned>" as its text; it is
            // shown by its name instead, so that such items can be told apart.
            if (strTextField != strValueField)
            {
                foreach (DataRow row in dtItems.Rows)
                {
                    if (row[strTextField].ToString() == "<Unassigned>" && row[strValueField].ToString() != "<Unassigned>")
                    {
                        row[strTextField] = row[strValueField];
                    }
                }
            }
            return dtItems;
        }

        /// <summary>
        /// "All Feature Groups", "Feature Group" and "Feature Groups" all give "Feature Groups".
        /// </summary>
        private static string NormalizeKind(string strKind)
        {
            string strKey = (strKind ?? string.Empty).Trim();
            if (strKey.StartsWith("All ", StringComparison.Ordinal))
            {
                strKey = strKey.Substring(4).Trim();
            }
            if (strKey.Length > 0 && !strKey.EndsWith("s", StringComparison.Ordinal))
            {
                strKey = strKey + "s";
            }
            return strKey;
        }

        /// <summary>
        /// The rows whose strColumn contains strSearch, compared without regard to case, in a new
        /// table of the same columns. An empty search text keeps every row.
        /// </summary>
        private DataTable SearchFilter(DataTable dtItems, string strColumn, string strSearch)
        {
            if (string.IsNullOrEmpty(strSearch) || !dtItems.Columns.Contains(strColumn))
            {
                return dtItems;
            }
            DataTable dtFound = dtItems.Clone();
            foreach (DataRow row in dtItems.Rows)
            {
                if (row[strColumn].ToString().IndexOf(strSearch, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    dtFound.ImportRow(row);
                }
            }
            return dtFound;
        }

        /// <summary>
        /// Selects every node of the tree whose Text is that of a kept pick. Picks that the tree
        /// does not show stay in the list.
        /// </summary>
        private void UpdateSelected(AdvTree tree, List<Node> lstSelected)
        {
            HashSet<string> setTexts = new HashSet<string>();
            foreach (Node picked in lstSelected)
            {
                setTexts.Add(picked.Text);
            }
            foreach (Node node in tree.Nodes)
            {
                if (setTexts.Contains(node.Text) && !tree.SelectedNodes.Contains(node))
                {
                    tree.SelectedNodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Every item of the tree except "<All>" (the nodes it shows now, so a search narrows it).
        /// Item1: the names, each through SQLInjection and single-quoted, joined with ","; Item2:
        /// the node texts joined with ", "; Item3: the names (Node.Name); Item4: the texts
        /// (Node.Text).
        /// </summary>
        private Tuple<string, string, ArrayList, ArrayList> GetAllItems(AdvTree tree)
        {
            ArrayList alNames = new ArrayList();
            ArrayList alTexts = new ArrayList();
            foreach (Node node in tree.Nodes)
            {
                if (node.Name == "<All>")
                {
                    continue;
                }
                alNames.Add(node.Name);
                alTexts.Add(node.Text);
            }
            return JoinItems(alNames, alTexts);
        }

        /// <summary>
        /// The same as GetAllItems(AdvTree) for every item of a kind read from the server:
        /// strAllKind is "All Features", "All Servers", "All Users", "All Hosts" or "All " and a
        /// group kind.
        /// </summary>
        private Tuple<string, string, ArrayList, ArrayList> GetAllItems(string strAllKind)
        {
            ArrayList alNames = new ArrayList();
            ArrayList alTexts = new ArrayList();
            string strTextField;
            string strValueField;
            DataTable dtItems = getItems(strAllKind, out strTextField, out strValueField);
            foreach (DataRow row in dtItems.Rows)
            {
                string strName = row[strValueField].ToString();
                if (strName == "<All>")
                {
                    continue;
                }
                alNames.Add(strName);
                alTexts.Add(row[strTextField].ToString());
            }
            return JoinItems(alNames, alTexts);
        }

        private Tuple<string, string, ArrayList, ArrayList> JoinItems(ArrayList alNames, ArrayList alTexts)
        {
            List<string> lstQuoted = new List<string>();
            foreach (object name in alNames)
            {
                lstQuoted.Add("'" + SQLInjection(name.ToString()) + "'");
            }
            return new Tuple<string, string, ArrayList, ArrayList>(string.Join(",", lstQuoted), string.Join(", ", (string[])alTexts.ToArray(typeof(string))), alNames, alTexts);
        }

        /// <summary>
        /// A value made safe for an SQL string literal: each single quote is doubled. The callers
        /// add the enclosing quotes.
        /// </summary>
        private string SQLInjection(string strValue)
        {
            return strValue == null ? string.Empty : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Fills the two Feature Server trees for the combination chosen in cmbFeatureServer.
        /// </summary>
        private void LoadFeatureServerTabtree()
        {
            try
            {
                if (cmbFeatureServer.SelectedItem != null)
                {
                    BindselectgroupItems(cmbFeatureServer.SelectedItem.ToString());
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Chart tools

        /// <summary>
        /// Told when a chart tool is used and the selected tab has no chart: it holds a list
        /// report, or no report was made there.
        /// </summary>
        private void ShowMsg()
        {
            if (ListReportInSelectedTab())
            {
                MessageBoxEx.Show(this, pleaseMakeChart_Message, "FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBoxEx.Show(this, "Please Generate a Report first", "FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// True when the colour has the value of a named (not system) colour, so the colour
        /// dialog needs no custom swatch for it.
        /// </summary>
        private bool bStandardOrCustom(Color clrColor)
        {
            foreach (KnownColor knownColor in Enum.GetValues(typeof(KnownColor)))
            {
                Color clrKnown = Color.FromKnownColor(knownColor);
                if (!clrKnown.IsSystemColor && clrKnown.ToArgb() == clrColor.ToArgb())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pan with the right mouse button, beside the zoom tool on the left button.
        /// </summary>
        private void ConfigurePanChart()
        {
            this.dataPanTool.MouseDragButton = MouseButtons.Right;
        }

        #endregion
    }
}
