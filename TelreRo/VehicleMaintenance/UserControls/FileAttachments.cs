/*
 * Keeps the attachment rows of one record in a BLL FileAttachments table and mirrors them in a
 * list view whose item tags hold the DataRows. Build loads the rows, AddFiles and the Remove
 * button change them in memory, and Save stamps new rows with the record keys and writes
 * everything back. Each of these reloads the list and the tab title count. Opening a file writes a
 * temporary copy and records its last write time in openedCopies, so ContainsUpdatedFiles and Save
 * can tell when the copy was changed outside the program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The files attached to one record (RecordType, RecordNumber): add, open and remove them. Changes are kept until
    /// Save; a file opened from here is a temporary copy, and an edited copy is read back by Save(true).
    /// </summary>
    public partial class FileAttachments : UserControl
    {
        /// <summary>
        /// Compared with the lowercased extension, so Photo.JPG counts as a picture.
        /// </summary>
        private static readonly string[] pictureExtensions = { ".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff" };
        /// <summary>
        /// Replaced by Build, which discards any unsaved rows of the previous object.
        /// </summary>
        private TelreRo.VehicleManager.BLL.FileAttachments attachments = new TelreRo.VehicleManager.BLL.FileAttachments();
        /// <summary>
        /// Maps each opened row to its temporary copy's path and the copy's UTC last write time
        /// when it was written or last read back.
        /// </summary>
        private readonly Dictionary<DataRow, Tuple<string, DateTime>> openedCopies = new Dictionary<DataRow, Tuple<string, DateTime>>();

        public event EventHandler FileAdded;
        public event EventHandler FileRemoved;

        public FileAttachments()
        {
            InitializeComponent();
        }

        public string RecordType { get; set; }

        public int RecordNumber { get; set; }

        /// <summary>The tab page whose title shows the number of attachments.</summary>
        [Browsable(false)]
        public TabPage TabPageControl { get; set; }

        /// <summary>True when files were added or removed since the last Save, or an opened copy was edited.</summary>
        [Browsable(false)]
        public bool ContainsUpdatedFiles
        {
            get
            {
                DataTable table = attachments.DefaultView.Table;
                // GetChanges returns null when no row is added, modified or deleted.
                if (table != null && table.GetChanges() != null)
                {
                    return true;
                }
                foreach (Tuple<string, DateTime> copy in openedCopies.Values)
                {
                    if (copyEdited(copy))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>Loads the attachments of RecordType/RecordNumber, dropping unsaved changes (none for record 0).</summary>
        public void Build()
        {
            // Cleared first so copies opened for rows of the previous record are no longer tracked
            // or read back.
            openedCopies.Clear();
            attachments = new TelreRo.VehicleManager.BLL.FileAttachments();
            // A record number of 0 or less means the record is not stored yet, so the list starts
            // empty.
            if (RecordNumber > 0)
            {
                attachments.Where.RecordType.Value = RecordType;
                attachments.Where.RecordNumber.Value = RecordNumber;
                attachments.Query.Load();
            }
            loadList();
        }

        /// <summary>Saves the added and removed files under RecordType/RecordNumber and, with readEditedCopies, the
        /// edited temporary copies of opened files.</summary>
        /// <exception cref="FileInUseException">An edited copy is still open in another program.</exception>
        public void Save(bool readEditedCopies)
        {
            // Nothing is written for an unsaved record; pending rows stay in memory until Save
            // runs again with a number above 0.
            if (RecordNumber <= 0 || attachments.DefaultView.Table == null)
            {
                return;
            }
            if (readEditedCopies)
            {
                // Iterates over a copy of the keys because the loop writes new values back into
                // openedCopies.
                foreach (DataRow row in new List<DataRow>(openedCopies.Keys))
                {
                    Tuple<string, DateTime> copy = openedCopies[row];
                    // A deleted or detached row cannot take new field values, and an unchanged
                    // copy needs no reading.
                    if (row.RowState == DataRowState.Detached || row.RowState == DataRowState.Deleted || !copyEdited(copy))
                    {
                        continue;
                    }
                    try
                    {
                        row["FileData"] = File.ReadAllBytes(copy.Item1);
                    }
                    catch (IOException ex)
                    {
                        // Thrown before attachments.Save, so nothing is stored by this call,
                        // though rows read earlier in the loop already hold their new data.
                        throw new FileInUseException("The file " + copy.Item1 + " is in use by another program.", ex);
                    }
                    // Recording the new write time makes the copy count as unedited until it is
                    // changed again.
                    openedCopies[row] = Tuple.Create(copy.Item1, File.GetLastWriteTimeUtc(copy.Item1));
                }
            }
            foreach (DataRowView view in attachments.DefaultView)
            {
                // Added rows are stamped here because files can be added before the record has its
                // number.
                if (view.Row.RowState == DataRowState.Added)
                {
                    view.Row["RecordType"] = RecordType;
                    view.Row["RecordNumber"] = RecordNumber;
                }
            }
            attachments.Save();
            loadList();
        }

        /// <summary>Attaches the files (Add button and drag and drop) and raises FileAdded.</summary>
        public void AddFiles(params string[] paths)
        {
            foreach (string path in paths)
            {
                byte[] data;
                try
                {
                    data = File.ReadAllBytes(path);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // An unreadable file is reported and skipped; the other paths are still added.
                    MessageBoxInformation.Show("The file " + path + " cannot be read.", "Cannot add file");
                    continue;
                }
                attachments.AddNew();
                attachments.FileName = Path.GetFileName(path);
                attachments.FileData = data;
                // IsPicture follows the extension only, not the file's content.
                attachments.IsPicture = Array.IndexOf(pictureExtensions, Path.GetExtension(path).ToLowerInvariant()) >= 0;
            }
            loadList();
            // Raised once per call after the list is reloaded, even if no file could be read.
            FileAdded?.Invoke(this, EventArgs.Empty);
        }

        private static bool copyEdited(Tuple<string, DateTime> copy)
        {
            // A copy that no longer exists counts as unedited.
            return File.Exists(copy.Item1) && File.GetLastWriteTimeUtc(copy.Item1) > copy.Item2;
        }

        private void loadList()
        {
            listViewFiles.Items.Clear();
            foreach (DataRowView view in attachments.DefaultView)
            {
                byte[] data = view.Row["FileData"] as byte[];
                ListViewItem item = new ListViewItem(view.Row["FileName"].ToString());
                // Sizes round up to whole kilobytes: 1500 bytes gives 1.46, shown as 2 KB; a
                // missing or empty file shows 0 KB.
                item.SubItems.Add(Math.Ceiling((data == null ? 0 : data.Length) / 1024.0).ToString("N0") + " KB");
                // The tag links the item to its row for Open and Remove.
                item.Tag = view.Row;
                listViewFiles.Items.Add(item);
            }
            // Updates the tab title with the number of listed files.
            Utilities.AddNumberToTabPageText(TabPageControl, listViewFiles.Items.Count);
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                AddFiles(openFileDialog.FileNames);
            }
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            if (listViewFiles.SelectedItems.Count == 0)
            {
                return;
            }
            // Only the first selected file is opened; the list's double-click also lands here.
            DataRow row = (DataRow)listViewFiles.SelectedItems[0].Tag;
            string path = TempFileManager.WriteFile(row["FileName"].ToString(), row["FileData"] as byte[]);
            // The write time is taken right after the copy is written, so any later save by
            // another program counts as an edit.
            openedCopies[row] = Tuple.Create(path, File.GetLastWriteTimeUtc(path));
            try
            {
                Process.Start(path);
            }
            catch (Win32Exception)
            {
                // The copy stays tracked even when no program can open it.
                MessageBoxInformation.Show("No program is set up to open " + path + ".", "Cannot open file");
            }
        }

        private void toolStripButtonRemove_Click(object sender, EventArgs e)
        {
            if (listViewFiles.SelectedItems.Count == 0)
            {
                return;
            }
            // A row added since the last Save is dropped at once by Delete; a loaded row is marked
            // deleted and removed from storage by Save.
            foreach (ListViewItem item in listViewFiles.SelectedItems)
            {
                ((DataRow)item.Tag).Delete();
            }
            loadList();
            FileRemoved?.Invoke(this, EventArgs.Empty);
        }

        private void listViewFiles_DragEnter(object sender, DragEventArgs e)
        {
            // Only drops of files are accepted; anything else shows the no-drop cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void listViewFiles_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetData(DataFormats.FileDrop) is string[] paths)
            {
                AddFiles(paths);
            }
        }
    }
}
