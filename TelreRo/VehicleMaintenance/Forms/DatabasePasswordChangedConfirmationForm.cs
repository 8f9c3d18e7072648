using Krypton.Toolkit;

namespace TelreRo.VehicleMaintenance.Forms
{
    /// <summary>
    /// Tells the user that the modify password was set or removed.
    /// </summary>
    public partial class DatabasePasswordChangedConfirmationForm : KryptonForm
    {
        /// <summary>
        /// removed picks the message: true means the password was cleared, false that a new one was
        /// set.
        /// </summary>
        public DatabasePasswordChangedConfirmationForm(bool removed)
        {
            this.InitializeComponent();
            this.labelMessage.Text = removed
                ? "The password has been removed. The data can be modified without a password."
                : "The password has been changed. The new password is needed to modify the data.";
        }
    }
}
