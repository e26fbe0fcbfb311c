using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Matching jobs: similarity scores, phonetic match keys and Phonix pre-processing.
    /// </summary>
    public partial class Sprockets
    {
        /// <summary>
        /// Soundex digit of each letter A to Z; 0 for the letters that get none.
        /// </summary>
        private const string SoundExCodes = "01230120022455012623010202";

        private List<string[]> prePhonixRules;

        /// <summary>
        /// Gives how alike two words are, case ignored.
        /// </summary>
        /// <param name="first">First word</param>
        /// <param name="second">Second word</param>
        /// <param name="method">How to compare them</param>
        /// <returns>A percentage from 0 to 100</returns>
        public double Similarity(string first, string second, SimilarityMethods method = SimilarityMethods.EditDistance)
        {
            var a = (first ?? string.Empty).ToLowerInvariant();
            var b = (second ?? string.Empty).ToLowerInvariant();
            if (a == b)
            {
                return 100;
            }

            if (a.Length == 0 || b.Length == 0)
            {
                return 0;
            }

            switch (method)
            {
                case SimilarityMethods.DiceCoefficient:
                    var pairsA = this.BiGram(a);
                    var pairsB = this.BiGram(b);
                    var total = pairsA.Count + pairsB.Count;
                    var shared = 0;
                    foreach (var pair in pairsA)
                    {
                        if (pairsB.Remove(pair))
                        {
                            shared++;
                        }
                    }

                    return total == 0 ? 0 : 100.0 * 2 * shared / total;

                case SimilarityMethods.Jaro:
                    return 100 * Jaro(a, b);

                case SimilarityMethods.JaroWinkler:
                    var jaro = Jaro(a, b);
                    var prefix = 0;
                    while (prefix < 4 && prefix < a.Length && prefix < b.Length && a[prefix] == b[prefix])
                    {
                        prefix++;
                    }

                    return 100 * (jaro + prefix * 0.1 * (1 - jaro));

                default:
                    return 100 * (1 - (double)Levenshtein(a, b) / Math.Max(a.Length, b.Length));
            }
        }

        /// <summary>
        /// The fewest single-letter insertions, deletions and substitutions between two words.
        /// </summary>
        private static int Levenshtein(string a, string b)
        {
            var previous = Enumerable.Range(0, b.Length + 1).ToArray();
            for (var i = 1; i <= a.Length; i++)
            {
                var current = new int[b.Length + 1];
                current[0] = i;
                for (var j = 1; j <= b.Length; j++)
                {
                    var cost = a[i - 1] == b[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }

                previous = current;
            }

            return previous[b.Length];
        }

        /// <summary>
        /// The Jaro similarity of two words, from 0 to 1.
        /// </summary>
        private static double Jaro(string a, string b)
        {
            var window = Math.Max(0, (Math.Max(a.Length, b.Length) / 2) - 1);
            var matchedA = new bool[a.Length];
            var matchedB = new bool[b.Length];
            var matches = 0;
            for (var i = 0; i < a.Length; i++)
            {
                for (var j = Math.Max(0, i - window); j <= Math.Min(b.Length - 1, i + window); j++)
                {
                    if (!matchedB[j] && a[i] == b[j])
                    {
                        matchedA[i] = true;
                        matchedB[j] = true;
                        matches++;
                        break;
                    }
                }
            }

            if (matches == 0)
            {
                return 0;
            }

            // Half the matched letters that stand in another order are transpositions.
            var outOfOrder = 0;
            var k = 0;
            for (var i = 0; i < a.Length; i++)
            {
                if (matchedA[i])
                {
                    while (!matchedB[k])
                    {
                        k++;
                    }

                    if (a[i] != b[k])
                    {
                        outOfOrder++;
                    }

                    k++;
                }
            }

            double m = matches;
            return ((m / a.Length) + (m / b.Length) + ((m - (outOfOrder / 2.0)) / m)) / 3;
        }

        /// <summary>
        /// Gives a word's phonetic match key.
        /// </summary>
        /// <param name="word">Word to key</param>
        /// <param name="method">Key to give; Double Metaphone gives its primary key</param>
        /// <returns>The key, or empty for an empty word</returns>
        public string MatchKey(string word, MatchKeyMethods method)
        {
            string secondary;
            return this.MatchKey(word, method, out secondary);
        }

        /// <summary>
        /// Gives a word's phonetic match key and its secondary key.
        /// </summary>
        /// <param name="word">Word to key</param>
        /// <param name="method">Key to give</param>
        /// <param name="secondary">Double Metaphone's secondary key; the same key for the other
        /// methods</param>
        /// <returns>The (primary) key, or empty for an empty word</returns>
        public string MatchKey(string word, MatchKeyMethods method, out string secondary)
        {
            switch (method)
            {
                case MatchKeyMethods.DoubleMetaPhone:
                    return DoubleMetaphone(word, out secondary);
                case MatchKeyMethods.NYSIIS:
                    secondary = Nysiis(word);
                    return secondary;
                default:
                    secondary = SoundEx(word);
                    return secondary;
            }
        }

        /// <summary>
        /// Gives a word's Double Metaphone keys as numbers: each key of up to four characters
        /// packed four bits a character, so equal keys give equal numbers.
        /// </summary>
        /// <param name="word">Word to key</param>
        /// <param name="secondary">The secondary key as a number</param>
        /// <returns>The primary key as a number; 0 for an empty word</returns>
        public ushort MatchKey(string word, out ushort secondary)
        {
            string secondaryKey;
            var primary = PackKey(DoubleMetaphone(word, out secondaryKey));
            secondary = PackKey(secondaryKey);
            return primary;
        }

        /// <summary>
        /// Packs a Double Metaphone key: each character's place in the key alphabet, plus one, so
        /// that no character (0) differs from every real one.
        /// </summary>
        private static ushort PackKey(string key)
        {
            var value = 0;
            for (var i = 0; i < key.Length && i < 4; i++)
            {
                value |= (MetaphoneAlphabet.IndexOf(key[i]) + 1) << (12 - (4 * i));
            }

            return (ushort)value;
        }

        /// <summary>
        /// The letters A to Z of a word, in upper case.
        /// </summary>
        private static string LettersOf(string word)
        {
            return new string((word ?? string.Empty).ToUpperInvariant().Where(c => c >= 'A' && c <= 'Z').ToArray());
        }

        /// <summary>
        /// American Soundex: the first letter and three digits. H and W do not part two letters of
        /// one digit; vowels do.
        /// </summary>
        private static string SoundEx(string word)
        {
            var letters = LettersOf(word);
            if (letters.Length == 0)
            {
                return string.Empty;
            }

            var sb = new StringBuilder().Append(letters[0]);
            var last = SoundExCodes[letters[0] - 'A'];
            for (var i = 1; i < letters.Length && sb.Length < 4; i++)
            {
                if (letters[i] == 'H' || letters[i] == 'W')
                {
                    continue;
                }

                var code = SoundExCodes[letters[i] - 'A'];
                if (code != '0' && code != last)
                {
                    sb.Append(code);
                }

                last = code;
            }

            return sb.ToString().PadRight(4, '0');
        }

        /// <summary>
        /// The NYSIIS key of a word, at most six characters.
        /// </summary>
        private static string Nysiis(string word)
        {
            var name = LettersOf(word);
            if (name.Length == 0)
            {
                return string.Empty;
            }

            string[][] firstLetters = { new[] { "MAC", "MCC" }, new[] { "KN", "NN" }, new[] { "K", "C" }, new[] { "PH", "FF" }, new[] { "PF", "FF" }, new[] { "SCH", "SSS" } };
            var first = firstLetters.FirstOrDefault(r => name.StartsWith(r[0], StringComparison.Ordinal));
            if (first != null)
            {
                name = first[1] + name.Substring(first[0].Length);
            }

            var ending = name.Length > 1 ? name.Substring(name.Length - 2) : string.Empty;
            if (ending == "EE" || ending == "IE")
            {
                name = name.Substring(0, name.Length - 2) + "Y";
            }
            else if (new[] { "DT", "RT", "RD", "NT", "ND" }.Contains(ending))
            {
                name = name.Substring(0, name.Length - 2) + "D";
            }

            var chars = name.ToCharArray();
            var key = new StringBuilder().Append(chars[0]);
            for (var i = 1; i < chars.Length; i++)
            {
                var next = i + 1 < chars.Length ? chars[i + 1] : ' ';
                if (chars[i] == 'E' && next == 'V')
                {
                    chars[i] = 'A';
                    chars[i + 1] = 'F';
                }
                else if ("AEIOU".IndexOf(chars[i]) >= 0)
                {
                    chars[i] = 'A';
                }
                else if (chars[i] == 'Q' || chars[i] == 'Z' || chars[i] == 'M')
                {
                    chars[i] = "GSN"["QZM".IndexOf(chars[i])];
                }
                else if (chars[i] == 'K')
                {
                    chars[i] = next == 'N' ? 'N' : 'C';
                }
                else if (chars[i] == 'S' && next == 'C' && i + 2 < chars.Length && chars[i + 2] == 'H')
                {
                    chars[i + 1] = 'S';
                    chars[i + 2] = 'S';
                }
                else if (chars[i] == 'P' && next == 'H')
                {
                    chars[i] = 'F';
                    chars[i + 1] = 'F';
                }
                else if (chars[i] == 'H' && ("AEIOU".IndexOf(chars[i - 1]) < 0 || "AEIOU".IndexOf(next) < 0))
                {
                    chars[i] = chars[i - 1];
                }
                else if (chars[i] == 'W' && "AEIOU".IndexOf(chars[i - 1]) >= 0)
                {
                    chars[i] = chars[i - 1];
                }

                if (chars[i] != key[key.Length - 1])
                {
                    key.Append(chars[i]);
                }
            }

            var result = key.ToString();
            if (result.Length > 1 && result.EndsWith("S", StringComparison.Ordinal))
            {
                result = result.Substring(0, result.Length - 1);
            }

            if (result.EndsWith("AY", StringComparison.Ordinal))
            {
                result = result.Substring(0, result.Length - 2) + "Y";
            }
            else if (result.Length > 1 && result.EndsWith("A", StringComparison.Ordinal))
            {
                result = result.Substring(0, result.Length - 1);
            }

            return result.Length > 6 ? result.Substring(0, 6) : result;
        }

        /// <summary>
        /// Phonix pre-processing: T. N. Gadd's letter-group substitutions, each by its position in
        /// the word, applied in the order of the PrePhonix.txt rules.
        /// </summary>
        /// <param name="word">Word to transform</param>
        /// <param name="quality">Poor when the word has no letters to work on, else Good</param>
        /// <returns>The transformed word in upper case</returns>
        public string PrePhonix(string word, out PrePhonixQuality quality)
        {
            var w = LettersOf(word);
            quality = w.Length == 0 ? PrePhonixQuality.Poor : PrePhonixQuality.Good;
            foreach (var rule in this.prePhonixRules)
            {
                w = ApplyPhonixRule(w, rule);
            }

            return w;
        }

        /// <summary>
        /// Applies one rule (position, pattern, replacement, letter before, letter after) to each
        /// place it fits, left to right.
        /// </summary>
        private static string ApplyPhonixRule(string w, string[] rule)
        {
            var pattern = rule[1];
            var sb = new StringBuilder();
            var i = 0;
            while (i < w.Length)
            {
                var end = i + pattern.Length;
                var fits = end <= w.Length && string.CompareOrdinal(w, i, pattern, 0, pattern.Length) == 0
                    && (rule[0] != "start" || i == 0)
                    && (rule[0] != "end" || end == w.Length)
                    && (rule[0] != "middle" || (i > 0 && end < w.Length))
                    && PhonixNeighbourFits(w, i - 1, rule.Length > 3 ? rule[3] : string.Empty)
                    && PhonixNeighbourFits(w, end, rule.Length > 4 ? rule[4] : string.Empty);
                if (fits)
                {
                    sb.Append(rule[2]);
                    i = end;
                }
                else
                {
                    sb.Append(w[i]);
                    i++;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// True where no condition is set, or the letter at the position is a vowel (V) or a
        /// consonant (C) as the condition asks.
        /// </summary>
        private static bool PhonixNeighbourFits(string w, int position, string condition)
        {
            if (condition.Length == 0)
            {
                return true;
            }

            if (position < 0 || position >= w.Length)
            {
                return false;
            }

            return ("AEIOU".IndexOf(w[position]) >= 0) == (condition == "V");
        }
    }
}
