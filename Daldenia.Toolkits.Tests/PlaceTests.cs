/*
 * Tests that pin down how Sprockets checks and formats contact and address data: email addresses
 * and websites are mended before being checked, country names come from ISO codes, US states,
 * cities and ZIP codes and UK cities, counties, telephone numbers and postcodes are recognised and
 * given one standard form, and a UK postcode is tested against a named region. Each test checks
 * the boolean or enum result together with the formatted out value.
 */
using Xunit;

namespace Daldenia.Toolkits.Tests
{
    /// <summary>
    /// The address jobs of the Universal, US and UK tabs, and the rules they rest on.
    /// </summary>
    public class PlaceTests
    {
        private readonly Sprockets sprock = new Sprockets();

        [Fact]
        public void IsEmailAddressMendsThenChecks()
        {
            string formatted;
            // Stray spaces and the repeated @ are removed before the address is checked, so a
            // damaged but recoverable address passes.
            Assert.True(this.sprock.IsEmailAddress("paul_smith @ @ abc-inc.c om", out formatted));
            Assert.Equal("paul_smith@abc-inc.com", formatted);
            // A string with no @ fails and its formatted value is empty.
            Assert.False(this.sprock.IsEmailAddress("paul.smith", out formatted));
            Assert.Equal(string.Empty, formatted);
            // An address with an @ and a dotted domain can still fail when the last part holds a
            // digit.
            Assert.False(this.sprock.IsEmailAddress("paul@abc.c0m", out formatted));
        }

        [Fact]
        public void IsWebsiteMendsThenChecks()
        {
            string formatted;
            Assert.True(this.sprock.IsWebsite("ww. a bc-inc.c om", out formatted));
            Assert.Equal("www.abc-inc.com", formatted);
            // The scheme and host are lowered to lower case and the www prefix is mended after the
            // scheme too.
            Assert.True(this.sprock.IsWebsite("HTTPS://ww.Example.org", out formatted));
            Assert.Equal("https://www.example.org", formatted);
            Assert.False(this.sprock.IsWebsite("abc", out formatted));
        }

        [Fact]
        public void CountryNameFromISOLooksUpTheCode()
        {
            // The code is looked up regardless of case.
            Assert.Equal("Christmas Island", this.sprock.CountryNameFromISO("cx"));
            Assert.Equal("United Kingdom", this.sprock.CountryNameFromISO("GB"));
            // An unknown code gives an empty string rather than a failure.
            Assert.Equal(string.Empty, this.sprock.CountryNameFromISO("zz"));
        }

        [Theory]
        [InlineData("ny", "New York")]
        [InlineData("texas", "Texas")]
        public void IsUSStateTakesNameOrAbbreviation(string text, string expected)
        {
            string formatted;
            Assert.True(this.sprock.IsUSState(text, out formatted));
            Assert.Equal(expected, formatted);
        }

        [Fact]
        public void IsUSCityFormatsTheName()
        {
            string formatted;
            // Doubled spaces between words are reduced to one in the formatted name.
            Assert.True(this.sprock.IsUSCity("san  francisco", out formatted));
            Assert.Equal("San Francisco", formatted);
            Assert.False(this.sprock.IsUSCity("atlantis", out formatted));
        }

        [Theory]
        [InlineData("03455", "03455")]
        [InlineData("123456789", "12345-6789")]
        [InlineData("12345 6789", "12345-6789")]
        [InlineData("1234", "")]
        public void IsUSZipCodeTakesZipPlusFour(string text, string expected)
        {
            string formatted;
            Assert.Equal(expected.Length > 0, this.sprock.IsUSZipCode(text, out formatted));
            Assert.Equal(expected, formatted);
        }

        [Theory]
        [InlineData("pompey", "Portsmouth")]
        [InlineData("Leeds", "Leeds")]
        public void IsUKCityTakesNicknames(string text, string expected)
        {
            string formatted;
            Assert.True(this.sprock.IsUKCity(text, out formatted));
            Assert.Equal(expected, formatted);
        }

        [Fact]
        public void IsUKCountyTakesAbbreviations()
        {
            string formatted;
            // The abbreviation hants gives the full county name.
            Assert.True(this.sprock.IsUKCounty("hants", out formatted));
            Assert.Equal("Hampshire", formatted);
        }

        [Theory]
        [InlineData("+44 (1632)960051 449", UKTelephoneTypes.Geographical, "01632 960051 ext 449")]
        [InlineData("07700 900123", UKTelephoneTypes.Mobile, "07700 900123")]
        [InlineData("+44 (0)20-7946-0000", UKTelephoneTypes.Geographical, "020 7946 0000")]
        [InlineData("01134960000", UKTelephoneTypes.Geographical, "0113 496 0000")]
        [InlineData("01614960000", UKTelephoneTypes.Geographical, "0161 496 0000")]
        [InlineData("0044 7011 234567", UKTelephoneTypes.NonGeographical, "07011 234567")]
        [InlineData("0800 123 4567", UKTelephoneTypes.NonGeographical, "0800 123 4567")]
        [InlineData("06123456789", UKTelephoneTypes.NotUKTelephone, "")]
        [InlineData("12345", UKTelephoneTypes.NotUKTelephone, "")]
        public void IsUKTelephoneTypesAndSpacesTheNumber(string text, UKTelephoneTypes type, string expected)
        {
            string formatted;
            Assert.Equal(type, this.sprock.IsUKTelephone(text, out formatted));
            Assert.Equal(expected, formatted);
        }

        [Theory]
        [InlineData("w14bg", "W1 4BG")]
        [InlineData("sw1a1aa", "SW1A 1AA")]
        [InlineData("M60 1NW", "M60 1NW")]
        [InlineData("w1", "")]
        public void IsUKPostalCodeTakesEachForm(string text, string expected)
        {
            string formatted;
            Assert.Equal(expected.Length > 0, this.sprock.IsUKPostalCode(text, out formatted));
            Assert.Equal(expected, formatted);
        }

        [Theory]
        [InlineData("SW1A1AA", UKWithinRegions.M25, true)]
        [InlineData("EH1 1YZ", UKWithinRegions.Scotland, true)]
        [InlineData("CF10 1AA", UKWithinRegions.Wales, true)]
        [InlineData("JE2 3AB", UKWithinRegions.Jersey, true)]
        [InlineData("GY1 1AA", UKWithinRegions.Guernsey, true)]
        [InlineData("IM1 1AA", UKWithinRegions.IsleOfMan, true)]
        [InlineData("BT1 1AA", UKWithinRegions.NorthernIreland, true)]
        [InlineData("SW1A 1AA", UKWithinRegions.Wales, false)]
        [InlineData("SW1A", UKWithinRegions.M25, false)]
        public void IsUKPostalCodeWithinChecksTheArea(string postcode, UKWithinRegions region, bool expected)
        {
            Assert.Equal(expected, this.sprock.IsUKPostalCodeWithin(postcode, region));
        }
    }
}
