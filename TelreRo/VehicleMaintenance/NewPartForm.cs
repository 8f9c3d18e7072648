/*
 * Collects a part's fields into a new PART row made in the constructor and saves it on OK. The
 * caller passes the part type, which is used in the caption, heading and PARTTYPE, and reads the
 * saved row back from NewPart. Save does the checks: its name and duplicate exceptions show a
 * message and set DialogResult to None so the dialog stays open, and an authorization failure
 * closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>Adds a part or material (the partType) to the parts inventory; NewPart is the saved row.</summary>
    public partial class NewPartForm : ThreePanelBaseForm
    {
        private readonly string partType;

        public NewPartForm(string partType)
        {
            InitializeComponent();
            this.partType = partType;
            Text = "New " + partType;
            lblTitle.Text = "Add a new " + partType.ToLowerInvariant() + " to the parts inventory.";
            NewPart = new PART();
            // AddNew runs once here, so each OK click writes into the same pending row, including
            // a retry after a failed Save.
            NewPart.AddNew();
        }

        public PART NewPart { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            NewPart.PARTNAME = textBoxName.Text.Trim();
            NewPart.PARTNUMBER = textBoxNumber.Text.Trim();
            NewPart.MANUFACTURER = textBoxManufacturer.Text.Trim();
            // The decimal box values are cast to float, and both boxes allow two decimal places.
            NewPart.PRICE = (float)numericUpDownPrice.Value;
            NewPart.QUANTITY = (float)numericUpDownQuantity.Value;
            NewPart.NOTES = textBoxNotes.Text;
            NewPart.PARTTYPE = partType;
            try
            {
                NewPart.Save();
            }
            catch (MissingPartNameException)
            {
                MessageBoxInformation.Show("Enter the name of the " + partType.ToLowerInvariant() + ".", Text);
                DialogResult = DialogResult.None;
            }
            catch (DuplicatePartNumberException ex)
            {
                MessageBoxInformation.Show(ex.Message, Text);
                DialogResult = DialogResult.None;
            }
            catch (DuplicatePartNameAndNumberException ex)
            {
                MessageBoxInformation.Show(ex.Message, Text);
                DialogResult = DialogResult.None;
            }
            catch (AuthorizationFailedException)
            {
                global::VehicleManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
