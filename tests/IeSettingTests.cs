/*
 * Tests that reading the browser flags from the registry again overwrites all three flags, so a
 * flag cleared in the registry reads false instead of keeping its earlier true.
 */
using Xunit;

namespace IntraNetCheck.Tests
{
    [Collection("app")]
    public class IeSettingTests
    {
        [Fact]
        public void ReadingAgainClearsAFlagTurnedOffInTheRegistry()
        {
            var ie = new IESetting();
            AppFixture.SetIeFlags(8 | 4 | 2);
            ie.ReadIE11Options();
            Assert.True(ie.boolAutoDetect && ie.boolAutoConfig && ie.boolProxyUse);

            AppFixture.SetIeFlags(8);
            ie.ReadIE11Options();
            Assert.True(ie.boolAutoDetect);
            Assert.False(ie.boolAutoConfig);
            Assert.False(ie.boolProxyUse);
        }
    }
}
