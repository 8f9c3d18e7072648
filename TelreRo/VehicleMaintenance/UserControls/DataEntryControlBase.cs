/*
 * Base user control for data-entry screens that show records in either a ListView or a
 * KZDataGridView, which a derived class assigns through EntryListView or EntryGridView. Toolbar
 * and button texts are turned into events such as NewEntry, SaveEntry and DeleteEntry, which
 * outside handlers act on; the control itself stores nothing. Selection changes are only flagged
 * when they happen and are reported on the next Application.Idle, which also toggles the Enable
 * flags from the grid's row count. Grid editing tracks IsDirty through binding-source events and
 * asks to save when the user leaves a changed row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.UI.Controls;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.Interfaces;
using MyGeneration.dOOdads;
using VehicleManager;
using VehicleManager.Presenters;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The Enable properties have empty base versions, so a derived class overrides them to reach
    /// real buttons; Mode and the idle handler only work through those overrides.
    /// </summary>
    public class DataEntryControlBase : UserControl, IDataEntryView
    {
        private bool               isLoading;
        private DataEntryMode      dataEntryMode;
        private System.ComponentModel.Container components = null;
        private SaveFileDialog saveFileDialog1;
        private ListView listView;
        private KZDataGridView gridView;
        /// <summary>
        /// Set by the selection handlers and cleared on every idle pass, so a burst of selection
        /// events between idles raises CurrentItemChanged once.
        /// </summary>
        private bool listViewSelectionChanged;

        /// <summary>
        /// Index of the ListView subitem or DataRowView column holding the record ID that
        /// FirstSelectedItemID reads.
        /// </summary>
        public int IdColumn { get; set; } = 0;

        public bool ConfirmDeletes { get; set; } = true;

        protected DataEntryControlBase()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Load sets FormHasLoaded, which SelectFirstEntryInListViewByKey waits for.
            Load += DataEntryControlBase_Load;
            // Application.Idle is a static event, so Dispose removes this handler; otherwise the
            // application would keep the control referenced and keep calling it.
            Application.Idle += Application_Idle;
        }

        public virtual void BeginNewRecord()
        {
        }

        public virtual void BindInputControls()
        {
        }

        /// <summary>
        /// When both views are set the ListView wins. The grid path expects the grid's DataSource
        /// to be a BindingSource over a BusinessEntity and exports DefaultView.Table, the
        /// underlying table rather than the sorted view.
        /// </summary>
        public virtual void ExportItems()
        {
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The default file name comes from TypeOfEntry, e.g. "Vehicles" gives "Vehicles.csv".
            saveFileDialog1.FileName = TypeOfEntry + ".csv";
            if( saveFileDialog1.ShowDialog() == DialogResult.OK ) {
                if( listView != null ) {
                    TelreRo.Common.Export.ToCSV(listView, saveFileDialog1.FileName);
                } else if( gridView != null ) {
                    TelreRo.Common.Export e = new TelreRo.Common.Export("Win");
                    BindingSource dbs = (BindingSource)gridView.DataSource;
                    DataTable dtExport = ((BusinessEntity)dbs.DataSource).DefaultView.Table;
                    // An empty table shows a message instead of writing a file.
                    if( dtExport.Rows.Count > 0 ) {
                        e.ExportDetails(dtExport, Export.ExportFormat.CSV, saveFileDialog1.FileName);
                    } else {
                        TelreRo.Common.Forms.MessageBoxInformation.Show("There is nothing to export", "No data");
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no item is selected; with confirmation on, the wording turns plural
        /// for two or more items and a No answer stops everything.
        /// </summary>
        private void DeleteSelectedItem()
        {
            string message = "Are you sure you want to delete this entry?";
            string caption = "Delete entry?";
            if( SelectedItemsCount > 0 ) {
                if( ConfirmDeletes ) {
                    if( SelectedItemsCount > 1 ) {
                        message = "Are you sure you want to delete the selected entries?";
                        caption = "Delete entries?";
                    }
                    if( MessageBoxYesNoQuestion.Show(message, caption) == DialogResult.No ) {
                        return;
                    }
                }

                if( DeleteEntry != null && listView != null ) {
                    // The list path raises DeleteEntry once per selected item, passing the item
                    // text as sender.
                    foreach( ListViewItem lvi in EntryListView.SelectedItems ) {
                        DeleteEntry(lvi.Text, null);
                    }
                } else if( DeleteEntry != null && gridView != null ) {
                    // The grid path raises DeleteEntry once with the whole SelectedRows collection
                    // as sender, so handlers must accept both shapes.
                    DeleteEntry(gridView.SelectedRows, null);
                }
            }
        }

        public void UpdateRecordCount()
        {
            // Appends the current RowCount to the tab page text.
            Utilities.AddNumberToTabPageText(TabPageControl, RowCount);
        }

        public void ClearListViewEntries()
        {
            try {
                // A grid takes priority and returns before the list is touched; an
                // ArgumentException from Rows.Clear is swallowed and ends the method.
                if( EntryGridView != null ) {
                    EntryGridView.Rows.Clear();
                    return;
                }
            } catch( ArgumentException ) {
                return;
            }
            try {
                if( listView != null ) {
                    // BeginUpdate suspends repainting while items are cleared, and the finally
                    // block runs EndUpdate even if Clear throws.
                    EntryListView.BeginUpdate();
                    EntryListView.Items.Clear();
                }
            } finally {
                EntryListView.EndUpdate();
            }
        }

        /// <summary>
        /// Returns a ListView selected-item collection or a grid selected-row collection, so
        /// callers must check which type they got.
        /// </summary>
        public object SelectedItems => listView != null ? listView.SelectedItems : gridView.SelectedRows;

        /// <summary>
        /// Reads the first selected entry only and throws when nothing is selected; e.g. ID cell
        /// text "42" gives 42.
        /// </summary>
        public int FirstSelectedItemID
        {
            get {
                if( listView != null ) {
                    return Convert.ToInt32(EntryListView.SelectedItems[0].SubItems[IdColumn].Text);
                }
                return Convert.ToInt32(((DataRowView)gridView.SelectedRows[0].DataBoundItem)[IdColumn]);
            }
        }

        public int SelectedItemsCount => listView != null ? listView.SelectedItems.Count : gridView.SelectedRows.Count;

        /// <summary>
        /// Several events carry the record ID, as a string or null, in the sender argument rather
        /// than in the event args.
        /// </summary>
        public event EventHandler NewEntry;
        public event EventHandler SaveEntry;
        public event EventHandler DeleteEntry;
        public event EventHandler CurrentItemChanged;
        public event EventHandler ExportClicked;
        public event EventHandler RefreshClicked;
        public event EventHandler SelectedGridRowChanged;

        public TabPage TabPageControl { get; set; }

        private void listView_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Delete ) {
                DeleteSelectedItem();
            }
        }

        /// <summary>
        /// Clears every selection, focuses the list and selects the first item whose Text, not the
        /// IdColumn subitem, equals the ID written in the invariant culture, e.g. 1234 as "1234".
        /// </summary>
        public void SelectEntryById(int entryId)
        {
            foreach( ListViewItem lvi in EntryListView.Items ) {
                lvi.Selected = false;
            }

            EntryListView.Focus();
            foreach( ListViewItem lvi in EntryListView.Items ) {
                if( lvi.Text == entryId.ToString(CultureInfo.InvariantCulture) ) {
                    lvi.Selected = true;
                    lvi.EnsureVisible();
                    return;
                }
            }
        }

        /// <summary>
        /// Removes only the first matching item; no match leaves the list unchanged.
        /// </summary>
        public void RemoveEntryFromListView(int entryId)
        {
            foreach( ListViewItem lvi in listView.Items ) {
                if( lvi.Text == entryId.ToString(CultureInfo.InvariantCulture) ) {
                    lvi.Remove();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns 0 when no item matches, the same value as a match on the first item.
        /// </summary>
        public int GetListIndex(int entryId)
        {
            foreach( ListViewItem lvi in listView.Items ) {
                if( lvi.Text == entryId.ToString(CultureInfo.InvariantCulture) ) {
                    return lvi.Index;
                }
            }

            return 0;
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            listViewSelectionChanged = true;
        }

        /// <summary>
        /// Reports the flagged selection: the first selected item's text as sender, or null when
        /// nothing is selected.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            if( CurrentItemChanged != null && EntryListView != null && listViewSelectionChanged ) {
                if( EntryListView.SelectedItems.Count > 0 ) {
                    CurrentItemChanged(listView.SelectedItems[0].Text, null);
                } else {
                    CurrentItemChanged(null, null);
                }
            }
            // The flag is cleared on every pass, even when no handler or list view exists, so an
            // old change is never reported later.
            listViewSelectionChanged = false;

            if( EntryGridView != null ) {
                // Runs on every idle, so an empty grid keeps data entry, delete and save disabled
                // whatever Mode set.
                bool allowSave = EntryGridView.RowCount > 0;
                EnableDataEntry = allowSave;
                EnableDelete = allowSave;
                EnableSave = allowSave;
            }
        }

        /// <summary>
        /// If you have disabled the theme and want alternating colors then call this.
        /// If the theme is enabled the alternate colors will show up and this is counter productive
        /// Current colors white:WhiteSmoke 
        /// </summary>
        public void AlternateListViewColors()
        {
            ((KZListView)EntryListView).AlternateListViewColors();
        }

        /// <summary>
        /// Acts only after Load has fired and selects by the first item's Name key, not its Text.
        /// </summary>
        public void SelectFirstEntryInListViewByKey()
        {
            if( FormHasLoaded == true && listView.Items.Count > 0 ) {
                string firstEntry = listView.Items[0].Name;
                SelectEntryInListViewByKey(firstEntry);
            }
        }

        /// <summary>
        /// A key not in the list leaves nothing selected, because the selection is cleared first.
        /// </summary>
        public void SelectEntryInListViewByKey(string KeyValue)
        {
            listView.SelectedItems.Clear();
            if( listView.Items.ContainsKey(KeyValue) == true ) {
                listView.Items[KeyValue].Selected = true;
                listView.Items[KeyValue].EnsureVisible();
            }
        }

        /// <summary>
        /// Save sends the first selected ID as a string, or null when nothing is selected; Export
        /// here exports directly, whereas HandleButtonClick raises ExportClicked instead.
        /// </summary>
        public virtual void ToolBarClick(string buttonText)
        {
            switch( buttonText ) {
            case "New":
                NewEntry?.Invoke(this, null);
                break;

            case "Save":
                if( SaveEntry != null ) {
                    if( SelectedItemsCount > 0 ) {
                        SaveEntry(FirstSelectedItemID.ToString(), null);
                    } else {
                        SaveEntry(null, null);
                    }
                }
                break;

            case "Delete":
                DeleteSelectedItem();
                break;

            case "Export":
                ExportItems();
                break;

            }
        }

        /// <summary>
        /// Load a business entity into the grid, call this right after LoadTypeOfEntity
        /// </summary>
        /// <param name="entity"></param>
        public void LoadGrid(BusinessEntity entity, string sortExpression = null)
        {
            try {
                // Without a sort expression the entity sorts on its second column; if that fails,
                // for instance with fewer than two columns, sorting is set to empty.
                entity.Sort = sortExpression ?? entity.DefaultView.Table.Columns[1].ColumnName;
            } catch {
                entity.Sort = string.Empty;
            }
            // A new BindingSource is made on every call, so its handlers below start fresh, while
            // grid handlers are removed before being added so repeated loads do not stack them.
            GridViewBindingSource = new BindingSource(entity, "DefaultView");
            GridViewBindingSource.CurrentItemChanged += BindingSource_CurrentItemChanged;
            GridViewBindingSource.BindingComplete += ViewBindingSource_BindingComplete;
            EntryGridView.DataSource = GridViewBindingSource;
            EntryGridView.RowLeave -= KzDataGridView_RowLeave;
            EntryGridView.RowLeave += KzDataGridView_RowLeave;

            EntryGridView.FillColumnsEvenly();
            EntryGridView.SelectionChanged -= EntryGridView_SelectionChanged;
            EntryGridView.SelectionChanged += EntryGridView_SelectionChanged;
            EnableNew = true;
        }

        /// <summary>
        /// The row selected in the grid has changed, fire the event that tells 
        /// the UI that the details of a new row are to be displayed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EntryGridView_SelectionChanged(object sender, EventArgs e)
        {
            SelectedGridRowChanged?.Invoke(this, null);
        }

        public virtual void HandleButtonClick(string buttonClicked)
        {
            switch( buttonClicked ) {
            case "New":
                NewEntry?.Invoke(this, null);
                break;

            case "Save":
                // Validate pushes edits in the focused control into the binding before SaveEntry
                // is raised with a null sender.
                Validate();
                SaveEntry?.Invoke(null, null);
                EnableDataEntry = EntryGridView.Rows.Count > 0;
                // If the current row is Unchanged after saving, the record was accepted and the
                // screen switches to editing it; otherwise the mode stays as it was.
                if( GridViewBindingSource?.Current is DataRowView saved && saved.Row.RowState == DataRowState.Unchanged ) {
                    Mode = DataEntryMode.EditOne;
                }
                break;

            case "Delete":
                // Deleting needs modify authorization; without it a message is shown and nothing
                // is removed.
                if( DatabaseSecurity.CheckAuthorizationToModify() ) {
                    DeleteSelectedItem();
                    EnableDataEntry = EntryGridView.Rows.Count > 0;
                } else {
                    DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                }
                break;

            case "Export":
                ExportClicked?.Invoke(this, null);
                break;

            case "Refresh":
                RefreshClicked?.Invoke(this, null);
                break;
            }
        }

        #region Implementation of IDataEntryView

        public bool FormHasLoaded { get; set; }

        public virtual bool IsDirty { get; set; }

        public string TypeOfEntry { get; set; }

        public IDataEntryView DataEntryView => this;

        /// <summary>
        /// With a list view, true calls BeginUpdate and false calls EndUpdate, so setting true and
        /// false must come in pairs.
        /// </summary>
        public bool IsLoading
        {
            get => isLoading;
            set {
                isLoading = value;
                if( listView == null ) {
                    return;
                }
                if( value == true ) {
                    EntryListView.BeginUpdate();
                } else {
                    EntryListView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// The base getter always returns false and the setter ignores the value.
        /// </summary>
        public virtual bool EnableNew
        {
            get => false;
            set {
            }
        }

        public virtual bool EnableSave
        {
            get => false;
            set {
            }
        }

        public virtual bool EnableDelete
        {
            get => false;
            set {
            }
        }

        public virtual bool EnableDataEntry
        {
            get => false;
            set {
            }
        }

        /// <summary>
        /// When both views are set the grid's count wins.
        /// </summary>
        public int RowCount
        {
            get {
                int rows = 0;
                if( listView != null ) {
                    rows = listView.Items.Count;
                }
                if( EntryGridView != null ) {
                    rows = EntryGridView.RowCount;
                }
                return rows;
            }
        }

        /// <summary>
        /// Assigning a view subscribes the selection and Delete-key handlers; null is rejected.
        /// </summary>
        protected ListView EntryListView
        {
            get => listView;
            set {
                if( value == null ) {
                    throw new ArgumentNullException(nameof(value));
                }
                listView = value;
                listView.SelectedIndexChanged += ListView_SelectedIndexChanged;
                listView.KeyDown += listView_KeyDown;
            }
        }

        public KZDataGridView EntryGridView
        {
            get => gridView;
            set {
                if( value == null ) {
                    throw new ArgumentNullException(nameof(value));
                }
                gridView = value;
                // Grid selection sets the same flag as the list, but the idle handler only reports
                // it when a list view is set, so grid selection reaches handlers through
                // SelectedGridRowChanged.
                gridView.SelectionChanged += ListView_SelectedIndexChanged;
                gridView.KeyDown += listView_KeyDown;
            }
        }

        public int GridViewCount => EntryGridView.Rows.Count;

        /// <summary>
        /// New allows save and entry only; EditOne enables everything; Disabled allows only New.
        /// Each setting passes through the overridable Enable properties.
        /// </summary>
        public virtual DataEntryMode Mode
        {
            get => dataEntryMode;
            set {
                dataEntryMode = value;
                switch( value ) {
                case DataEntryMode.New:
                    EnableNew = false;
                    EnableSave = true;
                    EnableDelete = false;
                    EnableDataEntry = true;
                    break;

                case DataEntryMode.EditOne:
                    EnableNew = true;
                    EnableSave = true;
                    EnableDelete = true;
                    EnableDataEntry = true;
                    break;

                case DataEntryMode.Disabled:
                    EnableNew = true;
                    EnableSave = false;
                    EnableDelete = false;
                    EnableDataEntry = false;
                    break;
                }
            }
        }

        #endregion Implementation of IDataEntryView

        /// <summary>
        /// SaveInProgress and CheckingForUnsavedRecord both keep CheckForUnsavedRecord from
        /// prompting.
        /// </summary>
        public bool SaveInProgress { get; set; }

        public BindingSource GridViewBindingSource { get; set; }

        public bool CheckingForUnsavedRecord { get; set; }

        #region Event Handling Methods

        private void DataEntryControlBase_Load(object sender, EventArgs e)
        {
            FormHasLoaded = true;
        }

        private void ViewBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // BindingComplete marks the record dirty; BindingSource_CurrentItemChanged clears it
            // after raising CurrentItemChanged, so a newly shown row starts clean.
            IsDirty = true;
        }

        private void KzDataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Using the row leave event, we can catch the case where the only record is deleted and
            // the user tries to go to another entity.  Since we have to allow them to leave the
            // window when there is no data, we have to do this check manually.
            if( ((KZDataGridView)sender).Rows.Count > 1 ) {
                CheckForUnsavedRecord();
            }
        }

        private void BindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            CurrentItemChanged?.Invoke(sender, e);

            IsDirty = false;
        }

        #endregion Event Handling Methods

        #region Methods taken from PersonEntryControl

        /// <summary>
        /// If the item is in the dirty state then ask the user whether they want to discard or save changes,
        /// if the answer is to discard the changes call CancelEdit, if the answer is 'Yes' the call save method.
        /// </summary>
        public virtual void CheckForUnsavedRecord()
        {
            // CheckingForUnsavedRecord is set for the length of the prompt, so a RowLeave raised
            // by the save itself does not open a second prompt.
            if( IsDirty == true && CheckingForUnsavedRecord == false && SaveInProgress == false ) {
                CheckingForUnsavedRecord = true;
                // some properties are marked as dirty, the user has selected another item
                // to display, if they repressed data entry we want to check that it is saved
                // The user has chamged to data on the edit field
                string caption = "Save Changes?";
                string message = "The current record has been changed.  Do you want to save the changes?";

                DialogResult yesNoResult = MessageBoxYesNoQuestion.Show(message, caption);

                switch( yesNoResult ) {
                case DialogResult.Yes:
                    HandleButtonClick("Save");
                    break;

                case DialogResult.No:
                    // CancelEdit drops the pending edit on the current row, and the record is then
                    // treated as clean.
                    GridViewBindingSource.CancelEdit();
                    IsDirty = false;
                    break;
                }
                CheckingForUnsavedRecord = false;
            }
        }

        #endregion Methods taken from PersonEntryControl

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new SaveFileDialog();
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.Title = "Export to...";
            this.Name = "DataEntryControlBase";
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooks the static Idle handler before the designer components are disposed.
            if( disposing ) {
                Application.Idle -= Application_Idle;
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Component Designer generated code
    }
}
