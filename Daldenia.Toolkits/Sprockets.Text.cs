using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Text jobs: casing, homophones, stems, syllables, bigrams and character clean-up.
    /// </summary>
    public partial class Sprockets
    {
        /// <summary>
        /// A word: letters and digits, with apostrophes inside names such as O'Conner.
        /// </summary>
        private static readonly Regex WordPattern = new Regex(@"[\p{L}\p{N}']+");

        private HashSet<string> joiningWords;
        private Dictionary<string, string> homophoneGroups;

        /// <summary>
        /// Reads the joining words and the homophone groups.
        /// </summary>
        private void LoadTextData()
        {
            this.joiningWords = new HashSet<string>(ReadData("JoiningWords.txt").Select(e => e[0]));
            this.homophoneGroups = new Dictionary<string, string>();
            foreach (var group in ReadData("Homophones.txt"))
            {
                foreach (var word in group)
                {
                    this.homophoneGroups[word] = group[0];
                }
            }
        }

        /// <summary>
        /// Gives each word a capital first letter and the rest lower case. Small joining words stay
        /// lower case unless they are the first word, and each part of a hyphenated word is handled
        /// alone.
        /// </summary>
        /// <param name="text">Text to change</param>
        /// <param name="nameRules">Also apply name rules: McDonald, O'Conner, and 0' read as O'</param>
        /// <returns>The text in title case</returns>
        public string TitleCase(string text, bool nameRules)
        {
            var wordIndex = 0;
            return WordPattern.Replace(text ?? string.Empty, match => this.TitleCaseWord(match.Value, wordIndex++ == 0, nameRules));
        }

        /// <summary>
        /// Title cases one word.
        /// </summary>
        private string TitleCaseWord(string word, bool firstWord, bool nameRules)
        {
            var lower = word.ToLowerInvariant();
            if (!firstWord && this.joiningWords.Contains(lower))
            {
                return lower;
            }

            if (nameRules && lower.StartsWith("0'", StringComparison.Ordinal))
            {
                lower = "o" + lower.Substring(1);
            }

            var result = char.ToUpperInvariant(lower[0]) + lower.Substring(1);
            if (nameRules && lower.Length > 2 && (lower.StartsWith("mc", StringComparison.Ordinal) || lower.StartsWith("o'", StringComparison.Ordinal)))
            {
                result = result.Substring(0, 2) + char.ToUpperInvariant(lower[2]) + lower.Substring(3);
            }

            return result;
        }

        /// <summary>
        /// Upper cases the first letter of the text and of each sentence after '.', '!' or '?';
        /// every other letter goes to lower case.
        /// </summary>
        /// <param name="text">Text to change</param>
        /// <returns>The text in sentence case</returns>
        public string SentenceCase(string text)
        {
            var sb = new StringBuilder();
            var capitalNext = true;
            foreach (var c in text ?? string.Empty)
            {
                if (char.IsLetter(c))
                {
                    sb.Append(capitalNext ? char.ToUpperInvariant(c) : char.ToLowerInvariant(c));
                    capitalNext = false;
                }
                else
                {
                    sb.Append(c);
                    capitalNext = capitalNext || c == '.' || c == '!' || c == '?';
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gives the first word of the homophone group the word belongs to.
        /// </summary>
        /// <param name="word">Word to look up</param>
        /// <returns>The group's first word, or the word as it was when it is in no group</returns>
        public string HomophoneGroupWord(string word)
        {
            string first;
            return this.homophoneGroups.TryGetValue(Key(word), out first) ? first : word;
        }

        /// <summary>
        /// Counts the syllables of each word: groups of vowels (y counts as one), a silent final e
        /// not counted except in a consonant + le ending, and at least one for each word.
        /// </summary>
        /// <param name="text">Text to count</param>
        /// <returns>Number of syllables</returns>
        public int CountSyllables(string text)
        {
            var count = 0;
            foreach (Match match in Regex.Matches(text ?? string.Empty, @"[\p{L}']+"))
            {
                var word = match.Value.ToLowerInvariant();
                var syllables = 0;
                var inGroup = false;
                foreach (var c in word)
                {
                    var vowel = IsVowel(c);
                    if (vowel && !inGroup)
                    {
                        syllables++;
                    }

                    inGroup = vowel;
                }

                var n = word.Length;
                var consonantLe = n > 2 && word[n - 2] == 'l' && !IsVowel(word[n - 3]);
                if (n > 1 && word[n - 1] == 'e' && !IsVowel(word[n - 2]) && !consonantLe)
                {
                    syllables--;
                }

                count += Math.Max(1, syllables);
            }

            return count;
        }

        /// <summary>
        /// True for a, e, i, o, u and y.
        /// </summary>
        private static bool IsVowel(char c)
        {
            return "aeiouy".IndexOf(c) >= 0;
        }

        /// <summary>
        /// Gives each adjacent pair of letters of a word, in order.
        /// </summary>
        /// <param name="word">Word to split</param>
        /// <returns>The letter pairs</returns>
        public List<string> BiGram(string word)
        {
            var pairs = new List<string>();
            for (var i = 0; word != null && i + 1 < word.Length; i++)
            {
                pairs.Add(word.Substring(i, 2));
            }

            return pairs;
        }

        /// <summary>
        /// Turns each run of one character into a single one.
        /// </summary>
        /// <param name="text">Text to compress</param>
        /// <param name="c">Character whose runs are compressed</param>
        /// <returns>The compressed text</returns>
        public string CompressChars(string text, char c)
        {
            var sb = new StringBuilder();
            foreach (var ch in text ?? string.Empty)
            {
                if (ch != c || sb.Length == 0 || sb[sb.Length - 1] != c)
                {
                    sb.Append(ch);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Turns each run of any character into a single one.
        /// </summary>
        /// <param name="text">Text to compress</param>
        /// <returns>The compressed text</returns>
        public string CompressAllChars(string text)
        {
            var sb = new StringBuilder();
            foreach (var ch in text ?? string.Empty)
            {
                if (sb.Length == 0 || sb[sb.Length - 1] != ch)
                {
                    sb.Append(ch);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Keeps only the characters of the text that appear in the allowed set, in order.
        /// </summary>
        /// <param name="text">Text to clean</param>
        /// <param name="chars">The allowed characters</param>
        /// <returns>The cleaned text</returns>
        public string NormaliseChars(string text, string chars)
        {
            var allowed = chars ?? string.Empty;
            return new string((text ?? string.Empty).Where(c => allowed.IndexOf(c) >= 0).ToArray());
        }
    }
}
