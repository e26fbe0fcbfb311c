using System.ComponentModel;

namespace Daldenia.Toolkits
{
    public enum TextDataFormattedLineBreakTypes
    {
        [Description( "None" )]
        None,

        [Description( "Carriage Return / Line Feed (Windows)" )]
        CRLF_Windows,

        [Description( "Carriage Return (Mac)" )]
        CR_Mac,

        [Description( "Line Feed (Unix)" )]
        LF_Unix
    }

    /// <summary>
    /// Same as the formatted list except Automatic replaces None, so both share numbers 1 to 3 for
    /// break types.
    /// </summary>
    public enum TextDataLineBreakTypes
    {
        [Description( "Analyse Data" )]
        Automatic,

        [Description( "Carriage Return / Line Feed (Windows)" )]
        CRLF_Windows,

        [Description( "Carriage Return (Mac)" )]
        CR_Mac,

        [Description( "Line Feed (Unix)" )]
        LF_Unix
    }

    public enum TextDataReadErrorTypes
    {
        None,
        UnevenColumnCount,
        RowTooLong
    }

    /// <summary>
    /// There is no None member; the zero value is LastColumnUnclosed.
    /// </summary>
    public enum TextDataWarningTypes
    {
        LastColumnUnclosed,
        BadCRLF,
        ExtraStartQualifier,
        ExtraEndQualifier,
        TooManyColumns,
        TooFewColumns
    }

}
