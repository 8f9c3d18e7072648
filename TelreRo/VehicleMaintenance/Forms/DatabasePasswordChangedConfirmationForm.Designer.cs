namespace TelreRo.VehicleMaintenance.Forms
{
    partial class DatabasePasswordChangedConfirmationForm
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
            this.labelMessage = new System.Windows.Forms.Label();
            this.kryptonButtonOK = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.labelMessage);
            this.kryptonPanel.Controls.Add(this.kryptonButtonOK);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonPanel.Size = new System.Drawing.Size(340, 110);
            this.kryptonPanel.TabIndex = 0;
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelMessage.Location = new System.Drawing.Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(316, 50);
            this.labelMessage.TabIndex = 0;
            // 
            // kryptonButtonOK
            // 
            this.kryptonButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.kryptonButtonOK.Location = new System.Drawing.Point(238, 73);
            this.kryptonButtonOK.Name = "kryptonButtonOK";
            this.kryptonButtonOK.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonOK.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonOK.TabIndex = 1;
            this.kryptonButtonOK.Values.Text = "OK";
            // 
            // DatabasePasswordChangedConfirmationForm
            // 
            this.AcceptButton = this.kryptonButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 110);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabasePasswordChangedConfirmationForm";
            this.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Password Changed";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private System.Windows.Forms.Label labelMessage;
        private Krypton.Toolkit.KryptonButton kryptonButtonOK;
    }
}
