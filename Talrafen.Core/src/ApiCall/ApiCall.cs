/*
 * Fetches the body of a URL as a string with an HTTP GET. The Accept header is set to the given
 * media type, which defaults to application/xml.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Talrafen.Core.ApiCall
{
    public static class ApiCall
    {
        public static async Task<string> ReadApiFromUrl(string url, string type = "application/xml")
        {
            using var client = new HttpClient();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(type));
            // The thirty-minute timeout gives slow or large responses time to finish. If it
            // passes, GetAsync throws instead of returning.
            client.Timeout = TimeSpan.FromMinutes(30);
            HttpResponseMessage response = await client.GetAsync(url);
            if (response.IsSuccessStatusCode)
            {
                return response.Content.ReadAsStringAsync().Result;
            }

            // Any non-success status ends here with a plain Exception. The status code and the
            // response body are not kept.
            throw new Exception("Nie mozna pobrać danych");
        }
    }
}
