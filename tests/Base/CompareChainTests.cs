/*
 * Checks that a CompareChain orders by its first key, consults a later key only on ties, and that
 * its constructor flag reverses the whole combined order.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.Util;
using Xunit;

namespace Tests.Base
{
    public class CompareChainTests
    {
        [Fact]
        public void LaterFieldDecidesOnlyOnTiesAndReverseAllFlipsTheWholeOrder()
        {
            var items = new List<(int level, string name)> { (2, "b"), (1, "z"), (2, "a") };
            var chain = new CompareChain<(int level, string name)>(true)
                .Add(x => x.level, true)
                .Add(x => x.name);
            items.Sort(chain);
            // Both keys come out flipped: level ascending puts (1, "z") first, and the two level-2
            // ties fall to name, where "b" precedes "a".
            Assert.Equal(new[] { (1, "z"), (2, "b"), (2, "a") }, items);
        }
    }
}
