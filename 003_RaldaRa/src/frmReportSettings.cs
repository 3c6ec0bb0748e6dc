/*
 * A dialog with a single checkbox: the first toggle records the checkbox's new state and closes
 * the form.
 */
using System;
using System.Windows.Forms;

namespace RaldaRa
{
    public partial class frmReportSettings : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Written by the toggle handler; the checkbox is never set from this value.
        /// </summary>
        public bool bchkPlayChecked;

        public frmReportSettings()
        {
            InitializeComponent();
        }

        private void chkPlaySound_CheckedChanged(object sender, EventArgs e)
        {
            bchkPlayChecked = chkPlaySound.Checked;
            this.Close();
        }
    }
}
