/*
 * Abstract base for SOAP calls over HTTP with RestSharp, returning the raw response text for
 * derived classes to read.
 */
using RestSharp;

namespace Talrafen.Core.TalrafenTools.CyranorExporter
{
    public abstract class CyranorExporterSoap
    {
        private const string BASE_URL = "https://www.cyranor.example";
        private const string API_KEY = "YOUR_API_KEY";

        protected RestClient client;
        protected string[] options;

        /// <summary>
        /// Each call builds its own client on the fixed base address, POSTs soapBody as the
        /// text/xml body to the wsdl path with the SOAPAction header, and returns the content
        /// unparsed.
        /// </summary>
        public string SendRequest(string wsdl, string soapAction, string soapBody)
        {
            var client = new RestClient(BASE_URL);
            var request = new RestRequest(wsdl, Method.Post);

            request.AddHeader("SOAPAction", soapAction);
            request.AddParameter("text/xml", soapBody, ParameterType.RequestBody);

            var response = client.Execute(request);
            return response.Content;
        }
    }
}
