/*
 * Saves two attachments for one record through the FileAttachments business object, reads them
 * back by a where filter on record type and number, and removes one with the static DeleteFile.
 */
using System.IO;
using TelreRo.Common;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class FileAttachmentTests
    {
        [Fact]
        public void AttachmentsAreSavedForTheirRecordAndDeleteFileRemovesOne()
        {
            TestDatabase.Fresh();
            FileAttachments files = new FileAttachments();
            // The first name carries a folder, and the loaded row is expected to hold only
            // manual.pdf.
            foreach (string name in new[] { Path.Combine("docs", "manual.pdf"), "photo.jpg" })
            {
                files.AddNew();
                files.RecordType = "Vehicle";
                files.RecordNumber = 7;
                files.FileName = name;
                files.FileData = new byte[] { 1, 2, 3 };
                files.IsPicture = name.EndsWith(".jpg");
            }
            Assert.Equal(1, files.TemporaryID);
            Assert.Throws<NullFileDataException>(() => files.FileData = null);
            files.Save();

            FileAttachments loaded = new FileAttachments();
            loaded.Where.RecordType.Value = "Vehicle";
            loaded.Where.RecordNumber.Value = 7;
            loaded.Query.Load();
            // Sorting by FileName after the load puts manual.pdf before photo.jpg, so the current
            // row is the PDF.
            loaded.Sort = "FileName";
            Assert.Equal(2, loaded.RowCount);
            Assert.Equal("manual.pdf", loaded.FileName);
            Assert.False(loaded.IsPicture);
            Assert.Equal(new byte[] { 1, 2, 3 }, loaded.FileData);

            // The current row, the PDF, is deleted by its id; the reload leaves only the picture.
            FileAttachments.DeleteFile(loaded.FileAttachmentID);
            loaded.Query.Load();
            Assert.Equal(1, loaded.RowCount);
            Assert.Equal("photo.jpg", loaded.FileName);
            Assert.True(loaded.IsPicture);
        }
    }
}
