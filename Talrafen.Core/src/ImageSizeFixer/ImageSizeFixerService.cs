/*
 * Walks every stored image one at a time and loads its bytes. Any image with a side over 2560
 * pixels is rewritten through ImageDownloader.ResizeToAllowedSize, which returns a resized PNG.
 * Progress goes to the console: one line for each resized image, and a running count every tenth
 * image.
 */
using Talrafen.Core.ImageDownload;
using System;
using System.Threading.Tasks;

namespace Talrafen.Core.ImageSizeFixer
{
    public class ImageSizeFixerService
    {
        private readonly ImageSizeFixerDataAccess _dataAccess;

        public ImageSizeFixerService(ImageSizeFixerDataAccess dataAccess)
        {
            _dataAccess = dataAccess;
        }

        /// <summary>
        /// Metoda służąca do modyfikacji zdjęć znajdujących się w bazie danych - jeżeli posiadają one zbyt wielką rozdzielczość
        /// Rozdzielczość maksymalna - 2560
        /// </summary>
        public async Task FixImages()
        {
            var imagesIds = await _dataAccess.GetImageIds();
            int imagesProcessed = 0;
            int totalImages = imagesIds.Count;

            foreach (var imageId in imagesIds)
            {
                var content = await _dataAccess.GetImageContent(imageId);
                var image = ImageHelpers.GetImage(content);

                var maxHeight = 2560;
                var maxWidth = 2560;
                // The test is strictly greater, so a 2560-wide image is skipped here even though
                // ResizeToAllowedSize would resize it.
                if (image.Height > maxHeight || image.Width > maxWidth)
                {
                    var resizedImage = ImageDownloader.ResizeToAllowedSize(content, maxWidth, maxHeight);
                    var resized = ImageHelpers.GetImage(resizedImage);

                    Console.WriteLine(
                        $"Zmieniono rozmiar zdjęcia id: {imageId} z {image.Width}x{image.Height} na {resized.Width}x{resized.Height}");
                    await _dataAccess.UpdateImage(imageId, resizedImage);
                }
                // Checked before incrementing, so 0, 10, 20 and so on are printed, and the final
                // total is not printed.
                if (imagesProcessed % 10 == 0)
                {
                    Console.WriteLine($"Przetworzono {imagesProcessed} z {totalImages}");
                }

                imagesProcessed++;
            }
        }
    }
}
