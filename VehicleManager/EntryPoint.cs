using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Forms;
using VehicleManager.Presenters;

namespace VehicleManager
{
    /// <summary>
    /// Starts the program: settings, then the database, then security, then the main window.
    /// </summary>
    public static class EntryPoint
    {
        /// <summary>
        /// The number of service-log, schedule or fuel-log entries that the trial keeps.
        /// </summary>
        public const int TrialEntryLimit = 25;

        /// <summary>
        /// The database version that this program's code expects (the version the shipped schema script creates).
        /// </summary>
        public const int SchemaVersion = 50;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A true flag means the settings need values carried over from the previous version.
            // It is saved as false, so Upgrade runs only once.
            if (AppSettings.Default.UpgradeSettings)
            {
                AppSettings.Default.Upgrade();
                AppSettings.Default.UpgradeSettings = false;
                AppSettings.Default.Save();
            }

            // The database must exist and be brought to SchemaVersion before security is
            // initialized and the main window opens.
            TelreRoDatabase.CreateLocalDatabaseIfMissing();
            UpdateDatabase();
            DatabaseSecurityPresenter.Initialize();

            Application.Run(CreateMainWindow());
        }

        /// <summary>
        /// Brings the data of a database made by an older version up to this program's version, and records it.
        /// </summary>
        public static void UpdateDatabase()
        {
            // Read before any update, because the post-DDL updates are given the starting version.
            int originalSchemaVersion = DirectDatabaseAccess.SchemaVersion;
            if (originalSchemaVersion < SchemaVersion)
            {
                DataUpdateManager.ApplyRequiredPreDDLUpdates();
                DataUpdateManager.ApplyRequiredPostDDLUpdates(originalSchemaVersion);
                using (FbConnection connection = new FbConnection(TelreRoDatabase.ConnectionString))
                {
                    connection.Open();
                    // Recorded only after both update steps return. If either throws, no version
                    // is written, and the updates run again on the next start.
                    new FbCommand("INSERT INTO SCHEMAVERSION (SCHEMAVERSION) VALUES (" + SchemaVersion + ")", connection).ExecuteNonQuery();
                }
            }
            // Runs on every start, not only after an upgrade.
            DirectDatabaseAccess.SetIndexStatisticsIfNeeded();
        }

        /// <summary>
        /// Builds the main window with its screens, and the presenters that join them to the data.
        /// </summary>
        public static MainView CreateMainWindow()
        {
            // Units and service items are loaded before the presenters are built.
            UnitOfMeasure.InitializeDefaultUnits(new UnitOfMeasureCollection(true));
            ApplicationModel.CurrentServiceItems = new ServiceItemCollection(true);

            MainView mainView = new MainView();
            new VehiclePresenter(null);
            new VehiclePartPresenter();
            new ServiceSchedulePresenter();
            new ServiceHistoryPresenter();
            new FuelLogPresenter();
            new ServiceTemplatePresenter();
            new MasterServiceItemPresenter(mainView.ServiceItemsView);
            new PartPresenter(mainView.PartView);
            new PersonnelPresenter(mainView.PersonnelView);
            new ContactPresenter(mainView.VendorsView.ContactsView);
            new VendorPresenter(mainView.VendorsView);
            return mainView;
        }

        /// <summary>
        /// The trial keeps 25 entries of each kind: once they exist, a new one is refused with a message.
        /// unsaved: the entries of the kind that the caller holds to save with the new one (an import's).
        /// </summary>
        public static bool TrialExceeded(string feature, int unsaved = 0)
        {
            int count;
            switch (feature)
            {
                case "ServiceLog":
                    SERVICE services = new SERVICE();
                    services.LoadAll();
                    count = services.RowCount;
                    break;
                case "ServiceSchedule":
                    SERVICESCHEDULE schedules = new SERVICESCHEDULE();
                    schedules.LoadAll();
                    count = schedules.RowCount;
                    break;
                case "FuelLog":
                    FUELLOG fuelLog = new FUELLOG();
                    fuelLog.LoadAll();
                    count = fuelLog.RowCount;
                    break;
                // Features not listed here are never limited.
                default:
                    return false;
            }

            // Existing plus held entries must stay under 25. With 24 saved and none held, the new
            // one is allowed. With 24 saved and 1 held, it is refused.
            if (count + unsaved < TrialEntryLimit)
                return false;

            // The message is shown here, so callers only act on the result.
            MessageBoxInformation.Show("This trial version of " + Application.ProductName + " is limited to "
                + TrialEntryLimit + " entries of this kind.", "Trial Limit Reached");
            return true;
        }
    }
}
