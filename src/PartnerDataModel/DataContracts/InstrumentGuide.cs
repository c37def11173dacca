/*
 * Bundles reference data for one marketplace: the instrument definitions, the field descriptions,
 * the ids of removed instruments, and the times instruments and fields were last updated. Both
 * dates are nullable, so either part may arrive without a timestamp.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class InstrumentGuide
    {
        [DataMember]
        [ProtoMember(1)]
        public DateTime? InstrumentsUpdatedDate { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public DateTime? FieldsUpdatedDate { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public string MarketPlace { get; set; }

        [DataMember]
        [ProtoMember(4)]
        public SecurityDefinitionCollection Instruments { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public IList<int> DeletedInstruments { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public FieldsCollection Fields { get; set; }
    }
}
