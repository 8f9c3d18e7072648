namespace VehicleManager.Forms
{
    partial class PasswordForm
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
            this.labelHeader = new System.Windows.Forms.Label();
            this.kryptonLabelPassword = new Krypton.Toolkit.KryptonLabel();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.checkBoxRememberPassword = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonButtonRecovery = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonOK = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonReadOnly = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.labelHeader);
            this.kryptonPanel.Controls.Add(this.kryptonLabelPassword);
            this.kryptonPanel.Controls.Add(this.textBoxPassword);
            this.kryptonPanel.Controls.Add(this.checkBoxRememberPassword);
            this.kryptonPanel.Controls.Add(this.kryptonButtonRecovery);
            this.kryptonPanel.Controls.Add(this.kryptonButtonOK);
            this.kryptonPanel.Controls.Add(this.kryptonButtonReadOnly);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonPanel.Size = new System.Drawing.Size(400, 160);
            this.kryptonPanel.TabIndex = 0;
            // 
            // labelHeader
            // 
            this.labelHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelHeader.Location = new System.Drawing.Point(12, 9);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(376, 36);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "A password is needed to modify the data. Enter the password, or open the data in Read-Only mode.";
            // 
            // kryptonLabelPassword
            // 
            this.kryptonLabelPassword.Location = new System.Drawing.Point(12, 53);
            this.kryptonLabelPassword.Name = "kryptonLabelPassword";
            this.kryptonLabelPassword.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonLabelPassword.TabIndex = 1;
            this.kryptonLabelPassword.Values.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(100, 51);
            this.textBoxPassword.MaxLength = 50;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(180, 20);
            this.textBoxPassword.TabIndex = 2;
            // 
            // checkBoxRememberPassword
            // 
            this.checkBoxRememberPassword.Location = new System.Drawing.Point(100, 80);
            this.checkBoxRememberPassword.Name = "checkBoxRememberPassword";
            this.checkBoxRememberPassword.TabIndex = 3;
            this.checkBoxRememberPassword.Text = "Remember the password";
            // 
            // kryptonButtonRecovery
            // 
            this.kryptonButtonRecovery.Location = new System.Drawing.Point(12, 123);
            this.kryptonButtonRecovery.Name = "kryptonButtonRecovery";
            this.kryptonButtonRecovery.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonRecovery.Size = new System.Drawing.Size(130, 25);
            this.kryptonButtonRecovery.TabIndex = 6;
            this.kryptonButtonRecovery.Values.Text = "Emergency Recovery...";
            this.kryptonButtonRecovery.Click += new System.EventHandler(this.kryptonButtonRecovery_Click);
            // 
            // kryptonButtonOK
            // 
            this.kryptonButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.kryptonButtonOK.Location = new System.Drawing.Point(188, 123);
            this.kryptonButtonOK.Name = "kryptonButtonOK";
            this.kryptonButtonOK.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonOK.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonOK.TabIndex = 4;
            this.kryptonButtonOK.Values.Text = "OK";
            // 
            // kryptonButtonReadOnly
            // 
            this.kryptonButtonReadOnly.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kryptonButtonReadOnly.Location = new System.Drawing.Point(288, 123);
            this.kryptonButtonReadOnly.Name = "kryptonButtonReadOnly";
            this.kryptonButtonReadOnly.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonReadOnly.Size = new System.Drawing.Size(100, 25);
            this.kryptonButtonReadOnly.TabIndex = 5;
            this.kryptonButtonReadOnly.Values.Text = "Open Read-Only";
            // 
            // PasswordForm
            // 
            this.AcceptButton = this.kryptonButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kryptonButtonReadOnly;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter Password";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private System.Windows.Forms.Label labelHeader;
        private Krypton.Toolkit.KryptonLabel kryptonLabelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private Krypton.Toolkit.KryptonCheckBox checkBoxRememberPassword;
        private Krypton.Toolkit.KryptonButton kryptonButtonRecovery;
        private Krypton.Toolkit.KryptonButton kryptonButtonOK;
        private Krypton.Toolkit.KryptonButton kryptonButtonReadOnly;
    }
}
