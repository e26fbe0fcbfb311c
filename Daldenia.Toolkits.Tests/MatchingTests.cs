/*
 * Tests that pin the fuzzy-matching jobs of Sprockets to exact expected values: similarity
 * percentages for each SimilarityMethods choice, SoundEx, NYSIIS and Double Metaphone keys, the
 * numeric packed key, and PrePhonix text with its quality flag. Each test calls the sprock field
 * directly and checks only return values and out parameters, so the expected numbers below act as
 * the specification of each algorithm.
 */
using Xunit;

namespace Daldenia.Toolkits.Tests
{
    /// <summary>
    /// The Universal tab's matching jobs, and the rules they rest on.
    /// </summary>
    public class MatchingTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for every test, so no Sprockets state
        /// carries from one test to the next.
        /// </summary>
        private readonly Sprockets sprock = new Sprockets();

        [Fact]
        public void SimilarityScoresTheDemoSample()
        {
            // The third argument is a precision of two decimal places. With no method given, one
            // edit between smith and smit (a dropped h) over five letters scores 1 - 1/5 = 80.
            Assert.Equal(80, this.sprock.Similarity("smith", "smit"), 2);
            // Dice: smith has bigrams sm, mi, it, th and smit has sm, mi, it; three shared gives
            // 2*3/(4+3) = 85.71, and the capital S does not change the score.
            Assert.Equal(85.71, this.sprock.Similarity("Smith", "smit", SimilarityMethods.DiceCoefficient), 2);
            // Jaro: four matches, no transpositions, lengths 5 and 4 give (4/5 + 4/4 + 4/4)/3 =
            // 93.33; Jaro-Winkler adds 4 shared prefix letters * 0.1 * (1 - 0.9333) to reach 96.
            Assert.Equal(93.33, this.sprock.Similarity("smith", "smit", SimilarityMethods.Jaro), 2);
            Assert.Equal(96, this.sprock.Similarity("smith", "smit", SimilarityMethods.JaroWinkler), 2);
        }

        [Theory]
        [InlineData(SimilarityMethods.EditDistance)]
        [InlineData(SimilarityMethods.DiceCoefficient)]
        [InlineData(SimilarityMethods.Jaro)]
        [InlineData(SimilarityMethods.JaroWinkler)]
        public void SimilarityEdgeCases(SimilarityMethods method)
        {
            // For every method, letters that differ only in case score 100, an empty side scores
            // 0, and two wholly different single letters score 0.
            Assert.Equal(100, this.sprock.Similarity("paul", "PAUL", method));
            Assert.Equal(0, this.sprock.Similarity(string.Empty, "paul", method));
            Assert.Equal(0, this.sprock.Similarity("a", "b", method));
        }

        [Fact]
        public void JaroCountsTranspositions()
        {
            // Six matches with th and ht swapped count as one transposition: (1 + 1 + 5/6)/3 =
            // 94.44; the shared prefix mar then lifts Jaro-Winkler by 3 * 0.1 * 0.0556 to 96.11.
            Assert.Equal(94.44, this.sprock.Similarity("martha", "marhta", SimilarityMethods.Jaro), 2);
            Assert.Equal(96.11, this.sprock.Similarity("martha", "marhta", SimilarityMethods.JaroWinkler), 2);
        }

        [Fact]
        public void MatchKeyGivesSoundExAndNysiis()
        {
            // SoundEx keeps the first letter, codes later consonants and pads with zeros to four:
            // peice gives P, then C as 2, so P200; andy gives A, N as 5, D as 3, so A530.
            Assert.Equal("P200", this.sprock.MatchKey("peice", MatchKeyMethods.SoundEx));
            Assert.Equal("A530", this.sprock.MatchKey("andy", MatchKeyMethods.SoundEx));
            // The NYSIIS key is not pinned here, only that the transposed spellings piece and
            // peice share it.
            Assert.Equal(this.sprock.MatchKey("piece", MatchKeyMethods.NYSIIS), this.sprock.MatchKey("peice", MatchKeyMethods.NYSIIS));
            Assert.Equal(string.Empty, this.sprock.MatchKey(string.Empty, MatchKeyMethods.SoundEx));
        }

        [Fact]
        public void SoundExLetsHAndWNotPartLettersOfOneDigit()
        {
            // An H or W between letters of the same digit does not separate them: in Ashcraft, S
            // and C are both 2 and code once. Pfister drops F because it shares P's digit; Tymczak
            // codes C and Z once, then the vowel A lets K add another 2.
            Assert.Equal("A261", this.sprock.MatchKey("Ashcraft", MatchKeyMethods.SoundEx));
            Assert.Equal("P236", this.sprock.MatchKey("Pfister", MatchKeyMethods.SoundEx));
            Assert.Equal("T522", this.sprock.MatchKey("Tymczak", MatchKeyMethods.SoundEx));
        }

        [Fact]
        public void MatchKeyGivesDoubleMetaphoneSecondary()
        {
            string secondary;
            // 0 in a Double Metaphone key stands for the th sound; smith gives SM0 as primary and
            // XMT as secondary.
            Assert.Equal("SM0", this.sprock.MatchKey("smith", MatchKeyMethods.DoubleMetaPhone, out secondary));
            Assert.Equal("XMT", secondary);
            Assert.Equal("PS", this.sprock.MatchKey("peice", MatchKeyMethods.DoubleMetaPhone, out secondary));
            Assert.Equal("PS", secondary);
            // For a method with no second key, the out parameter gets the primary key again.
            Assert.Equal("P200", this.sprock.MatchKey("piece", MatchKeyMethods.SoundEx, out secondary));
            Assert.Equal("P200", secondary);
        }

        [Fact]
        public void NumericMatchKeyPacksEachKey()
        {
            ushort peiceSecondary;
            ushort pieceSecondary;
            ushort smithSecondary;
            ushort emptySecondary;
            // The numeric overload packs keys so spellings that sound alike compare equal as
            // numbers.
            Assert.Equal(this.sprock.MatchKey("peice", out peiceSecondary), this.sprock.MatchKey("piece", out pieceSecondary));
            // The packed primary of smith differs from its packed secondary, as SM0 differs from
            // XMT.
            Assert.NotEqual(this.sprock.MatchKey("smith", out smithSecondary), smithSecondary);
            Assert.NotEqual(this.sprock.MatchKey("pea", out peiceSecondary), this.sprock.MatchKey("peace", out pieceSecondary));
            // Empty text packs to 0 for both keys.
            Assert.Equal(0, this.sprock.MatchKey(string.Empty, out emptySecondary));
            Assert.Equal(0, emptySecondary);
        }

        [Fact]
        public void PrePhonixSubstitutesByPosition()
        {
            PrePhonixQuality quality;
            // peice becomes PEIS with C before E read as S and the quality rated Good.
            Assert.Equal("PEIS", this.sprock.PrePhonix("peice", out quality));
            Assert.Equal(PrePhonixQuality.Good, quality);
            // Initial KN reduces to N and GH drops out of knight, while in ackno CK collapses to K
            // and the mid-word KN stays.
            Assert.Equal("NIT", this.sprock.PrePhonix("knight", out quality));
            Assert.Equal("AKNO", this.sprock.PrePhonix("ackno", out quality));
            // Empty text gives empty output rated Poor.
            Assert.Equal(string.Empty, this.sprock.PrePhonix(string.Empty, out quality));
            Assert.Equal(PrePhonixQuality.Poor, quality);
        }
    }
}
