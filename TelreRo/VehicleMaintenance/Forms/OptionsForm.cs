using System;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Forms
{
    /// <summary>
    /// The options dialog; its Reports tab edits a report's custom header and footer.
    /// </summary>
    public partial class OptionsForm : Form
    {
        public OptionsForm()
        {
            this.InitializeComponent();
        }

        public void SelectTab(string tabPageName)
        {
            // Looks the page up by its Name, such as "tabPageReports", not by its tab text.
            this.tabControl.SelectedTab = this.tabControl.TabPages[tabPageName];
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Saving happens only here, so Cancel closes without keeping edits.
            this.reportOptions1.SaveData();
        }
    }
}
