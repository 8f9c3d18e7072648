/*
 * Lists the service templates for one vehicle and, on OK, applies the chosen template to that
 * vehicle by its ServiceTemplateId. The constructor fills the list and preselects an entry. The
 * vehicle is kept in a field until btnOk_Click reads the selection.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>Lists the service templates and schedules the chosen one's items for the vehicle.</summary>
    public partial class ApplyServiceTemplateToSelectedVehicle : ThreePanelBaseForm
    {
        private readonly Vehicle vehicle;

        public ApplyServiceTemplateToSelectedVehicle(Vehicle vehicle)
        {
            InitializeComponent();
            this.vehicle = vehicle;
            lblTitle.Text += " " + vehicle.MODELYEAR + " " + vehicle.MAKE + " " + vehicle.MODEL;
            // Template objects go into the list unchanged and are shown by TemplateName, so
            // btnOk_Click can cast the selection back to ServiceTemplate.
            foreach (ServiceTemplate template in new ServiceTemplateCollection(true))
            {
                listBoxTemplates.Items.Add(template);
            }
            // With no templates nothing is selected, so btnOk_Click sees null and warns.
            if (listBoxTemplates.Items.Count > 0)
            {
                listBoxTemplates.SelectedIndex = 0;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ServiceTemplate template = (ServiceTemplate)listBoxTemplates.SelectedItem;
            if (template == null)
            {
                MessageBoxInformation.Show("Select the service template to apply.", "Apply Service Template");
                // Resetting DialogResult to None keeps the dialog open for a choice.
                DialogResult = DialogResult.None;
                return;
            }
            // The finally block restores the cursor even if ApplyTemplate throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                vehicle.ApplyTemplate(template.ServiceTemplateId);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
