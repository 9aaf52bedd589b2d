/*
 * Checks the pass rules of keyboard results. A single gap passes only when both widths lie within
 * its limits. The all-gap and all-height results fail once any member fails.
 */
using KeyBoardDetect.Inspector;
using SysaLix.GapDetectSystem.Gap;
using SysaLix.GapDetectSystem.LDS;
using Xunit;

namespace Tests
{
    public class ResultRuleTests
    {
        [Theory]
        [InlineData(0.2f, 0.5f, true)]
        [InlineData(0.19f, 0.4f, false)]
        [InlineData(0.3f, 0.51f, false)]
        public void GapResult_PassesOnlyWithBothWidthsWithinTheLimits(float minGap, float maxGap, bool ok)
        {
            // The limits are 0.2 to 0.5. Row one (0.2, 0.5) sits on both edges and passes, so the
            // limits are inclusive. Row two fails because 0.19 is below the low limit; row three
            // fails because 0.51 is above the high limit.
            var gap = new KBGapResult { minGap = minGap, maxGap = maxGap, lowLimit = 0.2f, highLimit = 0.5f };
            gap.Compute();
            Assert.Equal(ok, gap.isOK);
        }

        [Fact]
        public void GapAllResult_FailsWhenOneGapFails()
        {
            var all = new KBGapAllResult();
            // Compute re-evaluates the whole list on every call, so adding a failing member and
            // calling it again turns IsOK false.
            all.kBGapResults.Add(new KBGapResult { isOK = true });
            all.Compute();
            Assert.True(all.IsOK);
            all.kBGapResults.Add(new KBGapResult { isOK = false });
            all.Compute();
            Assert.False(all.IsOK);
        }

        [Fact]
        public void HeightAllResult_FailsWhenOneKeyFails()
        {
            var all = new KBHeightAllResult();
            all.kBHeightResults.Add(new KeyHeight { Passed = true });
            all.Compute();
            Assert.True(all.IsOK);
            all.kBHeightResults.Add(new KeyHeight { Passed = false });
            all.Compute();
            Assert.False(all.IsOK);
        }
    }
}
