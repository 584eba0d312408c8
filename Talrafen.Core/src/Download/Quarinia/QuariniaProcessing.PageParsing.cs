using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Talrafen.Core.ProductInformation;

namespace Talrafen.Core.Download.Quarinia
{
	public partial class QuariniaProcessing
	{
		/// <summary>
		/// Builds the variant code by appending each of size, tie size and colour that is not "-",
		/// e.g. ean "123", size "m", tieSize "-", color "red" gives "123-m-red". Also appends the
		/// size and colour lists to the description when there is more than one choice.
		/// </summary>
		private static string GetEan(string ean, IEnumerable<string> sizes, IEnumerable<string> colors, string size, string tieSize, string color, ref string description)
		{
			if (sizes.Count() > 1)
			{
				description += $"<p>Rozmiary: {string.Join(", ", sizes.Select(s => s.Trim()))}</p>";
			}

			if (colors.Count() > 1)
			{
				description += $"<p>Kolory: {string.Join(", ", colors.Select(s => s.Trim()))}</p>";
			}

			var resultEan = ean;
			resultEan = (size == "-") ? resultEan : $"{resultEan}-{size}";
			resultEan = (tieSize == "-") ? resultEan : $"{resultEan}-{tieSize}";
			resultEan = (color == "-") ? resultEan : $"{resultEan}-{color}";

			return resultEan;
		}

		/// <summary>
		/// Every gallery image of the product page, in page order, as a Product image request;
		/// the links are made absolute with _hostUrl. The page carries no downloaded images.
		/// </summary>
		private void GetImages(HtmlNode panelBody, out List<ProductDownloadImageRequest> imageRequests, out List<ProductDownloadedImage> imagesDownloaded)
		{
			imageRequests = (panelBody.SelectNodes("//div[contains(@class, 'product-gallery')]//img") ?? Enumerable.Empty<HtmlNode>())
				.Select(img => img.GetAttributeValue("src", ""))
				.Where(src => src != "")
				.Select((src, order) => new ProductDownloadImageRequest(_hostUrl + src, ImageType.Product, order))
				.ToList();
			imagesDownloaded = new List<ProductDownloadedImage>();
		}

		private static decimal GetPrice(HtmlNode options)
		{
			// Takes the text before the first space of the gross price and parses it with a comma
			// as the decimal separator, so "12,50 zł" gives 12.50; a missing node or unparsable
			// text throws.
			var price = options.SelectSingleNode("//span[@id='st_product_options-price-brutto']").InnerText.Split(' ')[0];
			var format = new NumberFormatInfo { NumberDecimalSeparator = "," };
			var priceNumber = Convert.ToDecimal(price, format);

			return priceNumber;
		}

		private static void GetProductOptions(HtmlNode productLabel, out HtmlNode options, out IEnumerable<string> sizes, out IEnumerable<string> tieSizes, out IEnumerable<string> colors)
		{
			// The XPath starts with "//", so it searches the whole document, not only below
			// productLabel.
			options = productLabel.SelectSingleNode("//div[@id='basket_product_options_container']");
			// Each list defaults to one "-" entry, so a missing select still yields a single
			// variant instead of none, and GetEan leaves it out of the code.
			sizes = new List<string> { "-" };
			tieSizes = new List<string> { "-" };
			colors = new List<string> { "-" };
			try
			{
				// SelectNodes returns null when nothing matches, and the Select call then throws;
				// the empty catch keeps the one-entry default.
				sizes = options.SelectNodes("//label[contains(@class, 'control-label') and text()='rozmiar']/..//select//option").Select(s => s.InnerText);
				// Lower-cases sizes and puts a space before "cm", so "40CM" becomes "40 cm".
				sizes = sizes.Select(s => s.ToLower().Replace("cm", " cm"));
			}
			catch { }
			try
			{
				tieSizes = options.SelectNodes("//label[contains(@class, 'control-label') and text()='wielkość muszki']/..//select//option").Select(s => s.InnerText);
			}
			catch { }
			try
			{
				colors = options.SelectNodes("//label[contains(@class, 'control-label') and text()='kolor']/..//select//option").Select(s => s.InnerText);
			}
			catch { }
		}

		private static string FormatDescription(string originalDescription)
		{
			// List items become paragraphs starting with "- " before the inline tags are stripped.
			originalDescription = Regex.Replace(originalDescription, "<li>", "<p>- ");
			originalDescription = Regex.Replace(originalDescription, "</li>", "</p>");

			originalDescription = RemoveHtmlTag(originalDescription, "img");
			originalDescription = RemoveHtmlTag(originalDescription, "em");
			originalDescription = RemoveHtmlTag(originalDescription, "strong");
			originalDescription = RemoveHtmlTag(originalDescription, "i");
			originalDescription = RemoveHtmlTag(originalDescription, "ins");
			originalDescription = RemoveHtmlTag(originalDescription, "mark");
			originalDescription = RemoveHtmlTag(originalDescription, "b");
			originalDescription = RemoveHtmlTag(originalDescription, "ul");

			originalDescription = $"<p>{originalDescription}</p>";

			return originalDescription;
		}

		private static string RemoveHtmlTag(string originalDescription, string tag)
		{
			// Removes both opening and closing forms of the tag, keeping their inner text; the
			// name must end after the tag, so "b" leaves "br" and "tbody" alone.
			return Regex.Replace(originalDescription, $@"<(/?{tag})\b.*?>", string.Empty);
		}
	}
}
