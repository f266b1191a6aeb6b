using System;
using System.IO;
using Backends;
using Xunit;

namespace RenriDor.Tests
{
    /// <summary>
    /// Starts the stand-ins (stubs/Backends) in this process once, for every test that needs them.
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
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
