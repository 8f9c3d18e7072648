/*
 * Drives a report browser form. The left list picks a report by name, three filter combos (vehicle
 * type, department, vehicle) and a page-break check box narrow it, and the DevExpress print
 * control on the right previews the result. Every selection change funnels into
 * loadSelectedReport, which switches on the list's display text to one loader per report. Each
 * loader queries its data object and applies the filters, with -1 meaning "all", either as dOOdads
 * where clauses or as a filter string from getFilterText, then hands the report to previewReport.
 * Two flags, loadingListView and loadingFilterField, mute the change handlers while lists are
 * rebound, and the Shown handler fills the lists, builds the toolbar, then subscribes to events
 * that refresh the combos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static VehicleManager.ViewManager;
using TelreRo.VehicleManager.BLL;
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.Reports;
using TelreRo.VehicleMaintenance.Forms;
using TelreRo.Common;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Control;

namespace TelreRo.VehicleMaintenance
{
    public partial class ReportView : Form
    {
        /// <summary>
        /// Set true by loadReportList while it rebinds the report list, so
        /// kryptonListBoxReports_SelectedIndexChanged ignores the selection changes that binding
        /// raises instead of building a report.
        /// </summary>
        private bool loadingListView;
        /// <summary>
        /// Shared by all three filter combos. Each combo loader sets it true while it rebinds and
        /// clears it in its finally block, and the type, department and vehicle handlers skip the
        /// report reload while it is true.
        /// </summary>
        private bool loadingFilterField;
        /// <summary>
        /// Answer of the registry write check, taken once in the constructor. previewReport copies
        /// it into the preview form's SaveState whenever a report is opened in its own window.
        /// </summary>
        private bool saveReportState;
        /// <summary>
        /// Toolbar button created in InitializePrintControl. Clicking it rebuilds the current
        /// report and also shows it in a separate modal preview dialog.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenInNewWindow;
        /// <summary>
        /// Toolbar button created in InitializePrintControl. It opens the options dialog on its
        /// reports tab, and an OK result rebuilds the current report.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemHeaderFooter;

        /// <summary>
        /// Builds the designer controls, defers all data loading to the Shown event and checks
        /// registry write access once, so every new-window preview reuses that answer.
        /// </summary>
        public ReportView()
        {
            InitializeComponent();
            // Nothing is bound here. The combos, report list and toolbar are all set up by
            // ReportView_Shown when the form is first displayed.
            this.Shown += new EventHandler(ReportView_Shown);
            this.saveReportState = ReportView.RegistryWritePermissions();
        }

        // Properties

        /// <summary>
        /// Returns the DepartmentID selected in the filter combo box
        /// </summary>
        public int SelectedDepartmentID
        {
            // The combo's value member is PickListValueID, and loadDepartmentCombo adds a row with
            // -1 for *All Departments*, so every loader reads -1 as "no department filter". If
            // SelectedValue is null, Convert.ToInt32 returns 0 rather than -1.
            get { return Convert.ToInt32(this.kryptonComboBoxDepartments.SelectedValue); }
        }

        /// <summary>
        /// Returns the VehicleTypeID selected in the filter combo box
        /// </summary>
        public int SelectedTypeID
        {
            // The value member is PickListValueID, and the *All Types* row added by loadTypesCombo
            // carries -1, which every loader treats as "no type filter". A null SelectedValue
            // converts to 0, not -1.
            get { return Convert.ToInt32(this.kryptonComboBoxTypes.SelectedValue); }
        }

        /// <summary>
        /// Returns the VehicleID selected in the filter combo box
        /// </summary>
        public int SelectedVehicleID
        {
            // The value member is VEHICLEID, and the *All Vehicles* row added by
            // loadVehicleListCombo carries -1, which every loader treats as "no vehicle filter". A
            // null SelectedValue converts to 0, not -1.
            get { return Convert.ToInt32(this.kryptonComboBoxVehicle.SelectedValue); }
        }

        /// <summary>
        /// Returns the PageBreak (checked/unchecked) selected in the filter check box
        /// </summary>
        public bool PageBreak
        {
            // Copied onto the report by the loaders whose report class has a PageBreak property.
            // Toggling the box reloads whatever report is selected.
            get { return this.kryptonCheckBoxPageBreak.Checked; }
        }


        #region Events

        /// <summary>
        /// Loads the filter lists and the report list when the form is shown.
        /// </summary>
        private void ReportView_Shown(object sender, EventArgs e)
        {
            // Each combo loader sets loadingFilterField and loadReportList sets loadingListView,
            // so binding raises no report builds. loadReportList also clears the selection, which
            // leaves the preview empty until the user picks a report.
            this.loadVehicleListCombo();
            this.loadReportList();
            // The toolbar and the prompt status are set up once, before any report is chosen. The
            // department and type combos are filled after it.
            this.InitializePrintControl();

            this.loadDepartmentCombo();
            this.loadTypesCombo();

            // These are static events. When departments or vehicle types change elsewhere in the
            // program, the matching combo is rebuilt from the database.
            TelreRo.VehicleManager.BLL.PickListValues.DepartmentChanged += new EventHandler(PickListValues_DepartmentChanged);
            TelreRo.VehicleManager.BLL.PickListValues.VehicleTypeChanged += new EventHandler(PickListValues_VehicleTypeChanged);

            // Saving, activating, deactivating or deleting a vehicle all route to one handler,
            // which rebuilds the vehicle combo from the active vehicles only.
            VehicleView.SaveVehicle += new EventHandler(VehicleListChanged);
            VehicleView.SetActive += new EventHandler(VehicleListChanged);
            VehicleView.SetInactive += new EventHandler(VehicleListChanged);
            VehicleView.DeleteVehicle += new EventHandler(VehicleListChanged);
        }

        /// <summary>
        /// Attaches a DevExpress print bar manager to printControl1 and locks its toolbar against
        /// user customization and registry saving. It then adds the two custom buttons to the bar
        /// at index 2 and removes five built-in items, which it finds by command value.
        /// </summary>
        private void InitializePrintControl()
        {
            this.printControl1.SuspendLayout();
            // This prompt stays in the control's status area until the first report's printing
            // system is attached by previewReport.
            this.printControl1.Status = "Select a report in the list on the left.";
            DevExpress.XtraPrinting.Preview.PrintBarManager barManager = new DevExpress.XtraPrinting.Preview.PrintBarManager();
            // Customization, bar moving, quick customization and the toolbars popup are switched
            // off, and the layout is not saved to the registry, so users cannot rearrange the
            // toolbar and no changes carry over between runs.
            barManager.AllowCustomization = false;
            barManager.AllowMoveBarOnToolbar = false;
            barManager.AllowQuickCustomization = false;
            barManager.AllowShowToolbarsPopup = false;
            barManager.AutoSaveInRegistry = false;
            // Binding the manager to the print control and calling Initialize fills its Bars and
            // Items. The Bars[2] and GetBarItemByCommand calls below depend on that.
            barManager.Form = printControl1;
            barManager.Initialize(printControl1);

            barButtonItemOpenInNewWindow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOpenInNewWindow.Caption = "Open In New Window";
            barButtonItemOpenInNewWindow.Name = "barButtonItemOpenInNewWindow";
            barButtonItemOpenInNewWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemOpenInNewWindow_ItemClick);
            // GetNewItemId gives this item an Id that no item already registered with the manager
            // uses. The Header/Footer button below takes the next one.
            barButtonItemOpenInNewWindow.Id = barManager.GetNewItemId();

            barButtonItemHeaderFooter = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemHeaderFooter.Caption = "Header/Footer";
            barButtonItemHeaderFooter.Id = barManager.GetNewItemId();
            // This item's Name is Options while its caption reads Header/Footer. Its click goes to
            // Options_ItemClick.
            barButtonItemHeaderFooter.Name = "Options";
            barButtonItemHeaderFooter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Options_ItemClick);

            // Both buttons are registered in the manager's item collection before they are linked
            // onto a bar.
            barManager.Items.Add(barButtonItemOpenInNewWindow);
            barManager.Items.Add(barButtonItemHeaderFooter);

            // Bars[2] is the third bar created by Initialize. Each button is added there as a
            // link, and a LinkPersistInfo entry is recorded for that link in the bar's link list.
            barManager.Bars[2].AddItem(barButtonItemOpenInNewWindow);
            barManager.Bars[2].LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barButtonItemOpenInNewWindow));
            barManager.Bars[2].AddItem(barButtonItemHeaderFooter);
            barManager.Bars[2].LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHeaderFooter));

            // Five built-in items are looked up by numeric command value and removed from the
            // manager's item collection, which takes them off the toolbar.
            barManager.Items.Remove(barManager.GetBarItemByCommand((DevExpress.XtraPrinting.PrintingSystemCommand)25));
            barManager.Items.Remove(barManager.GetBarItemByCommand((DevExpress.XtraPrinting.PrintingSystemCommand)8));
            barManager.Items.Remove(barManager.GetBarItemByCommand((DevExpress.XtraPrinting.PrintingSystemCommand)60));
            barManager.Items.Remove(barManager.GetBarItemByCommand((DevExpress.XtraPrinting.PrintingSystemCommand)27));
            barManager.Items.Remove(barManager.GetBarItemByCommand((DevExpress.XtraPrinting.PrintingSystemCommand)28));

            // ResumeLayout(true) applies the layout that was held back since SuspendLayout, now
            // that the bars are final.
            this.printControl1.ResumeLayout(true);
        }

        /// <summary>
        /// Shared handler for the four static vehicle events. It rebuilds only the vehicle combo,
        /// and loadingFilterField keeps that rebinding from reloading the preview.
        /// </summary>
        private void VehicleListChanged(object sender, EventArgs e)
        {
            loadVehicleListCombo();
        }

        /// <summary>
        /// Raised by PickListValues when vehicle types change. The types combo is rebound under
        /// loadingFilterField, so no report reload follows.
        /// </summary>
        private void PickListValues_VehicleTypeChanged(object sender, EventArgs e)
        {
            loadTypesCombo();
        }

        /// <summary>
        /// Raised by PickListValues when departments change. The department combo is rebound under
        /// loadingFilterField, so no report reload follows.
        /// </summary>
        private void PickListValues_DepartmentChanged(object sender, EventArgs e)
        {
            loadDepartmentCombo();
        }

        /// <summary>
        /// Loads a new report when the type combo selection changes.
        /// </summary>
        private void kryptonComboBoxTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while any combo loader is rebinding, because setting DataSource raises
            // SelectedIndexChanged. Otherwise a date-range report would pop its dialog on every
            // refresh.
            if (!loadingFilterField)
                loadSelectedReport(false);
        }

        /// <summary>
        /// Loads a new report when the department combo selection changes.
        /// </summary>
        private void kryptonComboBoxDepartments_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the type handler. A user change reruns the selected report's loader,
            // which reads all three filter values again.
            if (!loadingFilterField)
                loadSelectedReport(false);
        }

        /// <summary>
        /// Loads a new report when the selected report in the listbox changes.
        /// </summary>
        private void kryptonListBoxReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Muted only by loadReportList. A user pick builds the chosen report in the embedded
            // print control, without opening a new window.
            if (!loadingListView)
                loadSelectedReport(false);
        }

        /// <summary>
        /// Same pattern as the other filter handlers. Any filter change rebuilds the selected
        /// report, and reports that use a date range show their date dialog again.
        /// </summary>
        private void kryptonComboBoxVehicle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loadingFilterField)
                loadSelectedReport(false);
        }

        /// <summary>
        /// Reloads a new report when the PageBreak filter option is changed by the user.
        /// </summary>
        private void kryptonCheckBoxPageBreak_CheckedChanged(object sender, EventArgs e)
        {
            // Not guarded by a flag, since nothing in this class rebinds the check box. Reports
            // without a PageBreak property are rebuilt too, with no visible difference.
            loadSelectedReport(false);
        }

        private void Options_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the options dialog on its reports tab with the options of the selected report
            // loaded. On OK the current report is rebuilt so the preview reflects any saved
            // changes.
            OptionsForm f = new OptionsForm();
            // The list's display text is the REPORTNAME value, the same key loadSelectedReport
            // switches on.
            f.reportOptions1.LoadData(this.kryptonListBoxReports.ListBox.Text);
            f.SelectTab("tabPageReports");
            if (f.ShowDialog() == DialogResult.OK)
            {
                loadSelectedReport(false);
            }
        }

        /// <summary>
        /// Opens the selected report in a new window.
        /// </summary>
        private void barButtonItemOpenInNewWindow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes true down through the selected loader to previewReport, which builds the
            // report in the embedded control and then also shows it in a modal preview window.
            loadSelectedReport(true);
        }

        /// <summary>
        /// Stores the selected paper kind and reloads the report.
        /// </summary>
        void PrintingSystem_PageSettingsChanged(object sender, EventArgs e)
        {
            // Saves the paper kind chosen in the preview to app settings, then rebuilds the
            // report. previewReport reads that setting into every report it builds, so later
            // reports also use this paper kind. The handler is attached to each new report's
            // printing system inside previewReport.
            TelreRo.Common.AppSettings.Default.DefaultPaperKind = this.printControl1.PrintingSystem.PageSettings.PaperKind;
            loadSelectedReport(false);
        }

        #endregion

        #region Private

        /// <summary>
        /// Checks the ability to write to the regisitry in Custom Printing Control area
        /// </summary>
        /// <returns></returns>
        public static bool RegistryWritePermissions()
       {
           // Any exception from the write check is logged and reported as false. In that case
           // saveReportState stays false and new-window previews do not save their state.
           try
           {
               return TelreRo.Common.RegistryExtensions.CanWriteKey(@"HKEY_CURRENT_USER\Software\Developer Express\XtraPrinting\FormLayoutData");
           }
           catch (Exception ex)
           {
               TelreRo.Common.ExceptionLogger.Log(ex);
               return false;
           }
       }

       /// <summary>
       /// Loads the Personnel List Report.
       /// </summary>
       private void loadPersonnelListReport(bool OpenInNewWindow)
        {
            // Loads active personnel only. The filter combos and the page-break option are not
            // applied to this report.
            PERSONNELVIEW personnel = new PERSONNELVIEW();
            personnel.LoadActive();
            TelreRo.VehicleMaintenance.Reports.PersonnelListReport report = new PersonnelListReport();
            report.DataSource = personnel.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Service Reminders Report.
        /// </summary>
        private void loadServiceRemindersReport(bool OpenInNewWindow)
        {
            // The reminders are loaded by the collection's constructor and then narrowed in
            // memory. For example, with vehicle 7 selected and no other filter the filter becomes
            // "VEHICLE_ID = 7 AND VEHICLESTATUS = 1", and with no filters it is just the status
            // term.
            ReminderCollection reminders = new ReminderCollection(true);
            TelreRo.VehicleMaintenance.Reports.RemindersReport report = new RemindersReport();
            // Each loader passes the column name its own data uses. This collection names the
            // column VEHICLE_ID, while several other views use VEHICLEID.
            string filter = this.getFilterText("VEHICLE_ID");
            if (string.IsNullOrEmpty(filter))
                // only need to worry about the status
                filter = "VEHICLESTATUS = 1";       // Active
            else
                filter += " AND VEHICLESTATUS = 1";  // Active
            reminders.Filter = filter;
            // The page break is set before DataSource so the report has it when previewReport
            // creates the document.
            report.PageBreak = this.PageBreak;
            report.DataSource = reminders.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Service History Report.
        /// </summary>
        private void loadServiceHistoryReport(bool OpenInNewWindow)
        {
            // Every loader that never reads an odometer unit from the dialog constructs it with
            // false. The range shown in the dialog starts at the last three months and can be
            // changed by the user.
            SelectDateRangeForm dateForm = new SelectDateRangeForm(false);
            dateForm.SelectedDateRange = new DateRange(ReportDateRange.Last3Months);
            // Cancelling the dialog builds nothing and leaves the previous report in the preview.
            if (dateForm.ShowDialog() == DialogResult.OK)
            {
                // Handles pending window messages so the area under the closed dialog can repaint
                // before the query blocks the UI thread.
                Application.DoEvents();
                try
                {
                    // The wait cursor is restored in the finally block, even if the query or the
                    // report build throws.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceAndExpenseSummary report = new ServiceAndExpenseSummary();
                    SERVICEEXPENSESUMMARY service = new SERVICEEXPENSESUMMARY();
                    // COMPLETION_DATE must fall between the picker's begin and end values. The
                    // department, type and vehicle groups added below are joined to this term with
                    // AND.
                    service.Where.COMPLETION_DATE.BetweenBeginValue = dateForm.dateTimePickerBegin.Value;
                    service.Where.COMPLETION_DATE.BetweenEndValue = dateForm.dateTimePickerEnd.Value;
                    service.Where.COMPLETION_DATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    service.Where.COMPLETION_DATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by department
                    if (this.SelectedDepartmentID != -1)
                    {
                        // Opens an AND group for the department. Inside it, SERVICEID equal to -1
                        // is set as the opening term, then one OR-joined term is added for each
                        // vehicle in the department, so the group is never empty, even for a
                        // department with no vehicles.
                        service.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        service.Query.OpenParenthesis();
                        service.Where.SERVICEID.Value = -1;
                        service.Where.SERVICEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        // The department's vehicle IDs are fetched from the database on every
                        // build. They are not cached in this form.
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByDeptID(this.SelectedDepartmentID))
                        {
                            service.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            service.Query.OpenParenthesis();
                            // A tear-off creates a separate VEHICLEID parameter, so each vehicle
                            // ID becomes its own term instead of overwriting the value of the
                            // previous one.
                            MyGeneration.dOOdads.WhereParameter whereParam = service.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            // The Or conjunction joins this vehicle term to the one before it, so
                            // a row passes the group when its VEHICLEID equals any listed ID.
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            service.Query.CloseParenthesis();
                        }
                        service.Query.CloseParenthesis();
                    }

                    // Filter by type
                    if (this.SelectedTypeID != -1)
                    {
                        // Same shape as the department group, but opened with the plain
                        // Where.VEHICLEID set to -1 and filled with IDs from
                        // GetVehicleIDsByTypeID. Because the groups are joined by AND, a row must
                        // match both the department list and the type list.
                        service.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        service.Query.OpenParenthesis();
                        service.Where.VEHICLEID.Value = -1;
                        service.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByTypeID(this.SelectedTypeID))
                        {
                            service.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            service.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = service.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            service.Query.CloseParenthesis();
                        }
                        service.Query.CloseParenthesis();
                    }

                    // Filter by vehicle
                    if (this.SelectedVehicleID != -1)
                    {
                        // A single tear-off VEHICLEID term, joined to the other groups with AND.
                        // Picking a vehicle outside the chosen department or type therefore loads
                        // no rows.
                        service.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        service.Query.OpenParenthesis();
                        MyGeneration.dOOdads.WhereParameter whereParam = service.Where.TearOff.VEHICLEID;
                        whereParam.Value = this.SelectedVehicleID;
                        whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        service.Query.CloseParenthesis();
                    }

                    // Runs the assembled query. The page break and the loaded view are given to
                    // the report, and previewReport then lays it out.
                    service.Query.Load();
                    report.PageBreak = this.PageBreak;
                    report.DataSource = service.DefaultView;
                    this.previewReport(OpenInNewWindow, report);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the Service/Expense Detail Report.
        /// </summary>
        private void loadServiceExpenseDetailReport(bool OpenInNewWindow)
        {
            // Follows the same dialog, date range, filter groups and preview steps as
            // loadServiceHistoryReport, but reads SERVICEEXPENSEVIEW and feeds the detail report.
            SelectDateRangeForm dateForm = new SelectDateRangeForm(false);
            dateForm.SelectedDateRange = new DateRange(ReportDateRange.Last3Months);
            if (dateForm.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceAndExpenseDetail report = new ServiceAndExpenseDetail();
                    SERVICEEXPENSEVIEW expenses = new SERVICEEXPENSEVIEW();
                    expenses.Where.COMPLETION_DATE.BetweenBeginValue = dateForm.dateTimePickerBegin.Value;
                    expenses.Where.COMPLETION_DATE.BetweenEndValue = dateForm.dateTimePickerEnd.Value;
                    expenses.Where.COMPLETION_DATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    expenses.Where.COMPLETION_DATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by department
                    if (this.SelectedDepartmentID != -1)
                    {
                        // Department group over the expense view, opened with the SERVICEID term
                        // set to -1, followed by one OR-joined VEHICLEID tear-off per vehicle in
                        // the department.
                        expenses.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        expenses.Query.OpenParenthesis();
                        expenses.Where.SERVICEID.Value = -1;
                        expenses.Where.SERVICEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByDeptID(this.SelectedDepartmentID))
                        {
                            expenses.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            expenses.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = expenses.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            expenses.Query.CloseParenthesis();
                        }
                        expenses.Query.CloseParenthesis();
                    }

                    // Filter by type
                    if (this.SelectedTypeID != -1)
                    {
                        // Type group, opened with the plain VEHICLEID parameter set to -1. Each
                        // vehicle of the chosen type adds another OR-joined tear-off.
                        expenses.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        expenses.Query.OpenParenthesis();
                        expenses.Where.VEHICLEID.Value = -1;
                        expenses.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByTypeID(this.SelectedTypeID))
                        {
                            expenses.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            expenses.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = expenses.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            expenses.Query.CloseParenthesis();
                        }
                        expenses.Query.CloseParenthesis();
                    }

                    // Filter by vehicle
                    if (this.SelectedVehicleID != -1)
                    {
                        // The chosen vehicle is ANDed with the date range and any department or
                        // type groups.
                        expenses.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        expenses.Query.OpenParenthesis();
                        MyGeneration.dOOdads.WhereParameter whereParam = expenses.Where.TearOff.VEHICLEID;
                        whereParam.Value = this.SelectedVehicleID;
                        whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        expenses.Query.CloseParenthesis();
                    }

                    // Loads the rows, then sets the page break and the data view on the detail
                    // report before previewing it.
                    expenses.Query.Load();
                    report.PageBreak = this.PageBreak;
                    report.DataSource = expenses.DefaultView;
                    this.previewReport(OpenInNewWindow, report);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the Vendor Directory of address information including the vendors type information.
        /// </summary>
        private void loadVendorAddressListReport(bool OpenInNewWindow)
        {
            // Loads every vendor, sorted by company name. No filter combo or page-break setting
            // applies to this report.
            VendorList report = new VendorList();
            VENDOR vendor = new VENDOR();
            vendor.LoadAll();
            vendor.Sort = "COMPANYNAME";
            report.DataSource = vendor.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Vendor Contacts report.
        /// </summary>
        private void loadVendorContactsReport(bool OpenInNewWindow)
        {
            // Loads every contact, sorted by last name. This report ignores the filter combos and
            // the page-break option.
            ContactsListReport report = new ContactsListReport();
            CONTACTVIEW contacts = new CONTACTVIEW();
            contacts.LoadAll();
            contacts.Sort = "LASTNAME";
            report.DataSource = contacts.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Vendor Parts report.
        /// </summary>
        private void loadPartsListReport(bool OpenInNewWindow)
        {
            PartsListReport report = new PartsListReport();
            PARTSVIEW parts = new PARTSVIEW();
            parts.LoadAll();
            parts.Sort = "PARTNAME";
            // Just add sumOfQuantity and sumOfAmount as dummy columns so
            // that the XRLabels that use these fields don't throw an exception
            parts.AddSubTotalColumn();
            // Runs on the loaded rows before they are bound, so the report sees the rows as
            // adjusted by SetMissingVendorName.
            parts.SetMissingVendorName();
            report.DataSource = parts.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Parts by Vehicle report.
        /// </summary>
        private void loadPartsListByVehicleReport(bool OpenInNewWindow)
        {
            PartsListByVehicleReport report = new PartsListByVehicleReport();
            PARTSBYVEHICLEVIEW parts = new PARTSBYVEHICLEVIEW();
            // Only rows with STATUS 1 are loaded from the database. The vehicle filters are
            // applied afterward, in memory.
            parts.Where.STATUS.Value = 1;
            parts.Where.STATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            parts.Query.Load();
            parts.Sort = "VEHICLEDESCRIPTION";
            // Use the PartsListByVehicleReport's internal grouping
            // Setting report.DataSource.Sort = "VEHICLENAME, ItemName" throws an
            // exception, but if we set the report's PageBreak property to true,
            // it will do it's internal grouping. I suppose we could do our own grouping
            // but I like the report do it itself.
            report.PageBreak = this.PageBreak;

            // filter the view by the selected vehicle, department and type
            string filter = string.Empty;
            // getFilterText returns an empty string when all three combos show their "All" entry.
            // For example, type 4 whose vehicles are 10 and 11 gives "(VEHICLEID= -1 OR
            // VEHICLEID=10 OR VEHICLEID=11)".
            filter += this.getFilterText("VEHICLEID");
            parts.Filter = filter;
            report.DataSource = parts.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Vehicle List report.
        /// </summary>
        private void loadVehicleListReport(bool OpenInNewWindow)
        {
            // Builds a dOOdads query over VEHICLEDRIVERVIEW. STATUS must equal the text "Active",
            // and each filter the user selects adds another equality joined with AND.
            VEHICLEDRIVERVIEW vehicles = new VEHICLEDRIVERVIEW();
            vehicles.Where.STATUS.Value = "Active";
            vehicles.Where.STATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            vehicles.Where.STATUS.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            
            // Filter by specific vehicle
            if (this.SelectedVehicleID != -1)
            {
                // The view is matched on VEHICLEID directly, using the selected vehicle's ID.
                vehicles.Where.VEHICLEID.Value = this.SelectedVehicleID;
                vehicles.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.VEHICLEID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Filter by department
            if (this.SelectedDepartmentID != -1)
            {
                // This view is matched on the department name, so the combo's display text is
                // compared. SelectedDepartmentID only decides whether the term is added.
                vehicles.Where.DEPARTMENT.Value = this.kryptonComboBoxDepartments.Text;
                vehicles.Where.DEPARTMENT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.DEPARTMENT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Filter by type
            if (this.SelectedTypeID != -1)
            {
                // As with department, the VEHICLETYPE column is compared with the type combo's
                // display text, not with its ID.
                vehicles.Where.VEHICLETYPE.Value = this.kryptonComboBoxTypes.Text;
                vehicles.Where.VEHICLETYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.VEHICLETYPE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }


            vehicles.Query.Load();
            // The sort is applied to the loaded DefaultView after the query runs, so the database
            // query itself is not ordered.
            vehicles.DefaultView.Sort = "VEHICLENUMBER, MODELYEAR";
            TelreRo.VehicleMaintenance.Reports.VehicleListReportPro report = new VehicleListReportPro();
            report.DataSource = vehicles.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Vehicle Specifications Report.
        /// </summary>
        private void loadVehicleSpecificationsReport(bool OpenInNewWindow)
        {
            // Builds the same active-vehicle query as loadVehicleListReport. It differs only in
            // the report class and in passing the page-break option.
            VEHICLEDRIVERVIEW vehicles = new VEHICLEDRIVERVIEW();
            vehicles.Where.STATUS.Value = "Active";
            vehicles.Where.STATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            vehicles.Where.STATUS.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            // Filter by specific vehicle
            if (this.SelectedVehicleID != -1)
            {
                // The vehicle equality is joined with AND to the active status term.
                vehicles.Where.VEHICLEID.Value = this.SelectedVehicleID;
                vehicles.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.VEHICLEID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Filter by department
            if (this.SelectedDepartmentID != -1)
            {
                // Compared by department name, taken from the combo's display text.
                vehicles.Where.DEPARTMENT.Value = this.kryptonComboBoxDepartments.Text;
                vehicles.Where.DEPARTMENT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.DEPARTMENT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Filter by type
            if (this.SelectedTypeID != -1)
            {
                // Compared by type name, taken from the combo's display text.
                vehicles.Where.VEHICLETYPE.Value = this.kryptonComboBoxTypes.Text;
                vehicles.Where.VEHICLETYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.VEHICLETYPE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Loads the rows and sorts the view by vehicle number, then model year, before
            // binding.
            vehicles.Query.Load();
            vehicles.DefaultView.Sort = "VEHICLENUMBER, MODELYEAR";
            VehicleSpecReportProFleet report = new VehicleSpecReportProFleet();
            report.PageBreak = this.PageBreak;
            report.DataSource = vehicles.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Vehicles by Type Report.
        /// </summary>
        private void loadVehiclesByTypeReport(bool OpenInNewWindow)
        {
            // Builds the same active-vehicle query and sort as the vehicle list, feeding the
            // by-type report along with the page-break option.
            VEHICLEDRIVERVIEW vehicles = new VEHICLEDRIVERVIEW();
            vehicles.Where.STATUS.Value = "Active";
            vehicles.Where.STATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            vehicles.Where.STATUS.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            // Filter by specific vehicle
            if (this.SelectedVehicleID != -1)
            {
                vehicles.Where.VEHICLEID.Value = this.SelectedVehicleID;
                vehicles.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.VEHICLEID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Filter by department
            if (this.SelectedDepartmentID != -1)
            {
                // The department is matched by the combo's text, since this view holds names.
                vehicles.Where.DEPARTMENT.Value = this.kryptonComboBoxDepartments.Text;
                vehicles.Where.DEPARTMENT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.DEPARTMENT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Filter by type
            if (this.SelectedTypeID != -1)
            {
                vehicles.Where.VEHICLETYPE.Value = this.kryptonComboBoxTypes.Text;
                vehicles.Where.VEHICLETYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.VEHICLETYPE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            vehicles.Query.Load();
            vehicles.DefaultView.Sort = "VEHICLENUMBER, MODELYEAR";
            VehicleListReportProByType report = new VehicleListReportProByType();
            report.PageBreak = this.PageBreak;
            report.DataSource = vehicles.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }

        /// <summary>
        /// Loads the Vehicles by Department Report.
        /// </summary>
        private void loadVehiclesByDepartmentReport(bool OpenInNewWindow)
        {
            // Builds the same active-vehicle query and sort as the vehicle list, feeding the
            // by-department report along with the page-break option.
            VEHICLEDRIVERVIEW vehicles = new VEHICLEDRIVERVIEW();
            vehicles.Where.STATUS.Value = "Active";
            vehicles.Where.STATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            vehicles.Where.STATUS.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            // Filter by specific vehicle
            if (this.SelectedVehicleID != -1)
            {
                vehicles.Where.VEHICLEID.Value = this.SelectedVehicleID;
                vehicles.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.VEHICLEID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Filter by department
            if (this.SelectedDepartmentID != -1)
            {
                // The department is matched by the combo's text, since this view holds names.
                vehicles.Where.DEPARTMENT.Value = this.kryptonComboBoxDepartments.Text;
                vehicles.Where.DEPARTMENT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.DEPARTMENT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            // Filter by type
            if (this.SelectedTypeID != -1)
            {
                vehicles.Where.VEHICLETYPE.Value = this.kryptonComboBoxTypes.Text;
                vehicles.Where.VEHICLETYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Where.VEHICLETYPE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            }

            vehicles.Query.Load();
            vehicles.DefaultView.Sort = "VEHICLENUMBER, MODELYEAR";
            VehicleListReportProByDepartment report = new VehicleListReportProByDepartment();
            report.PageBreak = this.PageBreak;
            report.DataSource = vehicles.DefaultView;
            this.previewReport(OpenInNewWindow, report);
        }
        
        /// <summary>
        /// Loads the Service Schedule Report.
        /// </summary>
        private void loadServiceSchedulesReport(bool OpenInNewWindow)
        {
            string filter = string.Empty;
            SelectDateRangeForm dateForm = new SelectDateRangeForm(false);
            // The dialog is set to future ranges, and its default range is the next 30 days.
            dateForm.RangeType = DateRangeType.Future;
            dateForm.SelectedDateRange = new DateRange(ReportDateRange.Next30Days);
            if (dateForm.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ScheduledServiceReport report = new ScheduledServiceReport();
                    SERVICESCHEDULE schedules = new SERVICESCHEDULE();
                    // Schedules come from the stored procedure named here. The rows are sorted by
                    // next due date and then narrowed in memory by the filter string built below.
                    schedules.FillFromStoredProcedure("SERVICESCHEDULES");
                    schedules.Sort = "NEXTDUEDATE";

                    // Only the picker's end date enters the filter, so every schedule due on or
                    // before it passes, however early. For example, with vehicle 7 selected the
                    // whole filter is "NextDueDate <= '<end>' AND VEHICLESTATUS = 1 AND
                    // (VEHICLE_ID = 7)".
                    filter = "NextDueDate <= '" + (dateForm.dateTimePickerEnd.Value).ToString() + "' AND VEHICLESTATUS = 1";
                    filter += " AND (";
                    // filter by the selected vehicle (or vehicles)
                    filter += this.getFilterText("VEHICLE_ID");
                    filter += ")";

                    // With no filters, getFilterText adds nothing and the text ends in " AND ()".
                    // Replace strips that empty group. When any filter is set, the text is left
                    // unchanged.
                    schedules.Filter = filter.Replace(" AND ()", string.Empty);
                    report.PageBreak = this.PageBreak;
                    report.DataSource = schedules.DefaultView;
                    this.previewReport(OpenInNewWindow, report);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the Fuel Log report.
        /// </summary>
        private void loadFuelLogReport(bool OpenInNewWindow)
        {
            // Constructed with true, as every loader that reads SelectedOdometerUnitDescription
            // from the dialog is.
            SelectDateRangeForm dateForm = new SelectDateRangeForm(true);
            dateForm.SelectedDateRange = new DateRange(ReportDateRange.Last3Months);
            if (dateForm.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Sets the static distance unit of FuelEfficiencyCalculator from the unit
                    // chosen in the dialog. It is set before the efficiency column is computed
                    // below, and it stays set after this method returns.
                    FuelEfficiencyCalculator.DistanceUnit = new UnitOfMeasure("Odometer", dateForm.SelectedOdometerUnitDescription);
                    FUELLOGDATAVIEW fuellog = new FUELLOGDATAVIEW();
                    fuellog.Where.FILLUPDATE.BetweenBeginValue = dateForm.dateTimePickerBegin.Value;
                    fuellog.Where.FILLUPDATE.BetweenEndValue = dateForm.dateTimePickerEnd.Value;
                    fuellog.Where.FILLUPDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    fuellog.Where.FILLUPDATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by odometer units
                    fuellog.Where.ODOMETERUNIT.Value = dateForm.SelectedOdometerUnitDescription;
                    // Only fill-ups recorded in the chosen odometer unit are loaded, which matches
                    // the unit given to the calculator.
                    fuellog.Where.ODOMETERUNIT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    fuellog.Where.ODOMETERUNIT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by department
                    if (this.SelectedDepartmentID != -1)
                    {
                        // Department group for the fuel log, opened with FUELLOGID set to -1,
                        // followed by one OR-joined VEHICLEID tear-off for each vehicle in the
                        // department.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.FUELLOGID.Value = -1;
                        fuellog.Where.FUELLOGID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByDeptID(this.SelectedDepartmentID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by type
                    if (this.SelectedTypeID != -1)
                    {
                        // Type group, opened with the plain VEHICLEID parameter set to -1. Each
                        // vehicle of the chosen type adds another OR-joined tear-off.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.VEHICLEID.Value = -1;
                        fuellog.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByTypeID(this.SelectedTypeID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by vehicle
                    if (this.SelectedVehicleID != -1)
                    {
                        // The chosen vehicle is joined with AND to the date, unit and any
                        // department or type groups.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                        whereParam.Value = this.SelectedVehicleID;
                        whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        fuellog.Query.CloseParenthesis();
                    }

                    fuellog.Query.Load();
                    // UpdateForPartialFillUps runs on the loaded rows before the efficiency column
                    // is derived from them.
                    fuellog.UpdateForPartialFillUps();
                    // Adds a FUELEFFICIENCY column, computed from the odometer change, volume,
                    // partial-fill carry-over and complete-fill columns named here.
                    VMUtilities.AddFuelEfficiencyColumnToDataTable(fuellog.DefaultView.Table, "FUELEFFICIENCY",
                        "ODOMETERCHANGE", "VOLUME", "PartialFillCarryOverOdometerChange",
                        "PartialFillCarryOverVolume", "ISCOMPLETEFILLUP");
                    FuelLogReportProFleet report = new FuelLogReportProFleet();
                    report.PageBreak = this.PageBreak;
                    // The report is bound to the DataTable, with DataMember set to that table's
                    // name, rather than to the view object.
                    report.DataSource = fuellog.DefaultView.Table;
                    report.DataMember = fuellog.DefaultView.Table.TableName;
                    // The dialog's range text is passed to the report as its header date range.
                    report.ReportHeaderDateRange = dateForm.SelectedDateRangeText;
                    this.previewReport(OpenInNewWindow, report);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the Fuel Log Summary by vehicle report.
        /// </summary>
        private void loadFuelLogSummaryByVehicle(bool OpenInNewWindow)
        {
            // Uses the same dialog, distance unit and filter groups as loadFuelLogReport. The
            // differences: partial fills go through RemovePartialFillIfLast, no efficiency column
            // is added, and no page-break option is passed.
            SelectDateRangeForm dateForm = new SelectDateRangeForm(true);
            dateForm.SelectedDateRange = new DateRange(ReportDateRange.Last3Months);
            if (dateForm.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    FuelEfficiencyCalculator.DistanceUnit = new UnitOfMeasure("Odometer", dateForm.SelectedOdometerUnitDescription);
                    FUELLOGDATAVIEW fuellog = new FUELLOGDATAVIEW();
                    fuellog.Where.FILLUPDATE.BetweenBeginValue = dateForm.dateTimePickerBegin.Value;
                    fuellog.Where.FILLUPDATE.BetweenEndValue = dateForm.dateTimePickerEnd.Value;
                    fuellog.Where.FILLUPDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    fuellog.Where.FILLUPDATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by odometer units
                    fuellog.Where.ODOMETERUNIT.Value = dateForm.SelectedOdometerUnitDescription;
                    fuellog.Where.ODOMETERUNIT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    fuellog.Where.ODOMETERUNIT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by department
                    if (this.SelectedDepartmentID != -1)
                    {
                        // Department group, opened with FUELLOGID set to -1, with OR-joined
                        // VEHICLEID tear-offs for the department's vehicles.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.FUELLOGID.Value = -1;
                        fuellog.Where.FUELLOGID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByDeptID(this.SelectedDepartmentID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by type
                    if (this.SelectedTypeID != -1)
                    {
                        // Type group, opened with VEHICLEID set to -1, with OR-joined tear-offs
                        // for the vehicles of the chosen type.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.VEHICLEID.Value = -1;
                        fuellog.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByTypeID(this.SelectedTypeID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by vehicle
                    if (this.SelectedVehicleID != -1)
                    {
                        // The single selected vehicle, joined with AND.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                        whereParam.Value = this.SelectedVehicleID;
                        whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        fuellog.Query.CloseParenthesis();
                    }
                    fuellog.Query.Load();
                    // RemovePartialFillIfLast runs on the loaded rows before they are sorted by
                    // vehicle number and fill-up date.
                    fuellog.RemovePartialFillIfLast();
                    fuellog.Sort = "VEHICLENUMBER, FILLUPDATE";
                    FuelLogSummaryByVehicle report = new FuelLogSummaryByVehicle();
                    report.DataSource = fuellog.DefaultView.Table;
                    report.DataMember = fuellog.DefaultView.Table.TableName;
                    // The report's header shows the range text from the dialog.
                    report.ReportHeaderDateRange = dateForm.SelectedDateRangeText;
                    this.previewReport(OpenInNewWindow, report);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the FuelLogSummaryByDriver report.
        /// </summary>
        private void loadFuelLogSummaryByDriver(bool OpenInNewWindow)
        {
            // Follows the by-vehicle summary step for step, plus a SetMissingDriverName pass over
            // the rows before they are bound to the driver report.
            SelectDateRangeForm dateForm = new SelectDateRangeForm(true);
            dateForm.SelectedDateRange = new DateRange(ReportDateRange.Last3Months);
            if (dateForm.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    FuelEfficiencyCalculator.DistanceUnit = new UnitOfMeasure("Odometer", dateForm.SelectedOdometerUnitDescription);
                    FUELLOGDATAVIEW fuellog = new FUELLOGDATAVIEW();
                    fuellog.Where.FILLUPDATE.BetweenBeginValue = dateForm.dateTimePickerBegin.Value;
                    fuellog.Where.FILLUPDATE.BetweenEndValue = dateForm.dateTimePickerEnd.Value;
                    fuellog.Where.FILLUPDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    fuellog.Where.FILLUPDATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by odometer units
                    fuellog.Where.ODOMETERUNIT.Value = dateForm.SelectedOdometerUnitDescription;
                    fuellog.Where.ODOMETERUNIT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    fuellog.Where.ODOMETERUNIT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by department
                    if (this.SelectedDepartmentID != -1)
                    {
                        // Department group, opened with FUELLOGID set to -1, with OR-joined
                        // VEHICLEID tear-offs for the department's vehicles.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.FUELLOGID.Value = -1;
                        fuellog.Where.FUELLOGID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByDeptID(this.SelectedDepartmentID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by type
                    if (this.SelectedTypeID != -1)
                    {
                        // Type group, opened with VEHICLEID set to -1, with OR-joined tear-offs
                        // for the vehicles of the chosen type.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.VEHICLEID.Value = -1;
                        fuellog.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByTypeID(this.SelectedTypeID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by vehicle
                    if (this.SelectedVehicleID != -1)
                    {
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                        whereParam.Value = this.SelectedVehicleID;
                        whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        fuellog.Query.CloseParenthesis();
                    }
                    fuellog.Query.Load();
                    fuellog.RemovePartialFillIfLast();
                    fuellog.Sort = "VEHICLENUMBER, FILLUPDATE";
                    FuelLogSummaryByDriver report = new FuelLogSummaryByDriver();
                    // Runs after the rows are loaded, trimmed and sorted, and before the table is
                    // handed to the report.
                    fuellog.SetMissingDriverName();
                    report.DataSource = fuellog.DefaultView.Table;
                    report.DataMember = fuellog.DefaultView.Table.TableName;
                    report.ReportHeaderDateRange = dateForm.SelectedDateRangeText;
                    this.previewReport(OpenInNewWindow, report);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the Fuel Log Summary by State/Province report.
        /// </summary>
        private void loadFuelLogSummaryByStateReport(bool OpenInNewWindow)
        {
            // Same dialog, unit and filter steps as the other fuel summaries. The rows go through
            // RemovePartialFillIfLast but are not sorted here before binding to the state-and-type
            // report.
            SelectDateRangeForm dateForm = new SelectDateRangeForm(true);
            dateForm.SelectedDateRange = new DateRange(ReportDateRange.Last3Months);
            if (dateForm.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    FuelEfficiencyCalculator.DistanceUnit = new UnitOfMeasure("Odometer", dateForm.SelectedOdometerUnitDescription);
                    FUELLOGDATAVIEW fuellog = new FUELLOGDATAVIEW();
                    fuellog.Where.FILLUPDATE.BetweenBeginValue = dateForm.dateTimePickerBegin.Value;
                    fuellog.Where.FILLUPDATE.BetweenEndValue = dateForm.dateTimePickerEnd.Value;
                    fuellog.Where.FILLUPDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    fuellog.Where.FILLUPDATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by odometer units
                    fuellog.Where.ODOMETERUNIT.Value = dateForm.SelectedOdometerUnitDescription;
                    fuellog.Where.ODOMETERUNIT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    fuellog.Where.ODOMETERUNIT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by department
                    if (this.SelectedDepartmentID != -1)
                    {
                        // Department group, opened with FUELLOGID set to -1, with OR-joined
                        // VEHICLEID tear-offs for the department's vehicles.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.FUELLOGID.Value = -1;
                        fuellog.Where.FUELLOGID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByDeptID(this.SelectedDepartmentID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by type
                    if (this.SelectedTypeID != -1)
                    {
                        // Type group, opened with VEHICLEID set to -1, with OR-joined tear-offs
                        // for the vehicles of the chosen type.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.VEHICLEID.Value = -1;
                        fuellog.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByTypeID(this.SelectedTypeID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }
                    // Filter by vehicle
                    if (this.SelectedVehicleID != -1)
                    {
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                        whereParam.Value = this.SelectedVehicleID;
                        whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        fuellog.Query.CloseParenthesis();
                    }
                    fuellog.Query.Load();
                    // Trims the partial fill-ups with RemovePartialFillIfLast before the table is
                    // bound to the report.
                    fuellog.RemovePartialFillIfLast();
                    FuelLogSummaryByStateAndType report = new FuelLogSummaryByStateAndType();
                    report.DataSource = fuellog.DefaultView.Table;
                    report.DataMember = fuellog.DefaultView.Table.TableName;
                    report.ReportHeaderDateRange = dateForm.SelectedDateRangeText;
                    this.previewReport(OpenInNewWindow, report);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the License and Insurance Report.
        /// </summary>
        private void loadLicenseAndInsuranceReport(bool OpenInNewWindow)
        {
            // No date dialog is shown. Every renewal record is loaded, then narrowed in memory
            // with getFilterText on VEHICLEID plus the active status term.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                LICENSEINSURANCERENEWAL renew = new LICENSEINSURANCERENEWAL();
                renew.LoadAll();
                // For example, department 2 with vehicles 5 and 6 gives "(VEHICLEID= -1 OR
                // VEHICLEID=5 OR VEHICLEID=6) AND VEHICLESTATUS = 1".
                string filter = this.getFilterText("VEHICLEID");
                if (string.IsNullOrEmpty(filter))
                    // only need to worry about the status
                    filter = "VEHICLESTATUS = 1";       // Active
                else
                    filter += " AND VEHICLESTATUS = 1";  // Active
                renew.Filter = filter;
                // Rows are ordered by earliest renewal first, with the license date and then the
                // insurance due date breaking ties.
                renew.Sort = "EARLIESTRENEWAL ASC, LICENSERENEWALDATE ASC, INSURANCEDUEDATE ASC";
                LicenseInsuranceRenewalReport report = new LicenseInsuranceRenewalReport();
                report.DataSource = renew.DefaultView;
                this.previewReport(OpenInNewWindow, report);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the Vehicle Usage Summary report.
        /// </summary>
        private void loadVehicleUsageSummary(bool OpenInNewWindow)
        {
            // Like the fuel log loaders, but over FUELLOGBUSINESSPERSONALSUMMARY. Here active
            // vehicle status is enforced in the query itself, and no partial-fill step runs before
            // binding.
            SelectDateRangeForm dateForm = new SelectDateRangeForm(true);
            dateForm.SelectedDateRange = new DateRange(ReportDateRange.Last3Months);
            if (dateForm.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    FuelEfficiencyCalculator.DistanceUnit = new UnitOfMeasure("Odometer", dateForm.SelectedOdometerUnitDescription);
                    FUELLOGBUSINESSPERSONALSUMMARY fuellog = new FUELLOGBUSINESSPERSONALSUMMARY();
                    fuellog.Where.FILLUPDATE.BetweenBeginValue = dateForm.dateTimePickerBegin.Value;
                    fuellog.Where.FILLUPDATE.BetweenEndValue = dateForm.dateTimePickerEnd.Value;
                    fuellog.Where.FILLUPDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    fuellog.Where.FILLUPDATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by odometer units
                    fuellog.Where.ODOMETERUNIT.Value = dateForm.SelectedOdometerUnitDescription;
                    fuellog.Where.ODOMETERUNIT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    fuellog.Where.ODOMETERUNIT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by vehicle status
                    fuellog.Where.VEHICLESTATUS.Value = 1;
                    // The status term is joined with AND to the date and unit terms, so only
                    // active vehicles' fill-ups are loaded.
                    fuellog.Where.VEHICLESTATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    fuellog.Where.VEHICLESTATUS.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

                    // Filter by department
                    if (this.SelectedDepartmentID != -1)
                    {
                        // Department group, opened with FUELLOGID set to -1, with OR-joined
                        // VEHICLEID tear-offs for the department's vehicles.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.FUELLOGID.Value = -1;
                        fuellog.Where.FUELLOGID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByDeptID(this.SelectedDepartmentID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by type
                    if (this.SelectedTypeID != -1)
                    {
                        // Type group, opened with VEHICLEID set to -1, with OR-joined tear-offs
                        // for the vehicles of the chosen type.
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        fuellog.Where.VEHICLEID.Value = -1;
                        fuellog.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        foreach (int vehicleID in VEHICLE.GetVehicleIDsByTypeID(this.SelectedTypeID))
                        {
                            fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
                            fuellog.Query.OpenParenthesis();
                            MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                            whereParam.Value = vehicleID;
                            whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            whereParam.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            fuellog.Query.CloseParenthesis();
                        }
                        fuellog.Query.CloseParenthesis();
                    }

                    // Filter by vehicle
                    if (this.SelectedVehicleID != -1)
                    {
                        fuellog.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                        fuellog.Query.OpenParenthesis();
                        MyGeneration.dOOdads.WhereParameter whereParam = fuellog.Where.TearOff.VEHICLEID;
                        whereParam.Value = this.SelectedVehicleID;
                        whereParam.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        fuellog.Query.CloseParenthesis();
                    }
                    // The loaded table is bound with its own name as DataMember, and the dialog's
                    // range text becomes the header.
                    fuellog.Query.Load();
                    FuelLogBusinessPersonalSummary report = new FuelLogBusinessPersonalSummary();
                    report.DataSource = fuellog.DefaultView.Table;
                    report.DataMember = fuellog.DefaultView.Table.TableName;
                    report.ReportHeaderDateRange = dateForm.SelectedDateRangeText;
                    this.previewReport(OpenInNewWindow, report);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the string for the Filter attribute depending on the filters that are set
        /// </summary>
        /// <returns></returns>
        private string getFilterText(string VehicleFieldName)
        {
            // Builds a DataView-style filter string from the three combos, with terms joined by
            // AND. For example, with field VEHICLEID, vehicle 7 and a department holding vehicles
            // 3 and 5, it returns "VEHICLEID = 7 AND (VEHICLEID= -1 OR VEHICLEID=3 OR
            // VEHICLEID=5)".
            string filter = string.Empty;
            // filter by the selected vehicle
            if (this.SelectedVehicleID != -1)
            {
                // The vehicle term comes first when it is set, and it has spaces around the equals
                // sign.
                filter = filter + (VehicleFieldName) + " = " + this.SelectedVehicleID.ToString();
            }

            // Filter by department ID
            if (this.SelectedDepartmentID != -1)
            {
                // " AND " is added only when an earlier term exists, so a department-only filter
                // starts directly with its parenthesis.
                if (filter.Length > 0)
                    filter += " AND ";
                filter += "(";
                // The -1 term opens every ID list. The later Substring strips the four characters
                // of the final " OR ", so with this term in place a department without vehicles
                // still yields "(VEHICLEID= -1)" instead of cutting into earlier text.
                filter = filter + (VehicleFieldName) + "= -1 OR ";
                // Loop through the ID array for the Vehicle IDs in the selected department
                // and include them in both the Service filter
                foreach (int vehicleID in VEHICLE.GetVehicleIDsByDeptID(this.SelectedDepartmentID))
                {
                    filter = filter + (VehicleFieldName) + "=" + vehicleID.ToString() + " OR ";
                }
                // remove the  OR on the end
                filter = filter.Substring(0, filter.Length - 4);
                // Closes the department group after the trailing " OR " has been removed.
                filter += ")";
            }

            // Filter by type ID
            if (this.SelectedTypeID != -1)
            {
                // The type group follows the same rule: " AND " is added only if a vehicle or
                // department term came before it.
                if (filter.Length > 0)
                    filter += " AND ";
                filter += "(";
                // The -1 term opens the type list, so the four-character trim below always removes
                // an " OR " that this code appended.
                filter = filter + (VehicleFieldName) + "= -1 OR ";
                // Loop through the ID array for the Vehicle IDs in the selected type
                // and include them in both the Service filters 
                foreach (int vehicleID in VEHICLE.GetVehicleIDsByTypeID(this.SelectedTypeID))
                {
                    filter = filter + (VehicleFieldName) + "=" + vehicleID.ToString() + " OR ";
                }
                // remove the  OR on the end
                filter = filter.Substring(0, filter.Length - 4);
                // Closes the type group. All three parts are joined with AND, so a row must
                // satisfy every part that was added.
                filter += ")";
            }
            // Empty when vehicle, department and type are all -1. The reminder and license loaders
            // test for that before appending their status term.
            return filter;
        }

        /// <summary>
        /// Fills all opened previewer with selected report contents and docks it.
        /// </summary>
        private void previewReport(bool OpenInNewWindow, TelreRoReport report)
        {
            // Open tabbed preview
            this.printControl1.PrintingSystem = report.PrintingSystem;
            // Steps run in this order: the print control takes this report's printing system, then
            // paper kind comes from app settings, then the default height and width are applied,
            // and controls are sized to fit, all before CreateDocument lays out the pages.
            report.PaperKind = TelreRo.Common.AppSettings.Default.DefaultPaperKind;
            report.PageHeight = report.DefaultPageHeight;
            report.PageWidth = report.DefaultPageWidth;
            report.SizeControlsToFitWidth();
            // Use a specified margin around all the controls
            const float side = 30f;
            // minus 2 as a hack to get the right side separator lines to not print over the right margin line
            report.PrintableWidth = report.PageWidth - (side * 2) - 2;
            // With PageWidth 850, the line above sets PrintableWidth to 850 - 60 - 2 = 788. The
            // margins set here are 20 on each side, cast to int for the Margins constructor.
            const float leftRight = 20f;
            const float topBottom = 20f;
            report.Margins = new System.Drawing.Printing.Margins((int)leftRight, (int)leftRight, (int)topBottom, (int)topBottom);

            // reload the report when the page settings change
            printControl1.PrintingSystem.PageSettingsChanged += new EventHandler(PrintingSystem_PageSettingsChanged);
            // Each report has its own printing system, so this handler is attached anew for every
            // report shown. Then a printing-system command, given by its numeric value, is run
            // with argument true before the document is created.
            printControl1.PrintingSystem.ExecCommand((DevExpress.XtraPrinting.PrintingSystemCommand)52, new object[] { true });
            // Create the report
            report.CreateDocument();
            // If we want to open in a new window, open it
            if (OpenInNewWindow)
            {
                // The report shown in printControl1 is also opened in a modal preview dialog. The
                // using block disposes the print tool when the dialog closes.
                using (ReportPrintTool tool = new ReportPrintTool(report, false))
                {
                    // Lets the preview window save its state only when the registry write check in
                    // the constructor succeeded.
                    tool.PreviewForm.SaveState = saveReportState;
                    tool.Report.CreateDocument(false);
                    tool.ShowPreviewDialog();
                }
            }
        }

        /// <summary>
        /// Loads the Reports.Name field data to the ListBox control
        /// </summary>
        private void loadReportList()
        {
            // Report names come from the Reports table, sorted by REPORTNAME. A name must match a
            // case in loadSelectedReport exactly, or selecting it does nothing.
            TelreRo.Common.BLL.Reports reports = new TelreRo.Common.BLL.Reports(TelreRo.Common.DAL.TelreRoDatabase.ConnectionString);
            reports.LoadAll();
            reports.Sort = "REPORTNAME";
            try
            {
                loadingListView = true;
                this.kryptonListBoxReports.BeginUpdate();
                // DataSource is cleared first, so DisplayMember and ValueMember are set on an
                // unbound list before the view is bound again.
                this.kryptonListBoxReports.DataSource = null;
                this.kryptonListBoxReports.DisplayMember = "REPORTNAME";
                this.kryptonListBoxReports.ValueMember = "REPORTID";
                this.kryptonListBoxReports.DataSource = reports.DefaultView;
                // Leaves no report selected after binding, so nothing is previewed until the user
                // clicks an entry.
                this.kryptonListBoxReports.ClearSelected();
            }
            finally
            {
                // The flag is cleared last, after EndUpdate and Refresh, so selection changes
                // raised while the list finishes updating are still ignored.
                this.kryptonListBoxReports.EndUpdate();
                this.kryptonListBoxReports.Refresh();
                loadingListView = false;
            }
        }

        /// <summary>
        /// Loads the PickListValues.Departments to the Department combo box control.
        /// </summary>
        private void loadDepartmentCombo()
        {
            try
            {
                // Rebuilds the department combo from the pick list, with an extra "all" row.
                // Binding happens under loadingFilterField, so it triggers no report reload.
                Cursor.Current = Cursors.WaitCursor;
                loadingFilterField = true;
                this.kryptonComboBoxDepartments.BeginUpdate();
                TelreRo.VehicleManager.BLL.PickListValues values = new TelreRo.VehicleManager.BLL.PickListValues();
                values.LoadDepartments();
                // Add extra empty item
                System.Data.DataRow row = values.DefaultView.Table.NewRow();
                // The added row exists only in the in-memory table. Its -1 ID is the value every
                // loader tests for "no department filter".
                row["DisplayText"] = "*All Departments*";
                row["PickListValueID"] = -1;
                values.DefaultView.Table.Rows.Add(row);
                // The "all" row is sorted in with the real departments by display text.
                values.Sort = "DisplayText ASC";
                this.kryptonComboBoxDepartments.DisplayMember = "DisplayText";
                this.kryptonComboBoxDepartments.ValueMember = "PickListValueID";
                this.kryptonComboBoxDepartments.DataSource = values.DefaultView;
            }
            finally
            {
                this.kryptonComboBoxDepartments.EndUpdate();
                // Cleared in finally, so the filter handlers work again even if loading the
                // departments throws.
                loadingFilterField = false;
                Cursor.Current = Cursors.Default;

            }
        }

        /// <summary>
        /// Loads the PickListValues.Department field with the description and
        /// the PickListValues.PickListValueID in the value portion.
        /// </summary>
        private void loadTypesCombo()
        {
            try
            {
                // Rebuilds the type combo the same way: pick-list types plus an "all" row with ID
                // -1, bound under loadingFilterField.
                Cursor.Current = Cursors.WaitCursor;
                loadingFilterField = true;
                this.kryptonComboBoxTypes.BeginUpdate();
                TelreRo.VehicleManager.BLL.PickListValues values = new TelreRo.VehicleManager.BLL.PickListValues();
                values.LoadVehicleTypes();
                // Add extra empty item
                System.Data.DataRow row = values.DefaultView.Table.NewRow();
                // This row exists only in memory. Its -1 ID means "no type filter" to every
                // loader.
                row["DisplayText"] = "*All Types*";
                row["PickListValueID"] = -1;
                values.DefaultView.Table.Rows.Add(row);
                values.Sort = "DisplayText ASC";
                this.kryptonComboBoxTypes.DisplayMember = "DisplayText";
                this.kryptonComboBoxTypes.ValueMember = "PickListValueID";
                this.kryptonComboBoxTypes.DataSource = values.DefaultView;
            }
            finally
            {
                this.kryptonComboBoxTypes.EndUpdate();
                // Cleared in finally, so a failed load does not leave the filter handlers muted.
                loadingFilterField = false;
                Cursor.Current = Cursors.Default;

            }
        }

        /// <summary>
        /// Loads the Vehicles.LONGVEHICLEDESCRIPTION field with the description and
        /// the Vehicles.VEHICLEID in the value portion.
        /// </summary>
        private void loadVehicleListCombo()
        {
            try
            {
                // Rebuilds the vehicle combo from active vehicles (STATUS 1). Only the description
                // and ID columns are selected.
                Cursor.Current = Cursors.WaitCursor;
                loadingFilterField = true;
                this.kryptonComboBoxVehicle.BeginUpdate();
                VEHICLES vehicles = new VEHICLES();
                // only load active vehicles
                vehicles.Where.STATUS.Value = 1;
                vehicles.Where.STATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                vehicles.Query.AddResultColumn("LONGVEHICLEDESCRIPTION");
                vehicles.Query.AddResultColumn("VEHICLEID");
                vehicles.Query.Load();
                // Add extra empty item
                System.Data.DataRow row = vehicles.DefaultView.Table.NewRow();
                // An "all" row with VEHICLEID -1 is added in memory, then the list is sorted by
                // description.
                row["LONGVEHICLEDESCRIPTION"] = "*All Vehicles*";
                row["VEHICLEID"] = -1;
                vehicles.DefaultView.Table.Rows.Add(row);
                vehicles.Sort = "LONGVEHICLEDESCRIPTION ASC";
                this.kryptonComboBoxVehicle.DisplayMember = "LONGVEHICLEDESCRIPTION";
                this.kryptonComboBoxVehicle.ValueMember = "VEHICLEID";
                this.kryptonComboBoxVehicle.DataSource = vehicles.DefaultView;
            }
            finally
            {
                this.kryptonComboBoxVehicle.EndUpdate();
                // Cleared in finally, so later user changes to any filter combo reload the report
                // again.
                loadingFilterField = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows a report in the document viewer based on the currently selected
        /// report from the listbox.
        /// </summary>
        private void loadSelectedReport(bool OpenInNewWindow)
        {
            // Switches on the list's display text. An empty selection, or a name with no case
            // here, does nothing, and the preview keeps its last report.
            switch (this.kryptonListBoxReports.ListBox.Text)
            {
                case "Vehicle List":
                    this.loadVehicleListReport(OpenInNewWindow);
                    break;
                case "Vehicle Information":
                    this.loadVehicleSpecificationsReport(OpenInNewWindow);
                    break;
                case "Vehicles by Type":
                    this.loadVehiclesByTypeReport(OpenInNewWindow);
                    break;
                case "Vehicles by Department":
                    this.loadVehiclesByDepartmentReport(OpenInNewWindow);
                    break;
                case "Personnel List":
                    this.loadPersonnelListReport(OpenInNewWindow);
                    break;
                case "License and Insurance":
                    this.loadLicenseAndInsuranceReport(OpenInNewWindow);
                    break;
                case "Service Reminders":
                    this.loadServiceRemindersReport(OpenInNewWindow);
                    break;
                case "Service Schedules":
                    this.loadServiceSchedulesReport(OpenInNewWindow);
                    break;
                case "Service and Expense Detail":
                    this.loadServiceExpenseDetailReport(OpenInNewWindow);
                    break;
                case "Service and Expense Summary":
                    // This list entry is served by loadServiceHistoryReport, which binds the
                    // ServiceAndExpenseSummary report.
                    this.loadServiceHistoryReport(OpenInNewWindow);
                    break;
                case "Fuel Log Details":
                    this.loadFuelLogReport(OpenInNewWindow);
                    break;
                case "Fuel Log Summary by State/Province":
                    this.loadFuelLogSummaryByStateReport(OpenInNewWindow);
                    break;
                case "Fuel Log Summary by Vehicle":
                    this.loadFuelLogSummaryByVehicle(OpenInNewWindow);
                    break;
                case "Fuel Log Summary by Driver":
                    this.loadFuelLogSummaryByDriver(OpenInNewWindow);
                    break;
                case "Vehicle Usage Summary":
                    this.loadVehicleUsageSummary(OpenInNewWindow);
                    break;
                case "Vendor Addresses":
                    this.loadVendorAddressListReport(OpenInNewWindow);
                    break;
                case "Vendor Contacts":
                    this.loadVendorContactsReport(OpenInNewWindow);
                    break;
                case "Parts List (Master)":
                    this.loadPartsListReport(OpenInNewWindow);
                    break;
                case "Parts List (grouped by vehicle)":
                    this.loadPartsListByVehicleReport(OpenInNewWindow);
                    break;
            }
        }

        // END Private Methods

        #endregion
    }
}
