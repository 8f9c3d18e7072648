/*
 * Collects a password and a remember flag in a modal dialog. The caller reads both properties
 * after ShowDialog returns. OK returns OK through the button's DialogResult, and Esc acts like
 * Open Read-Only.
 */
using System;
using System.Windows.Forms;
using Krypton.Toolkit;

namespace VehicleManager.Forms
{
    /// <summary>
    /// Asks for the modify password; "Open Read-Only" cancels, "Emergency Recovery" ends with Retry.
    /// </summary>
    public partial class PasswordForm : KryptonForm
    {
        public PasswordForm()
        {
            this.InitializeComponent();
        }

        public string Password
        {
            get { return this.textBoxPassword.Text; }
            set { this.textBoxPassword.Text = value; }
        }

        public bool RememberPassword
        {
            get { return this.checkBoxRememberPassword.Checked; }
            set { this.checkBoxRememberPassword.Checked = value; }
        }

        private void kryptonButtonRecovery_Click(object sender, EventArgs e)
        {
            using (EmergencyPasswordRecoveryForm form = new EmergencyPasswordRecoveryForm())
                form.ShowDialog(this);
            // Set after the recovery dialog closes, whatever that dialog returned.
            this.DialogResult = DialogResult.Retry;
        }
    }
}
