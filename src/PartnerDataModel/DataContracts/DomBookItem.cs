/*
 * One price level of an order book. Every member is nullable, so a level may omit price, volume or
 * yield, and DomBook.ToString prints yield only when it is present.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class DomBookItem
    {
        [DataMember]
        [ProtoMember(1)]
        public decimal? Price { get; set; }
        [DataMember]
        [ProtoMember(2)]
        public long? Volume { get; set; }
        [DataMember]
        [ProtoMember(3)]
        public decimal? Yield { get; set; }
    }
}
