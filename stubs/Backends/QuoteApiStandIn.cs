// Stand-in for the insurer's quote APIs (ActivOne, ActivHealth's genericFullQuote and ActivSecure),
// which can't be had here: it checks what a quote needs and answers in the XML shape that the
// mappings read, with a new quote number for each request it accepts.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Backends
{
    public class QuoteApiStandIn : HttpStandIn
    {
        public const int Port = 8732;

        long issued = 1000000000;

        /// <summary>
        /// The last request body that each path received.
        /// </summary>
        public readonly ConcurrentDictionary<string, string> Received = new ConcurrentDictionary<string, string>();

        protected override HttpStatusCode Handle(string path, HttpListenerRequest request, HttpContent content, out string reply, out string contentType)
        {
            contentType = "application/xml";
            string root;
            if (path == "/NB/Pre/activeOne" || path == "/NB/Pre/genericFullQuote")
            {
                root = "ActiveHealthRes";
            }
            else if (path == "/policy_nb/Pre/activesecure")
            {
                root = "ActiveSecureRes";
            }
            else
            {
                reply = "<error>no such quote API</error>";
                return HttpStatusCode.NotFound;
            }
            string body = content.ReadAsStringAsync().Result;
            Received[path] = body;

            JObject quote = JObject.Parse(body);
            List<string> missing = new List<string>();
            if (string.IsNullOrEmpty((string)quote.SelectToken("ClientCreation.firstName")))
            {
                missing.Add("ClientCreation.firstName");
            }
            if (string.IsNullOrEmpty((string)quote.SelectToken("PolicyCreationRequest.Product_Code")))
            {
                missing.Add("PolicyCreationRequest.Product_Code");
            }
            JArray members = quote.SelectToken("MemObj.Member") as JArray;
            if (members == null || members.Count == 0)
            {
                missing.Add("MemObj.Member");
            }
            else
            {
                for (int i = 0; i < members.Count; i++)
                {
                    if (string.IsNullOrEmpty((string)members[i]["Relation_Code"]))
                    {
                        missing.Add("MemObj.Member[" + i + "].Relation_Code");
                    }
                }
            }

            bool accepted = missing.Count == 0;
            XNamespace ns0 = "http://quote-api.example/" + root;
            XElement respons = new XElement("PolCreationRespons",
                new XElement("quoteNumber", accepted ? Interlocked.Increment(ref issued).ToString() : ""));
            if (!accepted)
            {
                respons.Add(new XElement("errorList", new XElement("ErrorObject",
                    new XElement("errorCode", "QT400"),
                    new XElement("errormessage", "Mandatory field missing: " + string.Join(", ", missing)))));
            }
            XElement response = new XElement(ns0 + root, new XAttribute(XNamespace.Xmlns + "ns0", ns0.NamespaceName),
                respons,
                new XElement("ReceiptCreationResponse",
                    new XElement("errorNumber", accepted ? "0" : "1"),
                    new XElement("errorMessage", accepted ? "" : "Receipt not created: the quote was refused")));
            reply = response.ToString();
            return accepted ? HttpStatusCode.OK : HttpStatusCode.BadRequest;
        }
    }
}
