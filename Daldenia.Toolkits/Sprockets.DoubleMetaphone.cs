/*
 * Builds Double Metaphone keys: DoubleMetaphone hands a word to a one-use encoder, whose
 * constructor reduces it to capital letters and spaces with padding added. Encode then walks an
 * index, current, over the word; each letter, or group of letters, goes to a branch that appends
 * to the primary and secondary builders through Add and moves current past what it consumed. The
 * helpers At and StringAt read the padded copy, so rules can look ahead past the end and behind
 * the start without range errors. Both keys are cut to four characters when read.
 */
using System.Text;

namespace Daldenia.Toolkits
{
    /// <summary>
    /// Double Metaphone match keys.
    /// </summary>
    public partial class Sprockets
    {
        /// <summary>
        /// Every character a Double Metaphone key can hold; 0 stands for the "th" sound.
        /// </summary>
        private const string MetaphoneAlphabet = "AFHJKLMNPRSTX0";

        /// <summary>
        /// Gives the Double Metaphone primary key of a word, and its secondary key.
        /// </summary>
        private static string DoubleMetaphone(string word, out string secondary)
        {
            // Encode must run before Primary and Secondary are read; until then both keys are
            // empty.
            var encoder = new DoubleMetaphoneEncoder(word);
            encoder.Encode();
            secondary = encoder.Secondary;
            return encoder.Primary;
        }

        /// <summary>
        /// Works through one word, letter group by letter group, building both keys.
        /// </summary>
        private class DoubleMetaphoneEncoder
        {
            /// <summary>
            /// Add appends to both builders at once, and a branch that passes an empty string to
            /// one side lets the two keys differ in length.
            /// </summary>
            private readonly StringBuilder primary = new StringBuilder();
            private readonly StringBuilder secondary = new StringBuilder();
            /// <summary>
            /// w holds the cleaned word plus five spaces, while length counts the word alone, so
            /// Encode stops at the real end but lookups may read into the padding.
            /// </summary>
            private readonly string w;
            private readonly int length;
            private readonly bool slavoGermanic;
            /// <summary>
            /// Index of the next letter Encode will read; every branch moves it forward by the
            /// letters it consumed, which is what lets the loop in Encode end.
            /// </summary>
            private int current;

            /// <summary>
            /// Takes the word's letters and spaces, in upper case.
            /// </summary>
            public DoubleMetaphoneEncoder(string word)
            {
                var sb = new StringBuilder();
                // A null word is treated as empty; digits, punctuation and letters outside A to Z
                // are dropped, but inner spaces are kept so rules such as "VAN " and "SAN " can
                // match across words.
                foreach (var c in (word ?? string.Empty).Trim().ToUpperInvariant())
                {
                    if ((c >= 'A' && c <= 'Z') || c == ' ')
                    {
                        sb.Append(c);
                    }
                }

                this.length = sb.Length;

                // Padding lets each rule look past the end of the word.
                this.w = sb.Append("     ").ToString();
                // Any W or K anywhere marks the word, so Kowalski is treated as Slavic or Germanic
                // and rules for Z, G, J and S take their alternate paths.
                this.slavoGermanic = this.w.Contains("W") || this.w.Contains("K") || this.w.Contains("CZ") || this.w.Contains("WITZ");
            }

            /// <summary>
            /// The primary key, at most four characters.
            /// </summary>
            public string Primary
            {
                get { return Truncate(this.primary); }
            }

            /// <summary>
            /// The secondary key, at most four characters.
            /// </summary>
            public string Secondary
            {
                get { return Truncate(this.secondary); }
            }

            private static string Truncate(StringBuilder key)
            {
                // A key of five or more characters keeps only its first four; a shorter key is
                // returned whole.
                return key.Length > 4 ? key.ToString(0, 4) : key.ToString();
            }

            private int Last
            {
                // Index of the final letter, not counting the padding; it is -1 for an empty word.
                get { return this.length - 1; }
            }

            private char At(int position)
            {
                // Any index outside the padded word gives '\0', which equals no letter and no
                // vowel, so looking behind the first letter always fails.
                return position >= 0 && position < this.w.Length ? this.w[position] : '\0';
            }

