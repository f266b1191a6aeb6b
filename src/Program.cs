using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading;
using System.Xml;

namespace RenriDor
{
    /// <summary>
    /// The start: hosts Service1 at the base address from App.config and keeps it open until
    /// stopped.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            WebServiceHost host = Start();
            Console.WriteLine("RenriDor listening on " + host.BaseAddresses[0] + " (Ctrl+C stops it).");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens the host. Request bodies may carry a scanned proposal and its previous policies
        /// as Base64, several MB, so the limits are raised as a web.config would raise them.
        /// </summary>
        public static WebServiceHost Start()
        {
            WebServiceHost host = new WebServiceHost(typeof(Service1), new Uri(ConfigurationManager.AppSettings["BaseAddress"]));
            WebHttpBinding binding = new WebHttpBinding();
            binding.MaxReceivedMessageSize = 64 * 1024 * 1024;
            binding.MaxBufferSize = 64 * 1024 * 1024;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            host.AddServiceEndpoint(typeof(IService1), binding, "");
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().InstanceContextMode = InstanceContextMode.PerCall;
            host.Open();
            return host;
        }
    }
}
