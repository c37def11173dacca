/*
 * Defines a flat record of one corporate-bond quote snapshot that both the DataContractSerializer
 * and protobuf-net can serialize, through the DataMember and ProtoMember attributes on every
 * property. Each property also carries a SnapshotDescr attribute with three strings: an upper-case
 * field name, a short code, and an SQL expression over the aliases t, i, a, e, eb and dc that
 * gives the property's value. Apart from the required IssID, every property is a nullable value
 * type or a string, so a source with no value can stay null instead of becoming zero. The only
 * logic is ToString, which hands the whole instance to DumpHelper.PropsToString.
 */
namespace Garrino.Efir.PartnerDataModel.DataContracts.Micex
{
    using System;
    using System.Runtime.Serialization;

    using Garrino.Efir.PartnerDataModel.DataContracts;
    using Garrino.Efir.PartnerDataModel.Helpers;

    using ProtoBuf;

    /// <summary>
    /// The DataContract namespace is part of the XML contract, so both ends must use the same value
    /// to exchange XML. ProtoMember tags here run from 3 to 105 without gaps. Protobuf identifies
    /// fields only by tag number, so renumbering a property breaks reading data written under the
    /// old numbers.
    /// </summary>
    [DataContract(Namespace = "http://www.dataprovider.example/Efir")]
    [ProtoContract]
    public class MicexCorpBondsSnapshot : StreamedDtoBase
    {
        /// <summary>
        /// IsRequired makes DataContractSerializer reject a message that has no IssID element, and
        /// IssID is the one non-nullable value property. The same issue id is passed as t.id_iss to
        /// the EFIR.CALC_FIELDS functions used further down.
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
        /// LastTradeTime and LastTime (tag 17) read the same source column, t.lasttradedate, under
        /// different field names and short codes.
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
        /// Vol is scaled by lot size. With t.lastvolume = 15 lots and i.lotsize = 10, Vol is 150,
        /// while VolLots (tag 55) keeps the unscaled 15.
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

        /// <summary>
        /// Open and YieldOpen read from alias a, and Close reads from alias e, while most market
        /// fields read from t. Instrument attributes such as lot size, ISIN and names come from i.
        /// </summary>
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

        [DataMember]
        [ProtoMember(25)]
        [SnapshotDescr("STATUS", "s", "t.status")]
        public string Status { get; set; }

        /// <summary>
        /// Дата погашения
        /// </summary>
        [DataMember]
        [ProtoMember(26)]
        [SnapshotDescr("MAT_DATE", "md", "i.extra_info_1")]
        public string MatDate { get; set; }

        [DataMember]
        [ProtoMember(27)]
        [SnapshotDescr("CHNG", "ch", "t.change")]
        public decimal? Chng { get; set; }

        [DataMember]
        [ProtoMember(28)]
        [SnapshotDescr("CHNG_PCT", "cp", "t.change_pct")]
        public decimal? ChngPct { get; set; }

        /// <summary>
        /// The weekly, monthly and yearly change fields below are not plain columns but calls to
        /// EFIR.CALC_FIELDS functions. Each function gets the issue id, last price, last trade date
        /// and snapshot time t.dt, so their values depend entirely on those database functions.
        /// </summary>
        [DataMember]
        [ProtoMember(29)]
        [SnapshotDescr("CHNG_W", "chw", "EFIR.CALC_FIELDS.MICEX_CBONDS_LAST_CHNG_W(t.id_iss, t.lastprice, t.lasttradedate, t.dt)")]
        public decimal? ChngW { get; set; }

        [DataMember]
        [ProtoMember(30)]
        [SnapshotDescr("CHNG_W_PCT", "cpw", "EFIR.CALC_FIELDS.MICEX_CBONDS_LAST_CHNG_W_PCT(t.id_iss, t.lastprice, t.lasttradedate, t.dt)")]
        public decimal? ChngWPct { get; set; }

