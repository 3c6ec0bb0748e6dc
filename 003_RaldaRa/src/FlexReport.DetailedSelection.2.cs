#region

using System;
using System.Drawing;
using System.IO.MemoryMappedFiles;
using System.Data.Odbc;
using System.Windows.Forms;

#if !CONSOLE
using System.ServiceProcess;
#endif
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using DevComponents.Editors;

using TDBG = Xceed.Grid;

using DevComponents.DotNetBar;
using RaldaRa.Help;

using DevComponents.AdvTree;
using Xceed.Chart;
using Xceed.Chart.Drawing;
using Xceed.Chart.Fonts;
using Xceed.Chart.Inspectors;
using Xceed.Chart.Core;
using Xceed.Chart.Designers;
using Xceed.Chart.Resources;
using Xceed.Chart.Assistant;
using Xceed.Chart.Editing;
using Xceed.Chart.Printing;
using Xceed.Chart.Data;
using Xceed.Chart.Standard;
using Xceed.Chart.Resources.Standard;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.GraphicsCore.Data;
using Xceed.Chart.GraphicsCore.Texturing;
using Xceed.Chart.GraphicsCore.Primitives;

using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using GridDataBindingEventArgs = Xceed.Grid.GridDataBindingEventArgs;

using FENROTORChartTool;
using EPPlusUtilities;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;
using System.ServiceModel;

using DevComponents.DotNetBar.Metro;
using Button = DevComponents.DotNetBar.ButtonX;
using Link = DevComponents.DotNetBar.LabelX;
using Point = System.Drawing.Point;
using TreeNode = System.Windows.Forms.TreeNode;

#endregion

