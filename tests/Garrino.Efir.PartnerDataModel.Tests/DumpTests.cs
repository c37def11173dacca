/*
 * Checks the text that ToString gives for a trade and an order book. A trade lists its set
 * properties in order and leaves null ones out. A book lists asks first, then a dashed line, then
 * bids.
 */
using System;
using Garrino.Efir.PartnerDataModel.DataContracts;
using Xunit;

namespace Garrino.Efir.PartnerDataModel.Tests
{
    public class DumpTests
    {
        [Fact]
        public void TradeListsSetPropertiesAndLeavesOutNullOnes()
        {
            var trade = new Trade { IssID = 5, Dt = new TradeStamp(new DateTime(2026, 12, 10, 10, 0, 0), 2), LastPrice = 101, TradeID = "T9" };

            Assert.Equal("<IssID=5, Dt=2026-12-10T10:00:00: 2, LastPrice=101, TradeID=T9, RequestStatus=Success>", trade.ToString());
        }

        [Fact]
        public void DomBookListsAsksSeparatorBidsAndYieldOnlyWhereSet()
        {
            var book = new DomBook
            {
                SecurityID = 4,
                Asks = new[] { new DomBookItem { Price = 102, Volume = 5, Yield = 7 }, new DomBookItem { Price = 101, Volume = 3 } },
                Bids = new[] { new DomBookItem { Price = 99, Volume = 2 } }
            };

            var text = book.ToString();

            // Only the start and the end of the text are pinned; the part between them is not
            // asserted.
            Assert.StartsWith("<4 / ", text);
            // The yield column appears only on the ask row that set one, and the row without it
            // ends straight after the volume.
            Assert.EndsWith(":\r\n\t       102:          5: 7\r\n\t       101: 3\r\n\t-----------\r\n\t        99: 2\r\n>\r\n", text);
        }
    }
}
