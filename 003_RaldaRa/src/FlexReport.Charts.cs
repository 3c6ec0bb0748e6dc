/*
 * Report generation. BtnChart_Click reads the report settings and the picks of the selection tab
 * into DataObject, asks the server for the usage of each picked item (GetDataForContinuousChart),
 * turns the answer into one row per interval with clsServiceDenialInterval (or
 * clsServiceCalConcurrentUsageDenialInterval with "Include concurrent overlap usage") and draws the
 * chart in a ChartControl of m_ChartContol1, shown in a tab of m_tabControl. The chart's labels
 * are the ones the tools read: Labels[0] the title, Labels[1] and Labels[2] the axis titles, and
 * the created-date label of ArlCreatedDateTime after them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;
using RaldaRa.localhost;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>Colours of the lines of a new chart, in turn (the "Color" option).</summary>
        private static readonly Color[] clrNewLines = { Color.Blue, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown, Color.Teal, Color.Magenta, Color.Olive };

        /// <summary>"Don't show me again" of frmShowAlertDialog.</summary>
        private bool bDontShowAlert;

        /// <summary>The picks of one selection tree: its kind and the names and texts of the picked items.</summary>
        private class ItemPicks
        {
            public string Kind;
            public ArrayList Names;
            public ArrayList Texts;
        }

        /// <summary>
        /// Generates the report that cmbChartType names from the settings and the picks of the tab
        /// whose "Generate Report" was clicked (the Report Settings button reads the Detailed tab
        /// after that tab was opened, else the Feature Server tab; an Hours Chart reads the Hours
        /// Chart tab).
        /// </summary>
        private void GenerateReport(object sender)
        {
            try
            {
                // The wait cursor is set before any server call, and the finally block puts it
                // back even when the method leaves early or throws.
                Cursor.Current = Cursors.WaitCursor;
                // ReadReportSettings has to run first: it sets IChaartTypeSelected from
                // cmbChartType, which the next two checks may override. It also fills the date
                // range, week days and time frame that NewRequest later sends.
                ReadReportSettings();
                // The Hours Chart button forces type 8, whatever cmbChartType shows, and keeps
                // cmbChartTypeSelection in step with DataObject.
                if (sender == BtnChartHours)
                    cmbChartTypeSelection = DataObject.IChaartTypeSelected = 8;
                // buttonX1 forces type 9, the list report, in the same way.
                if (sender == buttonX1)
                    cmbChartTypeSelection = DataObject.IChaartTypeSelected = 9;
                // Type 9 needs no picks, so it gets an empty list rather than null and skips the
                // alert. Every other type reads the trees of the clicked tab, and ReadPicks
                // returns null when nothing usable is picked.
                List<ItemPicks> picks = DataObject.IChaartTypeSelected == 9 ? new List<ItemPicks>() : ReadPicks(sender);
                // With no picks the alert is shown and the method returns; the finally block still
                // shows the report tabs and restores the cursor.
                if (picks == null)
                {
                    ShowSelectionAlert();
                    return;
                }

                // The chart type index decides the generator. Types 0 to 3 and 6 share the
                // usage-chart path, which itself tells PerDay (0), the stacked kinds (2 and 3) and
                // unique users (6) apart. An index with no case, such as -1 when nothing is
                // selected, generates nothing.
                switch (DataObject.IChaartTypeSelected)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 6:
                        GenerateUsageCharts(picks);
                        break;
                    case 4:
                        GenerateMinMaxAvgChart(picks);
                        break;
                    case 5:
                        GenerateHistogramChart(picks);
                        break;
                    case 7:
                        // NewRequest is called here only for its side effect of writing the quoted
                        // name lists of the picks into DataObject. Its returned request is
                        // dropped, and clsDatabaseDiscrepancyReport is handed DataObject itself.
                        NewRequest(picks);
                        // PlaceTab runs before the report class, so DataObject.ITab and tabPage
                        // already point at the emptied, selected tab.
                        PlaceTab("Database discrepancy report");
                        objDiscrepancyReport = new clsDatabaseDiscrepancyReport();
                        objDiscrepancyReport.ShowDiscrepancyReport(DataObject);
                        break;
                    case 8:
                        GenerateHoursChart(picks);
                        break;
                    case 9:
                        GenerateListReport();
                        break;
                }
            }
            catch (Exception ex)
            {
                // The log entry joins the message, its source and the stack trace, while the user
                // is shown only the message.
                clsErrorLog.TrackClientSideErrors("FlexReport->BtnChart_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // The report tabs are shown again on every exit: after success, after the early
                // return for missing picks, and after an exception.
                ShowReportTabs();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The report settings into DataObject: chart type, interval, multiple-in-one, the date
        /// range, week days, time frame and the option check boxes.
        /// </summary>
        private void ReadReportSettings()
        {
            // The sender form and its tab control are stored in DataObject so the report and
            // option classes, which receive only DataObject, can reach them.
            DataObject.ObjSender = this;
            DataObject.tabControl = m_tabControl;
            // SelectedIndex is the type number that the switch in GenerateReport uses; it is -1
            // when no item is selected.
            cmbChartTypeSelection = DataObject.IChaartTypeSelected = cmbChartType.SelectedIndex;
            DataObject.ChartType = cmbChartType.Text;
            DataObject.StrInterval = cmbInterval.Text;
            DataObject.MultipleInOne = DataObject.StrCmbMultipleInOneText = cmbMultipleInOne.Text;
            // BOneDayInterval is true only for the exact interval text "1 day".
            DataObject.BOneDayInterval = cmbInterval.Text == "1 day";
            DataObject.PanelWidth = m_tabControl.Width;

            // Each branch below assigns both bounds before they are stored, so all four range
            // modes give FromDate and ToDate a value.
            DateTime dtFrom, dtTo;
            DateTime dtSelected = dateTimeInputSelectDate.Value.Date;
            DataObject.BMonthChecked = rbtnMonth.Checked;
            DataObject.BWeekChecked = rbtnWeek.Checked;
            DataObject.BPresetChecked = rbtnPreSetValues.Checked;
            DataObject.BFromToChecked = rbtFrom.Checked;
            DataObject.WeekDays = string.Empty;
            // Week mode starts on the Monday of the selected date's week: (DayOfWeek + 6) % 7
            // counts the days since Monday. Sunday (0) gives 6, Monday (1) gives 0 and Wednesday
            // (3) gives 2. The end is one minute before the next Monday, that is Sunday at 23:59.
            if (rbtnWeek.Checked)
            {
                dtFrom = dtSelected.AddDays(-(((int)dtSelected.DayOfWeek + 6) % 7));
                dtTo = dtFrom.AddDays(7).AddMinutes(-1);
                // WeekDays holds seven Y/N letters in Sunday-first order, for example "NYNNNYN"
                // when only Monday and Friday are checked. Outside week mode it stays empty from
                // the reset above.
                DataObject.WeekDays = string.Concat(new[] { chkSunday, chkMonday, chkTuesday, chkWednesday, chkThursday, chkFriday, chkSaturday }.Select(chk => chk.Checked ? "Y" : "N"));
            }
            else if (rbtnPreSetValues.Checked)
            {
                // Preset ranges are counted from the current clock; the preset's text and index
                // are kept in DataObject as well.
                PresetRange(cmbPreSet.Text, DateTime.Now, out dtFrom, out dtTo);
                DataObject.StrPresetValue = cmbPreSet.Text;
                DataObject.PresetValueSelectedIndex = cmbPreSet.SelectedIndex;
            }
            else if (rbtFrom.Checked)
            {
                dtFrom = dateTimeInputFrom.Value.Date;
                // From-To covers whole days: the end is 23:59 of the chosen To day, and the start
                // is midnight of the From day.
                dtTo = dateTimeInputTo.Value.Date.AddDays(1).AddMinutes(-1);
            }
            else
            {
                // Month mode, also the fallback when no other range button is checked, runs from
                // the first of the selected month to its last day at 23:59.
                dtFrom = new DateTime(dtSelected.Year, dtSelected.Month, 1);
                dtTo = dtFrom.AddMonths(1).AddMinutes(-1);
            }
            DataObject.FromDate = dtFrom;
            DataObject.ToDate = dtTo;

            DataObject.BEnableTimeFrameChecked = chkEnableEditTimeFrame.Checked;
            // TimeFrame is "HH:mm-HH:mm" from the two pickers when editing is enabled, otherwise
            // the combo text. NewRequest and GenerateUsageChart both split it on '-', and the
            // PerDay path parses both halves as TimeSpan.
            DataObject.TimeFrame = chkEnableEditTimeFrame.Checked ? dtTimeFrameFrom.Value.ToString("HH:mm") + "-" + dtTimeFrameTo.Value.ToString("HH:mm") : cmbTimeFrame.Text;

            // Each option is written both to its plain field and to its Tools twin, so each pair
            // starts out equal.
            DataObject.BColorOn = DataObject.BColorOnTools = ChkColorOnOff.Checked;
            DataObject.BFillEffectChecked = DataObject.BFillEffectCheckedTools = ChkFillEffect.Checked;
            DataObject.BorrowedUsed = DataObject.BorrowedUsedTools = chkBorrowed.Checked;
            DataObject.BDenailsChecked = DataObject.BDenailsCheckedTools = chkDenails.Checked;
            DataObject.BMultipleChart = chkMultipleCharts.Checked;
            DataObject.BNewChartinNewtabChecked = Newtabchecked = chkNewChartInNewTab.Checked;
            DataObject.BHideMaxLicChecked = chkHideMaxLic.Checked;
            // Unlike the other Tools twins, BHideMaxLicCheckedTools holds the inverse of the box.
            DataObject.BHideMaxLicCheckedTools = !chkHideMaxLic.Checked;
            DataObject.BHighlightTodayChecked = DataObject.BHighlightTodayCheckedTools = chkHighlighttoday.Checked;
            DataObject.BShowDateTime = DataObject.BShowDateTimeTools = chkChartDatetime.Checked;
            DataObject.BConcurrentUsage = chkConcurrentUsage.Checked;
            DataObject.BDifferences = chkDifferences.Checked;
            DataObject.BPlaySoundChecked = chkPlaySound.Checked;
            // bchkMultiplyByTime is kept on the form, not in DataObject.
            bchkMultiplyByTime = chkMultiplyByTime.Checked;
            // The range choice is saved each time a report is generated, not only when the range
            // inputs change.
            SaveDateRange();
        }

        /// <summary>The range of a "Preset Values" choice, counted back from now.</summary>
        private static void PresetRange(string strPreset, DateTime dtNow, out DateTime dtFrom, out DateTime dtTo)
        {
            // dtToday is midnight of today; dtNow itself is kept for "Last 24 hours" and as the
            // end of the "This ..." ranges.
            DateTime dtToday = dtNow.Date;
            DateTime dtMonth = new DateTime(dtToday.Year, dtToday.Month, 1);
            // The quarter start month comes from (Month - 1) / 3 * 3 + 1, so months 1-3 map to 1,
            // 4-6 to 4, 7-9 to 7 and 10-12 to 10. For month 8: 7 / 3 = 2, times 3 is 6, plus 1 is
            // 7.
            DateTime dtQuarter = new DateTime(dtToday.Year, (dtToday.Month - 1) / 3 * 3 + 1, 1);
            // dtWeek is the Monday of the current week, by the same formula as week mode in
            // ReadReportSettings.
            DateTime dtWeek = dtToday.AddDays(-(((int)dtToday.DayOfWeek + 6) % 7));
            // Every range ends now unless its case sets an end; the "Previous" cases end one
            // minute before the current period starts.
            dtTo = dtNow;
            switch (strPreset)
            {
                case "Previous year": dtFrom = new DateTime(dtToday.Year - 1, 1, 1); dtTo = dtFrom.AddYears(1).AddMinutes(-1); break;
                // Example with today in month 8: dtQuarter is day 1 of month 7, so the range runs
                // from day 1 of month 4 to the last day of month 6 at 23:59.
                case "Previous quarter": dtFrom = dtQuarter.AddMonths(-3); dtTo = dtQuarter.AddMinutes(-1); break;
                case "Previous month": dtFrom = dtMonth.AddMonths(-1); dtTo = dtMonth.AddMinutes(-1); break;
                case "Previous week": dtFrom = dtWeek.AddDays(-7); dtTo = dtWeek.AddMinutes(-1); break;
                case "This year": dtFrom = new DateTime(dtToday.Year, 1, 1); break;
                case "This quarter": dtFrom = dtQuarter; break;
                case "This month": dtFrom = dtMonth; break;
                case "This week": dtFrom = dtWeek; break;
                case "Last 24 hours": dtFrom = dtNow.AddHours(-24); break;
                default:
                    // "Last 12 month" .. "Last 2 month", "Last 30 days" .. "Last 7 days".
                    string[] strParts = strPreset.Split(' ');
                    int iCount = strParts.Length == 3 ? Convert.ToInt32(strParts[1]) : 1;
                    dtFrom = strParts.Length == 3 && strParts[2] == "days" ? dtToday.AddDays(-iCount) : dtToday.AddMonths(-iCount);
                    break;
            }
        }

        /// <summary>
        /// The picks of the selection tab, in tree order; null when they allow no report. The
        /// Detailed and Hours Chart tabs read the trees of the kinds that their "Select
        /// Combinations" choice names (the Detailed tab through getSelectedDetailedTreeItemsList);
        /// the Feature Server tab reads both trees when checkConditionForFSTab allows it.
        /// </summary>
        private List<ItemPicks> ReadPicks(object sender)
        {
            List<ItemPicks> picks = new List<ItemPicks>();
            // Hours charts read only the three Hours Chart trees, whatever button was the sender.
            if (DataObject.IChaartTypeSelected == 8)
            {
                // Kinds are taken in the order of the "Select Combinations" text. A kind whose
                // tree is not found, or whose tree has no selected node, adds no pick.
                foreach (string strKind in CombinationKinds(cmbHrsReportGroup))
                {
                    AdvTree tree = new[] { adTreeHChart1, adTreeHChart2, adTreeHChart3 }.FirstOrDefault(t => NormalizeKind(t.Text) == strKind);
                    if (tree != null && tree.SelectedNodes.Count > 0)
                        picks.Add(TreePicks(tree));
                }
            }
            else if (sender == BtnChartGroup || (sender == BtnChart && bTabGroupSelected))
            {
                foreach (string strKind in CombinationKinds(cmbGroup))
                {
                    AdvTree tree = new[] { adTreeDTGroup1, adTreeDTGroup2, adTreeDTGroup3 }.FirstOrDefault(t => NormalizeKind(t.Text) == strKind);
                    if (tree == null)
                        continue;
                    ArrayList alNames, alTexts;
                    // getSelectedDetailedTreeItemsList fills the names and texts for the tree
                    // named by its title; a kind with no picked names is left out.
                    getSelectedDetailedTreeItemsList(tree.Text, out alNames, out alTexts);
                    if (alNames.Count > 0)
                        picks.Add(new ItemPicks { Kind = strKind, Names = alNames, Texts = alTexts });
                }
            }
            else if (checkConditionForFSTab(adTreeFSOption1.Text, 1) || checkConditionForFSTab(adTreeFSOption2.Text, 1))
            {
                DataObject.FSFeatureGroupList = adTreeFSOption1.Text;
                DataObject.FSServerGroupList = adTreeFSOption2.Text;
                foreach (AdvTree tree in new[] { adTreeFSOption1, adTreeFSOption2 })
                {
                    if (tree.SelectedNodes.Count > 0)
                        picks.Add(TreePicks(tree));
                }
            }
            // An empty list is returned as null, which tells GenerateReport to show the selection
            // alert.
            return picks.Count > 0 ? picks : null;
        }

        /// <summary>
        /// Splits the combination text into kinds, for example "Features - Users" into "Features "
        /// and " Users", trimmed and normalized; the order is kept, and GenerateHoursChart takes
        /// the first kind as its bars.
        /// </summary>
        private static IEnumerable<string> CombinationKinds(DevComponents.DotNetBar.Controls.ComboBoxEx cmbCombinations)
        {
            return cmbCombinations.Text.Split('-').Select(strKind => NormalizeKind(strKind.Trim()));
        }

        /// <summary>The picked nodes of a tree; "<All>" or "<Unassigned>" stand for every item of it.</summary>
        private ItemPicks TreePicks(AdvTree tree)
        {
            // The pick's kind is the tree title through NormalizeKind, the same form that SetPicks
            // and IssuedLicenses compare against.
            ItemPicks pick = new ItemPicks { Kind = NormalizeKind(tree.Text), Names = new ArrayList(), Texts = new ArrayList() };
            foreach (Node node in tree.SelectedNodes)
            {
                // An "<All>" or "<Unassigned>" node replaces the whole pick with the tree's full
                // item list. The break ignores any nodes after it, and the reassignment drops
                // names collected before it.
                if (node.Name == "<All>" || node.Name == "<Unassigned>")
                {
                    Tuple<string, string, ArrayList, ArrayList> alData = GetAllItems(tree);
                    // When GetAllItems gives an empty quoted list, or one holding only the
                    // unassigned entry, the list of every item of the kind is fetched by the name
                    // "All " plus the kind.
                    if (alData.Item1.Length == 0 || alData.Item1 == "'<Unassigned>'")
                        alData = GetAllItems("All " + pick.Kind);
                    pick.Names = alData.Item3;
                    pick.Texts = alData.Item4;
                    break;
                }
                pick.Names.Add(node.Name);
                pick.Texts.Add(node.Text);
            }
            return pick;
        }

        /// <summary>
        /// frmShowAlertDialog, unless its "Don't show me again" was chosen; switches to the ribbon
        /// tab that the dialog names.
        /// </summary>
        private void ShowSelectionAlert()
        {
            // Once "Don't show me again" is chosen, the alert is skipped for the rest of this
            // form's life; the flag lives only in this field.
            if (bDontShowAlert)
                return;
            // The dialog is disposed at the end of the using block, after its choice and ribbon
            // tab name have been read.
            using (frmShowAlertDialog frmAlert = new frmShowAlertDialog())
            {
                frmAlert.ShowDialog(this);
                bDontShowAlert = frmAlert.blnDontShowAgain;
                // A ribbon tab is clicked only for the three names the dialog can return; any
                // other value leaves the ribbon as it is.
                if (frmAlert.strRibbonTabSelected == "FeatureServer")
                    rbnTabAppServer.PerformClick();
                else if (frmAlert.strRibbonTabSelected == "Group")
                    rbnTabGroup.PerformClick();
                else if (frmAlert.strRibbonTabSelected == "Hours")
                    rbnHoursChart.PerformClick();
            }
        }

        /// <summary>
        /// A request for the picked items: each kind's names go into its field as a quoted list,
        /// and into the same field of DataObject.
        /// </summary>
        private DataContractFlex NewRequest(List<ItemPicks> picks)
        {
            // Every name and group field starts as an empty string, so a kind that was not picked
            // is sent empty rather than null. The Specified flags are set so the service proxy
            // sends both dates.
            DataContractFlex objRequest = new DataContractFlex
            {
                Interval = DataObject.StrInterval,
                MinDate = DataObject.FromDate,
                MinDateSpecified = true,
                MaxDate = DataObject.ToDate,
                MaxDateSpecified = true,
                WeekDays = DataObject.WeekDays,
                AppName = string.Empty, ServerName = string.Empty, UserName = string.Empty, HostName = string.Empty,
                AppGroup = string.Empty, ServerGroup = string.Empty, UserGroup = string.Empty, HostGroup = string.Empty
            };
            // "Time Frame settings are used for PerDay and Hour report".
            string[] strFrame = DataObject.TimeFrame.Split('-');
            // The time frame goes into the request only for PerDay (0) and Hours (8), and only
            // when the text splits into exactly two parts; otherwise the frame fields stay unset.
            if ((DataObject.IChaartTypeSelected == 0 || DataObject.IChaartTypeSelected == 8) && strFrame.Length == 2)
            {
                objRequest.StartTimeFrame = strFrame[0].Trim();
                objRequest.EndTimeFrame = strFrame[1].Trim();
            }
            // The DataObject copies are cleared first, so a kind picked for an earlier report does
            // not carry over into this one.
            DataObject.AppName = DataObject.ServerName = DataObject.UserName = DataObject.HostName = string.Empty;
            DataObject.AppGroup = DataObject.ServerGroup = DataObject.UserGroup = DataObject.HostGroup = string.Empty;
            // Each pick writes its kind's field; a later pick of the same kind overwrites an
            // earlier one.
            foreach (ItemPicks pick in picks)
                SetPicks(objRequest, pick.Kind, pick.Names);
            return objRequest;
        }

        private void SetPicks(DataContractFlex objRequest, string strKind, IEnumerable alNames)
        {
            // Names pass through SQLInjection and are joined with "','". For names A and B this
            // gives "A','B", without the outer quotes; one name gives just that name, and no names
            // give an empty string.
            string strList = string.Join("','", alNames.Cast<object>().Select(name => SQLInjection(name.ToString())));
            // A kind outside these eight changes neither the request nor DataObject.
            switch (strKind)
            {
                case "Features": objRequest.AppName = DataObject.AppName = strList; break;
                case "Servers": objRequest.ServerName = DataObject.ServerName = strList; break;
                case "Users": objRequest.UserName = DataObject.UserName = strList; break;
                case "Hosts": objRequest.HostName = DataObject.HostName = strList; break;
                case "Feature Groups": objRequest.AppGroup = DataObject.AppGroup = strList; break;
                case "Server Groups": objRequest.ServerGroup = DataObject.ServerGroup = strList; break;
                case "User Groups": objRequest.UserGroup = DataObject.UserGroup = strList; break;
                case "Host Groups": objRequest.HostGroup = DataObject.HostGroup = strList; break;
            }
        }

        /// <summary>
        /// PerDay, Continuous Line, Stacked Line and Stacked Percentage: one line per item of the
        /// first picked kind, or of the "Multiple in One" kind when it is picked, summed into one
        /// with "Summation"; PerDay, and Stacked Line and Stacked Percentage without "Multiple in
        /// One", have one line per day instead. "Multiple Report" makes one chart
        /// per item, each in its own tab.
        /// </summary>
        private void GenerateUsageCharts(List<ItemPicks> picks)
        {
            // The lines come from the pick whose kind the "Multiple in One" combo names, else from
            // the first pick.
            ItemPicks lines = picks.FirstOrDefault(p => p.Kind == NormalizeKind(cmbMultipleInOne.Text)) ?? picks[0];
            // Multiple in One is on only when the combo is in use and a pick of its kind was
            // found. With the combo on "Users" and Features and Users picked, the lines are Users
            // and this is true. With only Features picked, the lines fall back to Features and
            // this is false.
            bool bMultipleInOne = cmbMultipleInOne.Text != strNotInUse && lines.Kind == NormalizeKind(cmbMultipleInOne.Text);
            // The feature and server name lists in DataObject are the names of the first pick of
            // that kind, or an empty list.
            DataObject.AppNameList = picks.Where(p => p.Kind == "Features").Select(p => p.Names).FirstOrDefault() ?? new ArrayList();
            DataObject.ServerNameList = picks.Where(p => p.Kind == "Servers").Select(p => p.Names).FirstOrDefault() ?? new ArrayList();
            DataObject.AppNameTitle = string.Join(", ", lines.Texts.Cast<object>());

            // "Multiple Report" with more than one item makes one chart per item; with a single
            // item it makes one ordinary chart.
            if (DataObject.BMultipleChart && lines.Names.Count > 1)
            {
                // The first chart follows the user's New Tab choice. The flag is then forced on so
                // each later chart gets a tab of its own, and the saved value is restored after
                // the loop.
                bool bNewTab = DataObject.BNewChartinNewtabChecked;
                for (int i = 0; i < lines.Names.Count; i++)
                {
                    // A one-item pick stands in for the lines pick in a copy of the list, so the
                    // request narrows to that item while the other kinds stay as picked.
                    ItemPicks one = new ItemPicks { Kind = lines.Kind, Names = new ArrayList { lines.Names[i] }, Texts = new ArrayList { lines.Texts[i] } };
                    // Each per-item chart is drawn without Multiple in One. The loop stops at the
                    // first item without data, after that item's no-data message.
                    if (!GenerateUsageChart(picks.Select(p => p == lines ? one : p).ToList(), one, false))
                        break;
                    DataObject.BNewChartinNewtabChecked = true;
                }
                DataObject.BNewChartinNewtabChecked = bNewTab;
            }
            else
            {
                GenerateUsageChart(picks, lines, bMultipleInOne);
            }
        }

        /// <summary>One chart; false when the server has no data for it.</summary>
        private bool GenerateUsageChart(List<ItemPicks> picks, ItemPicks lines, bool bMultipleInOne)
        {
            int iType = DataObject.IChaartTypeSelected;
            DataContractFlex objRequest = NewRequest(picks);
            // IMaxLic, the value of the issued licences line, is the sum from IssuedLicenses, cast
            // from long to int.
            DataObject.IMaxLic = (int)IssuedLicenses(picks);

            // Name of each line and its rows per interval: PerDay, Stacked Line and Stacked Percentage
            // have a line per day (named by its date) on the time of day, but with "Multiple in One".
            bool bPerDay = iType == 0 || ((iType == 2 || iType == 3) && !bMultipleInOne);
            List<KeyValuePair<string, DataTable>> lstLines = new List<KeyValuePair<string, DataTable>>();
            if (bPerDay)
            {
                DataTable dtUsage, dtDenials;
                // One server call fetches the whole range; the rows are split into days locally
                // below.
                if (!GetUsage(objRequest, out dtUsage, out dtDenials))
                    return false;
                DateTime dtFrom = DataObject.FromDate, dtTo = DataObject.ToDate;
                // PerDay's intervals lie inside the time frame, which the request carries for PerDay
                // only (NewRequest); one that runs past midnight takes the whole day.
                TimeSpan[] tsFrame = DataObject.TimeFrame.Split('-').Select(TimeSpan.Parse).ToArray();
                // Stacked types take the whole day, and so does a frame whose end is earlier than
                // its start, such as "22:00-06:00". The whole day runs from 00:00 to 23:59.
                if (iType != 0 || tsFrame[1] < tsFrame[0])
                    tsFrame = new[] { TimeSpan.Zero, TimeSpan.FromDays(1).Add(TimeSpan.FromMinutes(-1)) };
                // FromDate and ToDate are overwritten with each day's bounds while Intervals
                // passes DataObject to the interval classes. The finally block restores the
                // report's range even if a day throws.
                try
                {
                    // Days run from midnight of the start day while the day is not after the end,
                    // and the first and last day are clipped to the range. For a range from Monday
                    // 10:30 to Wednesday 23:59 with frame 08:00-17:00 the days are Monday
                    // 10:30-17:00, Tuesday 08:00-17:00 and Wednesday 08:00-17:00.
                    for (DateTime dtDay = dtFrom.Date; dtDay <= dtTo; dtDay = dtDay.AddDays(1))
                    {
                        DataObject.FromDate = dtDay + tsFrame[0] < dtFrom ? dtFrom : dtDay + tsFrame[0];
                        DataObject.ToDate = dtDay + tsFrame[1] > dtTo ? dtTo : dtDay + tsFrame[1];
                        // Both bounds of the DataTable.Select filter are inclusive, and the same
                        // filter picks that day's usage and denial rows.
                        string strDay = "dtDateTime >= '" + DataObject.FromDate.ToString("yyyy-MM-dd HH:mm:ss") + "' AND dtDateTime <= '" + DataObject.ToDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        DataTable dtDayUsage = Rows(dtUsage, strDay);
                        // A day without usage rows gets no line; each kept line is named by its
                        // short date.
                        if (dtDayUsage.Rows.Count > 0)
                            lstLines.Add(new KeyValuePair<string, DataTable>(dtDay.ToShortDateString(), Intervals(dtDayUsage, Rows(dtDenials, strDay))));
                    }
                }
                finally
                {
                    DataObject.FromDate = dtFrom;
                    DataObject.ToDate = dtTo;
                }
            }
            else if (iType == 6 && chkSummation.Checked && !bMultipleInOne)
            {
                lstLines.Add(new KeyValuePair<string, DataTable>(string.Join(", ", lines.Texts.Cast<object>()), UniqueUsers(objRequest)));
            }
            else if (chkSummation.Checked && !bMultipleInOne)
            {
                DataTable dtUsage, dtDenials;
                if (!GetUsage(objRequest, out dtUsage, out dtDenials))
                    return false;
                lstLines.Add(new KeyValuePair<string, DataTable>(string.Join(", ", lines.Texts.Cast<object>()), Intervals(dtUsage, dtDenials)));
            }
            else
            {
                // Otherwise there is one request per item: SetPicks narrows the lines kind to one
                // name each time. Items without usage are skipped without a message.
                for (int i = 0; i < lines.Names.Count; i++)
                {
                    SetPicks(objRequest, lines.Kind, new[] { lines.Names[i] });
                    DataTable dtUsage, dtDenials;
                    if (iType == 6)
                        lstLines.Add(new KeyValuePair<string, DataTable>(lines.Texts[i].ToString(), UniqueUsers(objRequest)));
                    else if (GetUsage(objRequest, out dtUsage, out dtDenials, false))
                        lstLines.Add(new KeyValuePair<string, DataTable>(lines.Texts[i].ToString(), Intervals(dtUsage, dtDenials)));
                }
                // The full list is written back so that the request PlaceChart stores for
                // drill-down covers every item again.
                SetPicks(objRequest, lines.Kind, lines.Names);
            }
            // No lines means no data. For unique users it also means no data when every UsedLic
            // value of every line is 0.
            if (lstLines.Count == 0 || (iType == 6 && lstLines.All(line => line.Value.Rows.Cast<DataRow>().All(row => Convert.ToInt32(row["UsedLic"]) == 0))))
            {
                NoDataMessage();
                return false;
            }

            string strTitle = DataObject.ChartType + " - " + string.Join(", ", lines.Texts.Cast<object>());
            // Multiple in One charts get the tab text "MultiFeaturesInOne"; others get the chart
            // type plus iTabDMYCount, which is incremented after use.
            int iTab = PlaceChart(bMultipleInOne ? "MultiFeaturesInOne" : DataObject.ChartType + " " + iTabDMYCount++, objRequest);
            // The series are built before ApplyChartOptions, because the option classes work on
            // the chart's series and labels.
            BuildUsageChart(m_ChartContol1[iTab], iType, bPerDay, lstLines, strTitle);
            ApplyChartOptions(iTab);
            return true;
        }

        /// <summary>The unique users per interval, in the columns of a usage line.</summary>
        private DataTable UniqueUsers(DataContractFlex objRequest)
        {
            // The unique-user table is reshaped to the columns of an interval table: UniqueUsers
            // is renamed UsedLic, and Linger and Denials are added as zeros. BuildUsageChart can
            // then read it like Intervals' output.
            DataTable dtRows = objServiceClient.GetDataForUniqueUserChart(objRequest).Tables[0];
            dtRows.Columns["UniqueUsers"].ColumnName = "UsedLic";
            dtRows.Columns.Add("Linger", typeof(int));
            dtRows.Columns.Add("Denials", typeof(int));
            foreach (DataRow row in dtRows.Rows)
                row["Linger"] = row["Denials"] = 0;
            return dtRows;
        }

        /// <summary>The usage and denial rows of a request; false (and the message, when asked) without usage rows.</summary>
        private bool GetUsage(DataContractFlex objRequest, out DataTable dtUsage, out DataTable dtDenials, bool bMessage = true)
        {
            // Table 0 of the answer holds the usage rows, table 1 the denial rows.
            DataSet dsUsage = objServiceClient.GetDataForContinuousChart(objRequest);
            dtUsage = dsUsage.Tables[0];
            dtDenials = dsUsage.Tables[1];
            // The result depends on usage rows only, so an empty denial table still counts as
            // data; the message is shown only when asked for.
            if (dtUsage.Rows.Count == 0 && bMessage)
                NoDataMessage();
            return dtUsage.Rows.Count > 0;
        }

        private void NoDataMessage()
        {
            MessageBoxEx.Show(this, "There is no data available based on these Search filter", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
            // BSuccess is false after a no-data message; ApplyChartOptions sets it true for a
            // finished chart.
            DataObject.BSuccess = false;
        }

        private static DataTable Rows(DataTable dtSource, string strFilter)
        {
            // Clone copies only the schema, and ImportRow copies each matching row, so the result
            // is a separate table and the source is left unchanged.
            DataTable dtRows = dtSource.Clone();
            foreach (DataRow row in dtSource.Select(strFilter))
                dtRows.ImportRow(row);
            return dtRows;
        }

        /// <summary>One row per interval (dtDateTime, UsedLic, MaxLic, Linger, Denials, DeniedUsers).</summary>
        private DataTable Intervals(DataTable dtUsage, DataTable dtDenials)
        {
            // "Include concurrent overlap usage" chooses which interval class builds the rows;
            // both get the same inputs.
            if (DataObject.BConcurrentUsage)
                return new clsServiceCalConcurrentUsageDenialInterval().GetDenialInterval(dtUsage, dtDenials, DataObject);
            return new clsServiceDenialInterval().GetDenialInterval(dtUsage, dtDenials, DataObject);
        }

        /// <summary>
        /// The Issued Licenses value of the picks: their features, else their feature groups, server
        /// groups or servers; 0 when only users or hosts are picked.
        /// </summary>
        private long IssuedLicenses(List<ItemPicks> picks)
        {
            // Kinds are tried in this order, and the first one present among the picks decides
            // alone. Its names are summed and later kinds are ignored, so with Servers and
            // Features picked only Features count. Picks of only users or hosts give 0.
            foreach (string strKind in new[] { "Features", "Feature Groups", "Server Groups", "Servers" })
            {
                ItemPicks pick = picks.FirstOrDefault(p => p.Kind == strKind);
                if (pick == null)
                    continue;
                long lIssued = 0;
                foreach (object name in pick.Names)
                {
                    if (strKind == "Feature Groups")
                        lIssued += objServiceClient.GetAppGroupMaxLic(name.ToString());
                    else if (strKind == "Server Groups")
                        lIssued += objServiceClient.GetServGroupMaxLic(name.ToString());
                    else
                        lIssued += objServiceClient.GetMaxLicForDetailedTable(name.ToString(), strKind == "Features");
                }
                return lIssued;
            }
            return 0;
        }

        /// <summary>
        /// The tab that the new chart goes to (PlaceTab), with a fresh ChartControl in its slot
        /// (through CommonMethosService.RemoveTabItem). Keeps the tab's request, chart type and
        /// created-date label in DataObject at the tab's index.
        /// </summary>
        private int PlaceChart(string strTabText, DataContractFlex objRequest)
        {
            // PlaceTab runs first, so DataObject.ITab and the emptied slot are set before
            // RemoveTabItem rebuilds the chart array from DataObject. The chart in the tab's slot
            // is then put on the tab's panel.
            int iTab = PlaceTab(strTabText);
            m_ChartContol1 = CommonMethosService.RemoveTabItem(m_ChartContol1, DataObject);
            m_tabControl.Tabs[iTab].AttachedControl.Controls.Add(m_ChartContol1[iTab]);

            // The created-date label sits at the bottom left with no backplane; its text uses the
            // default format of DateTime.Now.
            ChartLabel lblCreated = new ChartLabel();
            lblCreated.Text = "Created On: " + DateTime.Now;
            lblCreated.TextProps.Backplane.Visible = false;
            lblCreated.TextProps.FillEffect.Color = Color.Black;
            lblCreated.TextProps.HorzAlign = HorzAlign.Left;
            lblCreated.TextProps.VertAlign = VertAlign.Bottom;
            lblCreated.HorizontalMargin = 1f;
            lblCreated.VerticalMargin = 99f;
            // SetAt pads the lists with nulls so index iTab exists before the label and chart type
            // are stored there.
            SetAt(DataObject.ArlCreatedDateTime, iTab, lblCreated);
            SetAt(DataObject.ICurrentChartType, iTab, DataObject.IChaartTypeSelected);
            DataObject.strCreatedDateTimeInMove[iTab] = lblCreated.Text;
            // The drill-down list is padded up to iTab, and this tab's request is kept there for
            // drill-down.
            while (DataObject.DrillDownInfoList.Count <= iTab)
                DataObject.DrillDownInfoList.Add(null);
            DataObject.DrillDownInfoList[iTab] = objRequest;
            // ITabCount holds the 0-based index of this tab, while ITab holds the 1-based number.
            DataObject.ITabCount = iTab;
            return iTab;
        }

        /// <summary>
        /// The tab a new report goes to, emptied and selected: a new tab with "New Tab" checked,
        /// unless the only tab is still empty; else the first tab. DataObject.ITab is its number
        /// (1-based), as the report classes read it; its chart slot is left empty.
        /// </summary>
        private int PlaceTab(string strTabText)
        {
            // The first tab counts as empty only when it is the only tab, its chart slot is null
            // and its panel holds no controls.
            bool bEmptyFirstTab = m_tabControl.Tabs.Count == 1 && m_ChartContol1[0] == null && m_tabControl.Tabs[0].AttachedControl.Controls.Count == 0;
            // A new tab is added when there is none, or when New Tab is checked and the first tab
            // is not empty. The first report with New Tab checked therefore reuses the empty first
            // tab.
            if (m_tabControl.Tabs.Count == 0 || (DataObject.BNewChartinNewtabChecked && !bEmptyFirstTab))
            {
                TabItem tab = new TabItem();
                TabControlPanel panel = new TabControlPanel { Dock = DockStyle.Fill, TabItem = tab };
                tab.AttachedControl = panel;
                m_tabControl.Controls.Add(panel);
                m_tabControl.Tabs.Add(tab);
            }
            // With New Tab the last tab is used, otherwise tab 0 is reused and its contents are
            // replaced. With no tabs at all, a tab is created and both choices give index 0.
            int iTab = DataObject.BNewChartinNewtabChecked ? m_tabControl.Tabs.Count - 1 : 0;
            // Example: index 2 gives DataObject.ITab 3.
            DataObject.ITab = iTab + 1;
            DataObject.tabControl = m_tabControl;
            // The slot is set to null and the panel is cleared, so nothing of the tab's last
            // report survives; the tab is then renamed and selected.
            m_ChartContol1[iTab] = null;
            TabItem tabItem = m_tabControl.Tabs[iTab];
            tabItem.AttachedControl.Controls.Clear();
            tabItem.Text = strTabText;
            m_tabControl.SelectedTabIndex = iTab;
            DataObject.tabPage = tabItem;
            // Padding stops at Count == iTab; PlaceChart adds the slot at iTab itself.
            while (DataObject.DrillDownInfoList.Count < iTab)
                DataObject.DrillDownInfoList.Add(null);
            return iTab;
        }

        /// <summary>
        /// The list grows with nulls until the index exists; from Count 1, index 3 adds three nulls
        /// and sets the fourth entry.
        /// </summary>
        private static void SetAt(ArrayList alList, int iIndex, object value)
        {
            while (alList.Count <= iIndex)
                alList.Add(null);
            alList[iIndex] = value;
        }

        /// <summary>
        /// The series of a usage chart: a line per entry (areas stacked for Stacked Line, to 100%
        /// for Stacked Percentage), with its borrowed line and denial points, and the issued
        /// licences line; then the title and the axis titles.
        /// </summary>
        private void BuildUsageChart(ChartControl chartControl, int iType, bool bPerDay, List<KeyValuePair<string, DataTable>> lstLines, string strTitle)
        {
            Chart chart = chartControl.Charts[0];
            int iMaxUsed = 0, iMaxDenial = 0;
            // The rows of the longest line set the x positions of the issued licences line.
            DataTable dtAxis = lstLines[0].Value;
            for (int i = 0; i < lstLines.Count; i++)
            {
                DataTable dtRows = lstLines[i].Value;
                // Line colours cycle through the eight entries of clrNewLines, so the ninth line
                // is blue again.
                LineSeries line = (LineSeries)chart.Series.Add(SeriesType.Line);
                line.Name = lstLines[i].Key;
                line.LineBorder.Color = clrNewLines[i % clrNewLines.Length];
                // In Stacked Line the first line stays free and every later line stacks on it; in
                // Stacked Percentage every line is deep-stacked to the full height.
                if (i > 0 && iType == 2)
                    line.MultiLineMode = MultiLineMode.Stacked;
                else if (iType == 3)
                    line.MultiLineMode = MultiLineMode.DeepStackedFullFreeStanding;
                AddPoints(line, dtRows, "UsedLic", bPerDay);
                if (dtRows.Rows.Count > dtAxis.Rows.Count)
                    dtAxis = dtRows;
                // The highest denial count of any line ends up in DataObject.IMaxDenial.
                foreach (DataRow row in dtRows.Rows)
                {
                    iMaxUsed = Math.Max(iMaxUsed, Convert.ToInt32(row["UsedLic"]));
                    iMaxDenial = Math.Max(iMaxDenial, Convert.ToInt32(row["Denials"]));
                }
            }
            // Borrowed lines, denial points and the issued line are drawn for every type except
            // Stacked Percentage (3) and unique users (6).
            if (iType != 3 && iType != 6)
            {
                for (int i = 0; i < lstLines.Count; i++)
                {
                    // Each line gets a dashed borrowed line from its Linger column, in the same
                    // colour.
                    LineSeries borrowed = (LineSeries)chart.Series.Add(SeriesType.Line);
                    borrowed.Name = "Borrowed " + lstLines[i].Key;
                    borrowed.LineBorder.Pattern = LinePattern.Dash;
                    borrowed.LineBorder.Color = clrNewLines[i % clrNewLines.Length];
                    AddPoints(borrowed, lstLines[i].Value, "Linger", bPerDay);
                    // Visibility and UseXValues both follow the Borrowed option.
                    borrowed.Visible = borrowed.UseXValues = DataObject.BorrowedUsed;
                    // Each line's denial points come from its Denials column, in the line's
                    // colour, and show with the Denials option.
                    PointSeries denials = (PointSeries)chart.Series.Add(SeriesType.Point);
                    denials.Name = "Denials " + lstLines[i].Key;
                    denials.PointFillEffect.SetSolidColor(clrNewLines[i % clrNewLines.Length]);
                    AddPoints(denials, lstLines[i].Value, "Denials", bPerDay);
                    denials.Visible = denials.UseXValues = DataObject.BDenailsChecked;
                }
                // The issued line holds the constant IMaxLic at every x of the longest line; it is
                // named "Total Issued Licenses" for Stacked Line and "Issued Licenses" otherwise.
                LineSeries issued = (LineSeries)chart.Series.Add(SeriesType.Line);
                issued.Name = iType == 2 ? "Total Issued Licenses" : "Issued Licenses";
                issued.LineBorder.Color = Color.Red;
                issued.LineBorder.Width = 2;
                foreach (DataRow row in dtAxis.Rows)
                {
                    issued.Values.Add(DataObject.IMaxLic);
                    issued.XValues.Add(PointTime(row, bPerDay));
                }
                // The issued line is hidden when "Hide Max Lic" is checked.
                issued.Visible = issued.UseXValues = !DataObject.BHideMaxLicChecked;
            }
            DataObject.IMaxDenial = iMaxDenial;

            Axis axisX = chart.Axis(StandardAxis.PrimaryX);
            // The x axis is a date-time scale. PerDay shows only the time of day. An interval text
            // with a space, such as "1 day", shows dates only, and any other interval shows date
            // and time.
            axisX.ScaleMode = AxisScaleMode.DateTime;
            axisX.ValueFormatting.Format = ValueFormat.DateTimeFormat;
            axisX.ValueFormatting.CustomFormat = bPerDay ? "HH:mm" : DataObject.StrInterval.Contains(" ") ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm";
            if (iType == 3)
                chart.Axis(StandardAxis.PrimaryY).ValueFormatting.Format = ValueFormat.Percent;

            // The title is centred near the top in size 12, the x-axis title near the bottom and
            // the y-axis title on the left, both in size 9.
            chartControl.Labels.Add(NewLabel(strTitle, 50f, 1f, 12f, HorzAlign.Center));
            chartControl.Labels.Add(NewLabel(bPerDay ? "Time of day" : "Date Time", 45f, 93f, 9f, HorzAlign.Center));
            chartControl.Labels.Add(NewLabel(iType == 3 ? "Licenses %" : iType == 6 ? "Unique Users" : "No of Licenses", 1f, 45f, 9f, HorzAlign.Left));
            chartControl.Refresh();
        }

        /// <summary>
        /// MinMaxAvg: the issued, highest, lowest, average and standard deviation lines of the picks
        /// per interval (clsServiceDenialInterval.GetMinMaxAvgDenialInterval), the average taken over
        /// groups of "Avg Grouping" intervals, and the denial points.
        /// </summary>
        private void GenerateMinMaxAvgChart(List<ItemPicks> picks)
        {
            // One service call returns the line rows in table 0 and the denial rows in table 1.
            DataContractFlex objRequest = NewRequest(picks);
            DataSet dsLines = objServiceClient.GetDataForMinMaxAvgChart(objRequest);
            if (dsLines.Tables[0].Rows.Count == 0)
            {
                NoDataMessage();
                return;
            }
            // AvgGrouping is stored before GetMinMaxAvgDenialInterval, which receives DataObject.
            DataObject.AvgGrouping = intAvgGrouping.Value;
            DataTable dtRows = new clsServiceDenialInterval().GetMinMaxAvgDenialInterval(dsLines.Tables[0], dsLines.Tables[1], DataObject).Tables[0];
            // With a grouping above 1, every block of that many rows gets the block's mean as
            // AvgLine, and the last block may be shorter. With grouping 3, the values 2, 4, 6, 1,
            // 3 become 4, 4, 4, 2, 2.
            for (int iFirst = 0; DataObject.AvgGrouping > 1 && iFirst < dtRows.Rows.Count; iFirst += DataObject.AvgGrouping)
            {
                DataRow[] drGroup = dtRows.Rows.Cast<DataRow>().Skip(iFirst).Take(DataObject.AvgGrouping).ToArray();
                double dAvg = drGroup.Average(row => Convert.ToDouble(row["AvgLine"]));
                foreach (DataRow row in drGroup)
                    row["AvgLine"] = dAvg;
            }

            int iTab = PlaceChart(DataObject.ChartType + " " + iTabDMYCount++, objRequest);
            ChartControl chartControl = m_ChartContol1[iTab];
            Chart chart = chartControl.Charts[0];
            // The column, name and colour arrays match by index; index 5, Denials, becomes a point
            // series and the others lines.
            string[] strColumns = { "MaxAvailableLine", "MaxLine", "MinLine", "AvgLine", "StDevLine", "Denials" };
            string[] strNames = { "Issued Licenses", "Max", "Min", "Avg", "Standard Deviation", "Denials" };
            Color[] clrSeries = { Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple, Color.Black };
            for (int i = 0; i < strColumns.Length; i++)
            {
                XYScatterSeries series = (XYScatterSeries)chart.Series.Add(i == 5 ? SeriesType.Point : SeriesType.Line);
                series.Name = strNames[i];
                // Only line series take a border colour, so the denial points keep their default.
                if (series is LineSeries)
                    ((LineSeries)series).LineBorder.Color = clrSeries[i];
                AddPoints(series, dtRows, strColumns[i], false);
            }
            // IMaxLic is the highest issued value, truncated to int; IMaxDenial is the highest
            // denial count.
            DataObject.IMaxLic = (int)dtRows.Rows.Cast<DataRow>().Max(row => Convert.ToDouble(row["MaxAvailableLine"]));
            DataObject.IMaxDenial = dtRows.Rows.Cast<DataRow>().Max(row => Convert.ToInt32(row["Denials"]));
            // Line visibility follows the Min, Max, Avg and Standard Deviation boxes. The refresh
            // inside hits the selected tab, which PlaceTab has just made the new one.
            ShowMinMaxAvgLines(chart);
            // The x labels use the same interval rule as usage charts: dates only when the
            // interval text has a space.
            chart.Axis(StandardAxis.PrimaryX).ValueFormatting.CustomFormat = DataObject.StrInterval.Contains(" ") ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm";
            // The title lists the texts of the first pick only.
            chartControl.Labels.Add(NewLabel(DataObject.ChartType + " - " + string.Join(", ", picks[0].Texts.Cast<object>()), 50f, 1f, 12f, HorzAlign.Center));
            chartControl.Labels.Add(NewLabel("Date Time", 45f, 93f, 9f, HorzAlign.Center));
            chartControl.Labels.Add(NewLabel("No of Licenses", 1f, 45f, 9f, HorzAlign.Left));
            ApplyChartOptions(iTab);
        }

        /// <summary>The Min, Max, Avg and Standard Deviation lines as their check boxes say.</summary>
        private void ShowMinMaxAvgLines(Chart chart)
        {
            // The boxes are read into DataObject first; series with other names keep their
            // visibility.
            ReadMinMaxAvgBoxes();
            foreach (SeriesBase series in chart.Series)
            {
                if (series.Name == "Min" || series.Name == "Max" || series.Name == "Avg" || series.Name == "Standard Deviation")
                    series.Visible = ((XYScatterSeries)series).UseXValues = series.Name == "Min" ? DataObject.MinLine : series.Name == "Max" ? DataObject.MaxLine : series.Name == "Avg" ? DataObject.AvgLine : DataObject.SDeviationLine;
            }
            // The refresh hits the chart of the selected tab, not necessarily the tab of the chart
            // passed in.
            m_ChartContol1[m_tabControl.SelectedTabIndex].Refresh();
        }

        /// <summary>The Min, Max, Avg and Standard Deviation boxes into DataObject (the lines of the chart, the columns of the list).</summary>
        private void ReadMinMaxAvgBoxes()
        {
            DataObject.MinLine = chkMinLine.Checked;
            DataObject.MaxLine = chkMaxLine.Checked;
            DataObject.AvgLine = chkAvgLine.Checked;
            DataObject.SDeviationLine = chkStandardDeviationLine.Checked;
        }

        /// <summary>Histogram: a bar per number of licences in use, as high as the number of samples that had it.</summary>
        private void GenerateHistogramChart(List<ItemPicks> picks)
        {
            // Table 0 holds one row per UsedLic value with its Count; each becomes one bar
            // labelled by UsedLic.
            DataContractFlex objRequest = NewRequest(picks);
            DataTable dtRows = objServiceClient.GetDataForHistogramChart(objRequest).Tables[0];
            if (dtRows.Rows.Count == 0)
            {
                NoDataMessage();
                return;
            }
            // Histograms always use the tab text "Histogram Report", without a counter.
            int iTab = PlaceChart("Histogram Report", objRequest);
            BarChart(m_ChartContol1[iTab], "Histogram Report", dtRows, "UsedLic", "Count", DataObject.ChartType + " - " + string.Join(", ", picks[0].Texts.Cast<object>()), "Licenses in use", "Samples");
            ApplyChartOptions(iTab);
        }

        /// <summary>
        /// Hours Chart: a bar of hours used per item of the first kind that the "Select
        /// Combinations" choice names, filtered by "Hours Used"; duplicate usage is left out
        /// (GetDataForHoursChart_AvoidConcurrentUsage) unless "Duplicate Usage" is checked.
        /// </summary>
        private void GenerateHoursChart(List<ItemPicks> picks)
        {
            // The request is built first, so the switch below can copy its already quoted name
            // lists into the Hour fields.
            DataContractFlex objRequest = NewRequest(picks);
            // The first kind of the combination names the bars; "Users - Features" gives one bar
            // per user.
            string strBars = CombinationKinds(cmbHrsReportGroup).First();
            objRequest.HourSelectedList = DataObject.HourSelectedList = strBars;
            foreach (ItemPicks pick in picks)
            {
                switch (pick.Kind)
                {
                    // Hosts and Host Groups have no Hour field; picks of those kinds reach the
                    // request only through HostName and HostGroup.
                    case "Features": objRequest.HourListAppName = DataObject.StrHourFeatures = objRequest.AppName; break;
                    case "Servers": objRequest.HourListServerName = DataObject.StrHourServers = objRequest.ServerName; break;
                    case "Users": objRequest.HourListUserName = DataObject.StrHourUserName = objRequest.UserName; break;
                    case "Feature Groups": objRequest.HourListFeatureGroup = DataObject.StrHourFeatureGroup = objRequest.AppGroup; break;
                    case "Server Groups": objRequest.HourListServerGroup = DataObject.StrHourServerGroup = objRequest.ServerGroup; break;
                    case "User Groups": objRequest.HourListUserGroup = DataObject.StrHourUserGroup = objRequest.UserGroup; break;
                }
            }
            // "Duplicate Usage" chooses between the two service methods; both return table 0 with
            // Name and Hours columns.
            DataTable dtRows = (chkDuplicateUsage.Checked ? objServiceClient.GetDataForHoursChart(objRequest) : objServiceClient.GetDataForHoursChart_AvoidConcurrentUsage(objRequest)).Tables[0];

            // The Hours Used settings are stored in DataObject, and each row is then kept or
            // dropped by HoursAllowed.
            DataObject.HoursUsedCmbSelectedString = cmbHoursUsed.Text;
            DataObject.HoursUsedFrom = intInputFrom.Value;
            DataObject.HoursUsedTo = intInputTo.Value;
            DataRow[] drBars = dtRows.Rows.Cast<DataRow>().Where(row => HoursAllowed(Convert.ToDouble(row["Hours"]))).ToArray();
            // Index 5 is Top. Every row passes HoursAllowed, then the first From rows are kept in
            // the order the service returned them; with From 10 that is the first 10 rows.
            if (cmbHoursUsed.SelectedIndex == 5)
                drBars = drBars.Take(DataObject.HoursUsedFrom).ToArray();
            if (drBars.Length == 0)
            {
                NoDataMessage();
                return;
            }
            // The kept rows are copied into a table with the same columns for BarChart.
            DataTable dtBars = dtRows.Clone();
            foreach (DataRow row in drBars)
                dtBars.ImportRow(row);
            // The title reads "Hours used per" plus the bar kind, then the texts of the first
            // pick.
            DataObject.StrHoursChartTitle = "Hours used per " + strBars + " - " + string.Join(", ", picks[0].Texts.Cast<object>());
            int iTab = PlaceChart("Hours Chart " + iTabDMYCount++, objRequest);
            BarChart(m_ChartContol1[iTab], "Hours Used", dtBars, "Name", "Hours", DataObject.StrHoursChartTitle, strBars, "Hours");
            ApplyChartOptions(iTab);
        }

        /// <summary>"Hours Used": All, Greater than / Equal to, Less than / Equal to, Equal to, Between and Top (the highest From bars).</summary>
        private bool HoursAllowed(double dHours)
        {
            // Indexes 0 (All) and 5 (Top) fall to the default and keep every row.
            switch (cmbHoursUsed.SelectedIndex)
            {
                case 1: return dHours >= DataObject.HoursUsedFrom;
                case 2: return dHours <= DataObject.HoursUsedFrom;
                // Equal to compares the rounded hours, and Math.Round rounds halves to even: 2.4
                // and 2.5 both match 2, while 3.5 matches 4.
                case 3: return Math.Round(dHours) == DataObject.HoursUsedFrom;
                // Between includes both ends.
                case 4: return dHours >= DataObject.HoursUsedFrom && dHours <= DataObject.HoursUsedTo;
                default: return true;
            }
        }

        /// <summary>
        /// One bar series is built, and each row adds its value and an x-axis label in row order,
        /// so label i stays with bar i; the three titles sit where the usage charts put theirs.
        /// </summary>
        private static void BarChart(ChartControl chartControl, string strName, DataTable dtRows, string strLabelColumn, string strValueColumn, string strTitle, string strXTitle, string strYTitle)
        {
            Chart chart = chartControl.Charts[0];
            BarSeries bar = (BarSeries)chart.Series.Add(SeriesType.Bar);
            bar.Name = strName;
            foreach (DataRow row in dtRows.Rows)
            {
                bar.Values.Add(Convert.ToDouble(row[strValueColumn]));
                chart.Axis(StandardAxis.PrimaryX).Labels.Add(row[strLabelColumn].ToString());
            }
            chartControl.Labels.Add(NewLabel(strTitle, 50f, 1f, 12f, HorzAlign.Center));
            chartControl.Labels.Add(NewLabel(strXTitle, 45f, 93f, 9f, HorzAlign.Center));
            chartControl.Labels.Add(NewLabel(strYTitle, 1f, 45f, 9f, HorzAlign.Left));
            chartControl.Refresh();
        }

        /// <summary>
        /// The margins go to the label as given, and the font is Arial at the given size.
        /// </summary>
        private static ChartLabel NewLabel(string strText, float fHorizontal, float fVertical, float fSize, HorzAlign align)
        {
            ChartLabel label = new ChartLabel();
            label.Text = strText;
            label.HorizontalMargin = fHorizontal;
            label.VerticalMargin = fVertical;
            label.TextProps.Font = new Font("Arial", fSize);
            label.TextProps.HorzAlign = align;
            return label;
        }

        /// <summary>PerDay points lie on the first day's date, at their time of day.</summary>
        private DateTime PointTime(DataRow row, bool bTimeOfDay)
        {
            // PerDay moves every point onto the report's start date at its own time of day, so the
            // day lines overlap on one axis. With FromDate on a Monday, a row from Wednesday 14:30
            // lands on Monday 14:30. By the time the chart is built, GenerateUsageChart has
            // restored FromDate to the report's start.
            DateTime dtPoint = Convert.ToDateTime(row["dtDateTime"]);
            return bTimeOfDay ? DataObject.FromDate.Date + dtPoint.TimeOfDay : dtPoint;
        }

        private void AddPoints(XYScatterSeries series, DataTable dtRows, string strColumn, bool bTimeOfDay)
        {
            // UseXValues places points by their times rather than by their order; y comes from the
            // named column and x from PointTime.
            series.UseXValues = true;
            foreach (DataRow row in dtRows.Rows)
            {
                series.Values.Add(Convert.ToDouble(row[strColumn]));
                series.XValues.Add(PointTime(row, bTimeOfDay));
            }
        }

        /// <summary>
        /// The colour profile, what the option check boxes ask for and the standard gridlines, on
        /// the chart of the tab; then the sound when "Play sound when ready" is on.
        /// </summary>
        private void ApplyChartOptions(int iTab)
        {
            // The new tab is selected first, because the option classes get only the tab control
            // and DataObject.
            m_tabControl.SelectedTabIndex = iTab;
            // The colours are applied in this order: the stored colour profile, the standard
            // colours, then colour on/off. The fill effect is applied only when its box is
            // checked.
            new clsSetColorsFromRegistry { tabControl = m_tabControl }.SetColorsForLineAreaBar(DataObject);
            ApplyStandardColors(m_ChartContol1[iTab]);
            new clsColorOnOff { tabControl = m_tabControl }.ColorOnOff(DataObject);
            if (DataObject.BFillEffectChecked)
                new clsAddFillEffectToLines { tabControlFEffect = m_tabControl }.AddRemoveFillEffect(DataObject);
            new clsHideShowMaxLic { tabControl = m_tabControl }.HideShowMaxLicLine(DataObject);
            new clsHighlightOnOff { tabControl = m_tabControl }.HighlightOnOff(DataObject);
            new clsShowHideBorrowedLine { tabControl = m_tabControl }.ShowhideBorrowedLine(DataObject);
            new clsShowHideDenialPoint { tabControl = m_tabControl }.ShowHideDenialPoint(DataObject);
            new clsShowHideDateTime { tabControl = m_tabControl }.ShowHideDateTimeLabel(DataObject);
            SetStandardGridLines(m_ChartContol1[iTab].Charts[0]);
            SetDrillDownMode(m_ChartContol1[iTab]);
            // Tag keeps a ChartDefaults of the chart taken after every option has been applied.
            m_ChartContol1[iTab].Tag = new ChartDefaults(m_ChartContol1[iTab]);
            // BSuccess is set true only here, after the chart is complete; the sound plays last.
            DataObject.BSuccess = true;
            if (DataObject.BPlaySoundChecked)
                clsPlaySoundWhenChatReady.PlaySoundChartGenerationCompleted();
        }
        /// <summary>"Show drill down list": a click on a point of the chart lists what lies behind it (m_chartControl_MouseDown).</summary>
        private void SetDrillDownMode(ChartControl chartControl)
        {
            // The handler is removed before it is added, so repeated calls attach it at most once,
            // and unchecking the box leaves it detached.
            chartControl.MouseClick -= m_chartControl_MouseDown;
            if (chkShowDrillDownList.Checked)
                chartControl.MouseClick += m_chartControl_MouseDown;
        }

        /// <summary>True when the selected tab holds a chart that the option classes can change.</summary>
        private bool ChartInSelectedTab()
        {
            return ChartInTab(m_tabControl.SelectedTabIndex);
        }

        /// <summary>The inputs that the chosen report type uses.</summary>
        private void ShowChartTypeInputs()
        {
            // Min/Max settings show only for type 4, Multiple in One is enabled for types 1, 2, 6
            // and 8, Highlight Today for 0, 2 and 3, and Differences only for 7.
            int iType = cmbChartType.SelectedIndex;
            rbnMinMaxSettings.Visible = iType == 4;
            cmbMultipleInOne.Enabled = iType == 1 || iType == 2 || iType == 6 || iType == 8;
            chkHighlighttoday.Enabled = iType == 0 || iType == 2 || iType == 3;
            chkDifferences.Enabled = iType == 7;
        }

        /// <summary>The inputs of the chosen date range; the range is kept once the form has loaded.</summary>
        private void ShowDateRangeInputs()
        {
            // The date picker shows for month and week ranges, and the From-To inputs only for
            // From-To.
            lblSelectDate.Visible = dateTimeInputSelectDate.Visible = rbtnMonth.Checked || rbtnWeek.Checked;
            panelWeek.Visible = rbtnWeek.Checked;
            cmbPreSet.Visible = rbtnPreSetValues.Checked;
            dateTimeInputFrom.Visible = dateTimeInputFrom.Enabled = lblTo.Visible = dateTimeInputTo.Visible = dateTimeInputTo.Enabled = rbtFrom.Checked;
            // Saving waits for the form to finish loading, so restoring settings at load does not
            // write them straight back.
            if (bOnLoadComplete)
                SaveDateRange();
        }

        private void SaveDateRange()
        {
            // The names Week, Preset, FromTo and Month are the ones RestoreReportSettings reads
            // back; any other state saves as Month.
            string strRange = rbtnWeek.Checked ? "Week" : rbtnPreSetValues.Checked ? "Preset" : rbtFrom.Checked ? "FromTo" : "Month";
            SaveFilePath.SetDataRange(strRange);
            // The From and To dates are saved as yyyy-MM-dd in every mode. The day flags are saved
            // as bool strings, Monday first, unlike the Sunday-first WeekDays letters.
            SaveFilePath.SetFromDate(strRange, dateTimeInputFrom.Value.ToString("yyyy-MM-dd"), dateTimeInputTo.Value.ToString("yyyy-MM-dd"));
            SaveFilePath.SetWeekChart(strRange, chkMonday.Checked.ToString(), chkTuesday.Checked.ToString(), chkWednesday.Checked.ToString(), chkThursday.Checked.ToString(), chkFriday.Checked.ToString(), chkSaturday.Checked.ToString(), chkSunday.Checked.ToString());
            // The preset index is saved as text; it is -1 when no preset is selected.
            SaveFilePath.SetPresetValues(strRange, cmbPreSet.SelectedIndex.ToString());
        }

        private void SaveChartSettings()
        {
            // Settings are saved only after load; the second value is the inverse of the colour
            // box.
            if (bOnLoadComplete)
                SaveFilePath.SetChartSetting(ChkColorOnOff.Checked.ToString(), (!ChkColorOnOff.Checked).ToString(), cmbMultipleInOne.Text, chkBorrowed.Checked.ToString(), chkDenails.Checked.ToString(),
                    chkMultipleCharts.Checked.ToString(), chkNewChartInNewTab.Checked.ToString(), chkChartDatetime.Checked.ToString(), chkHighlighttoday.Checked.ToString(), chkHideMaxLic.Checked.ToString());
        }

        /// <summary>A value that SaveFilePath wrote under the client's key, or null.</summary>
        private static string ReadSetting(string strSubKey, string strName)
        {
            // A missing key or value gives null; ?. covers the missing value.
            using (Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\" + strSubKey))
                return rk == null ? null : rk.GetValue(strName)?.ToString();
        }

        /// <summary>The report settings kept by the Report Settings handlers, back into their controls.</summary>
        private void RestoreReportSettings()
        {
            int iIndex;
            // The chart type index is restored only when it parses and lies within the combo's
            // items.
            if (int.TryParse(ReadSetting("RSettings8", "strChartType"), out iIndex) && iIndex >= 0 && iIndex < cmbChartType.Items.Count)
                cmbChartType.SelectedIndex = iIndex;
            // The interval is found by its position in strIntervals; unknown text leaves the combo
            // unchanged.
            iIndex = Array.IndexOf(strIntervals, ReadSetting("RSettings10", "strInterval"));
            if (iIndex >= 0)
                cmbInterval.SelectedIndex = iIndex;
            // The option boxes are restored only when strColorOn exists, so the designer defaults
            // stay until settings are first saved. Each box is checked only for the exact text
            // "True".
            if (ReadSetting("RSettings9", "strColorOn") != null)
            {
                string[] strNames = { "strColorOn", "strBorrowed", "strDenials", "strMultipleChart", "strNewChart", "strChartDatetime", "strHighlighttoday", "strHideMaxLic" };
                DevComponents.DotNetBar.Controls.CheckBoxX[] chkBoxes = { ChkColorOnOff, chkBorrowed, chkDenails, chkMultipleCharts, chkNewChartInNewTab, chkChartDatetime, chkHighlighttoday, chkHideMaxLic };
                for (int i = 0; i < strNames.Length; i++)
                    chkBoxes[i].Checked = ReadSetting("RSettings9", strNames[i]) == bool.TrueString;
                // The stored Multiple in One text selects the combo item whose text matches; no
                // match leaves the selection unchanged.
                foreach (object item in cmbMultipleInOne.Items)
                    if (item.ToString() == ReadSetting("RSettings9", "strMultipleInOneChart"))
                        cmbMultipleInOne.SelectedItem = item;
            }
            // A missing or unknown range name checks Month.
            string strRange = ReadSetting("RSettings4", "strDataRange");
            rbtnWeek.Checked = strRange == "Week";
            rbtnPreSetValues.Checked = strRange == "Preset";
            rbtFrom.Checked = strRange == "FromTo";
            rbtnMonth.Checked = !rbtnWeek.Checked && !rbtnPreSetValues.Checked && !rbtFrom.Checked;
            DateTime dtValue;
            // Stored dates that fail to parse leave the pickers unchanged.
            if (DateTime.TryParse(ReadSetting("RSettings13", "strFromDate"), out dtValue))
                dateTimeInputFrom.Value = dtValue;
            if (DateTime.TryParse(ReadSetting("RSettings13", "strToDate"), out dtValue))
                dateTimeInputTo.Value = dtValue;
            string[] strDays = { "strMonday", "strTuesday", "strWednesday", "strThursday", "strFriday", "strSaturday", "strSunday" };
            DevComponents.DotNetBar.Controls.CheckBoxX[] chkDays = { chkMonday, chkTuesday, chkWednesday, chkThursday, chkFriday, chkSaturday, chkSunday };
            // Only the days with a stored value are changed.
            for (int i = 0; i < strDays.Length; i++)
                if (ReadSetting("RSettings5", strDays[i]) != null)
                    chkDays[i].Checked = ReadSetting("RSettings5", strDays[i]) == bool.TrueString;
            // The preset index is restored only when it parses and lies within the preset items.
            if (int.TryParse(ReadSetting("RSettings6", "index"), out iIndex) && iIndex >= 0 && iIndex < cmbPreSet.Items.Count)
                cmbPreSet.SelectedIndex = iIndex;
            // A missing time frame becomes an empty string, which splits into one part.
            string[] strFrame = (ReadSetting("RSettings7", "strTimeFrame") ?? string.Empty).Split('-');
            if (strFrame.Length == 2 && DateTime.TryParse(strFrame[0], out dtValue))
            {
                dtTimeFrameFrom.Value = dtValue;
                dtTimeFrameTo.Value = DateTime.Parse(strFrame[1]);
            }
            // Editing of the time frame is on exactly when the stored text has two parts; with no
            // stored frame it is off.
            chkEnableEditTimeFrame.Checked = strFrame.Length == 2;
            ChkFillEffect.Checked = ReadSetting("FillEffect", "bFilleEffectChecked") == bool.TrueString;
            // The concurrent-usage box changes only when a value is stored.
            if (ReadSetting("CheckConcurrent", "bChecked") != null)
                chkConcurrentUsage.Checked = ReadSetting("CheckConcurrent", "bChecked") == bool.TrueString;
            chkShowDrillDownList.Checked = ReadSetting("ChkBoxShowDrillDown", "bChkDrillDownChecked") == bool.TrueString;
            if (ReadSetting("ToolTipDelay", "bEnableToolTip") != null)
            {
                // Convert.ToInt32 of a null string gives 0, so a missing delay value sets 0.
                intAutoPopDelayUpDown.Value = Convert.ToInt32(ReadSetting("ToolTipDelay", "iAutoPopup"));
                intInitialDelayUpDown.Value = Convert.ToInt32(ReadSetting("ToolTipDelay", "iInitial"));
                intReshowDelayUpDown.Value = Convert.ToInt32(ReadSetting("ToolTipDelay", "iReshow"));
                chkEnableTooltipChange.Checked = ReadSetting("ToolTipDelay", "bEnableToolTip") == bool.TrueString;
            }
            // The visible inputs are updated to match the restored values; ShowDateRangeInputs
            // also saves the range once loading is complete.
            ShowChartTypeInputs();
            ShowDateRangeInputs();
        }
    }
}