namespace RaldaRa
{
    public partial class FlexReport
    {
        #region Other External Procedures
        private void getSelectedDetailedTreeItemsList(string strGetItemFor, out ArrayList appNameLists, out ArrayList appNameDescLists)
        {
            appNameLists = new ArrayList();
            appNameDescLists = new ArrayList();
            bool blSelectedAll = false;
            try
            {
                if( strGetItemFor == "Features" )
                {
                    //combo box group
                    ArrayList appNameList = new ArrayList();
                    ArrayList appNameDescList = new ArrayList();
                    if( adTreeDTGroup1.Text == "Features" )
                    {
                        if( adTreeDTGroup1.SelectedNodes.Count > 0 )
                        {
                            foreach( DevComponents.AdvTree.Node g in adTreeDTGroup1.SelectedNodes )
                            {
                                if( (g.Name.ToString() == "<All>") || (g.Name.ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                appNameList.Add(g.Name.ToString());
                                appNameDescList.Add(g.Text.ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Features");
                                appNameList = items.Item3;
                                appNameDescList = items.Item4;
                            }
                        }
                    }
                    else if( adTreeDTGroup2.Text == "Features" )
                    {
                        if( adTreeDTGroup2.SelectedNodes.Count > 0 )
                        {
                            foreach( DevComponents.AdvTree.Node g in adTreeDTGroup2.SelectedNodes )
                            {
                                if( (g.Name.ToString() == "<All>") || (g.Name.ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                appNameList.Add(g.Name.ToString());
                                appNameDescList.Add(g.Text.ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Features");
                                appNameList = items.Item3;
                                appNameDescList = items.Item4;
                            }
                        }
                    }
                    else if( adTreeDTGroup3.Text == "Features" )
                    {
                        if( adTreeDTGroup3.SelectedNodes.Count > 0 )
                        {
                            foreach( DevComponents.AdvTree.Node g in adTreeDTGroup3.SelectedNodes )
                            {
                                if( (g.Name.ToString() == "<All>") || (g.Name.ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                appNameList.Add(g.Name.ToString());
                                appNameDescList.Add(g.Text.ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Features");
                                appNameList = items.Item3;
                                appNameDescList = items.Item4;
                            }
                        }
                    }
                    appNameLists = appNameList;
                    appNameDescLists = appNameDescList;
                }
                else if( strGetItemFor == "Servers" )
                {
                    //combo box group
                    ArrayList appNameList = new ArrayList();
                    ArrayList appNameDescList = new ArrayList();

                    if( (adTreeDTGroup1 != null) && (adTreeDTGroup1.Text == "Servers") )
                    {
                        if( adTreeDTGroup1.SelectedNodes.Count > 0 )
                        {
                            foreach( DevComponents.AdvTree.Node g in adTreeDTGroup1.SelectedNodes )
                            {
                                if( (g.Name.ToString() == "<All>") || (g.Name.ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                appNameList.Add(g.Name.ToString());
                                appNameDescList.Add(g.Text.ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Servers");
                                appNameList = items.Item3;
                                appNameDescList = items.Item4;
                            }
                        }
                    }
                    else if( (adTreeDTGroup2 != null) && (adTreeDTGroup2.Text == "Servers") )
                    {
                        if( adTreeDTGroup2.SelectedNodes.Count > 0 )
                        {
                            foreach( DevComponents.AdvTree.Node g in adTreeDTGroup2.SelectedNodes )
                            {
                                if( (g.Name.ToString() == "<All>") || (g.Name.ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                appNameList.Add(g.Name.ToString());
                                appNameDescList.Add(g.Text.ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Servers");
                                appNameList = items.Item3;
                                appNameDescList = items.Item4;
                            }
                        }
                    }
                    else if( (adTreeDTGroup3 != null) && (adTreeDTGroup3.Text == "Servers") )
                    {
                        if( adTreeDTGroup3.SelectedNodes.Count > 0 )
                        {
                            foreach( DevComponents.AdvTree.Node g in adTreeDTGroup3.SelectedNodes )
                            {
                                if( (g.Name.ToString() == "<All>") || (g.Name.ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                appNameList.Add(g.Name.ToString());
                                appNameDescList.Add(g.Text.ToString());
                            }
                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {
                                    items = GetAllItems("All Servers");
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Servers");
                                appNameList = items.Item3;
                                appNameDescList = items.Item4;
                            }
                        }
                    }

                    appNameLists = appNameList;
                    appNameDescLists = appNameDescList;
                }
                else if( strGetItemFor == "Users" )
                {
                    //combo box group
                    ArrayList userNameList = new ArrayList();

                    if( (adTreeDTGroup1 != null) && (adTreeDTGroup1.Text == "Users") )
                    {
                        if( adTreeDTGroup1.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                userNameList.Add(SQLInjection(adTreeDTGroup1.SelectedNodes[i].ToString()));
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Users");
                                userNameList = items.Item3;
                            }
                        }
                    }
                    else if( (adTreeDTGroup2 != null) && (adTreeDTGroup2.Text == "Users") )
                    {
                        if( adTreeDTGroup2.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                userNameList.Add(SQLInjection(adTreeDTGroup2.SelectedNodes[i].ToString()));
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Users");
                                userNameList = items.Item3;
                            }
                        }
                    }
                    else if( (adTreeDTGroup3 != null) && (adTreeDTGroup3.Text == "Users") )
                    {
                        if( adTreeDTGroup3.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                userNameList.Add(SQLInjection(adTreeDTGroup3.SelectedNodes[i].ToString()));
                            }
                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Users");
                                userNameList = items.Item3;
                            }
                        }
                    }
                    appNameLists = userNameList;
                    appNameDescLists = userNameList;
                }
                else if( strGetItemFor == "Hosts" )
                {
                    //combo box group
                    ArrayList hostNameList = new ArrayList();
                    if( (adTreeDTGroup1 != null) && (adTreeDTGroup1.Text == "Hosts") )
                    {
                        if( adTreeDTGroup1.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                hostNameList.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Hosts");
                                hostNameList = items.Item3;
                            }
                        }
                    }
                    else if( (adTreeDTGroup2 != null) && (adTreeDTGroup2.Text == "Hosts") )
                    {
                        if( adTreeDTGroup2.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                hostNameList.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Hosts");
                                hostNameList = items.Item3;
                            }
                        }
                    }
                    else if( (adTreeDTGroup3 != null) && (adTreeDTGroup3.Text == "Hosts") )
                    {
                        if( adTreeDTGroup3.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                hostNameList.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Hosts");
                                hostNameList = items.Item3;
                            }
                        }
                    }
                    appNameLists = hostNameList;
                    appNameDescLists = hostNameList;
                }
                else if( strGetItemFor == "Feature Groups" )
                {
                    ArrayList featuregroupList = new ArrayList();
                    if( adTreeDTGroup1.Text == "Feature Groups" )
                    {
                        if( adTreeDTGroup1.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                featuregroupList.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Feature Groups");
                                featuregroupList = items.Item3;
                            }
                        }
                    }
                    else if( adTreeDTGroup2.Text == "Feature Groups" )
                    {
                        if( adTreeDTGroup2.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                featuregroupList.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Feature Groups");
                                featuregroupList = items.Item3;
                            }
                        }
                    }
                    else if( adTreeDTGroup3.Text == "Feature Groups" )
                    {
                        if( adTreeDTGroup3.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                featuregroupList.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Feature Groups");
                                featuregroupList = items.Item3;
                            }
                        }
                    }
                    appNameLists = featuregroupList;
                    appNameDescLists = featuregroupList;
                }
                else if( strGetItemFor == "Server Groups" )
                {
                    ArrayList servergroupList = new ArrayList();
                    if( adTreeDTGroup1.Text == "Server Groups" )
                    {
                        if( adTreeDTGroup1.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                servergroupList.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Server Groups");
                                servergroupList = items.Item3;
                            }
                        }
                    }
                    else if( adTreeDTGroup2.Text == "Server Groups" )
                    {
                        if( adTreeDTGroup2.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                servergroupList.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Server Groups");
                                servergroupList = items.Item3;
                            }
                        }
                    }
                    else if( adTreeDTGroup3.Text == "Server Groups" )
                    {
                        if( adTreeDTGroup3.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                servergroupList.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Server Groups");
                                servergroupList = items.Item3;
                            }
                        }
                    }
                    appNameLists = servergroupList;
                    appNameDescLists = servergroupList;
                }
                else if( strGetItemFor == "User Groups" )
                {
                    //combo box group
                    ArrayList userList = new ArrayList();
                    if( adTreeDTGroup1.Text == "User Groups" )
                    {
                        if( adTreeDTGroup1.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                userList.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All User Groups");
                                userList = items.Item3;
                            }
                        }
                    }
                    else if( adTreeDTGroup2.Text == "User Groups" )
                    {
                        if( adTreeDTGroup2.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                userList.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All User Groups");
                                userList = items.Item3;
                            }
                        }
                    }
                    else if( adTreeDTGroup3.Text == "User Groups" )
                    {
                        if( adTreeDTGroup3.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                userList.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All User Groups");
                                userList = items.Item3;
                            }
                        }
                    }
                    appNameLists = userList;
                    appNameDescLists = userList;
                }
                else if( strGetItemFor == "Host Groups" )
                {
                    ArrayList hostList = new ArrayList();
                    if( adTreeDTGroup1.Text == "Host Groups" )
                    {
                        if( adTreeDTGroup1.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup1.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup1.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup1.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                hostList.Add(adTreeDTGroup1.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup1);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Host Groups");
                                hostList = items.Item3;
                            }
                        }
                    }
                    else if( adTreeDTGroup2.Text == "Host Groups" )
                    {
                        if( adTreeDTGroup2.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup2.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup2.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup2.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                hostList.Add(adTreeDTGroup2.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup2);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Host Groups");
                                hostList = items.Item3;
                            }
                        }
                    }
                    else if( adTreeDTGroup3.Text == "Host Groups" )
                    {
                        if( adTreeDTGroup3.SelectedNodes.Count > 0 )
                        {
                            for( int i = 0; i < adTreeDTGroup3.SelectedNodes.Count; i++ )
                            {
                                if( (adTreeDTGroup3.SelectedNodes[i].ToString() == "<All>") || (adTreeDTGroup3.SelectedNodes[i].ToString() == "<Unassigned>") )
                                {
                                    blSelectedAll = true;
                                    break;
                                }

                                hostList.Add(adTreeDTGroup3.SelectedNodes[i].ToString());
                            }

                            if( blSelectedAll )
                            {
                                //select all item from combo box
                                Tuple<string, string, ArrayList, ArrayList> items = new Tuple<string, string, ArrayList, ArrayList>(null, null, null, null);
                                if( chkMultipleCharts.Checked || (cmbMultipleInOne.SelectedItem.ToString() != strNotInUse) )
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                else
                                {
                                    items = GetAllItems(adTreeDTGroup3);
                                }
                                if( (items.Item1.Length == 0) || (items.Item1 == "'<Unassigned>'") )
                                    items = GetAllItems("All Host Groups");
                                hostList = items.Item3;
                            }
                        }
                    }
                    appNameLists = hostList;
                    appNameDescLists = hostList;
                }
            }
            catch( Exception exc )
            {
                MessageBoxEx.Show("frmMain -getSelectedDetailedTreeItemsList() -" + exc.ToString());
            }

        }
        #endregion

    }
}
