/*
 * Prepares product images for a ProductPreparedData. It downloads the images of the imported,
 * updated and duplicate-imported product groups through an injected IImageDownloader, and it can
 * strip duplicate images from those products. Each group goes to the downloader as one batch, and
 * any product whose image ID appears among the failed downloads is flagged unsuccessful and
 * logged. The duplicate removal fetches images over HTTP and reduces each one to a size-and-length
 * signature. It then rewrites each product's three image lists in place, preferring imported
 * images over downloaded ones and downloaded ones over those still to download.
 */
using Talrafen.Core.Enums;
using Talrafen.Core.ImageImporter;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Response;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Talrafen.Core.TalrafenWrapper
{
    internal class TalrafenImageDownloader
    {
        /// <summary>
        /// Assigned only by the constructor and used by the three DownloadImagesFor methods; it is
        /// not null-checked, so a null here fails at the first download call.
        /// </summary>
        private IImageDownloader _imageDownloader;

        public TalrafenImageDownloader(IImageDownloader imageDownloader)
        {
            _imageDownloader = imageDownloader;
        }

        /// <summary>
        /// Runs the groups strictly one after another, imported first; each awaits its downloader
        /// batch before the next starts, and an exception in one group stops the later ones.
        /// </summary>
        public async Task DownloadAllImages(ProductPreparedData item)
        {
            await DownloadImagesForImportedProducts(item);
            await DownloadImagesForUpdatedProducts(item);
            await DownloadImagesForDuplicatedProducts(item);
        }

        /// <summary>
        /// The Kentex test only gates the whole pass: once any product in any group comes from
        /// Kentex, every product in all three groups is deduplicated, whatever its store. Because
        /// it edits the same lists the download methods read, calling it before them keeps removed
        /// images out of the download batches.
        /// </summary>
        public async Task RemoveDuplicateImagesFromProductsForKentex(ProductPreparedData item)
        {
            // Only process if we have Kentex products
            if (!item.ProductUpdated.Any(x => x.StoreProvided == StoreEnum.Kentex) &&
                !item.ProductImported.Any(x => x.StoreProvided == StoreEnum.Kentex) &&
                !item.ProductDuplicateImported.Any(x => x.StoreProvided == StoreEnum.Kentex))
            {
                return;
            }

            // Process imported products
            foreach (var product in item.ProductImported)
            {
                await RemoveDuplicateImagesFromAllCollections(
                    product.ImagesDownloaded,
                    product.ImagesToDownload,
                    product.ImagesImported,
                    product.ProductOverallName);
            }

            // Process updated products
            foreach (var product in item.ProductUpdated)
            {
                await RemoveDuplicateImagesFromAllCollections(
                    product.ImagesDownloaded,
                    product.ImagesToDownload,
                    product.ImagesImported,
                    product.ProductOverallName);
            }

            // Process duplicate imported products
            foreach (var product in item.ProductDuplicateImported)
            {
                await RemoveDuplicateImagesFromAllCollections(
                    product.ImagesDownloaded,
                    product.ImagesToDownload,
                    product.ImagesImported,
                    product.ProductOverallName);
            }
        }

        /// <summary>
        /// Collects every image with a signature, walks them in priority order so the first kept
        /// copy wins, then rebuilds the lists. Example: imported A at u1 is 800x600 and 5000 bytes,
        /// downloaded B at u2 has the same size and length, and to-download C is at u1; A is kept,
        /// B falls on its signature, C on its URL, leaving only A.
        /// </summary>
        private async Task RemoveDuplicateImagesFromAllCollections(
            List<ImageDownloaded> imagesDownloaded,
            List<ImageToDownload> imagesToDownload,
            List<ImageImported> imagesImported,
            string productName)
        {
            // Skip if there is at most one image
            if ((imagesDownloaded?.Count ?? 0) + (imagesToDownload?.Count ?? 0) + (imagesImported?.Count ?? 0) <= 1)
            {
                // Null lists count as empty here and are skipped throughout, so a product with a
                // missing list is still handled.
                return;
            }

            // A null signature marks an image whose URL is not http(s), or whose fetch failed.
            // Such images are kept without comparison.
            var allImages = new List<(object image, string type, string url, ImageSignature signature)>();

            // Collect all images with their signatures
            if (imagesImported != null)
            {
                foreach (var image in imagesImported)
                {
                    if (IsCustomOrInvalidUrl(image.Url))
                    {
                        allImages.Add((image, "Imported", image.Url, null));
                        continue;
                    }

                    try
                    {
                        // Each fetch creates and disposes its own client and is awaited before the
                        // next, so images are fetched one at a time; Downloaded images reuse their
                        // stored Content instead.
                        using var client = new System.Net.Http.HttpClient();
                        var content = await client.GetByteArrayAsync(image.Url);
                        var signature = GetImageSignature(content, productName, image.Url);
                        allImages.Add((image, "Imported", image.Url, signature));
                    }
                    catch (Exception ex)
                    {
                        // A failed fetch keeps this image without comparison, like an image
                        // with a custom URL.
                        Log.Warning($"Failed to download image for duplicate check - Product: {productName}, URL: {image.Url}. Error: {ex.Message}");
                        allImages.Add((image, "Imported", image.Url, null));
                    }
                }
            }

            if (imagesToDownload?.Any() == true)
            {
                foreach (var image in imagesToDownload)
                {
                    if (IsCustomOrInvalidUrl(image.Url))
                    {
                        allImages.Add((image, "ToDownload", image.Url, null));
                        continue;
                    }

                    try
                    {
                        using var client = new System.Net.Http.HttpClient();
                        var content = await client.GetByteArrayAsync(image.Url);
                        var signature = GetImageSignature(content, productName, image.Url);
                        allImages.Add((image, "ToDownload", image.Url, signature));
                    }
                    catch (Exception ex)
                    {
                        Log.Warning($"Failed to download image for duplicate check - Product: {productName}, URL: {image.Url}. Error: {ex.Message}");
                        allImages.Add((image, "ToDownload", image.Url, null));
                    }
                }
            }

            if (imagesDownloaded != null)
            {
                foreach (var image in imagesDownloaded)
                {
                    if (IsCustomOrInvalidUrl(image.Url))
                    {
                        allImages.Add((image, "Downloaded", image.Url, null));
                        continue;
                    }

                    // Downloaded images are never fetched, so their signature is non-null here
                    // even when Content is null or empty; that case yields an all-zero signature,
                    // which skips the content comparison below.
                    var signature = GetImageSignature(image.Content, productName, image.Url);
                    allImages.Add((image, "Downloaded", image.Url, signature));
                }
            }

            // Keyed by the image itself, so images without a signature are all kept, whatever
            // their URL; the same URL twice is caught by processedUrls below.
            var uniqueImages = new Dictionary<object, (object image, string type)>();
            // Holds only signatures with a nonzero field, so images with empty bytes never match
            // each other by content.
            var uniqueSignatures = new Dictionary<ImageSignature, (object image, string type)>();
            // Filled only by kept images that have a signature; URLs of null-signature images are
            // not recorded, so a later image at the same URL is not caught by the URL check.
            var processedUrls = new HashSet<string>();
            var duplicatesRemoved = 0;

            // Process in priority order: Imported > Downloaded > ToDownload
            foreach (var priority in new[] { "Imported", "Downloaded", "ToDownload" })
            {
                // Filtering by type on each pass means an imported image always claims its URL and
                // signature before any downloaded or to-download copy, whatever order the lists
                // were in.
                foreach (var (image, type, url, signature) in allImages.Where(x => x.type == priority))
                {
                    // Always add custom/invalid URLs
                    if (signature == null)
                    {
                        uniqueImages[image] = (image, type);
                        continue;
                    }

                    // The URL test comes first, so an image at an already kept URL is reported as
                    // a URL duplicate even when its signature also matches; URLs are compared
                    // exactly, so a different case or query string counts as a different URL.
                    bool isDuplicate = false;
                    string duplicateReason = "";

                    // Check if URL already exists
                    if (processedUrls.Contains(url))
                    {
                        isDuplicate = true;
                        duplicateReason = "URL already exists";
                    }
                    // Check if content signature exists (if we have valid dimensions or length)
                    else if (signature.Width > 0 || signature.Height > 0 || signature.Length > 0)
                    {
                        // Uses ImageSignature.Equals, so two different pictures with the same
                        // width, height and byte length count as one.
                        if (uniqueSignatures.ContainsKey(signature))
                        {
                            isDuplicate = true;
                            duplicateReason = $"Content signature already exists (Size: {signature.Width}x{signature.Height}, Length: {signature.Length} bytes)";
                        }
                    }

                    if (!isDuplicate)
                    {
                        uniqueImages[image] = (image, type);
                        // The URL is recorded even for an all-zero signature, so later images at
                        // that URL are still dropped.
                        processedUrls.Add(url);
                        
                        // Only add to signatures if we have valid dimensions or length
                        if (signature.Width > 0 || signature.Height > 0 || signature.Length > 0)
                        {
                            uniqueSignatures[signature] = (image, type);
                        }
                    }
                    else
                    {
                        // Drives the rewrite below: with no removals the lists are left untouched.
                        duplicatesRemoved++;
                        Log.Information($"Removed duplicate image ({type}) for product {productName}: {url} - {duplicateReason}");
                    }
                }
            }

            // Update collections with unique images
            var finalImagesImported = new List<ImageImported>();
            var finalImagesDownloaded = new List<ImageDownloaded>();
            var finalImagesToDownload = new List<ImageToDownload>();

            foreach (var (image, type) in uniqueImages.Values)
            {
                switch (type)
                {
                    case "Imported":
                        // Each entry's type tag was stored together with the object it wraps, so
                        // every cast matches the list the image came from.
                        finalImagesImported.Add((ImageImported)image);
                        break;
                    case "Downloaded":
                        finalImagesDownloaded.Add((ImageDownloaded)image);
                        break;
                    case "ToDownload":
                        finalImagesToDownload.Add((ImageToDownload)image);
                        break;
                }
            }

            // Log summary if duplicates were found
            if (duplicatesRemoved > 0)
            {
                Log.Information($"Removed {duplicatesRemoved} duplicate images from product {productName}. " +
                    $"Remaining: {finalImagesImported.Count} imported, {finalImagesDownloaded.Count} downloaded, {finalImagesToDownload.Count} to download.");
                
                // Clearing and refilling the existing lists, rather than assigning new ones, lets
                // the product objects that own them see the result.
                imagesImported?.Clear();
                imagesImported?.AddRange(finalImagesImported);
                
                imagesDownloaded?.Clear();
                imagesDownloaded?.AddRange(finalImagesDownloaded);
                
                imagesToDownload?.Clear();
                imagesToDownload?.AddRange(finalImagesToDownload);
            }
        }

        private ImageSignature GetImageSignature(byte[] content, string productName, string url)
        {
            // Length is the raw byte count and is kept even if decoding fails, so an undecodable
            // file still gets a comparable signature unless it has zero bytes.
            int length = content?.Length ?? 0;
            int width = 0;
            int height = 0;

            if (content != null && content.Length > 0)
            {
                try
                {
                    using var ms = new System.IO.MemoryStream(content);
                    // With validateImageData false the data is not fully validated before Width
                    // and Height are read.
                    using var image = System.Drawing.Image.FromStream(ms, useEmbeddedColorManagement: false, validateImageData: false);
                    width = image.Width;
                    height = image.Height;
                }
                catch (Exception ex)
                {
                    Log.Warning($"Failed to read image dimensions for product {productName}, URL: {url}. Error: {ex.Message}");
                    // Don't fail completely - just use length signature
                    width = 0;
                    height = 0;
                }
            }

            // A new instance per call; callers compare it by value, never by reference.
            return new ImageSignature { Width = width, Height = height, Length = length };
        }

        /// <summary>
        /// Compared by value on all three fields, with GetHashCode built from the same fields, so
        /// it can key uniqueSignatures; two signatures are equal only when width, height and length
        /// all match.
        /// </summary>
        private class ImageSignature
        {
            public int Width { get; set; }
            public int Height { get; set; }
            public int Length { get; set; }

            public override bool Equals(object obj)
            {
                if (obj is ImageSignature signature)
                {
                    return Width == signature.Width && 
                           Height == signature.Height && 
                           Length == signature.Length;
                }
                return false;
            }

            public override int GetHashCode()
            {
                return HashCode.Combine(Width, Height, Length);
            }
        }

        public async Task DownloadImagesForUpdatedProducts(ProductPreparedData item)
        {
            // Each product's lists are flattened, and Distinct removes repeats under the image
            // types' own equality, so an image shared by several products is sent once; SelectMany
            // throws if any product's list is null.
            var updatedResult = await _imageDownloader.DownloadImages(
                item.ProductUpdated.SelectMany(p => p.ImagesDownloaded).Distinct().ToList(),
                item.ProductUpdated.SelectMany(p => p.ImagesToDownload).Distinct().ToList()
            );

            // A product fails if any failed image's ImageId matches one of its ImagesToDownload or
            // ImagesImported entries, although ImagesImported was not sent to the downloader;
            // ImagesDownloaded entries are not matched.
            var productsWithFailedImages = item.ProductUpdated.Where(p => updatedResult.ImagesToDownloadFailed.Any(f => p.ImagesToDownload.Any(im => im.ImageId == f.ImageId) || p.ImagesImported.Any(im => im.ImageId == f.ImageId))).ToList();

            foreach (var p in productsWithFailedImages)
            {
                // IsSuccess is only ever set to false here, never back to true, so a flag cleared
                // earlier stays cleared.
                p.IsSuccess = false;
                Log.Warning($"Produkt {p.ProductOverallName} nie został zaaktualizowany z powodu blednego zdjecia");
            }
        }

        public async Task DownloadImagesForDuplicatedProducts(ProductPreparedData item)
        {
            // Same flow as DownloadImagesForUpdatedProducts, applied to ProductDuplicateImported
            // with the same warning text.
            var duplicateImportedResult = await _imageDownloader.DownloadImages(
                item.ProductDuplicateImported.SelectMany(p => p.ImagesDownloaded).Distinct().ToList(),
                item.ProductDuplicateImported.SelectMany(p => p.ImagesToDownload).Distinct().ToList()
            );

            var productsWithFailedImages = item.ProductDuplicateImported.Where(p => duplicateImportedResult.ImagesToDownloadFailed.Any(f => p.ImagesToDownload.Any(im => im.ImageId == f.ImageId) || p.ImagesImported.Any(im => im.ImageId == f.ImageId))).ToList();

            foreach (var p in productsWithFailedImages)
            {
                p.IsSuccess = false;
                Log.Warning($"Produkt {p.ProductOverallName} nie został zaaktualizowany z powodu blednego zdjecia");
            }
        }

        public async Task DownloadImagesForImportedProducts(ProductPreparedData item)
        {
            // Same flow as the other two groups, applied to ProductImported.
            var importedResult = await _imageDownloader.DownloadImages(
                item.ProductImported.SelectMany(p => p.ImagesDownloaded).Distinct().ToList(),
                item.ProductImported.SelectMany(p => p.ImagesToDownload).Distinct().ToList()
            );

            var productsWithFailedImages = item.ProductImported.Where(p => importedResult.ImagesToDownloadFailed.Any(f => p.ImagesToDownload.Any(im => im.ImageId == f.ImageId) || p.ImagesImported.Any(im => im.ImageId == f.ImageId))).ToList();

            foreach (var p in productsWithFailedImages)
            {
                p.IsSuccess = false;
                // The warning text differs from the other two groups: it says the product was not
                // added rather than not updated.
                Log.Warning($"Produkt {p.ProductOverallName} nie został dodany do bazy z powodu blednego zdjecia");
            }
        }

        private bool IsCustomOrInvalidUrl(string url)
        {
            // Check if URL is null, empty or not an http(s) URL
            return string.IsNullOrWhiteSpace(url) ||
                   !url.StartsWith("http://") && !url.StartsWith("https://");
        }
    }
}
