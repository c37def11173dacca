/*
 * Describes one data field: a numeric Id, a short name, Russian and English full names and
 * comments, a type string and two flags. Id is the only required member and is the key
 * FieldsCollection indexes by. ToString lists every non-null public property through DumpHelper.
 */
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class Field
    {
        /// <summary>
        /// Protobuf tag numbers on these members must stay fixed, since they identify each member
        /// on the wire.
        /// </summary>
        [DataMember(IsRequired = true)]
        [ProtoMember(1)]
        public int Id { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public string Name { get; set; }
        [DataMember]
        [ProtoMember(3)]
        public string FullNameRus { get; set; }
        [DataMember]
        [ProtoMember(4)]
        public string FullNameEng { get; set; }
        [DataMember]
        [ProtoMember(5)]
        public string Ctype { get; set; }
        [DataMember]
        [ProtoMember(6)]
        public bool FunctionalField { get; set; }
        [DataMember]
        [ProtoMember(7)]
        public bool Visible { get; set; }
        [DataMember]
        [ProtoMember(8)]
        public string CommentRus { get; set; }
        [DataMember]
        [ProtoMember(9)]
        public string CommentEng { get; set; }

        public override string ToString()
        {
            return DumpHelper.PropsToString(this);
        }
    }
}
