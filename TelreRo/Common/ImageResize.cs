/*
 * Makes resized copies of images and turns photos upright. GetThumbnail reads Image, Width, Height
 * and PreserveAspectRatio, which must be set first, and returns a new Bitmap. NormalizeOrientation
 * changes the image it is given in place.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TelreRo.Common
{
    /// <summary>
    /// Makes a smaller copy of an image; with PreserveAspectRatio the side that was not set follows the other one.
    /// </summary>
    public class ImageResize
    {
        public Image Image { get; set; }

        public bool PreserveAspectRatio { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public Image GetThumbnail()
        {
            int width = Width;
            int height = Height;
            if (PreserveAspectRatio)
            {
                // When only one side is set, the other keeps the image's ratio. For example, an
                // 800x600 image with Width 200 and Height 0 gives a height of round(600*200/800) =
                // 150.
                if (width > 0 && height <= 0)
                    height = (int)System.Math.Round((double)Image.Height * width / Image.Width);
                else if (height > 0 && width <= 0)
                    width = (int)System.Math.Round((double)Image.Width * height / Image.Height);
            }
            // A side that is still zero or negative falls back to the image's own size, so without
            // PreserveAspectRatio only the side that was set changes.
            if (width <= 0)
                width = Image.Width;
            if (height <= 0)
                height = Image.Height;

            Bitmap thumbnail = new Bitmap(System.Math.Max(width, 1), System.Math.Max(height, 1));
            using (Graphics g = Graphics.FromImage(thumbnail))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The whole source is stretched over the whole bitmap.
                g.DrawImage(Image, 0, 0, thumbnail.Width, thumbnail.Height);
            }
            return thumbnail;
        }
    }

    public static class ImageExtensions
    {
        private const int OrientationTag = 0x0112;

        /// <summary>
        /// Turns the picture upright as its EXIF orientation tag says, and removes the tag.
        /// </summary>
        public static void NormalizeOrientation(this Image image)
        {
            // With no image or no orientation tag, nothing changes.
            if (image == null || System.Array.IndexOf(image.PropertyIdList, OrientationTag) < 0)
                return;

            byte[] value = image.GetPropertyItem(OrientationTag).Value;
            switch (value.Length > 0 ? value[0] : 1)
            {
                case 2: image.RotateFlip(RotateFlipType.RotateNoneFlipX); break;
                case 3: image.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                case 4: image.RotateFlip(RotateFlipType.Rotate180FlipX); break;
                case 5: image.RotateFlip(RotateFlipType.Rotate90FlipX); break;
                case 6: image.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                case 7: image.RotateFlip(RotateFlipType.Rotate270FlipX); break;
                case 8: image.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
            }
            // Removing the tag keeps a second call from turning the picture again. A value not
            // listed in the switch is removed too, without any turn.
            image.RemovePropertyItem(OrientationTag);
        }
    }
}
