/*
 * Wraps a collection of per-session instrument data, keyed by IssID through
 * SecuritySessionDataCollection, as a single serializable message.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class InstrumentSessionDefFields
    {
        [DataMember]
        [ProtoMember(1)]
        public SecuritySessionDataCollection Instruments { get; set; }
    }
}
