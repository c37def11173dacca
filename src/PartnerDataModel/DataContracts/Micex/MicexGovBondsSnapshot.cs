/*
 * Holds one snapshot of trading and reference figures for a government bond, which protobuf-net
 * and the WCF DataContractSerializer can both serialize. Each property carries a ProtoMember tag,
 * a DataMember mark and a SnapshotDescr attribute with three strings: an upper-case name, a short
 * code or "-", and an SQL expression naming the source column or the calculation behind the value.
 * The class only stores values. Every field except IssID is nullable, so a value the source did
 * not supply stays null. ToString hands the whole instance to DumpHelper.PropsToString.
 */
using System;
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts.Micex
{
    /// <summary>
    /// Both contracts are public wire formats. Renaming the DataContract namespace, or renumbering
    /// any ProtoMember tag, stops payloads written before the change from matching the new class.
    /// Tags in this class run from 3 to 99 without gaps.
    /// </summary>
    [ProtoContract]
    [DataContract(Namespace = "http://www.garrino.example/Efir")]
    public class MicexGovBondsSnapshot : StreamedDtoBase
    {
        /// <summary>
        /// protobuf-net builds instances through a parameterless constructor by default, so this
        /// constructor must remain even though it does nothing.
        /// </summary>
        public MicexGovBondsSnapshot()
        {
        }


        /// <summary>
        /// IsRequired makes DataContractSerializer throw on deserialization when the element is
        /// absent. Because the type is a non-nullable int, an unset instance still writes 0 instead
        /// of omitting the value.
        /// </summary>
        [DataMember(IsRequired = true)]
        [ProtoMember(3)]
        [SnapshotDescr("ID", "i", "i.id_iss")]
        public int IssID { get; set; }

        [DataMember]
        [ProtoMember(4)]
        [SnapshotDescr("LAST_QUOTE_TIME", "lqt", "t.lastquotetime")]
        public DateTime? LastQuoteTime { get; set; }

        /// <summary>
        /// Both this property and LastTime (tag 17) name t.lasttradedate in their SnapshotDescr, so
        /// the two stay in step only if they are filled from that one expression.
        /// </summary>
        [DataMember]
        [ProtoMember(5)]
        [SnapshotDescr("LAST_TRADE_TIME", "ltt", "t.lasttradedate")]
        public DateTime? LastTradeTime { get; set; }

        [DataMember]
        [ProtoMember(6)]
        [SnapshotDescr("TIME", "t", "t.dt")]
        public DateTime? Time { get; set; }

        [DataMember]
        [ProtoMember(7)]
        [SnapshotDescr("LAST", "p", "t.lastprice")]
        public decimal? Last { get; set; }

        /// <summary>
        /// Unlike VolLots (tag 49), which holds the raw t.lastvolume, this expression multiplies by
        /// i.lotsize. For example, 5 lots with a lot size of 10 give 50.
        /// </summary>
        [DataMember]
        [ProtoMember(8)]
        [SnapshotDescr("VOL", "v", "t.lastvolume*i.lotsize")]
        public decimal? Vol { get; set; }

        [DataMember]
        [ProtoMember(9)]
        [SnapshotDescr("BID", "b", "t.bid")]
        public decimal? Bid { get; set; }

        [DataMember]
        [ProtoMember(10)]
        [SnapshotDescr("BID_SIZE", "bs", "t.bidvolume")]
        public long? BidSize { get; set; }

        [DataMember]
        [ProtoMember(11)]
        [SnapshotDescr("ASK", "a", "t.ask")]
        public decimal? Ask { get; set; }

        [DataMember]
        [ProtoMember(12)]
        [SnapshotDescr("ASK_SIZE", "as", "t.askvolume")]
        public long? AskSize { get; set; }

        [DataMember]
        [ProtoMember(13)]
        [SnapshotDescr("OPEN", "o", "a.opening")]
        public decimal? Open { get; set; }

        [DataMember]
        [ProtoMember(14)]
        [SnapshotDescr("LOW", "l", "t.low")]
        public decimal? Low { get; set; }

        [DataMember]
        [ProtoMember(15)]
        [SnapshotDescr("HIGH", "h", "t.high")]
        public decimal? High { get; set; }

        /// <summary>
        /// Close reads lastprice under alias e, while Last (tag 7) reads lastprice under alias t,
        /// so the two can differ.
        /// </summary>
        [DataMember]
        [ProtoMember(16)]
        [SnapshotDescr("CLOSE", "c", "e.lastprice")]
        public decimal? Close { get; set; }

        [DataMember]
        [ProtoMember(17)]
        [SnapshotDescr("LAST_TIME", "lt", "t.lasttradedate")]
        public DateTime? LastTime { get; set; }

        [DataMember]
        [ProtoMember(18)]
        [SnapshotDescr("VOL_ACC", "dv", "t.dayvolume")]
        public long? VolAcc { get; set; }

        [DataMember]
        [ProtoMember(19)]
        [SnapshotDescr("AVGE_PRCE", "ap", "t.waprice")]        
        public decimal? AvgePrce { get; set; }

        [DataMember]
        [ProtoMember(20)]
        [SnapshotDescr("LAST_YIELD", "ly", "t.yield")]
        public decimal? LastYield { get; set; }

        [DataMember]
        [ProtoMember(21)]
        [SnapshotDescr("AVGE_YIELD", "ay", "t.yieldatwaprice")]
        public decimal? AvgeYield { get; set; }

        [DataMember]
        [ProtoMember(22)]
        [SnapshotDescr("DEAL_ACC", "d", "t.numtrades")]
        public long? DealAcc { get; set; }

        [DataMember]
        [ProtoMember(23)]
        [SnapshotDescr("VAL", "va", "t.lastvalue")]
        public decimal? Val { get; set; }

        [DataMember]
        [ProtoMember(24)]
        [SnapshotDescr("VAL_ACC", "da", "t.dayvalue")]
        public decimal? ValAcc { get; set; }

        /// <summary>
        /// A plain string, so a missing status is null and is not held in a Nullable&lt;T&gt; as
        /// the numeric fields are.
        /// </summary>
        [DataMember]
        [ProtoMember(25)]
        [SnapshotDescr("STATUS", "s", "t.status")]
        public string Status { get; set; }


        /// <summary>
        /// Kept as a string, not a DateTime, because its expression reads a general extra_info
        /// column and no parsing happens in this class.
        /// </summary>
        [DataMember]
        [ProtoMember(26)]
        [SnapshotDescr("MAT_DATE", "md", "i.extra_info_1")]
        public string MatDate { get; set; }

        [DataMember]
        [ProtoMember(27)]
        [SnapshotDescr("CHNG", "ch", "t.change")]
        public decimal? Chng { get; set; }

        [SnapshotDescr("CHNG_PCT", "cp", "t.change_pct")]
        [DataMember]
        [ProtoMember(28)]
        public decimal? ChngPct { get; set; }


        /// <summary>
        /// The expression takes the fractional-seconds part of t.dt as text through the 'FF' format
        /// and turns it into a number, which is stored as a short.
        /// </summary>
        [SnapshotDescr("TIME_ID", "j", "TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
        [DataMember]
        [ProtoMember(29)]
        public short? TimeID { get; set; }

        /// <summary>
        /// The fields from here through LnkCurrency use "-" as their short code, so that argument
        /// is not unique across the properties.
        /// </summary>
        [DataMember]
        [ProtoMember(30)]
        [SnapshotDescr("LOTSIZE", "-", "i.lotsize")]
        public long? LotSize { get; set; }

        [DataMember]
        [ProtoMember(31)]
        [SnapshotDescr("FACEVALUE", "-", "i.facevalue")]
        public decimal? FaceValue { get; set; }

        [DataMember]
        [ProtoMember(32)]
        [SnapshotDescr("ISSUESIZE", "-", "i.issuesize")]
        public long? IssueSize { get; set; }

        [DataMember]
        [ProtoMember(33)]
        [SnapshotDescr("BUYBACKPRICE", "-", "i.buybackprice")]
        public decimal? ByubackPrice { get; set; }

        [DataMember]
        [ProtoMember(34)]
        [SnapshotDescr("BUYBACKDATE", "-", "i.buybackdate")]
        public DateTime? ByubackDate { get; set; }

        [DataMember]
        [ProtoMember(35)]
        [SnapshotDescr("ISIN", "-", "i.isin")]
        public string ISIN { get; set; }

        [DataMember]
        [ProtoMember(36)]
        [SnapshotDescr("BOARDID", "-", "i.boardid")]
        public string BoardId { get; set; }

        [DataMember]
        [ProtoMember(37)]
        [SnapshotDescr("SECCODE", "-", "i.tp_id_iss")]
        public string SecCode { get; set; }

        [DataMember]
        [ProtoMember(38)]
        [SnapshotDescr("SECNAME", "-", "i.fullname_rus")]
        public string SecName { get; set; }

        [DataMember]
        [ProtoMember(39)]
        [SnapshotDescr("SECNAME_E", "-", "i.fullname_eng")]
        public string SecNameE { get; set; }

        [DataMember]
        [ProtoMember(40)]
        [SnapshotDescr("BOARDNAME", "-", "eb.name_rus")]
        public string BoardName { get; set; }

        [DataMember]
        [ProtoMember(41)]
        [SnapshotDescr("LNKCURRENCY", "-", "dc.code")]
        public string LnkCurrency { get; set; }

        /// <summary>
        /// This is the weighted average price minus the value returned by
        /// micex_gbonds_lasteod_waprice for the same issue and time. For example, 102.0 − 100.0 =
        /// 2.0.
        /// </summary>
        [SnapshotDescr("AVGE_CHNG", "ca", "t.waprice-efir.calc_fields.micex_gbonds_lasteod_waprice(t.id_iss, t.dt)")]
        [DataMember]
        [ProtoMember(42)]
        public decimal? AvgeChng { get; set; }

        [SnapshotDescr("MPRICE", "mp", "t.mprice")]
        [DataMember]
        [ProtoMember(43)]
        public decimal? MpPrice { get; set; }

        /// <summary>
        /// Same reference value as AvgeChng, but subtracted from the last price. For example, a
        /// last price of 101.3 against 100.0 gives 1.3.
        /// </summary>
        [SnapshotDescr("LAST2AVGE", "l2a", "t.lastprice-efir.calc_fields.micex_gbonds_lasteod_waprice(t.id_iss, t.dt)")]
        [DataMember]
        [ProtoMember(44)]
        public decimal? Last2Avge { get; set; }

        /// <summary>
        /// For example, an ask of 101.5 and a bid of 101.2 give a spread of 0.3. In SQL the result
        /// is null if either side is null.
        /// </summary>
        [SnapshotDescr("SPREAD", "sp", "t.ask - t.bid")]
        [DataMember]
        [ProtoMember(45)]
        public decimal? Spread { get; set; }

        /// <summary>
        /// The day value is divided by get_usd_rate at t.dt through SAFE_DIVIDE and rounded to 2
        /// places. For example, 1,000,000 at a rate of 90 gives 11111.11.
        /// </summary>
        [SnapshotDescr("VAL_ACC_USD", "vau", "ROUND(EFIR.SAFE_DIVIDE(t.dayvalue, efir.calc_fields.get_usd_rate(t.dt)), 2)")]
        [DataMember]
        [ProtoMember(46)]
        public decimal? ValAccUsd { get; set; }

        [SnapshotDescr("BID_SIZE_TOTAL", "bd", "t.bidvolumet")]
        [DataMember]
        [ProtoMember(47)]
        public long? BidSizeTotal { get; set; }

        /// <summary>
        /// The total counterpart of AskSize (tag 12), which reads t.askvolume, whereas this reads
        /// t.askvolumet. BidSizeTotal pairs with BidSize in the same way.
        /// </summary>
        [SnapshotDescr("ASK_SIZE_TOTAL", "ad", "t.askvolumet")]
        [DataMember]
        [ProtoMember(48)]
        public long? AskSizeTotal { get; set; }

        [SnapshotDescr("VOL_LOTS", "vl", "t.lastvolume")]
        [DataMember]
        [ProtoMember(49)]
        public long? VolLots { get; set; }

        [SnapshotDescr("VAL_USD", "vu", "ROUND(EFIR.SAFE_DIVIDE(t.lastvalue, efir.calc_fields.get_usd_rate(t.dt)), 2)")]
        [DataMember]
        [ProtoMember(50)]
        public decimal? ValUsd { get; set; }

        /// <summary>
        /// This is 100 × (waprice − reference) / reference, rounded to 2 places. It calls the
        /// reference function twice in one expression. For example, 102 against 100 gives 2.00.
        /// </summary>
        [SnapshotDescr("AVGE_CHNG_PCT", "acp", "ROUND(100*(EFIR.SAFE_DIVIDE(t.waprice-efir.calc_fields.micex_gbonds_lasteod_waprice(t.id_iss, t.dt), efir.calc_fields.micex_gbonds_lasteod_waprice(t.id_iss, t.dt))), 2)")]
        [DataMember]
        [ProtoMember(51)]
        public decimal? AvgeChngPct { get; set; }

        /// <summary>
        /// Same pattern as AvgeChng, but on yields: yieldatwaprice minus the result of
        /// micex_gbonds_lasteod_yldwprice.
        /// </summary>
        [SnapshotDescr("YIELD_CHNG", "yc", "t.yieldatwaprice-efir.calc_fields.micex_gbonds_lasteod_yldwprice(t.id_iss, t.dt)")]
        [DataMember]
        [ProtoMember(52)]
        public decimal? YieldChng { get; set; }

        [SnapshotDescr("ACCRUEDINT", "ai", "t.accruedint")]
        [DataMember]
        [ProtoMember(53)]
        public decimal? AccruedInt { get; set; }

        [SnapshotDescr("CPPRICE", "cpp", "t.cpprice")]
        [DataMember]
        [ProtoMember(54)]
        public decimal? Cpprice { get; set; }

        [SnapshotDescr("YIELD_CPPRICE", "cy", "t.yieldcpprice")]
        [DataMember]
        [ProtoMember(55)]
        public decimal? YieldCppPrice { get; set; }

        /// <summary>
        /// Unlike most fields, this one is not read from a t column. It is the value of
        /// micex_gbonds_lasteod_mprice for the issue and time, and Mcap also uses it when the
        /// weighted average price is zero.
        /// </summary>
        [SnapshotDescr("PREVMPRICE", "pmp", "efir.calc_fields.micex_gbonds_lasteod_mprice(t.id_iss, t.dt)")]
        [DataMember]
        [ProtoMember(56)]
        public decimal? PrevmPrice { get; set; }

        [SnapshotDescr("DURATION", "dr", "t.duration")]
        [DataMember]
        [ProtoMember(57)]
        public int? Duration { get; set; }

        [SnapshotDescr("CPN_DATE", "cd", "t.coupon_date")]
        [DataMember]
        [ProtoMember(58)]
        public DateTime? CuponDate { get; set; }

        [SnapshotDescr("CPN", "cu", "t.coupon_rate")]
        [DataMember]
        [ProtoMember(59)]
        public decimal? CuponRate { get; set; }

        [SnapshotDescr("CPN_PERIOD", "cpr", "t.coupon_period")]
        [DataMember]
        [ProtoMember(60)]
        public int? CuponPeriod { get; set; }

        /// <summary>
        /// The CASE chooses issuesize × waprice when waprice &gt; 0 and issuesize × the previous
        /// mprice when waprice = 0. A negative or null waprice matches neither branch, so the CASE
        /// yields NULL. For example, 1,000,000 × 99.5 rounds to 99500000.
        /// </summary>
        [SnapshotDescr("MCAP", "mc", "ROUND(case when (t.waprice>0) then i.issuesize * t.waprice when (t.waprice=0) then i.issuesize * efir.calc_fields.micex_gbonds_lasteod_mprice(t.id_iss, t.dt) end, 0)")]
        [DataMember]
        [ProtoMember(61)]
        public decimal? Mcap { get; set; }

        [SnapshotDescr("LCURRENTPRICE", "lp", "t.lcurrentprice")]
        [DataMember]
        [ProtoMember(62)]
        public decimal? LCurrentPrice { get; set; }

        [SnapshotDescr("PREVLCLOSE", "plc", "t.prevlcloseprice")]
        [DataMember]
        [ProtoMember(63)]
        public decimal? PrevlClose { get; set; }

        [SnapshotDescr("LCLOSE", "lc", "t.lcloseprice")]
        [DataMember]
        [ProtoMember(64)]
        public decimal? Lclose { get; set; }

        /// <summary>
        /// This is lcloseprice − prevlcloseprice, which are the same columns as Lclose (tag 64) and
        /// PrevlClose (tag 63).
        /// </summary>
        [SnapshotDescr("LCP_CHNG", "lpc", "t.lcloseprice-t.prevlcloseprice")]
        [DataMember]
        [ProtoMember(65)]
        public decimal? LcpChg { get; set; }

        /// <summary>
        /// The LcpChg difference is divided by prevlcloseprice through SAFE_DIVIDE, multiplied by
        /// 100 and rounded to 2 places. For example, 101 over 100 gives 1.00.
        /// </summary>
        [SnapshotDescr("LCP_CHNG_PCT", "lpp", "ROUND(100*EFIR.SAFE_DIVIDE(t.lcloseprice-t.prevlcloseprice, t.prevlcloseprice), 2)")]
        [DataMember]
        [ProtoMember(66)]
        public decimal? LcpChgPct { get; set; }

        /// <summary>
        /// Reads from alias a, as Open (tag 13) does, while YieldHigh and YieldLow read from alias
        /// t.
        /// </summary>
        [SnapshotDescr("YIELD_OPEN", "yo", "a.YIELD_OPEN")]
        [DataMember]
        [ProtoMember(67)]
        public decimal? YieldOpen { get; set; }

        [SnapshotDescr("YIELD_HIGH", "yh", "t.YIELD_HIGH")]
        [DataMember]
        [ProtoMember(68)]
        public decimal? YieldHigh { get; set; }

        [SnapshotDescr("YIELD_LOW", "yl", "t.YIELD_LOW")]
        [DataMember]
        [ProtoMember(69)]
        public decimal? YieldLow { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_2W", "y2w", "t.YIELD_2W")]
        [DataMember]
        [ProtoMember(70)]
        public decimal? YieldAverage2W { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_1M", "y1m", "t.YIELD_1M")]
        [DataMember]
        [ProtoMember(71)]
        public decimal? YieldAverage1M { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_2M", "y2m", "t.YIELD_2M")]
        [DataMember]
        [ProtoMember(72)]
        public decimal? YieldAverage2M { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_3M", "y3m", "t.YIELD_3M")]
        [DataMember]
        [ProtoMember(73)]
        public decimal? YieldAverage3M { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_6M", "y6m", "t.YIELD_6M")]
        [DataMember]
        [ProtoMember(74)]
        public decimal? YieldAverage6M { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_12M", "y1y", "t.YIELD_12M")]
        [DataMember]
        [ProtoMember(75)]
        public decimal? YieldAverage12M { get; set; }

        [SnapshotDescr("Y2O_LAST", "yol", "t.Y2O_LAST")]
        [DataMember]
        [ProtoMember(76)]
        public decimal? Y2OLast { get; set; }

        [SnapshotDescr("Y2O_BID", "ob", "t.Y2O_BID")]
        [DataMember]
        [ProtoMember(77)]
        public decimal? Y2OBid { get; set; }

        [SnapshotDescr("Y2O_ASK", "oa", "t.Y2O_ASK")]
        [DataMember]
        [ProtoMember(78)]
        public decimal? Y2OAsk { get; set; }

        [SnapshotDescr("Y2O_WAP", "ow", "t.Y2O_WAP")]
        [DataMember]
        [ProtoMember(79)]
        public decimal? Y2OWap { get; set; }

        [SnapshotDescr("Y2O_PREV", "oy", "t.Y2O_PREV")]
        [DataMember]
        [ProtoMember(80)]
        public decimal? Y2OPrev { get; set; }

        /// <summary>
        /// This is Y2O_LAST − Y2O_PREV, the same columns as Y2OLast (tag 76) and Y2OPrev (tag 80).
        /// </summary>
        [SnapshotDescr("Y2O_CHANGE", "oc", "t.Y2O_LAST-t.Y2O_PREV")]
        [DataMember]
        [ProtoMember(81)]
        public decimal? Y2OChange { get; set; }

        /// <summary>
        /// Rounded to 3 places, while the other percentage fields here round to 2. For example, 7.5
        /// against 7.2 gives 4.167.
        /// </summary>
        [SnapshotDescr("Y2O_CHANGE_PCT", "ocp", "ROUND(100*EFIR.SAFE_DIVIDE(t.Y2O_LAST-t.Y2O_PREV, t.Y2O_PREV), 3)")]
        [DataMember]
        [ProtoMember(82)]
        public decimal? Y2OChangePct { get; set; }

        [SnapshotDescr("YIELD_BID", "yb", "t.YIELD_BID")]
        [DataMember]
        [ProtoMember(83)]
        public decimal? YieldBid { get; set; }

        [SnapshotDescr("YIELD_ASK", "ya", "t.YIELD_ASK")]
        [DataMember]
        [ProtoMember(84)]
        public decimal? YieldAsk { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_O2W", "o2w", "t.YIELD_O2W")]
        [DataMember]
        [ProtoMember(85)]
        public decimal? YieldAverageO2W { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_O1M", "o1m", "t.YIELD_O1M")]
        [DataMember]
        [ProtoMember(86)]
        public decimal? YieldAverageO1M { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_O2M", "o2m", "t.YIELD_O2M")]
        [DataMember]
        [ProtoMember(87)]
        public decimal? YieldAverageO2M { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_O3M", "o3m", "t.YIELD_O3M")]
        [DataMember]
        [ProtoMember(88)]
        public decimal? YieldAverageO3M { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_O6M", "o6m", "t.YIELD_O6M")]
        [DataMember]
        [ProtoMember(89)]
        public decimal? YieldAverageO6M { get; set; }

        [SnapshotDescr("YIELD_AVERAGE_O12M", "o1y", "t.YIELD_O12M")]
        [DataMember]
        [ProtoMember(90)]
        public decimal? YieldAverageO12M { get; set; }

        /// <summary>
        /// Duration and the DURATION_* fields are int?, so any fractional part of the source value
        /// cannot be held.
        /// </summary>
        [SnapshotDescr("DURATION_N", "dn", "t.DURATION_N")]
        [DataMember]
        [ProtoMember(91)]
        public int? Duration_N { get; set; }

        [SnapshotDescr("DURATION_O", "do", "t.DURATION_O")]
        [DataMember]
        [ProtoMember(92)]
        public int? DurationO { get; set; }

        [SnapshotDescr("DURATION_ON", "don", "t.DURATION_ON")]
        [DataMember]
        [ProtoMember(93)]
        public int? DurationON { get; set; }

        [SnapshotDescr("YIELD_SWA", "ys", "t.YIELD_SWA")]
        [DataMember]
        [ProtoMember(94)]
        public decimal? YieldSwa { get; set; }

        [SnapshotDescr("YIELD_O_SWA", "yos", "t.YIELD_O_SWA")]
        [DataMember]
        [ProtoMember(95)]
        public decimal? YieldOSwa { get; set; }

        [SnapshotDescr("YIELD_CWA", "yu", "t.YIELD_CWA")]
        [DataMember]
        [ProtoMember(96)]
        public decimal? YieldCwa { get; set; }

        [SnapshotDescr("YIELD_O_CWA", "yuc", "t.YIELD_O_CWA")]
        [DataMember]
        [ProtoMember(97)]
        public decimal? YieldOCwa { get; set; }

        [SnapshotDescr("YIELD_AGG", "yg", "t.YIELD_AGG")]
        [DataMember]
        [ProtoMember(98)]
        public decimal? YieldAgg { get; set; }

        /// <summary>
        /// Tag 99 is the highest in this class. A new property needs a tag not used here, and that
        /// tag must also be free in StreamedDtoBase if the base class declares ProtoMembers.
        /// </summary>
        [SnapshotDescr("DURATION_AGG", "dg", "t.DURATION_AGG")]
        [DataMember]
        [ProtoMember(99)]
        public int? DurationAgg { get; set; }

        /// <summary>
        /// The result depends entirely on DumpHelper.PropsToString. Properties added here reach the
        /// output only as far as that helper picks them up.
        /// </summary>
        public override string ToString()
            {
                return DumpHelper.PropsToString(this);
            }
        }
    }
