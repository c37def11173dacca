/*
 * Builds a sample instrument guide and checks that it survives both DataContractSerializer and
 * protobuf round trips, with instruments and fields still looked up by their key. It also checks
 * that the keyed collections refuse a second item under a key already present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Garrino.Efir.MarketModel;
using Garrino.Efir.PartnerDataModel.DataContracts;
using ProtoBuf;
using Xunit;

namespace Garrino.Efir.PartnerDataModel.Tests
{
    public class InstrumentGuideTests
    {
        /// <summary>
        /// Uses two instruments keyed 7 and 9, deleted ids 3 and 5, and one field keyed 2;
        /// AssertGuide expects exactly these values.
        /// </summary>
        private static InstrumentGuide CreateGuide()
        {
            return new InstrumentGuide
            {
                MarketPlace = MarketPlace.Rts.ToString(),
                InstrumentsUpdatedDate = new DateTime(2026, 12, 9),
                Instruments = new SecurityDefinitionCollection
                {
                    new SecurityDefinition { IssID = 7, DataFeedGroup = MarketFeedGroup.RtsFutures, SymbolTs = "RIZ6", Visibility = Visibility.Active },
                    new SecurityDefinition { IssID = 9, DataFeedGroup = MarketFeedGroup.SpForex, FaceValue = 1000m }
                },
                DeletedInstruments = new List<int> { 3, 5 },
                Fields = new FieldsCollection { new Field { Id = 2, Name = "LAST", Visible = true } }
            };
        }

        /// <summary>
        /// Writes the value to an in-memory XML stream and reads a fresh copy back with the same
        /// serializer; the buffer is rewound in between, or ReadObject would start at its end.
        /// </summary>
        private static T DataContractRoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var buffer = new MemoryStream();
            serializer.WriteObject(buffer, value);
            buffer.Position = 0;
            return (T)serializer.ReadObject(buffer);
        }

        private static void AssertGuide(InstrumentGuide guide)
        {
            Assert.Equal("Rts", guide.MarketPlace);
            // With only two instruments, index 7 cannot be a position, so this shows the
            // collection is still keyed by IssID after the round trip.
            Assert.Equal(MarketFeedGroup.RtsFutures, guide.Instruments[7].DataFeedGroup);
            Assert.Equal("RIZ6", guide.Instruments[7].SymbolTs);
            Assert.Equal(Visibility.Active, guide.Instruments[7].Visibility);
            Assert.Equal(MarketFeedGroup.SpForex, guide.Instruments[9].DataFeedGroup);
            Assert.Equal(1000m, guide.Instruments[9].FaceValue);
            Assert.Equal(new[] { 3, 5 }, guide.DeletedInstruments);
            Assert.Equal("LAST", guide.Fields[2].Name);
        }

        [Fact]
        public void GuideSurvivesDataContractSerializerAndProtobuf()
        {
            AssertGuide(DataContractRoundTrip(CreateGuide()));
            // DeepClone serializes and deserializes through protobuf in memory.
            AssertGuide(Serializer.DeepClone(CreateGuide()));

            var session = new InstrumentSessionDefFields
            {
                Instruments = new SecuritySessionDataCollection { new SecuritySessionData { IssID = 7, CouponRate = 8.5m } }
            };
            Assert.Equal(8.5m, DataContractRoundTrip(session).Instruments[7].CouponRate);
            Assert.Equal(8.5m, Serializer.DeepClone(session).Instruments[7].CouponRate);
        }

        [Fact]
        public void SecondItemUnderTheSameKeyIsRefused()
        {
            var guide = CreateGuide();
            // Both collections throw ArgumentException when a key is already present, so IssID 7
            // and field id 2 cannot be added twice.
            Assert.Throws<ArgumentException>(() => guide.Instruments.Add(new SecurityDefinition { IssID = 7 }));
            Assert.Throws<ArgumentException>(() => guide.Fields.Add(new Field { Id = 2 }));
        }
    }
}