        [DataMember]
        [ProtoMember(31)]
        [SnapshotDescr("CHNG_M", "chm", "EFIR.CALC_FIELDS.MICEX_CBONDS_LAST_CHNG_M(t.id_iss, t.lastprice, t.lasttradedate, t.dt)")]
        public decimal? ChngM { get; set; }

        [DataMember]
        [ProtoMember(32)]
        [SnapshotDescr("CHNG_M_PCT", "cpm", "EFIR.CALC_FIELDS.MICEX_CBONDS_LAST_CHNG_M_PCT(t.id_iss, t.lastprice, t.lasttradedate, t.dt)")]
        public decimal? ChngMpct { get; set; }

        [DataMember]
        [ProtoMember(33)]
        [SnapshotDescr("CHNG_Y", "chy", "EFIR.CALC_FIELDS.MICEX_CBONDS_LAST_CHNG_Y(t.id_iss, t.lastprice, t.lasttradedate, t.dt)")]
        public decimal? ChngY { get; set; }

        [DataMember]
        [ProtoMember(34)]
        [SnapshotDescr("CHNG_Y_PCT", "cpy", "EFIR.CALC_FIELDS.MICEX_CBONDS_LAST_CHNG_Y_PCT(t.id_iss, t.lastprice, t.lasttradedate, t.dt)")]
        public decimal? ChngYpct { get; set; }

