/*
 * Gender values, each with a Description label; Unknown comes first, so it is the default.
 */
using System.ComponentModel;

namespace Daldenia.Toolkits
{
    public enum Genders
    {
        [Description ("Unknown")]
        Unknown,

        [Description ("Ambiguous")]
        Ambiguous,

        [Description ("Male")]
        Male,

        [Description ("Female")]
        Female
    }
}
