using System;
using System.Collections.Generic;
using System.IO;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Text and data-cleansing toolkit. Each area has its own file (Sprockets.Text.cs and so on);
    /// the data lists they use are embedded text files, read once when the toolkit is built.
    /// </summary>
    public partial class Sprockets
    {
        /// <summary>
        /// Builds the toolkit and reads its embedded data lists.
        /// </summary>
        public Sprockets()
        {
            this.LoadTextData();
            this.LoadNameData();
            this.LoadPlaceData();
            this.prePhonixRules = ReadData("PrePhonix.txt");
        }

        /// <summary>
        /// Reads an embedded data file: one entry a line, its fields split at commas and trimmed.
        /// Blank lines are skipped.
        /// </summary>
        /// <param name="name">File name of the embedded data list</param>
        /// <returns>The fields of each entry</returns>
        private static List<string[]> ReadData(string name)
        {
            var entries = new List<string[]>();
            using (var stream = typeof(Sprockets).Assembly.GetManifestResourceStream(name))
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }

                    var fields = line.Split(',');
                    for (var i = 0; i < fields.Length; i++)
                    {
                        fields[i] = fields[i].Trim();
                    }

                    entries.Add(fields);
                }
            }

            return entries;
        }

        /// <summary>
        /// The form used to look up an entry: trimmed, lower case, single spaces, and without a
        /// trailing full stop.
        /// </summary>
        /// <param name="text">Text to look up</param>
        /// <returns>The look-up key</returns>
        private static string Key(string text)
        {
            var words = (text ?? string.Empty).ToLowerInvariant().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", words).TrimEnd('.');
        }
    }
}
