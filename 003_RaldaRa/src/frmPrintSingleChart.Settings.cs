/*
 * The print settings of frmPrintSingleChart are kept, as frmPrintMultiple keeps its own: written
 * through the SaveFilePath.GetSinglePrint* methods when the form closes, and read back after Load
 * has listed the printers and their papers.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;

namespace RaldaRa
{
    public partial class frmPrintSingleChart
    {
        /// <summary>
        /// base.OnLoad raises the Load event, so the printer and paper lists are filled before any
        /// kept index is checked against their Count.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            int iPrinter;
            // The kept printer is applied only if its index parses, lies in range and differs from
            // the current one. The same printer leaves the lists as Load made them.
            if (int.TryParse(Setting("SinglePrinterName", "iSinglePrinterName"), out iPrinter) && iPrinter >= 0 && iPrinter < cmbPrinterName.Items.Count && iPrinter != cmbPrinterName.SelectedIndex)
            {
                // The papers are listed again for the kept printer.
                cmbPrinterName.SelectedIndex = iPrinter;
                cmbSize.Items.Clear();
                cmbSource.Items.Clear();
                UpdatePaperCombos();
            }
            // Size and source are restored only after the printer change above, so their kept
            // indexes are checked against the list of the printer that is actually chosen.
            Restore(cmbOrientation, "SinglePrintOrientation", "iSingleOrientation");
            Restore(cmbSize, "SinglePrintPaperSize", "iSinglePaperSize");
            Restore(cmbSource, "SinglePrintPaperSource", "iSinglePaperSource");
            Restore(numericUpDownCopies, "SinglePrintCopies", "dcSingleCopies");
            Restore(numericUpDownLeft, "SinglePrintLeftMargin", "dcSingleLeftMargin");
            Restore(numericUpDownRight, "SinglePrintRightMargin", "dcSingleRightMargin");
            Restore(numericUpDownTop, "SinglePrintTopMargin", "dcSingleTopMargin");
            Restore(numericUpDownBottom, "SinglePrintBottomMargin", "dcSingleBottomMargin");
            Restore(chkPrintGrayScale, "SinglePrintGrayScale", "blnSinglePrintGrayscale");
            Restore(chkPrintbackgroundframe, "SinglePrintBackground", "blnSinglePrintBackgroundFrame");
            Restore(chkAutomaticQualityScale, "SinglePrintAutoQuality", "blnSingleAutomaticQualityScale");
            Restore(numericUpDownQScale, "SinglePrintQualityScale", "dcSingleQualityScale");
            Restore(numericUpDownScale2d, "SinglePrintScaleTwoD", "dcSingleScale2d");
        }

        /// <summary>
        /// Every setting is written on each close. A SelectedIndex of -1 is stored as it is, and
        /// the Restore range check rejects it on the next load.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            SaveFilePath.GetSinglePrinterName(cmbPrinterName.SelectedIndex);
            SaveFilePath.GetSinglePrintCopies(numericUpDownCopies.Value);
            SaveFilePath.GetSinglePrintOrientation(cmbOrientation.SelectedIndex);
            SaveFilePath.GetSinglePrintPaperSize(cmbSize.SelectedIndex);
            SaveFilePath.GetSinglePrintPaperSource(cmbSource.SelectedIndex);
            SaveFilePath.GetSinglePrintLeftMargin(numericUpDownLeft.Value);
            SaveFilePath.GetSinglePrintRightMargin(numericUpDownRight.Value);
            SaveFilePath.GetSinglePrintTopMargin(numericUpDownTop.Value);
            SaveFilePath.GetSinglePrintBottomMargin(numericUpDownBottom.Value);
            SaveFilePath.GetSinglePrintGrayScale(chkPrintGrayScale.Checked);
            SaveFilePath.GetSinglePrintBackground(chkPrintbackgroundframe.Checked);
            SaveFilePath.GetSinglePrintAutoQuality(chkAutomaticQualityScale.Checked);
            SaveFilePath.GetSinglePrintQualityScale(numericUpDownQScale.Value);
            SaveFilePath.GetSinglePrintScaleTwoD(numericUpDownScale2d.Value);
            base.OnFormClosing(e);
        }

        /// <summary>
        /// A missing subkey gives null. A missing value goes through Convert.ToString and gives an
        /// empty string. Either fails every TryParse in the Restore overloads, so the control keeps
        /// what Load set.
        /// </summary>
        private static string Setting(string strSubKey, string strName)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\" + strSubKey))
                return rk == null ? null : Convert.ToString(rk.GetValue(strName));
        }

        private static void Restore(ComboBoxEx combo, string strSubKey, string strName)
        {
            int iIndex;
            if (int.TryParse(Setting(strSubKey, strName), out iIndex) && iIndex >= 0 && iIndex < combo.Items.Count)
                combo.SelectedIndex = iIndex;
        }

        private static void Restore(NumericUpDown box, string strSubKey, string strName)
        {
            decimal dcValue;
            if (decimal.TryParse(Setting(strSubKey, strName), out dcValue))
                box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, dcValue));
        }

        private static void Restore(CheckBoxX chk, string strSubKey, string strName)
        {
            bool bValue;
            // Only "True" or "False", in any letter case, change the box. Any other text leaves it
            // as Load set it.
            if (bool.TryParse(Setting(strSubKey, strName), out bValue))
                chk.Checked = bValue;
        }
    }
}