            private bool IsVowel(int position)
            {
                return "AEIOUY".IndexOf(this.At(position)) >= 0;
            }

            /// <summary>
            /// True when any one option starts at the given index; a negative index, or an option
            /// running past the padded end, never matches.
            /// </summary>
            private bool StringAt(int start, params string[] options)
            {
                if (start < 0)
                {
                    return false;
                }

                foreach (var option in options)
                {
                    if (start + option.Length <= this.w.Length && string.CompareOrdinal(this.w, start, option, 0, option.Length) == 0)
                    {
                        return true;
                    }
                }

                return false;
            }

            private void Add(string main)
            {
                this.Add(main, main);
            }

            private void Add(string main, string alternate)
            {
                this.primary.Append(main);
                this.secondary.Append(alternate);
            }

            /// <summary>
            /// Moves past a letter, and past its double where the next letter is the same.
            /// </summary>
            private void SkipDouble(char c)
            {
                // A double letter codes once: in Abbott the first B adds P and current jumps past
                // both Bs.
                this.current += this.At(this.current + 1) == c ? 2 : 1;
            }

            /// <summary>
            /// Builds both keys until each has four characters or the word ends.
            /// </summary>
            public void Encode()
            {
                // An empty word leaves both keys empty.
                if (this.length == 0)
                {
                    return;
                }

                // Silent first letters, and an initial X said as S (Xavier).
                if (this.StringAt(0, "GN", "KN", "PN", "WR", "PS"))
                {
                    this.current++;
                }

                // The X is consumed here, so in XAVIER the A at index 1 is no longer first and
                // adds nothing.
                if (this.At(0) == 'X')
                {
                    this.Add("S");
                    this.current++;
                }

                // The loop keeps going while either key is short, so the longer key can pass four
                // characters; the Truncate step in Primary and Secondary cuts it back.
                while ((this.primary.Length < 4 || this.secondary.Length < 4) && this.current < this.length)
                {
                    var c = this.At(this.current);
                    switch (c)
                    {
                        case 'A':
                        case 'E':
                        case 'I':
                        case 'O':
                        case 'U':
                        case 'Y':
                            // Only a first vowel is kept, always as A.
                            if (this.current == 0)
                            {
                                this.Add("A");
                            }

                            this.current++;
                            break;
                        case 'B':
                            this.Add("P");
                            this.SkipDouble('B');
                            break;
                        case 'C':
                            this.EncodeC();
                            break;
                        case 'D':
                            if (this.StringAt(this.current, "DG"))
                            {
                                if (this.StringAt(this.current + 2, "I", "E", "Y"))
                                {
                                    this.Add("J");
                                    this.current += 3;
                                }
                                else
                                {
                                    this.Add("TK");
                                    this.current += 2;
                                }
                            }
                            else
                            {
                                this.Add("T");
                                this.current += this.StringAt(this.current, "DT", "DD") ? 2 : 1;
                            }

                            break;
                        case 'F':
                            this.Add("F");
                            this.SkipDouble('F');
                            break;
                        case 'G':
                            this.EncodeG();
                            break;
                        case 'H':
                            // Kept only first or between vowels, and before a vowel.
                            if ((this.current == 0 || this.IsVowel(this.current - 1)) && this.IsVowel(this.current + 1))
                            {
                                this.Add("H");
                                this.current += 2;
                            }
                            else
                            {
                                this.current++;
                            }

                            break;
                        case 'J':
                            this.EncodeJ();
                            break;
                        case 'K':
                            this.Add("K");
                            this.SkipDouble('K');
                            break;
                        case 'L':
                            this.EncodeL();
                            break;
                        case 'M':
                            this.Add("M");
                            // DUMB ends in B right after M (current + 1 is Last), and PLUMBER has
                            // ER after the B, so the B is skipped with the M.
                            var silentB = this.StringAt(this.current - 1, "UMB") && (this.current + 1 == this.Last || this.StringAt(this.current + 2, "ER"));
                            this.current += silentB || this.At(this.current + 1) == 'M' ? 2 : 1;
                            break;
                        case 'N':
                            this.Add("N");
                            this.SkipDouble('N');
                            break;
                        case 'P':
                            if (this.At(this.current + 1) == 'H')
                            {
                                this.Add("F");
                                this.current += 2;
                            }
                            else
                            {
                                // Campbell, raspberry.
                                this.Add("P");
                                this.current += this.StringAt(this.current + 1, "P", "B") ? 2 : 1;
                            }

                            break;
                        case 'Q':
                            this.Add("K");
                            this.SkipDouble('Q');
                            break;
                        case 'R':
                            // A French final R is silent (Rogier), but not in Hochmeier.
                            if (this.current == this.Last && !this.slavoGermanic && this.StringAt(this.current - 2, "IE") && !this.StringAt(this.current - 4, "ME", "MA"))
                            {
                                this.Add(string.Empty, "R");
                            }
                            else
                            {
                                this.Add("R");
                            }

                            this.SkipDouble('R');
                            break;
                        case 'S':
                            this.EncodeS();
                            break;
                        case 'T':
                            this.EncodeT();
                            break;
                        case 'V':
                            this.Add("F");
                            this.SkipDouble('V');
                            break;
                        case 'W':
                            this.EncodeW();
                            break;
                        case 'X':
                            // A French final X is silent (Breaux).
                            if (!(this.current == this.Last && (this.StringAt(this.current - 3, "IAU", "EAU") || this.StringAt(this.current - 2, "AU", "OU"))))
                            {
                                this.Add("KS");
                            }

                            // A following C or X is consumed with the X.
                            this.current += this.StringAt(this.current + 1, "C", "X") ? 2 : 1;
                            break;
                        case 'Z':
                            if (this.At(this.current + 1) == 'H')
                            {
                                // Pinyin, as in Zhao.
                                this.Add("J");
                                this.current += 2;
                                break;
                            }

                            // Z becomes S/TS before ZO, ZI or ZA, and also mid-word in a Slavic or
                            // Germanic word unless a T comes before it.
                            if (this.StringAt(this.current + 1, "ZO", "ZI", "ZA") || (this.slavoGermanic && this.current > 0 && this.At(this.current - 1) != 'T'))
                            {
                                this.Add("S", "TS");
                            }
                            else
                            {
                                this.Add("S");
                            }

                            this.SkipDouble('Z');
                            break;
                        // Spaces and any other character move current by one and add nothing.
                        default:
                            this.current++;
                            break;
                    }
                }
            }

