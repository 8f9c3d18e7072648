/*
 * Holds the program's per-user preferences as typed properties over ApplicationSettingsBase,
 * reached through the one shared Default instance. Each property reads and writes the base indexer
 * under its own name, so the indexer key and the property name must stay identical. On first read
 * with nothing stored, the DefaultSettingValue text is converted to the property's type; for
 * example "1024, 740" becomes a Size of width 1024 and height 740. Setters change only the
 * in-memory value, and values reach storage when Save runs, which calls OnSettingsSaving first.
 * The database settings feed the Firebird connection string built in TelreRoDatabase.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TelreRo.Common
{
    /// <summary>
    /// The program's settings, kept per user.
    /// </summary>
    public sealed class AppSettings : ApplicationSettingsBase, IAppSettings
    {
        /// <summary>
        /// Built once, when the class is first used. Synchronized makes the settings base lock
        /// around value access and returns the same object, which is why the cast back to
        /// AppSettings works.
        /// </summary>
        private static AppSettings defaultInstance = (AppSettings)Synchronized(new AppSettings());

        /// <summary>
        /// Every caller shares this one instance, so a value set anywhere is seen everywhere and is
        /// written by the next Save.
        /// </summary>
        public static AppSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes the settings that were not changed as empty values: mark every one changed before a save.
        /// </summary>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            // Assigning each value to itself flags it as changed in the base class, so the save
            // writes every setting, untouched defaults included. It also fires the change events
            // for each setting on every save. The loop must finish before the base call, which
            // raises SettingsSaving for handlers that may cancel the save.
            foreach (SettingsProperty property in this.Properties)
                this[property.Name] = this[property.Name];
            base.OnSettingsSaving(sender, e);
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ClientGUID
        {
            get { return (string)this["ClientGUID"]; }
            set { this["ClientGUID"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DBName
        {
            // Used as the connection's Database only when DBType is Remote; the embedded
            // connection takes its file from LocalDatabase instead.
            get { return (string)this["DBName"]; }
            set { this["DBName"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DBPasswordHash
        {
            // Passed unchanged as the connection password for remote connections; the embedded
            // connection sets no password.
            get { return (string)this["DBPasswordHash"]; }
            set { this["DBPasswordHash"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("3050")]
        public int DBPort
        {
            // The text "3050" is converted to an int on first read; the port is applied only to
            // remote connections, and the embedded one ignores it.
            get { return (int)this["DBPort"]; }
            set { this["DBPort"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Local")]
        public TelreRo.Common.DAL.DatabaseType DBType
        {
            // "Local" is converted by name to DatabaseType.Local. Any value other than Remote
            // makes ConnectionString build an embedded connection.
            get { return (TelreRo.Common.DAL.DatabaseType)this["DBType"]; }
            set { this["DBType"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DefaultBackupDirectory
        {
            get { return (string)this["DefaultBackupDirectory"]; }
            set { this["DefaultBackupDirectory"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DefaultEmailAddress
        {
            get { return (string)this["DefaultEmailAddress"]; }
            set { this["DefaultEmailAddress"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public decimal DefaultLaborRate
        {
            // Stored as a decimal; the default text "0" becomes 0m, so the rate is zero until it
            // is set.
            get { return (decimal)this["DefaultLaborRate"]; }
            set { this["DefaultLaborRate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Letter")]
        public PaperKind DefaultPaperKind
        {
            // Converted by name from "Letter" to PaperKind.Letter.
            get { return (PaperKind)this["DefaultPaperKind"]; }
            set { this["DefaultPaperKind"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public decimal DefaultTaxRate
        {
            get { return (decimal)this["DefaultTaxRate"]; }
            set { this["DefaultTaxRate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool FirstRun
        {
            // Starts as true from the text "True" and stays true until code assigns false and the
            // settings are saved.
            get { return (bool)this["FirstRun"]; }
            set { this["FirstRun"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("SteelBlue")]
        public Color HeaderColor
        {
            // The Color converter reads "SteelBlue" as the named colour, so the default is a named
            // Color rather than a bare ARGB value.
            get { return (Color)this["HeaderColor"]; }
            set { this["HeaderColor"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("2000-01-01")]
        public DateTime LastWEPopUpShown
        {
            // The default text "2000-01-01" is parsed to midnight of that day, with an unspecified
            // DateTimeKind.
            get { return (DateTime)this["LastWEPopUpShown"]; }
            set { this["LastWEPopUpShown"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LocalDatabase
        {
            // When this is empty, ConnectionString falls back to VEHICLEDATA.VDB under the common
            // application-data folder. Any other text is used as the embedded database file as
            // given.
            get { return (string)this["LocalDatabase"]; }
            set { this["LocalDatabase"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("50, 50")]
        public Point MainWindowLocation
        {
            // The Point converter turns "50, 50" into X 50, Y 50.
            get { return (Point)this["MainWindowLocation"]; }
            set { this["MainWindowLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1024, 740")]
        public Size MainWindowSize
        {
            get { return (Size)this["MainWindowSize"]; }
            set { this["MainWindowSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Normal")]
        public FormWindowState MainWindowState
        {
            // "Normal" is converted by name to FormWindowState.Normal.
            get { return (FormWindowState)this["MainWindowState"]; }
            set { this["MainWindowState"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ModifyHash
        {
            get { return (string)this["ModifyHash"]; }
            set { this["ModifyHash"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MoreInformationUrl
        {
            get { return (string)this["MoreInformationUrl"]; }
            set { this["MoreInformationUrl"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Miles")]
        public string MRUOdometerUnit
        {
            // Kept as plain text rather than an enum, so any string is accepted; the default is
            // "Miles".
            get { return (string)this["MRUOdometerUnit"]; }
            set { this["MRUOdometerUnit"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OldVersionsUrl
        {
            get { return (string)this["OldVersionsUrl"]; }
            set { this["OldVersionsUrl"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OpenReadOnly
        {
            get { return (bool)this["OpenReadOnly"]; }
            set { this["OpenReadOnly"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OpenRemindersOnStartup
        {
            get { return (bool)this["OpenRemindersOnStartup"]; }
            set { this["OpenRemindersOnStartup"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int PartsSplitPosition
        {
            // Defaults to -1, while SplitPosition defaults to 260. The property only stores the
            // number, and nothing here checks its range.
            get { return (int)this["PartsSplitPosition"]; }
            set { this["PartsSplitPosition"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PurchaseURL
        {
            get { return (string)this["PurchaseURL"]; }
            set { this["PurchaseURL"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RememberPassword
        {
            get { return (bool)this["RememberPassword"]; }
            set { this["RememberPassword"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string RemoteDatabase
        {
            // Becomes the DataSource of remote connections and is not read for the embedded one.
            get { return (string)this["RemoteDatabase"]; }
            set { this["RemoteDatabase"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int SkipCounter
        {
            get { return (int)this["SkipCounter"]; }
            set { this["SkipCounter"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("90")]
        public int SLColDateWidth
        {
            // The SL, SS and VEH width settings are plain ints with no range check, so a zero or
            // negative width is stored exactly as given.
            get { return (int)this["SLColDateWidth"]; }
            set { this["SLColDateWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("250")]
        public int SLColNotesWidth
        {
            get { return (int)this["SLColNotesWidth"]; }
            set { this["SLColNotesWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("90")]
        public int SLColOdometerWidth
        {
            get { return (int)this["SLColOdometerWidth"]; }
            set { this["SLColOdometerWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("200")]
        public int SLColServiceWidth
        {
            get { return (int)this["SLColServiceWidth"]; }
            set { this["SLColServiceWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("90")]
        public int SLColTotalCostWidth
        {
            get { return (int)this["SLColTotalCostWidth"]; }
            set { this["SLColTotalCostWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int SLSortColumn
        {
            // Paired with SLSortOrder, but the two are stored independently, and nothing here
            // keeps the number within any column count.
            get { return (int)this["SLSortColumn"]; }
            set { this["SLSortColumn"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Descending")]
        public SortOrder SLSortOrder
        {
            // A System.Windows.Forms.SortOrder read by name. It defaults to "Descending" here,
            // while SSSortOrder and VEHSortOrder default to "Ascending".
            get { return (SortOrder)this["SLSortOrder"]; }
            set { this["SLSortOrder"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SortExpressionContacts
        {
            // The sort expressions default to empty text and are stored verbatim; nothing here
            // checks their syntax.
            get { return (string)this["SortExpressionContacts"]; }
            set { this["SortExpressionContacts"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SortExpressionParts
        {
            get { return (string)this["SortExpressionParts"]; }
            set { this["SortExpressionParts"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SortExpressionVehicleParts
        {
            get { return (string)this["SortExpressionVehicleParts"]; }
            set { this["SortExpressionVehicleParts"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SortExpressionPersonnel
        {
            get { return (string)this["SortExpressionPersonnel"]; }
            set { this["SortExpressionPersonnel"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SortExpressionVendors
        {
            get { return (string)this["SortExpressionVendors"]; }
            set { this["SortExpressionVendors"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("260")]
        public int SplitPosition
        {
            get { return (int)this["SplitPosition"]; }
            set { this["SplitPosition"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("150")]
        public int SSColFrequencyWidth
        {
            get { return (int)this["SSColFrequencyWidth"]; }
            set { this["SSColFrequencyWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int SSColLastPerformedWidth
        {
            get { return (int)this["SSColLastPerformedWidth"]; }
            set { this["SSColLastPerformedWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int SSColNextDueDateWidth
        {
            get { return (int)this["SSColNextDueDateWidth"]; }
            set { this["SSColNextDueDateWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int SSColNextDueOdometerWidth
        {
            get { return (int)this["SSColNextDueOdometerWidth"]; }
            set { this["SSColNextDueOdometerWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("200")]
        public int SSColNotesWidth
        {
            get { return (int)this["SSColNotesWidth"]; }
            set { this["SSColNotesWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("200")]
        public int SSColServiceItemWidth
        {
            get { return (int)this["SSColServiceItemWidth"]; }
            set { this["SSColServiceItemWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int SSSortColumn
        {
            get { return (int)this["SSSortColumn"]; }
            set { this["SSSortColumn"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Ascending")]
        public SortOrder SSSortOrder
        {
            get { return (SortOrder)this["SSSortOrder"]; }
            set { this["SSSortOrder"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool TaxableLabor
        {
            // Of the three taxable flags, only labor defaults to false; materials and parts
            // default to true.
            get { return (bool)this["TaxableLabor"]; }
            set { this["TaxableLabor"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool TaxableMaterials
        {
            get { return (bool)this["TaxableMaterials"]; }
            set { this["TaxableMaterials"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool TaxableParts
        {
            get { return (bool)this["TaxableParts"]; }
            set { this["TaxableParts"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeSettings
        {
            get { return (bool)this["UpgradeSettings"]; }
            set { this["UpgradeSettings"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("60")]
        public int VEHColStatusWidth
        {
            get { return (int)this["VEHColStatusWidth"]; }
            set { this["VEHColStatusWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("200")]
        public int VEHColVehicleDescriptionWidth
        {
            get { return (int)this["VEHColVehicleDescriptionWidth"]; }
            set { this["VEHColVehicleDescriptionWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("80")]
        public int VEHColVehicleNumberWidth
        {
            get { return (int)this["VEHColVehicleNumberWidth"]; }
            set { this["VEHColVehicleNumberWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int VEHSortColumn
        {
            // A setting added after this one needs the two attributes, a matching indexer key and
            // a getter cast. OnSettingsSaving will then flag it as changed with no further code.
            get { return (int)this["VEHSortColumn"]; }
            set { this["VEHSortColumn"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Ascending")]
        public SortOrder VEHSortOrder
        {
            get { return (SortOrder)this["VEHSortOrder"]; }
            set { this["VEHSortOrder"] = value; }
        }
    }
}
