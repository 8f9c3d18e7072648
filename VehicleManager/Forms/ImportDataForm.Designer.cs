using System.Windows.Forms;

namespace VehicleManager.Forms
{
    partial class ImportDataForm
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
            this.kryptonPanel = new Krypton.Toolkit.KryptonPanel();
            this.kryptonLabelRecordType = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxRecordType = new System.Windows.Forms.ComboBox();
            this.kryptonLabelFileName = new Krypton.Toolkit.KryptonLabel();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.kryptonButtonBrowse = new Krypton.Toolkit.KryptonButton();
            this.dataGridViewMapping = new System.Windows.Forms.DataGridView();
            this.columnField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCsvColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.checkBoxUpdateMatching = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.kryptonButtonImport = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonClose = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMapping)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabelRecordType);
            this.kryptonPanel.Controls.Add(this.comboBoxRecordType);
            this.kryptonPanel.Controls.Add(this.kryptonLabelFileName);
            this.kryptonPanel.Controls.Add(this.textBoxFileName);
            this.kryptonPanel.Controls.Add(this.kryptonButtonBrowse);
            this.kryptonPanel.Controls.Add(this.dataGridViewMapping);
            this.kryptonPanel.Controls.Add(this.checkBoxUpdateMatching);
            this.kryptonPanel.Controls.Add(this.labelStatus);
            this.kryptonPanel.Controls.Add(this.kryptonButtonImport);
            this.kryptonPanel.Controls.Add(this.kryptonButtonClose);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonPanel.Size = new System.Drawing.Size(484, 461);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabelRecordType
            // 
            this.kryptonLabelRecordType.Location = new System.Drawing.Point(12, 15);
            this.kryptonLabelRecordType.Name = "kryptonLabelRecordType";
            this.kryptonLabelRecordType.Size = new System.Drawing.Size(75, 16);
            this.kryptonLabelRecordType.TabIndex = 0;
            this.kryptonLabelRecordType.Values.Text = "Record type:";
            // 
            // comboBoxRecordType
            // 
            this.comboBoxRecordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordType.Items.AddRange(new object[] {
            "Vehicles",
            "Parts",
            "Personnel",
            "Vendors",
            "Service Log",
            "Fuel Log"});
            this.comboBoxRecordType.Location = new System.Drawing.Point(100, 12);
            this.comboBoxRecordType.Name = "comboBoxRecordType";
            this.comboBoxRecordType.Size = new System.Drawing.Size(160, 21);
            this.comboBoxRecordType.TabIndex = 1;
            this.comboBoxRecordType.SelectedIndexChanged += new System.EventHandler(this.comboBoxRecordType_SelectedIndexChanged);
            // 
            // kryptonLabelFileName
            // 
            this.kryptonLabelFileName.Location = new System.Drawing.Point(12, 44);
            this.kryptonLabelFileName.Name = "kryptonLabelFileName";
            this.kryptonLabelFileName.Size = new System.Drawing.Size(55, 16);
            this.kryptonLabelFileName.TabIndex = 2;
            this.kryptonLabelFileName.Values.Text = "CSV file:";
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(100, 41);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(276, 20);
            this.textBoxFileName.TabIndex = 3;
            this.textBoxFileName.TextChanged += new System.EventHandler(this.textBoxFileName_TextChanged);
            // 
            // kryptonButtonBrowse
            // 
            this.kryptonButtonBrowse.Location = new System.Drawing.Point(382, 38);
            this.kryptonButtonBrowse.Name = "kryptonButtonBrowse";
            this.kryptonButtonBrowse.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonBrowse.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonBrowse.TabIndex = 4;
            this.kryptonButtonBrowse.Values.Text = "Browse...";
            this.kryptonButtonBrowse.Click += new System.EventHandler(this.kryptonButtonBrowse_Click);
            // 
            // dataGridViewMapping
            // 
            this.dataGridViewMapping.AllowUserToAddRows = false;
            this.dataGridViewMapping.AllowUserToDeleteRows = false;
            this.dataGridViewMapping.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMapping.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnField,
            this.columnCsvColumn});
            this.dataGridViewMapping.Location = new System.Drawing.Point(12, 72);
            this.dataGridViewMapping.Name = "dataGridViewMapping";
            this.dataGridViewMapping.RowHeadersVisible = false;
            this.dataGridViewMapping.Size = new System.Drawing.Size(460, 280);
            this.dataGridViewMapping.TabIndex = 5;
            // 
            // columnField
            // 
            this.columnField.HeaderText = "Field";
            this.columnField.Name = "columnField";
            this.columnField.ReadOnly = true;
            // 
            // columnCsvColumn
            // 
            this.columnCsvColumn.HeaderText = "CSV column";
            this.columnCsvColumn.Name = "columnCsvColumn";
            // 
            // checkBoxUpdateMatching
            // 
            this.checkBoxUpdateMatching.AutoSize = true;
            this.checkBoxUpdateMatching.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUpdateMatching.Location = new System.Drawing.Point(12, 360);
            this.checkBoxUpdateMatching.Name = "checkBoxUpdateMatching";
            this.checkBoxUpdateMatching.Size = new System.Drawing.Size(150, 17);
            this.checkBoxUpdateMatching.TabIndex = 6;
            this.checkBoxUpdateMatching.Text = "Update matching records";
            this.checkBoxUpdateMatching.UseVisualStyleBackColor = false;
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Location = new System.Drawing.Point(12, 384);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(460, 36);
            this.labelStatus.TabIndex = 7;
            // 
            // kryptonButtonImport
            // 
            this.kryptonButtonImport.Location = new System.Drawing.Point(286, 426);
            this.kryptonButtonImport.Name = "kryptonButtonImport";
            this.kryptonButtonImport.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonImport.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonImport.TabIndex = 8;
            this.kryptonButtonImport.Values.Text = "Import";
            this.kryptonButtonImport.Click += new System.EventHandler(this.kryptonButtonImport_Click);
            // 
            // kryptonButtonClose
            // 
            this.kryptonButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.kryptonButtonClose.Location = new System.Drawing.Point(382, 426);
            this.kryptonButtonClose.Name = "kryptonButtonClose";
            this.kryptonButtonClose.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonClose.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonClose.TabIndex = 9;
            this.kryptonButtonClose.Values.Text = "Close";
            // 
            // ImportDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kryptonButtonClose;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDataForm";
            this.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Data";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMapping)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private Krypton.Toolkit.KryptonLabel kryptonLabelRecordType;
        private ComboBox comboBoxRecordType;
        private Krypton.Toolkit.KryptonLabel kryptonLabelFileName;
        private TextBox textBoxFileName;
        private Krypton.Toolkit.KryptonButton kryptonButtonBrowse;
        private DataGridView dataGridViewMapping;
        private DataGridViewTextBoxColumn columnField;
        private DataGridViewComboBoxColumn columnCsvColumn;
        private CheckBox checkBoxUpdateMatching;
        private Label labelStatus;
        private Krypton.Toolkit.KryptonButton kryptonButtonImport;
        private Krypton.Toolkit.KryptonButton kryptonButtonClose;
    }
}
