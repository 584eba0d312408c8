/*
 * Holds a downloaded image's bytes together with a JPEG preview that the constructor creates
 * immediately, 200 pixels wide, with the height scaled to keep the aspect ratio.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.ProductPrepare.Response
{
    public class ImageDownloaded
    {
        public int ImageId { get; }
        public string Url { get; }
        public byte[] Content { get; }
        public byte[] PreviewContent { get; }
        public ImageType ImageType { get; }
        public int Order { get; }

        public ImageDownloaded(
            int imageId,
            string url,
            byte[] content,
            ImageType imageType,
            int order
        )
        {
            ImageId = imageId;
            Url = url;
            Content = content;
            ImageType = imageType;
            Order = order;
            var thumbWidth = 200;
            // Content must decode as an image: Image.FromStream throws on unreadable data and a
            // null array throws in the MemoryStream constructor, so no object is created in either
            // case.
            using (var ms = new MemoryStream(content))
            {
                // The source stream stays open until the image is disposed, because GDI+ needs it
                // for as long as the Image is in use.
                using var img = Image.FromStream(ms);
                // The height uses integer division, for example 800x600 gives 200x150, and is at
                // least 1 for a very wide source.
                using var thumbnail = img.GetThumbnailImage(thumbWidth, Math.Max(1, thumbWidth * img.Height / img.Width), null,
                    IntPtr.Zero);

                using (var stream = new MemoryStream())
                {
                    thumbnail.Save(stream, ImageFormat.Jpeg);
                    PreviewContent = stream.ToArray();
                }
            }
        }
    }
}
