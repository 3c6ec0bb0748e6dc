namespace RaldaRa
{
    partial class frmProfileName
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProfileName;
        private DevComponents.DotNetBar.LabelX lblEnterProfileName;
        private DevComponents.DotNetBar.ButtonX btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.txtProfileName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEnterProfileName = new DevComponents.DotNetBar.LabelX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOK.Location = new System.Drawing.Point(134, 34);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "Save";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtProfileName
            // 
            this.txtProfileName.Border.Class = "TextBoxBorder";
            this.txtProfileName.Location = new System.Drawing.Point(103, 8);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(187, 20);
            this.txtProfileName.TabIndex = 5;
            // 
            // lblEnterProfileName
            // 
            this.lblEnterProfileName.Location = new System.Drawing.Point(0, 8);
            this.lblEnterProfileName.Name = "lblEnterProfileName";
            this.lblEnterProfileName.Size = new System.Drawing.Size(97, 20);
            this.lblEnterProfileName.TabIndex = 4;
            this.lblEnterProfileName.Text = "Enter Profile Name";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Location = new System.Drawing.Point(214, 34);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Cancel";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmProfileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 65);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtProfileName);
            this.Controls.Add(this.lblEnterProfileName);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(304, 97);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(304, 97);
            this.Name = "frmProfileName";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profile name";
            this.Load += new System.EventHandler(this.frmProfileName_Load);
            this.ResumeLayout(false);
        }
    }
}
