/*
 * Asks the user for the modify password when DatabaseSecurity raises AuthenticateUser, and sets
 * modify mode when it matches. A remembered hash can skip the prompt. The prompt repeats until the
 * password matches or the dialog closes another way, and a Retry result starts the whole check
 * over.
 */
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Forms;

namespace VehicleManager.Presenters
{
    /// <summary>
    /// The user's side of the modify password: the start-up login, the password prompt, and the refusal message.
    /// </summary>
    public static class DatabaseSecurityPresenter
    {
        /// <summary>Answers DatabaseSecurity.AuthenticateUser and decides the access mode (the program's start).</summary>
        public static void Initialize()
        {
            // Removing before adding keeps a single subscription, so calling Initialize again does
            // not run the handler twice.
            DatabaseSecurity.AuthenticateUser -= DatabaseSecurity_AuthenticateUser;
            DatabaseSecurity.AuthenticateUser += DatabaseSecurity_AuthenticateUser;
            DatabaseSecurity.Initialize();
        }

        public static void DisplayAuthorizationFailedMessage()
        {
            MessageBoxWarning.Show("The changes were not saved: " + Application.ProductName
                + " is open in Read-Only mode. Enter the password to modify the data.", "Read-Only Mode");
        }

        private static void DatabaseSecurity_AuthenticateUser(object sender, AuthenticateUserEventArgs e)
        {
            AppSettings settings = AppSettings.Default;
            // PasswordChanged returning false means the stored hash still matches, so auto-login
            // with a remembered password goes straight to modify mode.
            if (e.AutoLoginEnabled && settings.RememberPassword && !DatabaseSecurity.PasswordChanged(settings.ModifyHash))
            {
                DatabaseSecurity.Mode = SecurityMode.Modify;
                return;
            }

            DialogResult result;
            using (PasswordForm form = new PasswordForm())
            {
                form.RememberPassword = settings.RememberPassword;
                // The loop ends only on a matching password or a result other than OK; any result
                // other than Retry leaves Mode as it was.
                while ((result = form.ShowDialog()) == DialogResult.OK)
                {
                    // The typed password is hashed the same way as the stored ModifyHash, so
                    // PasswordChanged can compare the two.
                    string hash = Encryption64.Encrypt(form.Password, "ENCRYPTION_KEY_PLACEHOLDER");
                    if (!DatabaseSecurity.PasswordChanged(hash))
                    {
                        // Settings are written only if remembering is on now or was on before;
                        // when both are off there is nothing to change. Turning remembering off
                        // clears the stored hash.
                        if (form.RememberPassword || settings.RememberPassword)
                        {
                            settings.RememberPassword = form.RememberPassword;
                            settings.ModifyHash = form.RememberPassword ? hash : string.Empty;
                            settings.Save();
                        }
                        DatabaseSecurity.Mode = SecurityMode.Modify;
                        return;
                    }
                    // After a wrong password, the field is cleared and the dialog is shown again.
                    MessageBoxWarning.Show("The password is not correct.", "Wrong Password");
                    form.Password = string.Empty;
                }
            }

            // The emergency recovery may have changed or removed the password: decide again.
            if (result == DialogResult.Retry)
                DatabaseSecurity.Initialize();
        }
    }
}
