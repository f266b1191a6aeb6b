// Starts the stand-ins (stubs/Backends) in one process: the SQL Server stand-in, the insurer's
// quote APIs and the document-reading service, on 127.0.0.1, until stopped.
using System;
using System.IO;
using System.Threading;

namespace Backends
{
    public static class Program
    {
        public static void Main()
        {
            new SqlServerStandIn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Get_Decode_Value_By_Category.sql")).Start();
            new QuoteApiStandIn().Start(QuoteApiStandIn.Port);
            new DocumentReaderStandIn().Start(DocumentReaderStandIn.Port);
            Console.WriteLine("Stand-ins on 127.0.0.1: SQL Server " + SqlServerStandIn.Port + ", quote APIs " + QuoteApiStandIn.Port
                + ", document reader " + DocumentReaderStandIn.Port + ". Ctrl+C stops them.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
