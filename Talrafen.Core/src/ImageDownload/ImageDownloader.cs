/*
 * Downloads image bytes over HTTP and rescales them with System.Drawing. ResizeToAllowedSize
 * shrinks an image to fit a maximum box, re-encoding it as PNG only when it shrinks. ResizeLogo
 * fits an image inside an exact width by height, centers it on a white canvas and returns JPEG.
 * ImageHelpers supplies a Bitmap copy that does not depend on a stream, and a JPEG thumbnail fixed
 * at 200 pixels wide.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Image = System.Drawing.Image;

namespace Talrafen.Core.ImageDownload
{
    public static class ImageDownloader
    {
        /// <summary>
        /// One static client is shared by every download.
        /// </summary>
        private static HttpClient Client = new HttpClient();

        public static async Task<byte[]> GetImageContent(string url)
        {
            using (var response = await Client.GetAsync(url))
            {
                // A non-success status throws HttpRequestException, so an error body is never
                // returned as image bytes.
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadAsByteArrayAsync();
            }
        }

        /// <summary>
        /// Metoda służąca do skalowania zdjęcia
        /// </summary>
        public static byte[] ResizeToAllowedSize(byte[] content, int maxWidth = 2560, int maxHeight = 2560)
        {
            using var image = ImageHelpers.GetImage(content);
            // Content is returned unchanged, in its original format, only when both sides are
            // under the limit. A side exactly equal to the limit still goes through resizing.
            if(image.Width < maxWidth && image.Height < maxHeight)
            {
                return content;
            }

            int width;
            int height;

            // The longer side is set to its limit and the other side is scaled by the ratio and
            // truncated: 4000x3000 with limit 2560 gives 2560x1920. A square image takes the else
            // branch.
            if(image.Width > image.Height)
            {
                width = maxWidth;
                height = (int)((double)maxWidth * image.Height / image.Width);
            }
            else
            {
                height = maxHeight;
                width = (int)((double)maxHeight * image.Width / image.Height);
            }

            using var thumb = image.GetThumbnailImage(width, height, null, System.IntPtr.Zero);

            using (var stream = new MemoryStream())
            {
                thumb.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public static byte[] ResizeLogo(byte[] content, int width, int height)
        {
            // The stream stays open while the image is in use, as GDI+ reads from it lazily.
            using var stream = new MemoryStream(content);
            using var image = Image.FromStream(stream);

            double ratio = (double)image.Height / image.Width;

            int thumbWidth = width;
            int thumbHeight = height;

            // Picks the largest size that fits the box and keeps the aspect ratio. For a 300x100
            // image into 151x100, the ratio is 1/3 and 151/3 = 50.33, which is at most 100, so the
            // thumbnail is 151x50. For a 100x300 image the first test fails (453 > 100), and the
            // result is 33x100.
            if(width * ratio <= height)
            {
                thumbWidth = width;
                thumbHeight = (int)(width * ratio);
            }
            else if(height / ratio <= width)
            {
                thumbWidth = (int)(height / ratio);
                thumbHeight = height;
            }

            using var thumb = image.GetThumbnailImage(thumbWidth, thumbHeight, null, System.IntPtr.Zero);

            using Bitmap bmp = new Bitmap(width, height);

            // Paints the whole canvas white, so the margins around the centered thumbnail stay
            // white.
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    bmp.SetPixel(i, j, Color.White);
                }
            }

            using(var thumbBitmap = new Bitmap(thumb))
            {
                for (int i = 0; i < thumb.Width; i++)
                {
                    for (int j = 0; j < thumb.Height; j++)
                    {
                        // The offsets center the thumbnail: for 151x50 in a 151x100 canvas, the
                        // vertical offset is (100 - 50) / 2 = 25 and the horizontal offset is 0.
                        bmp.SetPixel(i + (width - thumbWidth) / 2, j + (height - thumbHeight) / 2, thumbBitmap.GetPixel(i, j));
                    }
                }
            }
            
            // The output is JPEG whatever the input format was.
            var jpegStream = new MemoryStream();
            bmp.Save(jpegStream, ImageFormat.Jpeg);
            return jpegStream.ToArray();
        }
    }

    public static class ImageHelpers
    {
        public static Image GetImage(byte[] content)
        {
            // A copy, because an image read from a stream needs that stream for its whole life.
            using (var stream = new MemoryStream(content))
            using (var image = Image.FromStream(stream))
            {
                // The caller owns the returned Bitmap and must dispose it.
                return new Bitmap(image);
            }
        }

        public static byte[] GetThumbnailImage(byte[] imageContent)
        {
            const int Size = 200;
            byte[] data;

            using (var stream = new MemoryStream(imageContent))
            {
                using var image = Image.FromStream(stream);
                // Fixed at 200 wide; the height keeps the ratio, so 800x600 becomes 200x150, and is
                // at least 1.
                using var thumb = image.GetThumbnailImage(Size, System.Math.Max(1, Size * image.Height / image.Width), null, System.IntPtr.Zero);

                using(var dataStream = new MemoryStream())
                {
                    // Encoded as JPEG whatever the source format was.
                    thumb.Save(dataStream, ImageFormat.Jpeg);
                    data = dataStream.ToArray();
                }                
            }

            return data;
        }
    }
}
