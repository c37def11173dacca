/*
 * Checks how TradeStamp, a time plus a fractional counter, orders, compares for equality and
 * advances. Ordering goes by time first and only then by fraction, and equality needs both to
 * match. A stamp sorts before null and never equals it. The counter rolls over past 9999 into the
 * next second.
 */
using System;
using Garrino.Efir.PartnerDataModel.DataContracts;
using Xunit;

namespace Garrino.Efir.PartnerDataModel.Tests
{
    public class TradeStampTests
    {
        private static readonly DateTime Time = new DateTime(2026, 12, 10, 10, 0, 0);

        [Fact]
        public void OrdersByTimeThenByFraction()
        {
            var early = new TradeStamp(Time, 500);
            // This stamp has a later second but a smaller fraction, so the time must outweigh the
            // fraction for the asserts below to pass.
            var later = new TradeStamp(Time.AddSeconds(1), 1);
            var sameTimeNext = new TradeStamp(Time, 501);

            Assert.True(early.CompareTo(later) < 0);
            Assert.True(later.CompareTo(sameTimeNext) > 0);
            Assert.True(early.CompareTo(sameTimeNext) < 0);
            Assert.Equal(0, early.CompareTo(new TradeStamp(early)));
            // Comparing with null gives -1, so a stamp sorts before null.
            Assert.Equal(-1, early.CompareTo(null));

            Assert.True(early < later && later > early);
            Assert.True(early < sameTimeNext && sameTimeNext > early);
            Assert.False(sameTimeNext < early || early > sameTimeNext);
            Assert.True(early <= sameTimeNext && sameTimeNext >= early);
            Assert.True(early <= later && later >= early);
            Assert.True(early <= new TradeStamp(early) && early >= new TradeStamp(early));
            Assert.False(later <= early || early >= later);
        }

        [Fact]
        public void EqualityComparesTimeAndFractionAndHandlesNull()
        {
            var stamp = new TradeStamp(Time, 3);
            var same = new TradeStamp(Time, 3);
            // Because none == null is true, the operators must handle null operands before reading
            // any field.
            TradeStamp none = null;

            Assert.True(stamp == same);
            Assert.False(stamp != same);
            Assert.True(stamp.Equals(same));
            Assert.False(stamp == new TradeStamp(Time, 4));
            Assert.True(stamp != new TradeStamp(Time.AddSeconds(1), 3));
            Assert.False(stamp.Equals(new TradeStamp(Time, 4)));

            Assert.True(none == null);
            Assert.False(none != null);
            Assert.False(stamp == null || null == stamp);
            Assert.True(stamp != null && null != stamp);
            Assert.False(stamp.Equals(null));
            // Comparing with a plain DateTime of the same time is still unequal.
            Assert.False(stamp.Equals(Time));
        }

        [Fact]
        public void IncFractionCountsUpAndRollsOverToTheNextSecond()
        {
            // Trace: 9998 becomes 9999 on the first call, then the second call gives fraction 0 at
            // Time plus one second.
            var stamp = new TradeStamp(Time, 9998);
            stamp.IncFraction();
            Assert.Equal(new TradeStamp(Time, 9999), stamp);
            stamp.IncFraction();
            Assert.Equal(new TradeStamp(Time.AddSeconds(1), 0), stamp);
        }
    }
}
