/*
 * Fits an image inside a target rectangle while keeping its aspect ratio. It draws the result
 * centred on a white bitmap of the target size, so narrow or wide images are padded rather than
 * stretched.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Data.Linq;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
namespace TorvoVel.BLL.Monitor
{
    class ImageHandling
    {
        public static System.Drawing.Rectangle GetScaledRectangle(System.Drawing.Image img, System.Drawing.Rectangle
        thumbRect)
        {
            float scaledWidth;
            float scaledHeight;

            // Compares aspect ratios by cross-multiplying in long, so large dimensions cannot
            // overflow int. Example: a 400x200 image into 100x100 compares 40000 with 20000, so
            // width limits: 100 wide and 50 high.
            if ((long)img.Width * thumbRect.Height > (long)img.Height * thumbRect.Width)
            {
                scaledWidth = thumbRect.Width;
                float imgRatio = (float)img.Height / img.Width;
                scaledHeight = scaledWidth * imgRatio;
            }
            else
            {
                scaledHeight = thumbRect.Height;
                float imgRatio = (float)img.Width / img.Height;
                scaledWidth = scaledHeight * imgRatio;
            }

            float diffWidth = thumbRect.Width - scaledWidth;
            float diffHeight = thumbRect.Height - scaledHeight;

            // Offsets are relative to the thumbnail's own origin, not to thumbRect.X and Y. In the
            // example above the result is (0, 25, 100, 50), since (100 - 50) / 2 = 25.
            return (new System.Drawing.Rectangle((int)diffWidth / 2, (int)diffHeight / 2, (int)scaledWidth, (int)scaledHeight));
        }
        public static Image GetResizedImage(Image img, Rectangle rect)
        {
            // rect contains the dimension in which we want to fit the given image.

            // Create that much size of a bitmap.
            Image newImage = new Bitmap(rect.Width, rect.Height);

            // Create the graphics.
            Graphics g = Graphics.FromImage(newImage);

            // White out the background.
            g.FillRectangle(Brushes.White, 0, 0, rect.Width, rect.Height);

            // Calculate the location and size of the image to fit on the new bitmap (i.e the thumb nail style).
            Rectangle imgRect = ImageHandling.GetScaledRectangle(img, rect);

            // Draw the image in its new size on the new bitmap.
            g.DrawImage(img, imgRect);
            g.Dispose(); ;
            // The caller owns the returned bitmap and must dispose it; the source image is left
            // untouched.
            return newImage;
        }

    }
}
