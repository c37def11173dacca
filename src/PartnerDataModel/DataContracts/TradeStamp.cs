/*
 * A timestamp with a sub-second counter: Dt gives the time, and Fraction orders events that share
 * the same Dt. Ordering compares Dt first and uses Fraction only on a tie; CompareTo, Equals, ==
 * and the relational operators all follow that rule. IncFraction moves the stamp to the next slot,
 * rolling over into the next second. Tick, TickIndex and Trade use it as their partition value.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
	[ProtoContract]
    public sealed class TradeStamp:IComparable<TradeStamp>
    {
        public TradeStamp()
        {
        }

        /// <summary>
        /// Copies both members, which are value types, so later IncFraction calls on one stamp do
        /// not touch the other; src must not be null.
        /// </summary>
        public TradeStamp(TradeStamp src)
        {
            Dt = src.Dt;
            Fraction = src.Fraction;
        }

        public TradeStamp(DateTime date, short fraction=0)
        {
            Dt = date;
            Fraction = fraction;
        }

        [DataMember(IsRequired = true)]
		[ProtoMember(1)]
        public DateTime Dt { get; set; }
        [DataMember(IsRequired = true)]

		[ProtoMember(2)]
        public short Fraction { get; set; }

        /// <summary>
        /// Resets Fraction to 0 and adds a second to Dt once Fraction is 9999 or more, so 12:00:05
        /// with 9999 becomes 12:00:06 with 0; otherwise it adds one.
        /// </summary>
        public void IncFraction()
        {
            if (Fraction >= 9999)
            {
                Fraction = 0;
                Dt = Dt.AddSeconds(1);
            }
            else
            {
                Fraction ++;
            }
        }

        public override string ToString()
        {
            // The s specifier gives the sortable yyyy-MM-ddTHH:mm:ss form, so any sub-second part
            // of Dt does not appear.
            return string.Format("{0:s}: {1}", Dt, Fraction);
        }

        /// <summary>
        /// Equal when both Dt and Fraction match; a null or non-TradeStamp argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is TradeStamp) || obj == null)
            {
                return false;
            }
            var ts = (TradeStamp)obj;
            return Dt == ts.Dt && Fraction == ts.Fraction;
        }

        public override int GetHashCode()
        {
            return Dt.GetHashCode() ^ Fraction.GetHashCode();
        }

        /// <summary>
        /// A null other returns -1. Otherwise, two stamps with the same Dt and Fractions 3 and 7
        /// compare by Fraction, giving a negative result for the first.
        /// </summary>
        public int CompareTo(TradeStamp other)
        {
            if (other == null)
            {
                return -1;
            }
            return Dt != other.Dt
                       ? Dt.CompareTo(other.Dt)
                       : Fraction.CompareTo(other.Fraction);
        }

        /// <summary>
        /// Each relational operator reads both operands' members directly, so neither operand may
        /// be null.
        /// </summary>
        public static bool operator >= (TradeStamp value1, TradeStamp value2)
        {
            return value1.Dt == value2.Dt
                       ? value1.Fraction >= value2.Fraction
                       : value1.Dt >= value2.Dt;
        }

        public static bool operator <= (TradeStamp value1, TradeStamp value2)
        {
            return value1.Dt == value2.Dt
                       ? value1.Fraction <= value2.Fraction
                       : value1.Dt <= value2.Dt;
        }

        public static bool operator > (TradeStamp value1, TradeStamp value2)
        {
            return value1.Dt == value2.Dt
                       ? value1.Fraction > value2.Fraction
                       : value1.Dt > value2.Dt;
        }

        public static bool operator < (TradeStamp value1, TradeStamp value2)
        {
            return value1.Dt == value2.Dt
                       ? value1.Fraction < value2.Fraction
                       : value1.Dt < value2.Dt;
        }

        /// <summary>
        /// Handles nulls by reference before comparing members; the casts to object keep these
        /// checks from calling this operator again.
        /// </summary>
        public static bool operator == (TradeStamp value1, TradeStamp value2)
        {
            if ((object)value1 == null && (object)value2 == null)
            {
                return true;
            }
            if ((object)value1 == null || (object)value2 == null)
            {
                return false;
            }
            return value1.Dt == value2.Dt && value1.Fraction == value2.Fraction;
        }

        public static bool operator != (TradeStamp value1, TradeStamp value2)
        {
            if ((object)value1 == null && (object)value2 == null)
            {
                return false;
            }
            if ((object)value1 == null || (object)value2 == null)
            {
                return true;
            }
            return value1.Dt != value2.Dt || value1.Fraction != value2.Fraction;
        }
    }
}
