/*
 * Maps an image's type to the sort number used for product pictures: in both overloads main images
 * get 1 and size tables get 2. The first overload numbers other images from a caller-held counter
 * passed by ref, which it advances for each such image, so calls must come in image order and
 * share one counter. The second overload derives the number from a position the caller supplies.
 */
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.ProductPrepare.Common
{
    public static class ProcessImageOrder
    {
        public static int GetPictureSort(ref int productPicturesAdded, bool isProductImageUpdated, ImageProcessingData newImage)
        {
            var correctPictureSortNumber = 0;

            if (newImage.ImageType == ImageType.Main)
            {
                correctPictureSortNumber = 1;
            }
            else if (newImage.ImageType == ImageType.SizeTable)
            {
                correctPictureSortNumber = 2;
            }
            else
            {
                if (isProductImageUpdated == false)
                {
                    // Without an update every such image gets 0, yet the counter still advances
                    // below.
                    correctPictureSortNumber = 0;
                }
                else
                {
                    // Example: counter 0 yields 1 and counter 2 yields 3; each call then adds one
                    // to the counter.
                    correctPictureSortNumber = 1 + productPicturesAdded;
                }
                ++productPicturesAdded;
            }

            return correctPictureSortNumber;
        }

        public static int GetPictureSort(int numberOfProductImage, ImageType imageType)
        {
            // Types other than Main, SizeTable and Product keep the given position unchanged.
            var correctPictureSortNumber = numberOfProductImage;

            // nadpisz dla zdjęcia głównego i tabeli rozmiarów
            if (imageType == ImageType.Main)
            {
                correctPictureSortNumber = 1;
            }
            else if (imageType == ImageType.SizeTable)
            {
                correctPictureSortNumber = 2;
            }
            else if (imageType == ImageType.Product)
            {
                // Example: position 3 gives 4, while positions 1 or less give 0.
                if (numberOfProductImage > 1)
                {
                    correctPictureSortNumber = numberOfProductImage + 1;
                }
                else
                {
                    correctPictureSortNumber = 0;
                }
            }

            return correctPictureSortNumber;
        }
    }
}
