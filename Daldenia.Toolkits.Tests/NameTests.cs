/*
 * Tests that pin down how Sprockets reads personal names: splitting free text into one or more
 * SplitName records, guessing gender, and checking and formatting single first names, last names,
 * prefixes and suffixes. The Describe helper flattens a SplitName into one string so a whole split
 * can be checked with a single equality.
 */
using System.Linq;
using Xunit;

namespace Daldenia.Toolkits.Tests
{
    /// <summary>
    /// The Universal tab's name jobs, and the rules they rest on.
    /// </summary>
    public class NameTests
    {
        private readonly Sprockets sprock = new Sprockets();

        /// <summary>
        /// Fields are joined with | in fixed order prefix, first, middles, last, suffixes, so an
        /// empty part shows as two bars together; "Mr|Terry||Jones|" has no middle names and no
        /// suffix.
        /// </summary>
        private static string Describe(SplitName n)
        {
            return string.Join("|", n.Prefix, n.FirstName, string.Join(" ", n.MiddleNames), n.LastName, string.Join(" ", n.Suffixes));
        }

        [Fact]
        public void SplitFullNameSplitsAtAndIntoParts()
        {
            // The word and splits the text into two people, each with its own prefix; mcdonald is
            // cased by name rules to McDonald and m becomes the first name M.
            var names = this.sprock.SplitFullName("mr terry jones and mrs m mcdonald", false).Select(Describe);

            Assert.Equal(new[] { "Mr|Terry||Jones|", "Mrs|M||McDonald|" }, names);
            // A spelled-out suffix becomes its short form, junior giving Jr, and the word between
            // first and last name becomes a middle name.
            Assert.Equal("|Paul|Andrew|Smith|Jr", Describe(this.sprock.SplitFullName("paul andrew smith junior", false).Single()));
            // An ampersand splits people the same way as and.
            Assert.Equal(2, this.sprock.SplitFullName("sarah & paul jones", false).Count);
            // Empty text yields an empty list, not a record with empty fields.
            Assert.Empty(this.sprock.SplitFullName(string.Empty, false));
        }

        [Fact]
        public void SplitFullNameReadsLastNameFirst()
        {
            // With the second argument true the first word is the last name, whether or not a
            // comma follows it.
            Assert.Equal("|Terry||Jones|", Describe(this.sprock.SplitFullName("jones, terry", true).Single()));
            Assert.Equal("|Terry||Jones|", Describe(this.sprock.SplitFullName("jones terry", true).Single()));
        }

        [Fact]
        public void GenderTakesPrefixBeforeFirstName()
        {
            // A gendered prefix decides over any first names that follow, so Mr wins over jane.
            Assert.Equal(Genders.Male, this.sprock.Gender("mr paul andi jane smith"));
            Assert.Equal(Genders.Female, this.sprock.Gender("mrs jo smith"));
            // Dr carries no gender, so the first name sarah decides; jo alone gives Ambiguous and
            // an unknown word gives Unknown.
            Assert.Equal(Genders.Female, this.sprock.Gender("dr sarah smith"));
            Assert.Equal(Genders.Ambiguous, this.sprock.Gender("jo smith"));
            Assert.Equal(Genders.Unknown, this.sprock.Gender("zzz"));
        }

        [Fact]
        public void IsFirstNameFormatsKnownNames()
        {
            string formatted;
            Assert.True(this.sprock.IsFirstName("sarah", out formatted));
            Assert.Equal("Sarah", formatted);
            Assert.False(this.sprock.IsFirstName("qwerty", out formatted));
            // A rejected name still sets the out value, to an empty string.
            Assert.Equal(string.Empty, formatted);
        }

        [Fact]
        public void IsLastNameFormatsWithNameRules()
        {
            string formatted;
            Assert.True(this.sprock.IsLastName("jones", out formatted));
            Assert.Equal("Jones", formatted);
            Assert.True(this.sprock.IsLastName("MCDONALD", out formatted));
            Assert.Equal("McDonald", formatted);
        }

        [Fact]
        public void IsNamePrefixGivesTheUsualForm()
        {
            string formatted;
            Assert.True(this.sprock.IsNamePrefix("mister", out formatted));
            Assert.Equal("Mr", formatted);
            Assert.True(this.sprock.IsNamePrefix("Dr.", out formatted));
            Assert.Equal("Dr", formatted);
        }

        [Fact]
        public void IsNameSuffixGivesTheUsualForm()
        {
            string formatted;
            Assert.True(this.sprock.IsNameSuffix("junior", out formatted));
            Assert.Equal("Jr", formatted);
            Assert.False(this.sprock.IsNameSuffix("smith", out formatted));
        }
    }
}
