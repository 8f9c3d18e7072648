namespace TelreRo.VehicleMaintenance.Forms
{
    partial class SystemLogViewer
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
            this.kryptonPanel = new Krypton.Toolkit.KryptonPanel();
            this.listViewLog = new System.Windows.Forms.ListView();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEntry = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUser = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMachine = new System.Windows.Forms.ColumnHeader();
            this.kryptonButtonClose = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.listViewLog);
            this.kryptonPanel.Controls.Add(this.kryptonButtonClose);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonPanel.Size = new System.Drawing.Size(640, 360);
            this.kryptonPanel.TabIndex = 0;
            // 
            // listViewLog
            // 
            this.listViewLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDate,
            this.columnHeaderType,
            this.columnHeaderEntry,
            this.columnHeaderUser,
            this.columnHeaderMachine});
            this.listViewLog.FullRowSelect = true;
            this.listViewLog.Location = new System.Drawing.Point(12, 12);
            this.listViewLog.Name = "listViewLog";
            this.listViewLog.Size = new System.Drawing.Size(616, 300);
            this.listViewLog.TabIndex = 0;
            this.listViewLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "Date";
            this.columnHeaderDate.Width = 120;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            this.columnHeaderType.Width = 120;
            // 
            // columnHeaderEntry
            // 
            this.columnHeaderEntry.Text = "Entry";
            this.columnHeaderEntry.Width = 240;
            // 
            // columnHeaderUser
            // 
            this.columnHeaderUser.Text = "User";
            this.columnHeaderUser.Width = 60;
            // 
            // columnHeaderMachine
            // 
            this.columnHeaderMachine.Text = "Machine";
            this.columnHeaderMachine.Width = 70;
            // 
            // kryptonButtonClose
            // 
            this.kryptonButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.kryptonButtonClose.Location = new System.Drawing.Point(538, 323);
            this.kryptonButtonClose.Name = "kryptonButtonClose";
            this.kryptonButtonClose.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonClose.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonClose.TabIndex = 1;
            this.kryptonButtonClose.Values.Text = "Close";
            // 
            // SystemLogViewer
            // 
            this.AcceptButton = this.kryptonButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kryptonButtonClose;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.kryptonPanel);
            this.MinimizeBox = false;
            this.Name = "SystemLogViewer";
            this.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "System Log";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private System.Windows.Forms.ListView listViewLog;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderEntry;
        private System.Windows.Forms.ColumnHeader columnHeaderUser;
        private System.Windows.Forms.ColumnHeader columnHeaderMachine;
        private Krypton.Toolkit.KryptonButton kryptonButtonClose;
    }
}
