using System.Windows.Forms;

namespace VehicleManager.Forms
{
    partial class ExportDataForm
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
            this.labelStatus = new System.Windows.Forms.Label();
            this.kryptonButtonExport = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonClose = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabelRecordType);
            this.kryptonPanel.Controls.Add(this.comboBoxRecordType);
            this.kryptonPanel.Controls.Add(this.kryptonLabelFileName);
            this.kryptonPanel.Controls.Add(this.textBoxFileName);
            this.kryptonPanel.Controls.Add(this.kryptonButtonBrowse);
            this.kryptonPanel.Controls.Add(this.labelStatus);
            this.kryptonPanel.Controls.Add(this.kryptonButtonExport);
            this.kryptonPanel.Controls.Add(this.kryptonButtonClose);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonPanel.Size = new System.Drawing.Size(484, 141);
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
            "Fuel Log",
            "Contacts",
            "Expenses",
            "Completed Service",
            "Personnel",
            "Parts",
            "Vendors",
            "Master Service List",
            "Service Schedules"});
            this.comboBoxRecordType.Location = new System.Drawing.Point(100, 12);
            this.comboBoxRecordType.Name = "comboBoxRecordType";
            this.comboBoxRecordType.Size = new System.Drawing.Size(160, 21);
            this.comboBoxRecordType.TabIndex = 1;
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
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Location = new System.Drawing.Point(12, 72);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(460, 30);
            this.labelStatus.TabIndex = 5;
            // 
            // kryptonButtonExport
            // 
            this.kryptonButtonExport.Location = new System.Drawing.Point(286, 106);
            this.kryptonButtonExport.Name = "kryptonButtonExport";
            this.kryptonButtonExport.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonExport.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonExport.TabIndex = 6;
            this.kryptonButtonExport.Values.Text = "Export";
            this.kryptonButtonExport.Click += new System.EventHandler(this.kryptonButtonExport_Click);
            // 
            // kryptonButtonClose
            // 
            this.kryptonButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.kryptonButtonClose.Location = new System.Drawing.Point(382, 106);
            this.kryptonButtonClose.Name = "kryptonButtonClose";
            this.kryptonButtonClose.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonClose.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonClose.TabIndex = 7;
            this.kryptonButtonClose.Values.Text = "Close";
            // 
            // ExportDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kryptonButtonClose;
            this.ClientSize = new System.Drawing.Size(484, 141);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportDataForm";
            this.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Data";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private Krypton.Toolkit.KryptonLabel kryptonLabelRecordType;
        private ComboBox comboBoxRecordType;
        private Krypton.Toolkit.KryptonLabel kryptonLabelFileName;
        private TextBox textBoxFileName;
        private Krypton.Toolkit.KryptonButton kryptonButtonBrowse;
        private Label labelStatus;
        private Krypton.Toolkit.KryptonButton kryptonButtonExport;
        private Krypton.Toolkit.KryptonButton kryptonButtonClose;
    }
}
