/*
 * Holds per-session market data for one security: coupon date, rate and period, yield, accrued
 * interest, previous-session prices and yields, market price, and the times of the last quote and
 * trade. Only IssID is required. Every other member is nullable, so a record can carry just the
 * values that are known, and ToString through DumpHelper lists only the ones that are set.
 */
using System;
using System.Runtime.Serialization;
using Garrino.Efir.PartnerDataModel.Helpers;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
	[ProtoContract]
    public class SecuritySessionData
    {

        /// <summary>
        /// Key used by SecuritySessionDataCollection.
        /// </summary>
        [DataMember(IsRequired = true)]
		[ProtoMember(1)]
        public int IssID { get; set; }

        [DataMember]
		[ProtoMember(2)]
        public DateTime? CouponDate { get; set; }
        [DataMember]
		[ProtoMember(3)]
        public decimal? CouponRate { get; set; }
        [DataMember]
		[ProtoMember(4)]
        public int? CouponPeriod { get; set; }
        [DataMember]
		[ProtoMember(5)]
        public decimal? Yield { get; set; }
        [DataMember]
		[ProtoMember(6)]
        public decimal? AccruedInt { get; set; }
        [DataMember]
		[ProtoMember(7)]
        public DateTime? PrevDate { get; set; }
        [DataMember]
		[ProtoMember(8)]
        public decimal? PrevPrice { get; set; }
        [DataMember]
		[ProtoMember(9)]
        public decimal? PrevWAPrice { get; set; }
        [DataMember]
		[ProtoMember(10)]
        public decimal? PrevWAYield { get; set; }
        [DataMember]
		[ProtoMember(11)]
        public decimal? MarketPrice { get; set; }
        [DataMember]
		[ProtoMember(12)]
        public DateTime? LastQuoteTime { get; set; }
        [DataMember]
		[ProtoMember(13)]
        public DateTime? LastTardeTime { get; set; }

        public override string ToString()
        {
            return DumpHelper.PropsToString(this);
        }
    }
}
