/*
 * Re-records, rotates and saves GDI+ metafiles as new EMF data, held in memory or written to a
 * given stream. Each method makes a small bitmap only to borrow its device context as the
 * reference for a recording Metafile, with a pixel frame. It draws the source through a Graphics
 * on that recorder, and disposing the recorder completes the EMF before the bytes or stream are
 * handed back. Rotate turns the image about its center within a frame sized to the rotated extent.
 * KiRotate paints a background and shifts the rotated bounds into view.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Common.ImageLib
{
    /// <summary>
    /// 矢量图片
    /// </summary>
    public class MetaFile
    {
        /// <summary>
        /// 字节转矢量
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static byte[] Play(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // The bytes are copied in and the position rewound to 0 so the Metafile
                // constructor reads from the start; the stream stays open while the Metafile uses
                // it.
                stream.Write(bytes, 0, bytes.Length);
                stream.Position = 0;
                using (Metafile matafile = new Metafile(stream))
                {
                    return Play(matafile);
                }
            }
        }

        /// <summary>
        /// 矢量重绘
        /// </summary>
        /// <param name="matafile"></param>
        /// <returns></returns> 
        public static byte[] Play(Metafile matafile)
        {
            using (Bitmap bitmap = new Bitmap(16, 16))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        // The frame equals the source's pixel size, so a 300×200 source gives a
                        // 300×200 frame drawn at one-to-one scale.
                        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, matafile.Width, matafile.Height);

                        // EMF records go into stream; GetHdc only supplies the reference device,
                        // which is why a 16×16 bitmap is enough.
                        using (System.Drawing.Imaging.Metafile meta = new System.Drawing.Imaging.Metafile(stream, graphics.GetHdc(),
                        rect, MetafileFrameUnit.Pixel, EmfType.EmfOnly))
                        {
                            using (Graphics g = Graphics.FromImage(meta))
                            {
                                g.DrawImage(matafile, rect);
                            }
                        }
                        // ToArray runs only after the recorder's using block ends, because the EMF
                        // data is complete only once the recorder is disposed.
                        return stream.ToArray();
                    }
                }
            }
        }


        /// <summary>
        /// 矢量图旋转
        /// </summary>
        /// <param name="orginmf"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static MemoryStream Rotate(Metafile orginmf, int angle)
        {
            // The remainder keeps its sign, so 450 becomes 90 and -30 stays -30; the sine and
            // cosine below handle either.
            angle = angle % 360;//保证角度范围
            double radian = angle * Math.PI / 180.0;

            double cos = Math.Cos(radian);
            double sin = Math.Sin(radian);

            int lenx = orginmf.Width;
            int leny = orginmf.Height;
            // Bounding box of the rotated rectangle, truncated to int: a 200×100 image at 90
            // degrees gives 100×200, and a 100×100 image at 45 degrees gives 141×141.
            int newWidth = (int)(Math.Max(Math.Abs(lenx * cos - leny * sin), Math.Abs(lenx * cos + leny * sin)));
            int newHeight = (int)(Math.Max(Math.Abs(lenx * sin - leny * cos), Math.Abs(lenx * sin + leny * cos)));

            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(1, 1))
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    MemoryStream stream2 = new MemoryStream();
                    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, newWidth, newHeight);

                    using (System.Drawing.Imaging.Metafile newMeta = new System.Drawing.Imaging.Metafile(stream2, graphics.GetHdc(),
                                                                         rect, MetafileFrameUnit.Pixel, EmfType.EmfOnly))
                    {
                        using (System.Drawing.Graphics newGraph = System.Drawing.Graphics.FromImage(newMeta))
                        {
                            newGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
                            newGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                            // Centers the original rectangle in the new frame; in the 45-degree
                            // example the offset is (20, 20) and the center is (70, 70).
                            System.Drawing.Point offset = new System.Drawing.Point((newWidth - lenx) / 2, (newHeight - leny) / 2);

                            System.Drawing.Rectangle rect2 = new System.Drawing.Rectangle(offset.X, offset.Y, lenx, leny);

                            System.Drawing.Point center = new System.Drawing.Point(rect2.X + rect2.Width / 2, rect2.Y + rect2.Height / 2);

                            //RotateTransform每次是从变换矩阵的第一个成员起在变换矩阵后加一旋转矩阵，旋转中心为坐标原点，
                            //变换矩阵第一个成员的X轴和Y轴正交且在第一象限，旋转中心是坐标原点
                            //TranslateTransform 也是在变换矩阵后面加一平移矩阵，但是矩阵中心的位置在坐标原点

                            //1、把中心点平移到坐标原点
                            //2、使图片坐标系正交
                            //3、在图片坐标系中旋转-angle角度
                            //4、把旋转后的图形平移回去

                            newGraph.TranslateTransform(center.X, center.Y);
                            // GDI+ prepends each transform, so the last call acts on points first:
                            // they move by -center, turn by 360 - angle degrees (the same turn as
                            // -angle), and move back, which rotates about the center.
                            newGraph.RotateTransform(360 - angle);
                            newGraph.TranslateTransform(-center.X, -center.Y);
                            newGraph.DrawImage(orginmf, rect2);
                            newGraph.ResetTransform();
                            newGraph.Save();
                        }

                    }
                    // The recorder was disposed above, so the stream holds complete EMF data; the
                    // caller owns it and must dispose it.
                    return stream2;
                }
            }
        }
        /// <summary>
        /// 矢量图旋转
        /// </summary>
        /// <param name="orginmf"></param>
        /// <param name="angle"></param>
        /// <param name="bkColor"></param>
        /// <returns></returns>
        public static MemoryStream KiRotate(Metafile orginmf, float angle, Color bkColor)
        {
            // Two pixels are added to each side before the rotated bounds are measured, which
            // widens the output frame.
            int orginWidth = orginmf.Width + 2;
            int orginHeight = orginmf.Height + 2;

            // 计算旋转后的边界范围
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(new RectangleF(0, 0, orginWidth, orginHeight));
            Matrix rotateMatrix = new Matrix();
            rotateMatrix.Rotate(angle);
            // GetBounds with the matrix gives the axis-aligned box of the rotated rectangle, and
            // its origin can be negative: a 100×50 source (102×52 with the margin) at 90 degrees
            // gives X = -52, Y = 0, width 52, height 102.
            var bounds = path.GetBounds(rotateMatrix);
            using (Bitmap bitmap = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    MemoryStream stream2 = new MemoryStream();
                    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, (int)bounds.Width, (int)bounds.Height);

                    // EmfPlusDual records both EMF+ and plain EMF records, whereas the other
                    // methods in this class record EmfOnly.
                    using (System.Drawing.Imaging.Metafile newMeta = new System.Drawing.Imaging.Metafile(stream2, graphics.GetHdc(),
                                                                         rect, MetafileFrameUnit.Pixel, EmfType.EmfPlusDual))
                    {
                        using (System.Drawing.Graphics newGraph = System.Drawing.Graphics.FromImage(newMeta))
                        {
                            // The whole frame is painted with bkColor first, so the corners the
                            // rotated image leaves uncovered get that color.
                            newGraph.Clear(bkColor);
                            // Because transforms are prepended, the image is rotated about the
                            // origin first and then shifted by (-bounds.X, -bounds.Y); in the
                            // example X = -52 moves to 0, so the rotated image fits the frame.
                            newGraph.TranslateTransform(-bounds.X, -bounds.Y);
                            newGraph.RotateTransform(angle);
                            newGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                            newGraph.DrawImageUnscaled(orginmf, 0, 0);
                        }

                    }
                    return stream2;
                }
            }
        }

        /// <summary>
        /// 保存矢量图片
        /// </summary>
        /// <param name="matafile"></param>
        /// <returns></returns>
        public static MemoryStream Save(Metafile matafile)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    MemoryStream stream2 = new MemoryStream();
                    // Records the same way as Play(Metafile), but returns the stream itself, which
                    // the caller owns and must dispose.
                    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, matafile.Width, matafile.Height);

                    using (System.Drawing.Imaging.Metafile newMeta = new System.Drawing.Imaging.Metafile(stream2, graphics.GetHdc(),
                                                                         rect, MetafileFrameUnit.Pixel, EmfType.EmfOnly))
                    {
                        using (System.Drawing.Graphics newGraph = System.Drawing.Graphics.FromImage(newMeta))
                        {
                            newGraph.DrawImage(matafile, rect);
                        }

                    }
                    return stream2;
                }
            }
        }

        /// <summary>
        /// 保存矢量图片
        /// </summary>
        /// <param name="matafile"></param>
        /// <param name="stream"></param>
        public static void Save(Metafile matafile, Stream stream)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, matafile.Width, matafile.Height);

                    // Records directly into the stream the caller supplies and owns.
                    using (System.Drawing.Imaging.Metafile newMeta = new System.Drawing.Imaging.Metafile(stream, graphics.GetHdc(),
                                                                         rect, MetafileFrameUnit.Pixel, EmfType.EmfOnly))
                    {
                        using (System.Drawing.Graphics newGraph = System.Drawing.Graphics.FromImage(newMeta))
                        {
                            newGraph.DrawImage(matafile, rect);
                        }
                    }
                }
            }
        }
    }
}
