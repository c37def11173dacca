/*
 * Describes one row of a forex snapshot using the same dual WCF and protobuf contract pattern.
 * Each nullable property pairs a protobuf tag with a SnapshotDescr naming a column, a short code
 * and an SQL expression. Unlike the share snapshot, all three timestamps read t.dt, the change
 * comes directly from t.change, and the previous price is a.prevprice. Tag numbers run from 3 to
 * 25 in declaration order.
 */
using System;
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts.SP
{
    [DataContract(Namespace = "http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class SpForexSnapshot : StreamedDtoBase
    {
        /// <summary>
        /// The only non-nullable, required member; DataContractSerializer rejects input without it.
        /// </summary>
        [DataMember(IsRequired = true)]
        [ProtoMember(3)]
        [SnapshotDescr("ID", "i", "i.id_iss")]
        public int IssID { get; set; }

        [DataMember]
        [ProtoMember(4)]
        [SnapshotDescr("LAST_QUOTE_TIME", "lqt", "t.dt")]
        public DateTime? LastQuoteTime { get; set; }

        [DataMember]
        [ProtoMember(5)]
        [SnapshotDescr("LAST_TRADE_TIME", "lqt", "t.dt")]
        public DateTime? LastTradeTime { get; set; }

        [DataMember]
        [ProtoMember(6)]
        [SnapshotDescr("TIME", "t", "t.dt")]
        public DateTime? Time { get; set; }

        [DataMember]
        [ProtoMember(7)]
        [SnapshotDescr("LAST", "p", "t.lastprice")]
        public decimal? Last { get; set; }

        [DataMember]
        [ProtoMember(8)]
        [SnapshotDescr("BID", "b", "t.bid")]
        public decimal? Bid { get; set; }

        [DataMember]
        [ProtoMember(9)]
        [SnapshotDescr("ASK", "a", "t.ask")]
        public decimal? Ask { get; set; }

        [DataMember]
        [ProtoMember(10)]
        [SnapshotDescr("CHNG", "ch", "t.change")]
        public decimal? Chng { get; set; }

        /// <summary>
        /// The base price is last minus change; a base of 0 gives 0, and otherwise the rounded
        /// percentage, so last 101 and change 1 give ROUND(1/100*100,2) = 1.00.
        /// </summary>
        [DataMember]
        [ProtoMember(11)]
        [SnapshotDescr("CHNG_PCT", "cp", "DECODE(0,(t.lastprice-t.change),0,ROUND(t.change/(t.lastprice-t.change)*100,2))")]
        public decimal? ChngPct { get; set; }

        [DataMember]
        [ProtoMember(12)]
        [SnapshotDescr("OPEN", "o", "a.opening")]
        public decimal? Open { get; set; }

        /// <summary>
        /// Close reads a.prevprice, whereas the share snapshot takes a last price from another
        /// source.
        /// </summary>
        [DataMember]
        [ProtoMember(13)]
        [SnapshotDescr("CLOSE", "c", "a.prevprice")]
        public decimal? Close { get; set; }

        [DataMember]
        [ProtoMember(14)]
        [SnapshotDescr("LOW", "l", "t.low")]
        public decimal? Low { get; set; }

        [DataMember]
        [ProtoMember(15)]
        [SnapshotDescr("HIGH", "h", "t.high")]
        public decimal? High { get; set; }

        [DataMember]
        [ProtoMember(16)]
        [SnapshotDescr("SECCODE", "-", "i.tp_id_iss")]
        public string SecCode { get; set; }

        /// <summary>
        /// Like SecCode, the name fields use the code "-"; SecName reads the Russian full name and
        /// SecNameE the English one.
        /// </summary>
        [DataMember]
        [ProtoMember(17)]
        [SnapshotDescr("SECNAME", "-", "i.fullname_rus")]
        public string SecName { get; set; }

        [DataMember]
        [ProtoMember(18)]
        [SnapshotDescr("SECNAME_E", "-", "i.fullname_eng")]
        public string SecNameE { get; set; }

        /// <summary>
        /// These database functions receive sysdate as their last argument where the share snapshot
        /// passes t.dt, so the database's current date is the reference point.
        /// </summary>
        [DataMember]
        [ProtoMember(19)]
        [SnapshotDescr("CHNG_W", "chw", "EFIR.CALC_FIELDS.SP_FOREX_LAST_CHNG_W(t.id_iss, t.lastprice, t.dt, sysdate )")]
        public decimal? ChngW { get; set; }

        [DataMember]
        [ProtoMember(20)]
        [SnapshotDescr("CHNG_W_PCT", "cpw", "EFIR.CALC_FIELDS.SP_FOREX_LAST_CHNG_W_PCT(t.id_iss, t.lastprice, t.dt, sysdate )")]
        public decimal? ChngWPct { get; set; }

        [DataMember]
        [ProtoMember(21)]
        [SnapshotDescr("CHNG_M", "chm", "EFIR.CALC_FIELDS.SP_FOREX_LAST_CHNG_M(t.id_iss, t.lastprice, t.dt, sysdate )")]
        public decimal? ChngM { get; set; }

        [DataMember]
        [ProtoMember(22)]
        [SnapshotDescr("CHNG_M_PCT", "cpm", "EFIR.CALC_FIELDS.SP_FOREX_LAST_CHNG_M_PCT(t.id_iss, t.lastprice, t.dt, sysdate )")]
        public decimal? ChngMPct { get; set; }

        [DataMember]
        [ProtoMember(23)]
        [SnapshotDescr("CHNG_Y", "chy", "EFIR.CALC_FIELDS.SP_FOREX_LAST_CHNG_Y(t.id_iss, t.lastprice, t.dt, sysdate )")]
        public decimal? ChngY { get; set; }

        [DataMember]
        [ProtoMember(24)]
        [SnapshotDescr("CHNG_Y_PCT", "cpy", "EFIR.CALC_FIELDS.SP_FOREX_LAST_CHNG_Y_PCT(t.id_iss, t.lastprice, t.dt, sysdate )")]
        public decimal? ChngYPct { get; set; }

        /// <summary>
        /// Fractional-seconds digits of t.dt as a number, as in the share snapshot.
        /// </summary>
        [DataMember]
        [ProtoMember(25)]
        [SnapshotDescr("TIME_ID", "j", "TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
        public Int16? TimeID { get; set; }

        public override string ToString()
        {
            return DumpHelper.PropsToString(this);
        }
    }
}
