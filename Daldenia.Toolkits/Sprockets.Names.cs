using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Name jobs: splitting full names, gender, and the first name, last name, prefix and suffix
    /// lists.
    /// </summary>
    public partial class Sprockets
    {
        private Dictionary<string, Genders> firstNames;
        private HashSet<string> lastNames;
        private Dictionary<string, string> namePrefixes;
        private Dictionary<string, Genders> prefixGenders;
        private Dictionary<string, string> nameSuffixes;

        /// <summary>
        /// Reads the name lists.
        /// </summary>
        private void LoadNameData()
        {
            this.firstNames = ReadData("FirstNames.txt").ToDictionary(e => e[0], e => ParseGender(e[1]));
            this.lastNames = new HashSet<string>(ReadData("LastNames.txt").Select(e => e[0]));
            var prefixes = ReadData("NamePrefixes.txt");
            this.namePrefixes = prefixes.ToDictionary(e => e[0], e => e[1]);
            this.prefixGenders = prefixes.ToDictionary(e => e[0], e => ParseGender(e.Length > 2 ? e[2] : string.Empty));
            this.nameSuffixes = ReadData("NameSuffixes.txt").ToDictionary(e => e[0], e => e[1]);
        }

        /// <summary>
        /// Reads a gender as the data lists write it: male, female, or both.
        /// </summary>
        private static Genders ParseGender(string gender)
        {
            switch (gender)
            {
                case "male":
                    return Genders.Male;
                case "female":
                    return Genders.Female;
                case "both":
                    return Genders.Ambiguous;
                default:
                    return Genders.Unknown;
            }
        }

        /// <summary>
        /// Tells whether the text is a known first name.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The name formatted, or empty</param>
        /// <returns>True for a known first name</returns>
        public bool IsFirstName(string text, out string formatted)
        {
            var key = Key(text);
            formatted = this.firstNames.ContainsKey(key) ? this.TitleCase(key, true) : string.Empty;
            return formatted.Length > 0;
        }

        /// <summary>
        /// Tells whether the text is a known last name.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The name formatted, or empty</param>
        /// <returns>True for a known last name</returns>
        public bool IsLastName(string text, out string formatted)
        {
            var key = Key(text);
            formatted = this.lastNames.Contains(key) ? this.TitleCase(key, true) : string.Empty;
            return formatted.Length > 0;
        }

        /// <summary>
        /// Tells whether the text is a name prefix such as mister or dr.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The prefix's usual form, or empty</param>
        /// <returns>True for a known prefix</returns>
        public bool IsNamePrefix(string text, out string formatted)
        {
            return Lookup(this.namePrefixes, text, out formatted);
        }

        /// <summary>
        /// Tells whether the text is a name suffix such as junior or phd.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The suffix's usual form, or empty</param>
        /// <returns>True for a known suffix</returns>
        public bool IsNameSuffix(string text, out string formatted)
        {
            return Lookup(this.nameSuffixes, text, out formatted);
        }

        /// <summary>
        /// Looks up the text's key in a list, giving the entry's form or an empty string.
        /// </summary>
        private static bool Lookup(Dictionary<string, string> list, string text, out string formatted)
        {
            if (!list.TryGetValue(Key(text), out formatted))
            {
                formatted = string.Empty;
            }

            return formatted.Length > 0;
        }

        /// <summary>
        /// Gives the gender of a full name: a prefix with a gender decides, else the first name's
        /// gender from the list.
        /// </summary>
        /// <param name="text">Full name</param>
        /// <returns>The gender, or Unknown</returns>
        public Genders Gender(string text)
        {
            var names = this.SplitFullName(text, false);
            if (names.Count == 0)
            {
                return Genders.Unknown;
            }

            foreach (var prefix in names[0].Prefix.Split(' '))
            {
                Genders prefixGender;
                if (this.prefixGenders.TryGetValue(Key(prefix), out prefixGender) && prefixGender != Genders.Unknown)
                {
                    return prefixGender;
                }
            }

            Genders gender;
            return this.firstNames.TryGetValue(Key(names[0].FirstName), out gender) ? gender : Genders.Unknown;
        }

        /// <summary>
        /// Splits text into full names, one for each name joined by "and" or "&amp;", and each
        /// into prefix, first name, middle names, last name and suffixes.
        /// </summary>
        /// <param name="text">One or more full names</param>
        /// <param name="lastNameFirst">The text gives the last name first</param>
        /// <returns>The names found</returns>
        public List<SplitName> SplitFullName(string text, bool lastNameFirst)
        {
            var result = new List<SplitName>();
            var words = new List<string>();
            var tokens = (text ?? string.Empty).Replace("&", " & ").Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);

            // A closing "&" ends the last name as each joining word ends the one before it.
            foreach (var token in tokens.Concat(new[] { "&" }))
            {
                var key = token.ToLowerInvariant();
                if (key != "and" && key != "&")
                {
                    words.Add(token);
                }
                else if (words.Count > 0)
                {
                    result.Add(this.ParseName(words, lastNameFirst));
                    words = new List<string>();
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the words of one full name.
        /// </summary>
        private SplitName ParseName(List<string> words, bool lastNameFirst)
        {
            var name = new SplitName();
            var start = 0;
            var end = words.Count;
            var prefixes = new List<string>();
            string form;
            while (start < end && this.namePrefixes.TryGetValue(Key(words[start]), out form))
            {
                prefixes.Add(form);
                start++;
            }

            // At least one word is left for the name itself.
            while (end - start > 1 && this.nameSuffixes.TryGetValue(Key(words[end - 1]), out form))
            {
                name.Suffixes.Insert(0, form);
                end--;
            }

            name.Prefix = string.Join(" ", prefixes);
            var names = words.Skip(start).Take(end - start).Select(w => this.TitleCase(Key(w), true)).ToList();
            if (names.Count == 1)
            {
                // A lone word after a prefix, or one that is no first name, is a last name.
                if (prefixes.Count == 0 && this.firstNames.ContainsKey(Key(names[0])))
                {
                    name.FirstName = names[0];
                }
                else
                {
                    name.LastName = names[0];
                }
            }
            else if (names.Count > 1)
            {
                var last = lastNameFirst ? 0 : names.Count - 1;
                name.LastName = names[last];
                names.RemoveAt(last);
                name.FirstName = names[0];
                name.MiddleNames.AddRange(names.Skip(1));
            }

            return name;
        }
    }
}
