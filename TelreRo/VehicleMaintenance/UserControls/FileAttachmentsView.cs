/*
 * A user control whose only content is one FileAttachments control filling it, reached from
 * outside through FileAttachmentControl.
 */
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>The vehicle's "File Attachments" tab: one FileAttachments control.</summary>
    public partial class FileAttachmentsView : UserControl
    {
        public FileAttachmentsView()
        {
            InitializeComponent();
        }

        public FileAttachments FileAttachmentControl
        {
            get { return fileAttachments1; }
        }
    }
}
