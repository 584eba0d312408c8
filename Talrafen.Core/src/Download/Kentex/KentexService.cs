/*
 * Fetches a product page, optionally after a form login, and passes its text to KentexParser and
 * KentexProcessing to produce ProductData items. GetParsedData takes the network path unless the
 * testing constructor was used; in that case it parses the supplied string instead. The handler's
 * cookie container carries the login session into the page request, so Login must run on the same
 * client before the GET.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Talrafen.Core.Configuration;
using Talrafen.Core.Download.Kentex.ParseModels;
using Talrafen.Core.ProductInformation;
using Serilog;
using File = System.IO.File;

namespace Talrafen.Core.Download.Kentex
{
    public class KentexService : IDownloadData
    {
        private readonly string _url;
        private readonly CredentialConfiguration _credentialConfiguration;
        private readonly bool _testing;
        private readonly string _stringToParse = "";
        private CookieContainer _cookieContainer = new CookieContainer();

        public KentexService(string url, CredentialConfiguration credentialConfiguration)
        {
            _url = url;
            _credentialConfiguration = credentialConfiguration;
        }

        /// <summary>
        /// Leaves _credentialConfiguration null, which GetParsedData tolerates because the testing
        /// branch never reads it.
        /// </summary>
        public KentexService(bool testing, string stringToParse)
        {
            _url = "";
            _testing = testing;
            _stringToParse = stringToParse;
        }

        public async Task<List<ProductData>> GetParsedData()
        {
            KentexProcessing kentexProcessing;
            if (!_testing)
            {
                string pageData = "";
                using (HttpClientHandler handler = new HttpClientHandler() { CookieContainer = _cookieContainer })
                {
                    using (var client = new HttpClient(handler))
                    {
                        if (_credentialConfiguration.Login)
                        {
                            await Login(client);
                        }

                        var responseGet = await client.GetAsync(_url);
                        pageData = await responseGet.Content.ReadAsStringAsync();
                    }
                }

                kentexProcessing = ProcessData(pageData);
            }
            else
            {
                kentexProcessing = ProcessData(_stringToParse);
            }

            return kentexProcessing.ProcessedItems;
        }

        private async Task<HttpResponseMessage> Login(HttpClient client)
        {
            var responseGetLogin = await client.GetAsync(_credentialConfiguration.Url);
            // The token is the text between "__CSRF='" and the next single quote on the login
            // page. If the marker is absent, indexing [1] throws IndexOutOfRangeException.
            string csrfToken = (await responseGetLogin.Content.ReadAsStringAsync()).Split("__CSRF='")[1].Split("'")[0];

            // The token is posted back as the __csrf form field, along with the login action and
            // the credentials.
            var data = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("__csrf", csrfToken),
                new KeyValuePair<string, string>("__action", "Customer/Login"),
                new KeyValuePair<string, string>("email", "office@shop.example"),
                new KeyValuePair<string, string>("password", "PASSWORD_PLACEHOLDER"),
            });

            var uri = new System.Uri(_credentialConfiguration.Url);
            var response = await client.PostAsync(uri, data);

            return response;
        }

        /// <summary>
        /// Static, so it also works without a service instance. All parsing and grouping is left to
        /// the two constructors it calls.
        /// </summary>
        public static KentexProcessing ProcessData(string stringToParse)
        {
            KentexParser parser = new KentexParser(stringToParse);

            return new KentexProcessing(parser);
        }
    }
}
