using System;
using System.IO;
using System.Net.Http;
using System.Text;
using Backends;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RenriDor.Tests
{
    /// <summary>
    /// Starts the stand-ins (stubs/Backends) and the service, as Program starts it, in this process
    /// once, for every test that needs them.
    /// </summary>
    public class StandIns
    {
        public static readonly QuoteApiStandIn QuoteApi = new QuoteApiStandIn();
        public static readonly DocumentReaderStandIn DocumentReader = new DocumentReaderStandIn();

        static StandIns()
        {
            new SqlServerStandIn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Get_Decode_Value_By_Category.sql")).Start();
            QuoteApi.Start(QuoteApiStandIn.Port);
            DocumentReader.Start(DocumentReaderStandIn.Port);
            Program.Start();
        }

        public static string Data(string name)
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name));
        }

        /// <summary>
        /// A form of tests/Data, changed by change if given, in the shape /Encrypt replies with.
        /// </summary>
        public static string Readout(string form, Action<JObject> change = null)
        {
            JObject readout = JObject.Parse(Data(form));
            change?.Invoke(readout);
            return JsonConvert.SerializeObject(new { Newbusiness = readout.ToString(), port = new string[0] });
        }

        public static string Post(string path, string body, string contentType)
        {
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("familySize", "2A");
                client.DefaultRequestHeaders.Add("previousinsurer", "");
                StringContent content = new StringContent(body, Encoding.UTF8, contentType);
                return client.PostAsync("http://127.0.0.1:8731" + path, content).Result.Content.ReadAsStringAsync().Result;
            }
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