        /// <summary>
        /// TimeID is the fractional-seconds part of t.dt, taken with the TO_CHAR format FF and
        /// converted back to a number.
        /// </summary>
        [DataMember]
        [ProtoMember(35)]
        [SnapshotDescr("TIME_ID", "j", "TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
        public short? TimeID { get; set; }

        /// <summary>
        /// From LotSize through LnkCurrency, the short code is "-" rather than a distinct code, so
        /// these fields have no short identifier of their own the way the market fields do.
        /// </summary>
        [DataMember]
        [ProtoMember(36)]
        [SnapshotDescr("LOTSIZE", "-", "i.lotsize")]
        public long? LotSize { get; set; }

        [DataMember]
        [ProtoMember(37)]
        [SnapshotDescr("FACEVALUE", "-", "i.facevalue")]
        public decimal? FaceValue { get; set; }

        [DataMember]
        [ProtoMember(38)]
        [SnapshotDescr("ISSUESIZE", "-", "i.issuesize")]
        public long? IssueSize { get; set; }

        [DataMember]
        [ProtoMember(39)]
        [SnapshotDescr("BUYBACKPRICE", "-", "i.buybackprice")]
        public decimal? ByubackPrice { get; set; }

        [DataMember]
        [ProtoMember(40)]
        [SnapshotDescr("BUYBACKDATE", "-", "i.buybackdate")]
        public DateTime? ByubackDate { get; set; }

        [DataMember]
        [ProtoMember(41)]
        [SnapshotDescr("ISIN", "-", "i.isin")]
        public string ISIN { get; set; }

        [DataMember]
        [ProtoMember(42)]
        [SnapshotDescr("BOARDID", "-", "i.boardid")]
        public string BoardId { get; set; }

        [DataMember]
        [ProtoMember(43)]
        [SnapshotDescr("SECCODE", "-", "i.tp_id_iss")]
        public string SecCode { get; set; }

        [DataMember]
        [ProtoMember(44)]
        [SnapshotDescr("SECNAME", "-", "i.fullname_rus")]
        public string SecName { get; set; }

        [DataMember]
        [ProtoMember(45)]
        [SnapshotDescr("SECNAME_E", "-", "i.fullname_eng")]
        public string SecNameE { get; set; }

        [DataMember]
        [ProtoMember(46)]
        [SnapshotDescr("BOARDNAME", "-", "eb.name_rus")]
        public string BoardName { get; set; }

        [DataMember]
        [ProtoMember(47)]
        [SnapshotDescr("LNKCURRENCY", "-", "dc.code")]
        public string LnkCurrency { get; set; }

        /// <summary>
        /// AvgeChng is today's weighted average price minus the value from
        /// micex_cbonds_lasteod_waprice for the same issue and time. For example, 100.40 against
        /// 100.00 gives 0.40. Last2Avge (tag 50) applies the same subtraction to the last price.
        /// </summary>
        [DataMember]
        [ProtoMember(48)]
        [SnapshotDescr("AVGE_CHNG", "ca", "t.waprice-efir.calc_fields.micex_cbonds_lasteod_waprice(t.id_iss, t.dt)")]
        public decimal? AvgeChng { get; set; }

        [DataMember]
        [ProtoMember(49)]
        [SnapshotDescr("MPRICE", "mp", "t.mprice")]
        public decimal? MpPrice { get; set; }

        [DataMember]
        [ProtoMember(50)]
        [SnapshotDescr("LAST2AVGE", "l2a", "t.lastprice-efir.calc_fields.micex_cbonds_lasteod_waprice(t.id_iss, t.dt)")]
        public decimal? Last2Avge { get; set; }

        /// <summary>
        /// Spread is ask minus bid, e.g. 101.20 - 100.90 = 0.30. In SQL, the difference is null
        /// when either side is null.
        /// </summary>
        [DataMember]
        [ProtoMember(51)]
        [SnapshotDescr("SPREAD", "sp", "t.ask - t.bid")]
        public decimal? Spread { get; set; }

        /// <summary>
        /// Divides the day's traded value by get_usd_rate for t.dt and rounds to two places, so
        /// 9,000,000 at a rate of 90 gives 100000.00. ValUsd (tag 56) does the same for the last
        /// trade's value.
        /// </summary>
        [DataMember]
        [ProtoMember(52)]
        [SnapshotDescr("VAL_ACC_USD", "vau", "ROUND(EFIR.SAFE_DIVIDE(t.dayvalue, efir.calc_fields.get_usd_rate(t.dt)), 2)")]
        public decimal? ValAccUsd { get; set; }

        [DataMember]
        [ProtoMember(53)]
        [SnapshotDescr("BID_SIZE_TOTAL", "bd", "t.bidvolumet")]
        public long? BidSizeTotal { get; set; }

        [DataMember]
        [ProtoMember(54)]
        [SnapshotDescr("ASK_SIZE_TOTAL", "ad", "t.askvolumet")]
        public long? AskSizeTotal { get; set; }

        [DataMember]
        [ProtoMember(55)]
        [SnapshotDescr("VOL_LOTS", "vl", "t.lastvolume")]
        public long? VolLots { get; set; }

        [DataMember]
        [ProtoMember(56)]
        [SnapshotDescr("VAL_USD", "vu", "ROUND(EFIR.SAFE_DIVIDE(t.lastvalue, efir.calc_fields.get_usd_rate(t.dt)), 2)")]
        public decimal? ValUsd { get; set; }

        /// <summary>
        /// This is the percentage form of AvgeChng, taken relative to the earlier weighted average
        /// price. With 100.40 and 100.00 it is ROUND(100 * 0.40 / 100.00, 2) = 0.40. The last-EOD
        /// function appears twice in the expression, once in the numerator and once as the divisor.
        /// </summary>
        [DataMember]
        [ProtoMember(57)]
        [SnapshotDescr("AVGE_CHNG_PCT", "acp", "ROUND(100*(EFIR.SAFE_DIVIDE(t.waprice-efir.calc_fields.micex_cbonds_lasteod_waprice(t.id_iss, t.dt), efir.calc_fields.micex_cbonds_lasteod_waprice(t.id_iss, t.dt))), 2)")]
        public decimal? AvgeChngPct { get; set; }

        /// <summary>
        /// YieldChng subtracts the value from micex_cbonds_lasteod_yldwprice from the current yield
        /// at the weighted average price. For example, 8.20 against 8.05 gives 0.15.
        /// </summary>
        [DataMember]
        [ProtoMember(58)]
        [SnapshotDescr("YIELD_CHNG", "yc", "t.yieldatwaprice-efir.calc_fields.micex_cbonds_lasteod_yldwprice(t.id_iss, t.dt)")]
        public decimal? YieldChng { get; set; }

        [DataMember]
        [ProtoMember(59)]
        [SnapshotDescr("ACCRUEDINT", "ai", "t.accruedint")]
        public decimal? AccruedInt { get; set; }

        [DataMember]
        [ProtoMember(60)]
        [SnapshotDescr("CPPRICE", "cpp", "t.cpprice")]
        public decimal? Cpprice { get; set; }

        [DataMember]
        [ProtoMember(61)]
        [SnapshotDescr("YIELD_CPPRICE", "cy", "t.yieldcpprice")]
        public decimal? YieldCppPrice { get; set; }

        /// <summary>
        /// PrevmPrice is the same micex_cbonds_lasteod_mprice value that Mcap falls back to when
        /// the weighted average price is zero.
        /// </summary>
        [DataMember]
        [ProtoMember(62)]
        [SnapshotDescr("PREVMPRICE", "pmp", "efir.calc_fields.micex_cbonds_lasteod_mprice(t.id_iss, t.dt)")]
        public decimal? PrevmPrice { get; set; }

        [DataMember]
        [ProtoMember(63)]
        [SnapshotDescr("DURATION", "dr", "t.duration")]
        public int? Duration { get; set; }

        [DataMember]
        [ProtoMember(64)]
        [SnapshotDescr("CPN_DATE", "cd", "t.coupon_date")]
        public DateTime? CuponDate { get; set; }

        [DataMember]
        [ProtoMember(65)]
        [SnapshotDescr("CPN", "cu", "t.coupon_rate")]
        public decimal? CuponRate { get; set; }

        [DataMember]
        [ProtoMember(66)]
        [SnapshotDescr("CPN_PERIOD", "cpr", "t.coupon_period")]
        public int? CuponPeriod { get; set; }

        /// <summary>
        /// Mcap multiplies issue size by the weighted average price when that price is positive.
        /// When it is exactly zero, Mcap uses the previous market price from
        /// micex_cbonds_lasteod_mprice instead. Any other waprice, including null, matches no CASE
        /// branch, so the result is null. Example: 1,000,000 bonds at 99.5 give 99500000, rounded
        /// to zero decimals.
        /// </summary>
        [DataMember]
        [ProtoMember(67)]
        [SnapshotDescr("MCAP", "mc", "ROUND(case when (t.waprice>0) then i.issuesize * t.waprice when (t.waprice=0) then i.issuesize * efir.calc_fields.micex_cbonds_lasteod_mprice(t.id_iss, t.dt) end, 0)")]
        public decimal? Mcap { get; set; }

        [DataMember]
        [ProtoMember(68)]
        [SnapshotDescr("LCURRENTPRICE", "lp", "t.lcurrentprice")]
        public decimal? LCurrentPrice { get; set; }

        [DataMember]
        [ProtoMember(69)]
        [SnapshotDescr("PREVLCLOSE", "plc", "t.prevlcloseprice")]
        public decimal? PrevlClose { get; set; }

        [DataMember]
        [ProtoMember(70)]
        [SnapshotDescr("LCLOSE", "lc", "t.lcloseprice")]
        public decimal? Lclose { get; set; }

        [DataMember]
        [ProtoMember(71)]
        [SnapshotDescr("LCP_CHNG", "lpc", "t.lcloseprice-t.prevlcloseprice")]
        public decimal? LcpChg { get; set; }

        /// <summary>
        /// Percent change of the close against the previous close, rounded to two places: 101
        /// against 100 gives ROUND(100 * 1 / 100, 2) = 1.00. LcpChg (tag 71) holds the unscaled
        /// difference of 1.
        /// </summary>
        [DataMember]
        [ProtoMember(72)]
        [SnapshotDescr("LCP_CHNG_PCT", "lpp", "ROUND(100*EFIR.SAFE_DIVIDE(t.lcloseprice-t.prevlcloseprice, t.prevlcloseprice), 2)")]
        public decimal? LcpChgPct { get; set; }

        [DataMember]
        [ProtoMember(73)]
        [SnapshotDescr("YIELD_OPEN", "yo", "a.YIELD_OPEN")]
        public decimal? YieldOpen { get; set; }
        [DataMember]
        [ProtoMember(74)]
        [SnapshotDescr("YIELD_HIGH", "yh", "t.YIELD_HIGH")]
        public decimal? YieldHigh { get; set; }
        [DataMember]
        [ProtoMember(75)]
        [SnapshotDescr("YIELD_LOW", "yl", "t.YIELD_LOW")]
        public decimal? YieldLow { get; set; }
        [DataMember]
        [ProtoMember(76)]
        [SnapshotDescr("YIELD_AVERAGE_2W", "y2w", "t.YIELD_2W")]
        public decimal? YieldAverage2W { get; set; }
        [DataMember]
        [ProtoMember(77)]
        [SnapshotDescr("YIELD_AVERAGE_1M", "y1m", "t.YIELD_1M")]
        public decimal? YieldAverage1M { get; set; }
        [DataMember]
        [ProtoMember(78)]
        [SnapshotDescr("YIELD_AVERAGE_2M", "y2m", "t.YIELD_2M")]
        public decimal? YieldAverage2M { get; set; }
        [DataMember]
        [ProtoMember(79)]
        [SnapshotDescr("YIELD_AVERAGE_3M", "y3m", "t.YIELD_3M")]
        public decimal? YieldAverage3M { get; set; }
        [DataMember]
        [ProtoMember(80)]
        [SnapshotDescr("YIELD_AVERAGE_6M", "y6m", "t.YIELD_6M")]
        public decimal? YieldAverage6M { get; set; }
        [DataMember]
        [ProtoMember(81)]
        [SnapshotDescr("YIELD_AVERAGE_12M", "y1y", "t.YIELD_12M")]
        public decimal? YieldAverage12M { get; set; }
        [DataMember]
        [ProtoMember(82)]
        [SnapshotDescr("Y2O_LAST", "yol", "t.Y2O_LAST")]
        public decimal? Y2OLast { get; set; }
        [DataMember]
        [ProtoMember(83)]
        [SnapshotDescr("Y2O_BID", "ob", "t.Y2O_BID")]
        public decimal? Y2OBid { get; set; }
        [DataMember]
        [ProtoMember(84)]
        [SnapshotDescr("Y2O_ASK", "oa", "t.Y2O_ASK")]
        public decimal? Y2OAsk { get; set; }
        [DataMember]
        [ProtoMember(85)]
        [SnapshotDescr("Y2O_WAP", "ow", "t.Y2O_WAP")]
        public decimal? Y2OWap { get; set; }
        [DataMember]
        [ProtoMember(86)]
        [SnapshotDescr("Y2O_PREV", "oy", "t.Y2O_PREV")]
        public decimal? Y2OPrev { get; set; }
        /// <summary>
        /// Y2OChange is computed in SQL as Y2O_LAST - Y2O_PREV. It is a plain auto-property, so it
        /// is not recalculated if Y2OLast or Y2OPrev is changed after loading.
        /// </summary>
        [DataMember]
        [ProtoMember(87)]
        [SnapshotDescr("Y2O_CHANGE", "oc", "t.Y2O_LAST-t.Y2O_PREV")]
        public decimal? Y2OChange { get; set; }
        /// <summary>
        /// Unlike AvgeChngPct and LcpChgPct, this field rounds to three places: 8.50 against 8.00
        /// gives ROUND(100 * 0.50 / 8.00, 3) = 6.250.
        /// </summary>
        [DataMember]
        [ProtoMember(88)]
        [SnapshotDescr("Y2O_CHANGE_PCT", "ocp", "ROUND(100*EFIR.SAFE_DIVIDE(t.Y2O_LAST-t.Y2O_PREV, t.Y2O_PREV), 3)")]
        public decimal? Y2OChangePct { get; set; }
        [DataMember]
        [ProtoMember(89)]
        [SnapshotDescr("YIELD_BID", "yb", "t.YIELD_BID")]
        public decimal? YieldBid { get; set; }
        [DataMember]
        [ProtoMember(90)]
        [SnapshotDescr("YIELD_ASK", "ya", "t.YIELD_ASK")]
        public decimal? YieldAsk { get; set; }
        [DataMember]
        [ProtoMember(91)]
        [SnapshotDescr("YIELD_AVERAGE_O2W", "o2w", "t.YIELD_O2W")]
        public decimal? YieldAverageO2W { get; set; }
        [DataMember]
        [ProtoMember(92)]
        [SnapshotDescr("YIELD_AVERAGE_O1M", "o1m", "t.YIELD_O1M")]
        public decimal? YieldAverageO1M { get; set; }
        [DataMember]
        [ProtoMember(93)]
        [SnapshotDescr("YIELD_AVERAGE_O2M", "o2m", "t.YIELD_O2M")]
        public decimal? YieldAverageO2M { get; set; }
        [DataMember]
        [ProtoMember(94)]
        [SnapshotDescr("YIELD_AVERAGE_O3M", "o3m", "t.YIELD_O3M")]
        public decimal? YieldAverageO3M { get; set; }
        [DataMember]
        [ProtoMember(95)]
        [SnapshotDescr("YIELD_AVERAGE_O6M", "o6m", "t.YIELD_O6M")]
        public decimal? YieldAverageO6M { get; set; }
        [DataMember]
        [ProtoMember(96)]
        [SnapshotDescr("YIELD_AVERAGE_O12M", "o1y", "t.YIELD_O12M")]
        public decimal? YieldAverageO12M { get; set; }
        [DataMember]
        [ProtoMember(97)]
        [SnapshotDescr("DURATION_N", "dn", "t.DURATION_N")]
        public int? Duration_N { get; set; }
        [DataMember]
        [ProtoMember(98)]
        [SnapshotDescr("DURATION_O", "do", "t.DURATION_O")]
        public int? DurationO { get; set; }
        [DataMember]
        [ProtoMember(99)]
        [SnapshotDescr("DURATION_ON", "don", "t.DURATION_ON")]
        public int? DurationON { get; set; }

        [DataMember]
        [ProtoMember(100)]
        [SnapshotDescr("YIELD_SWA", "ys", "t.YIELD_SWA")]
        public decimal? YieldSwa { get; set; }
        [DataMember]
        [ProtoMember(101)]
        [SnapshotDescr("YIELD_O_SWA", "yos", "t.YIELD_O_SWA")]
        public decimal? YieldOSwa { get; set; }
        [DataMember]
        [ProtoMember(102)]
        [SnapshotDescr("YIELD_CWA", "yu", "t.YIELD_CWA")]
        public decimal? YieldCwa { get; set; }
        [DataMember]
        [ProtoMember(103)]
        [SnapshotDescr("YIELD_O_CWA", "yuc", "t.YIELD_O_CWA")]
        public decimal? YieldOCwa { get; set; }
        [DataMember]
        [ProtoMember(104)]
        [SnapshotDescr("YIELD_AGG", "yg", "t.YIELD_AGG")]
        public decimal? YieldAgg { get; set; }
        [DataMember]
        [ProtoMember(105)]
        [SnapshotDescr("DURATION_AGG", "dg", "t.DURATION_AGG")]
        public int? DurationAgg { get; set; }

        /// <summary>
        /// Builds the text by passing the whole instance to DumpHelper.PropsToString, so this class
        /// contains no formatting of its own.
        /// </summary>
        public override string ToString()
        {
            return DumpHelper.PropsToString(this);
        }
    }
}
