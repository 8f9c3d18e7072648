using System.Windows.Forms;

namespace VehicleManager.Forms
{
    partial class EmergencyPasswordRecoveryForm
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
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new Krypton.Toolkit.KryptonPanel();
            this.groupBoxActions = new System.Windows.Forms.GroupBox();
            this.labelChanges = new System.Windows.Forms.Label();
            this.kryptonButtonViewLog = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonSaveChanges = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonClose = new Krypton.Toolkit.KryptonButton();
            this.kryptonBorderEdge1 = new Krypton.Toolkit.KryptonBorderEdge();
            this.groupBoxAccountInformation = new System.Windows.Forms.GroupBox();
            this.kryptonLabel3 = new Krypton.Toolkit.KryptonLabel();
            this.textBoxConfirmNewPassword = new System.Windows.Forms.TextBox();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.labelHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.groupBoxActions.SuspendLayout();
            this.groupBoxAccountInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.groupBoxActions);
            this.kryptonPanel.Controls.Add(this.kryptonButtonClose);
            this.kryptonPanel.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel.Controls.Add(this.groupBoxAccountInformation);
            this.kryptonPanel.Controls.Add(this.labelHeader);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonPanel.Size = new System.Drawing.Size(421, 205);
            this.kryptonPanel.TabIndex = 0;
            // 
            // groupBoxActions
            // 
            this.groupBoxActions.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxActions.Controls.Add(this.labelChanges);
            this.groupBoxActions.Controls.Add(this.kryptonButtonViewLog);
            this.groupBoxActions.Controls.Add(this.kryptonButtonSaveChanges);
            this.groupBoxActions.Location = new System.Drawing.Point(264, 37);
            this.groupBoxActions.Name = "groupBoxActions";
            this.groupBoxActions.Size = new System.Drawing.Size(142, 122);
            this.groupBoxActions.TabIndex = 4;
            this.groupBoxActions.TabStop = false;
            this.groupBoxActions.Text = "Actions";
            // 
            // labelChanges
            // 
            this.labelChanges.Location = new System.Drawing.Point(6, 78);
            this.labelChanges.Name = "labelChanges";
            this.labelChanges.Size = new System.Drawing.Size(130, 47);
            this.labelChanges.TabIndex = 6;
            this.labelChanges.Text = "Note: All changes will be logged.";
            // 
            // kryptonButtonViewLog
            // 
            this.kryptonButtonViewLog.AutoSize = true;
            this.kryptonButtonViewLog.Location = new System.Drawing.Point(25, 50);
            this.kryptonButtonViewLog.Name = "kryptonButtonViewLog";
            this.kryptonButtonViewLog.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonViewLog.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonViewLog.TabIndex = 5;
            this.kryptonButtonViewLog.Values.Text = "View Log";
            this.kryptonButtonViewLog.Click += new System.EventHandler(this.kryptonButtonViewLog_Click);
            // 
            // kryptonButtonSaveChanges
            // 
            this.kryptonButtonSaveChanges.AutoSize = true;
            this.kryptonButtonSaveChanges.Location = new System.Drawing.Point(25, 19);
            this.kryptonButtonSaveChanges.Name = "kryptonButtonSaveChanges";
            this.kryptonButtonSaveChanges.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonSaveChanges.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonSaveChanges.TabIndex = 4;
            this.kryptonButtonSaveChanges.Values.Text = "Save Changes";
            this.kryptonButtonSaveChanges.Click += new System.EventHandler(this.kryptonButtonSaveChanges_Click);
            // 
            // kryptonButtonClose
            // 
            this.kryptonButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButtonClose.AutoSize = true;
            this.kryptonButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.kryptonButtonClose.Location = new System.Drawing.Point(319, 172);
            this.kryptonButtonClose.Name = "kryptonButtonClose";
            this.kryptonButtonClose.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonButtonClose.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonClose.TabIndex = 3;
            this.kryptonButtonClose.Values.Text = "Close";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(-74, 165);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(492, 1);
            this.kryptonBorderEdge1.TabIndex = 2;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // groupBoxAccountInformation
            // 
            this.groupBoxAccountInformation.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxAccountInformation.Controls.Add(this.kryptonLabel3);
            this.groupBoxAccountInformation.Controls.Add(this.textBoxConfirmNewPassword);
            this.groupBoxAccountInformation.Controls.Add(this.kryptonLabel1);
            this.groupBoxAccountInformation.Controls.Add(this.textBoxNewPassword);
            this.groupBoxAccountInformation.Location = new System.Drawing.Point(12, 37);
            this.groupBoxAccountInformation.Name = "groupBoxAccountInformation";
            this.groupBoxAccountInformation.Size = new System.Drawing.Size(246, 122);
            this.groupBoxAccountInformation.TabIndex = 1;
            this.groupBoxAccountInformation.TabStop = false;
            this.groupBoxAccountInformation.Text = "Account Information";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(10, 45);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonLabel3.Size = new System.Drawing.Size(106, 16);
            this.kryptonLabel3.TabIndex = 7;
            this.kryptonLabel3.Values.Text = "Confirm Password:";
            // 
            // textBoxConfirmNewPassword
            // 
            this.textBoxConfirmNewPassword.Location = new System.Drawing.Point(122, 45);
            this.textBoxConfirmNewPassword.MaxLength = 50;
            this.textBoxConfirmNewPassword.Name = "textBoxConfirmNewPassword";
            this.textBoxConfirmNewPassword.PasswordChar = '*';
            this.textBoxConfirmNewPassword.Size = new System.Drawing.Size(111, 20);
            this.textBoxConfirmNewPassword.TabIndex = 6;
            this.textBoxConfirmNewPassword.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(11, 19);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.kryptonLabel1.Size = new System.Drawing.Size(89, 16);
            this.kryptonLabel1.TabIndex = 4;
            this.kryptonLabel1.Values.Text = "New Password:";
            // 
            // textBoxNewPassword
            // 
            this.textBoxNewPassword.Location = new System.Drawing.Point(122, 19);
            this.textBoxNewPassword.MaxLength = 50;
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.PasswordChar = '*';
            this.textBoxNewPassword.Size = new System.Drawing.Size(111, 20);
            this.textBoxNewPassword.TabIndex = 3;
            this.textBoxNewPassword.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelHeader
            // 
            this.labelHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelHeader.Location = new System.Drawing.Point(0, 0);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Padding = new System.Windows.Forms.Padding(5);
            this.labelHeader.Size = new System.Drawing.Size(421, 64);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "Use this form for Emergency Password Recovery";
            // 
            // EmergencyPasswordRecoveryForm
            // 
            this.AcceptButton = this.kryptonButtonSaveChanges;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 205);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmergencyPasswordRecoveryForm";
            this.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Emergency Password Recovery";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EmergencyPasswordRecoveryForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.groupBoxActions.ResumeLayout(false);
            this.groupBoxActions.PerformLayout();
            this.groupBoxAccountInformation.ResumeLayout(false);
            this.groupBoxAccountInformation.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private Krypton.Toolkit.KryptonManager kryptonManager;
        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private Krypton.Toolkit.KryptonButton kryptonButtonClose;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private GroupBox groupBoxAccountInformation;
        private Label labelHeader;
        private GroupBox groupBoxActions;
        private Krypton.Toolkit.KryptonButton kryptonButtonViewLog;
        private Krypton.Toolkit.KryptonButton kryptonButtonSaveChanges;
        private Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private TextBox textBoxConfirmNewPassword;
        private Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private TextBox textBoxNewPassword;
        private Label labelChanges;
    }
}
