/*
 * Imports CSV rows as records of the type chosen in the combo box, after the user maps each
 * importable field to a CSV column in the grid. Changing the type or the file name rebuilds the
 * grid, destinationFields and csvFile together, and the import relies on grid row i matching
 * destinationFields[i]. On import the mapping is saved to the type's import template and handed to
 * BusinessEntityImporterBase through static properties. An importer chosen by type then runs, and
 * its events update the counters and the status label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Krypton.Toolkit;
using MyGeneration.dOOdads;

using TelreRo.Common;
using TelreRo.Common.Csv;
using TelreRo.VehicleManager.BLL;

namespace VehicleManager.Forms
{
    /// <summary>
    /// Imports vehicles, parts, personnel, vendors, service log or fuel log entries from a CSV file.
    /// </summary>
    public partial class ImportDataForm : KryptonForm
    {
        /// <summary>
        /// Null while the file box names no existing file.
        /// </summary>
        private CachedCsvReader csvFile;
        /// <summary>
        /// Holds one entry per grid row, in the same order.
        /// </summary>
        private List<DestinationFieldInfo> destinationFields = new List<DestinationFieldInfo>();
        /// <summary>
        /// Counters reset at each import and raised by the importer's events.
        /// </summary>
        private int recordsImported;
        private int recordsSkipped;

        #region Constructors

        public ImportDataForm()
        {
            this.InitializeComponent();
            // Setting the index raises SelectedIndexChanged, so loadFieldMapping runs once here;
            // with the file box empty it clears everything and returns.
            this.comboBoxRecordType.SelectedIndex = 0;
        }

        #endregion

        #region event handlers

        private void comboBoxRecordType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.loadFieldMapping();
        }

        private void textBoxFileName_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke; until the text names an existing file, csvFile stays null
            // and the grid empty.
            this.loadFieldMapping();
        }

        private void kryptonButtonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                // Setting Text raises TextChanged, which loads the mapping.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.textBoxFileName.Text = dialog.FileName;
            }
        }

        private void kryptonButtonImport_Click(object sender, EventArgs e)
        {
            if (this.csvFile == null)
            {
                this.labelStatus.Text = "Choose the CSV file to import.";
                return;
            }

            ArrayList sourceColumns = new ArrayList();
            ArrayList destinationColumns = new ArrayList();
            // Convert.ToString turns a null cell into "", so both an untouched row and the blank
            // choice skip that field.
            for (int i = 0; i < this.destinationFields.Count; i++)
            {
                string column = Convert.ToString(this.dataGridViewMapping.Rows[i].Cells[1].Value);
                if (column.Length == 0)
                    continue;
                SourceFieldInfo source = new SourceFieldInfo();
                source.FieldName = column;
                // FieldNumber is the column's position in the headers; with repeated header names
                // the first one wins.
                source.FieldNumber = Array.IndexOf(this.csvFile.GetFieldHeaders(), column);
                sourceColumns.Add(source);
                destinationColumns.Add(this.destinationFields[i]);
            }

            // Every import writes to the same file in the temp folder.
            BusinessEntityImporterBase.ImportErrorLog = new FileInfo(Path.Combine(Path.GetTempPath(), "VehicleManagerImportErrors.log"));
            this.recordsImported = this.recordsSkipped = 0;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The template is created here if the type has none yet, and the mapping is saved
                // before the import starts.
                ImportTemplateItems.SaveFieldMapping(sourceColumns, destinationColumns, this.getImportTemplateID(true));
                // These static properties are shared state and must be set before the importer
                // begins.
                BusinessEntityImporterBase.CsvFile = this.csvFile;
                BusinessEntityImporterBase.SourceColumns = sourceColumns;
                BusinessEntityImporterBase.DestinationColumns = destinationColumns;

                IBusinessEntityImporter importer = this.createImporter(this.checkBoxUpdateMatching.Checked);
                // Handlers are attached before BeginImporting so that every event reaches the
                // counters.
                importer.RecordImported += new EventHandler(this.importer_RecordImported);
                importer.RecordSkipped += new EventHandler(this.importer_RecordSkipped);
                importer.ImportCompleted += new EventHandler(this.importer_ImportCompleted);
                importer.BeginImporting();
            }
            catch (Exception ex)
            {
                // The failure goes to the same error log the importers use, and its path is shown
                // to the user.
                ExceptionLogger.Log(ex.Message, BusinessEntityImporterBase.ImportErrorLog);
                this.labelStatus.Text = "The import stopped: " + ex.Message + Environment.NewLine +
                    "Errors are logged in " + BusinessEntityImporterBase.ImportErrorLog.FullName;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void importer_RecordImported(object sender, EventArgs e)
        {
            this.recordsImported++;
            this.showProgress();
        }

        private void importer_RecordSkipped(object sender, EventArgs e)
        {
            this.recordsSkipped++;
            this.showProgress();
        }

        private void importer_ImportCompleted(object sender, EventArgs e)
        {
            this.labelStatus.Text = "Import completed: " + this.recordsImported + " records imported, " + this.recordsSkipped +
                " skipped." + Environment.NewLine + "Errors are logged in " + BusinessEntityImporterBase.ImportErrorLog.FullName;
            // The view's visibility is read before reloading so it can be put back afterwards.
            bool vehiclesShown = ViewManager.VehicleView.Visible;
            ViewManager.VehicleView.LoadAllVehicles();
            ViewManager.VehicleView.Visible = vehiclesShown;  // the list shows its screen when loaded: the screen on show stays
        }

        #endregion

        #region private methods

        private void showProgress()
        {
            this.labelStatus.Text = this.recordsImported + " records imported, " + this.recordsSkipped + " skipped...";
            // Refresh repaints at once rather than waiting for the message loop, so the count is
            // visible while records are being processed.
            this.labelStatus.Refresh();
        }

        private IBusinessEntityImporter createImporter(bool updateMatchingRecords)
        {
            switch (this.comboBoxRecordType.Text)
            {
                case "Vehicles":
                    return new VehicleImporter(updateMatchingRecords);
                case "Parts":
                    return new PartImporter(updateMatchingRecords);
                case "Personnel":
                    return new PersonnelImporter(updateMatchingRecords);
                case "Vendors":
                    return new VendorImporter(updateMatchingRecords);
                case "Service Log":
                    return new ServiceLogImporter(updateMatchingRecords);
                // Any text other than the five cases above, including "Fuel Log", gives a
                // FuelLogImporter.
                default:
                    return new FuelLogImporter(updateMatchingRecords);
            }
        }

        // The import template of the record type (one per record type) keeps the last field mapping.
        private int getImportTemplateID(bool create)
        {
            ImportTemplates template = new ImportTemplates();
            template.Where.TemplateName.Value = this.comboBoxRecordType.Text;
            template.Where.TemplateName.Operator = WhereParameter.Operand.Equal;
            // An existing template is matched by name, i.e. by the record type's text.
            if (template.Query.Load())
                return template.ImportTemplateID;
            // loadFieldMapping passes false, so merely choosing a file or type never writes a
            // template.
            if (!create)
                return -1;
            // A new template is set to a header row, comma delimiter and double-quote qualifier.
            template.AddNew();
            template.TemplateName = this.comboBoxRecordType.Text;
            template.HasHeaderRow = 1;
            template.FieldDelimiter = ",";
            template.TextQualifier = "\"";
            template.Save();
            return template.ImportTemplateID;
        }

        // Lists the import fields of the record type; each is offered the CSV column of the same name, else the one it was mapped to last time.
        private void loadFieldMapping()
        {
            // Clearing first means a missing file leaves an empty grid and a null csvFile.
            this.dataGridViewMapping.Rows.Clear();
            this.destinationFields.Clear();
            this.csvFile = null;
            if (!File.Exists(this.textBoxFileName.Text))
                return;
            // If reading the file throws, the exception leaves this method and csvFile stays null.
            using (StreamReader reader = new StreamReader(this.textBoxFileName.Text))
                this.csvFile = new CachedCsvReader(reader, true);

            string[] headers = this.csvFile.GetFieldHeaders();
            this.columnCsvColumn.Items.Clear();
            // The blank item lets a field be left unmapped.
            this.columnCsvColumn.Items.Add(string.Empty);
            // Empty headers are left out and repeated ones listed once.
            foreach (string header in headers)
                if (header.Length > 0 && !this.columnCsvColumn.Items.Contains(header))
                    this.columnCsvColumn.Items.Add(header);

            Dictionary<string, string> lastMapping = new Dictionary<string, string>();
            ImportTemplateItems items = new ImportTemplateItems();
            items.Where.ImportTemplate_ID.Value = this.getImportTemplateID(false);
            items.Where.ImportTemplate_ID.Operator = WhereParameter.Operand.Equal;
            // Load positions on the first row, hence do/while; a later row for the same field
            // overwrites an earlier one.
            if (items.Query.Load())
                do
                {
                    lastMapping[items.SystemFieldName] = items.ImportFieldName;
                } while (items.MoveNext());

            Fields fields = new Fields();
            fields.Where.RecordType.Value = this.comboBoxRecordType.Text;
            fields.Where.RecordType.Operator = WhereParameter.Operand.Equal;
            fields.Where.CanImport.Value = 1;
            fields.Where.CanImport.Operator = WhereParameter.Operand.Equal;
            // Ordering by FieldID keeps the grid rows, and so destinationFields, in a stable
            // order.
            fields.Query.AddOrderBy("FieldID", WhereParameter.Dir.ASC);
            if (!fields.Query.Load())
                return;
            do
            {
                DestinationFieldInfo field = new DestinationFieldInfo();
                field.RecordType = fields.RecordType;
                field.FieldName = fields.FieldName;
                field.FieldLabel = fields.FieldLabel;
                field.FieldType = fields.FieldType;
                field.SourceTable = fields.SourceTable;
                field.SourceDisplayField = fields.SourceDisplayField;
                field.SourceValueField = fields.SourceValueField;
                field.ForeignKey = fields.ForeignKey;
                // A null pick list ID is stored as 0.
                field.PickListID = fields.IsColumnNull("PickList_ID") ? 0 : fields.PickList_ID;
                this.destinationFields.Add(field);

                // Headers are trimmed and compared without case against both label and name; for
                // example " odometer " matches a field labelled "Odometer", and the first matching
                // header wins.
                string column = Array.Find(headers, h => string.Equals(h.Trim(), field.FieldLabel, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(h.Trim(), field.FieldName, StringComparison.OrdinalIgnoreCase));
                // The last mapping is used only if that column still exists in this file.
                if (column == null && lastMapping.ContainsKey(field.FieldName) && this.columnCsvColumn.Items.Contains(lastMapping[field.FieldName]))
                    column = lastMapping[field.FieldName];
                this.dataGridViewMapping.Rows.Add(field.FieldLabel, column ?? string.Empty);
            } while (fields.MoveNext());
        }

        #endregion
    }
}
