/*
 * Lets the user pick a record type and a target file, then hands both to ExportDataSource to write
 * the CSV and reports the outcome in the status label. The browse button only fills the file box.
 * The export reads the record type from the combo box text at the moment of the click.
 */
using System;
using System.Windows.Forms;
using Krypton.Toolkit;

using TelreRo.Common.DAL;
using TelreRo.VehicleManager.BLL;

namespace VehicleManager.Forms
{
    /// <summary>
    /// Writes one kind of record (vehicles, fuel log, contacts ...) to a CSV file.
    /// </summary>
    public partial class ExportDataForm : KryptonForm
    {
        #region Constructors

        public ExportDataForm()
        {
            this.InitializeComponent();
            // Gives the combo box a record type from the start, so both the suggested file name
            // and the export type have a value before the user picks one.
            this.comboBoxRecordType.SelectedIndex = 0;
        }

        #endregion

        #region event handlers

        private void kryptonButtonBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                // The suggested name is the shown record type plus ".csv", so a type "Parts"
                // yields "Parts.csv".
                dialog.FileName = this.comboBoxRecordType.Text + ".csv";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.textBoxFileName.Text = dialog.FileName;
            }
        }

        private void kryptonButtonExport_Click(object sender, EventArgs e)
        {
            // A path made only of spaces counts as no path.
            if (this.textBoxFileName.Text.Trim().Length == 0)
            {
                this.labelStatus.Text = "Choose the file to export to.";
                return;
            }

            ExportDataSource export = new ExportDataSource(TelreRoDatabase.ConnectionString);
            export.SelectedRecordType = this.comboBoxRecordType.Text;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The record count is read from export.DataSource only after ExportToFile returned
                // true; false leaves the count unshown.
                if (export.ExportToFile(this.textBoxFileName.Text))
                    this.labelStatus.Text = export.DataSource.Rows.Count + " records written to " + this.textBoxFileName.Text;
                else
                    this.labelStatus.Text = "Nothing was exported.";
            }
            catch (Exception ex)
            {
                // Any exception, such as a bad path, ends up as the status text rather than
                // escaping the handler, and finally restores the cursor.
                this.labelStatus.Text = "The export failed: " + ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
