using System.Drawing;

namespace VehicleManager.Properties
{
    /// <summary>
    /// The program's images. The original pictures are not in the project: each is a blank placeholder of its size.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap TanGradient32
        {
            // Each read builds a new bitmap, so two reads never share an object; the caller owns
            // and disposes it.
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap NewDocumentHS
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap DeleteHS
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap viewmag16
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
