using System.Windows.Forms;

namespace VehicleManager.Forms
{
    public partial class MainView : Form
    {
        #region Constructors

        public MainView()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