            private void EncodeC()
            {
                // i keeps the starting index, since the branches compare against it while current
                // moves on.
                var i = this.current;

                // Germanic ACH, as in Bacher and Macher, but not in Bachelor.
                if (i > 1 && !this.IsVowel(i - 2) && this.StringAt(i - 1, "ACH") && this.At(i + 2) != 'I'
                    && (this.At(i + 2) != 'E' || this.StringAt(i - 2, "BACHER", "MACHER")))
                {
                    this.Add("K");
                    this.current += 2;
                }
                else if (i == 0 && this.StringAt(i, "CAESAR"))
                {
                    this.Add("S");
                    this.current += 2;
                }
                else if (this.StringAt(i, "CHIA"))
                {
                    this.Add("K");
                    this.current += 2;
                }
                else if (this.StringAt(i, "CH"))
                {
                    this.EncodeCH();
                    this.current += 2;
                }
                else if (this.StringAt(i, "CZ") && !this.StringAt(i - 2, "WICZ"))
                {
                    this.Add("S", "X");
                    this.current += 2;
                }
                else if (this.StringAt(i + 1, "CIA"))
                {
                    this.Add("X");
                    this.current += 3;
                }
                else if (this.StringAt(i, "CC") && !(i == 1 && this.At(0) == 'M'))
                {
                    if (this.StringAt(i + 2, "I", "E", "H") && !this.StringAt(i + 2, "HU"))
                    {
                        // Accident and succeed say KS; Bacci says X.
                        this.Add((i == 1 && this.At(0) == 'A') || this.StringAt(i - 1, "UCCEE", "UCCES") ? "KS" : "X");
                        this.current += 3;
                    }
                    else
                    {
                        this.Add("K");
                        this.current += 2;
                    }
                }
                else if (this.StringAt(i, "CK", "CG", "CQ"))
                {
                    this.Add("K");
                    this.current += 2;
                }
                else if (this.StringAt(i, "CI", "CE", "CY"))
                {
                    // CIO, CIE and CIA give S in primary and X in secondary; CI, CE and CY
                    // otherwise give S.
                    if (this.StringAt(i, "CIO", "CIE", "CIA"))
                    {
                        this.Add("S", "X");
                    }
                    else
                    {
                        this.Add("S");
                    }

                    this.current += 2;
                }
                else
                {
                    this.Add("K");
                    // In a name such as MAC CAFFREY the space and the next word's C are consumed
                    // with this C, so the pair codes once as K.
                    if (this.StringAt(i + 1, " C", " Q", " G"))
                    {
                        this.current += 3;
                    }
                    else if (this.StringAt(i + 1, "C", "K", "Q") && !this.StringAt(i + 1, "CE", "CI"))
                    {
                        this.current += 2;
                    }
                    else
                    {
                        this.current++;
                    }
                }
            }

