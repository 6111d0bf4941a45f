/*
 * Checks that ToLong reads values beyond the int range and decimal text, and returns the given
 * default for blank, null or non-numeric input.
 */
using System;
using Xunit;

namespace VelraTro.FacePlusPlus.Tests
{
    public class StringExtentionsTests
    {
        [Fact]
        public void ToLongReadsIntegersAndDecimalsElseGivesTheDefault()
        {
            Assert.Equal(-12345678901, "-12345678901".ToLong());
            Assert.Equal(-2, "-2.25".ToLong());
            foreach (var text in new[] { "", "   ", null, "12ab" })
                Assert.Equal(-1, text.ToLong(-1));
        }
    }
}
