/*
 * Scales a bitmap to a given size with high-quality bicubic interpolation, giving a new 32-bit
 * ARGB bitmap that the key faces draw through their per-pixel alpha overlay.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SuperAssistant.PartDLL
{
    public class ImageDEAL
    {
        public static Bitmap KiResizeImage(Bitmap bmp, int newW, int newH)
        {
            Bitmap b = new Bitmap(newW, newH);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
            }
            return b;
        }
    }
}
