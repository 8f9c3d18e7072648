/*
 * Runs the personnel data-entry screen: it loads every person into the grid and keeps the picture
 * and file-attachment controls in step with the selected row. Picture changes, attachment changes
 * and the Save command all go through UpdateModel, which commits the grid, saves PERSONNEL and
 * then saves that person's attachments. SaveInProgress is raised during saves and deletes, so the
 * selection handler and the PersonAdded/PersonUpdated reload stay idle until the data settles. The
 * view's default new-entry handler is swapped for one that also resets the picture and
 * attachments.
 */
namespace VehicleManager.Presenters
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using TelreRo.VehicleManager.BLL;
    using TelreRo.VehicleMaintenance.BusinessLogic;
    using TelreRo.VehicleMaintenance.UserControls;
    using TelreRo.Common;

    #endregion Using Directives

    public class PersonnelPresenter : DataEntryControlPresenterBase
    {
        public PersonnelPresenter(PersonnelView personnelView)
            : base(personnelView)
        {
            IdColumnName = "PERSONNELID";
            RecordType = "Personnel";
            // This is the value that KzDataGridView_Sorted stores, so the grid reopens in the last
            // chosen order.
            SortExpression = AppSettings.Default.SortExpressionPersonnel;

            var people = new PERSONNEL();
            people.LoadAll();
            this.LoadGridView(people);

            // Called directly once, before the event is wired, so the first row's picture and
            // attachments appear at startup.
            DataEntryView_SelectedGridRowChanged(null, null);

            DataEntryView.SaveEntry += UpdateModel;
            // Detaches the base presenter's new-entry handler and uses Personnelview_NewEntry in
            // its place.
            DataEntryView.NewEntry -= DataEntryView_NewEntry;
            DataEntryView.NewEntry += Personnelview_NewEntry;
            DataEntryView.DeleteEntry += this.Personnelview_DeleteEntry;
            DataEntryView.EntryGridView.Sorted += KzDataGridView_Sorted;
            DataEntryView.SelectedGridRowChanged += this.DataEntryView_SelectedGridRowChanged;
            ((PersonnelView)DataEntryView).FileAttachmentControl.FileAdded += FileAttachmentControl_FileAdded;
            ((PersonnelView)DataEntryView).FileAttachmentControl.FileRemoved += FileAttachmentControl_FileRemoved;
            ((PersonnelView)DataEntryView).AddPictureLinkClicked += this.Personnelview_AddPictureLinkClicked;
            ((PersonnelView)DataEntryView).RemovePictureLinkClicked += this.Personnelview_RemovePictureLinkClicked;
            PERSONNEL.PersonAdded += this.PERSONNEL_PersonSaved;
            PERSONNEL.PersonUpdated += this.PERSONNEL_PersonSaved;

            ((PERSONNEL)((PersonnelView)DataEntryView).GridViewBindingSource.DataSource).SetColumnDefaults();
        }

        private void DataEntryView_SelectedGridRowChanged(object sender, EventArgs e)
        {
            // With zero rows there is no current row to read, and during a save the current row
            // may be mid-update.
            if (DataEntryView.SaveInProgress || DataEntryView.GridViewCount == 0)
            {
                return;
            }

            ((PersonnelView)DataEntryView).PersonnelImage = null;
            // PICTURE holds the image bytes; the image was cleared just above, so a person with
            // DBNull here shows no picture rather than the previous person's.
            var image = ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PICTURE"];
            if (image != DBNull.Value)
            {
                ((PersonnelView)DataEntryView).PersonnelImage = new Bitmap(new MemoryStream((byte[])image));
            }

           var personnelId = ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PERSONNELID"];

            // A new row has a DBNull id until it is saved, and its attachment list is then not
            // rebuilt.
            if (personnelId != DBNull.Value)
            {
                ((PersonnelView)DataEntryView).FileAttachmentControl.RecordNumber = Convert.ToInt32(personnelId);
                ((PersonnelView)DataEntryView).FileAttachmentControl.RecordType = "Personnel";
                ((PersonnelView)DataEntryView).FileAttachmentControl.Build();
            }
        }

        // People saved elsewhere (an import) are shown as at start; the grid's own saves are already in it.
        private void PERSONNEL_PersonSaved(object sender, EventArgs e)
        {
            // Saves made through this grid raise the event while SaveInProgress is set, so they do
            // not reload the grid.
            if (!DataEntryView.SaveInProgress)
            {
                var people = new PERSONNEL();
                people.LoadAll();
                this.LoadGridView(people);
            }
        }

        /// <summary>
        /// A sort is not an edit, so the dirty flag is cleared; the sort is stored for the
        /// constructor to read next time.
        /// </summary>
        private void KzDataGridView_Sorted(object sender, EventArgs e)
        {
            DataEntryView.IsDirty = false;
            if (DataEntryView.GridViewBindingSource != null)
            {
                AppSettings.Default.SortExpressionPersonnel = ((PERSONNEL)DataEntryView.GridViewBindingSource.DataSource).Sort;
            }
        }

        /// <summary>
        /// Authorization is checked before the row is touched, so a refused user leaves the picture
        /// unchanged.
        /// </summary>
        private void Personnelview_RemovePictureLinkClicked(object sender, EventArgs args)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PICTURE"] = null;
            // Saves the cleared picture at once instead of leaving it as a pending edit.
            UpdateModel(null, null);
            ((PersonnelView)DataEntryView).PersonnelImage = null;
        }

        private void Personnelview_AddPictureLinkClicked(object sender, EventArgs args)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // Only files with the .jpg extension are offered.
            var openFileDialog = new OpenFileDialog
            {
                Title = "Select a picture",
                Filter = "Image Files|*.jpg",
            };

            var result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The file is read into bytes, stored in the row and saved, and the shown image is
                // then built from the stored bytes. Read, access and format errors each show a
                // warning; other exceptions propagate.
                try
                {
                    ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PICTURE"] = Vehicle.ReadBitmap2ByteArray(openFileDialog.FileName, true);
                    UpdateModel(null, null);
                    ((PersonnelView)DataEntryView).PersonnelImage = new Bitmap(new MemoryStream((byte[])((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PICTURE"]));
                }
                catch (IOException)
                {
                    MessageBox.Show("Unable to read the file due to an IO exception.", "Cannot read file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Unable to read the file due to an unauthorized access exception. You may not have permission to the selected file.", "Cannot read file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("Unable to add the file. The file may be corrupt or in an invalid format.", "Cannot add file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
     
        /// <summary>
        /// A removed attachment triggers a full save, which also saves the attachment list.
        /// </summary>
        private void FileAttachmentControl_FileRemoved(object sender, EventArgs e)
        {
            UpdateModel(null, null);
        }

        private void FileAttachmentControl_FileAdded(object sender, EventArgs e)
        {
            // The new attachment is saved together with the current record.
            UpdateModel(null, null);
        }

        private void Personnelview_DeleteEntry(object sender, EventArgs args)
        {
            try
            {
                DataEntryView.SaveInProgress = true;
                // SaveInProgress is already set, so the selection handler skips the rows as they
                // are removed.
                this.RemoveGridRows(sender);
                ((PERSONNEL)DataEntryView.GridViewBindingSource.DataSource).Save();
            }
            finally
            {
                DataEntryView.SaveInProgress = false;
                // Both flags are reset even when the removal or the save throws.
                DataEntryView.IsDirty = false;
            }
        }

        /// <summary>
        /// Unsaved work is checked first, and column defaults are set before AddNew creates the
        /// row. RecordNumber 0 is used because the new person has no id yet.
        /// </summary>
        private void Personnelview_NewEntry(object sender, EventArgs e)
        {
            ((PersonnelView)DataEntryView).CheckForUnsavedRecord();
            ((PERSONNEL)((PersonnelView)DataEntryView).GridViewBindingSource.DataSource).SetColumnDefaults();
            ((PersonnelView)DataEntryView).GridViewBindingSource.CurrencyManager.AddNew();
            ((PersonnelView)DataEntryView).EntryMode = DataEntryMode.New;
            ((PersonnelView)DataEntryView).IsDirty = true;
            ((PersonnelView)DataEntryView).PersonnelPicture = null;
            ((PersonnelView)DataEntryView).FileAttachmentControl.RecordNumber = 0;
            ((PersonnelView)DataEntryView).FileAttachmentControl.RecordType = "Personnel";
            ((PersonnelView)DataEntryView).FileAttachmentControl.Build();
        }

        /// <summary>
        /// No form validation runs here, only the authorization check.
        /// </summary>
        private void UpdateModel(object sender, EventArgs e)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            try
            {
                // The current record is kept so the same row can be selected again after Save.
                LastSelectedRecord = DataEntryView.GridViewBindingSource.Current;
                DataEntryView.SaveInProgress = true;
                DataEntryView.GridViewBindingSource.EndEdit(); // Save row being edited
                ReloadGrid = false;

                ((PERSONNEL)DataEntryView.GridViewBindingSource.DataSource).Save();
                int index = DataEntryView.GridViewBindingSource.CurrencyManager.List.IndexOf(LastSelectedRecord);
                if (0 <= index)
                {
                    DataEntryView.GridViewBindingSource.Position = index;
                }
                // The id is read after Save; a row still without one skips the attachment save.
                var personnelId = ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PERSONNELID"];

                if (personnelId != DBNull.Value)
                {
                    ((PersonnelView)DataEntryView).FileAttachmentControl.RecordNumber = Convert.ToInt32(personnelId);
                    ((PersonnelView)DataEntryView).FileAttachmentControl.RecordType = "Personnel";
                    ((PersonnelView)DataEntryView).FileAttachmentControl.Save(true);
                }
            }
            finally
            {
                ReloadGrid = true;
                DataEntryView.SaveInProgress = false;
                // With no catch block, any exception from Save or the attachment save reaches the
                // caller after these flags are reset.
                DataEntryView.IsDirty = false;
            }
        }

        /// <summary>
        /// Opens the view with a clean dirty flag, so showing the screen alone does not count as an
        /// unsaved edit.
        /// </summary>
        public void ShowView()
        {
            ((PersonnelView)DataEntryView).IsDirty = false;
        }
    }
}
