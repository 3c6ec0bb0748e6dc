/*
 * Shows help content in a resizable form whose only child is a WebBrowser. The constructor creates
 * the browser and docks it to fill the client area, and callers reach it through the public
 * WBrowseHelp field to load content.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
	public class frmHelpDocument : DevComponents.DotNetBar.Office2007Form
	{
		public System.Windows.Forms.WebBrowser WBrowseHelp;
		private System.ComponentModel.IContainer components = null;

		public frmHelpDocument()
		{
			InitializeComponent();
			WBrowseHelp = new WebBrowser();
			// Fill docking overrides the Location and Size set below.
			WBrowseHelp.Dock = DockStyle.Fill;
			this.WBrowseHelp.Location = new System.Drawing.Point(0, 0);
			this.WBrowseHelp.MinimumSize = new System.Drawing.Size(20, 20);
			this.WBrowseHelp.Name = "WBrowseHelp";
			this.WBrowseHelp.Size = new System.Drawing.Size(667, 479);
			this.WBrowseHelp.TabIndex = 0;	
			this.Controls.Add(WBrowseHelp);
		}		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelpDocument));
			this.SuspendLayout();
			// 
			// frmHelpDocument
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(706, 492);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmHelpDocument";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Help Document";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
