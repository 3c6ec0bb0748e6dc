/*
 * Prints a batch of charts and grids with one shared set of page settings chosen in a dialog. The
 * Load handler takes the print manager of the first chart found in m_ChartContol2, uses it to list
 * installed printers, and restores earlier choices from separate subkeys under the current user's
 * registry hive. Choosing a printer refills the paper size and source lists for that printer. The
 * Print button walks the first iIndex slots in order: a filled slot is a chart whose PrintManager
 * gets every setting before it prints, and an empty slot means the tab at that position holds one
 * of three grids. Closing the dialog passes every current setting to SaveFilePath helpers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xceed.Chart;


namespace RaldaRa
{
	/// <summary>
	/// Dialog whose public fields (charts, tab control, grids, iIndex) must be filled before it is
	/// shown, because Load reads m_ChartContol2 and the Print button reads the rest. Slot x of
	/// m_ChartContol2 and tab x of tabControl describe the same item.
	/// </summary>
	public class frmPrintMultiple : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Print manager of the first chart Load finds. It is used to list printers and, in
        /// UpdatePaperCombos, to enumerate paper sizes and sources. When no chart is found it stays
        /// null, but the printer list then stays empty and Load returns before anything that would
        /// use it.
        /// </summary>
        public PrintManager m_PrintManager;
        /// <summary>
        /// Fixed table of 200 chart slots indexed like the tabs of tabControl. A null slot tells
        /// the Print button to look for a grid on that tab instead.
        /// </summary>
        public ChartControl[] m_ChartContol2 = new ChartControl[200];
        /// <summary>
        /// Tabs are looked up by the same index x as the chart slots. Each tab's AttachedControl is
        /// searched for one of the three grids.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        /// <summary>
        /// The three grids are printed only for tabs whose chart slot is null, and only when the
        /// tab's attached control contains them.
        /// </summary>
        public Xceed.Grid.GridControl gridPrintMultiple1 = new Xceed.Grid.GridControl();
        public Xceed.Grid.GridControl gridPrintMultiple2 = new Xceed.Grid.GridControl();
        public Xceed.Grid.GridControl gridPrintMultiple3 = new Xceed.Grid.GridControl();
        /// <summary>
        /// Count of slots the Print button walks, from 0 to iIndex - 1. Load declares a local
        /// variable of the same name, so nothing in Load changes this field; it keeps whatever
        /// value was set before Print is pressed.
        /// </summary>
        public int iIndex;
        /// <summary>
        /// Printer combo position recorded each time Print is pressed. This form itself never reads
        /// it back.
        /// </summary>
        public int iCmbIndex;
        /// <summary>
        /// This field and the ones after it hold values just read from the registry. Each is copied
        /// into its control straight away, so the controls, not these fields, carry the settings
        /// afterwards.
        /// </summary>
        private int iPrinter;
        private decimal dcCopies1;
        private int iOrientation1;
        private int iPaperSize1;
        private int iPaperSource1;
        private decimal dcLeftMargin1;
        private decimal dcRightMargin1;
        private decimal dcTopMargin1;
        private decimal dcBottomMargin1;
        private bool blnPrintGrayscale1;
        private bool blnPrintBackgroundFrame1;
        private bool blnAutomaticQualityScale1;
        private decimal dcQualityScale1;
        private decimal dcScale2d1;
        /// <summary>
        /// Filled by EnumerateInstalledPrinters during Load, then copied into the printer combo in
        /// the same order. That keeps combo positions and the printer indices passed to
        /// UpdatePaperCombos in step.
        /// </summary>
        public ArrayList arrPrinterNames = new ArrayList();
        /// <summary>
        /// Text of the printer chosen when Print was last pressed; left empty if no printer was
        /// selected.
        /// </summary>
        public string strSelectedPrinter = string.Empty;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrinterName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.LabelX lblOrientation;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOrientation;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.NumericUpDown numericUpDownCopies;
        private DevComponents.DotNetBar.LabelX lblCopies;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSettings;
        private System.Windows.Forms.NumericUpDown numericUpDownScale2d;
        private System.Windows.Forms.NumericUpDown numericUpDownQScale;
        private DevComponents.DotNetBar.LabelX lblScale2dObjects;
        private DevComponents.DotNetBar.LabelX lblQualityScale;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAutomaticQualityScale;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintbackgroundframe;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintGrayScale;
        private DevComponents.DotNetBar.Controls.GroupPanel grpMargins;
        private System.Windows.Forms.NumericUpDown numericUpDownBottom;
        private System.Windows.Forms.NumericUpDown numericUpDownRight;
        private System.Windows.Forms.NumericUpDown numericUpDownTop;
        private DevComponents.DotNetBar.LabelX lblBottom;
        private DevComponents.DotNetBar.LabelX lblRight;
        private System.Windows.Forms.NumericUpDown numericUpDownLeft;
        private DevComponents.DotNetBar.LabelX lblTop;
        private DevComponents.DotNetBar.LabelX lblLeft;
        private DevComponents.DotNetBar.Controls.GroupPanel grpPaper;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSource;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSize;
        private DevComponents.DotNetBar.LabelX lblSource;
        private DevComponents.DotNetBar.LabelX lblSize;

        /// <summary>
        /// Only builds the controls. Printers, paper lists and saved settings are loaded later by
        /// the Load handler.
        /// </summary>
        public frmPrintMultiple()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Fills the dialog in a fixed order. First the print manager and printer list, then the
        /// printer selection, which raises SelectedIndexChanged and fills the paper lists, then
        /// each saved setting. The printer must be selected before anything paper-related happens,
        /// because UpdatePaperCombos depends on both m_PrintManager and the selected printer index.
        /// </summary>
        private void frmPrintMultiple_Load(object sender, EventArgs e)
        {
            // Local index returned by printer enumeration. It hides the field iIndex, which the
            // Print button uses as its slot count.
            int iIndex = 0;           
            // Tests slots in ascending order and stops at the first non-null one, so only that
            // chart's print manager is kept and printers are enumerated once. Slots from 0 through
            // 105 are checked. If all are null, m_PrintManager stays unset and arrPrinterNames
            // gets nothing here.
            if (m_ChartContol2[0] != null)
            {
                m_PrintManager = m_ChartContol2[0].PrintManager;
                iIndex = m_ChartContol2[0].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[1] != null)
            {
                m_PrintManager = m_ChartContol2[1].PrintManager;
                iIndex = m_ChartContol2[1].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[2] != null)
            {
                m_PrintManager = m_ChartContol2[2].PrintManager;
                iIndex = m_ChartContol2[2].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[3] != null)
            {
                m_PrintManager = m_ChartContol2[3].PrintManager;
                iIndex = m_ChartContol2[3].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[4] != null)
            {
                m_PrintManager = m_ChartContol2[4].PrintManager;
                iIndex = m_ChartContol2[4].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[5] != null)
            {
                m_PrintManager = m_ChartContol2[5].PrintManager;
                iIndex = m_ChartContol2[5].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[6] != null)
            {
                m_PrintManager = m_ChartContol2[6].PrintManager;
                iIndex = m_ChartContol2[6].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[7] != null)
            {
                m_PrintManager = m_ChartContol2[7].PrintManager;
                iIndex = m_ChartContol2[7].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[8] != null)
            {
                m_PrintManager = m_ChartContol2[8].PrintManager;
                iIndex = m_ChartContol2[8].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[9] != null)
            {
                m_PrintManager = m_ChartContol2[9].PrintManager;
                iIndex = m_ChartContol2[9].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[10] != null)
            {
                m_PrintManager = m_ChartContol2[10].PrintManager;
                iIndex = m_ChartContol2[10].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[11] != null)
            {
                m_PrintManager = m_ChartContol2[11].PrintManager;
                iIndex = m_ChartContol2[11].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[12] != null)
            {
                m_PrintManager = m_ChartContol2[12].PrintManager;
                iIndex = m_ChartContol2[12].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[13] != null)
            {
                m_PrintManager = m_ChartContol2[13].PrintManager;
                iIndex = m_ChartContol2[13].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[14] != null)
            {
                m_PrintManager = m_ChartContol2[14].PrintManager;
                iIndex = m_ChartContol2[14].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[15] != null)
            {
                m_PrintManager = m_ChartContol2[15].PrintManager;
                iIndex = m_ChartContol2[15].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[16] != null)
            {
                m_PrintManager = m_ChartContol2[16].PrintManager;
                iIndex = m_ChartContol2[16].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[17] != null)
            {
                m_PrintManager = m_ChartContol2[17].PrintManager;
                iIndex = m_ChartContol2[17].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[18] != null)
            {
                m_PrintManager = m_ChartContol2[18].PrintManager;
                iIndex = m_ChartContol2[18].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[19] != null)
            {
                m_PrintManager = m_ChartContol2[19].PrintManager;
                iIndex = m_ChartContol2[19].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[20] != null)
            {
                m_PrintManager = m_ChartContol2[20].PrintManager;
                iIndex = m_ChartContol2[20].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[21] != null)
            {
                m_PrintManager = m_ChartContol2[21].PrintManager;
                iIndex = m_ChartContol2[21].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[22] != null)
            {
                m_PrintManager = m_ChartContol2[22].PrintManager;
                iIndex = m_ChartContol2[22].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[23] != null)
            {
                m_PrintManager = m_ChartContol2[23].PrintManager;
                iIndex = m_ChartContol2[23].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[24] != null)
            {
                m_PrintManager = m_ChartContol2[24].PrintManager;
                iIndex = m_ChartContol2[24].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[25] != null)
            {
                m_PrintManager = m_ChartContol2[25].PrintManager;
                iIndex = m_ChartContol2[25].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[26] != null)
            {
                m_PrintManager = m_ChartContol2[26].PrintManager;
                iIndex = m_ChartContol2[26].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[27] != null)
            {
                m_PrintManager = m_ChartContol2[27].PrintManager;
                iIndex = m_ChartContol2[27].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[28] != null)
            {
                m_PrintManager = m_ChartContol2[28].PrintManager;
                iIndex = m_ChartContol2[28].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[29] != null)
            {
                m_PrintManager = m_ChartContol2[29].PrintManager;
                iIndex = m_ChartContol2[29].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[30] != null)
            {
                m_PrintManager = m_ChartContol2[30].PrintManager;
                iIndex = m_ChartContol2[30].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[31] != null)
            {
                m_PrintManager = m_ChartContol2[31].PrintManager;
                iIndex = m_ChartContol2[31].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[32] != null)
            {
                m_PrintManager = m_ChartContol2[32].PrintManager;
                iIndex = m_ChartContol2[32].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[33] != null)
            {
                m_PrintManager = m_ChartContol2[33].PrintManager;
                iIndex = m_ChartContol2[33].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[34] != null)
            {
                m_PrintManager = m_ChartContol2[34].PrintManager;
                iIndex = m_ChartContol2[34].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[35] != null)
            {
                m_PrintManager = m_ChartContol2[35].PrintManager;
                iIndex = m_ChartContol2[35].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[36] != null)
            {
                m_PrintManager = m_ChartContol2[36].PrintManager;
                iIndex = m_ChartContol2[36].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[37] != null)
            {
                m_PrintManager = m_ChartContol2[37].PrintManager;
                iIndex = m_ChartContol2[37].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[38] != null)
            {
                m_PrintManager = m_ChartContol2[38].PrintManager;
                iIndex = m_ChartContol2[38].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[39] != null)
            {
                m_PrintManager = m_ChartContol2[39].PrintManager;
                iIndex = m_ChartContol2[39].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[40] != null)
            {
                m_PrintManager = m_ChartContol2[40].PrintManager;
                iIndex = m_ChartContol2[40].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[41] != null)
            {
                m_PrintManager = m_ChartContol2[41].PrintManager;
                iIndex = m_ChartContol2[41].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[42] != null)
            {
                m_PrintManager = m_ChartContol2[42].PrintManager;
                iIndex = m_ChartContol2[42].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[43] != null)
            {
                m_PrintManager = m_ChartContol2[43].PrintManager;
                iIndex = m_ChartContol2[43].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[44] != null)
            {
                m_PrintManager = m_ChartContol2[44].PrintManager;
                iIndex = m_ChartContol2[44].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[45] != null)
            {
                m_PrintManager = m_ChartContol2[45].PrintManager;
                iIndex = m_ChartContol2[45].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[46] != null)
            {
                m_PrintManager = m_ChartContol2[46].PrintManager;
                iIndex = m_ChartContol2[46].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[47] != null)
            {
                m_PrintManager = m_ChartContol2[47].PrintManager;
                iIndex = m_ChartContol2[47].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[48] != null)
            {
                m_PrintManager = m_ChartContol2[48].PrintManager;
                iIndex = m_ChartContol2[48].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[49] != null)
            {
                m_PrintManager = m_ChartContol2[49].PrintManager;
                iIndex = m_ChartContol2[49].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[50] != null)
            {
                m_PrintManager = m_ChartContol2[50].PrintManager;
                iIndex = m_ChartContol2[50].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[51] != null)
            {
                m_PrintManager = m_ChartContol2[51].PrintManager;
                iIndex = m_ChartContol2[51].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[52] != null)
            {
                m_PrintManager = m_ChartContol2[52].PrintManager;
                iIndex = m_ChartContol2[52].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[53] != null)
            {
                m_PrintManager = m_ChartContol2[53].PrintManager;
                iIndex = m_ChartContol2[53].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[54] != null)
            {
                m_PrintManager = m_ChartContol2[54].PrintManager;
                iIndex = m_ChartContol2[54].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[55] != null)
            {
                m_PrintManager = m_ChartContol2[55].PrintManager;
                iIndex = m_ChartContol2[55].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[56] != null)
            {
                m_PrintManager = m_ChartContol2[56].PrintManager;
                iIndex = m_ChartContol2[56].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[57] != null)
            {
                m_PrintManager = m_ChartContol2[57].PrintManager;
                iIndex = m_ChartContol2[57].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[58] != null)
            {
                m_PrintManager = m_ChartContol2[58].PrintManager;
                iIndex = m_ChartContol2[58].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[59] != null)
            {
                m_PrintManager = m_ChartContol2[59].PrintManager;
                iIndex = m_ChartContol2[59].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[60] != null)
            {
                m_PrintManager = m_ChartContol2[60].PrintManager;
                iIndex = m_ChartContol2[60].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[61] != null)
            {
                m_PrintManager = m_ChartContol2[61].PrintManager;
                iIndex = m_ChartContol2[61].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[62] != null)
            {
                m_PrintManager = m_ChartContol2[62].PrintManager;
                iIndex = m_ChartContol2[62].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[63] != null)
            {
                m_PrintManager = m_ChartContol2[63].PrintManager;
                iIndex = m_ChartContol2[63].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[64] != null)
            {
                m_PrintManager = m_ChartContol2[64].PrintManager;
                iIndex = m_ChartContol2[64].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[65] != null)
            {
                m_PrintManager = m_ChartContol2[65].PrintManager;
                iIndex = m_ChartContol2[65].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[66] != null)
            {
                m_PrintManager = m_ChartContol2[66].PrintManager;
                iIndex = m_ChartContol2[66].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[67] != null)
            {
                m_PrintManager = m_ChartContol2[67].PrintManager;
                iIndex = m_ChartContol2[67].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[68] != null)
            {
                m_PrintManager = m_ChartContol2[68].PrintManager;
                iIndex = m_ChartContol2[68].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[69] != null)
            {
                m_PrintManager = m_ChartContol2[69].PrintManager;
                iIndex = m_ChartContol2[69].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[70] != null)
            {
                m_PrintManager = m_ChartContol2[70].PrintManager;
                iIndex = m_ChartContol2[70].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[71] != null)
            {
                m_PrintManager = m_ChartContol2[71].PrintManager;
                iIndex = m_ChartContol2[71].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[72] != null)
            {
                m_PrintManager = m_ChartContol2[72].PrintManager;
                iIndex = m_ChartContol2[72].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[73] != null)
            {
                m_PrintManager = m_ChartContol2[73].PrintManager;
                iIndex = m_ChartContol2[73].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[74] != null)
            {
                m_PrintManager = m_ChartContol2[74].PrintManager;
                iIndex = m_ChartContol2[74].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[75] != null)
            {
                m_PrintManager = m_ChartContol2[75].PrintManager;
                iIndex = m_ChartContol2[75].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[76] != null)
            {
                m_PrintManager = m_ChartContol2[76].PrintManager;
                iIndex = m_ChartContol2[76].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[77] != null)
            {
                m_PrintManager = m_ChartContol2[77].PrintManager;
                iIndex = m_ChartContol2[77].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[78] != null)
            {
                m_PrintManager = m_ChartContol2[78].PrintManager;
                iIndex = m_ChartContol2[78].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[79] != null)
            {
                m_PrintManager = m_ChartContol2[79].PrintManager;
                iIndex = m_ChartContol2[79].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[80] != null)
            {
                m_PrintManager = m_ChartContol2[80].PrintManager;
                iIndex = m_ChartContol2[80].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[81] != null)
            {
                m_PrintManager = m_ChartContol2[81].PrintManager;
                iIndex = m_ChartContol2[81].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[82] != null)
            {
                m_PrintManager = m_ChartContol2[82].PrintManager;
                iIndex = m_ChartContol2[82].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[83] != null)
            {
                m_PrintManager = m_ChartContol2[83].PrintManager;
                iIndex = m_ChartContol2[83].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[84] != null)
            {
                m_PrintManager = m_ChartContol2[84].PrintManager;
                iIndex = m_ChartContol2[84].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[85] != null)
            {
                m_PrintManager = m_ChartContol2[85].PrintManager;
                iIndex = m_ChartContol2[85].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[86] != null)
            {
                m_PrintManager = m_ChartContol2[86].PrintManager;
                iIndex = m_ChartContol2[86].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[87] != null)
            {
                m_PrintManager = m_ChartContol2[87].PrintManager;
                iIndex = m_ChartContol2[87].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[88] != null)
            {
                m_PrintManager = m_ChartContol2[88].PrintManager;
                iIndex = m_ChartContol2[88].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[89] != null)
            {
                m_PrintManager = m_ChartContol2[89].PrintManager;
                iIndex = m_ChartContol2[89].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[90] != null)
            {
                m_PrintManager = m_ChartContol2[90].PrintManager;
                iIndex = m_ChartContol2[90].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[91] != null)
            {
                m_PrintManager = m_ChartContol2[91].PrintManager;
                iIndex = m_ChartContol2[91].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[92] != null)
            {
                m_PrintManager = m_ChartContol2[92].PrintManager;
                iIndex = m_ChartContol2[92].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[93] != null)
            {
                m_PrintManager = m_ChartContol2[93].PrintManager;
                iIndex = m_ChartContol2[93].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[94] != null)
            {
                m_PrintManager = m_ChartContol2[94].PrintManager;
                iIndex = m_ChartContol2[94].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[95] != null)
            {
                m_PrintManager = m_ChartContol2[95].PrintManager;
                iIndex = m_ChartContol2[95].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[96] != null)
            {
                m_PrintManager = m_ChartContol2[96].PrintManager;
                iIndex = m_ChartContol2[96].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[97] != null)
            {
                m_PrintManager = m_ChartContol2[97].PrintManager;
                iIndex = m_ChartContol2[97].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[98] != null)
            {
                m_PrintManager = m_ChartContol2[98].PrintManager;
                iIndex = m_ChartContol2[98].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[99] != null)
            {
                m_PrintManager = m_ChartContol2[99].PrintManager;
                iIndex = m_ChartContol2[99].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[100] != null)
            {
                m_PrintManager = m_ChartContol2[100].PrintManager;
                iIndex = m_ChartContol2[100].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[101] != null)
            {
                m_PrintManager = m_ChartContol2[101].PrintManager;
                iIndex = m_ChartContol2[101].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[102] != null)
            {
                m_PrintManager = m_ChartContol2[102].PrintManager;
                iIndex = m_ChartContol2[102].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[103] != null)
            {
                m_PrintManager = m_ChartContol2[103].PrintManager;
                iIndex = m_ChartContol2[103].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[104] != null)
            {
                m_PrintManager = m_ChartContol2[104].PrintManager;
                iIndex = m_ChartContol2[104].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            else if (m_ChartContol2[105] != null)
            {
                m_PrintManager = m_ChartContol2[105].PrintManager;
                iIndex = m_ChartContol2[105].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);
            }
            // Printer names are added as plain strings in enumeration order, so combo position i
            // is printer i.
            for (int i = 0; i < arrPrinterNames.Count; i++)
            {
                cmbPrinterName.Items.Add(arrPrinterNames[i].ToString());
            }
            // With no printers, the paper, margin and quality controls are disabled and the
            // handler stops before any printer is selected. The paper lists stay empty and no
            // saved settings are restored. The printer combo, copies box and buttons stay enabled.
            if (arrPrinterNames.Count == 0)
            {
                EnablePrintControls(false);
                return;
            }
            // A returned index of -1 is treated as no particular printer and mapped to the first
            // one.
            if (iIndex == -1)
            {
                iIndex = 0;
            }
            // OpenSubKey returns null when the subkey does not exist. Every block below therefore
            // has a null branch, and closes the key before touching a control.
            Microsoft.Win32.RegistryKey PrintTypeIndex = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrinterSettings");
            if (PrintTypeIndex != null)
            {
                // A missing value converts from null to 0, which selects the first printer.
                iPrinter = Convert.ToInt32(PrintTypeIndex.GetValue("iMulPrinterName"));
                PrintTypeIndex.Close();
                // A stored index is used only if it still fits the list. For example, 3 with only
                // two printers installed falls back to 0. Setting SelectedIndex from -1 raises
                // SelectedIndexChanged, which fills the paper lists.
                if (iPrinter >= 0 && iPrinter < cmbPrinterName.Items.Count)
                {
                    if (iPrinter == 0)
                    {
                        cmbPrinterName.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbPrinterName.SelectedIndex = iPrinter;
                    }
                }
                else
                {
                    cmbPrinterName.SelectedIndex = 0;
                }
            }
            else
            {
                // Without saved settings, the index from enumeration is used, with -1 already
                // replaced by 0.
                cmbPrinterName.SelectedIndex = iIndex;
            }
            // Copies are restored only when the subkey exists; otherwise the designer default of 1
            // stays.
            Microsoft.Win32.RegistryKey PrintCopies = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintCopies");
            if (PrintCopies != null)
            {
                dcCopies1 = Convert.ToDecimal(PrintCopies.GetValue("dcCopies"));
                PrintCopies.Close();
                // The stored value must lie within the control's range of 1 to 255, or setting
                // Value throws. A missing value converts to 0, which is below that range.
                numericUpDownCopies.Value = dcCopies1;
            }
            Microsoft.Win32.RegistryKey PrintOrientation = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintOrientation");
            if (PrintOrientation != null)
            {
                iOrientation1 = Convert.ToInt32(PrintOrientation.GetValue("iOrientation"));
                PrintOrientation.Close();
                // Index 0 is Portrait and 1 is Landscape, the two items added in
                // InitializeComponent. Any other stored value is outside the list.
                cmbOrientation.SelectedIndex = iOrientation1;
            }
            else
            {
                // Portrait is the default when nothing is saved.
                cmbOrientation.SelectedIndex = 0;
            }
            // Each margin has its own subkey. Any one can be missing, and that margin keeps the
            // designer default of 1 inch.
            Microsoft.Win32.RegistryKey PrintLeftMargin = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintLeftMargin");
            if (PrintLeftMargin != null)
            {
                dcLeftMargin1 = Convert.ToDecimal(PrintLeftMargin.GetValue("dcLeftMargin"));
                PrintLeftMargin.Close();
                // Each margin must lie between the control's minimum of 0 and its maximum, or
                // setting Value throws.
                numericUpDownLeft.Value = dcLeftMargin1;
            }
            Microsoft.Win32.RegistryKey PrintRightMargin = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintRightMargin");
            if (PrintRightMargin != null)
            {
                dcRightMargin1 = Convert.ToDecimal(PrintRightMargin.GetValue("dcRightMargin"));
                PrintRightMargin.Close();
                numericUpDownRight.Value = dcRightMargin1;
            }
            Microsoft.Win32.RegistryKey PrintTopMargin = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintTopMargin");
            if (PrintTopMargin != null)
            {
                dcTopMargin1 = Convert.ToDecimal(PrintTopMargin.GetValue("dcTopMargin"));
                PrintTopMargin.Close();
                numericUpDownTop.Value = dcTopMargin1;
            }
            Microsoft.Win32.RegistryKey PrintBottomMargin = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintBottomMargin");
            if (PrintBottomMargin != null)
            {
                dcBottomMargin1 = Convert.ToDecimal(PrintBottomMargin.GetValue("dcBottomMargin"));
                PrintBottomMargin.Close();
                numericUpDownBottom.Value = dcBottomMargin1;
            }
            // Grayscale defaults to off. A missing value converts from null to false.
            Microsoft.Win32.RegistryKey PrintGrayScale = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintGrayScale");
            if (PrintGrayScale != null)
            {
                blnPrintGrayscale1 = Convert.ToBoolean(PrintGrayScale.GetValue("blnPrintGrayscale"));
                PrintGrayScale.Close();
                chkPrintGrayScale.Checked = blnPrintGrayscale1;
            }
            else
            {
                chkPrintGrayScale.Checked = false;
            }
            // The background frame also defaults to off when no subkey exists.
            Microsoft.Win32.RegistryKey PrintBackGround = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintBackground");
            if (PrintBackGround != null)
            {
                blnPrintBackgroundFrame1 = Convert.ToBoolean(PrintBackGround.GetValue("blnPrintBackgroundFrame"));
                PrintBackGround.Close();
                chkPrintbackgroundframe.Checked = blnPrintBackgroundFrame1;
            }
            else
            {
                chkPrintbackgroundframe.Checked = false;
            }
            // Automatic quality scale defaults to on. Changing Checked raises CheckedChanged,
            // which disables the quality scale box whenever the box ends up checked.
            Microsoft.Win32.RegistryKey PrintAutoQuality = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintAutoQuality");
            if (PrintAutoQuality != null)
            {
                blnAutomaticQualityScale1 = Convert.ToBoolean(PrintAutoQuality.GetValue("blnAutomaticQualityScale"));
                PrintAutoQuality.Close();
                chkAutomaticQualityScale.Checked = blnAutomaticQualityScale1;
            }
            else
            {
                chkAutomaticQualityScale.Checked = true;
            }
            // The quality scale is restored even when automatic scaling is on. The box is then
            // disabled but keeps the value, so it reappears when automatic scaling is turned off.
            Microsoft.Win32.RegistryKey PrintQuality = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintQualityScale");
            if (PrintQuality != null)
            {
                dcQualityScale1 = Convert.ToDecimal(PrintQuality.GetValue("dcQualityScale"));
                PrintQuality.Close();
                numericUpDownQScale.Value = dcQualityScale1;
            }
            // Last restored setting; the scale for 2D objects defaults to 1 when no subkey exists.
            Microsoft.Win32.RegistryKey PrintScaleTwoD = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintScaleTwoD");
            if (PrintScaleTwoD != null)
            {
                dcScale2d1 = Convert.ToDecimal(PrintScaleTwoD.GetValue("dcScale2d"));
                PrintScaleTwoD.Close();
                numericUpDownScale2d.Value = dcScale2d1;
            }
        }
        /// <summary>
        /// Reads every control again on each press and applies the same values to every chart, so
        /// all charts print alike. Margins are the inch values times 100, truncated to int; for
        /// example, 1.00 inch gives 100 and 0.55 gives 55 hundredths. Any exception inside one slot
        /// is caught within the loop, so the remaining slots still print.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // SelectedItem is null if no printer is selected, so the printer is read only when one
            // is. The early return in Load leaves the list empty in exactly that case.
            iCmbIndex = cmbPrinterName.SelectedIndex;
            if (cmbPrinterName.SelectedItem != null)
            {
                strSelectedPrinter = cmbPrinterName.SelectedItem.ToString();
                // Only the first chart's manager is set here. Each chart in the loop below gets
                // the printer name again on its own manager.
                m_PrintManager.PrinterName = cmbPrinterName.SelectedItem.ToString();
            }
            // Uses the field iIndex, not Load's local. When it is zero or negative, nothing prints
            // and the user is asked to make a report.
            if (iIndex > 0)
            {
                // Slots are printed in index order, and each slot's tab is looked up with the same
                // x.
                for (int x = 0; x < iIndex; x++)
                {
                    try
                    {
                        // A null chart slot means the tab at x is expected to hold a grid.
                        if (m_ChartContol2[x] == null)
                        {
                            // Contains also finds the grid when it is nested deeper in the
                            // attached control. The grids are tested in order 1, 2, 3 and only the
                            // first match prints. A tab holding none of them prints nothing.
                            if (tabControl.Tabs[x].AttachedControl.Contains(gridPrintMultiple1))
                            {
                                try
                                {
                                    // The grid prints through its own Print call, which receives
                                    // none of the printer, paper, margin or scale values from this
                                    // dialog.
                                    gridPrintMultiple1.Print();
                                }
                                catch (Exception ex)
                                {
                                    // Grid print errors are only logged; unlike chart errors, no
                                    // message box is shown.
                                    clsErrorLog.ErrorLog(ex.Message);
                                    
                                }

                            }
                            else if (tabControl.Tabs[x].AttachedControl.Contains(gridPrintMultiple2))
                            {
                                try
                                {
                                    gridPrintMultiple2.Print();
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.ErrorLog(ex.Message);
                                }

                            }
                            else if (tabControl.Tabs[x].AttachedControl.Contains(gridPrintMultiple3))
                            {
                                try
                                {
                                    gridPrintMultiple3.Print();
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.ErrorLog(ex.Message);
                                }
                            }
                        }
                        else
                        {
                            // The printer name is set on each chart's own manager, because
                            // m_PrintManager belongs to the first chart only.
                            m_ChartContol2[x].PrintManager.PrinterName = cmbPrinterName.SelectedItem.ToString();
                            // The copies box allows at most 255, so the cast to short cannot
                            // overflow.
                            m_ChartContol2[x].PrintManager.Copies = (short)numericUpDownCopies.Value;
                            // Compares against the text of the second orientation item set in
                            // InitializeComponent. If that text changes, every chart prints in
                            // portrait.
                            if (cmbOrientation.SelectedItem.ToString() == "Landscape")
                            {
                                m_ChartContol2[x].PrintManager.Landscape = true;
                            }
                            else
                            {
                                m_ChartContol2[x].PrintManager.Landscape = false;
                            }
                            // With no size selected, for example when the printer reports no
                            // sizes, the chart's manager keeps its current paper size.
                            if (cmbSize.SelectedIndex >= 0)
                            {
                                m_ChartContol2[x].PrintManager.PaperSize = cmbSize.SelectedItem.ToString();
                            }
                            // The paper source is applied under the same rule as the size.
                            if (cmbSource.SelectedIndex >= 0)
                            {
                                m_ChartContol2[x].PrintManager.PaperSource = cmbSource.SelectedItem.ToString();
                            }

                            // Margins must be set in 1/100 of inch
                            m_ChartContol2[x].PrintManager.Margins = new Margins((int)(numericUpDownLeft.Value * 100), (int)(numericUpDownRight.Value * 100), (int)(numericUpDownTop.Value * 100), (int)(numericUpDownBottom.Value * 100));

                            // Grayscale, background frame and automatic quality are copied
                            // straight from the checkboxes.
                            if (chkPrintGrayScale.Checked)
                            {
                                m_ChartContol2[x].PrintManager.PrintGrayScale = true;
                            }
                            else
                            {
                                m_ChartContol2[x].PrintManager.PrintGrayScale = false;
                            }
                            if (chkPrintbackgroundframe.Checked)
                            {
                                m_ChartContol2[x].PrintManager.PrintBackgroundFrame = true;
                            }
                            else
                            {
                                m_ChartContol2[x].PrintManager.PrintBackgroundFrame = false;
                            }

                            // When automatic scaling is on, the quality scale box is not read at
                            // all.
                            if (chkAutomaticQualityScale.Checked)
                            {
                                m_ChartContol2[x].PrintManager.AutomaticQualityScale = true;
                            }
                            else
                            {
                                // AutomaticQualityScale must be false to be able to
                                // set the QualityScale value
                                m_ChartContol2[x].PrintManager.AutomaticQualityScale = false;
                                m_ChartContol2[x].PrintManager.QualityScale = (float)numericUpDownQScale.Value;
                            }
                            // The 2D object scale is applied whatever the quality setting.
                            m_ChartContol2[x].PrintManager.Scale2DObjects = (float)numericUpDownScale2d.Value;
                            // A failed chart print is logged and shown to the user. The loop then
                            // moves on to the next slot.
                            try
                            {
                                m_ChartContol2[x].PrintManager.Print();
                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.ErrorLog(ex.Message);
                                DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message.ToString(), "RaldaRa", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button1, false);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures outside the print calls themselves, such as errors
                        // while setting up a chart's manager or looking up a tab. It reports them
                        // the same way, and the loop continues.
                        clsErrorLog.ErrorLog(ex.Message);
                        DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message.ToString(), "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                   MessageBoxDefaultButton.Button1, false);
                    }
                }
            }
            else
            {
                // Shown when the slot count is zero or less; the dialog stays open.
                DevComponents.DotNetBar.MessageBoxEx.Show(this, "Please make a Report", "RaldaRa", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1, false);
            }
        }

        /// <summary>
        /// Close raises FormClosing, so the current settings are saved even when the dialog is
        /// cancelled.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the quality scale box usable only while automatic scaling is off. Load's restore
        /// of the checkbox runs through this handler whenever Checked changes.
        /// </summary>
        private void chkAutomaticQualityScale_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutomaticQualityScale.Checked)
            {
                numericUpDownQScale.Enabled = false;
            }
            else
            {
                numericUpDownQScale.Enabled = true;
            }
        }

        /// <summary>
        /// Collects the state of every control, including the paper size and source indices that
        /// only UpdatePaperCombos reads back. It runs on every close, including Cancel and the
        /// window's close box.
        /// </summary>
        private void frmPrintMultiple_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SelectedIndex is -1 when nothing was selected, for example with no printers
            // installed. On the next open, Load's range check turns a stored -1 printer index into
            // 0, and UpdatePaperCombos turns a -1 paper index into the first entry.
            int intMulPrinterName = cmbPrinterName.SelectedIndex;
            decimal mulCopies = numericUpDownCopies.Value;
            int mulOrientation = cmbOrientation.SelectedIndex;
            int mulpapersize = cmbSize.SelectedIndex;
            int mulpapersource = cmbSource.SelectedIndex;
            decimal multleftmargin = numericUpDownLeft.Value;
            decimal multrightmargin = numericUpDownRight.Value;
            decimal multopmargin = numericUpDownTop.Value;
            decimal multbottommargin = numericUpDownBottom.Value;
            bool mulgraycale = chkPrintGrayScale.Checked;
            bool mulbackground = chkPrintbackgroundframe.Checked;
            bool multautoquality = chkAutomaticQualityScale.Checked;
            decimal multqualityscale = numericUpDownQScale.Value;
            decimal multscale2dobject = numericUpDownScale2d.Value;
            // Each value goes to its own SaveFilePath helper, one per setting, matching the
            // separate subkeys read by Load and UpdatePaperCombos.
            SaveFilePath.GetPreviousMulPrintType(intMulPrinterName);
            SaveFilePath.GetPreviousMulPrintCopies(mulCopies);
            SaveFilePath.GetPreviousMulPrintOrientation(mulOrientation);
            SaveFilePath.GetPreviousMulPrintPaperSize(mulpapersize);
            SaveFilePath.GetPreviousMulPrintPaperSource(mulpapersource);
            SaveFilePath.GetPreviousMulPrintLeftMargin(multleftmargin);
            SaveFilePath.GetPreviousMulPrintRightMargin(multrightmargin);
            SaveFilePath.GetPreviousMulPrintTopMargin(multopmargin);
            SaveFilePath.GetPreviousMulPrintBottomMargin(multbottommargin);
            SaveFilePath.GetPreviousMulPrintGrayScale(mulgraycale);
            SaveFilePath.GetPreviousMulPrintBackground(mulbackground);
            SaveFilePath.GetPreviousMulPrintAutoQuality(multautoquality);
            SaveFilePath.GetPreviousMulPrintQualityScale(multqualityscale);
            SaveFilePath.GetPreviousMulPrintScaleTwoD(multscale2dobject);
        }

       

        /// <summary>
        /// Disables or enables the paper, margin, orientation and quality controls together. It is
        /// called only with false, from Load, when no printers are found; the printer combo, copies
        /// box and buttons are not included.
        /// </summary>
        private void EnablePrintControls(bool enable)
        {
            cmbSize.Enabled = enable;
            cmbSource.Enabled = enable;
            numericUpDownLeft.Enabled = enable;
            numericUpDownRight.Enabled = enable;
            numericUpDownTop.Enabled = enable;
            numericUpDownBottom.Enabled = enable;
            cmbOrientation.Enabled = enable;
            chkAutomaticQualityScale.Enabled = enable;
            chkPrintbackgroundframe.Enabled = enable;
            numericUpDownQScale.Enabled = enable;
            chkPrintGrayScale.Enabled = enable;
            numericUpDownScale2d.Enabled = enable;
        }

        /// <summary>
        /// Rebuilds the size and source lists for the printer at the combo's current position, then
        /// selects an entry in each. The saved index comes first if its subkey exists; otherwise
        /// the printer's own default is found by name; otherwise the first entry. Both lists are
        /// cleared first, so repeated printer changes never pile up entries.
        /// </summary>
        private void UpdatePaperCombos()
        {
            // Combo position i matches the printer index the manager uses, because the combo was
            // filled from arrPrinterNames in order.
            int printerIndex = cmbPrinterName.SelectedIndex;
            int defaultPaperIndex = -1;
            ArrayList names = new ArrayList();
            cmbSize.Items.Clear();
            // Fills names with the printer's paper size names and returns a PaperSize, whose name
            // marks the default.
            PaperSize paperSize = m_PrintManager.EnumeratePaperSizes(printerIndex, names);
            for (int i = 0; i < names.Count; i++)
            {
                // The default is found by comparing names. For example, names Letter, A4 and Legal
                // with a returned name of A4 give index 1. If two entries share that name, the
                // later one wins.
                if ((string)names[i] == paperSize.PaperName)
                {
                    defaultPaperIndex = i;
                }
                cmbSize.Items.Add((string)names[i]);
            }


            Microsoft.Win32.RegistryKey PrintPaperSize = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintPaperSize");

            if (PrintPaperSize != null)
            {
                // One saved index is shared by all printers, so switching printers reuses it.
                // Positions differ between printers, and an index past the end of the new list
                // selects the first entry. A missing value converts to 0.
                iPaperSize1 = Convert.ToInt32(PrintPaperSize.GetValue("iPaperSize"));
                PrintPaperSize.Close();
                // A saved index of 5 with only three sizes listed fails this check and selects
                // entry 0; an empty list selects nothing.
                if (iPaperSize1 >= 0 && iPaperSize1 < cmbSize.Items.Count)
                {
                    cmbSize.SelectedIndex = iPaperSize1;
                }
                else if (cmbSize.Items.Count > 0)
                {
                    cmbSize.SelectedIndex = 0;
                }
            }
            else
            {
                // Without a saved index, the printer's default size is chosen. If its name was not
                // in the list, the first entry is chosen instead.
                if (defaultPaperIndex >= 0)
                {
                    cmbSize.SelectedIndex = defaultPaperIndex;
                }
                else if (cmbSize.Items.Count > 0)
                {
                    cmbSize.SelectedIndex = 0;
                }
            }

            // The same names list and default index are reused for sources. Clearing and resetting
            // them keeps size entries from leaking into the source list.
            names.Clear();
            defaultPaperIndex = -1;


            cmbSource.Items.Clear();
            // Works like the size enumeration: it fills names with source names and returns the
            // default source, matched by name.
            PaperSource paperSource = m_PrintManager.EnumeratePaperSources(printerIndex, names);
            for (int i = 0; i < names.Count; i++)
            {
                if ((string)names[i] == paperSource.SourceName)
                {
                    defaultPaperIndex = i;
                }
                cmbSource.Items.Add((string)names[i]);
            }
            Microsoft.Win32.RegistryKey PrintPaperSource = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\MultiPrintPaperSource");
            // Sources follow the same order as sizes: the saved index if it fits, otherwise the
            // first entry.
            if (PrintPaperSource != null)
            {
                iPaperSource1 = Convert.ToInt32(PrintPaperSource.GetValue("iPaperSource"));
                PrintPaperSource.Close();
                if (iPaperSource1 >= 0 && iPaperSource1 < cmbSource.Items.Count)
                {
                    cmbSource.SelectedIndex = iPaperSource1;
                }
                else if (cmbSource.Items.Count > 0)
                {
                    cmbSource.SelectedIndex = cmbSource.Items.Count > 0 ? 0 : -1;
                }
            }
            else
            {
                // Without a saved index, the printer's default source is chosen, or else the first
                // entry.
                if (defaultPaperIndex >= 0)
                {
                    cmbSource.SelectedIndex = defaultPaperIndex;
                }
                else if (cmbSource.Items.Count > 0)
                {
                    cmbSource.SelectedIndex = cmbSource.Items.Count > 0 ? 0 : -1;
                }
            }
        }

        /// <summary>
        /// Also runs when Load first sets the printer index, which is how the paper lists are
        /// filled the first time.
        /// </summary>
        private void cmbPrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePaperCombos();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the Load, FormClosing, printer change, checkbox
        /// and button handlers. It also sets the numeric ranges that Load's restored values must
        /// fit: copies from 1 to 255, margins from 0 up to each box's maximum, and the quality and
        /// 2D scales from 0 to 1000 in steps of a tenth, each starting at 1. The window has a fixed
        /// size, with minimum and maximum both 384 by 380.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintMultiple));
            this.cmbPrinterName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.lblOrientation = new DevComponents.DotNetBar.LabelX();
            this.cmbOrientation = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.numericUpDownCopies = new System.Windows.Forms.NumericUpDown();
            this.lblCopies = new DevComponents.DotNetBar.LabelX();
            this.grpSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.numericUpDownScale2d = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownQScale = new System.Windows.Forms.NumericUpDown();
            this.lblScale2dObjects = new DevComponents.DotNetBar.LabelX();
            this.lblQualityScale = new DevComponents.DotNetBar.LabelX();
            this.chkAutomaticQualityScale = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPrintbackgroundframe = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPrintGrayScale = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grpMargins = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.numericUpDownBottom = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTop = new System.Windows.Forms.NumericUpDown();
            this.lblBottom = new DevComponents.DotNetBar.LabelX();
            this.lblRight = new DevComponents.DotNetBar.LabelX();
            this.numericUpDownLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTop = new DevComponents.DotNetBar.LabelX();
            this.lblLeft = new DevComponents.DotNetBar.LabelX();
            this.grpPaper = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblSource = new DevComponents.DotNetBar.LabelX();
            this.lblSize = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).BeginInit();
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale2d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQScale)).BeginInit();
            this.grpMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).BeginInit();
            this.grpPaper.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbPrinterName
            // 
            this.cmbPrinterName.DisplayMember = "Text";
            this.cmbPrinterName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinterName.FormattingEnabled = true;
            this.cmbPrinterName.ItemHeight = 14;
            this.cmbPrinterName.Location = new System.Drawing.Point(112, 13);
            this.cmbPrinterName.Name = "cmbPrinterName";
            this.cmbPrinterName.Size = new System.Drawing.Size(256, 20);
            this.cmbPrinterName.TabIndex = 0;
            this.cmbPrinterName.SelectedIndexChanged += new System.EventHandler(this.cmbPrinterName_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Installed Printers";
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Location = new System.Drawing.Point(202, 316);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(293, 316);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Cancel";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblOrientation
            // 
            this.lblOrientation.Location = new System.Drawing.Point(12, 39);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(92, 23);
            this.lblOrientation.TabIndex = 15;
            this.lblOrientation.Text = "Orientation";
            // 
            // cmbOrientation
            // 
            this.cmbOrientation.DisplayMember = "Text";
            this.cmbOrientation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrientation.FormattingEnabled = true;
            this.cmbOrientation.ItemHeight = 14;
            this.cmbOrientation.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbOrientation.Location = new System.Drawing.Point(112, 42);
            this.cmbOrientation.Name = "cmbOrientation";
            this.cmbOrientation.Size = new System.Drawing.Size(115, 20);
            this.cmbOrientation.TabIndex = 14;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Portrait";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Landscape";
            // 
            // numericUpDownCopies
            // 
            this.numericUpDownCopies.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownCopies.Location = new System.Drawing.Point(317, 39);
            this.numericUpDownCopies.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCopies.Name = "numericUpDownCopies";
            this.numericUpDownCopies.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownCopies.TabIndex = 17;
            this.numericUpDownCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCopies
            // 
            this.lblCopies.Location = new System.Drawing.Point(270, 39);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(55, 23);
            this.lblCopies.TabIndex = 16;
            this.lblCopies.Text = "Copies";
            // 
            // grpSettings
            // 
            this.grpSettings.AntiAlias = false;
            this.grpSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSettings.Controls.Add(this.numericUpDownScale2d);
            this.grpSettings.Controls.Add(this.numericUpDownQScale);
            this.grpSettings.Controls.Add(this.lblScale2dObjects);
            this.grpSettings.Controls.Add(this.lblQualityScale);
            this.grpSettings.Controls.Add(this.chkAutomaticQualityScale);
            this.grpSettings.Controls.Add(this.chkPrintbackgroundframe);
            this.grpSettings.Controls.Add(this.chkPrintGrayScale);
            this.grpSettings.DrawTitleBox = false;
            this.grpSettings.Location = new System.Drawing.Point(6, 191);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(361, 110);
            this.grpSettings.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpSettings.Style.BackColorGradientAngle = 90;
            this.grpSettings.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpSettings.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSettings.Style.BorderBottomWidth = 1;
            this.grpSettings.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpSettings.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSettings.Style.BorderLeftWidth = 1;
            this.grpSettings.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSettings.Style.BorderRightWidth = 1;
            this.grpSettings.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSettings.Style.BorderTopWidth = 1;
            this.grpSettings.Style.CornerDiameter = 4;
            this.grpSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpSettings.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSettings.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSettings.TabIndex = 20;
            this.grpSettings.Text = "Settings";
            // 
            // numericUpDownScale2d
            // 
            this.numericUpDownScale2d.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownScale2d.DecimalPlaces = 2;
            this.numericUpDownScale2d.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDownScale2d.Location = new System.Drawing.Point(290, 30);
            this.numericUpDownScale2d.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownScale2d.Name = "numericUpDownScale2d";
            this.numericUpDownScale2d.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownScale2d.TabIndex = 20;
            this.numericUpDownScale2d.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownQScale
            // 
            this.numericUpDownQScale.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownQScale.DecimalPlaces = 2;
            this.numericUpDownQScale.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDownQScale.Location = new System.Drawing.Point(290, 4);
            this.numericUpDownQScale.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownQScale.Name = "numericUpDownQScale";
            this.numericUpDownQScale.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownQScale.TabIndex = 19;
            this.numericUpDownQScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblScale2dObjects
            // 
            this.lblScale2dObjects.Location = new System.Drawing.Point(205, 27);
            this.lblScale2dObjects.Name = "lblScale2dObjects";
            this.lblScale2dObjects.Size = new System.Drawing.Size(92, 23);
            this.lblScale2dObjects.TabIndex = 18;
            this.lblScale2dObjects.Text = "Scale 2d Objects";
            // 
            // lblQualityScale
            // 
            this.lblQualityScale.Location = new System.Drawing.Point(205, 1);
            this.lblQualityScale.Name = "lblQualityScale";
            this.lblQualityScale.Size = new System.Drawing.Size(92, 23);
            this.lblQualityScale.TabIndex = 17;
            this.lblQualityScale.Text = "Quality scale";
            // 
            // chkAutomaticQualityScale
            // 
            this.chkAutomaticQualityScale.Location = new System.Drawing.Point(3, 51);
            this.chkAutomaticQualityScale.Name = "chkAutomaticQualityScale";
            this.chkAutomaticQualityScale.Size = new System.Drawing.Size(154, 20);
            this.chkAutomaticQualityScale.TabIndex = 16;
            this.chkAutomaticQualityScale.Text = "Automatic quality scale";
            this.chkAutomaticQualityScale.CheckedChanged += new System.EventHandler(this.chkAutomaticQualityScale_CheckedChanged);
            // 
            // chkPrintbackgroundframe
            // 
            this.chkPrintbackgroundframe.Location = new System.Drawing.Point(3, 27);
            this.chkPrintbackgroundframe.Name = "chkPrintbackgroundframe";
            this.chkPrintbackgroundframe.Size = new System.Drawing.Size(154, 20);
            this.chkPrintbackgroundframe.TabIndex = 15;
            this.chkPrintbackgroundframe.Text = " Print background frame";
            // 
            // chkPrintGrayScale
            // 
            this.chkPrintGrayScale.Location = new System.Drawing.Point(3, 2);
            this.chkPrintGrayScale.Name = "chkPrintGrayScale";
            this.chkPrintGrayScale.Size = new System.Drawing.Size(154, 22);
            this.chkPrintGrayScale.TabIndex = 14;
            this.chkPrintGrayScale.Text = "Print grayscale ";
            // 
            // grpMargins
            // 
            this.grpMargins.AntiAlias = false;
            this.grpMargins.BackColor = System.Drawing.Color.Transparent;
            this.grpMargins.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpMargins.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpMargins.Controls.Add(this.numericUpDownBottom);
            this.grpMargins.Controls.Add(this.numericUpDownRight);
            this.grpMargins.Controls.Add(this.numericUpDownTop);
            this.grpMargins.Controls.Add(this.lblBottom);
            this.grpMargins.Controls.Add(this.lblRight);
            this.grpMargins.Controls.Add(this.numericUpDownLeft);
            this.grpMargins.Controls.Add(this.lblTop);
            this.grpMargins.Controls.Add(this.lblLeft);
            this.grpMargins.DrawTitleBox = false;
            this.grpMargins.Location = new System.Drawing.Point(206, 68);
            this.grpMargins.Name = "grpMargins";
            this.grpMargins.Size = new System.Drawing.Size(162, 122);
            this.grpMargins.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpMargins.Style.BackColorGradientAngle = 90;
            this.grpMargins.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpMargins.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMargins.Style.BorderBottomWidth = 1;
            this.grpMargins.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpMargins.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMargins.Style.BorderLeftWidth = 1;
            this.grpMargins.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMargins.Style.BorderRightWidth = 1;
            this.grpMargins.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMargins.Style.BorderTopWidth = 1;
            this.grpMargins.Style.CornerDiameter = 4;
            this.grpMargins.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpMargins.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpMargins.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpMargins.TabIndex = 19;
            this.grpMargins.Text = "Margins(inches)";
            // 
            // numericUpDownBottom
            // 
            this.numericUpDownBottom.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownBottom.DecimalPlaces = 2;
            this.numericUpDownBottom.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDownBottom.Location = new System.Drawing.Point(88, 74);
            this.numericUpDownBottom.Maximum = new decimal(new int[] {
            1560,
            0,
            0,
            131072});
            this.numericUpDownBottom.Name = "numericUpDownBottom";
            this.numericUpDownBottom.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownBottom.TabIndex = 18;
            this.numericUpDownBottom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownRight
            // 
            this.numericUpDownRight.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownRight.DecimalPlaces = 2;
            this.numericUpDownRight.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDownRight.Location = new System.Drawing.Point(88, 50);
            this.numericUpDownRight.Maximum = new decimal(new int[] {
            1560,
            0,
            0,
            131072});
            this.numericUpDownRight.Name = "numericUpDownRight";
            this.numericUpDownRight.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownRight.TabIndex = 17;
            this.numericUpDownRight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownTop
            // 
            this.numericUpDownTop.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownTop.DecimalPlaces = 2;
            this.numericUpDownTop.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDownTop.Location = new System.Drawing.Point(88, 26);
            this.numericUpDownTop.Maximum = new decimal(new int[] {
            1560,
            0,
            0,
            131072});
            this.numericUpDownTop.Name = "numericUpDownTop";
            this.numericUpDownTop.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownTop.TabIndex = 16;
            this.numericUpDownTop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblBottom
            // 
            this.lblBottom.Location = new System.Drawing.Point(3, 71);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(48, 23);
            this.lblBottom.TabIndex = 15;
            this.lblBottom.Text = "Bottom";
            // 
            // lblRight
            // 
            this.lblRight.Location = new System.Drawing.Point(3, 47);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(48, 23);
            this.lblRight.TabIndex = 14;
            this.lblRight.Text = "Right";
            // 
            // numericUpDownLeft
            // 
            this.numericUpDownLeft.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownLeft.DecimalPlaces = 2;
            this.numericUpDownLeft.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDownLeft.Location = new System.Drawing.Point(88, 2);
            this.numericUpDownLeft.Maximum = new decimal(new int[] {
            1560,
            0,
            0,
            131072});
            this.numericUpDownLeft.Name = "numericUpDownLeft";
            this.numericUpDownLeft.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownLeft.TabIndex = 10;
            this.numericUpDownLeft.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTop
            // 
            this.lblTop.Location = new System.Drawing.Point(3, 23);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(48, 23);
            this.lblTop.TabIndex = 9;
            this.lblTop.Text = "Top";
            // 
            // lblLeft
            // 
            this.lblLeft.Location = new System.Drawing.Point(3, -1);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(48, 23);
            this.lblLeft.TabIndex = 8;
            this.lblLeft.Text = "Left";
            // 
            // grpPaper
            // 
            this.grpPaper.AntiAlias = false;
            this.grpPaper.BackColor = System.Drawing.Color.Transparent;
            this.grpPaper.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpPaper.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpPaper.Controls.Add(this.cmbSource);
            this.grpPaper.Controls.Add(this.cmbSize);
            this.grpPaper.Controls.Add(this.lblSource);
            this.grpPaper.Controls.Add(this.lblSize);
            this.grpPaper.DrawTitleBox = false;
            this.grpPaper.Location = new System.Drawing.Point(6, 68);
            this.grpPaper.Name = "grpPaper";
            this.grpPaper.Size = new System.Drawing.Size(200, 122);
            this.grpPaper.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpPaper.Style.BackColorGradientAngle = 90;
            this.grpPaper.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpPaper.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPaper.Style.BorderBottomWidth = 1;
            this.grpPaper.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpPaper.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPaper.Style.BorderLeftWidth = 1;
            this.grpPaper.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPaper.Style.BorderRightWidth = 1;
            this.grpPaper.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPaper.Style.BorderTopWidth = 1;
            this.grpPaper.Style.CornerDiameter = 4;
            this.grpPaper.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpPaper.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpPaper.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpPaper.TabIndex = 18;
            this.grpPaper.Text = "Paper";
            // 
            // cmbSource
            // 
            this.cmbSource.DisplayMember = "Text";
            this.cmbSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.ItemHeight = 14;
            this.cmbSource.Location = new System.Drawing.Point(57, 36);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(131, 20);
            this.cmbSource.TabIndex = 11;
            // 
            // cmbSize
            // 
            this.cmbSize.DisplayMember = "Text";
            this.cmbSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.ItemHeight = 14;
            this.cmbSize.Location = new System.Drawing.Point(57, 4);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(131, 20);
            this.cmbSize.TabIndex = 10;
            // 
            // lblSource
            // 
            this.lblSource.Location = new System.Drawing.Point(3, 33);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(48, 23);
            this.lblSource.TabIndex = 9;
            this.lblSource.Text = "Source";
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(3, 1);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(48, 23);
            this.lblSize.TabIndex = 8;
            this.lblSize.Text = "Size";
            // 
            // frmPrintMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 346);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpMargins);
            this.Controls.Add(this.grpPaper);
            this.Controls.Add(this.numericUpDownCopies);
            this.Controls.Add(this.lblCopies);
            this.Controls.Add(this.lblOrientation);
            this.Controls.Add(this.cmbOrientation);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cmbPrinterName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(384, 380);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(384, 380);
            this.Name = "frmPrintMultiple";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print All Charts";
            this.Load += new System.EventHandler(this.frmPrintMultiple_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintMultiple_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).EndInit();
            this.grpSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale2d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQScale)).EndInit();
            this.grpMargins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).EndInit();
            this.grpPaper.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}

}
