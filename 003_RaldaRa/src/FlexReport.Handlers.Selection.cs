/*
 * Handlers that the designer wires for the selection tabs (Detailed, Hours Chart, List Report and
 * List Reports) beyond their trees. Handlers that still do nothing belong to later work.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>
        /// Stores the combo's shown text, not its index, so DataObject holds the group type exactly
        /// as the item reads.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataObject.ReportGroupType = cmbGroup.Text;
        }

        private void cmbHrsReportGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first kind that CombinationKinds gives for this combo is kept; Linq First
            // throws if that sequence is empty.
            DataObject.HourSelectedList = CombinationKinds(cmbHrsReportGroup).First();
        }

        private void cmbHoursUsed_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataObject.HoursUsedCmbSelectedString = cmbHoursUsed.Text;
            // Index 0 hides the lower bound and every later index shows it, while only index 4
            // also shows the upper bound and its label: index 2 shows From alone, index 4 shows
            // From and To.
            intInputFrom.Visible = cmbHoursUsed.SelectedIndex > 0;
            lblHoursTo.Visible = intInputTo.Visible = cmbHoursUsed.SelectedIndex == 4;
        }

        private void intInputFrom_ValueChanged(object sender, EventArgs e)
        {
            DataObject.HoursUsedFrom = intInputFrom.Value;
        }

        private void intInputTo_ValueChanged(object sender, EventArgs e)
        {
            DataObject.HoursUsedTo = intInputTo.Value;
        }

        private void lstRep_cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowListReportInputs();
        }

        private void cmbSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataObject.ReportOption = lstRep_cmbSelection.Text;
            // A selection text ending in "Groups" ticks the show-groups box, and any other text
            // clears it, so the box always follows the latest selection.
            ChkShowGroups.Checked = lstRep_cmbSelection.Text.EndsWith("Groups");
        }

        private void cmbMatchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            obj.FilterMatchType1(cmbMatchType.Text);
            // The filter changes at once, but the list report settings are saved only after load
            // completes, so values set while the form loads are not written back.
            if (bOnLoadComplete)
                SaveFilePath.SetListReportSettings(chkEnableDataGrouping.Checked, cmbMatchType.Text, lstRep_cmbChartType.Text, lstRep_cmbInterval.SelectedIndex);
        }

        private void chkEnableDataGrouping_CheckedChanged(object sender, EventArgs e)
        {
            obj.EnableDataGrouping(chkEnableDataGrouping.Checked);
            // The same load guard applies, and the same four values are saved as in the match type
            // handler.
            if (bOnLoadComplete)
                SaveFilePath.SetListReportSettings(chkEnableDataGrouping.Checked, cmbMatchType.Text, lstRep_cmbChartType.Text, lstRep_cmbInterval.SelectedIndex);
        }

        private void btnFeatureListReport_Click(object sender, EventArgs e)
        {
            // The feature list report is made first and the report tabs are shown after it.
            ShowFeatureListReport();
            ShowReportTabs();
        }

        private void btnShowPreview_Click(object sender, EventArgs e)
        {
            PrintReportGrid();
        }

        /// <summary>
        /// The preview and the create-grid buttons take the same path through PrintReportGrid.
        /// </summary>
        private void btnCreateGridReport_Click(object sender, EventArgs e)
        {
            PrintReportGrid();
        }
    }
}
