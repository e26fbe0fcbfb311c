using System.Collections.Generic;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// The parts of one full name, as found by <see cref="Sprockets.SplitFullName"/>, each formatted.
    /// </summary>
    public class SplitName
    {
        /// <summary>
        /// Builds an empty name.
        /// </summary>
        public SplitName()
        {
            this.Prefix = string.Empty;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
            this.MiddleNames = new List<string>();
            this.Suffixes = new List<string>();
        }

        /// <summary>
        /// Title such as Mr or Dr; several are joined by a space.
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// First name or initial.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Names or initials between the first and the last name.
        /// </summary>
        public List<string> MiddleNames { get; private set; }

        /// <summary>
        /// Last name.
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Suffixes such as Jr or PhD, in order.
        /// </summary>
        public List<string> Suffixes { get; private set; }
    }
}
