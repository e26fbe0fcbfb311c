using System;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Word stems by the Porter stemming algorithm.
    /// </summary>
    public partial class Sprockets
    {
        private static readonly string[][] PorterStep2 =
        {
            new[] { "ational", "ate" }, new[] { "tional", "tion" }, new[] { "enci", "ence" }, new[] { "anci", "ance" },
            new[] { "izer", "ize" }, new[] { "abli", "able" }, new[] { "alli", "al" }, new[] { "entli", "ent" },
            new[] { "eli", "e" }, new[] { "ousli", "ous" }, new[] { "ization", "ize" }, new[] { "ation", "ate" },
            new[] { "ator", "ate" }, new[] { "alism", "al" }, new[] { "iveness", "ive" }, new[] { "fulness", "ful" },
            new[] { "ousness", "ous" }, new[] { "aliti", "al" }, new[] { "iviti", "ive" }, new[] { "biliti", "ble" }
        };

        private static readonly string[][] PorterStep3 =
        {
            new[] { "icate", "ic" }, new[] { "ative", "" }, new[] { "alize", "al" }, new[] { "iciti", "ic" },
            new[] { "ical", "ic" }, new[] { "ful", "" }, new[] { "ness", "" }
        };

        /// <summary>
        /// Longest suffixes first, as only the longest that matches may be removed.
        /// </summary>
        private static readonly string[] PorterStep4 =
        {
            "ement", "ance", "ence", "able", "ible", "ment", "ant", "ent", "ion", "ism", "ate", "iti", "ous",
            "ive", "ize", "al", "er", "ic", "ou"
        };

        /// <summary>
        /// Gives the stem of a word by the Porter stemming algorithm.
        /// </summary>
        /// <param name="word">Word to stem</param>
        /// <returns>The stem, in lower case</returns>
        public string StemWord(string word)
        {
            var w = (word ?? string.Empty).Trim().ToLowerInvariant();
            if (w.Length <= 2)
            {
                return w;
            }

            // Step 1a: plurals.
            if (w.EndsWith("sses", StringComparison.Ordinal) || w.EndsWith("ies", StringComparison.Ordinal))
            {
                w = w.Substring(0, w.Length - 2);
            }
            else if (!w.EndsWith("ss", StringComparison.Ordinal) && w.EndsWith("s", StringComparison.Ordinal))
            {
                w = w.Substring(0, w.Length - 1);
            }

            // Step 1b: -eed, -ed and -ing.
            if (w.EndsWith("eed", StringComparison.Ordinal))
            {
                if (Measure(w.Substring(0, w.Length - 3)) > 0)
                {
                    w = w.Substring(0, w.Length - 1);
                }
            }
            else
            {
                var cut = w.EndsWith("ed", StringComparison.Ordinal) ? 2 : w.EndsWith("ing", StringComparison.Ordinal) ? 3 : 0;
                if (cut > 0 && HasVowel(w.Substring(0, w.Length - cut)))
                {
                    w = w.Substring(0, w.Length - cut);
                    if (w.EndsWith("at", StringComparison.Ordinal) || w.EndsWith("bl", StringComparison.Ordinal) || w.EndsWith("iz", StringComparison.Ordinal))
                    {
                        w += "e";
                    }
                    else if (EndsDoubleConsonant(w) && "lsz".IndexOf(w[w.Length - 1]) < 0)
                    {
                        w = w.Substring(0, w.Length - 1);
                    }
                    else if (Measure(w) == 1 && EndsCvc(w))
                    {
                        w += "e";
                    }
                }
            }

            // Step 1c: y to i after a vowel.
            if (w.EndsWith("y", StringComparison.Ordinal) && HasVowel(w.Substring(0, w.Length - 1)))
            {
                w = w.Substring(0, w.Length - 1) + "i";
            }

            w = ReplaceSuffix(w, PorterStep2);
            w = ReplaceSuffix(w, PorterStep3);

            // Step 4: remove a suffix where the stem keeps a measure above one.
            foreach (var suffix in PorterStep4)
            {
                if (w.EndsWith(suffix, StringComparison.Ordinal))
                {
                    var stem = w.Substring(0, w.Length - suffix.Length);
                    var ionRule = suffix != "ion" || stem.EndsWith("s", StringComparison.Ordinal) || stem.EndsWith("t", StringComparison.Ordinal);
                    if (Measure(stem) > 1 && ionRule)
                    {
                        w = stem;
                    }

                    break;
                }
            }

            // Step 5: a final e, and a final double l.
            if (w.EndsWith("e", StringComparison.Ordinal))
            {
                var stem = w.Substring(0, w.Length - 1);
                var m = Measure(stem);
                if (m > 1 || (m == 1 && !EndsCvc(stem)))
                {
                    w = stem;
                }
            }

            if (w.EndsWith("ll", StringComparison.Ordinal) && Measure(w) > 1)
            {
                w = w.Substring(0, w.Length - 1);
            }

            return w;
        }

        /// <summary>
        /// Replaces the first listed suffix the word ends with, where the stem's measure is above
        /// zero.
        /// </summary>
        private static string ReplaceSuffix(string w, string[][] rules)
        {
            foreach (var rule in rules)
            {
                if (w.EndsWith(rule[0], StringComparison.Ordinal))
                {
                    var stem = w.Substring(0, w.Length - rule[0].Length);
                    return Measure(stem) > 0 ? stem + rule[1] : w;
                }
            }

            return w;
        }

        /// <summary>
        /// A consonant is a letter other than a vowel, and other than a y after a consonant.
        /// </summary>
        private static bool IsConsonant(string w, int i)
        {
            if ("aeiou".IndexOf(w[i]) >= 0)
            {
                return false;
            }

            return w[i] != 'y' || i == 0 || !IsConsonant(w, i - 1);
        }

        /// <summary>
        /// The number of vowel-consonant sequences in a stem.
        /// </summary>
        private static int Measure(string stem)
        {
            var m = 0;
            var i = 0;
            while (i < stem.Length && IsConsonant(stem, i))
            {
                i++;
            }

            while (i < stem.Length)
            {
                while (i < stem.Length && !IsConsonant(stem, i))
                {
                    i++;
                }

                if (i >= stem.Length)
                {
                    break;
                }

                while (i < stem.Length && IsConsonant(stem, i))
                {
                    i++;
                }

                m++;
            }

            return m;
        }

        private static bool HasVowel(string stem)
        {
            for (var i = 0; i < stem.Length; i++)
            {
                if (!IsConsonant(stem, i))
                {
                    return true;
                }
            }

            return false;
        }

        private static bool EndsDoubleConsonant(string w)
        {
            var n = w.Length;
            return n > 1 && w[n - 1] == w[n - 2] && IsConsonant(w, n - 1);
        }

        /// <summary>
        /// True where the word ends consonant, vowel, consonant, the last not w, x or y.
        /// </summary>
        private static bool EndsCvc(string w)
        {
            var n = w.Length;
            return n > 2 && IsConsonant(w, n - 3) && !IsConsonant(w, n - 2) && IsConsonant(w, n - 1) && "wxy".IndexOf(w[n - 1]) < 0;
        }
    }
}
