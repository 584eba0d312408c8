/*
 * Fetches a fixed semicolon-separated text file over HTTP and turns each non-blank line into a
 * WadimaAvailable. The first field is the EAN and the second is the stock count. Fields after the
 * second are ignored.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;

namespace Talrafen.Core.TalrafenUpdater.WadimaAvailableUpdater
{
    internal class WadimaAvailableDownlader
    {
        public static async Task<List<WadimaAvailable>> GetAvailable()
        {
            const string url = "http://rezerwa.wadima.com.pl";
            const string urlEndpoint = "/asor_cz/AsorWADIMA_CZ.txt";
            using RestClient restClient = new(url);
            RestRequest restRequest = new(urlEndpoint);

            RestResponse response = await restClient.GetAsync(restRequest);
            List<WadimaAvailable> result = new();
            foreach (var entry in response.Content.Split("\n"))
            {
                if(string.IsNullOrWhiteSpace(entry))
                    continue;
                // A line such as "5901234567890;12" yields EAN "5901234567890" and count 12. A
                // line without a semicolon throws at fields[1], and a non-numeric count makes
                // int.Parse throw, so one bad line aborts the whole download.
                var fields = entry.Split(';');
                string ean = fields[0];
                var available = int.Parse(fields[1]);
                result.Add(new WadimaAvailable(ean, available));
            }
            return result;
        }
    }
}
