/*
 * Holds one market-data snapshot for a currency instrument and lets it travel both as a data
 * contract and as a protobuf-net message. Each property carries three markers: a DataMember for
 * the data contract, a ProtoMember tag for protobuf, and a SnapshotDescr giving a column label, a
 * short key, and the SQL-style expression over the aliases i, t, e and a that supplies the value.
 * Every member except IssID is nullable or a string, so a missing value stays null.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;
using Garrino.Efir.PartnerDataModel.Helpers;

namespace Garrino.Efir.PartnerDataModel.DataContracts.Micex
{
    /// <summary>
    /// The contract namespace is part of the serialized XML names, so changing it breaks exchange
    /// with parties that already use this contract.
    /// </summary>
    [DataContract(Namespace = "http://www.feedvendor.example/Efir")]
    [ProtoContract]
    public class MicexCurrencySnapshot : StreamedDtoBase
    {
        /// <summary>
        /// IssID is the only member with IsRequired set, so DataContractSerializer rejects input
        /// that lacks it. Protobuf tags run from 3 to 41 with no repeats; a new field needs a fresh
        /// tag, because reusing or renumbering one misreads stored or sent data.
        /// </summary>
        [DataMember(IsRequired = true)]
        [SnapshotDescr("ID", "i", "i.id_iss")]
        [ProtoMember(3)]
        public int IssID { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("LAST_QUOTE_TIME", "lqt", "t.lastquotetime")]
    	[ProtoMember(4)]
        public DateTime? LastQuoteTime { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("LAST_TRADE_TIME", "ltt", "t.lasttradedate")]
    	[ProtoMember(5)]
        public DateTime? LastTradeTime { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("TIME", "t", "t.dt")]
    	[ProtoMember(6)]
        public DateTime? Time { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("LAST", "p", "t.lastprice")]
    	[ProtoMember(7)]
        public decimal? Last { get; set; }

        /// <summary>
        /// Vol multiplies the last volume by the lot size, while VolLots further down holds the raw
        /// t.lastvolume; for example, 5 lots with a lot size of 1000 give Vol 5000 and VolLots 5.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("VOL", "v", "t.lastvolume*i.lotsize")]
    	[ProtoMember(8)]
        public decimal? Vol { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("BID", "b", "t.bid")]
    	[ProtoMember(9)]
        public decimal? Bid { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("BID_SIZE", "bs", "t.bidvolume")]
    	[ProtoMember(10)]
        public long? BidSize { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("ASK", "a", "t.ask")]
    	[ProtoMember(11)]
        public decimal? Ask { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("ASK_SIZE", "as", "t.askvolume")]
    	[ProtoMember(12)]
        public long? AskSize { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("OPEN", "o", "a.opening")]
    	[ProtoMember(13)]
        public decimal? Open { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("LOW", "l", "t.low")]
    	[ProtoMember(14)]
        public decimal? Low { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("HIGH", "h", "t.high")]
    	[ProtoMember(15)]
        public decimal? High { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("CLOSE", "c", "e.lastprice")]
    	[ProtoMember(16)]
        public decimal? Close { get; set; }

        /// <summary>
        /// Uses the same expression, t.lasttradedate, as LastTradeTime.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("LAST_TIME", "lt", "t.lasttradedate")]
    	[ProtoMember(17)]
        public DateTime? LastTime { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("VOL_ACC", "dv", "t.dayvolume")]
    	[ProtoMember(18)]
        public long? VolAcc { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("AVGE_PRCE", "ap", "t.waprice")]
    	[ProtoMember(19)]
        public decimal? AvgePrce { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("DEAL_ACC", "d", "t.numtrades")]
    	[ProtoMember(20)]
        public long? DealAcc { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("VAL", "va", "t.lastvalue")]
    	[ProtoMember(21)]
        public decimal? Val { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("VAL_ACC", "da", "t.dayvalue")]
    	[ProtoMember(22)]
        public decimal? ValAcc { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("STATUS", "s", "t.status")]
    	[ProtoMember(23)]
        public string Status { get; set; }

        /// <summary>
        /// DECODE yields 0 when t.lastprice is 0, otherwise 0 when e.lastprice is 0, otherwise the
        /// difference; for example, last 101.5 against close 100 gives 1.5.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("CHNG", "ch", "DECODE(0,t.lastprice,0,e.lastprice,0,t.lastprice-e.lastprice)")]
    	[ProtoMember(24)]
        public decimal? Chng { get; set; }

        /// <summary>
        /// The zero checks run in the opposite order to Chng, and either zero price still yields 0;
        /// otherwise 101.5 against 100 gives a ratio of 0.015, times 100 and rounded to 2 places,
        /// which is 1.50.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("CHNG_PCT", "cp", "DECODE(0,e.lastprice,0,t.lastprice,0,ROUND(EFIR.SAFE_DIVIDE(t.lastprice-e.lastprice,e.lastprice)*100,2))")]
    	[ProtoMember(25)]
        public decimal? ChngPct { get; set; }
        
        /// <summary>
        /// The Oracle 'FF' format returns the fractional-second digits of t.dt, and TO_NUMBER turns
        /// them into an integer; a time ending in .123 with three fractional digits gives 123.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("TIME_ID", "j", "TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
    	[ProtoMember(26)]
        public short? TimeID { get; set; }

        /// <summary>
        /// This and the next four properties have "-" in place of a short key.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("LOTSIZE", "-", "i.lotsize")]
    	[ProtoMember(27)]
        public long? LotSize { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("FACEVALUE", "-", "i.facevalue")]
    	[ProtoMember(28)]
        public decimal? FaceValue { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("BOARDID", "-", "i.boardid")]
    	[ProtoMember(29)]
        public string BoardId { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("SECCODE", "-", "i.tp_id_iss")]
    	[ProtoMember(30)]
        public string SecCode { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("SECNAME", "-", "i.fullname_rus")]
    	[ProtoMember(31)]
        public string SecName { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("SECNAME_E", "-", "i.fullname_eng")]
    	[ProtoMember(32)]
        public string SecNameE { get; set; }

        /// <summary>
        /// Subtracts the function's result for the same id and time from t.waprice; Last2Avge and
        /// AvgeChngPct below build on the same call. With waprice 102 and a result of 100, this
        /// gives 2.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("AVGE_CHNG", "ca", "t.waprice-efir.calc_fields.micex_currency_lasteod_waprice(t.id_iss, t.dt)")]
    	[ProtoMember(33)]
        public decimal? AvgeChng { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("MPRICE", "mp", "t.mprice")]
    	[ProtoMember(34)]
        public decimal? MpPrice { get; set; }

        /// <summary>
        /// Same base as AvgeChng but starts from the last price; last 101 against a result of 100
        /// gives 1.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("LAST2AVGE", "l2a", "t.lastprice-efir.calc_fields.micex_currency_lasteod_waprice(t.id_iss, t.dt)")]
    	[ProtoMember(35)]
        public decimal? Last2Avge { get; set; }

        /// <summary>
        /// In SQL a null ask or bid makes the spread null; ask 100.3 and bid 100.1 give 0.2.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("SPREAD", "sp", "t.ask - t.bid")]
    	[ProtoMember(36)]
        public decimal? Spread { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("BID_SIZE_TOTAL", "bd", "t.bidvolumet")]
    	[ProtoMember(37)]
        public long? BidSizeTotal { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("ASK_SIZE_TOTAL", "ad", "t.askvolumet")]
    	[ProtoMember(38)]
        public long? AskSizeTotal { get; set; }

        [DataMember(IsRequired = false)]
        [SnapshotDescr("VOL_LOTS", "vl", "t.lastvolume")]
    	[ProtoMember(39)]
        public long? VolLots { get; set; }

        /// <summary>
        /// Divides AvgeChng by the same function result, multiplies by 100 and rounds to 2 places;
        /// 2 over 100 gives 2.00.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("AVGE_CHNG_PCT", "acp", "ROUND(100*EFIR.SAFE_DIVIDE(t.waprice-efir.calc_fields.micex_currency_lasteod_waprice(t.id_iss, t.dt),efir.calc_fields.micex_currency_lasteod_waprice(t.id_iss, t.dt)), 2)")]
    	[ProtoMember(40)]
        public decimal? AvgeChngPct { get; set; }

        /// <summary>
        /// Comes from micex_currency_lasteod_mprice, a different function from the waprice one used
        /// above.
        /// </summary>
        [DataMember(IsRequired = false)]
        [SnapshotDescr("PREVMPRICE", "pmp", "efir.calc_fields.micex_currency_lasteod_mprice(t.id_iss, t.dt)")]
    	[ProtoMember(41)]
        public decimal? PrevmPrice { get; set; }
        
        /// <summary>
        /// The text comes entirely from DumpHelper.PropsToString applied to this instance.
        /// </summary>
        public override string ToString()
        {
            return DumpHelper.PropsToString(this);
        }
    }
}
