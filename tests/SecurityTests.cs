/*
 * Tests drive the database password checks through the real forms. Each test resets the database
 * and sets a password, either in the emergency recovery form or from the File menu. It then calls
 * Start, which puts DatabaseSecurity.Mode back to ReadOnly and runs
 * DatabaseSecurityPresenter.Initialize with a list of scripted answers for the dialogs it opens.
 * Saw is then given the dialog captions expected since the last check, in order, and the asserts
 * check the resulting mode and whether a save went through. Click and NewPassword build those
 * answers by finding controls by name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleMaintenance.Forms;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Forms;
using VehicleManager.Presenters;
using Xunit;
using static VehicleManager.Tests.UiDriver;

namespace VehicleManager.Tests
{
    public class SecurityTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the test class instance after every test, so UiDriver's Detach runs after
        /// each test here.
        /// </summary>
        public void Dispose()
        {
            Detach();
        }

        /// <summary>
        /// Builds a dialog answer that types into textBoxPassword only when a password is given and
        /// then presses the named button. For example, Click("kryptonButtonReadOnly") just presses
        /// the read-only button on the prompt.
        /// </summary>
        private static Action<Form> Click(string button, string password = null)
        {
            return f =>
            {
                if (password != null)
                    Find<TextBox>(f, "textBoxPassword").Text = password;
                Find<Button>(f, button).PerformClick();
            };
        }

        // Types the new password and its confirmation in the recovery form and saves them.
        private static Action<Form> NewPassword(string password)
        {
            return f =>
            {
                Find<TextBox>(f, "textBoxNewPassword").Text = password;
                Find<TextBox>(f, "textBoxConfirmNewPassword").Text = password;
                Find<Button>(f, "kryptonButtonSaveChanges").PerformClick();
            };
        }

        /// <summary>
        /// Shows the recovery form modelessly, saves the new password and confirms the "Password
        /// Changed" message with OK. Saw then checks that this message was the only dialog raised.
        /// </summary>
        private void SetPasswordInRecoveryForm(string password)
        {
            using (EmergencyPasswordRecoveryForm form = new EmergencyPasswordRecoveryForm())
            {
                form.Show();
                Dialogs(() => NewPassword(password)(form), Answer(DialogResult.OK));
                Saw("Password Changed");
                form.Close();
            }
        }

        /// <summary>
        /// Each call repeats the startup check, so one test can call it several times to see how a
        /// later start behaves after the password was changed in between.
        /// </summary>
        private void Start(params Action<Form>[] answers)
        {
            DatabaseSecurity.Mode = SecurityMode.ReadOnly;  // as a new process begins
            Dialogs(DatabaseSecurityPresenter.Initialize, answers);
        }

        /// <summary>
        /// Saves a PERSONNEL row with only LASTNAME set. In read-only mode this save is where the
        /// tests expect the Read-Only Mode prompt and, if no login follows,
        /// AuthorizationFailedException.
        /// </summary>
        private static PERSONNEL SavePerson()
        {
            PERSONNEL person = new PERSONNEL();
            person.AddNew();
            person.LASTNAME = "Doe";
            person.Save();
            return person;
        }

        [Fact]
        public void PasswordSetInRecoveryFormMakesStartReadOnlyUntilTheRightPasswordIsEntered()
        {
            TestDatabase.Fresh();
            // A fresh database has no password changed from empty, so the first Start raises no
            // dialog and gives Modify.
            Assert.False(DatabaseSecurity.PasswordChanged(string.Empty));
            Start();
            Saw();
            Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
            SavePerson();

            SetPasswordInRecoveryForm("secret");
            // Once a password exists, the start shows the password prompt, and pressing its
            // read-only button leaves the mode at ReadOnly.
            Start(Click("kryptonButtonReadOnly"));
            Saw("Enter Password");
            Assert.Equal(SecurityMode.ReadOnly, DatabaseSecurity.Mode);

            // Answering No to the read-only message makes the save fail without any further
            // dialog.
            Assert.Throws<AuthorizationFailedException>(() => Dialogs(() => SavePerson(), Answer(DialogResult.No)));
            Saw("Read-Only Mode");
            // Answering Yes opens the prompt. The wrong password brings up "Wrong Password", OK
            // returns to the prompt, and giving up with the read-only button still makes the save
            // throw.
            Assert.Throws<AuthorizationFailedException>(() => Dialogs(() => SavePerson(), Answer(DialogResult.Yes),
                Click("kryptonButtonOK", "wrong"), Answer(DialogResult.OK), Click("kryptonButtonReadOnly")));
            Saw("Read-Only Mode", "Enter Password", "Wrong Password", "Enter Password");

            PERSONNEL saved = null;
            // With the right password the same save goes through, so the row gets a database id
            // above zero and the mode switches to Modify.
            Dialogs(() => saved = SavePerson(), Answer(DialogResult.Yes), Click("kryptonButtonOK", "secret"));
            Saw("Read-Only Mode", "Enter Password");
            Assert.True(saved.PERSONNELID > 0);
            Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
        }

        [Fact]
        public void PasswordSetFromTheFileMenuIsAskedForAtTheNextStartAndInReadOnlyModeTheEntryAsksForItFirst()
        {
            TestDatabase.Fresh();
            // The class's own Start hides UiDriver.Start from the static import, so the main view
            // must be opened through the qualified name.
            using (MainView main = UiDriver.Start())
            {
                ToolStripItem entry = ((ToolStripMenuItem)Find<MenuStrip>(main, "menuStrip").Items["fileToolStripMenuItem"]).DropDownItems["passwordToolStripMenuItem"];
                // In Modify mode the File > Password entry opens the recovery form directly. The
                // script saves "secret", confirms the message and closes the form, and the form's
                // caption appears both before and after the message.
                Dialogs(entry.PerformClick, NewPassword("secret"), Answer(DialogResult.OK), Click("kryptonButtonClose"));
                Saw("Emergency Password Recovery", "Password Changed", "Emergency Password Recovery");

                Start(Click("kryptonButtonReadOnly"));
                Saw("Enter Password");
                Assert.Equal(SecurityMode.ReadOnly, DatabaseSecurity.Mode);

                // In read-only mode the same entry first shows the Read-Only Mode message, and
                // answering No opens nothing else.
                Dialogs(entry.PerformClick, Answer(DialogResult.No));
                Saw("Read-Only Mode");
            }
        }

        [Fact]
        public void RememberedPasswordLogsInWithoutAskingWhileItStillMatches()
        {
            TestDatabase.Fresh();
            SetPasswordInRecoveryForm("secret");
            try
            {
                // Ticking the remember box while entering the right password stores the login in
                // AppSettings, so the next Start raises no dialog at all.
                Start(f =>
                {
                    Find<CheckBox>(f, "checkBoxRememberPassword").Checked = true;
                    Click("kryptonButtonOK", "secret")(f);
                });
                Saw("Enter Password");
                Start();
                Saw();
                Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);

                // Changing the password makes the remembered one stop matching, so the prompt
                // comes back.
                SetPasswordInRecoveryForm("changed");
                Start(Click("kryptonButtonReadOnly"));
                Saw("Enter Password");
                Assert.Equal(SecurityMode.ReadOnly, DatabaseSecurity.Mode);
            }
            finally
            {
                // AppSettings persists beyond this test, so the remembered login is reset even if
                // an assert fails, keeping later tests from logging in without a prompt.
                AppSettings.Default.RememberPassword = false;
                AppSettings.Default.ModifyHash = string.Empty;
                AppSettings.Default.Save();  // the prompt saved them
            }
        }

        [Fact]
        public void PasswordClearedThroughRecoveryFromThePromptGivesModifyAndIsLogged()
        {
            TestDatabase.Fresh();
            SetPasswordInRecoveryForm("secret");
            // Pressing Recovery on the prompt opens the recovery form. Saving with the new
            // password boxes left empty clears the password, and with no password left the start
            // ends in Modify.
            Start(Click("kryptonButtonRecovery"), Click("kryptonButtonSaveChanges"), Answer(DialogResult.OK), Click("kryptonButtonClose"));
            Saw("Enter Password", "Emergency Password Recovery", "Password Changed", "Emergency Password Recovery");
            Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
            Start();
            Saw();
            Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);

            // Writes a known entry so the log dialog has a predictable newest row to compare.
            TelreRo.Common.BLL.SystemLog.LogMessage("Backup", "Latest entry");
            using (EmergencyPasswordRecoveryForm form = new EmergencyPasswordRecoveryForm())
            {
                form.Show();
                string[] log = null;
                Dialogs(Find<Button>(form, "kryptonButtonViewLog").PerformClick, f =>
                {
                    // Each row is read as its second and third columns joined by ": ".
                    log = Find<ListView>(f, "listViewLog").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ": " + i.SubItems[2].Text).ToArray();
                    f.Close();
                });
                Saw("System Log");
                // The entry written last is listed first. After it come the two reset entries from
                // the two saves in the recovery form: the one in SetPasswordInRecoveryForm and the
                // clearing one above.
                Assert.Equal(new[] { "Backup: Latest entry", "Emergency Recovery: Emergency Password Reset operation performed.",
                    "Emergency Recovery: Emergency Password Reset operation performed." }, log);

                // After an edit, answering "No" to "Save changes?" closes the form.
                Find<TextBox>(form, "textBoxNewPassword").Text = "unsaved";
                // Closing a modeless form disposes it, so IsDisposed confirms that the No answer
                // let the close go ahead.
                Dialogs(form.Close, Answer(DialogResult.No));
                Saw("Save Changes?");
                Assert.True(form.IsDisposed);
            }
        }
    }
}
