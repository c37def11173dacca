/*
 * One trade for a security at a given TradeStamp, with optional last price, volume, value and
 * yield, and a textual trade id. It inherits the request status from StreamedDtoBase, partitions
 * by Dt through IPartition, and prints its set properties via DumpHelper.
 */
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class Trade : StreamedDtoBase, IPartition<TradeStamp>
    {
        [DataMember(IsRequired = true)]
        [ProtoMember(3)]
        public int IssID { get; set; }

        [DataMember(IsRequired = true)]
        [ProtoMember(4)]
        public TradeStamp Dt { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public decimal? LastPrice { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public ulong? LastVolume { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public decimal? LastValue { get; set; }

        /// <summary>
        /// Yield is a long here, whereas DomBookItem and SecuritySessionData hold it as a decimal.
        /// </summary>
        [DataMember]
        [ProtoMember(8)]
        public long? Yield { get; set; }

        [DataMember]
        [ProtoMember(9)]
        public string TradeID { get; set; }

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
