/*
 * Wraps file attachment rows, storing the picture flag as text and showing only the last segment
 * of the stored file name. New rows are numbered in an extra in-memory tempID column. Save checks
 * DatabaseSecurity, drops that column and then persists; DeleteFile runs the PD_FILEATTACHMENTS
 * procedure for one id.
 */
using System;
using System.Collections.Specialized;
using TelreRo.VehicleManager.DAL;
using System.IO;

namespace TelreRo.VehicleManager.BLL
{
    public class FileAttachments : _FileAttachments
    {
        /// <summary>
        /// Next temporary number to hand out; it restarts at 0 whenever the tempID column is
        /// created.
        /// </summary>
        private int tempid;

        public FileAttachments()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public bool IsPicture
        {
            get
            {
                // Only the text true, after trimming and with exact case, reads as true; True, for
                // example, reads as false.
                return (base.IsPicture.Trim() == "true");
            }
            set
            {
                if (value)
                    base.IsPicture = "true";
                else
                    base.IsPicture = "false";
            }
        }

        public override string FileName
        {
            get
            {
                try
                {
                    // FileInfo.Name keeps the last path segment, so a stored C:\docs\a.pdf reads
                    // as a.pdf.
                    FileInfo fi = new FileInfo(base.FileName);
                    return fi.Name;
                }
                catch (PathTooLongException)
                {
                    return base.FileName;
                }
                catch (ArgumentException)
                {
                    // This exception is thrown when there is an unexpected char in the filename.
                    // Sanitize the filename, and then try again:
                    try
                    {
                        string s = TelreRo.Common.Utilities.SanitizeFilename(base.FileName, string.Empty);
                        FileInfo fi = new FileInfo(s);
                        return fi.Name; 
                    }
                    catch (Exception)
                    {
                        return base.FileName;
                    }
                }
            }
            set
            {
                base.FileName = value;
            }
        }

        public int TemporaryID
        {
            get
            {
                // If Save removed the column, reading this recreates it and restarts numbering at
                // 0; rows already present then read as -1.
                addTempColumnIfMissing();
                try
                {
                    if (this.DataRow["tempID"] == System.DBNull.Value)
                        return -1;
                }
                catch (System.Data.RowNotInTableException)
                {
                    return -1;
                }

                return Convert.ToInt32(this.DataRow["tempID"]);
            }
        }

        public override byte[] FileData
        {
            get
            {
                return base.FileData;
            }
            set
            {
                // Null is rejected here, but an empty array is accepted.
                if (value == null)
                    throw new TelreRo.Common.NullFileDataException("FileData cannot be set to a null value.");

                base.FileData = value;
            }
        }

        public override void AddNew()
        {
            base.AddNew();
            // Three calls in a row number the new rows 0, 1 and 2; once a Save has dropped the
            // column, numbering starts again at 0.
            addTempColumnIfMissing();
            this.DataRow["tempID"] = tempid;
            tempid++;
        }

        public override void Save()
        {
            // The check may prompt the user for a password before failing.
            if (!DatabaseSecurity.CheckAuthorizationToModify())
                throw new AuthorizationFailedException("Cannot save File Attachment while logged in with read-only access");

            //
            // tempID is not in the database schema, so remove it before saving to the database:
            //
            if (DataTable != null && DataTable.Columns.Contains("tempID"))
            {
                DataTable.Columns.Remove(DataTable.Columns["tempID"]);
            }

            base.Save();
        }

        /// <summary>
        /// Returns whatever LoadFromSqlNoExec reports for the PD_FILEATTACHMENTS call with the
        /// given id; the new instance serves only for its connection.
        /// </summary>
        public static int DeleteFile(int FileAttachmentID)
        {
            ListDictionary p = new ListDictionary();
            p.Add(_FileAttachments.Parameters.FileAttachmentID, FileAttachmentID);
            BLL.FileAttachments fa = new FileAttachments();
            return fa.LoadFromSqlNoExec("PD_FILEATTACHMENTS", p);
        }

        private void addTempColumnIfMissing()
        {
            if (!DataTable.Columns.Contains("tempID"))
            {
                DataTable.Columns.Add("tempID", Type.GetType("System.Int32"));
                tempid = 0;
            }
        }
    }
}
