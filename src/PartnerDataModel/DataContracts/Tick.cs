/*
 * A top-of-book quote for one security at one TradeStamp: best bid and ask price, volume and full
 * volume, all optional. As a streamed message it inherits the request status. Through IPartition
 * it offers Dt as the value to partition by, and ToString lists the properties that are set.
 */
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class Tick : StreamedDtoBase, IPartition<TradeStamp>
    {
        [DataMember(IsRequired = true)]
        [ProtoMember(3)]
        public int IssID { get; set; }

        [DataMember(IsRequired = true)]
        [ProtoMember(4)]
        public TradeStamp Dt { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public decimal? BidPrice { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public uint? BidVolume { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public ulong? BidFullVolume { get; set; }

        [DataMember]
        [ProtoMember(8)]
        public decimal? AskPrice { get; set; }

        [DataMember]
        [ProtoMember(9)]
        public uint? AskVolume { get; set; }

        [DataMember]
        [ProtoMember(10)]
        public ulong? AskFullVolume { get; set; }

        /// <summary>
        /// Returns the same TradeStamp instance held in Dt, not a copy, so changes made through it
        /// show up on this tick.
        /// </summary>
        public TradeStamp GetPartitionFieldValue()
        {
            return Dt;
        }

        public override string ToString()
        {
            return DumpHelper.PropsToString(this);
        }
    }
}
