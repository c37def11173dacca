/*
 * Two data contracts each carry one snapshot row of a market instrument: MicexIndexSnapshot for an
 * index and MicexSharesSnapshot for a share. Both derive from StreamedDtoBase and can be
 * serialized with the WCF DataContractSerializer or with protobuf-net. Each property has a
 * SnapshotDescr attribute with three strings: an upper-case name, a short code ("-" on descriptive
 * fields) and an Oracle SQL expression over the aliases i, t, a, e, eb and dc. Most values are
 * nullable, so an absent source value stays null rather than becoming zero.
 */
using System;
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts.Micex
{
	/// <summary>
	/// Protobuf identifies members by tag number, so each ProtoMember tag here must stay unique and
	/// unchanged once data exists in that form; tags in this class begin at 3.
	/// </summary>
	[DataContract(Namespace = "http://www.garrino.ru/Efir")]
	[ProtoContract]
	public class MicexIndexSnapshot : StreamedDtoBase
	{
		/// <summary>
		/// IsRequired makes DataContractSerializer reject a payload that lacks this member, because
		/// an int has no null to fall back on.
		/// </summary>
		[DataMember(IsRequired = true), ProtoMember(3)]
		[SnapshotDescr("ID", "i", "i.id_iss")]
		public int IssID { get; set; }

		/// <summary>
		/// Both LastQuoteTime and Time read the same column, t.dt, so for an index they carry one
		/// value.
		/// </summary>
		[DataMember, ProtoMember(4)]
		[SnapshotDescr("LAST_QUOTE_TIME", "lqt", "t.dt")]
		public DateTime? LastQuoteTime { get; set; }

		[DataMember, ProtoMember(5)]
		[SnapshotDescr("TIME", "t", "t.dt")]
		public DateTime? Time { get; set; }

		[DataMember, ProtoMember(6)]
		[SnapshotDescr("LAST", "p", "t.lastvalue")]
		public decimal? Last { get; set; }

		[DataMember, ProtoMember(7)]
		[SnapshotDescr("OPEN", "o", "t.opening")]
		public decimal? Open { get; set; }

		[DataMember, ProtoMember(8)]
		[SnapshotDescr("LOW", "l", "a.low")]
		public decimal? Low { get; set; }

		[DataMember, ProtoMember(9)]
		[SnapshotDescr("HIGH", "h", "a.high")]
		public decimal? High { get; set; }

		[DataMember, ProtoMember(10)]
		[SnapshotDescr("CLOSE", "c", "t.closing")]
		public decimal? Close { get; set; }

		[DataMember(IsRequired = true), ProtoMember(11)]
		[SnapshotDescr("TICK_ACC", "d", "t.tickcount")]
		public int TickAcc { get; set; }

		/// <summary>
		/// DECODE(0, t.lastvalue, 0, t.closing, 0, default) compares 0 with each column in turn: if
		/// lastvalue is 0 the change is 0, else if closing is 0 it is 0, else it is lastvalue minus
		/// closing; for example 105 and 100 give 5.
		/// </summary>
		[DataMember, ProtoMember(12)]
		[SnapshotDescr("CHNG", "ch", "DECODE(0,t.lastvalue,0,t.closing,0,t.lastvalue-t.closing)")]
		public decimal? Chng { get; set; }

		/// <summary>
		/// A zero closing gives 0; otherwise the change is taken as a percent of closing and
		/// rounded to two places, so last 1523.4 against closing 1500 gives 23.4 / 1500 * 100 =
		/// 1.56.
		/// </summary>
		[DataMember, ProtoMember(13)]
		[SnapshotDescr("CHNG_PCT", "cp", "DECODE(t.closing,0,0,ROUND((t.lastvalue-t.closing)/t.closing*100,2))")]
		public decimal? ChngPct { get; set; }

		[DataMember, ProtoMember(14)]
		[SnapshotDescr("VAL_ACC", "da", "t.dayvalue")]
		public decimal? ValAcc { get; set; }

		/// <summary>
		/// The expression turns the fractional-seconds digits of t.dt into a number.
		/// </summary>
		[DataMember, ProtoMember(15)]
		[SnapshotDescr("TIME_ID", "j", "TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
		public short? TimeID { get; set; }

		[DataMember, ProtoMember(16)]
		[SnapshotDescr("SECCODE", "-", "i.tp_id_iss")]
		public string SecCode { get; set; }

		[DataMember, ProtoMember(17)]
		[SnapshotDescr("SECNAME", "-", "i.fullname_rus")]
		public string SecName { get; set; }

		[DataMember, ProtoMember(18)]
		[SnapshotDescr("SECNAME_E", "-", "i.fullname_eng")]
		public string SecNameE { get; set; }

		/// <summary>
		/// The index week, month and year changes pass sysdate as both date arguments; the share
		/// versions below pass t.lasttradedate and then sysdate.
		/// </summary>
		[DataMember, ProtoMember(19)]
		[SnapshotDescr("CHNG_W", "chw", "EFIR.CALC_FIELDS.MICEX_INDEX_LAST_CHNG_W(t.id_iss, t.lastvalue, sysdate, sysdate )")]
		public decimal? ChngW { get; set; }

		[DataMember, ProtoMember(20)]
		[SnapshotDescr("CHNG_W_PCT", "cpw", "EFIR.CALC_FIELDS.MICEX_INDEX_LAST_CHNG_W_PCT(t.id_iss, t.lastvalue, sysdate, sysdate )")]
		public decimal? ChngWPct { get; set; }

		[DataMember, ProtoMember(21)]
		[SnapshotDescr("CHNG_M", "chm", "EFIR.CALC_FIELDS.MICEX_INDEX_LAST_CHNG_M(t.id_iss, t.lastvalue, sysdate, sysdate )")]
		public decimal? ChngM { get; set; }

		[DataMember, ProtoMember(22)]
		[SnapshotDescr("CHNG_M_PCT", "cpm", "EFIR.CALC_FIELDS.MICEX_INDEX_LAST_CHNG_M_PCT(t.id_iss, t.lastvalue, sysdate, sysdate )")]
		public decimal? ChngMpct { get; set; }

		[DataMember, ProtoMember(23)]
		[SnapshotDescr("CHNG_Y", "chy", "EFIR.CALC_FIELDS.MICEX_INDEX_LAST_CHNG_Y(t.id_iss, t.lastvalue, sysdate, sysdate )")]
		public decimal? ChngY { get; set; }

		[DataMember, ProtoMember(24)]
		[SnapshotDescr("CHNG_Y_PCT", "cpy", "EFIR.CALC_FIELDS.MICEX_INDEX_LAST_CHNG_Y_PCT(t.id_iss, t.lastvalue, sysdate, sysdate )")]
		public decimal? ChngYpct { get; set; }

		/// <summary>
		/// Delegates the text form to DumpHelper.PropsToString, passing this instance.
		/// </summary>
		public override string ToString()
		{
			return DumpHelper.PropsToString(this);
		}
	}

	[DataContract(Namespace = "http://www.garrino.ru/Efir")]
	[ProtoContract]
	public class MicexSharesSnapshot : StreamedDtoBase
	{
		/// <summary>
		/// As in the index contract, IsRequired makes deserialization fail when the issue ID is
		/// missing.
		/// </summary>
		[DataMember(IsRequired = true), ProtoMember(3)]
		[SnapshotDescr("ID", "i", "i.id_iss")]
		public int IssID { get; set; }

		[DataMember, ProtoMember(4)]
		[SnapshotDescr("LAST_QUOTE_TIME", "lqt", "t.lastquotetime")]
		public DateTime? LastQuoteTime { get; set; }

		/// <summary>
		/// LastTradeTime and LastTime both read t.lasttradedate.
		/// </summary>
		[DataMember, ProtoMember(5)]
		[SnapshotDescr("LAST_TRADE_TIME", "ltt", "t.lasttradedate")]
		public DateTime? LastTradeTime { get; set; }

		[DataMember, ProtoMember(6)]
		[SnapshotDescr("TIME", "t", "t.dt")]
		public DateTime? Time { get; set; }

		[DataMember, ProtoMember(7)]
		[SnapshotDescr("LAST", "p", "t.lastprice")]
		public decimal? Last { get; set; }

		/// <summary>
		/// Volume in units is the lot count times the lot size, so 10 lots of 100 give 1000;
		/// VolLots keeps the raw lot count.
		/// </summary>
		[DataMember, ProtoMember(8)]
		[SnapshotDescr("VOL", "v", "t.lastvolume*i.lotsize")]
		public decimal? Vol { get; set; }

		[DataMember, ProtoMember(9)]
		[SnapshotDescr("DEAL_ACC", "d", "t.numtrades")]
		public long? DealAcc { get; set; }

		[DataMember, ProtoMember(10)]
		[SnapshotDescr("BID", "b", "t.bid")]
		public decimal? Bid { get; set; }

		[DataMember, ProtoMember(11)]
		[SnapshotDescr("BID_SIZE", "bs", "t.bidvolume")]
		public long? BidSize { get; set; }

		[DataMember, ProtoMember(12)]
		[SnapshotDescr("ASK", "a", "t.ask")]
		public decimal? Ask { get; set; }

		[DataMember, ProtoMember(13)]
		[SnapshotDescr("ASK_SIZE", "as", "t.askvolume")]
		public long? AskSize { get; set; }

		/// <summary>
		/// Open and Close come from the a and e aliases, not from t like most other price fields.
		/// </summary>
		[DataMember, ProtoMember(14)]
		[SnapshotDescr("OPEN", "o", "a.opening")]
		public decimal? Open { get; set; }

		[DataMember, ProtoMember(15)]
		[SnapshotDescr("LOW", "l", "t.low")]
		public decimal? Low { get; set; }

		[DataMember, ProtoMember(16)]
		[SnapshotDescr("HIGH", "h", "t.high")]
		public decimal? High { get; set; }

		[DataMember, ProtoMember(17)]
		[SnapshotDescr("CLOSE", "c", "e.lastprice")]
		public decimal? Close { get; set; }

		[DataMember, ProtoMember(18)]
		[SnapshotDescr("LAST_TIME", "lt", "t.lasttradedate")]
		public DateTime? LastTime { get; set; }

		[DataMember, ProtoMember(19)]
		[SnapshotDescr("VOL_ACC", "dv", "t.dayvolume")]
		public long? VolAcc { get; set; }

		[DataMember, ProtoMember(20)]
		[SnapshotDescr("AVGE_PRCE", "ap", "t.waprice")]
		public decimal? AvgePrce { get; set; }

		[DataMember, ProtoMember(21)]
		[SnapshotDescr("VAL", "va", "t.lastvalue")]
		public decimal? Val { get; set; }

		[DataMember, ProtoMember(22)]
		[SnapshotDescr("VAL_ACC", "da", "t.dayvalue")]
		public decimal? ValAcc { get; set; }

		[DataMember, ProtoMember(23)]
		[SnapshotDescr("STATUS", "s", "t.status")]
		public string Status { get; set; }

		/// <summary>
		/// Unlike the index contract, the share change and its percent are read as stored columns,
		/// not computed here.
		/// </summary>
		[DataMember, ProtoMember(24)]
		[SnapshotDescr("CHNG", "ch", "t.change")]
		public decimal? Chng { get; set; }

		[DataMember, ProtoMember(25)]
		[SnapshotDescr("CHNG_PCT", "cp", "t.change_pct")]
		public decimal? ChngPct { get; set; }

		[DataMember, ProtoMember(26)]
		[SnapshotDescr("CHNG_W", "chw", "EFIR.CALC_FIELDS.MICEX_SHARES_LAST_CHNG_W(t.id_iss, t.lastprice, t.lasttradedate, sysdate )")]
		public decimal? ChngW { get; set; }

		[DataMember, ProtoMember(27)]
		[SnapshotDescr("CHNG_W_PCT", "cpw", "EFIR.CALC_FIELDS.MICEX_SHARES_LAST_CHNG_W_PCT(t.id_iss, t.lastprice, t.lasttradedate, sysdate )")]
		public decimal? ChngWPct { get; set; }

		[DataMember, ProtoMember(28)]
		[SnapshotDescr("CHNG_M", "chm", "EFIR.CALC_FIELDS.MICEX_SHARES_LAST_CHNG_M(t.id_iss, t.lastprice, t.lasttradedate, sysdate )")]
		public decimal? ChngM { get; set; }

		[DataMember, ProtoMember(29)]
		[SnapshotDescr("CHNG_M_PCT", "cpm", "EFIR.CALC_FIELDS.MICEX_SHARES_LAST_CHNG_M_PCT(t.id_iss, t.lastprice, t.lasttradedate, sysdate )")]
		public decimal? ChngMpct { get; set; }

		[DataMember, ProtoMember(30)]
		[SnapshotDescr("CHNG_Y", "chy", "EFIR.CALC_FIELDS.MICEX_SHARES_LAST_CHNG_Y(t.id_iss, t.lastprice, t.lasttradedate, sysdate )")]
		public decimal? ChngY { get; set; }

		[DataMember, ProtoMember(31)]
		[SnapshotDescr("CHNG_Y_PCT", "cpy", "EFIR.CALC_FIELDS.MICEX_SHARES_LAST_CHNG_Y_PCT(t.id_iss, t.lastprice, t.lasttradedate, sysdate)")]
		public decimal? ChngYpct { get; set; }

		[DataMember, ProtoMember(32)]
		[SnapshotDescr("TIME_ID", "j", "TO_NUMBER(TO_CHAR(t.dt,'FF'))")]
		public short? TimeID { get; set; }

		[DataMember, ProtoMember(33)]
		[SnapshotDescr("LOTSIZE", "-", "i.lotsize")]
		public long? LotSize { get; set; }

		[DataMember, ProtoMember(34)]
		[SnapshotDescr("FACEVALUE", "-", "i.facevalue")]
		public decimal? FaceValue { get; set; }

		[DataMember, ProtoMember(35)]
		[SnapshotDescr("ISSUESIZE", "-", "i.issuesize")]
		public long? IssueSize { get; set; }

		[DataMember, ProtoMember(36)]
		[SnapshotDescr("ISIN", "-", "i.isin")]
		public string ISIN { get; set; }

		[DataMember, ProtoMember(37)]
		[SnapshotDescr("BOARDID", "-", "i.boardid")]
		public string BoardId { get; set; }

		[DataMember, ProtoMember(38)]
		[SnapshotDescr("SECCODE", "-", "i.tp_id_iss")]
		public string SecCode { get; set; }

		[DataMember, ProtoMember(39)]
		[SnapshotDescr("SECNAME", "-", "i.fullname_rus")]
		public string SecName { get; set; }

		[DataMember, ProtoMember(40)]
		[SnapshotDescr("SECNAME_E", "-", "i.fullname_eng")]
		public string SecNameE { get; set; }

		[DataMember, ProtoMember(41)]
		[SnapshotDescr("BOARDNAME", "-", "eb.name_rus")]
		public string BoardName { get; set; }

		[DataMember, ProtoMember(42)]
		[SnapshotDescr("LNKCURRENCY", "-", "dc.code")]
		public string LnkCurrency { get; set; }

		/// <summary>
		/// The average change subtracts the value of micex_shares_lasteod_waprice for the issue and
		/// time from today's weighted average price.
		/// </summary>
		[DataMember, ProtoMember(43)]
		[SnapshotDescr("AVGE_CHNG", "ca", "t.waprice-efir.calc_fields.micex_shares_lasteod_waprice(t.id_iss, t.dt)")]
		public decimal? AvgeChng { get; set; }

		[DataMember, ProtoMember(44)]
		[SnapshotDescr("MPRICE", "mp", "t.mprice")]
		public decimal? MpPrice { get; set; }

		[DataMember, ProtoMember(45)]
		[SnapshotDescr("LAST2AVGE", "l2a", "t.lastprice-efir.calc_fields.micex_shares_lasteod_waprice(t.id_iss, t.dt)")]
		public decimal? Last2Avge { get; set; }

		/// <summary>
		/// Ask minus bid; ask 101.2 and bid 101.0 give a spread of 0.2.
		/// </summary>
		[DataMember, ProtoMember(46)]
		[SnapshotDescr("SPREAD", "sp", "t.ask - t.bid")]
		public decimal? Spread { get; set; }

		/// <summary>
		/// Day value is divided by the rate from get_usd_rate through SAFE_DIVIDE and rounded to
		/// whole units, so 7,500,000 at a rate of 75 gives 100,000.
		/// </summary>
		[DataMember, ProtoMember(47)]
		[SnapshotDescr("VAL_ACC_USD", "vau", "ROUND(EFIR.SAFE_DIVIDE(t.dayvalue,efir.calc_fields.get_usd_rate(t.dt)), 0)")]
		public decimal? ValAccUsd { get; set; }

		[DataMember, ProtoMember(48)]
		[SnapshotDescr("BID_SIZE_TOTAL", "bd", "t.bidvolumet")]
		public long? BidSizeTotal { get; set; }

		[DataMember, ProtoMember(49)]
		[SnapshotDescr("ASK_SIZE_TOTAL", "ad", "t.askvolumet")]
		public long? AskSizeTotal { get; set; }

		[DataMember, ProtoMember(50)]
		[SnapshotDescr("VOL_LOTS", "vl", "t.lastvolume")]
		public long? VolLots { get; set; }

		/// <summary>
		/// Same conversion as ValAccUsd but for the last trade value and rounded to two places.
		/// </summary>
		[DataMember, ProtoMember(51)]
		[SnapshotDescr("VAL_USD", "vu", "ROUND(EFIR.SAFE_DIVIDE(t.lastvalue,efir.calc_fields.get_usd_rate(t.dt)), 2)")]
		public decimal? ValUsd { get; set; }

		/// <summary>
		/// The weighted average price change is taken as a percent of the
		/// micex_shares_lasteod_waprice value, so 102 against 100 gives 2.00.
		/// </summary>
		[DataMember, ProtoMember(52)]
		[SnapshotDescr("AVGE_CHNG_PCT", "acp", "ROUND(100*(EFIR.SAFE_DIVIDE(t.waprice-efir.calc_fields.micex_shares_lasteod_waprice(t.id_iss, t.dt),efir.calc_fields.micex_shares_lasteod_waprice(t.id_iss, t.dt))), 2)")]
		public decimal? AvgeChngPct { get; set; }

		[DataMember, ProtoMember(53)]
		[SnapshotDescr("CPPRICE", "cpp", "t.cpprice")]
		public decimal? Cpprice { get; set; }

		[DataMember, ProtoMember(54)]
		[SnapshotDescr("PREVMPRICE", "pmp", "efir.calc_fields.micex_shares_lasteod_mprice(t.id_iss, t.dt)")]
		public decimal? PrevmPrice { get; set; }

		/// <summary>
		/// With a positive weighted average price the cap is issue size times that price, so
		/// 1,000,000 shares at 250 give 250,000,000; at exactly zero the
		/// micex_shares_lasteod_mprice value is used instead; for any other waprice, null included,
		/// no CASE branch matches and the result is null.
		/// </summary>
		[DataMember, ProtoMember(55)]
		[SnapshotDescr("MCAP", "mc", "ROUND(case when (t.waprice>0) then i.issuesize * t.waprice when (t.waprice=0) then i.issuesize * efir.calc_fields.micex_shares_lasteod_mprice(t.id_iss, t.dt) end, 0)")]
		public decimal? Mcap { get; set; }

		[DataMember, ProtoMember(56)]
		[SnapshotDescr("LCURRENTPRICE", "lp", "t.lcurrentprice")]
		public decimal? LCurrentPrice { get; set; }

		[DataMember, ProtoMember(57)]
		[SnapshotDescr("PREVLCLOSE", "plc", "t.prevlcloseprice")]
		public decimal? PrevlClose { get; set; }

		[DataMember, ProtoMember(58)]
		[SnapshotDescr("LCLOSE", "lc", "t.lcloseprice")]
		public decimal? Lclose { get; set; }

		/// <summary>
		/// Difference between the two close prices; 55 against 50 gives 5.
		/// </summary>
		[DataMember, ProtoMember(59)]
		[SnapshotDescr("LCP_CHNG", "lpc", "t.lcloseprice-t.prevlcloseprice")]
		public decimal? LcpChg { get; set; }

		/// <summary>
		/// The same difference as a percent of the earlier close, rounded to two places, so 55
		/// against 50 gives 10.00.
		/// </summary>
		[DataMember, ProtoMember(60)]
		[SnapshotDescr("LCP_CHNG_PCT", "lpp", "ROUND(100*EFIR.SAFE_DIVIDE(t.lcloseprice-t.prevlcloseprice,t.prevlcloseprice), 2)")]
		public decimal? LcpChgPct { get; set; }

		/// <summary>
		/// Same text form as the index contract, built from DumpHelper.PropsToString over this
		/// instance.
		/// </summary>
		public override string ToString()
		{
			return DumpHelper.PropsToString(this);
		}
	}
}
