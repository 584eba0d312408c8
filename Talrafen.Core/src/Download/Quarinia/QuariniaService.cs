/*
 * Collects product data from the list pages in _urls. GetParsedData logs in by a form POST when
 * credentials ask for it, then loads each list page with HtmlWeb, whose request hooks attach the
 * same cookie container the login client used, so cookies stored from the login response go out
 * with page requests. DownloadPages gathers product links, appends any new next-page link to
 * _urls, and hands the links to QuariniaProcessing, whose ProductDatas join the single list that
 * GetParsedData returns.
 */
using HtmlAgilityPack;
using Talrafen.Core.Configuration;
using Talrafen.Core.ProductInformation;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Talrafen.Core.Download.Quarinia
{
	public class QuariniaService : IDownloadData
	{
		private readonly List<string> _urls;
		private string _hostUrl;
		private CredentialConfiguration _credentialConfiguration;
		/// <summary>
		/// Shared by the HttpClientHandler used for login and by every HtmlWeb request through
		/// PreWebRequest, which carries the session across both clients.
		/// </summary>
		private CookieContainer _cookieContainer = new CookieContainer();

		public QuariniaService(List<string> urls, string hostUrl, CredentialConfiguration credentialConfiguration)
		{
			_urls = urls;
			_hostUrl = hostUrl;
			_credentialConfiguration = credentialConfiguration;
		}

		public async Task<List<ProductData>> GetParsedData()
		{
			var productDatas = new List<ProductData>();

			using (var handler = new HttpClientHandler { CookieContainer = _cookieContainer })
			using (var client = new HttpClient(handler))
			{
				if (_credentialConfiguration.Login)
				{
					await LoginToQuarinia(_cookieContainer, client);
				}

				var web = new HtmlWeb
				{
					UseCookies = true,
					UsingCache = false
				};
				web.PreRequest += PreWebRequest;
				web.PostResponse += PostWebRequest;

				// Count is reread on each pass, so next pages appended to _urls by DownloadPages
				// are loaded too; the loop ends once a page adds no new link.
				for (var i = 0; i < _urls.Count; i++)
				{
					Log.Information("Downloading information from " + _urls[i]);

					var productList = web.Load(_urls[i]);

					DownloadPages(web, productDatas, productList);
				}
			}

			return productDatas;
		}

		/// <summary>
		/// Returning true lets HtmlWeb go on with the request.
		/// </summary>
		public bool PreWebRequest(HttpWebRequest request)
		{
			request.CookieContainer = _cookieContainer;
			return true;
		}

		public void PostWebRequest(HttpWebRequest request, HttpWebResponse response)
		{
			request.CookieContainer = _cookieContainer;
		}

		/// <summary>
		/// Zalogowanie do strony Quarinia
		/// </summary>
		private async Task<HttpResponseMessage> LoginToQuarinia(CookieContainer cookieContainer, HttpClient client)
		{
			// Posts the email and password as form fields along with an empty submit_login field.
			var content = new FormUrlEncodedContent(new[]
			{
				new KeyValuePair<string, string>("user[email]", _credentialConfiguration.Username),
				new KeyValuePair<string, string>("user[password]", _credentialConfiguration.Password),
				new KeyValuePair<string, string>("submit_login", "")
			});

			var url = new Uri("https://wholesaler-shop.example/user/loginUser");
			return await client.PostAsync(url, content);
		}

		private void DownloadPages(HtmlWeb web, List<ProductData> productDatas, HtmlDocument productList)
		{
			// Product links are made absolute by putting _hostUrl in front of each href. A page
			// without the list or its links gives no product pages.
			var productUrlPages = productList.DocumentNode.SelectSingleNode("//div[@id='full-list']")
				?.SelectNodes(".//div[contains(@class, 'back-side-product')]//a")
				?.Select(n => n.Attributes.Where(a => a.Name == "href").Select(a => _hostUrl + a.Value).FirstOrDefault()).ToList() ?? new List<string>();


			// A page without the pagination list or the &raquo; link throws here and is swallowed,
			// so the last page simply adds no URL.
			try
			{
				var nextPage = productList.DocumentNode.SelectSingleNode("//ul[@class='pagination']//a[text()='&raquo;']").Attributes.Where(a => a.Name == "href").Select(a => _hostUrl + a.Value).FirstOrDefault();
				// Skipping links already in _urls keeps any page from being queued twice.
				if (nextPage != null && !_urls.Contains(nextPage))
				{
					_urls.Add(nextPage);
				}
			}
			catch { }

			// Products from each list page are appended to the list that GetParsedData returns.
			var processing = new QuariniaProcessing(web, productUrlPages, _hostUrl);
			productDatas.AddRange(processing.ProductDatas);
		}
	}
}
