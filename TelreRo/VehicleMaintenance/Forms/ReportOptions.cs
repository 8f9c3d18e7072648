/*
 * Loads one report's REPORTS row by name into the header and footer boxes and writes the edited
 * text back. LoadData must run before SaveData. All rows are loaded and then narrowed by a filter
 * on the report name.
 */
using System.Windows.Forms;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.Forms
{
    /// <summary>
    /// Edits the custom header and footer that a report prints (its REPORTS row).
    /// </summary>
    public partial class ReportOptions : UserControl
    {
        private TelreRo.Common.BLL.Reports reports;

        public ReportOptions()
        {
            this.InitializeComponent();
        }

        public void LoadData(string reportName)
        {
            this.reports = new TelreRo.Common.BLL.Reports(TelreRoDatabase.ConnectionString);
            this.reports.LoadAll();
            // The name is passed through EscapeApostrophes before it goes inside the quotes of the
            // filter.
            this.reports.Filter = "REPORTNAME = '" + TelreRo.Common.Utilities.EscapeApostrophes(reportName) + "'";
            this.labelReportName.Text = reportName;
            // With no matching row, both boxes are disabled and cleared, and SaveData then returns
            // without saving.
            bool found = this.reports.RowCount > 0;
            this.textBoxHeader.Enabled = found;
            this.textBoxFooter.Enabled = found;
            this.textBoxHeader.Text = found ? this.reports.CUSTOMHEADER : string.Empty;
            this.textBoxFooter.Text = found ? this.reports.CUSTOMFOOTER : string.Empty;
        }

        public void SaveData()
        {
            // Returns when LoadData never ran or found no row, so there is nothing to update.
            if (this.reports == null || this.reports.RowCount == 0)
                return;

            this.reports.CUSTOMHEADER = this.textBoxHeader.Text;
            this.reports.CUSTOMFOOTER = this.textBoxFooter.Text;
            this.reports.Save();
        }
    }
}
