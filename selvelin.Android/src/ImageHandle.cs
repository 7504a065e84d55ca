/*
 * Turns a remote image into printer bytes. The image is downloaded to a local file and decoded. It
 * is then scaled and placed on a white canvas page_width pixels wide, whose height is rounded up
 * to a multiple of 24. Finally it is packed, band by band, into ESC/POS ESC * bit-image commands,
 * with each pixel thresholded to black or white by its gray value. GetPrintImg_BT runs these steps
 * in that order.
 */
using System;
using System.Net;
using System.IO;
using Android.Graphics;

namespace selvelin.Android
{
    public class ImageHandle : I_ImageHandle
    {
        /// <summary>
        /// Printable width in dots. It sets the canvas width and is the column count written into
        /// each band header.
        /// </summary>
        private int page_width = 360;

        /// <summary>
        /// 得到打印图片的字节码
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public byte[] GetPrintImg_BT(BTData item)
        {
            try
            {
                WebClient client = new WebClient();
                // A fresh GUID name gives each download its own file under the local application
                // data folder.
                string localFilename = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), Guid.NewGuid().ToString("N") + ".png");
                client.DownloadFile(item.ImageSource, localFilename);

                var bitmap = BitmapFactory.DecodeFile(localFilename);

                var bitmap_new = this.bitmapTo_FormatPrint(bitmap, item);

                var width = bitmap_new.Width;
                var height = bitmap_new.Height;
                return draw2PxPoint(bitmap_new, width, height);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private Bitmap bitmapTo_FormatPrint(Bitmap bitmap1, BTData item)
        {
            // The requested size is multiplied by 2.115 to give dots. If the width then exceeds
            // page_width, both sides shrink by the same ratio. For example, 200×100 becomes
            // 423×211 and then 360×179.
            var actual_width = (int)(item.imgWidth * 2.115);
            var actual_height = (int)(item.imgHeight * 2.115);
            if (actual_width > page_width)
            {
                actual_height = (int)(actual_height * ((double)page_width / actual_width));
                actual_width = page_width;
            }

            //需要缩放
            bitmap1 = compressBitmap(bitmap1, actual_width, actual_height);

            // Rounds the height up to whole 24-row bands, so 179 gives 192, because draw2PxPoint
            // reads 24 rows per band.
            var bitmap_h = (int)Math.Ceiling(actual_height / 24.0) * 24;

            Paint paint = new Paint();
            paint.AntiAlias = true;
            paint.Color = global::Android.Graphics.Color.White;
            paint.SetStyle(global::Android.Graphics.Paint.Style.Fill);

            float left = 0;
            float top = 0;

            // Centres the image in the added padding; with integer division, (192-179)/2 gives 6.
            top = (bitmap_h - actual_height) / 2;
            if (top < 0)
            {
                top = 0;
            }

            if (item.imgAlign == BTData_ImageAlign.Left)
            {
                left = 0;
            }
            else if (item.imgAlign == BTData_ImageAlign.Center)
            {
                left = (page_width - actual_width) / 2;
            }
            else if (item.imgAlign == BTData_ImageAlign.Right)
            {
                left = (page_width - actual_width);
            }
            if (left < 0)
            {
                left = 0;
            }

            // The areas that the scaled image does not cover stay white from DrawColor.
            var bitmap_new = Bitmap.CreateBitmap(page_width, bitmap_h, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap_new);
            canvas.DrawColor(global::Android.Graphics.Color.White);
            RectF rectF = new RectF(left, top, left + actual_width, top + actual_height);
            canvas.DrawBitmap(bitmap1, (Rect)null, rectF, paint);

            return bitmap_new;

        }

        public Bitmap compressBitmap(Bitmap bitmapOrg, int w, int h)
        {
            int width = bitmapOrg.Width;
            int height = bitmapOrg.Height;

            // 设置想要的大小
            int newWidth = w;
            int newHeight = h;
            // 计算缩放比例
            float scaleWidth = (((float)newWidth) / width);
            float scaleHeight = (((float)newHeight) / height);
            // 取得想要缩放的matrix参数
            Matrix matrix = new Matrix();
            matrix.PostScale(scaleWidth, scaleHeight);

            return Bitmap.CreateBitmap(bitmapOrg, 0, 0, width, height, matrix, true);
        }

        public byte[] draw2PxPoint(Bitmap img, int w, int h)
        {
            // Each band holds 5 header bytes, 3 bytes per column and a line feed, hence w*3+6. Any
            // rows past the last full band of 24 are dropped.
            byte[] imgBytes = new byte[(w * 3 + 6) * (h / 24)];
            int k = 0;

            for (int i = 0; i < h / 24; i++)
            {
                imgBytes[k++] = 0x1B;
                imgBytes[k++] = 0x2A;
                // Mode 33 is 24-dot double density. It is followed by the column count as a low
                // byte and a high byte.
                imgBytes[k++] = 33;
                imgBytes[k++] = (byte)(page_width & 0xff);
                imgBytes[k++] = (byte)(page_width >> 8);

                for (int j = 0; j < w; j++)
                {
                    for (int m = 0; m < 3; m++)
                    {
                        for (int n = 0; n < 8; n++)
                        {
                            byte b = px2Byte(j, i * 24 + m * 8 + n, img);
                            // Doubling and then adding shifts each new bit in, so the topmost of
                            // the eight rows ends up in the most significant bit.
                            imgBytes[k] = (byte)(imgBytes[k] + imgBytes[k] + b);
                        }
                        k++;
                    }
                }
                imgBytes[k++] = 0x0A;
            }
            return imgBytes;
        }

        private byte px2Byte(int x, int y, Bitmap img)
        {
            int pixel = img.GetPixel(x, y);
            byte b;
            // Alpha is masked off, so only the RGB channels count.
            int r = (pixel & 0xff0000) >> 16, g = (pixel & 0xff00) >> 8, bb = pixel & 0xff;
            if (RGB2Gray(r, g, bb) < 128)
            {
                b = 1;
            }
            else
            {
                b = 0;
            }
            return b;
        }

        private int RGB2Gray(int r, int g, int b)
        {
            // Weighted luma; for example, pure red at 255 gives 76, which is below 128 and so
            // prints as a dot.
            return (int)(0.299 * r + 0.587 * g + 0.114 * b);
        }
    }
}
