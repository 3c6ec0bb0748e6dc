/*
 * A dialog that collects an email recipient, subject, body and a "use for all auto reports" flag.
 * Callers can prefill it with frmEmailSetting1 and read the public fields after it closes. Ok and
 * Close both copy the text boxes into the fields and set SendEmail. Only Ok also sets bmailload,
 * which is how the two buttons can be told apart. Clear wipes both the controls and the fields,
 * but it does not close the dialog.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RaldaRa
{
    public class frmEmailSetting : Office2007RibbonForm
    {
        /// <summary>
        /// These public fields are the dialog's result. They keep their defaults until Ok or Close
        /// copies the controls into them, or until Clear resets them.
        /// </summary>
        public string ToAddress = string.Empty;
        public Boolean SendEmail = false;
        public Boolean bmailload = false;
        public Boolean UseForAllAutoChart = false;
        public string MailSubject = string.Empty;
        public string MailContent = string.Empty;
        DataObject objData = new DataObject();

        private IContainer components = null;
        private GroupPanel gpEmail;
        private ButtonX btnMailCancel;
        private ButtonX btnMailOk;
        private ButtonX btnMailClose;
        private LabelX lblMailContent;
        private LabelX lblMailSubject;
        private LabelX lblMailTo;
        public CheckBoxX chkSendEmailForAll;
        public TextBoxX txtMailContent;
        public TextBoxX txtMailSubject;
        public TextBoxX txtMailTo;

        public frmEmailSetting()
        {
            InitializeComponent();
        }

        private void btnMailOk_Click(object sender, System.EventArgs e)
        {
            ToAddress = this.txtMailTo.Text;
            SendEmail = true;
            UseForAllAutoChart = chkSendEmailForAll.Checked;
            MailSubject = this.txtMailSubject.Text;
            MailContent = this.txtMailContent.Text;
            bmailload = true;
            this.Close();
        }

        /// <summary>
        /// When the "all auto reports" box is checked, Clear does nothing. Otherwise it clears only
        /// after a Yes answer, and the form stays open either way.
        /// </summary>
        private void btnMailCancel_Click(object sender, System.EventArgs e)
        {
            if (this.chkSendEmailForAll.Checked == false)
            {
                var result = MessageBoxEx.Show(this, "Do you want to clear all fields?", "FENROTOR FlexReport", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    clearcntrl();
                    clrVariable();
                }
                else
                {
                    return;
                }
            }
        }

        private void clearcntrl()
        {
            this.txtMailTo.Text = string.Empty;
            this.txtMailSubject.Text = string.Empty;
            this.txtMailContent.Text = string.Empty;
        }
        private void clrVariable()
        {
            ToAddress = string.Empty;
            SendEmail = false;
            UseForAllAutoChart = false;
            MailSubject = string.Empty;
            MailContent = string.Empty;
        }
        /// <summary>
        /// Prefills the controls only; the result fields stay unchanged until a button copies them.
        /// It needs the controls created by InitializeComponent, so the constructor must have run
        /// first.
        /// </summary>
        public void frmEmailSetting1(bool UseForAllAutoChart, string MailContent, string MailSubject, string SendMailTo)
        {
            chkSendEmailForAll.Checked = UseForAllAutoChart;
            txtMailContent.Text = MailContent;
            txtMailSubject.Text = MailSubject;
            txtMailTo.Text = SendMailTo;

        }

        /// <summary>
        /// This matches Ok except that bmailload is left unchanged. A caller checking bmailload
        /// sees false unless Ok was pressed earlier or was set from outside.
        /// </summary>
        private void btnMailClose_Click(object sender, System.EventArgs e)
        {
            ToAddress = this.txtMailTo.Text;
            SendEmail = true;
            UseForAllAutoChart = chkSendEmailForAll.Checked;
            MailSubject = this.txtMailSubject.Text;
            MailContent = this.txtMailContent.Text;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false and the form is a fixed dialog, so there is no title-bar close
        /// button. The Ok and Close buttons are the intended ways to dismiss it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEmailSetting));
            this.gpEmail = new GroupPanel();
            this.btnMailCancel = new ButtonX();
            this.btnMailOk = new ButtonX();
            this.btnMailClose = new ButtonX();
            this.lblMailContent = new LabelX();
            this.lblMailSubject = new LabelX();
            this.lblMailTo = new LabelX();
            this.txtMailContent = new TextBoxX();
            this.txtMailSubject = new TextBoxX();
            this.txtMailTo = new TextBoxX();
            this.chkSendEmailForAll = new CheckBoxX();
            this.gpEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpEmail
            // 
            this.gpEmail.CanvasColor = SystemColors.Control;
            this.gpEmail.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.gpEmail.Controls.Add(this.btnMailCancel);
            this.gpEmail.Controls.Add(this.btnMailOk);
            this.gpEmail.Controls.Add(this.btnMailClose);
            this.gpEmail.Controls.Add(this.lblMailContent);
            this.gpEmail.Controls.Add(this.lblMailSubject);
            this.gpEmail.Controls.Add(this.lblMailTo);
            this.gpEmail.Controls.Add(this.txtMailContent);
            this.gpEmail.Controls.Add(this.txtMailSubject);
            this.gpEmail.Controls.Add(this.txtMailTo);
            this.gpEmail.Controls.Add(this.chkSendEmailForAll);
            this.gpEmail.DisabledBackColor = Color.Empty;
            this.gpEmail.Location = new Point(6, 4);
            this.gpEmail.Name = "gpEmail";
            this.gpEmail.Size = new Size(416, 265);
            this.gpEmail.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.gpEmail.Style.BackColorGradientAngle = 90;
            this.gpEmail.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.gpEmail.Style.BorderBottom = eStyleBorderType.Solid;
            this.gpEmail.Style.BorderBottomWidth = 1;
            this.gpEmail.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.gpEmail.Style.BorderLeft = eStyleBorderType.Solid;
            this.gpEmail.Style.BorderLeftWidth = 1;
            this.gpEmail.Style.BorderRight = eStyleBorderType.Solid;
            this.gpEmail.Style.BorderRightWidth = 1;
            this.gpEmail.Style.BorderTop = eStyleBorderType.Solid;
            this.gpEmail.Style.BorderTopWidth = 1;
            this.gpEmail.Style.CornerDiameter = 4;
            this.gpEmail.Style.CornerType = eCornerType.Rounded;
            this.gpEmail.Style.TextAlignment = eStyleTextAlignment.Center;
            this.gpEmail.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.gpEmail.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.gpEmail.StyleMouseDown.CornerType = eCornerType.Square;
            this.gpEmail.StyleMouseOver.CornerType = eCornerType.Square;
            this.gpEmail.TabIndex = 0;
            this.gpEmail.Text = "Email settings";
            // 
            // btnMailCancel
            // 
            this.btnMailCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnMailCancel.Anchor = AnchorStyles.None;
            this.btnMailCancel.BackColor = Color.Transparent;
            this.btnMailCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnMailCancel.Location = new Point(224, 212);
            this.btnMailCancel.Name = "btnMailCancel";
            this.btnMailCancel.Size = new Size(75, 20);
            this.btnMailCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnMailCancel.TabIndex = 9;
            this.btnMailCancel.Text = "Clear";
            this.btnMailCancel.Click += new EventHandler(this.btnMailCancel_Click);
            // 
            // btnMailOk
            // 
            this.btnMailOk.AccessibleRole = AccessibleRole.PushButton;
            this.btnMailOk.Anchor = AnchorStyles.None;
            this.btnMailOk.BackColor = Color.Transparent;
            this.btnMailOk.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnMailOk.Location = new Point(138, 212);
            this.btnMailOk.Name = "btnMailOk";
            this.btnMailOk.Size = new Size(75, 20);
            this.btnMailOk.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnMailOk.TabIndex = 8;
            this.btnMailOk.Text = "Ok";
            this.btnMailOk.Click += new EventHandler(this.btnMailOk_Click);
            // 
            // btnMailClose
            // 
            this.btnMailClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnMailClose.Anchor = AnchorStyles.None;
            this.btnMailClose.BackColor = Color.Transparent;
            this.btnMailClose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnMailClose.Location = new Point(312, 212);
            this.btnMailClose.Name = "btnMailClose";
            this.btnMailClose.Size = new Size(75, 20);
            this.btnMailClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnMailClose.TabIndex = 10;
            this.btnMailClose.Text = "Close";
            this.btnMailClose.Click += new EventHandler(this.btnMailClose_Click);
            // 
            // lblMailContent
            // 
            this.lblMailContent.BackColor = Color.Transparent;
            this.lblMailContent.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMailContent.Location = new Point(4, 98);
            this.lblMailContent.Name = "lblMailContent";
            this.lblMailContent.Size = new Size(58, 23);
            this.lblMailContent.TabIndex = 7;
            this.lblMailContent.Text = "Content";
            // 
            // lblMailSubject
            // 
            this.lblMailSubject.BackColor = Color.Transparent;
            this.lblMailSubject.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMailSubject.Location = new Point(3, 69);
            this.lblMailSubject.Name = "lblMailSubject";
            this.lblMailSubject.Size = new Size(59, 23);
            this.lblMailSubject.TabIndex = 6;
            this.lblMailSubject.Text = "Subject";
            // 
            // lblMailTo
            // 
            this.lblMailTo.BackColor = Color.Transparent;
            this.lblMailTo.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMailTo.Location = new Point(4, 40);
            this.lblMailTo.Name = "lblMailTo";
            this.lblMailTo.Size = new Size(58, 23);
            this.lblMailTo.TabIndex = 5;
            this.lblMailTo.Text = "To";
            // 
            // txtMailContent
            // 
            this.txtMailContent.Border.Class = "TextBoxBorder";
            this.txtMailContent.Border.CornerType = eCornerType.Square;
            this.txtMailContent.Location = new Point(68, 95);
            this.txtMailContent.Multiline = true;
            this.txtMailContent.Name = "txtMailContent";
            this.txtMailContent.Size = new Size(321, 103);
            this.txtMailContent.TabIndex = 4;
            // 
            // txtMailSubject
            // 
            this.txtMailSubject.Border.Class = "TextBoxBorder";
            this.txtMailSubject.Border.CornerType = eCornerType.Square;
            this.txtMailSubject.Location = new Point(68, 69);
            this.txtMailSubject.Name = "txtMailSubject";
            this.txtMailSubject.Size = new Size(321, 20);
            this.txtMailSubject.TabIndex = 3;
            // 
            // txtMailTo
            // 
            this.txtMailTo.Border.Class = "TextBoxBorder";
            this.txtMailTo.Border.CornerType = eCornerType.Square;
            this.txtMailTo.Location = new Point(68, 43);
            this.txtMailTo.Name = "txtMailTo";
            this.txtMailTo.Size = new Size(321, 20);
            this.txtMailTo.TabIndex = 2;
            // 
            // chkSendEmailForAll
            // 
            this.chkSendEmailForAll.BackColor = Color.Transparent;
            this.chkSendEmailForAll.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkSendEmailForAll.Location = new Point(66, 14);
            this.chkSendEmailForAll.Name = "chkSendEmailForAll";
            this.chkSendEmailForAll.Size = new Size(185, 23);
            this.chkSendEmailForAll.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkSendEmailForAll.TabIndex = 1;
            this.chkSendEmailForAll.Text = "Use for all Auto Reports";
            // 
            // frmEmailSetting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            this.ClientSize = new Size(424, 278);
            this.ControlBox = false;
            this.Controls.Add(this.gpEmail);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(401, 264);
            this.Name = "frmEmailSetting";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Email";
            this.gpEmail.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
