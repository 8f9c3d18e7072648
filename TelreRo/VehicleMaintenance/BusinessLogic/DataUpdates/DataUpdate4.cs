/*
 * Shrinks stored vehicle pictures. Execute runs resizeImages, which loads every Vehicle row and
 * decodes each non-null PICTURE into an image. Pictures taller than 200 pixels are replaced with
 * resized, re-encoded bytes, and all rows are saved once after the loop. A failure on one row is
 * swallowed so the loop moves on, while a failure outside the loop is shown as a warning.
 */
using System;
using TelreRo.Common.Forms;
using System.Drawing;
using System.IO;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    public class DataUpdate4
    {
        public static void Execute()
        {
            try
            {
                resizeImages();
            }
            catch (Exception ex)
            {
                MessageBoxWarning.Show("DataUpdate4 failed.  " + ex.Message, "Update failed"); 
            }          
        }

        private static void resizeImages()
        {
            Vehicle oVehicles = new Vehicle();
            oVehicles.LoadAll();
            // The do/while reads the current row before calling MoveNext, so it needs at least one
            // row; this check covers the empty case.
            if (oVehicles.RowCount > 0)
            {
                do
                {
                    try
                    {
                        if (oVehicles.PICTURE != null)
                        {
                            Image oImage = byteArrayToImage(oVehicles.PICTURE);
                            if (oImage.Height > 200)
                            {
                                Image oImageNew = Vehicle.resizeImage(new Bitmap(oImage));
                                oVehicles.PICTURE = Vehicle.ReadBitmap2ByteArray(new Bitmap(oImageNew), true);
                            }
                        }
                    }
                    catch { }
                } while (oVehicles.MoveNext());
                oVehicles.Save();
            }
        }

        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            // Image.FromStream needs its stream to stay open for as long as the returned image is
            // used.
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
    }
}
