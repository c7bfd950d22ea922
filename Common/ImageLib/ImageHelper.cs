/*
 * Encodes images to JPEG or PNG bytes, renders a text message as a white picture, and makes a
 * colour-inverted copy of a bitmap. Both encoders share Encode. The other two methods return new
 * bitmaps that the caller owns and must dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Common.ImageLib
{
    public static class ImageHelper
    {
        /// <summary>The image as JPEG bytes.</summary>
        public static byte[] BitmapToByte(Image image)
        {
            return Encode(image, ImageFormat.Jpeg);
        }

        /// <summary>The image as PNG bytes (lossless).</summary>
        public static byte[] BitmapToBytes(Image image)
        {
            return Encode(image, ImageFormat.Png);
        }

        private static byte[] Encode(Image image, ImageFormat format)
        {
            if (image == null) throw new ArgumentNullException(nameof(image));
            // Saves a fresh Bitmap copy rather than the image itself, so the caller's image is
            // only read; only the bytes leave the method.
            using (var stream = new MemoryStream())
            using (var copy = new Bitmap(image))
            {
                copy.Save(stream, format);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A white picture with the text centred on it in the brush's colour (a message in place of an image).
        /// </summary>
        public static Image TextToBitmap(string text, Brush brush)
        {
            text = text ?? string.Empty;
            using (var font = new Font(FontFamily.GenericSansSerif, 24, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                // The text is first measured on a throwaway 1×1 bitmap. The picture is then sized
                // to fit it with 20 px on each side, but never below 400×300; text measuring
                // 500×30 gives a 540×300 picture.
                SizeF size;
                using (var probe = new Bitmap(1, 1))
                using (var g = Graphics.FromImage(probe))
                    size = g.MeasureString(text, font);
                var bitmap = new Bitmap(Math.Max(400, (int)Math.Ceiling(size.Width) + 40), Math.Max(300, (int)Math.Ceiling(size.Height) + 40));
                using (var g = Graphics.FromImage(bitmap))
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    g.Clear(Color.White);
                    g.DrawString(text, font, brush, new RectangleF(0, 0, bitmap.Width, bitmap.Height), format);
                }
                return bitmap;
            }
        }

        /// <summary>
        /// A copy with every pixel's colour inverted (alpha kept).
        /// </summary>
        public static Bitmap Inverse(this Bitmap bitmap)
        {
            // Works one pixel at a time with GetPixel/SetPixel, and the result is always 32-bit
            // ARGB whatever the source format. For example, (A 255, R 10, G 200, B 0) becomes
            // (255, 245, 55, 255).
            var result = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    var c = bitmap.GetPixel(x, y);
                    result.SetPixel(x, y, Color.FromArgb(c.A, 255 - c.R, 255 - c.G, 255 - c.B));
                }
            }
            return result;
        }
    }
}
