using Xunit;

namespace RenriDor.Tests
{
    [Collection("stand-ins")]
    public class DecodeTests
    {
        [Fact]
        public void KnownTextDecodesToItsShippedCodeAndUnknownTextToEmpty()
        {
            Assert.Equal("R002", DBhelpercs.GetDecodeValue_ByCategory("Relations", "Spouse"));
            Assert.Equal("O001", DBhelpercs.GetDecodeValue_ByCategory("Occupation", "Salaried"));
            Assert.Equal("", DBhelpercs.GetDecodeValue_ByCategory("Relations", "Neighbour"));
        }
    }
}
