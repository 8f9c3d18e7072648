/*
 * Declares the application settings an implementer must expose as read-write properties, plus Save
 * and Upgrade. With no access modifier, C# makes the interface internal to its assembly. The
 * properties cover database connection details, default labor and tax rates and taxable flags,
 * main-window placement and state, splitter positions, and column widths and sort state for
 * several list views. Nothing here fixes where the values are stored or when Save and Upgrade must
 * be called; that belongs to the implementing class.
 */
using TelreRo.Common.DAL;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TelreRo.Common
{
    interface IAppSettings
    {
        string ClientGUID { get; set; }

        string DBName { get; set; }

        string DBPasswordHash { get; set; }

        int DBPort { get; set; }

        DatabaseType DBType { get; set; }

        string DefaultBackupDirectory { get; set; }

        string DefaultEmailAddress { get; set; }

        /// <summary>
        /// Rates use decimal, so a value such as 0.07 is held exactly in base ten rather than
        /// rounded as binary floating point would be.
        /// </summary>
        decimal DefaultLaborRate { get; set; }

        PaperKind DefaultPaperKind { get; set; }

        decimal DefaultTaxRate { get; set; }

        bool FirstRun { get; set; }

        Color HeaderColor { get; set; }

        DateTime LastWEPopUpShown { get; set; }

        string LocalDatabase { get; set; }

        Point MainWindowLocation { get; set; }

        Size MainWindowSize { get; set; }

        FormWindowState MainWindowState { get; set; }

        string ModifyHash { get; set; }

        string MoreInformationUrl { get; set; }

        string MRUOdometerUnit { get; set; }

        string OldVersionsUrl { get; set; }

        bool OpenReadOnly { get; set; }

        bool OpenRemindersOnStartup { get; set; }

        int PartsSplitPosition { get; set; }

        string PurchaseURL { get; set; }

        bool RememberPassword { get; set; }

        string RemoteDatabase { get; set; }

        int SkipCounter { get; set; }

        int SLColDateWidth { get; set; }

        int SLColNotesWidth { get; set; }

        int SLColOdometerWidth { get; set; }

        int SLColServiceWidth { get; set; }

        int SLColTotalCostWidth { get; set; }

        int SLSortColumn { get; set; }

        /// <summary>
        /// SortOrder is the Windows Forms enum with None, Ascending and Descending, and it pairs
        /// with the SLSortColumn value above.
        /// </summary>
        SortOrder SLSortOrder { get; set; }

        string SortExpressionContacts { get; set; }

        string SortExpressionParts { get; set; }

        string SortExpressionPersonnel { get; set; }

        string SortExpressionVendors { get; set; }

        int SplitPosition { get; set; }

        int SSColFrequencyWidth { get; set; }

        int SSColLastPerformedWidth { get; set; }

        int SSColNextDueDateWidth { get; set; }

        int SSColNextDueOdometerWidth { get; set; }

        int SSColNotesWidth { get; set; }

        int SSColServiceItemWidth { get; set; }

        int SSSortColumn { get; set; }

        SortOrder SSSortOrder { get; set; }

        bool TaxableLabor { get; set; }

        bool TaxableMaterials { get; set; }

        bool TaxableParts { get; set; }

        bool UpgradeSettings { get; set; }

        int VEHColStatusWidth { get; set; }

        int VEHColVehicleDescriptionWidth { get; set; }

        int VEHColVehicleNumberWidth { get; set; }

        int VEHSortColumn { get; set; }

        SortOrder VEHSortOrder { get; set; }

        /// <summary>
        /// Save and Upgrade take no arguments and return nothing, so any failure can only surface
        /// as an exception or through other state.
        /// </summary>
        void Save();

        void Upgrade();
    }
}