            private void EncodeCH()
            {
                var i = this.current;
                // A non-initial CHAE, as in MICHAEL, gives K in primary and X in secondary.
                if (i > 0 && this.StringAt(i, "CHAE"))
                {
                    // Michael.
                    this.Add("K", "X");
                }
                else if (i == 0 && (this.StringAt(i + 1, "HARAC", "HARIS") || this.StringAt(i + 1, "HOR", "HYM", "HIA", "HEM")) && !this.StringAt(0, "CHORE"))
                {
                    // Greek roots: chemistry, chorus.
                    this.Add("K");
                }
                else if (this.StringAt(0, "VAN ", "VON ", "SCH") || this.StringAt(i - 2, "ORCHES", "ARCHIT", "ORCHID")
                    || this.StringAt(i + 2, "T", "S")
                    || ((this.StringAt(i - 1, "A", "O", "U", "E") || i == 0) && this.StringAt(i + 2, "L", "R", "N", "M", "B", "H", "F", "V", "W", " ")))
                {
                    this.Add("K");
                }
                else if (i > 0)
                {
                    // After an initial MC, as in McHugh, both keys get K; otherwise a non-initial
                    // CH gives X in primary and K in secondary.
                    this.Add(this.StringAt(0, "MC") ? "K" : "X", "K");
                }
                else
                {
                    this.Add("X");
                }
            }

            private void EncodeG()
            {
                var i = this.current;
                // Every GH sub-branch consumes both letters, including the silent ones.
                if (this.At(i + 1) == 'H')
                {
                    if (i > 0 && !this.IsVowel(i - 1))
                    {
                        this.Add("K");
                    }
                    else if (i == 0)
                    {
                        // Ghislane says J; ghost says K.
                        this.Add(this.At(i + 2) == 'I' ? "J" : "K");
                    }
                    else if ((i > 1 && this.StringAt(i - 2, "B", "H", "D")) || (i > 2 && this.StringAt(i - 3, "B", "H", "D")) || (i > 3 && this.StringAt(i - 4, "B", "H")))
                    {
                        // Silent, as in hugh and bough.
                    }
                    else if (i > 2 && this.At(i - 1) == 'U' && this.StringAt(i - 3, "C", "G", "L", "R", "T"))
                    {
                        // Laugh, cough, tough.
                        this.Add("F");
                    }
                    else if (this.At(i - 1) != 'I')
                    {
                        this.Add("K");
                    }

                    this.current += 2;
                }
                else if (this.At(i + 1) == 'N')
                {
                    // An initial vowel then GN, as in AGNES, gives KN/N; GN elsewhere gives N/KN
                    // unless EY follows; Slavic or Germanic words keep KN.
                    if (i == 1 && this.IsVowel(0) && !this.slavoGermanic)
                    {
                        this.Add("KN", "N");
                    }
                    else if (!this.StringAt(i + 2, "EY") && !this.slavoGermanic)
                    {
                        this.Add("N", "KN");
                    }
                    else
                    {
                        this.Add("KN");
                    }

                    this.current += 2;
                }
                else if (this.StringAt(i + 1, "LI") && !this.slavoGermanic)
                {
                    // Tagliaro.
                    this.Add("KL", "L");
                    this.current += 2;
                }
                else if (i == 0 && (this.At(i + 1) == 'Y' || this.StringAt(i + 1, "ES", "EP", "EB", "EL", "EY", "IB", "IL", "IN", "IE", "EI", "ER")))
                {
                    this.Add("K", "J");
                    this.current += 2;
                }
                else if ((this.StringAt(i + 1, "ER") || this.At(i + 1) == 'Y') && !this.StringAt(0, "DANGER", "RANGER", "MANGER")
                    && !this.StringAt(i - 1, "E", "I") && !this.StringAt(i - 1, "RGY", "OGY"))
                {
                    this.Add("K", "J");
                    this.current += 2;
                }
                else if (this.StringAt(i + 1, "E", "I", "Y") || this.StringAt(i - 1, "AGGI", "OGGI"))
                {
                    if (this.StringAt(0, "VAN ", "VON ", "SCH") || this.StringAt(i + 1, "ET"))
                    {
                        this.Add("K");
                    }
                    else if (this.StringAt(i + 1, "IER "))
                    {
                        this.Add("J");
                    }
                    else
                    {
                        this.Add("J", "K");
                    }

                    this.current += 2;
                }
                else
                {
                    this.Add("K");
                    this.SkipDouble('G');
                }
            }

