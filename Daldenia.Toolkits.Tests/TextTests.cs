/*
 * Tests that pin down the text jobs of Sprockets: title and sentence casing, homophone groups,
 * word stems, syllable counts, bigrams, run compression and filtering by an allowed character set.
 * Each test compares one call's return value with a fixed expected string or number.
 */
using Xunit;

namespace Daldenia.Toolkits.Tests
{
    /// <summary>
    /// The Universal tab's text jobs, and the rules they rest on.
    /// </summary>
    public class TextTests
    {
        private readonly Sprockets sprock = new Sprockets();

        [Fact]
        public void TitleCaseAppliesJoiningWordsAndNameRules()
        {
            // With name rules on, mcdonald becomes McDonald and the leading zero of 0'conner is
            // read as O; the joining words by, the and of stay lower case inside the hyphenated
            // place name.
            Assert.Equal("Shoreham-by-the-Sea, Paul McDonald Adam O'Conner", this.sprock.TitleCase("shoreham-by-the-sea, paul mcdonald adam 0'conner", true));
            // With name rules off, each word only gets its first letter raised, so the zero and
            // mcdonald stay as typed.
            Assert.Equal("Shoreham-by-the-Sea, Paul Mcdonald Adam 0'conner", this.sprock.TitleCase("shoreham-by-the-sea, paul mcdonald adam 0'conner", false));
            // All-capital input is lowered first; the opening The is raised while the inner of and
            // the stay lower.
            Assert.Equal("The Lord of the Rings", this.sprock.TitleCase("THE LORD OF THE RINGS", false));
            Assert.Equal(string.Empty, this.sprock.TitleCase(string.Empty, true));
        }

        [Fact]
        public void SentenceCaseCapitalisesEachSentence()
        {
            Assert.Equal("This is a first sentence. Now this is a second.", this.sprock.SentenceCase("this is a first sentence. now this is a second."));
            // Exclamation and question marks end sentences like a full stop, and each sentence is
            // lowered apart from its first letter.
            Assert.Equal("Stop! Why? Go", this.sprock.SentenceCase("STOP! WHY? GO"));
        }

        [Fact]
        public void HomophoneGroupWordGivesTheGroupsFirstWord()
        {
            // A word in a homophone group maps to the group's first word; a word in no group comes
            // back unchanged.
            Assert.Equal("rain", this.sprock.HomophoneGroupWord("reign"));
            Assert.Equal("zebra", this.sprock.HomophoneGroupWord("zebra"));
        }

        [Fact]
        public void StemWordFollowsPorter()
        {
            // The expected stems need not be whole words, as relational gives relat.
            Assert.Equal("fish", this.sprock.StemWord("fishing"));
            Assert.Equal("connect", this.sprock.StemWord("connections"));
            Assert.Equal("hope", this.sprock.StemWord("hoped"));
            Assert.Equal("relat", this.sprock.StemWord("relational"));
        }

        [Fact]
        public void CountSyllablesSkipsSilentE()
        {
            // A final silent e is not counted in cake, while the -le ending of table still counts;
            // y counts as a vowel, and words in a phrase add up, so the sky gives 2.
            Assert.Equal(2, this.sprock.CountSyllables("halo"));
            Assert.Equal(1, this.sprock.CountSyllables("cake"));
            Assert.Equal(2, this.sprock.CountSyllables("table"));
            Assert.Equal(2, this.sprock.CountSyllables("the sky"));
            Assert.Equal(0, this.sprock.CountSyllables(string.Empty));
        }

        [Fact]
        public void BiGramGivesAdjacentPairs()
        {
            // A word of n letters gives n - 1 pairs in order, 9 letters giving 8; a single letter
            // gives none.
            Assert.Equal(new[] { "di", "ic", "ck", "ki", "in", "ns", "so", "on" }, this.sprock.BiGram("dickinson"));
            Assert.Empty(this.sprock.BiGram("a"));
        }

        [Fact]
        public void CompressCharsCompressesOnlyTheGivenCharacter()
        {
            // Only runs of the given character shrink to one, so the oo of bookkeeper shrinks
            // while kk and ee stay.
            Assert.Equal("typo", this.sprock.CompressChars("typooo", 'o'));
            Assert.Equal("bokkeeper", this.sprock.CompressChars("bookkeeper", 'o'));
        }

        [Fact]
        public void CompressAllCharsCompressesEveryRun()
        {
            // Every run of a repeated character shrinks to one character.
            Assert.Equal("animal", this.sprock.CompressAllChars("aaannniimmmaaalll"));
        }

        [Fact]
        public void NormaliseCharsKeepsAllowedCharacters()
        {
            // Characters not in the allowed set are removed and the kept ones stay in their order.
            Assert.Equal("123", this.sprock.NormaliseChars("ab#%c1^23)!", "0123456789"));
        }
    }
}
