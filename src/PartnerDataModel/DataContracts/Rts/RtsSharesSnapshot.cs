/*
 * Describes one row of a share snapshot as a data contract that both WCF and protobuf-net can
 * serialize. Each property carries a SnapshotDescr with a column name, a short code and an SQL
 * expression for its value over the sources aliased i, t, a and e. Every market field is nullable,
 * so an absent value stays null instead of turning into zero. The instrument id is the one plain,
 * required int. The text form is built by DumpHelper from the same properties.
 */
using System;
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts.Rts
{
    [DataContract(Namespace = "http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class RtsSharesSnapshot : StreamedDtoBase
    {
        /// <summary>
        /// IsRequired makes DataContractSerializer reject a payload that lacks this id. Protobuf
        /// tag numbers here start at 3 and must keep their values, because they identify each field
        /// on the wire.
        /// </summary>
        [DataMember(IsRequired = true)]
        [ProtoMember(3)]
        [SnapshotDescr("ID", "i", "i.id_iss")]
        public int IssID { get; set; }

        [DataMember]
        [ProtoMember(4)]
        [SnapshotDescr("LAST_QUOTE_TIME", "lqt", "t.lastquotetime")]
        public DateTime? LastQuoteTime { get; set; }

        [DataMember]
        [ProtoMember(5)]
        [SnapshotDescr("LAST_TRADE_TIME", "ltt", "t.lasttradedate")]
        public DateTime? LastTradeTime { get; set; }

        [DataMember]
        [ProtoMember(6)]
        [SnapshotDescr("SECCODE", "-", "i.tp_id_iss")]
        public string SecCode { get; set; }

        /// <summary>
        /// Falls back to i.add_date truncated to midnight whenever t.dt is earlier than 01.01.1913;
        /// otherwise t.dt is used unchanged.
        /// </summary>
        [DataMember]
        [ProtoMember(7)]
        [SnapshotDescr("TIME", "t", "CASE WHEN t.dt<TO_DATE('01.01.1913','dd.mm.yyyy') THEN trunc(i.add_date) ELSE t.dt END")]
        public DateTime? Time { get; set; }

        [DataMember]
        [ProtoMember(8)]
        [SnapshotDescr("LAST", "p", "t.lastprice")]
        public decimal? Last { get; set; }

        /// <summary>
        /// Volume is scaled by lot size: a last volume of 3 with a lot size of 10 gives 30.
        /// </summary>
        [DataMember]
        [ProtoMember(9)]
        [SnapshotDescr("VOL", "v", "t.lastvolume*i.lotsize")]
        public decimal? Vol { get; set; }

        [DataMember]
        [ProtoMember(10)]
        [SnapshotDescr("BID", "b", "t.bid")]
        public decimal? Bid { get; set; }

        [DataMember]
        [ProtoMember(11)]
        [SnapshotDescr("BID_SIZE", "bs", "t.bidvolume")]
        public long? BidSize { get; set; }

        [DataMember]
        [ProtoMember(12)]
        [SnapshotDescr("ASK", "a", "t.ask")]
        public decimal? Ask { get; set; }

        [DataMember]
        [ProtoMember(13)]
        [SnapshotDescr("ASK_SIZE", "as", "t.askvolume")]
        public long? AskSize { get; set; }

        [DataMember]
        [ProtoMember(14)]
        [SnapshotDescr("OPEN", "o", "a.opening")]
        public decimal? Open { get; set; }

        [DataMember]
        [ProtoMember(15)]
        [SnapshotDescr("LOW", "l", "t.low")]
        public decimal? Low { get; set; }

        [DataMember]
        [ProtoMember(16)]
        [SnapshotDescr("HIGH", "h", "t.high")]
        public decimal? High { get; set; }

        /// <summary>
        /// Close is the last price from source e, and the Chng and ChngPct expressions below use it
        /// as their base.
        /// </summary>
        [DataMember]
        [ProtoMember(17)]
        [SnapshotDescr("CLOSE", "c", "e.lastprice")]
        public decimal? Close { get; set; }

        /// <summary>
        /// Reads the same column, t.lasttradedate, as LastTradeTime.
        /// </summary>
        [DataMember]
        [ProtoMember(18)]
        [SnapshotDescr("LAST_TIME", "lt", "t.lasttradedate")]
        public DateTime? LastTime { get; set; }

        [DataMember]
        [ProtoMember(19)]
        [SnapshotDescr("VOL_ACC", "dv", "t.dayvolume")]
        public long? VolAcc { get; set; }

        [DataMember]
        [ProtoMember(20)]
        [SnapshotDescr("AVGE_PRCE", "ap", "t.waprice")]
        public decimal? AvgePrce { get; set; }

        [DataMember]
        [ProtoMember(21)]
        [SnapshotDescr("VAL", "va", "t.lastvalue")]
        public decimal? Val { get; set; }

        [DataMember]
        [ProtoMember(22)]
        [SnapshotDescr("VAL_ACC", "da", "t.dayvalue")]
        public decimal? ValAcc { get; set; }

        [DataMember]
        [ProtoMember(23)]
        [SnapshotDescr("STATUS", "s", "NULL")]
        public string Status { get; set; }

        /// <summary>
        /// DECODE yields 0 when either the last price or the close is 0, and otherwise last minus
        /// close; last 105 and close 100 give 5.
        /// </summary>
        [DataMember]
        [ProtoMember(24)]
        [SnapshotDescr("CHNG", "ch", "DECODE(0,t.lastprice,0,e.lastprice,0,t.lastprice-e.lastprice)")]
        public decimal? Chng { get; set; }

        /// <summary>
        /// The zero checks, close first, keep the division from dividing by zero; last 105 and
        /// close 100 give ROUND(5/100*100,2) = 5.00.
        /// </summary>
        [DataMember]
        [ProtoMember(25)]
        [SnapshotDescr("CHNG_PCT", "cp", "DECODE(0,e.lastprice,0,t.lastprice,0,ROUND((t.lastprice-e.lastprice)/e.lastprice*100,2))")]
        public decimal? ChngPct { get; set; }

        /// <summary>
        /// The W, M and Y change fields and their percent forms come from database functions in
        /// EFIR.CALC_FIELDS, each given the instrument id, last price, last trade date and t.dt.
        /// </summary>
        [DataMember]
        [ProtoMember(26)]
        [SnapshotDescr("CHNG_W", "chw", "EFIR.CALC_FIELDS.RTS_SHARES_LAST_CHNG_W(t.id_iss, t.lastprice, t.lasttradedate, t.dt )")]
        public decimal? ChngW { get; set; }

        [DataMember]
        [ProtoMember(27)]
        [SnapshotDescr("CHNG_W_PCT", "cpw", "EFIR.CALC_FIELDS.RTS_SHARES_LAST_CHNG_W_PCT(t.id_iss, t.lastprice, t.lasttradedate, t.dt )")]
        public decimal? ChngWPct { get; set; }

        [DataMember]
        [ProtoMember(28)]
        [SnapshotDescr("CHNG_M", "chm", "EFIR.CALC_FIELDS.RTS_SHARES_LAST_CHNG_M(t.id_iss, t.lastprice, t.lasttradedate, t.dt )")]
        public decimal? ChngM { get; set; }

        [DataMember]
        [ProtoMember(29)]
        [SnapshotDescr("CHNG_M_PCT", "cpm", "EFIR.CALC_FIELDS.RTS_SHARES_LAST_CHNG_M_PCT(t.id_iss, t.lastprice, t.lasttradedate, t.dt )")]
        public decimal? ChngMpct { get; set; }

        [DataMember]
        [ProtoMember(30)]
        [SnapshotDescr("CHNG_Y", "chy", "EFIR.CALC_FIELDS.RTS_SHARES_LAST_CHNG_Y(t.id_iss, t.lastprice, t.lasttradedate, t.dt )")]
        public decimal? ChngY { get; set; }

        [DataMember]
        [ProtoMember(31)]
        [SnapshotDescr("CHNG_Y_PCT", "cpy", "EFIR.CALC_FIELDS.RTS_SHARES_LAST_CHNG_Y_PCT(t.id_iss, t.lastprice, t.lasttradedate, t.dt )")]
        public decimal? ChngYpct { get; set; }

        /// <summary>
        /// Takes the fractional-seconds digits of t.dt (format FF) as a number.
        /// </summary>
        [DataMember]
        [ProtoMember(32)]
        [SnapshotDescr("TIME_ID", "j", "TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
        public Int16? TimeID { get; set; }

        public override string ToString()
        {
            return DumpHelper.PropsToString(this);
        }
    }
}