            private void EncodeJ()
            {
                var i = this.current;
                // The Spanish branch consumes only the J, so the letters after it are coded on
                // their own.
                if (this.StringAt(i, "JOSE") || this.StringAt(0, "SAN "))
                {
                    // Spanish: Jose, San Jacinto.
                    if ((i == 0 && this.At(i + 4) == ' ') || this.StringAt(0, "SAN "))
                    {
                        this.Add("H");
                    }
                    else
                    {
                        this.Add("J", "H");
                    }

                    this.current++;
                    return;
                }

                if (i == 0)
                {
                    // Yankelovich and Jankelowicz.
                    this.Add("J", "A");
                }
                else if (this.IsVowel(i - 1) && !this.slavoGermanic && (this.At(i + 1) == 'A' || this.At(i + 1) == 'O'))
                {
                    this.Add("J", "H");
                }
                else if (i == this.Last)
                {
                    this.Add("J", string.Empty);
                }
                else if (!this.StringAt(i + 1, "L", "T", "K", "S", "N", "M", "B", "Z") && !this.StringAt(i - 1, "S", "K", "L"))
                {
                    this.Add("J");
                }

                this.SkipDouble('J');
            }

            private void EncodeL()
            {
                var i = this.current;
                if (this.At(i + 1) == 'L')
                {
                    // Spanish LL, as in Cabrillo and Gallegos, is silent in the secondary key.
                    if ((i == this.length - 3 && this.StringAt(i - 1, "ILLO", "ILLA", "ALLE"))
                        || ((this.StringAt(this.Last - 1, "AS", "OS") || this.StringAt(this.Last, "A", "O")) && this.StringAt(i - 1, "ALLE")))
                    {
                        this.Add("L", string.Empty);
                    }
                    else
                    {
                        this.Add("L");
                    }

                    this.current += 2;
                }
                else
                {
                    this.Add("L");
                    this.current++;
                }
            }

