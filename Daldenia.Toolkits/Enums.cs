/*
 * Enumerations for text data line breaks, read errors and warnings, UK telephone number kinds and
 * UK regions. The line-break, telephone and region enums give each member a Description attribute
 * with a readable label. The error and warning enums have no labels.
 */
using System.ComponentModel;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Where TextDataLineBreakTypes has Automatic, this set has None, so "no line break" can be
    /// expressed.
    /// </summary>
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

    public enum TextDataLineBreakTypes
    {
        /// <summary>
        /// Automatic is labelled as analysing the data rather than naming a break sequence.
        /// </summary>
        [Description( "Analyse Data" )]
        Automatic,

        [Description( "Carriage Return / Line Feed (Windows)" )]
        CRLF_Windows,

        [Description( "Carriage Return (Mac)" )]
        CR_Mac,

        [Description( "Line Feed (Unix)" )]
        LF_Unix
    }

    /// <summary>
    /// None is the first member, so it is zero and the default of the type.
    /// </summary>
    public enum TextDataReadErrorTypes
    {
        None,
        UnevenColumnCount,
        RowTooLong
    }

    public enum TextDataWarningTypes
    {
        LastColumnUnclosed,
        BadCRLF,
        ExtraStartQualifier,
        ExtraEndQualifier,
        TooManyColumns,
        TooFewColumns
    }

    public enum UKTelephoneTypes
    {
        [Description("Not a UK telephone")]
        NotUKTelephone,

        [Description("Geographical")]
        Geographical,

        [Description("Mobile")]
        Mobile,

        [Description("Non-Geographical")]
        NonGeographical
    }

    /// <summary>
    /// Member names do not always match their labels; for example, M25 is labelled Greater London.
    /// </summary>
    public enum UKWithinRegions
    {
        [Description("Greater London")]
        M25,

        [Description("Scotland")]
        Scotland,

        [Description("Wales")]
        Wales,

        [Description("Channel Island of Jersey")]
        Jersey,

        [Description("Channel Island of Guernsey")]
        Guernsey,

        [Description("Isle of Man")]
        IsleOfMan,

        [Description("Northern Ireland")]
        NorthernIreland
    }

}
