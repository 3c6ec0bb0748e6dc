namespace RaldaRa
{
    partial class frmGallery
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGallery));
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonBar4 = new DevComponents.DotNetBar.RibbonBar();
            this.btnGalleryClose = new DevComponents.DotNetBar.ButtonX();
            this.txtGalleryItemDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGalleryItemTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblGalleryItemDescription = new DevComponents.DotNetBar.LabelX();
            this.lblGalleryItemTitle = new DevComponents.DotNetBar.LabelX();
            this.btnSaveGalleryItem = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteGalleryItem = new DevComponents.DotNetBar.ButtonX();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.adtGalleryCollection = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.pbGallery = new System.Windows.Forms.PictureBox();
            this.ribbonBar1.SuspendLayout();
            this.ribbonBar4.SuspendLayout();
            this.ribbonBar3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adtGalleryCollection)).BeginInit();
            this.ribbonBar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGallery)).BeginInit();
            this.SuspendLayout();
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.Name = "dockContainerItem1";
            this.dockContainerItem1.Text = "dockContainerItem1";
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.Text = "dockContainerItem2";
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.ribbonBar4);
            this.ribbonBar1.Controls.Add(this.ribbonBar3);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(1109, 216);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonBar4
            // 
            this.ribbonBar4.AutoOverflowEnabled = true;
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.Controls.Add(this.btnGalleryClose);
            this.ribbonBar4.Controls.Add(this.txtGalleryItemDescription);
            this.ribbonBar4.Controls.Add(this.txtGalleryItemTitle);
            this.ribbonBar4.Controls.Add(this.lblGalleryItemDescription);
            this.ribbonBar4.Controls.Add(this.lblGalleryItemTitle);
            this.ribbonBar4.Controls.Add(this.btnSaveGalleryItem);
            this.ribbonBar4.Controls.Add(this.btnDeleteGalleryItem);
            this.ribbonBar4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonBar4.DragDropSupport = true;
            this.ribbonBar4.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBar4.Location = new System.Drawing.Point(485, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(624, 201);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar4.TabIndex = 1;
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnGalleryClose
            // 
            this.btnGalleryClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGalleryClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGalleryClose.Location = new System.Drawing.Point(353, 155);
            this.btnGalleryClose.Name = "btnGalleryClose";
            this.btnGalleryClose.Size = new System.Drawing.Size(75, 23);
            this.btnGalleryClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGalleryClose.TabIndex = 18;
            this.btnGalleryClose.Text = "Close";
            this.btnGalleryClose.Click += new System.EventHandler(this.btnGalleryClose_Click);
            // 
            // txtGalleryItemDescription
            // 
            this.txtGalleryItemDescription.Border.Class = "TextBoxBorder";
            this.txtGalleryItemDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGalleryItemDescription.Location = new System.Drawing.Point(95, 54);
            this.txtGalleryItemDescription.Multiline = true;
            this.txtGalleryItemDescription.Name = "txtGalleryItemDescription";
            this.txtGalleryItemDescription.PreventEnterBeep = true;
            this.txtGalleryItemDescription.Size = new System.Drawing.Size(333, 95);
            this.txtGalleryItemDescription.TabIndex = 17;
            this.txtGalleryItemDescription.WatermarkText = "Enter the description";
            // 
            // txtGalleryItemTitle
            // 
            this.txtGalleryItemTitle.Border.Class = "TextBoxBorder";
            this.txtGalleryItemTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGalleryItemTitle.Location = new System.Drawing.Point(95, 22);
            this.txtGalleryItemTitle.Name = "txtGalleryItemTitle";
            this.txtGalleryItemTitle.PreventEnterBeep = true;
            this.txtGalleryItemTitle.Size = new System.Drawing.Size(333, 20);
            this.txtGalleryItemTitle.TabIndex = 16;
            this.txtGalleryItemTitle.WatermarkText = "Enter the title";
            // 
            // lblGalleryItemDescription
            // 
            this.lblGalleryItemDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblGalleryItemDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGalleryItemDescription.Location = new System.Drawing.Point(13, 52);
            this.lblGalleryItemDescription.Name = "lblGalleryItemDescription";
            this.lblGalleryItemDescription.Size = new System.Drawing.Size(75, 23);
            this.lblGalleryItemDescription.TabIndex = 15;
            this.lblGalleryItemDescription.Text = "Description";
            // 
            // lblGalleryItemTitle
            // 
            this.lblGalleryItemTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblGalleryItemTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGalleryItemTitle.Location = new System.Drawing.Point(13, 22);
            this.lblGalleryItemTitle.Name = "lblGalleryItemTitle";
            this.lblGalleryItemTitle.Size = new System.Drawing.Size(75, 23);
            this.lblGalleryItemTitle.TabIndex = 14;
            this.lblGalleryItemTitle.Text = "Title";
            // 
            // btnSaveGalleryItem
            // 
            this.btnSaveGalleryItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveGalleryItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveGalleryItem.Location = new System.Drawing.Point(167, 155);
            this.btnSaveGalleryItem.Name = "btnSaveGalleryItem";
            this.btnSaveGalleryItem.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGalleryItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveGalleryItem.TabIndex = 13;
            this.btnSaveGalleryItem.Text = "Save";
            this.btnSaveGalleryItem.Click += new System.EventHandler(this.btnSaveGalleryItem_Click);
            // 
            // btnDeleteGalleryItem
            // 
            this.btnDeleteGalleryItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteGalleryItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteGalleryItem.Location = new System.Drawing.Point(260, 155);
            this.btnDeleteGalleryItem.Name = "btnDeleteGalleryItem";
            this.btnDeleteGalleryItem.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteGalleryItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteGalleryItem.TabIndex = 12;
            this.btnDeleteGalleryItem.Text = "Delete";
            this.btnDeleteGalleryItem.Click += new System.EventHandler(this.btnDeleteGalleryItem_Click);
            // 
            // ribbonBar3
            // 
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Controls.Add(this.adtGalleryCollection);
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3.DragDropSupport = true;
            this.ribbonBar3.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBar3.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(485, 201);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar3.TabIndex = 0;
            this.ribbonBar3.Text = "Gallery";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // adtGalleryCollection
            // 
            this.adtGalleryCollection.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.adtGalleryCollection.AllowDrop = true;
            this.adtGalleryCollection.BackColor = System.Drawing.SystemColors.Window;
            this.adtGalleryCollection.BackgroundStyle.Class = "TreeBorderKey";
            this.adtGalleryCollection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.adtGalleryCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adtGalleryCollection.DragDropEnabled = false;
            this.adtGalleryCollection.ExpandWidth = 0;
            this.adtGalleryCollection.GridColumnLines = false;
            this.adtGalleryCollection.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.adtGalleryCollection.Location = new System.Drawing.Point(0, 0);
            this.adtGalleryCollection.Name = "adtGalleryCollection";
            this.adtGalleryCollection.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.adtGalleryCollection.NodesConnector = this.nodeConnector1;
            this.adtGalleryCollection.NodeStyle = this.elementStyle1;
            this.adtGalleryCollection.PathSeparator = ";";
            this.adtGalleryCollection.Size = new System.Drawing.Size(485, 186);
            this.adtGalleryCollection.Styles.Add(this.elementStyle1);
            this.adtGalleryCollection.TabIndex = 0;
            this.adtGalleryCollection.Text = "advTree1";
            this.adtGalleryCollection.SelectedIndexChanged += new System.EventHandler(this.adtGalleryCollection_SelectedIndexChanged);
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Controls.Add(this.pbGallery);
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonBar2.DragDropSupport = true;
            this.ribbonBar2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBar2.Location = new System.Drawing.Point(0, 216);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(1109, 446);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar2.TabIndex = 1;
            this.ribbonBar2.Text = "Report ";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // pbGallery
            // 
            this.pbGallery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbGallery.Location = new System.Drawing.Point(0, 0);
            this.pbGallery.Name = "pbGallery";
            this.pbGallery.Size = new System.Drawing.Size(1109, 431);
            this.pbGallery.TabIndex = 0;
            this.pbGallery.TabStop = false;
            // 
            // frmGallery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 662);
            this.Controls.Add(this.ribbonBar2);
            this.Controls.Add(this.ribbonBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1125, 700);
            this.Name = "frmGallery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENROTOR FlexReport - Gallery";
            this.Load += new System.EventHandler(this.frmGallery_Load);
            this.ribbonBar1.ResumeLayout(false);
            this.ribbonBar4.ResumeLayout(false);
            this.ribbonBar3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adtGalleryCollection)).EndInit();
            this.ribbonBar2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGallery)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.RibbonBar ribbonBar4;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGalleryItemDescription;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGalleryItemTitle;
        private DevComponents.DotNetBar.LabelX lblGalleryItemDescription;
        private DevComponents.DotNetBar.LabelX lblGalleryItemTitle;
        private DevComponents.DotNetBar.ButtonX btnSaveGalleryItem;
        private DevComponents.DotNetBar.ButtonX btnDeleteGalleryItem;
        private System.Windows.Forms.PictureBox pbGallery;
        private DevComponents.DotNetBar.ButtonX btnGalleryClose;
        private DevComponents.AdvTree.AdvTree adtGalleryCollection;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
    }
}
