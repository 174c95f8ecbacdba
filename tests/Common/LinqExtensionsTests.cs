/*
 * Checks Batch: seven items in batches of three give sizes 3, 3 and 1, and a size of 0 is refused.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.Common
{
    using System;
    using System.Linq;
    using RenlaTro.Common.LinqExtensions;
    using Xunit;

    public class LinqExtensionsTests
    {
        [Fact]
        public void BatchSplitsIntoFullBatchesAndARemainder()
        {
            var sizes = Enumerable.Range(1, 7).Batch(3).Select(b => b.Count()).ToArray();

            Assert.Equal(new[] { 3, 3, 1 }, sizes);
        }

        [Fact]
        public void BatchOfSizeZeroThrows()
        {
            // The lambda never enumerates the result, so Batch must check its size when called,
            // not later when enumerated.
            Assert.Throws<ArgumentOutOfRangeException>(() => Enumerable.Range(1, 7).Batch(0));
        }
    }
}
