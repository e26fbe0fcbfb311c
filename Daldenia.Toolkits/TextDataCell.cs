namespace Daldenia.Toolkits
{
    /// <summary>
    /// One cell of a record read by <see cref="TextDataReader"/>.
    /// </summary>
    public class TextDataCell
    {
        /// <summary>
        /// Builds a cell holding the given value.
        /// </summary>
        /// <param name="cellValue">The cell's text, without its qualifiers</param>
        public TextDataCell(string cellValue)
        {
            this.CellValue = cellValue;
        }

        /// <summary>
        /// The cell's text as written, without its qualifiers.
        /// </summary>
        public string CellValue { get; private set; }
    }
}
