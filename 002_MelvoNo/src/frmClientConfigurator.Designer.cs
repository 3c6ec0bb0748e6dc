namespace MelvoNo
{
    partial class frmClientConfigurator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientConfigurator));
            this.label4 = new System.Windows.Forms.Label();
            this.GrpClientConfig = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnTestConnection = new DevComponents.DotNetBar.ButtonX();
            this.txtautoChartPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblFlexDBServer = new DevComponents.DotNetBar.LabelX();
            this.rdoiis = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdoself = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtport = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtservername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnConfigure = new DevComponents.DotNetBar.ButtonX();
            this.lblautoChartPort = new DevComponents.DotNetBar.LabelX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.GrpClientConfig.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(388, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 8;
            // 
            // GrpClientConfig
            // 
            this.GrpClientConfig.BackColor = System.Drawing.Color.Transparent;
            this.GrpClientConfig.CanvasColor = System.Drawing.Color.Transparent;
            this.GrpClientConfig.Controls.Add(this.btnTestConnection);
            this.GrpClientConfig.Controls.Add(this.txtautoChartPort);
            this.GrpClientConfig.Controls.Add(this.labelX2);
            this.GrpClientConfig.Controls.Add(this.labelX1);
            this.GrpClientConfig.Controls.Add(this.lblFlexDBServer);
            this.GrpClientConfig.Controls.Add(this.rdoiis);
            this.GrpClientConfig.Controls.Add(this.rdoself);
            this.GrpClientConfig.Controls.Add(this.txtport);
            this.GrpClientConfig.Controls.Add(this.txtservername);
            this.GrpClientConfig.Controls.Add(this.btnExit);
            this.GrpClientConfig.Controls.Add(this.btnConfigure);
            this.GrpClientConfig.Controls.Add(this.lblautoChartPort);
            this.GrpClientConfig.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GrpClientConfig.DisabledBackColor = System.Drawing.Color.Empty;
            this.GrpClientConfig.DrawTitleBox = false;
            this.GrpClientConfig.Location = new System.Drawing.Point(10, 5);
            this.GrpClientConfig.Name = "GrpClientConfig";
            this.GrpClientConfig.Size = new System.Drawing.Size(370, 226);
            // 
            // 
            // 
            this.GrpClientConfig.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GrpClientConfig.Style.BackColorGradientAngle = 90;
            this.GrpClientConfig.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GrpClientConfig.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpClientConfig.Style.BorderBottomWidth = 1;
            this.GrpClientConfig.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GrpClientConfig.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpClientConfig.Style.BorderLeftWidth = 1;
            this.GrpClientConfig.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpClientConfig.Style.BorderRightWidth = 1;
            this.GrpClientConfig.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpClientConfig.Style.BorderTopWidth = 1;
            this.GrpClientConfig.Style.CornerDiameter = 4;
            this.GrpClientConfig.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GrpClientConfig.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GrpClientConfig.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GrpClientConfig.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.GrpClientConfig.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GrpClientConfig.TabIndex = 0;
            this.GrpClientConfig.Text = "FENROTOR FlexReport Client Configurator";
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTestConnection.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTestConnection.Location = new System.Drawing.Point(151, 167);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(114, 23);
            this.btnTestConnection.TabIndex = 9;
            this.btnTestConnection.Text = "Test Service Engines";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // txtautoChartPort
            // 
            this.txtautoChartPort.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtautoChartPort.Border.Class = "TextBoxBorder";
            this.txtautoChartPort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtautoChartPort.DisabledBackColor = System.Drawing.Color.White;
            this.txtautoChartPort.ForeColor = System.Drawing.Color.Black;
            this.txtautoChartPort.Location = new System.Drawing.Point(280, 131);
            this.txtautoChartPort.Name = "txtautoChartPort";
            this.txtautoChartPort.Size = new System.Drawing.Size(74, 20);
            this.txtautoChartPort.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtautoChartPort, "This should match the setting in FENROTOR FlexReport Service Configurator");
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX2.Location = new System.Drawing.Point(15, 93);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(259, 21);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "FENROTOR FlexReport Report Service Running On Port";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX1.Location = new System.Drawing.Point(15, 48);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(192, 39);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "FENROTOR FlexReport Service Engine Server\r\nName / IP Address";
            this.labelX1.WordWrap = true;
            // 
            // lblFlexDBServer
            // 
            this.lblFlexDBServer.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblFlexDBServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblFlexDBServer.Location = new System.Drawing.Point(15, 14);
            this.lblFlexDBServer.Name = "lblFlexDBServer";
            this.lblFlexDBServer.Size = new System.Drawing.Size(115, 21);
            this.lblFlexDBServer.TabIndex = 0;
            this.lblFlexDBServer.Text = "Service Type";
            // 
            // rdoiis
            // 
            this.rdoiis.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rdoiis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rdoiis.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoiis.Location = new System.Drawing.Point(213, 3);
            this.rdoiis.Name = "rdoiis";
            this.rdoiis.Size = new System.Drawing.Size(138, 20);
            this.rdoiis.TabIndex = 1;
            this.rdoiis.Text = "IIS Hosted Service";
            this.rdoiis.CheckedChanged += new System.EventHandler(this.rdoiis_CheckedChanged);
            // 
            // rdoself
            // 
            this.rdoself.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rdoself.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rdoself.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoself.Checked = true;
            this.rdoself.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdoself.CheckValue = "Y";
            this.rdoself.Location = new System.Drawing.Point(213, 24);
            this.rdoself.Name = "rdoself";
            this.rdoself.Size = new System.Drawing.Size(138, 21);
            this.rdoself.TabIndex = 2;
            this.rdoself.Text = "Self Hosted Service";
            this.rdoself.CheckedChanged += new System.EventHandler(this.rdoself_CheckedChanged);
            // 
            // txtport
            // 
            this.txtport.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtport.Border.Class = "TextBoxBorder";
            this.txtport.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtport.DisabledBackColor = System.Drawing.Color.White;
            this.txtport.ForeColor = System.Drawing.Color.Black;
            this.txtport.Location = new System.Drawing.Point(280, 95);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(75, 20);
            this.txtport.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtport, "This should match the setting in FENROTOR FlexReport Service Configurator");
            // 
            // txtservername
            // 
            this.txtservername.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtservername.Border.Class = "TextBoxBorder";
            this.txtservername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtservername.DisabledBackColor = System.Drawing.Color.White;
            this.txtservername.ForeColor = System.Drawing.Color.Black;
            this.txtservername.Location = new System.Drawing.Point(213, 59);
            this.txtservername.Name = "txtservername";
            this.txtservername.Size = new System.Drawing.Size(142, 20);
            this.txtservername.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtservername, "This should match the setting in FENROTOR FlexReport Service Configurator");
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Location = new System.Drawing.Point(280, 167);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnConfigure
            // 
            this.btnConfigure.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfigure.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfigure.Location = new System.Drawing.Point(61, 167);
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnConfigure.TabIndex = 10;
            this.btnConfigure.Text = "Configure";
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            // 
            // lblautoChartPort
            // 
            this.lblautoChartPort.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblautoChartPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblautoChartPort.Location = new System.Drawing.Point(15, 129);
            this.lblautoChartPort.Name = "lblautoChartPort";
            this.lblautoChartPort.Size = new System.Drawing.Size(266, 21);
            this.lblautoChartPort.TabIndex = 7;
            this.lblautoChartPort.Text = "FENROTOR FlexReport Auto Service Running On Port";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.GrpClientConfig);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(387, 234);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // frmClientConfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 234);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.label4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(403, 273);
            this.MinimumSize = new System.Drawing.Size(403, 273);
            this.Name = "frmClientConfigurator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENROTOR FlexReport Client Configurator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClientConfigurator_FormClosing);
            this.Load += new System.EventHandler(this.frmClientConfigurator_Load);
            this.GrpClientConfig.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel GrpClientConfig;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btnConfigure;

        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblFlexDBServer;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdoiis;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdoself;
        private DevComponents.DotNetBar.Controls.TextBoxX txtport;
        private DevComponents.DotNetBar.Controls.TextBoxX txtservername;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.LabelX lblautoChartPort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtautoChartPort;
        private DevComponents.DotNetBar.ButtonX btnTestConnection;
        private System.Windows.Forms.ToolTip toolTip1;

        
        private DevComponents.DotNetBar.PanelEx panelEx1;
    }
}
