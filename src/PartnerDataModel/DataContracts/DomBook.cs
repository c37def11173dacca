/*
 * Carries one order-book snapshot for a security: ask and bid price levels, plus the time of the
 * last update. It is sent as a streamed message and inherits the request status members from
 * StreamedDtoBase. ToString renders the book as a multi-line text block, with asks first, then a
 * dashed separator, then bids, and uses formatQueue for each side.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
    public class DomBook : StreamedDtoBase
    {
        [DataMember(IsRequired = true)]
        [ProtoMember(3)]
        public int SecurityID { get; set; }

        [DataMember]
        [ProtoMember(4)]
        public DomBookItem[] Asks { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public DomBookItem[] Bids { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public DateTime LastUpdated { get; set; }

        public override string ToString()
        {
            var bld = new StringBuilder();
            bld.AppendFormat("<{0} / {1}:", SecurityID, LastUpdated);
            if (Asks != null)
            {
                formatQueue(Asks, bld);
            }

            // The separator is written when either side is present, so a book that has only bids
            // still shows it before the bid lines.
            if (Asks != null || Bids != null)
            {
                bld.Append("\t-----------");
            }
            if (Bids != null)
            {
                formatQueue(Bids, bld);
            }
            bld.Append(">\r\n");
            return bld.ToString();
        }

        /// <summary>
        /// Writes each level on its own tab-indented line, with price and volume right-aligned in
        /// 10-character columns; yield is appended only when it is set.
        /// </summary>
        private void formatQueue(DomBookItem[] queue, StringBuilder bld)
        {
            bld.Append("\r\n");
            foreach (var q in queue)
            {
                if (q.Yield.HasValue)
                {
                    bld.AppendFormat("\t{0, 10}: {1, 10}: {2}\r\n", q.Price, q.Volume, q.Yield);
                }
                else
                {
                    bld.AppendFormat("\t{0, 10}: {1}\r\n", q.Price, q.Volume);
                }
            }
        }
    }
}
