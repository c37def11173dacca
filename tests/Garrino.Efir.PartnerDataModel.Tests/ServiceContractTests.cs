/*
 * Loads each service interface as a WCF contract description and checks its namespace and its
 * operation names in the listed order.
 */
using System.Linq;
using System.ServiceModel.Description;
using Xunit;

namespace Garrino.Efir.PartnerDataModel.Tests
{
    public class ServiceContractTests
    {
        [Theory]
        [InlineData(typeof(IGuideService), new[] { "GetInstrumentGuide", "GetInstrumentLastSessionFields", "GetInstruments" })]
        [InlineData(typeof(IHistoryRecoveryService), new[] { "RecieveTrades", "RecieveTickQuotes", "RecieveTickQuotesIndex", "RecieveSnapshots", "RecieveDomBooks" })]
        public void LoadsAsWcfContractInTheEfirNamespace(System.Type contract, string[] operations)
        {
            var description = ContractDescription.GetContract(contract);

            Assert.Equal("http://www.garrino.ru/Efir", description.Namespace);
            // The names are compared in order, so reordering or renaming an operation, spelling
            // included, fails the test.
            Assert.Equal(operations, description.Operations.Select(o => o.Name));
        }
    }
}
