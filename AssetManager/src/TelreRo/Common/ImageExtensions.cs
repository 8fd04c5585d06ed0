using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace TelreRo.Common
{
    /// <summary>
    /// Image helpers.
    /// </summary>
    public static class ImageExtensions
    {
        // The EXIF tag that tells how a camera held the picture.
        private const int OrientationPropertyId = 0x0112;

        /// <summary>
        /// Turns a picture upright as its EXIF orientation tag says, and drops the tag so the
        /// picture is not turned twice.
        /// </summary>
        public static void NormalizeOrientation(this Image image)
        {
            if (!image.PropertyIdList.Contains(OrientationPropertyId))
            {
                return;
            }
            PropertyItem orientation = image.GetPropertyItem(OrientationPropertyId);
            RotateFlipType rotateFlip;
            switch (orientation.Value[0])
            {
                case 2: rotateFlip = RotateFlipType.RotateNoneFlipX; break;
                case 3: rotateFlip = RotateFlipType.Rotate180FlipNone; break;
                case 4: rotateFlip = RotateFlipType.Rotate180FlipX; break;
                case 5: rotateFlip = RotateFlipType.Rotate90FlipX; break;
                case 6: rotateFlip = RotateFlipType.Rotate90FlipNone; break;
                case 7: rotateFlip = RotateFlipType.Rotate270FlipX; break;
                case 8: rotateFlip = RotateFlipType.Rotate270FlipNone; break;
                default: rotateFlip = RotateFlipType.RotateNoneFlipNone; break;
            }
            if (rotateFlip != RotateFlipType.RotateNoneFlipNone)
            {
                image.RotateFlip(rotateFlip);
            }
            image.RemovePropertyItem(OrientationPropertyId);
        }
    }
}
