/*
 * Tests that pin down how TextDataReader parses delimited text: ReadAll sets the reader up like
 * the demo, reads record by record until EOF, and keeps each record's cell values and warnings for
 * checking. The tests cover a clean sample, empty input, each warning type and mixed line endings.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Daldenia.Toolkits.Tests
{
    /// <summary>
    /// The TDR tab's job: parsing text data as the demo sets the reader up.
    /// </summary>
    public class TextDataReaderTests
    {
        /// <summary>
        /// Reads every record as UpdateTextDataReaderOutput does: delimiter ',', qualifier ''',
        /// three expected columns.
        /// </summary>
        private static List<(string[] Cells, List<TextDataWarningTypes> Warnings)> ReadAll(string text)
        {
            var reader = new TextDataReader(new Sprockets());
            reader.Open(text);
            reader.Delimiter = ',';
            reader.Qualifier = '\'';
            reader.ExpectedColumnCount = 3;
            var records = new List<(string[], List<TextDataWarningTypes>)>();
            // ReadCSV reads one record per call, and ExtractedCells and RowWarnings describe only
            // the latest one, so each is copied into a new array or list before the next call.
            while (!reader.EOF)
            {
                reader.ReadCSV();
                records.Add((reader.ExtractedCells.Select(c => c.CellValue).ToArray(), reader.RowWarnings.ToList()));
            }

            return records;
        }

        [Fact]
        public void ReadsTheDemoSample()
        {
            // The leading space of " dob" is kept, a qualified cell keeps its inner comma, a
            // trailing delimiter gives an empty third cell, and two delimiters in a row give an
            // empty middle cell.
            var records = ReadAll("first name,last name, dob\r\npaul,smith,12/4/1978\r\ntrevor,'nelson, peters',\r\ncarrie,,6/7/2000");

            Assert.Equal(4, records.Count);
            Assert.All(records, r => Assert.Equal(3, r.Cells.Length));
            Assert.All(records, r => Assert.Empty(r.Warnings));
            Assert.Equal(" dob", records[0].Cells[2]);
            Assert.Equal(new[] { "trevor", "nelson, peters", string.Empty }, records[2].Cells);
        }

        [Fact]
        public void EmptyTextGivesNoRecord()
        {
            // Empty text is at EOF at once, so no record is read at all.
            Assert.Empty(ReadAll(string.Empty));
        }

        [Theory]
        [InlineData("paul,'smith", TextDataWarningTypes.LastColumnUnclosed, TextDataWarningTypes.TooFewColumns)]
        [InlineData("a,b,c,d", TextDataWarningTypes.TooManyColumns)]
        [InlineData("a,b'c,d", TextDataWarningTypes.ExtraStartQualifier)]
        [InlineData("a,'b'c,d", TextDataWarningTypes.ExtraEndQualifier)]
        public void WarnsWhereARuleApplies(string text, params TextDataWarningTypes[] expected)
        {
            Assert.Equal(expected, ReadAll(text).Single().Warnings);
        }

        [Fact]
        public void LoneBreakInCrlfDataIsBadCrlf()
        {
            // Once the data has used CRLF, a record ended by a lone LF is kept but marked BadCRLF;
            // data that uses only LF and CR raises no warning.
            var records = ReadAll("a,b,c\r\nd,e,f\ng,h,i");

            Assert.Equal(new[] { "d", "e", "f" }, records[1].Cells);
            Assert.Equal(new[] { TextDataWarningTypes.BadCRLF }, records[1].Warnings);
            Assert.Empty(ReadAll("a,b,c\nd,e,f\rg,h,i").SelectMany(r => r.Warnings));
        }
    }
}
