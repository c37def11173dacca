/*
 * Shows two round trips through in-memory streams: an instrument guide through
 * DataContractSerializer, then a mixed list of market messages through protobuf-net
 * length-prefixed framing, printing what comes back.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Garrino.Efir.MarketModel;
using Garrino.Efir.PartnerDataModel.DataContracts;
using Garrino.Efir.PartnerDataModel.DataContracts.Micex;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.Example
{
    public static class Program
    {
        public static void Main()
        {
            var guide = new InstrumentGuide
            {
                MarketPlace = MarketPlace.Micex.ToString(),
                Instruments = new SecurityDefinitionCollection
                {
                    new SecurityDefinition { IssID = 1001, DataFeedGroup = MarketFeedGroup.MicexShares, SymbolTs = "GAZP" },
                    new SecurityDefinition { IssID = 1002, DataFeedGroup = MarketFeedGroup.MicexGovBonds, SymbolTs = "SU26207" }
                },
                Fields = new FieldsCollection { new Field { Id = 1, Name = "LAST", Visible = true } }
            };

            var serializer = new DataContractSerializer(typeof(InstrumentGuide));
            var buffer = new MemoryStream();
            serializer.WriteObject(buffer, guide);
            // Rewinding is required, because reading from where the write ended would find no
            // data.
            buffer.Position = 0;
            var received = (InstrumentGuide)serializer.ReadObject(buffer);
            foreach (var issId in new[] { 1001, 1002 })
            {
                // The indexers are called with the same numbers that were set as IssID and Id
                // above.
                Console.WriteLine("Instrument {0}: {1}", issId, received.Instruments[issId]);
            }
            Console.WriteLine("Field 1: {0}", received.Fields[1]);

            // One stamp is shared; the snapshot and the book take its Dt value rather than the
            // stamp itself.
            var stamp = new TradeStamp(new DateTime(2026, 12, 10, 10, 0, 0));
            var history = new StreamedDtoBase[]
            {
                new Trade { IssID = 1001, Dt = stamp, LastPrice = 160.5m, LastVolume = 10, TradeID = "T1" },
                new Tick { IssID = 1001, Dt = stamp, BidPrice = 160.4m, AskPrice = 160.6m },
                new MicexSharesSnapshot { IssID = 1001, Last = 160.5m, Time = stamp.Dt },
                new DomBook
                {
                    SecurityID = 1001,
                    LastUpdated = stamp.Dt,
                    Asks = new[] { new DomBookItem { Price = 160.6m, Volume = 5 } },
                    Bids = new[] { new DomBookItem { Price = 160.4m, Volume = 7 } }
                }
            };

            var stream = new MemoryStream();
            foreach (var item in history)
            {
                // Each message gets a Base128 length prefix tagged as field 1; the read below must
                // use the same style and field number to split the stream back into messages.
                Serializer.SerializeWithLengthPrefix(stream, item, PrefixStyle.Base128, 1);
            }
            stream.Position = 0;
            // Items are read lazily as the loop advances, and GetType shows the concrete type each
            // one was restored as.
            foreach (var item in Serializer.DeserializeItems<StreamedDtoBase>(stream, PrefixStyle.Base128, 1))
            {
                Console.WriteLine("{0}: {1}", item.GetType().Name, item);
            }
        }
    }
}
