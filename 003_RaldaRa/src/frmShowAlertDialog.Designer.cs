namespace RaldaRa
{
    partial class frmShowAlertDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDontShowAgain;
        private DevComponents.DotNetBar.ButtonX btnFeatureServer;
        private DevComponents.DotNetBar.ButtonX btnGroup;
        private DevComponents.DotNetBar.ButtonX btnHoursChart;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX btnCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAlertDialog));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkDontShowAgain = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnFeatureServer = new DevComponents.DotNetBar.ButtonX();
            this.btnGroup = new DevComponents.DotNetBar.ButtonX();
            this.btnHoursChart = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(52, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(330, 40);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "You need to make further selections to generate a report.\r\nSelect what tab to activate?";
            // 
            // chkDontShowAgain
            // 
            this.chkDontShowAgain.AutoSize = true;
            this.chkDontShowAgain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDontShowAgain.FocusCuesEnabled = false;
            this.chkDontShowAgain.Location = new System.Drawing.Point(6, 100);
            this.chkDontShowAgain.Name = "chkDontShowAgain";
            this.chkDontShowAgain.Size = new System.Drawing.Size(125, 15);
            this.chkDontShowAgain.TabIndex = 2;
            this.chkDontShowAgain.Text = "Don't show me again";
            this.chkDontShowAgain.CheckedChanged += new System.EventHandler(this.chkDontShowAgain_CheckedChanged);
            // 
            // btnFeatureServer
            // 
            this.btnFeatureServer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFeatureServer.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFeatureServer.Location = new System.Drawing.Point(56, 72);
            this.btnFeatureServer.Name = "btnFeatureServer";
            this.btnFeatureServer.Size = new System.Drawing.Size(81, 23);
            this.btnFeatureServer.TabIndex = 3;
            this.btnFeatureServer.Text = "Feature Server";
            this.btnFeatureServer.Click += new System.EventHandler(this.btnFeatureServer_Click);
            // 
            // btnGroup
            // 
            this.btnGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGroup.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGroup.Location = new System.Drawing.Point(136, 72);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(78, 23);
            this.btnGroup.TabIndex = 4;
            this.btnGroup.Text = "Detailed";
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnHoursChart
            // 
            this.btnHoursChart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHoursChart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnHoursChart.Location = new System.Drawing.Point(216, 72);
            this.btnHoursChart.Name = "btnHoursChart";
            this.btnHoursChart.Size = new System.Drawing.Size(78, 23);
            this.btnHoursChart.TabIndex = 5;
            this.btnHoursChart.Text = "Hours Chart";
            this.btnHoursChart.Click += new System.EventHandler(this.btnHoursChart_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 51);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(296, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmShowAlertDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 117);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnHoursChart);
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.btnFeatureServer);
            this.Controls.Add(this.chkDontShowAgain);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MaximumSize = new System.Drawing.Size(450, 155);
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(450, 155);
            this.Name = "frmShowAlertDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENROTOR FlexReport";
            this.Load += new System.EventHandler(this.frmShowAlertDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
