/*
 * Collects the variants that share one group code, together with their image requests, and keeps
 * the shortest name and the longest description seen across those variants. The constructor stores
 * references to the Products, ImageDownloadRequests and ImageDownloaded collections it is passed,
 * so changes made through the group show up in the caller's collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talrafen.Core.ProductInformation;
using static System.IO.File;

namespace Talrafen.Core.Download.Kentex
{
    internal class KentexProductGroup
    {
        public string Name { get; private set; }
        public string GroupCode { get; }
        public List<KentexProduct> Products { get; }
        public Dictionary<string, List<ProductDownloadImageRequest>> ImageDownloadRequests { get; }
        public List<ProductDownloadedImage> ImageDownloaded { get; }
        public string Description { get; private set; }
        public string Manufacturer { get; }
        public bool CanBeDownloaded { get; private set; }

        public KentexProductGroup(string name, string groupCode, List<KentexProduct> products, Dictionary<string, List<ProductDownloadImageRequest>> imageDownloadRequests, List<ProductDownloadedImage> imageDownloaded, string description, string manufacturer)
        {
            Name = name;
            GroupCode = groupCode;
            Products = products;
            ImageDownloadRequests = imageDownloadRequests;
            ImageDownloaded = imageDownloaded;
            Description = description;
            Manufacturer = manufacturer;
            CanBeDownloaded = true;
        }

        public void UpdateName(string name)
        {
            // Keeps the shorter name: a group named "Shirt Blue" given "Shirt" becomes "Shirt",
            // but a longer candidate is ignored. A null argument throws here.
            if (Name.Length > name.Length)
            {
                Name = name;
            }
        }

        public void AddImages(string color, List<ProductDownloadImageRequest> images)
        {
            // Registers the colour even when images is empty, so every colour passed in gets a
            // key.
            if (!ImageDownloadRequests.ContainsKey(color))
            {
                ImageDownloadRequests.Add(color, new List<ProductDownloadImageRequest>());
            }

            if (images.Any())
            {
                foreach (var image in images)
                {
                    // The folder part of a URL identifies an image set, e.g. "a/b/1.jpg" gives
                    // "a/b". A set is copied in only if no URL already stored for this colour
                    // starts with that folder.
                    string[] imagePath = image.Url.Split("/");
                    string imgPathWithId = string.Join("/", imagePath.SkipLast(1));
                    if (ImageDownloadRequests[color].All(x => !x.Url.StartsWith(imgPathWithId)))
                    {
                        // Adds every image of the batch under this unseen path, so images already
                        // stored for the colour are not added again.
                        ImageDownloadRequests[color].AddRange(images.Where(x => x.Url.StartsWith(imgPathWithId)));
                    }
                }
            }
        }

        public void UpdateDescription(string description)
        {
            // A null description is skipped, and only a strictly longer text replaces the current
            // one.
            if (description != null && description.Length > Description.Length)
            {
                Description = description;
            }
        }
    }
}
