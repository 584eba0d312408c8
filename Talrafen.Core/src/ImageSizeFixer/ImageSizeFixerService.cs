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

                var max_height = 2560;
                var max_width = 2560;
                // Only images larger than 2560 in at least one dimension are rewritten. Smaller
                // ones are left untouched.
                if (image.Height > max_height || image.Width > max_width)
                {
                    // The result is saved as PNG, whatever the source format was.
                    var resizedImage = ImageDownloader.ResizeToAllowedSize(content, max_width, max_height);
                    var image2 = ImageHelpers.GetImage(resizedImage);

                    Console.WriteLine(
                        $"Zmieniono rozmiar zdjęcia id: {imageId} z {image.Width}x{image.Height} na {image2.Width}x{image2.Height}");
                    await _dataAccess.UpdateImage(imageId, resizedImage);
                }
                // The check runs before the increment, so progress prints at 0, 10, 20 and so on.
                if (imagesProcessed % 10 == 0)
                {
                    Console.WriteLine($"Przetworzono {imagesProcessed} z {totalImages}");
                }

                imagesProcessed++;
            }
        }
    }
}
