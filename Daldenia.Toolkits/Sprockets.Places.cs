using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Address jobs: e-mail and website forms, countries, US states, cities and ZIP codes, UK
    /// cities, counties, telephone numbers and postcodes.
    /// </summary>
    public partial class Sprockets
    {
        private static readonly Regex EmailPattern = new Regex(@"^[a-z0-9._%+'\-]+@([a-z0-9\-]+\.)+[a-z]{2,}$");
        private static readonly Regex WebsitePattern = new Regex(@"^(https?://)?([a-z0-9\-]+\.)+[a-z]{2,}$");
        private static readonly Regex ZipCodePattern = new Regex(@"^(\d{5})(?:[-\s]?(\d{4}))?$");

        /// <summary>
        /// Outward code (area letters, then a digit and an optional digit or letter) and inward code.
        /// </summary>
        private static readonly Regex PostcodePattern = new Regex(@"^([A-Z]{1,2})(\d[A-Z\d]?)(\d[A-Z]{2})$");

        private Dictionary<string, string> countries;
        private Dictionary<string, string> usStates;
        private Dictionary<string, string> usCities;
        private Dictionary<string, string> ukCities;
        private Dictionary<string, string> ukCounties;
        private Dictionary<UKWithinRegions, HashSet<string>> postcodeRegions;

        /// <summary>
        /// Reads the place lists.
        /// </summary>
        private void LoadPlaceData()
        {
            this.countries = ReadData("Countries.txt").ToDictionary(e => Key(e[0]), e => string.Join(", ", e.Skip(1)));
            this.usStates = NameLookup("USStates.txt", 1);
            this.usCities = NameLookup("USCities.txt", 0);
            this.ukCities = NameLookup("UKCities.txt", 0);
            this.ukCounties = NameLookup("UKCounties.txt", 0);
            this.postcodeRegions = ReadData("PostcodeRegions.txt").ToDictionary(
                e => (UKWithinRegions)Enum.Parse(typeof(UKWithinRegions), e[0]),
                e => new HashSet<string>(e.Skip(1)));
        }

        /// <summary>
        /// Maps every spelling of each entry (its fields) to the entry's name field.
        /// </summary>
        private static Dictionary<string, string> NameLookup(string file, int nameField)
        {
            var lookup = new Dictionary<string, string>();
            foreach (var entry in ReadData(file))
            {
                foreach (var spelling in entry)
                {
                    lookup[Key(spelling)] = entry[nameField];
                }
            }

            return lookup;
        }

        /// <summary>
        /// Tells whether the text is an e-mail address, once spaces are dropped, a run of '@'
        /// becomes one and letters go to lower case.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The mended address, or empty</param>
        /// <returns>True for an e-mail address</returns>
        public bool IsEmailAddress(string text, out string formatted)
        {
            var address = Regex.Replace(Regex.Replace(text ?? string.Empty, @"\s", string.Empty), "@+", "@").ToLowerInvariant();
            formatted = EmailPattern.IsMatch(address) ? address : string.Empty;
            return formatted.Length > 0;
        }

        /// <summary>
        /// Tells whether the text is a website host, once spaces are dropped, letters go to lower
        /// case and a leading "ww." is mended to "www.". A leading http:// or https:// is kept.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The mended address, or empty</param>
        /// <returns>True for a website</returns>
        public bool IsWebsite(string text, out string formatted)
        {
            var address = Regex.Replace(text ?? string.Empty, @"\s", string.Empty).ToLowerInvariant();
            var scheme = Regex.Match(address, "^https?://").Value;
            if (address.Substring(scheme.Length).StartsWith("ww.", StringComparison.Ordinal))
            {
                address = scheme + "w" + address.Substring(scheme.Length);
            }

            formatted = WebsitePattern.IsMatch(address) ? address : string.Empty;
            return formatted.Length > 0;
        }

        /// <summary>
        /// Gives the English short name of an ISO 3166-1 alpha-2 country code.
        /// </summary>
        /// <param name="code">Two-letter code, case ignored</param>
        /// <returns>The country's name, or empty for an unknown code</returns>
        public string CountryNameFromISO(string code)
        {
            string name;
            return this.countries.TryGetValue(Key(code), out name) ? name : string.Empty;
        }

        /// <summary>
        /// Tells whether the text is a US state's or DC's name or postal abbreviation.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The state's name, or empty</param>
        /// <returns>True for a state</returns>
        public bool IsUSState(string text, out string formatted)
        {
            return Lookup(this.usStates, text, out formatted);
        }

        /// <summary>
        /// Tells whether the text is a city of the US.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The city's name, or empty</param>
        /// <returns>True for a known city</returns>
        public bool IsUSCity(string text, out string formatted)
        {
            return Lookup(this.usCities, text, out formatted);
        }

        /// <summary>
        /// Tells whether the text is a ZIP code: five digits, or ZIP+4 with or without '-' or a
        /// space.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The code as 12345 or 12345-6789, or empty</param>
        /// <returns>True for a ZIP code</returns>
        public bool IsUSZipCode(string text, out string formatted)
        {
            var match = ZipCodePattern.Match((text ?? string.Empty).Trim());
            formatted = !match.Success ? string.Empty
                : match.Groups[2].Success ? match.Groups[1].Value + "-" + match.Groups[2].Value
                : match.Groups[1].Value;
            return match.Success;
        }

        /// <summary>
        /// Tells whether the text is a UK city or large town, by its name or a common nickname or
        /// short form.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The city's name, or empty</param>
        /// <returns>True for a known city</returns>
        public bool IsUKCity(string text, out string formatted)
        {
            return Lookup(this.ukCities, text, out formatted);
        }

        /// <summary>
        /// Tells whether the text is a UK county, by its name or usual abbreviation.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The county's name, or empty</param>
        /// <returns>True for a known county</returns>
        public bool IsUKCounty(string text, out string formatted)
        {
            return Lookup(this.ukCounties, text, out formatted);
        }

        /// <summary>
        /// Reads a UK telephone number: punctuation, spaces and a "(0)" are dropped, a leading +44
        /// or 0044 becomes 0, the first 11 digits (or 10) are the number and the rest an extension.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The number in the usual spacing, with " ext " and the
        /// extension where there is one; empty when it is no UK number</param>
        /// <returns>The kind of number</returns>
        public UKTelephoneTypes IsUKTelephone(string text, out string formatted)
        {
            formatted = string.Empty;
            var compact = Regex.Replace(text ?? string.Empty, @"\s", string.Empty).Replace("(0)", string.Empty);
            var digits = new string(compact.Where(c => c >= '0' && c <= '9').ToArray());
            if (compact.StartsWith("+44", StringComparison.Ordinal))
            {
                digits = "0" + digits.Substring(2);
            }
            else if (digits.StartsWith("0044", StringComparison.Ordinal))
            {
                digits = "0" + digits.Substring(4);
            }

            if (digits.Length < 10 || digits[0] != '0')
            {
                return UKTelephoneTypes.NotUKTelephone;
            }

            var number = digits.Substring(0, Math.Min(11, digits.Length));
            var extension = digits.Substring(number.Length);
            UKTelephoneTypes type;
            int[] groups;
            switch (number[1])
            {
                case '1':
                    type = UKTelephoneTypes.Geographical;
                    groups = number[2] == '1' || number[3] == '1' ? new[] { 4, 3 } : new[] { 5 };
                    break;
                case '2':
                    type = UKTelephoneTypes.Geographical;
                    groups = new[] { 3, 4 };
                    break;
                case '7':
                    type = number[2] == '0' || number[2] == '6' ? UKTelephoneTypes.NonGeographical : UKTelephoneTypes.Mobile;
                    groups = new[] { 5 };
                    break;
                case '3':
                case '5':
                case '8':
                case '9':
                    type = UKTelephoneTypes.NonGeographical;
                    groups = new[] { 4, 3 };
                    break;
                default:
                    return UKTelephoneTypes.NotUKTelephone;
            }

            var sb = new StringBuilder();
            var position = 0;
            foreach (var group in groups)
            {
                sb.Append(number, position, group).Append(' ');
                position += group;
            }

            sb.Append(number.Substring(position));
            if (extension.Length > 0)
            {
                sb.Append(" ext ").Append(extension);
            }

            formatted = sb.ToString();
            return type;
        }

        /// <summary>
        /// Tells whether the text is a full UK postcode, spaces and case ignored.
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <param name="formatted">The postcode in upper case with one space before the inward
        /// code, or empty</param>
        /// <returns>True for a postcode</returns>
        public bool IsUKPostalCode(string text, out string formatted)
        {
            var match = PostcodePattern.Match(Regex.Replace(text ?? string.Empty, @"\s", string.Empty).ToUpperInvariant());
            formatted = match.Success ? match.Groups[1].Value + match.Groups[2].Value + " " + match.Groups[3].Value : string.Empty;
            return match.Success;
        }

        /// <summary>
        /// Tells whether a valid postcode's area (its leading letters) lies in a region.
        /// </summary>
        /// <param name="postcode">Postcode to check</param>
        /// <param name="region">Region to check against</param>
        /// <returns>True for a valid postcode within the region</returns>
        public bool IsUKPostalCodeWithin(string postcode, UKWithinRegions region)
        {
            string formatted;
            if (!this.IsUKPostalCode(postcode, out formatted))
            {
                return false;
            }

            var area = new string(formatted.TakeWhile(char.IsLetter).ToArray());
            return this.postcodeRegions[region].Contains(area);
        }
    }
}
