/*
 * Runs the main window, where the menu switches one content panel between screens. Each screen is
 * created once and then only shown or hidden, so it keeps its state when the user switches away.
 * Most screens are built in the constructor, and the report screen is built the first time it is
 * chosen. The window's state, location and size are read from the application settings at start.
 * They are written back on close, just after the static MainFormClosing event is raised.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.UserControls;
using TelreRo.VehicleManager.BLL;
using VehicleManager.UserControls;
using VehicleManager.Views;

namespace VehicleManager.Forms
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Raised from the FormClosing handler before the window settings are saved.
        /// </summary>
        public static event EventHandler MainFormClosing;

        #region Constructors

        public MainView()
        {
            this.InitializeComponent();
            this.lblTitle.ForeColor = AppSettings.Default.HeaderColor;
            this.Location = AppSettings.Default.MainWindowLocation;
            this.Size = AppSettings.Default.MainWindowSize;
            // A saved Minimized state becomes Normal, so the window never opens minimized;
            // Maximized and Normal are restored as saved.
            this.WindowState = AppSettings.Default.MainWindowState == FormWindowState.Minimized ? FormWindowState.Normal : AppSettings.Default.MainWindowState;

            ViewManager.VehicleView = new VehicleView();
            ViewManager.OptionsView = new VehicleManager.UserControls.OptionsView();
            ViewManager.ServiceTemplatesView = new ServiceTemplatesView();
            this.ServiceItemsView = new ServiceItemsViewControl();
            this.PartView = new PartView();
            this.PersonnelView = new PersonnelView();
            this.VendorsView = new VendorsView();
            this.showScreen(ViewManager.VehicleView, "Vehicles");
        }

        #endregion

        #region Public members

        public ServiceItemsViewControl ServiceItemsView { get; private set; }

        public PartView PartView { get; private set; }

        public PersonnelView PersonnelView { get; private set; }

        public VendorsView VendorsView { get; private set; }

        public string MainViewSubHeaderLabelText
        {
            set { this.lblSubHeader.Text = value; }
        }

        public string CurrentOdometerStatusBarText
        {
            set { this.toolStripStatusLabelOdometer.Text = value; }
        }

        /// <summary>
        /// Shows the personnel screen first, which adds it to the panel on first use, then selects
        /// the person with the given id.
        /// </summary>
        public void ShowPersonnelView(int personnelId)
        {
            this.showScreen(this.PersonnelView, "Personnel");
            this.PersonnelView.SelectPerson(personnelId);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Shows one screen of the main window in the content panel and hides the others.
        /// </summary>
        private void showScreen(Control screen, string title)
        {
            // A screen is added to the panel only on its first show; later calls just change
            // visibility.
            if (!this.panelContent.Controls.Contains(screen))
            {
                Form form = screen as Form;
                if (form != null)
                {
                    // A Form must stop being top-level before it can be added as a child control,
                    // otherwise Controls.Add throws.
                    form.TopLevel = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                }
                screen.Dock = DockStyle.Fill;
                this.panelContent.Controls.Add(screen);
            }

            // Example: after Vehicles and then Parts, the panel holds both controls; Parts is
            // shown and Vehicles is hidden but not removed.
            foreach (Control control in this.panelContent.Controls)
            {
                control.Visible = control == screen;
            }
            this.lblTitle.Text = title;
        }

        private void MainView_Shown(object sender, EventArgs e)
        {
            // Shown fires after the main window first appears, so the reminders window opens over
            // it as a modeless window owned by it.
            if (AppSettings.Default.OpenRemindersOnStartup)
            {
                new RemindersView().Show(this);
            }
        }

        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MainFormClosing != null)
            {
                MainFormClosing(this, EventArgs.Empty);
            }

            // RestoreBounds holds the normal-state bounds even while the window is maximized or
            // minimized, so those bounds are saved rather than the maximized ones.
            AppSettings.Default.MainWindowState = this.WindowState;
            AppSettings.Default.MainWindowLocation = this.RestoreBounds.Location;
            AppSettings.Default.MainWindowSize = this.RestoreBounds.Size;
            AppSettings.Default.Save();
        }

        private void vehiclesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.showScreen(ViewManager.VehicleView, "Vehicles");
        }

        private void partsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.showScreen(this.PartView, "Parts and Materials");
        }

        private void personnelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.showScreen(this.PersonnelView, "Personnel");
        }

        private void vendorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.showScreen(this.VendorsView, "Vendors");
        }

        private void serviceItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.showScreen(this.ServiceItemsView, "Master Service Items");
        }

        private void serviceTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.showScreen((Control)ViewManager.ServiceTemplatesView, "Service Templates");
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created on the first click and reused after that.
            if (this.reportView == null)
            {
                this.reportView = new ReportView();
            }
            this.showScreen(this.reportView, "Reports");
        }

        private void remindersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new RemindersView().Show(this);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.showScreen(ViewManager.OptionsView, "Options");
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A dialog shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (ImportDataForm form = new ImportDataForm())
            {
                form.ShowDialog(this);
            }
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ExportDataForm form = new ExportDataForm())
            {
                form.ShowDialog(this);
            }
        }

        private void passwordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DatabaseSecurity.CheckAuthorizationToModify())
            {
                using (EmergencyPasswordRecoveryForm form = new EmergencyPasswordRecoveryForm())
                {
                    form.ShowDialog(this);
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which raises MainFormClosing and saves the window
            // settings.
            this.Close();
        }

        #endregion

        private ReportView reportView;
    }
}
