using System.Windows.Forms;
using TelreRo.Common.Forms;

namespace VehicleManager.Presenters
{
    /// <summary>
    /// The user's side of the modify password: tells the user when a save was refused in read-only mode.
    /// </summary>
    public static class DatabaseSecurityPresenter
    {
        public static void DisplayAuthorizationFailedMessage()
        {
            MessageBoxWarning.Show("The changes were not saved: " + Application.ProductName
                + " is open in Read-Only mode. Enter the password to modify the data.", "Read-Only Mode");
        }
    }
}
