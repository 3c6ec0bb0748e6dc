/*
 * A print-settings dialog for one chart taken from an array of Xceed chart controls. On load it
 * fills the printer combo from that chart's PrintManager, then fills the paper size and paper
 * source combos for the chosen printer. Clicking Print copies every setting onto the same
 * PrintManager and prints. Before the form loads, the caller must fill m_ChartContol3 and set
 * iSelindex, and it must set iIndex above zero or Print only shows a message. The paper combos are
 * filled once, at load, from the printer chosen then.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xceed.Chart;

namespace RaldaRa
{
    /// <summary>
    /// Summary description for frmPrintSingleChart.
    /// </summary>
    public partial class frmPrintSingleChart : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Slots for chart controls; only the slot at iSelindex is ever read, so that slot must
        /// hold a control before the form loads or the load handler throws.
        /// </summary>
        public ChartControl[] m_ChartContol3 = new ChartControl[200];
        /// <summary>
        /// Cached at load from the selected chart; UpdatePaperCombos reads this copy, while the
        /// print code reaches the same PrintManager through the array.
        /// </summary>
        public Xceed.Chart.PrintManager m_PrintManager;
        /// <summary>
        /// Only tested for being greater than zero in btnPrint_Click; zero or below blocks printing
        /// with a "Please make a Report" message.
        /// </summary>
        public int iIndex;
        /// <summary>
        /// Written when Print is clicked: the position of the chosen printer in cmbPrinterName.
        /// </summary>
        public int iCmbIndex;
        public int iSelindex;
        /// <summary>
        /// Filled by EnumerateInstalledPrinters; the combo items are added in the same order, so a
        /// combo index is also an index into this list.
        /// </summary>
        public System.Collections.ArrayList arrPrinterNames = new System.Collections.ArrayList();
        /// <summary>
        /// Set on every Print click, even when iIndex blocks printing.
        /// </summary>
        public string strSelectedPrinter = string.Empty;

        public frmPrintSingleChart()
        {
            InitializeComponent();
        }
        private DevComponents.DotNetBar.LabelX lblPrinterName;
        private DevComponents.DotNetBar.LabelX lblCopies;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.NumericUpDown numericUpDownCopies;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOrientation;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.GroupPanel grpPaper;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrinterName;
        private DevComponents.DotNetBar.LabelX lblSource;
        private DevComponents.DotNetBar.LabelX lblSize;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSource;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSize;
        private DevComponents.DotNetBar.LabelX lblTop;
        private DevComponents.DotNetBar.Controls.GroupPanel grpMargins;
        private System.Windows.Forms.NumericUpDown numericUpDownLeft;
        private DevComponents.DotNetBar.LabelX lblLeft;
        private DevComponents.DotNetBar.LabelX lblOrientation;
        private DevComponents.DotNetBar.LabelX lblBottom;
        private DevComponents.DotNetBar.LabelX lblRight;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSettings;
        private System.Windows.Forms.NumericUpDown numericUpDownBottom;
        private System.Windows.Forms.NumericUpDown numericUpDownRight;
        private System.Windows.Forms.NumericUpDown numericUpDownTop;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAutomaticQualityScale;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintbackgroundframe;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintGrayScale;
        private DevComponents.DotNetBar.LabelX lblScale2dObjects;
        private DevComponents.DotNetBar.LabelX lblQualityScale;
        private System.Windows.Forms.NumericUpDown numericUpDownScale2d;
        private System.Windows.Forms.NumericUpDown numericUpDownQScale;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Methods

        private void frmPrintSingleChart_Load(object sender, System.EventArgs e)
        {
            // Must come before UpdatePaperCombos, which enumerates paper through m_PrintManager.
            m_PrintManager = m_ChartContol3[iSelindex].PrintManager;

            //this gets the names of all the printers installed on the system
            int selectedIndex = m_ChartContol3[iSelindex].PrintManager.EnumerateInstalledPrinters(arrPrinterNames);

            //this causes the various printer names to be displayed in the combo box
            for (int i = 0; i < arrPrinterNames.Count; i++)
                cmbPrinterName.Items.Add(arrPrinterNames[i].ToString());

            //if no printer were found, disable all the controls
            if (arrPrinterNames.Count == 0)
                EnablePrintControls(false);
            //else initialize the remaining controls
            else
            {
                // A returned index of -1 is treated as no default found, and the first printer is
                // shown instead.
                if (selectedIndex == -1)
                    selectedIndex = 0;

                cmbPrinterName.SelectedIndex = selectedIndex;
                // Must follow the SelectedIndex assignment, because UpdatePaperCombos reads
                // cmbPrinterName.SelectedIndex to decide which printer to query.
                UpdatePaperCombos();
            }

            // Item 0 is "Portrait" in the designer list.
            cmbOrientation.SelectedIndex = 0;
            // The designer leaves this box unchecked, so setting it here raises CheckedChanged,
            // which disables the quality scale spinner.
            chkAutomaticQualityScale.Checked = true;
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            iCmbIndex = cmbPrinterName.SelectedIndex;

            // btnPrint is disabled when no printers were found, and the DropDownList style keeps a
            // selection once load sets one, so SelectedItem is not null here.
            strSelectedPrinter = cmbPrinterName.SelectedItem.ToString();

            // Settings are applied only after this gate, so a blocked click leaves the
            // PrintManager untouched.
            if (iIndex > 0)
            {
                try
                {
                    m_ChartContol3[iSelindex].PrintManager.PrinterName = cmbPrinterName.SelectedItem.ToString();
                    m_ChartContol3[iSelindex].PrintManager.Copies = (short)numericUpDownCopies.Value;
                    // Any item whose string form is not exactly "Landscape" gives portrait.
                    if (cmbOrientation.SelectedItem.ToString() == "Landscape")
                    {
                        m_ChartContol3[iSelindex].PrintManager.Landscape = true;
                    }
                    else
                    { m_ChartContol3[iSelindex].PrintManager.Landscape = false;}

                    // Paper size and source are passed by name. A combo left with no selection (a
                    // printer that lists no entry matching its default) keeps the chart's setting.
                    if (cmbSize.SelectedIndex >= 0)
                        m_ChartContol3[iSelindex].PrintManager.PaperSize = cmbSize.SelectedItem.ToString();
                    // Same rule as the paper size: with no matching source at load, the chart's
                    // current source is kept.
                    if (cmbSource.SelectedIndex >= 0)
                        m_ChartContol3[iSelindex].PrintManager.PaperSource = cmbSource.SelectedItem.ToString();

                    // Spinners are in inches, while Margins takes hundredths of an inch: 0.75
                    // becomes 75. Spinners hold two decimals, so the cast drops nothing; the 15.60
                    // maximum becomes 1560.
                    m_ChartContol3[iSelindex].PrintManager.Margins = new System.Drawing.Printing.Margins((int)(numericUpDownLeft.Value * 100),
                        (int)(numericUpDownRight.Value * 100),
                        (int)(numericUpDownTop.Value * 100),
                        (int)(numericUpDownBottom.Value * 100));

                    if (chkPrintGrayScale.Checked)
                    {
                        m_ChartContol3[iSelindex].PrintManager.PrintGrayScale = true;
                    }
                    else { m_ChartContol3[iSelindex].PrintManager.PrintGrayScale = false; }

                    if (chkPrintbackgroundframe.Checked)
                    {
                        m_ChartContol3[iSelindex].PrintManager.PrintBackgroundFrame = true;
                    }
                    else { m_ChartContol3[iSelindex].PrintManager.PrintBackgroundFrame = false; }

                    if (chkAutomaticQualityScale.Checked)
                    {
                        m_ChartContol3[iSelindex].PrintManager.AutomaticQualityScale = true;
                    }
                    else
                    {
                        // QualityScale is sent only in manual mode; with automatic mode on, the
                        // chart keeps whatever QualityScale it already had.
                        m_ChartContol3[iSelindex].PrintManager.AutomaticQualityScale = false;
                        m_ChartContol3[iSelindex].PrintManager.QualityScale =(float) numericUpDownQScale.Value;
                    }

                    // Always sent; the spinner allows 0 to 1000 with a default of 1.
                    m_ChartContol3[iSelindex].PrintManager.Scale2DObjects = (float)numericUpDownScale2d.Value;

                    // A failure while printing reports only the exception message. A failure while
                    // applying settings falls to the outer catch, which shows the full exception
                    // text; both cases log the message.
                    try
                    {
                        m_ChartContol3[iSelindex].PrintManager.Print();
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.ErrorLog(ex.Message);
                        MessageBoxEx.Show(this, ex.Message.ToString(), "RaldaRa", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                    }


                }
                catch (Exception ex)
                {
                    clsErrorLog.ErrorLog(ex.Message);
                    MessageBoxEx.Show(this, ex.ToString(), "RaldaRa", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                }
            }
            else
            {
                MessageBoxEx.Show(this, "Please make a Report", "RaldaRa", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void chkAutomaticQualityScale_CheckedChanged(object sender, System.EventArgs e)
        {
            // Manual quality scale is editable only while automatic scaling is off.
            if (chkAutomaticQualityScale.Checked)
                numericUpDownQScale.Enabled = false;
            else
                numericUpDownQScale.Enabled = true;
        }

        /// <summary>
        /// This method updates the chart image which will be rendered. This code has to
        /// get added to the event handler of the .NET PrintDocument class
        /// </summary>
        public void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            // The sender is cast to PrintDocument, so this handler throws if it is attached to an
            // event raised by any other type.
            m_ChartContol3[iSelindex].PrintManager.UpdateChartImage((PrintDocument)(sender));
        }
        #endregion

        /// <summary>
        /// This method is used to enable/disable form controls which permit to modify the
        /// printing parameters of the chart.
        /// </summary>
        private void EnablePrintControls(bool enable)
        {
            // The printer combo, the copies spinner and Cancel stay enabled, so the dialog can
            // still be closed.
            cmbSize.Enabled = enable;
            cmbSource.Enabled = enable;
            btnPrint.Enabled = enable;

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
        /// This method is used to initialize the 'cmbSize' and 'cmbSource' ComboBox control. Refer
        /// to the 'PrintManager' help reference for the definition of the paper size and source.
        /// </summary>
        private void UpdatePaperCombos()
        {
            // Printers are passed by combo position, which works because the combo was filled in
            // enumeration order.
            int selectedPrinter = cmbPrinterName.SelectedIndex;
            int selectedItem = -1;

            System.Collections.ArrayList itemNameList = new System.Collections.ArrayList();
            // The returned PaperSize is the printer's current paper; its name is matched against
            // the listed names to preselect an entry.
            PaperSize selectedPaper = m_PrintManager.EnumeratePaperSizes(selectedPrinter, itemNameList);

            for (int i = 0; i < itemNameList.Count; i++)
            {
                // The loop does not stop at a match, so with duplicate names the last one is
                // selected. For example, with names A4, Letter, A4 and a default of A4, index 2
                // wins.
                if ((string)itemNameList[i] == selectedPaper.PaperName)
                    selectedItem = i;

                // Items are appended without clearing, which is only correct because this runs
                // once, at load.
                cmbSize.Items.Add((string)itemNameList[i]);
            }

            // With no name match the combo keeps no selection, and btnPrint then leaves the
            // chart's paper size unchanged.
            if (selectedItem != -1)
                cmbSize.SelectedIndex = selectedItem;

            // The list and the match index are reset so that paper names or a paper match cannot
            // leak into the source combo.
            itemNameList.Clear();
            selectedItem = -1;
            PaperSource selectedSource = m_PrintManager.EnumeratePaperSources(selectedPrinter, itemNameList);

            for (int i = 0; i < itemNameList.Count; i++)
            {
                if ((string)itemNameList[i] == selectedSource.SourceName)
                    selectedItem = i;

                cmbSource.Items.Add((string)itemNameList[i]);
            }

            if (selectedItem != -1)
                cmbSource.SelectedIndex = selectedItem;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintSingleChart));
            this.lblPrinterName = new DevComponents.DotNetBar.LabelX();
            this.lblCopies = new DevComponents.DotNetBar.LabelX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.numericUpDownCopies = new System.Windows.Forms.NumericUpDown();
            this.cmbOrientation = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.grpPaper = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblSource = new DevComponents.DotNetBar.LabelX();
            this.lblSize = new DevComponents.DotNetBar.LabelX();
            this.cmbPrinterName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.grpMargins = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.numericUpDownBottom = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTop = new System.Windows.Forms.NumericUpDown();
            this.lblBottom = new DevComponents.DotNetBar.LabelX();
            this.lblRight = new DevComponents.DotNetBar.LabelX();
            this.numericUpDownLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTop = new DevComponents.DotNetBar.LabelX();
            this.lblLeft = new DevComponents.DotNetBar.LabelX();
            this.grpSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.numericUpDownScale2d = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownQScale = new System.Windows.Forms.NumericUpDown();
            this.lblScale2dObjects = new DevComponents.DotNetBar.LabelX();
            this.lblQualityScale = new DevComponents.DotNetBar.LabelX();
            this.chkAutomaticQualityScale = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPrintbackgroundframe = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPrintGrayScale = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblOrientation = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).BeginInit();
            this.grpPaper.SuspendLayout();
            this.grpMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).BeginInit();
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale2d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQScale)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.Location = new System.Drawing.Point(12, 9);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(92, 23);
            this.lblPrinterName.TabIndex = 0;
            this.lblPrinterName.Text = "Installed Printers";
            // 
            // lblCopies
            // 
            this.lblCopies.Location = new System.Drawing.Point(464, 12);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(55, 23);
            this.lblCopies.TabIndex = 2;
            this.lblCopies.Text = "Copies";
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Location = new System.Drawing.Point(410, 435);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(506, 435);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // numericUpDownCopies
            // 
            this.numericUpDownCopies.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownCopies.Location = new System.Drawing.Point(511, 12);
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
            this.numericUpDownCopies.TabIndex = 6;
            this.numericUpDownCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            this.cmbOrientation.Location = new System.Drawing.Point(110, 43);
            this.cmbOrientation.Name = "cmbOrientation";
            this.cmbOrientation.Size = new System.Drawing.Size(103, 20);
            this.cmbOrientation.TabIndex = 8;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Portrait";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Landscape";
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
            this.grpPaper.Location = new System.Drawing.Point(0, 68);
            this.grpPaper.Name = "grpPaper";
            this.grpPaper.Size = new System.Drawing.Size(200, 83);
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
            this.grpPaper.TabIndex = 9;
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
            // cmbPrinterName
            // 
            this.cmbPrinterName.DisplayMember = "Text";
            this.cmbPrinterName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinterName.FormattingEnabled = true;
            this.cmbPrinterName.ItemHeight = 14;
            this.cmbPrinterName.Location = new System.Drawing.Point(110, 9);
            this.cmbPrinterName.Name = "cmbPrinterName";
            this.cmbPrinterName.Size = new System.Drawing.Size(256, 20);
            this.cmbPrinterName.TabIndex = 10;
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
            this.grpMargins.Location = new System.Drawing.Point(0, 153);
            this.grpMargins.Name = "grpMargins";
            this.grpMargins.Size = new System.Drawing.Size(200, 122);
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
            this.grpMargins.TabIndex = 11;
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
            this.numericUpDownBottom.Location = new System.Drawing.Point(91, 74);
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
            this.numericUpDownRight.Location = new System.Drawing.Point(91, 50);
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
            this.numericUpDownTop.Location = new System.Drawing.Point(91, 26);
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
            this.numericUpDownLeft.Location = new System.Drawing.Point(91, 2);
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
            this.grpSettings.Location = new System.Drawing.Point(0, 277);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(200, 152);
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
            this.grpSettings.TabIndex = 12;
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
            this.numericUpDownScale2d.Location = new System.Drawing.Point(104, 108);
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
            this.numericUpDownQScale.Location = new System.Drawing.Point(104, 82);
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
            this.lblScale2dObjects.Location = new System.Drawing.Point(6, 105);
            this.lblScale2dObjects.Name = "lblScale2dObjects";
            this.lblScale2dObjects.Size = new System.Drawing.Size(92, 23);
            this.lblScale2dObjects.TabIndex = 18;
            this.lblScale2dObjects.Text = "Scale 2d Objects";
            // 
            // lblQualityScale
            // 
            this.lblQualityScale.Location = new System.Drawing.Point(6, 79);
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
            // lblOrientation
            // 
            this.lblOrientation.Location = new System.Drawing.Point(12, 40);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(92, 23);
            this.lblOrientation.TabIndex = 13;
            this.lblOrientation.Text = "Orientation";
            // 
            // frmPrintSingleChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(597, 462);
            this.Controls.Add(this.lblOrientation);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpMargins);
            this.Controls.Add(this.cmbPrinterName);
            this.Controls.Add(this.grpPaper);
            this.Controls.Add(this.cmbOrientation);
            this.Controls.Add(this.numericUpDownCopies);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblCopies);
            this.Controls.Add(this.lblPrinterName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintSingleChart";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Report";
            this.Load += new System.EventHandler(this.frmPrintSingleChart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).EndInit();
            this.grpPaper.ResumeLayout(false);
            this.grpMargins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).EndInit();
            this.grpSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale2d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQScale)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
