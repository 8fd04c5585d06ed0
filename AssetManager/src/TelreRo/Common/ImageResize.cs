/*
 * Works out the target size from the set sides and the source image, then draws the source scaled
 * into a new bitmap with high-quality bicubic sampling, which is returned to the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TelreRo.Common
{
    /// <summary>
    /// Makes a resized copy of an image. With PreserveAspectRatio, a side left at 0 follows the
    /// side that was set; when both are set the image fits inside them.
    /// </summary>
    public class ImageResize
    {
        public Image Image { get; set; }

        public bool PreserveAspectRatio { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public Image GetThumbnail()
        {
            int sourceWidth = this.Image.Width;
            int sourceHeight = this.Image.Height;
            // Without PreserveAspectRatio, a side at 0 or below keeps the source's length, and the
            // image is stretched to the resulting box.
            int width = this.Width > 0 ? this.Width : sourceWidth;
            int height = this.Height > 0 ? this.Height : sourceHeight;

            if (this.PreserveAspectRatio)
            {
                double scale;
                // With both sides set, the smaller ratio wins so the image fits: 400x300 into
                // 200x200 gives min(0.5, 0.667) = 0.5, so 200x150.
                if (this.Width > 0 && this.Height > 0)
                    scale = Math.Min((double)this.Width / sourceWidth, (double)this.Height / sourceHeight);
                else if (this.Width > 0)
                    scale = (double)this.Width / sourceWidth;
                else if (this.Height > 0)
                    scale = (double)this.Height / sourceHeight;
                else
                    scale = 1.0;

                // Rounding can reach 0 for a thin source scaled far down, so each side is kept at
                // least 1 pixel.
                width = Math.Max(1, (int)Math.Round(sourceWidth * scale));
                height = Math.Max(1, (int)Math.Round(sourceHeight * scale));
            }

            var thumbnail = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(thumbnail))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(this.Image, 0, 0, width, height);
            }
            return thumbnail;
        }
    }
}
