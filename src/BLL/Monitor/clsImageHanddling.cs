/*
 * Turns stored binary image data into a Bitmap that no longer depends on its stream. It also
 * resizes a PictureBox to the image's dimensions, swapping width and height when the box and image
 * orientations differ.
 */
using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Data.Linq;
using System.Windows.Forms;

namespace TorvoVel.BLL.Monitor
{
    public class clsImageHanddling
    {
        public Image BinaryToImage(Binary binaryData)
        {
            MemoryStream ms;
            Image tempPic;

            try
            {
                // Image.FromStream needs its stream open for the life of the image, so the picture
                // is copied into a new Bitmap before the stream is disposed.
                ms = new MemoryStream(binaryData.ToArray());
                using (Image srcPic = Image.FromStream(ms))
                {
                    tempPic = new Bitmap(srcPic);
                }
                ms.Dispose();

                return tempPic;
            }

            catch (Exception ex)
            {
                // Null input, unreadable data or any other failure returns null instead of
                // throwing.
                return null;
            }
        }

        public void SetImage(Image img, PictureBox pb)
        {
            // A null image leaves the box unchanged.
            if (img != null)
            {
                // A portrait box showing a landscape image swaps width and height and moves the
                // box by half the difference. Example: a 300x150 image gives a 150x300 box moved
                // down 75. The image itself is not rotated.
                if (pb.Width < pb.Height)
                {
                    if (img.Width > img.Height)
                    {
                        pb.Width = img.Height;
                        pb.Height = img.Width;
                        pb.Location = new Point(pb.Left, pb.Top - (pb.Width - pb.Height) / 2);
                    }
                    else
                    {
                        pb.Width = img.Width;
                        pb.Height = img.Height;
                    }
                }
                else
                {
                    // The same swap applies when a landscape box shows a portrait image; a 150x300
                    // image gives a 300x150 box, also moved down 75.
                    if (img.Width < img.Height)
                    {
                        pb.Width = img.Height;
                        pb.Height = img.Width;
                        pb.Location = new Point(pb.Left, pb.Top - (pb.Height - pb.Width) / 2);
                    }
                    else
                    {
                        pb.Width = img.Width;
                        pb.Height = img.Height;
                    }
                }
                pb.Image = img;
            }
        }
    }
}
