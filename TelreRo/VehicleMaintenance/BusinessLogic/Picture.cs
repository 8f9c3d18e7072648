#region Using Directives

using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;

using TelreRo.Common;

#endregion

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Summary description for Picture.
    /// </summary>
    public class Picture
    {
        /// <summary>
        /// Both events pass the current image (or null for ImageCleared) as sender, with null
        /// EventArgs.
        /// </summary>
        public event EventHandler ImageChanged;
        public event EventHandler ImageCleared;
        private string filename;
        /// <summary>
        /// The placeholder is shared by all instances and built once, on first use.
        /// </summary>
        private static Bitmap invalidimagebitmap;
        private Image image;

        /// <summary>
        /// Creates a default picture object.
        /// </summary>
        public Picture()
        {
        }

        /// <summary>
        /// Creates a picture object from the specified image file.
        /// </summary>
        public Picture(string fileName)
        {
            if (fileName == null) throw new ArgumentNullException("fileName");
            // Only ArgumentException from FileInfo is caught, as for an empty path or illegal
            // characters. An unsupported extension throws InvalidFileTypeException to the caller.
            try
            {
                FileInfo fileInfo = new FileInfo(fileName);
                // The comparison ignores case, so ".jpg" and ".JPG" both pass. A file with any
                // other extension, or none, is rejected.
                if (string.Compare(fileInfo.Extension, ".BMP", true, CultureInfo.CurrentCulture) != 0 &&
                    string.Compare(fileInfo.Extension, ".JPG", true, CultureInfo.CurrentCulture) != 0 &&
                    string.Compare(fileInfo.Extension, ".GIF", true, CultureInfo.CurrentCulture) != 0 &&
                    string.Compare(fileInfo.Extension, ".JPEG", true, CultureInfo.CurrentCulture) != 0 &&
                    string.Compare(fileInfo.Extension, ".TIFF", true, CultureInfo.CurrentCulture) != 0)
                {
                    throw new InvalidFileTypeException("The file type, " + fileInfo.Extension + " is not supported.");
                }
            }
            catch (ArgumentException)
            {
                // The FileName setter ignores a path that does not exist, so this leaves the name
                // as it was.
                FileName = string.Empty;
                return;
            }
            FileName = fileName;
        }

        /// <summary>
        /// After Clear, PicturePanelImage returns the placeholder and IsValid is false.
        /// </summary>
        public void Clear()
        {
            filename = string.Empty;
            image = null;
            if (ImageCleared != null)
            {
                ImageCleared(null, null);
            }
        }
        public String FileName
        {
            get
            {
                return filename;
            }
            set
            {
                // A path that does not exist is ignored silently, and the previous name and image
                // are kept.
                if (File.Exists(value))
                {
                    filename = value;
                    // The PicturePanelImage setter raises ImageChanged itself, so handlers see the
                    // event once there and again below.
                    PicturePanelImage = Image.FromFile(value);
                    if (ImageChanged != null)
                    {
                        ImageChanged(this.PicturePanelImage, null);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the image shown in the picture panel. Images larger than
        /// the maximum size are scaled down; a placeholder is returned when none is set.
        /// </summary>
        public Image PicturePanelImage
        {
            get
            {
                if (image != null)
                {
                    return image;
                }
                else
                    return InvalidBitmapImage;
            }
            set
            {
                // The value is cast to Bitmap, so any other Image subtype throws
                // InvalidCastException.
                image = resizeImage((Bitmap) value);
                if (ImageChanged != null)
                {
                    ImageChanged(this.PicturePanelImage, null);
                }
            }
        }

        /// <summary>
        /// Only the longer side is capped at 300 px, with PreserveAspectRatio left to set the other
        /// side. A square image, such as 400x400, takes the Height branch. Images within 300x300
        /// are returned as the same instance, not a thumbnail.
        /// </summary>
        public static Image resizeImage(Bitmap image)
        {
            image.NormalizeOrientation();
            const int MAX_PICTURE_HEIGHT = 300;
            const int MAX_PICTURE_WIDTH = 300;
            ImageResize resize = new ImageResize();
            resize.Image = image;
            resize.PreserveAspectRatio = true;
            if (image.Size.Width > MAX_PICTURE_WIDTH || image.Size.Height > MAX_PICTURE_HEIGHT)
            {
                if (image.Size.Width > image.Size.Height)
                {
                    if (image.Size.Width > MAX_PICTURE_WIDTH)
                    {
                        resize.Width = MAX_PICTURE_WIDTH;
                    }
                }
                else
                {
                    resize.Height = MAX_PICTURE_HEIGHT;
                }
                return resize.GetThumbnail();
            }
            else
                return image;
        }

        /// <summary>
        /// Returns a boolean value, indicating wether the picture is valid or not.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Only checks that the file exists. An image assigned directly through
                // PicturePanelImage, with no file, reports false.
                return File.Exists(FileName);
            }
        }

        private static Image InvalidBitmapImage
        {
            get
            {
                if (invalidimagebitmap == null)
                {
                    Bitmap imagebitmap;
                    imagebitmap = new Bitmap(150, 150);
                    Graphics invalidGraphics;
                    invalidGraphics = Graphics.FromImage(imagebitmap);
                    invalidGraphics.Clear(Color.WhiteSmoke);
                    int invalidImageTextX = 4;
                    int invalidImageFontSize = 10;
                    Font invalidImageFont = new Font("Microsoft Sans Serif", invalidImageFontSize);
                    SolidBrush invalidImageTextBrush = new SolidBrush(Color.Black);
                    // The text starts 4 px in and 65 px down (75 - 10), so it sits near the middle
                    // of the 150 px square.
                    invalidGraphics.DrawString("Picture Not Available", invalidImageFont, invalidImageTextBrush,
                                               invalidImageTextX, 75 - invalidImageFontSize);
                    invalidimagebitmap = imagebitmap;
                }
                return invalidimagebitmap;
            }
        }
    }

    /// <summary>
    /// Represents the invalid file type exception..
    /// </summary>
    [Serializable]
    public class InvalidFileTypeException : Exception
    {
        /// <summary>
        /// Creates a default invalid file type exception.
        /// </summary>
        public InvalidFileTypeException() { }
        /// <summary>
        /// Creates an invalid file type exception with a custom
        /// message, specified in the arguement.
        /// </summary>
        public InvalidFileTypeException(string message) : base(message) { }
        /// <summary>
        /// Creates an invalid file type exception with a custom
        /// message, specified in the arguement as well as an inner exception.
        /// </summary>
        public InvalidFileTypeException(string message, Exception innerException) : base(message, innerException) { }
        
        /// <summary>
        /// Protected constructor for streaming context serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected InvalidFileTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
