/*
 * Describes one index value snapshot as a data contract for DataContractSerializer and
 * protobuf-net. It follows the bond and futures pattern but has no bid, ask, volume or name
 * fields. Prices come from t.lastvalue and t.closing, while Low and High come from alias a.
 */
using System;
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts.Rts {

    [DataContract(Namespace = "http://www.garrino.example/Efir")]
    [ProtoContract]
    public class RtsIndexSnapshot : StreamedDtoBase {

        [DataMember(IsRequired = true)]
        [ProtoMember(3)]
        [SnapshotDescr("ID","i","i.id_iss")]
        public int IssID { get; set; }
        /// <summary>
        /// Uses the same t.dt expression as Time.
        /// </summary>
        [DataMember]
        [ProtoMember(4)]
        [SnapshotDescr("LAST_QUOTE_TIME","lqt","t.dt")]
        public DateTime? LastQuoteTime { get; set; }
        [DataMember]
        [ProtoMember(5)]
        [SnapshotDescr("SECCODE","-","i.tp_id_iss")]
        public string SecCode { get; set; }
        [DataMember]
        [ProtoMember(6)]
        [SnapshotDescr("TIME","t","t.dt")]
        public DateTime? Time { get; set; }
        [DataMember]
        [ProtoMember(7)]
        [SnapshotDescr("LAST","p","t.lastvalue")]
        public Decimal? Last { get; set; }
        [DataMember]
        [ProtoMember(8)]
        [SnapshotDescr("OPEN","o","t.opening")]
        public Decimal? Open { get; set; }
        [DataMember]
        [ProtoMember(9)]
        [SnapshotDescr("LOW","l","a.low")]
        public Decimal? Low { get; set; }
        [DataMember]
        [ProtoMember(10)]
        [SnapshotDescr("HIGH","h","a.high")]
        public Decimal? High { get; set; }
        [DataMember]
        [ProtoMember(11)]
        [SnapshotDescr("CLOSE","c","t.closing")]
        public Decimal? Close { get; set; }
        /// <summary>
        /// Non-nullable and required, so a missing tick count fails deserialization instead of
        /// defaulting to 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        [ProtoMember(12)]
        [SnapshotDescr("TICK_ACC","d","t.tickcount")]
        public int TickAcc { get; set; }
        /// <summary>
        /// Gives 0 when lastvalue or closing is 0, and otherwise their difference.
        /// </summary>
        [DataMember]
        [ProtoMember(13)]
        [SnapshotDescr("CHNG","ch","DECODE(0,t.lastvalue,0,t.closing,0,t.lastvalue-t.closing)")]
        public Decimal? Chng { get; set; }
        /// <summary>
        /// Only the closing value is guarded here. A lastvalue of 0 against a closing of 1000
        /// therefore gives -100, not 0.
        /// </summary>
        [DataMember]
        [ProtoMember(14)]
        [SnapshotDescr("CHNG_PCT","cp","DECODE(t.closing,0,0,ROUND((t.lastvalue-t.closing)/t.closing*100,2))")]
        public Decimal? ChngPct { get; set; }
        /// <summary>
        /// Fills ValAcc from t.dayvolume.
        /// </summary>
        [DataMember]
        [ProtoMember(15)]
        [SnapshotDescr("VAL_ACC","da","t.dayvolume")]
        public Decimal? ValAcc { get; set; }
        [DataMember]
        [ProtoMember(16)]
        [SnapshotDescr("TIME_ID","j","TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
        public Int16? TimeID { get; set; }

        public override string ToString() {
            return DumpHelper.PropsToString(this);
        }
    }

}
