/*
 * Lets an operator set a new database modification password from a dialog, storing it encrypted
 * under the PasswordToModify system parameter and writing a system log entry. Typing in either
 * password box sets _changedSinceSave. A save first checks that both boxes match, then writes the
 * encrypted value, clears the flag and logs. Closing with unsaved changes asks whether to save,
 * and keeps the form open if the save did not go through.
 */
using System;
using System.Windows.Forms;
using Krypton.Toolkit;

using TelreRo.Common;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.Forms;

namespace VehicleManager.Forms
{
    public partial class EmergencyPasswordRecoveryForm : KryptonForm
    {
        /// <summary>
        /// True after any edit to either password box and reset only by a completed save; the
        /// closing handler reads it.
        /// </summary>
        private bool _changedSinceSave = false;      
        
        #region Constructors

        public EmergencyPasswordRecoveryForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region private methods

        #region event handlers

        private void kryptonButtonSaveChanges_Click(object sender, EventArgs e)
        {
            this.SaveChanges();
        }

         private void kryptonButtonViewLog_Click(object sender, EventArgs e)
        {
            this.viewLog();
        }

        private void EmergencyPasswordRecoveryForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (this._changedSinceSave)
            {
               // Cancel is set before asking, so the form stays open unless the answer below
               // releases it.
               e.Cancel = true; 
                const string   title   = "Save Changes?";
                const string message = "The form has changed since it was last saved. Do you want to save your changes?";

                System.Windows.Forms.DialogResult result = TelreRo.Common.Forms.MessageBoxYesNoQuestion.Show(message, title);

                if (result == DialogResult.Yes)
                {
                    this.SaveChanges();
                }
                // The form closes on No, dropping the changes, or on Yes after a successful save.
                // On Yes with mismatched passwords the flag is still set, because clearing the
                // boxes raised TextChanged, so the form stays open.
                e.Cancel = result == DialogResult.Yes && this._changedSinceSave;
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            this._changedSinceSave = true;
        }

        /// <summary>
        /// On a mismatch it warns, empties both boxes and focuses the first box; emptying the boxes
        /// sets _changedSinceSave again.
        /// </summary>
        private bool PasswordsMatch()
        {
            if  (this.textBoxNewPassword.Text != this.textBoxConfirmNewPassword.Text)
            {
                const string message = "The password confirmation failed.  Please enter the new password and then confirm it.";
                const string title = "Password confirmation failed";
                TelreRo.Common.Forms.MessageBoxWarning.Show(message, title);
                this.textBoxConfirmNewPassword.Text = string.Empty;
                this.textBoxNewPassword.Text        = string.Empty;
                this.textBoxNewPassword.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        private void SaveChanges()
        {
            if (!this.PasswordsMatch())
            {
                return;
            }

            // The flag is reset and the log written only after this call returns, so an exception
            // here leaves the form marked as changed and logs nothing.
            SaveSecuritySettingsToDatabase(Encryption64.Encrypt(this.textBoxNewPassword.Text, "ENCRYPTION_KEY_PLACEHOLDER"));          

            this._changedSinceSave = false;
            addLogEntry("Emergency Password Reset operation performed.");   
        }

        /// <summary>
        /// Loads the PasswordToModify parameter, adding a new row when none exists, then writes the
        /// value and timestamp, saves as administrator and shows the confirmation dialog.
        /// </summary>
        private static void SaveSecuritySettingsToDatabase(string newPasswordHash)
        {
            TelreRo.VehicleManager.BLL.SystemParams security = new TelreRo.VehicleManager.BLL.SystemParams();

            security.Where.ParameterKey.Value      = "PasswordToModify";
            security.Where.ParameterKey.Operator   = MyGeneration.dOOdads.WhereParameter.Operand.Equal;


            security.Query.Load();

            if (security.RowCount == 0)
            {
                security.AddNew();
            }

            // A new password that encrypts to the same text as an empty string stores a null
            // ParameterValue instead, and the confirmation form is told so.
            bool removeRowFromDatabase = (newPasswordHash == Encryption64.Encrypt(string.Empty, "ENCRYPTION_KEY_PLACEHOLDER"));


            security.ParameterKey   = "PasswordToModify";
            security.ParameterName  = "Database Password" ;

            if (removeRowFromDatabase) 
            {
                security.SetColumnNull("ParameterValue");
            }
            else
            {
                security.ParameterValue = newPasswordHash;
            }
           
            security.CreatedDateTime = DateTime.Now;


            security.SaveAsAdministrator();

       

            DatabasePasswordChangedConfirmationForm form = new DatabasePasswordChangedConfirmationForm(removeRowFromDatabase);
            form.ShowDialog();
        }      

        private void viewLog()
        {
            TelreRo.VehicleMaintenance.Forms.SystemLogViewer systemLogViewer = new TelreRo.VehicleMaintenance.Forms.SystemLogViewer();
            systemLogViewer.ShowDialog();
        }

        private void addLogEntry(string logEntry)
        {
            // Sets the default user before logging so the entry is recorded under sysadmin.
            TelreRo.Common.BLL.SystemLog.SetDefaultAppUser("sysadmin");
            TelreRo.Common.BLL.SystemLog.LogMessage("Emergency Recovery", logEntry);
        }


        #endregion
    }
}
