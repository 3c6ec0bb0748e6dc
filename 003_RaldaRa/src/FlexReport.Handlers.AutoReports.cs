/*
 * Handlers that the designer wires for the Auto Reports tab: the schedules that the auto-chart server
 * (IMyAutoService, client MyAutoServiceClient) keeps and makes reports from, and the email settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RaldaRa.AutochartService;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>Marks the failed reports in lstbReportList.</summary>
        private const string strFailedReport = "Failed: ";

        /// <summary>The email settings kept from the last OK of frmEmailSetting.</summary>
        private string strMailTo = string.Empty, strMailSubject = string.Empty, strMailContent = string.Empty;

        /// <summary>Schedules the current report settings with the schedule of the tab's controls; an edited schedule is replaced.</summary>
        private void btnAutoReportSave_Click(object sender, EventArgs e)
        {
            // Any exception from the service calls or from filling the schedule is logged and
            // shown by the catch below, so the save stops wherever it failed.
            try
            {
                // The schedule type below tries Hourly, then Daily, and falls back to Monthly, so
                // with no box checked the schedule would silently become Monthly; this check stops
                // that.
                if (!chkHourly.Checked && !chkDaily.Checked && !chkMonthly.Checked)
                {
                    MessageBoxEx.Show(this, "Please select a recurrence pattern.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // This is the same rule that txtFilePath_TextChanged uses to enable Save; trimming
                // makes a name of only spaces count as empty.
                if (chkFixedFileName.Checked && txtFileName.Text.Trim() == string.Empty)
                {
                    MessageBoxEx.Show(this, "Please enter the file name.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The client lives only for this save and is disposed when the block ends,
                // including on each early return inside it.
                using (MyAutoServiceClient objAutoClient = new MyAutoServiceClient())
                {
                    // The trimmed path is checked by the service rather than on this machine, and
                    // the same trimmed text is what gets stored in the schedule.
                    if (!objAutoClient.ValidateFilePath(txtFilePath.Text.Trim()))
                    {
                        MessageBoxEx.Show(this, "The file save path is not a folder on the auto report server. Please enter a valid path.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The settings are read from the controls before the picks are read and the
                    // request is built, and only then is DataObject copied into objFlexData, so
                    // the data sent reflects the controls as they are now.
                    ReadReportSettings();
                    // The picks go with the settings, read as Generate Report reads them.
                    List<ItemPicks> picks = ReadPicks(BtnChart);
                    // A null result means the picks are not usable; the alert is shown and nothing
                    // is sent to the server, and any edit in progress stays open.
                    if (picks == null)
                    {
                        ShowSelectionAlert();
                        return;
                    }
                    // NewRequest runs on the picks before SetDataValue copies DataObject out, so
                    // objFlexData is filled after it.
                    NewRequest(picks);
                    AutoFlexData objFlexData = DataObject.SetDataValue(new AutoFlexData());
                    // The window and its controls stay on the client (as clsGallerymethod.GallerySerializer does).
                    objFlexData.DataObjectValue.ObjSender = null;
                    objFlexData.DataObjectValue.tabControl = null;
                    objFlexData.DataObjectValue.tabPage = null;
                    AutoChartScheduleInfo objSchedule = new AutoChartScheduleInfo();
                    // If both Hourly and Daily are checked, "Hourly" wins; with only Monthly
                    // checked the type is "Monthly".
                    objSchedule.UpdateTypek__BackingField = chkHourly.Checked ? "Hourly" : chkDaily.Checked ? "Daily" : "Monthly";
                    // The hourly value, the day flags and the monthly fields are all stored
                    // whatever type is chosen, so an edit later restores every control.
                    objSchedule.HourlyTimek__BackingField = intShowHour.Value;
                    // "HH:mm" is a 24-hour text, so 2:05 PM is stored as "14:05";
                    // btnEditAutoReport_Click parses it back with TimeSpan.Parse onto today's
                    // date.
                    objSchedule.DailyTimek__BackingField = DailyTime.Value.ToString("HH:mm");
                    objSchedule.D_Mondayk__BackingField = chkARMonday.Checked;
                    objSchedule.D_Tuesdayk__BackingField = chkARTuesday.Checked;
                    objSchedule.D_Wednesdayk__BackingField = chkARWednesday.Checked;
                    objSchedule.D_Thursdayk__BackingField = chkARThursday.Checked;
                    objSchedule.D_Fridayk__BackingField = chkARFriday.Checked;
                    objSchedule.D_Saturdayk__BackingField = chkARSaturday.Checked;
                    objSchedule.D_Sundayk__BackingField = chkARSunday.Checked;
                    objSchedule.MonthlyTimek__BackingField = MonthlyTime.Value.ToString("HH:mm");
                    // Only two values are stored: "The" when chkThe is checked, otherwise "Day".
                    // The edit handler sets chkDay as the opposite of chkThe.
                    objSchedule.M_CheckValuek__BackingField = chkThe.Checked ? "The" : "Day";
                    objSchedule.M_Datek__BackingField = intShowDate.Value;
                    // The combo boxes are stored by their text. On edit, each item is matched by
                    // ToString, and the selection is cleared when no item matches.
                    objSchedule.M_Selected_Weekk__BackingField = cmbMonth.Text;
                    objSchedule.M_Selected_Dayk__BackingField = cmbDay.Text;
                    objSchedule.FixedFileNamek__BackingField = chkFixedFileName.Checked;
                    // The trimmed name is stored even when a fixed file name is off.
                    objSchedule.ImageNamek__BackingField = txtFileName.Text.Trim();
                    objSchedule.ImageSavePathk__BackingField = txtFilePath.Text.Trim();
                    objSchedule.ImageHeightk__BackingField = intImageHeight.Value;
                    objSchedule.ImageWidthk__BackingField = intImageWidth.Value;
                    objFlexData.AutoChartSchedule = objSchedule;
                    // bEditsave is set by btnEditAutoReport_Click and cleared by btnCancle_Click,
                    // so this picks between replacing the edited schedule and creating a new one.
                    if (bEditsave)
                    {
                        // The name comes from the list item at the index remembered when editing
                        // began, not from the current selection. This relies on the list not
                        // having been reloaded since Edit was clicked.
                        objSchedule.CurrentFileNamek__BackingField = lstbReportList.Items[EditAutoReportSelectedIndex].ToString();
                        // A replaced schedule goes over as the whole objFlexData with the schedule
                        // inside it, while a new one is sent as the data value and the schedule
                        // separately.
                        objAutoClient.SetSerialize(objFlexData);
                    }
                    else
                    {
                        objAutoClient.CreateAutoChart(objFlexData.DataObjectValue, objSchedule);
                    }
                }
                // Editing ends, which restores Delete and the Save-makes-new behaviour, and the
                // list is reloaded before the confirmation is shown. The early returns above skip
                // both, so an edit stays open after a refused save.
                btnCancle_Click(sender, e);
                rbnAutoReports_Click(sender, e);
                MessageBoxEx.Show(this, "Auto report settings saved.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The handler name, message, source and stack trace go to the client-side log, and
                // then the message is shown to the user; the other handlers here follow the same
                // pattern.
                clsErrorLog.TrackClientSideErrors("FlexReport->btnAutoReportSave_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Deletes the selected report on the server after the user answers Yes. Failed reports are
        /// sent with the flag 1 and without their prefix, and scheduled reports with 0.
        /// </summary>
        private void btnAutoReportDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstbReportList.SelectedIndex < 0)
                {
                    MessageBoxEx.Show(this, "Please select a report.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string strReport = lstbReportList.SelectedItem.ToString();
                if (MessageBoxEx.Show(this, "Do you want to delete the report \"" + strReport + "\"?", "FENROTOR FlexReport", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // For example, the item "Failed: Sales" gives bFailed true, so "Sales" is sent
                // with 1 after skipping the 8-character prefix; the item "Sales" is sent as it is
                // with 0.
                bool bFailed = strReport.StartsWith(strFailedReport);
                string strResult;
                using (MyAutoServiceClient objAutoClient = new MyAutoServiceClient())
                    strResult = objAutoClient.DeleteReport(bFailed ? 1 : 0, new[] { bFailed ? strReport.Substring(strFailedReport.Length) : strReport });
                // The list is reloaded before the server's result text is shown, so the deleted
                // entry is already gone when the message appears.
                rbnAutoReports_Click(sender, e);
                MessageBoxEx.Show(this, strResult, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->btnAutoReportDelete_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>The selected schedule and its report settings and picks back into the controls (as a favourite's); Save then replaces it.</summary>
        private void btnEditAutoReport_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed report has no schedule to edit, so it is refused just as
                // lstbReportList_SelectedIndexChanged disables Edit for it.
                if (lstbReportList.SelectedIndex < 0 || lstbReportList.SelectedItem.ToString().StartsWith(strFailedReport))
                {
                    MessageBoxEx.Show(this, "Please select a scheduled report.", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string strReport = lstbReportList.SelectedItem.ToString();
                AutoChartScheduleInfo objSchedule;
                AutoReportBind objReport;
                using (MyAutoServiceClient objAutoClient = new MyAutoServiceClient())
                {
                    // Both the schedule and the report values are fetched by the displayed name
                    // through one client, and the controls are filled only after that client is
                    // disposed.
                    objSchedule = objAutoClient.GetDeSerializeScheduleData(strReport);
                    objReport = objAutoClient.GetDeSerializeSelectedRptValues(strReport);
                }
                // An exact string compare is used, so an unknown type leaves all three boxes
                // unchecked, and Save would then refuse until one is checked.
                chkHourly.Checked = objSchedule.UpdateTypek__BackingField == "Hourly";
                chkDaily.Checked = objSchedule.UpdateTypek__BackingField == "Daily";
                chkMonthly.Checked = objSchedule.UpdateTypek__BackingField == "Monthly";
                intShowHour.Value = objSchedule.HourlyTimek__BackingField;
                // TimeSpan.Parse of "14:05" gives 14 hours 5 minutes, which is added to today's
                // midnight. A malformed text throws, and the catch below reports it before edit
                // mode is entered.
                DailyTime.Value = DateTime.Today.Add(TimeSpan.Parse(objSchedule.DailyTimek__BackingField));
                chkARMonday.Checked = objSchedule.D_Mondayk__BackingField;
                chkARTuesday.Checked = objSchedule.D_Tuesdayk__BackingField;
                chkARWednesday.Checked = objSchedule.D_Wednesdayk__BackingField;
                chkARThursday.Checked = objSchedule.D_Thursdayk__BackingField;
                chkARFriday.Checked = objSchedule.D_Fridayk__BackingField;
                chkARSaturday.Checked = objSchedule.D_Saturdayk__BackingField;
                chkARSunday.Checked = objSchedule.D_Sundayk__BackingField;
                MonthlyTime.Value = DateTime.Today.Add(TimeSpan.Parse(objSchedule.MonthlyTimek__BackingField));
                chkThe.Checked = objSchedule.M_CheckValuek__BackingField == "The";
                chkDay.Checked = !chkThe.Checked;
                intShowDate.Value = objSchedule.M_Datek__BackingField;
                // FirstOrDefault returns null when no item's text equals the stored value, which
                // leaves the combo with no selection.
                cmbMonth.SelectedItem = cmbMonth.Items.Cast<object>().FirstOrDefault(i => i.ToString() == objSchedule.M_Selected_Weekk__BackingField);
                cmbDay.SelectedItem = cmbDay.Items.Cast<object>().FirstOrDefault(i => i.ToString() == objSchedule.M_Selected_Dayk__BackingField);
                chkFixedFileName.Checked = objSchedule.FixedFileNamek__BackingField;
                txtFileName.Text = objSchedule.ImageNamek__BackingField;
                txtFilePath.Text = objSchedule.ImageSavePathk__BackingField;
                intImageHeight.Value = objSchedule.ImageHeightk__BackingField;
                intImageWidth.Value = objSchedule.ImageWidthk__BackingField;
                // The report settings and picks are restored after the schedule controls, the same
                // way a favourite's are.
                RestoreFavorite(objReport);
                // From here Save replaces the schedule named at the remembered index. Delete is
                // hidden and Cancel is shown, so the edit ends either by Save or by Cancel.
                bEditsave = true;
                EditAutoReportSelectedIndex = lstbReportList.SelectedIndex;
                btnAutoReportDelete.Visible = false;
                btnCancel.Visible = true;
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->btnEditAutoReport_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>Edit only for a scheduled report, Delete for any; not while one is being edited.</summary>
        private void lstbReportList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The short-circuit means SelectedItem is read only when an item is selected. For
            // example, with "Failed: X" selected and no edit open, Edit is disabled and Delete is
            // enabled; while an edit is open, both are disabled.
            btnEditAutoReport.Enabled = !bEditsave && lstbReportList.SelectedIndex >= 0 && !lstbReportList.SelectedItem.ToString().StartsWith(strFailedReport);
            btnAutoReportDelete.Enabled = !bEditsave && lstbReportList.SelectedIndex >= 0;
        }

        /// <summary>Ends the editing of a schedule: Save makes a new one again.</summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            bEditsave = false;
            EditAutoReportSelectedIndex = -1;
            btnCancel.Visible = false;
            btnAutoReportDelete.Visible = true;
            // The buttons are re-evaluated now that bEditsave is false, so the current selection
            // enables them again.
            lstbReportList_SelectedIndexChanged(sender, e);
        }

        /// <summary>The email settings of the auto reports, prefilled with those kept from the last OK.</summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmEmailSetting objEmail = new frmEmailSetting())
                {
                    // The dialog is prefilled with the values kept from the last OK; bSendEmail is
                    // copied back afterwards but is not passed in.
                    objEmail.frmEmailSetting1(bUseForAllAutoChart, strMailContent, strMailSubject, strMailTo);
                    objEmail.ShowDialog(this);
                    // The kept values change only when bmailload is true after the dialog closes;
                    // otherwise they stay as they were.
                    if (objEmail.bmailload)
                    {
                        bSendEmail = objEmail.SendEmail;
                        bUseForAllAutoChart = objEmail.UseForAllAutoChart;
                        strMailTo = objEmail.ToAddress;
                        strMailSubject = objEmail.MailSubject;
                        strMailContent = objEmail.MailContent;
                    }
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("FlexReport->btnEmail_Click()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show(this, ex.Message, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnFilePath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog objFolder = new FolderBrowserDialog())
            {
                // The browser starts at the current path, and a cancelled dialog leaves the text
                // unchanged.
                objFolder.SelectedPath = txtFilePath.Text;
                if (objFolder.ShowDialog(this) == DialogResult.OK)
                    txtFilePath.Text = objFolder.SelectedPath;
            }
        }

        /// <summary>A fixed file name is entered; otherwise the server names each image.</summary>
        private void chkFixedFileName_CheckedChanged(object sender, EventArgs e)
        {
            txtFileName.Enabled = chkFixedFileName.Checked;
            // Whether Save is enabled depends on this box too, so it is re-evaluated here.
            txtFilePath_TextChanged(sender, e);
        }

        /// <summary>Save needs the save path and, with a fixed file name, the file name.</summary>
        private void txtFilePath_TextChanged(object sender, EventArgs e)
        {
            // For example, the path "C:\Out" with a fixed name checked and a name of "  " gives
            // false; with the fixed name off, the path alone decides.
            btnAutoReportSave.Enabled = txtFilePath.Text.Trim() != string.Empty && (!chkFixedFileName.Checked || txtFileName.Text.Trim() != string.Empty);
        }

        /// <summary>The settings of the checked recurrence pattern.</summary>
        private void chkHourly_CheckedChanged(object sender, EventArgs e)
        {
            // Every panel is set from its own box, so the result is the same whichever box raised
            // the event, and more than one panel shows if more than one box is checked.
            rnBarHourlySettings.Visible = panel6.Visible = chkHourly.Checked;
            rnBarDailySettings.Visible = panel7.Visible = chkDaily.Checked;
            rnBarMonthly.Visible = panel8.Visible = chkMonthly.Checked;
        }
    }
}
