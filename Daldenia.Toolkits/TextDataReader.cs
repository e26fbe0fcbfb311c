using System.Collections.Generic;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Reads delimited text data one record at a time, noting the warnings each record raises.
    /// </summary>
    public class TextDataReader
    {
        private string text = string.Empty;
        private int position;
        private bool firstBreakIsCRLF;

        /// <summary>
        /// Builds a reader on a toolkit instance. Parsing needs none of the toolkit's data, so the
        /// instance is not kept.
        /// </summary>
        /// <param name="sprockets">The toolkit the reader belongs to</param>
        public TextDataReader(Sprockets sprockets)
        {
            this.ExtractedCells = new List<TextDataCell>();
            this.RowWarnings = new List<TextDataWarningTypes>();
        }

        /// <summary>
        /// Character that separates the cells of a record.
        /// </summary>
        public char Delimiter { get; set; }

        /// <summary>
        /// Character that encloses a cell which may hold the delimiter.
        /// </summary>
        public char Qualifier { get; set; }

        /// <summary>
        /// Number of cells each record should have; zero checks no count.
        /// </summary>
        public int ExpectedColumnCount { get; set; }

        /// <summary>
        /// True once no record is left to read.
        /// </summary>
        public bool EOF
        {
            get { return this.position >= this.text.Length; }
        }

        /// <summary>
        /// Cells of the record last read.
        /// </summary>
        public List<TextDataCell> ExtractedCells { get; private set; }

        /// <summary>
        /// Warnings raised by the record last read.
        /// </summary>
        public List<TextDataWarningTypes> RowWarnings { get; private set; }

        /// <summary>
        /// Starts over on a whole text.
        /// </summary>
        /// <param name="text">The text data to read</param>
        public void Open(string text)
        {
            this.text = text ?? string.Empty;
            this.position = 0;
            this.ExtractedCells.Clear();
            this.RowWarnings.Clear();

            // A lone CR or LF only counts as a bad break in data that otherwise uses CRLF.
            var firstBreak = this.text.IndexOfAny(new[] { '\r', '\n' });
            this.firstBreakIsCRLF = firstBreak >= 0 && this.text[firstBreak] == '\r'
                && firstBreak + 1 < this.text.Length && this.text[firstBreak + 1] == '\n';
        }

        /// <summary>
        /// Reads the next record into <see cref="ExtractedCells"/> and <see cref="RowWarnings"/>.
        /// </summary>
        public void ReadCSV()
        {
            this.ExtractedCells.Clear();
            this.RowWarnings.Clear();

            var end = this.text.IndexOfAny(new[] { '\r', '\n' }, this.position);
            if (end < 0)
            {
                end = this.text.Length;
            }

            var line = this.text.Substring(this.position, end - this.position);
            this.position = end;
            if (end < this.text.Length)
            {
                var crlf = this.text[end] == '\r' && end + 1 < this.text.Length && this.text[end + 1] == '\n';
                this.position += crlf ? 2 : 1;
                if (!crlf && this.firstBreakIsCRLF)
                {
                    this.AddWarning(TextDataWarningTypes.BadCRLF);
                }
            }

            this.ParseLine(line);

            if (this.ExpectedColumnCount > 0 && this.ExtractedCells.Count < this.ExpectedColumnCount)
            {
                this.AddWarning(TextDataWarningTypes.TooFewColumns);
            }
            else if (this.ExpectedColumnCount > 0 && this.ExtractedCells.Count > this.ExpectedColumnCount)
            {
                this.AddWarning(TextDataWarningTypes.TooManyColumns);
            }
        }

        /// <summary>
        /// Splits one record's text into cells.
        /// </summary>
        /// <param name="line">The record without its line break</param>
        private void ParseLine(string line)
        {
            var start = 0;
            while (true)
            {
                string value;
                int end;
                if (start < line.Length && line[start] == this.Qualifier)
                {
                    var close = line.IndexOf(this.Qualifier, start + 1);
                    if (close < 0)
                    {
                        this.AddWarning(TextDataWarningTypes.LastColumnUnclosed);
                        this.ExtractedCells.Add(new TextDataCell(line.Substring(start + 1)));
                        return;
                    }

                    value = line.Substring(start + 1, close - start - 1);
                    end = this.CellEnd(line, close + 1);
                    if (end > close + 1)
                    {
                        // Text between the closing qualifier and the delimiter is kept in the cell.
                        this.AddWarning(TextDataWarningTypes.ExtraEndQualifier);
                        value += line.Substring(close + 1, end - close - 1);
                    }
                }
                else
                {
                    end = this.CellEnd(line, start);
                    value = line.Substring(start, end - start);
                    if (value.IndexOf(this.Qualifier) >= 0)
                    {
                        this.AddWarning(TextDataWarningTypes.ExtraStartQualifier);
                    }
                }

                this.ExtractedCells.Add(new TextDataCell(value));
                if (end >= line.Length)
                {
                    return;
                }

                start = end + 1;
            }
        }

        /// <summary>
        /// Position of the delimiter that ends a cell, or the line's length for the last cell.
        /// </summary>
        private int CellEnd(string line, int start)
        {
            var end = line.IndexOf(this.Delimiter, start);
            return end < 0 ? line.Length : end;
        }

        /// <summary>
        /// Notes a warning for the current record once.
        /// </summary>
        private void AddWarning(TextDataWarningTypes warning)
        {
            if (!this.RowWarnings.Contains(warning))
            {
                this.RowWarnings.Add(warning);
            }
        }
    }
}
