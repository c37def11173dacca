/*
 * Describes one security: its IssID key, feed group, identifiers such as ISIN and board, Russian
 * and English names, lot and issue sizes, face value, buy-back terms, visibility and a time shift.
 * Members are tagged for both DataContract and protobuf serialization. ToString dumps every
 * non-null property through DumpHelper, and SecurityDefinitionCollection keys instances by IssID.
 */
using System;
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using Garrino.Efir.MarketModel;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class SecurityDefinition
    {
        /// <summary>
        /// Required, and used as the key by SecurityDefinitionCollection; tags 1 to 21 must keep
        /// their numbers so that existing protobuf data still reads back.
        /// </summary>
        [DataMember(IsRequired = true)]
        [ProtoMember(1)]
        public int IssID { get; set; }

        /// <summary>
        /// Has no serialization attributes, so it never travels directly; DataFeedGroupRaw carries
        /// its value on the wire.
        /// </summary>
        public MarketFeedGroup DataFeedGroup { get; set; }

        /// <summary>
        /// Exposes DataFeedGroup to serializers as a plain short. Reading casts the group to short,
        /// and writing casts the incoming short back, so both properties always hold the same
        /// value.
        /// </summary>
        [DataMember(IsRequired = true)]
        [ProtoMember(2)]
        public short DataFeedGroupRaw
        {
            get
            { return (short) DataFeedGroup; }
            set { DataFeedGroup = (MarketFeedGroup)value; }
        }

        [DataMember]
        [ProtoMember(3)]
        public string TpIdIss { get; set; }
        [DataMember]
        [ProtoMember(4)]
        public string SymbolTs { get; set; }
        [DataMember]
        [ProtoMember(5)]
        public string Isin { get; set; }
        [DataMember]
        [ProtoMember(6)]
        public string FullNameRus { get; set; }
        [DataMember]
        [ProtoMember(7)]
        public string FullNameEng { get; set; }
        [DataMember]
        [ProtoMember(8)]
        public long LotSize { get; set; }
        [DataMember]
        [ProtoMember(9)]
        public string BoardId { get; set; }
        [DataMember]
        [ProtoMember(10)]
        public string ExtraInfo1 { get; set; }
        [DataMember]
        [ProtoMember(11)]
        public string MarketCode { get; set; }
        [DataMember]
        [ProtoMember(12)]
        public string SecType { get; set; }
        [DataMember]
        [ProtoMember(13)]
        public decimal? FaceValue { get; set; }
        [DataMember]
        [ProtoMember(14)]
        public byte? Decimals { get; set; }
        [DataMember]
        [ProtoMember(15)]
        public long? IssueSize { get; set; }
        [DataMember]
        [ProtoMember(16)]
        public decimal? BuyBackPrice { get; set; }
        [DataMember]
        [ProtoMember(17)]
        public DateTime? BuyBackdate { get; set; }
        [DataMember]
        [ProtoMember(18)]
        public string ShortNameRus { get; set; }
        [DataMember]
        [ProtoMember(19)]
        public string ShortNameEng { get; set; }
        [DataMember]
        [ProtoMember(20)]
        public Visibility Visibility { get; set; }

        [DataMember]
        [ProtoMember(21)]
        public int TimeShift { get; set; }

        public override string ToString()
        {
            return DumpHelper.PropsToString(this);
        }
    }
}
