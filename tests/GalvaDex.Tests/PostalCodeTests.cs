using GalvaDex.PostalCode;
using Xunit;

namespace GalvaDex.Tests
{
    public class PostalCodeTests
    {
        [Fact]
        public void PostalCode_GoodCodePassesAndIsFormatted_BadCodeFails()
        {
            var helper = new DHLPostalCodeHelper();

            Assert.True(helper.IsZipCodeRule("1234-ab", "nl"));
            Assert.Equal("1234 ab", helper.FormatZipCode("1234-ab", "nl"));
            // The first GB pattern that fits decides the layout.
            Assert.Equal("SW1A 1AA", helper.FormatZipCode("sw1a1aa".ToUpper(), "GB"));

            Assert.False(helper.IsZipCodeRule("12345", "NL"));
            Assert.Equal("12345", helper.FormatZipCode("12345", "NL"));
            // No patterns for the country: nothing passes.
            Assert.False(helper.IsZipCodeRule("12345", "ZZ"));
        }
    }
}
