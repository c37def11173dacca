/*
 * Defines a visibility state with fixed integer values 0 to 2 that both WCF data contract and
 * protobuf serialization carry.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{

    [ProtoContract]
    [DataContract(Namespace = "http://www.garrino.ru/Efir")]
    public enum Visibility: int
    {
        [ProtoEnum]
        [EnumMember]
        Invisible = 0,
        [ProtoEnum]
        [EnumMember]
        Archive = 1,
        [ProtoEnum]
        [EnumMember]
        Active = 2
    }
}
