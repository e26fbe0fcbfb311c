using System.ComponentModel;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// NotUKTelephone is the zero value, so an unset type reads as not UK.
    /// </summary>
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

    public enum UKWithinRegions
    {
        /// <summary>
        /// Member name differs from its display text.
        /// </summary>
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
