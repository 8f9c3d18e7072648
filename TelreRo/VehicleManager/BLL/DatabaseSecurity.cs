/*
 * Tracks whether the application may modify data, starting in read-only mode. Initialize grants
 * modify mode outright when no password parameter is stored; otherwise it raises AuthenticateUser
 * with auto-login allowed. CheckAuthorizationToModify offers the user a password prompt and raises
 * the same event without auto-login. Neither method sets Modify after authentication, so a handler
 * must set Mode for access to be granted; ModeChanged fires only when the value actually changes.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;

namespace TelreRo.VehicleManager.BLL
{
    public static class DatabaseSecurity
    {
        public delegate void AuthenticateUserHandler(object sender, AuthenticateUserEventArgs e);
        public static event AuthenticateUserHandler AuthenticateUser;

        private static SecurityMode mode = SecurityMode.ReadOnly;
        public static event EventHandler ModeChanged;

        public static void Initialize()
        {
            if (!passwordRequired())
                Mode = SecurityMode.Modify;
            else
            {
                if (AuthenticateUser != null)
                    AuthenticateUser(null, new AuthenticateUserEventArgs(true));
            }
        }

        public static bool CheckAuthorizationToModify()
        {
            if (Mode == SecurityMode.Modify)
                return true;
            else
            {
                string msg = "You are currently accessing " + Application.ProductName + " in Read-Only mode." + Environment.NewLine
                    + "You must enter a password to perform this operation." + Environment.NewLine + Environment.NewLine
                    + "Do you want to enter the password now?";
                string caption = "Read-Only Mode";
                // Declining the prompt, or having no AuthenticateUser subscriber, leaves Mode
                // unchanged, so the method returns false.
                bool continueInModifyMode = (MessageBoxYesNoQuestion.Show(msg, caption) == DialogResult.Yes);
                if (continueInModifyMode)
                {
                    if (AuthenticateUser != null)
                        AuthenticateUser(null, new AuthenticateUserEventArgs(false));
                }

                return (Mode == SecurityMode.Modify);
            }
        }

        /// <summary>
        /// A password is required only when a PasswordToModify row exists and its value is not
        /// null.
        /// </summary>
        private static bool passwordRequired()
        {
            BLL.SystemParams p = new BLL.SystemParams();
            p.Where.ParameterKey.Value = "PasswordToModify";
            p.Where.ParameterKey.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            p.Query.Load();
            if (p.RowCount == 0)
                return false;

            return !p.IsColumnNull(SystemParams.ColumnNames.ParameterValue);
        }

        /// <summary>
        /// With no stored password, any non-empty hash counts as a change, and a null hash throws
        /// on Length; otherwise the stored value is compared to the new hash as plain strings.
        /// </summary>
        public static bool PasswordChanged(string newPasswordHash)
        {
            BLL.SystemParams p = new BLL.SystemParams();
            p.Where.ParameterKey.Value = "PasswordToModify";
            p.Where.ParameterKey.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            p.Query.Load();
            if (p.RowCount == 0 || p.IsColumnNull(SystemParams.ColumnNames.ParameterValue))
                return newPasswordHash.Length > 0;

            return (p.ParameterValue != newPasswordHash);
        }

        public static SecurityMode Mode
        {
            get
            {
                return mode;
            }

            set
            {
                // Comparing before assigning keeps ModeChanged from firing when the same mode is
                // set again.
                bool changed = (mode != value);
                mode = value;
                if (changed && ModeChanged != null)
                    ModeChanged(null, null);
            }
        }
    }

    /// <summary>
    /// Tells AuthenticateUser handlers whether automatic login may be tried: Initialize passes
    /// true, the interactive check passes false.
    /// </summary>
    public class AuthenticateUserEventArgs : EventArgs
    {
        public AuthenticateUserEventArgs(bool autoLoginEnabled)
        {
            AutoLoginEnabled = autoLoginEnabled;
        }

        private bool autoLoginAllowed;
        public bool AutoLoginEnabled
        {
            get
            {
                return autoLoginAllowed;
            }
            set
            {
                autoLoginAllowed = value;
            }
        }
    }

    public class AuthorizationFailedException : ApplicationException
    {
        public AuthorizationFailedException()
            : base()
        {
        }

        public AuthorizationFailedException(string s)
            : base(s)
        {
        }

        public AuthorizationFailedException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
}
