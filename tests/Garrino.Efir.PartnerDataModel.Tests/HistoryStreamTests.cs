/*
 * Writes one item of each streamed record type to a stream as length-prefixed protobuf messages,
 * then reads them all back through the common base type. The round trip must keep each item's
 * concrete type, its Success status and its text form. Records partitioned by a time stamp must
 * also keep that stamp. It then checks a few values directly, and checks that every snapshot type
 * tags IssID with the same column mapping.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Garrino.Efir.PartnerDataModel.DataContracts;
using Garrino.Efir.PartnerDataModel.DataContracts.Micex;
using Garrino.Efir.PartnerDataModel.DataContracts.Rts;
using Garrino.Efir.PartnerDataModel.DataContracts.SP;
using Garrino.Efir.PartnerDataModel.Helpers;
using Ifx.Helpers.ServicesFoundation.Wcf.Streaming;
using ProtoBuf;
using Xunit;

namespace Garrino.Efir.PartnerDataModel.Tests
{
    public class HistoryStreamTests
    {
        [Fact]
        public void StreamedItemsReadBackAsTheirOwnTypesWithTheirValues()
        {
            var stamp = new TradeStamp(new DateTime(2026, 12, 10, 10, 30, 15), 42);
            var sent = new StreamedDtoBase[]
            {
                new Trade { IssID = 1, Dt = stamp, LastPrice = 101.5m, LastVolume = 10, TradeID = "T1" },
                new Tick { IssID = 2, Dt = stamp, BidPrice = 101.4m, AskVolume = 3 },
                new TickIndex { IssID = 3, Dt = stamp, LastValue = 1500.25m, DayValue = 7 },
                new DomBook
                {
                    SecurityID = 4,
                    LastUpdated = stamp.Dt,
                    Asks = new[] { new DomBookItem { Price = 102m, Volume = 5, Yield = 7.5m } },
                    Bids = new[] { new DomBookItem { Price = 101m, Volume = 6 } }
                },
                new MicexCorpBondsSnapshot { IssID = 10, Last = 100.1m },
                new MicexCurrencySnapshot { IssID = 11, Last = 100.2m },
                new MicexGovBondsSnapshot { IssID = 12, Last = 100.3m },
                new MicexIndexSnapshot { IssID = 13, Last = 100.4m, TickAcc = 9 },
                new MicexSharesSnapshot { IssID = 14, Last = 100.5m },
                new RtsCorpBondsSnapshot { IssID = 15, Last = 100.6m },
                new RtsFuturesSnapshot { IssID = 16, Last = 100.7m },
                new RtsIndexSnapshot { IssID = 17, Last = 100.8m, SecCode = "RTSI" },
                new RtsSharesSnapshot { IssID = 18, Last = 100.9m },
                new SpForexSnapshot { IssID = 19, Last = 101.0m, SecCode = "EURUSD" }
            };

            var stream = new MemoryStream();
            foreach (var item in sent)
            {
                // Base128 prefixes with field number 1 frame each message so DeserializeItems can
                // split the stream; reading must use the same style and field number.
                Serializer.SerializeWithLengthPrefix(stream, item, PrefixStyle.Base128, 1);
            }
            // Rewind, or the reader would start at the end and find no items.
            stream.Position = 0;
            var received = Serializer.DeserializeItems<StreamedDtoBase>(stream, PrefixStyle.Base128, 1).ToArray();

            Assert.Equal(sent.Length, received.Length);
            for (var i = 0; i < sent.Length; i++)
            {
                // Only the base type is named when reading, so this proves the concrete subtype is
                // restored from the data.
                Assert.IsType(sent[i].GetType(), received[i]);
                Assert.Equal(RequestStatusDef.Success, received[i].RequestStatus);
                // Comparing ToString output covers all listed properties at once, without per-type
                // assertions.
                Assert.Equal(sent[i].ToString(), received[i].ToString());
                // Records partitioned by a TradeStamp must return the same stamp they were built
                // with.
                if (received[i] is IPartition<TradeStamp> partition)
                {
                    Assert.Equal(stamp, partition.GetPartitionFieldValue());
                }
            }
            Assert.Equal(101.5m, ((Trade)received[0]).LastPrice);
            Assert.Equal("T1", ((Trade)received[0]).TradeID);
            Assert.Equal(7.5m, ((DomBook)received[3]).Asks[0].Yield);
            // A bid sent with no yield comes back as null, not zero.
            Assert.Null(((DomBook)received[3]).Bids[0].Yield);
            Assert.Equal(100.4m, ((MicexIndexSnapshot)received[7]).Last);
            Assert.Equal("EURUSD", ((SpForexSnapshot)received[13]).SecCode);

            // Skips the first four items (trade, tick, index tick and book), leaving only the ten
            // snapshot types.
            foreach (var snapshot in sent.Skip(4))
            {
                var issId = snapshot.GetType().GetProperty("IssID").GetCustomAttribute<SnapshotDescrAttribute>();
                Assert.Equal(new[] { "ID", "i", "i.id_iss" }, new[] { issId.FieldDbName, issId.FieldFlowName, issId.FieldDbExpression });
            }
        }
    }
}
