using System.Linq;
using test.newLOL;
using Xunit;

namespace tests
{
    public class PriceTests
    {
        private static CaleClass Calculator()
        {
            DataClass data = new SetClass().getbasedata();
            foreach (qfclass qf in data.qfdata)
            {
                foreach (dwclass dw in qf.dwdata)
                {
                    dw.dwje = dw.id * 10 + qf.id;
                }
            }
            return new CaleClass() { setdata = data };
        }

        [Fact]
        public void BaseDataHasThreeRegionsWithTheirOwnIds()
        {
            DataClass data = new SetClass().getbasedata();
            Assert.Equal(new[] { 1, 2, 3 }, data.qfdata.Select(m => m.id));
            Assert.All(data.qfdata, qf => Assert.Equal(35, qf.dwdata.Sum(dw => dw.xddata.Count)));
        }

        [Fact]
        public void FeeAddsTierAmountTimesCountFromStartUpToEnd()
        {
            CaleClass cale = Calculator();
            // region 2: tier 1 divisions 4 and 5 (12 x 1 each), tier 2 divisions 1 to 5 (22 x 1 each),
            // tier 3 division 1 (32 x 1); tier 3 division 2 is the end and not counted
            Assert.Equal((12 * 2 + 22 * 5 + 32) * 0.8M, cale.calleje(2, 1, 4, 3, 2, 0.8M));
            // tier 5 division 5 (53 x 1) then tier 6 division 1 (63 x 100), in region 3
            Assert.Equal(53 + 6300M, cale.calleje(3, 5, 5, 6, 2, 1M));
        }

        [Fact]
        public void FeeForUnknownRegionIsZero()
        {
            Assert.Equal(0M, Calculator().calleje(9, 1, 1, 7, 5, 1M));
        }
    }
}