            private void EncodeS()
            {
                var i = this.current;
                // The S of ISL or YSL is silent and adds nothing.
                if (this.StringAt(i - 1, "ISL", "YSL"))
                {
                    // Island, isle, Carlisle.
                    this.current++;
                }
                else if (i == 0 && this.StringAt(i, "SUGAR"))
                {
                    this.Add("X", "S");
                    this.current++;
                }
                else if (this.StringAt(i, "SH"))
                {
                    // StringAt starts at the H, so SHEIM and similar Germanic endings give S while
                    // other SH give X.
                    this.Add(this.StringAt(i + 1, "HEIM", "HOEK", "HOLM", "HOLZ") ? "S" : "X");
                    this.current += 2;
                }
                else if (this.StringAt(i, "SIO", "SIA"))
                {
                    // SIO and SIA consume three letters and give X in secondary unless the word is
                    // Slavic or Germanic.
                    this.Add("S", this.slavoGermanic ? "S" : "X");
                    this.current += 3;
                }
                else if ((i == 0 && this.StringAt(i + 1, "M", "N", "L", "W")) || this.StringAt(i + 1, "Z"))
                {
                    // Smith matches Schmidt, Snider matches Schneider.
                    this.Add("S", "X");
                    this.current += this.StringAt(i + 1, "Z") ? 2 : 1;
                }
                else if (this.StringAt(i, "SC"))
                {
                    if (this.At(i + 2) == 'H')
                    {
                        // SCH before OO, ER, EN, UY, ED or EM takes the Dutch reading: SCHER and
                        // SCHEN give X/SK, the rest SK/SK.
                        if (this.StringAt(i + 3, "OO", "ER", "EN", "UY", "ED", "EM"))
                        {
                            // Dutch: school, Schermerhorn.
                            this.Add(this.StringAt(i + 3, "ER", "EN") ? "X" : "SK", "SK");
                        }
                        else if (i == 0 && !this.IsVowel(3) && this.At(3) != 'W')
                        {
                            this.Add("X", "S");
                        }
                        else
                        {
                            this.Add("X");
                        }
                    }
                    else
                    {
                        // SC before I, E or Y gives S and otherwise SK.
                        this.Add(this.StringAt(i + 2, "I", "E", "Y") ? "S" : "SK");
                    }

                    // Every SC branch consumes three letters, including the one after SC.
                    this.current += 3;
                }
                else
                {
                    // A French final S is silent (Artois).
                    if (i == this.Last && this.StringAt(i - 2, "AI", "OI"))
                    {
                        this.Add(string.Empty, "S");
                    }
                    else
                    {
                        this.Add("S");
                    }

                    // A following S or Z is consumed with this S.
                    this.current += this.StringAt(i + 1, "S", "Z") ? 2 : 1;
                }
            }

            private void EncodeT()
            {
                var i = this.current;
                // TION, TIA and TCH give X and consume three letters, so the N of TION is coded on
                // its own next.
                if (this.StringAt(i, "TION", "TIA", "TCH"))
                {
                    this.Add("X");
                    this.current += 3;
                }
                else if (this.StringAt(i, "TH", "TTH"))
                {
                    // Thomas and Thames, and Germanic names, say T.
                    if (this.StringAt(i + 2, "OM", "AM") || this.StringAt(0, "VAN ", "VON ", "SCH"))
                    {
                        this.Add("T");
                    }
                    else
                    {
                        // 0 stands for the th sound in primary, with T in secondary.
                        this.Add("0", "T");
                    }

                    this.current += 2;
                }
                else
                {
                    this.Add("T");
                    // A following T or D is consumed with this T.
                    this.current += this.StringAt(i + 1, "T", "D") ? 2 : 1;
                }
            }

            private void EncodeW()
            {
                var i = this.current;
                // WR gives R in both keys and consumes both letters.
                if (this.StringAt(i, "WR"))
                {
                    this.Add("R");
                    this.current += 2;
                    return;
                }

                // An initial W before a vowel gives A in primary and F in secondary; an initial WH
                // gives A in both. The checks below still run.
                if (i == 0 && (this.IsVowel(i + 1) || this.StringAt(i, "WH")))
                {
                    // Wasserman matches Vasserman.
                    this.Add("A", this.IsVowel(i + 1) ? "F" : "A");
                }

                // In ARNOW the final W follows a vowel, so primary gets nothing and secondary gets
                // F; -EWSKI style endings and words opening SCH go the same way.
                if ((i == this.Last && this.IsVowel(i - 1)) || this.StringAt(i - 1, "EWSKI", "EWSKY", "OWSKI", "OWSKY") || this.StringAt(0, "SCH"))
                {
                    // Arnow matches Arnoff.
                    this.Add(string.Empty, "F");
                    this.current++;
                }
                else if (this.StringAt(i, "WICZ", "WITZ"))
                {
                    // WICZ and WITZ consume four letters and give TS in primary and FX in
                    // secondary.
                    this.Add("TS", "FX");
                    this.current += 4;
                }
                else
                {
                    // Any other W adds nothing to either key.
                    this.current++;
                }
            }
        }
    }
}
