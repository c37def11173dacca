/*
 * Describes one futures quote snapshot as a data contract for DataContractSerializer and
 * protobuf-net, on the same pattern as the bond snapshot. Each property carries a ProtoMember tag
 * and a SnapshotDescr triple of field name, short code and SQL expression. Unlike the bond type it
 * adds trade count and open position, drops Val, ValAcc and Status, and places the name and code
 * fields at tags 24 to 26 instead of 6 to 8. A type that matches a tag number with the bond type
 * can still hold a different field under it.
 */
using System;
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts.Rts {

    [DataContract(Namespace = "http://www.garrino.example/Efir")]
    [ProtoContract]
    public class RtsFuturesSnapshot : StreamedDtoBase {

        /// <summary>
        /// Required, so DataContractSerializer fails on input without it. The tag numbers here are
        /// independent of the bond type, and renumbering one would break data already written.
        /// </summary>
        [DataMember(IsRequired = true)]
        [ProtoMember(3)]
        [SnapshotDescr("ID","i","i.id_iss")]
        public int IssID { get; set; }
        [DataMember]
        [ProtoMember(4)]
        [SnapshotDescr("LAST_QUOTE_TIME","lqt","t.lastquotetime")]
        public DateTime? LastQuoteTime { get; set; }
        [DataMember]
        [ProtoMember(5)]
        [SnapshotDescr("LAST_TRADE_TIME","ltt","t.lasttradedate")]
        public DateTime? LastTradeTime { get; set; }
        [DataMember]
        [ProtoMember(6)]
        [SnapshotDescr("TIME","t","t.dt")]
        public DateTime? Time { get; set; }
        [DataMember]
        [ProtoMember(7)]
        [SnapshotDescr("LAST","p","t.lastprice")]
        public Decimal? Last { get; set; }
        /// <summary>
        /// Lots times lot size, so lastvolume 5 with lotsize 10 gives 50.
        /// </summary>
        [DataMember]
        [ProtoMember(8)]
        [SnapshotDescr("VOL","v","t.lastvolume*i.lotsize")]
        public Decimal? Vol { get; set; }
        [DataMember]
        [ProtoMember(9)]
        [SnapshotDescr("BID","b","t.bid")]
        public Decimal? Bid { get; set; }
        [DataMember]
        [ProtoMember(10)]
        [SnapshotDescr("BID_SIZE","bs","t.bidvolume")]
        public Int64? BidSize { get; set; }
        [DataMember]
        [ProtoMember(11)]
        [SnapshotDescr("ASK","a","t.ask")]
        public Decimal? Ask { get; set; }
        [DataMember]
        [ProtoMember(12)]
        [SnapshotDescr("ASK_SIZE","as","t.askvolume")]
        public Int64? AskSize { get; set; }
        /// <summary>
        /// Open reads e.opening here, whereas the bond snapshot reads a.opening.
        /// </summary>
        [DataMember]
        [ProtoMember(13)]
        [SnapshotDescr("OPEN","o","e.opening")]
        public Decimal? Open { get; set; }
        [DataMember]
        [ProtoMember(14)]
        [SnapshotDescr("LOW","l","t.low")]
        public Decimal? Low { get; set; }
        [DataMember]
        [ProtoMember(15)]
        [SnapshotDescr("HIGH","h","t.high")]
        public Decimal? High { get; set; }
        [DataMember]
        [ProtoMember(16)]
        [SnapshotDescr("CLOSE","c","e.lastprice")]
        public Decimal? Close { get; set; }
        /// <summary>
        /// Shares the t.lasttradedate expression with LastTradeTime.
        /// </summary>
        [DataMember]
        [ProtoMember(17)]
        [SnapshotDescr("LAST_TIME","lt","t.lasttradedate")]
        public DateTime? LastTime { get; set; }
        [DataMember]
        [ProtoMember(18)]
        [SnapshotDescr("VOL_ACC","dv","t.dayvolume")]
        public Int64? VolAcc { get; set; }
        [DataMember]
        [ProtoMember(19)]
        [SnapshotDescr("AVGE_PRCE","ap","t.waprice")]
        public Decimal? AvgePrce { get; set; }
        [DataMember]
        [ProtoMember(20)]
        [SnapshotDescr("DEAL_ACC","d","t.numtrades")]
        public Int64? DealAcc { get; set; }
        [DataMember]
        [ProtoMember(21)]
        [SnapshotDescr("OPEN_INST","oi","t.openposition")]
        public Int64? OpenInst { get; set; }
        /// <summary>
        /// Returns 0 when either t.lastprice or e.lastprice is 0, and otherwise last minus close.
        /// For example, 250 against 240 gives 10.
        /// </summary>
        [DataMember]
        [ProtoMember(22)]
        [SnapshotDescr("CHNG","ch","DECODE(0,t.lastprice,0,e.lastprice,0,t.lastprice-e.lastprice)")]
        public Decimal? Chng { get; set; }
        /// <summary>
        /// Checks e.lastprice for 0 first, so the division never divides by zero. For 250 against
        /// 240 it computes 10/240*100 = 4.1666… and rounds it to 4.17.
        /// </summary>
        [DataMember]
        [ProtoMember(23)]
        [SnapshotDescr("CHNG_PCT","cp","DECODE(0,e.lastprice,0,t.lastprice,0,ROUND((t.lastprice-e.lastprice)/e.lastprice*100,2))")]
        public Decimal? ChngPct { get; set; }
        /// <summary>
        /// Protobuf matches fields by tag, not by where they are declared, so these late tags do
        /// not need to follow the declaration order.
        /// </summary>
        [DataMember]
        [ProtoMember(24)]
        [SnapshotDescr("SECNAME","-","i.fullname_rus")]
        public string SecName { get; set; }
        [DataMember]
        [ProtoMember(25)]
        [SnapshotDescr("SECNAME_E","-","i.fullname_eng")]
        public string SecNameE { get; set; }
        [DataMember]
        [ProtoMember(26)]
        [SnapshotDescr("SECCODE","-","i.tp_id_iss")]
        public string SecCode { get; set; }
        /// <summary>
        /// The fractional-seconds digits of t.dt, read as a number.
        /// </summary>
        [DataMember]
        [ProtoMember(27)]
        [SnapshotDescr("TIME_ID","j","TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
        public Int16? TimeID { get; set; }

        /// <summary>
        /// Text comes from the shared DumpHelper.PropsToString call.
        /// </summary>
        public override string ToString() {
            return DumpHelper.PropsToString(this);
        }
    }

}
