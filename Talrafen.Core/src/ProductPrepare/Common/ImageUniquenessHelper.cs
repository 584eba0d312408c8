/*
 * Finds probable duplicate downloaded images by reducing each one to a key of decoded width,
 * height and byte length, without comparing pixels. CheckImageUniquenessPerGroup walks product
 * groups through caller-supplied accessors and reports, per group code, whether any key repeats;
 * CheckImageUniquenessForSubProducts plugs SubProductData into it. GetDuplicateImageDetails builds
 * the same keys for a single image list and returns the URLs that share each repeated key. Images
 * with no content get key (0, 0, 0), and content that System.Drawing cannot decode gets width and
 * height 0 with its real length.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.ProductPrepare.Common
{
    public static class ImageUniquenessHelper
    {
        /// <summary>
        /// Sprawdza czy zdjęcia w grupach produktów są unikalne (Width, Height, Content)
        /// </summary>
        /// <typeparam name="T">Typ grupy produktów</typeparam>
        /// <param name="productGroups">Grupy produktów do sprawdzenia</param>
        /// <param name="getGroupCode">Funkcja pobierająca kod grupy z grupy produktów</param>
        /// <param name="getDownloadedImages">Funkcja pobierająca pobrane zdjęcia z grupy produktów</param>
        /// <returns>Słownik z kodem grupy jako kluczem i wartością true jeśli wszystkie zdjęcia są unikalne</returns>
        public static Dictionary<string, bool> CheckImageUniquenessPerGroup<T>(
            IEnumerable<T> productGroups,
            Func<T, string> getGroupCode,
            Func<T, IEnumerable<ProductDownloadedImage>> getDownloadedImages)
        {
            // A later group with the same code overwrites the earlier entry, because the result is
            // assigned through the indexer.
            var result = new Dictionary<string, bool>();

            foreach (var group in productGroups)
            {
                var groupCode = getGroupCode(group);
                var imageList = getDownloadedImages(group);

                // A fresh set per group means identical images in different groups never count
                // against each other.
                var seenKeys = new HashSet<(int width, int height, int length)>();
                bool allUnique = true;

                foreach (var image in imageList)
                {
                    // Null content gives length 0, the same as an empty array, so both produce the
                    // key (0, 0, 0).
                    int length = image.Content?.Length ?? 0;
                    int width = 0;
                    int height = 0;

                    if (image.Content != null && image.Content.Length > 0)
                    {
                        try
                        {
                            // With both flags false, embedded color management and image data
                            // validation are skipped; only Width and Height are read before the
                            // stream is disposed.
                            using (var stream = new MemoryStream(image.Content))
                            using (var img = System.Drawing.Image.FromStream(stream, false, false))
                            {
                                width = img.Width;
                                height = img.Height;
                            }
                        }
                        catch (Exception)
                        {
                            // A decode failure keeps the byte length but zeroes the size, so
                            // undecodable files are told apart only by length.
                            width = 0;
                            height = 0;
                        }
                    }

                    var key = (width, height, length);
                    // HashSet.Add returns false on a repeated key, and the first repeat settles
                    // the group, so the rest of its images are skipped. Example: two 800x600
                    // images of 51200 bytes give the same key and mark the group false even if
                    // their pixels differ.
                    if (!seenKeys.Add(key))
                    {
                        allUnique = false;
                        break;
                    }
                }

                // A group with no images keeps the initial true.
                result[groupCode] = allUnique;
            }

            return result;
        }

        /// <summary>
        /// Wrapper dla SubProductData
        /// </summary>
        public static Dictionary<string, bool> CheckImageUniquenessForSubProducts(
            IEnumerable<SubProductData> subProducts)
        {
            // Groups sub-products by Symbol and reads their ImageDownloaded collection as the
            // images to check.
            return CheckImageUniquenessPerGroup(
                subProducts,
                getGroupCode: sp => sp.Symbol,
                getDownloadedImages: sp => sp.ImageDownloaded);
        }

        /// <summary>
        /// Pobiera szczegóły duplikatów w grupie zdjęć
        /// </summary>
        public static Dictionary<(int Width, int Height, int Size), List<string>> GetDuplicateImageDetails(
            IEnumerable<ProductDownloadedImage> downloadedImages)
        {
            // The key element named Size holds the byte length, not an area.
            var imageGroups = new Dictionary<(int Width, int Height, int Size), List<string>>();

            foreach (var image in downloadedImages)
            {
                int length = image.Content?.Length ?? 0;
                int width = 0;
                int height = 0;

                if (image.Content != null && image.Content.Length > 0)
                {
                    try
                    {
                        using (var stream = new MemoryStream(image.Content))
                        using (var img = System.Drawing.Image.FromStream(stream, false, false))
                        {
                            width = img.Width;
                            height = img.Height;
                        }
                    }
                    catch (Exception)
                    {
                        width = 0;
                        height = 0;
                    }
                }

                var key = (width, height, length);

                if (!imageGroups.TryGetValue(key, out var urlList))
                {
                    urlList = new List<string>();
                    imageGroups[key] = urlList;
                }

                // URLs keep input order within each key, so the first URL listed is the first
                // image seen with that key.
                urlList.Add(image.Url);
            }

            // Zwróć tylko grupy z więcej niż 1 elementem (duplikaty)
            return imageGroups.Where(kvp => kvp.Value.Count > 1)
                              .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }
    }
}
