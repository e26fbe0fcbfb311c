/*
 * Runs a demo form that sends text from the input boxes to one Sprockets method at a time and
 * shows the result, with one more tab that parses delimited text through a TextDataReader. Radio
 * buttons, tab changes and the region list each call SetMethodExample with an integer method code.
 * SetMethodExample stores the code in _currMethod, may load sample inputs, and then calls
 * RunMethod. RunMethod switches on the same code to call the library and fill txtOutput. Edits to
 * either input box rerun RunMethod with the stored code, while edits to the TDR fields call
 * UpdateTextDataReaderOutput instead. Both library objects are created in the Load handler, so
 * anything that reaches the library has to run after it.
 */
using System;
using System.Windows.Forms;

using Daldenia.Toolkits;

namespace WinFormsSample
{
    /// <summary>
    /// Demo dialog for Sprockets text toolkit.
    /// </summary>
    public partial class Demo : Form
    {
        /// <summary>
        /// Single library instance used by every method case in RunMethod, and also passed to the
        /// data reader when the form loads.
        /// </summary>
        private Sprockets sprock;
        /// <summary>
        /// Reader for the TDR tab. It is reopened on the data box's full text at every refresh
        /// rather than kept positioned between calls.
        /// </summary>
        private TextDataReader tdr;

        /// <summary>
        /// Method code shared by SetMethodExample and RunMethod. It stays -1 until the first
        /// selection, and RunMethod's default case leaves the output untouched for this value or
        /// for any code without a case.
        /// </summary>
        private int _currMethod = -1;

        /// <summary>
        /// Dialog constructor
        /// </summary>
        public Demo()
        {
            // Builds the controls and wires their event handlers; the library objects that those
            // handlers use are not created until Load.
            this.InitializeComponent();
        }

        /// <summary>
        /// Instantiate Sprockets reference and set up default display
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void Sample_Load(object sender, EventArgs e)
        {
            // A failure creating the library objects shows its message and ends the application,
            // since every method and parse handler depends on them.
            try
            {
                this.sprock = new Sprockets();
                // The reader is built on the Sprockets instance, so it has to be created after it.
                this.tdr = new TextDataReader(this.sprock);

                // Setting SelectedIndex raises SelectedIndexChanged, which runs
                // SetMethodExample(19) through the region handler; sprock must already be set by
                // then. The list is a DropDownList, so after this it always holds a valid index
                // for the cast in RunMethod.
                this.postcodeWithinChoice.SelectedIndex = 0;
                // Starts on code 0 to match radioButton1, the TitleCase button the designer leaves
                // checked on the first tab.
                this.SetMethodExample(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                System.Windows.Forms.Application.Exit();
            }
        }

        #region Update display methods

        /// <summary>
        /// Update demo controls for a particular method, and call method to update display
        /// </summary>
        /// <param name="method">method to set up example for.</param>
        private void SetMethodExample(int method)
        {
            // Stored before the text boxes change, because each TextChanged below calls RunMethod,
            // and RunMethod must already see the new code.
            this._currMethod = method;
            // The second input stays disabled by default. Only cases 14, 24 and 26 enable it, and
            // those are the only cases in RunMethod that read it.
            this.txtInput2.Enabled = false;

            // The empty defaults remain for any code without a case below, so with overwriting on,
            // the boxes are cleared for such a code.
            var input1 = string.Empty;
            var input2 = string.Empty;

            switch (this._currMethod)
            {
                // Each case supplies a sample for the method with the same code in RunMethod. The
                // two switches must be kept in step when a method is added or renumbered.
                case 0:
                    input1 = "shoreham-by-the-sea, paul mcdonald adam 0'conner";
                    break;
                case 1:
                    input1 = "this is a first sentence. now this is a second.";
                    break;
                case 3:
                    input1 = "reign";
                    break;
                case 4:
                    input1 = "mr terry jones and mrs m mcdonald";
                    break;
                case 5:
                    input1 = "fishing";
                    break;
                case 6:
                    input1 = "mr paul andi jane smith";
                    break;
                case 7:
                    input1 = "paul_smith @ @ abc-inc.c om";
                    break;
                case 8:
                    input1 = "ww. a bc-inc.c om";
                    break;
                case 9:
                    input1 = "sarah";
                    break;
                case 10:
                    input1 = "jones";
                    break;
                case 11:
                    input1 = "mister";
                    break;
                case 12:
                    input1 = "junior";
                    break;
                case 13:
                    input1 = "cx";
                    break;
                case 14:
                    input1 = "smith";
                    // Similarity compares the two boxes, so a second, nearly identical word is
                    // supplied.
                    input2 = "smit";
                    this.txtInput2.Enabled = true;
                    break;
                case 15:
                    input1 = "pompey";
                    break;
                case 16:
                    input1 = "hants";
                    break;
                case 17:
                    input1 = "+44 (1632)960051 449";
                    break;
                case 18:
                    input1 = "w14bg";
                    break;
                case 19:
                    input1 = "SW1A1AA";
                    break;
                case 20:
                    input1 = "ny";
                    break;
                case 21:
                    input1 = "chicago";
                    break;
                case 22:
                    input1 = "03455";
                    break;
                case 23:
                    input1 = "peice piece andy andi";
                    break;
                case 24:
                    input1 = "typooo";
                    // Only the first character of the second box is passed to CompressChars.
                    input2 = "o";
                    this.txtInput2.Enabled = true;
                    break;
                case 25:
                    input1 = "aaannniimmmaaalll";
                    break;
                case 26:
                    input1 = "ab#%c1^23)!";
                    // Passed unchanged as the second argument of NormaliseChars.
                    input2 = "0123456789";
                    this.txtInput2.Enabled = true;
                    break;
                case 27:
                    input1 = "dickinson";
                    break;
                case 28:
                    input1 = "peice piece two too";
                    break;
                case 29:
                    input1 = "halo";
                    break;
            }

            // When this box is unchecked, the user's current text is kept and only the method
            // changes.
            if (this.overwriteInput.Checked)
            {
                // The second box is filled first, so that when the first box's TextChanged runs
                // RunMethod, both inputs already hold the new sample. Each assignment that
                // actually changes the text triggers a RunMethod of its own.
                this.txtInput2.Text = input2;
                this.txtInput.Text = input1;
            }

            // Called directly because TextChanged does not fire when overwriting is off or the
            // sample equals the current text, and the output must still follow the new method.
            this.RunMethod();
        }

        /// <summary>
        /// Run a method against inputs, and display the results
        /// </summary>
        private void RunMethod()
        {
            // Reads both boxes at the time of the call. Cases that take one input ignore
            // txtInput2, even when it holds text.
            switch (this._currMethod)
            {
                case 0:
                    this.txtOutput.Text = this.sprock.TitleCase(this.txtInput.Text, true);
                    break;

                case 1:
                    this.txtOutput.Text = this.sprock.SentenceCase(this.txtInput.Text);
                    break;

                case 3:
                    this.txtOutput.Text = this.sprock.HomophoneGroupWord(this.txtInput.Text);
                    break;

                case 4:
                    // Each entry returned is printed as a block of labelled lines. Middle names
                    // and suffixes are joined with spaces and keep a trailing space, and an empty
                    // result leaves the output blank.
                    var splitNames = this.sprock.SplitFullName(this.txtInput.Text, false);
                    // Cleared before appending, since each += below rewrites the whole text box.
                    this.txtOutput.Text = string.Empty;

                    foreach (var sn in splitNames)
                    {
                        this.txtOutput.Text += "Prefix: " + sn.Prefix + "\r\n";
                        this.txtOutput.Text += "First Name: " + sn.FirstName + "\r\n";
                        this.txtOutput.Text += "Middle Names: ";
                        
                        foreach (var mn in sn.MiddleNames)
                            this.txtOutput.Text += mn + " ";

                        this.txtOutput.Text += "\r\n";
                        this.txtOutput.Text += "Last Name: " + sn.LastName + "\r\n";
                        this.txtOutput.Text += "Suffix: ";

                        foreach (var ss in sn.Suffixes)
                            this.txtOutput.Text += ss + " ";

                        this.txtOutput.Text += "\r\n\r\n";
                    }
                    break;

                case 5:
                    this.txtOutput.Text = this.sprock.StemWord(this.txtInput.Text);
                    break;

                case 6:
                    // The return value is shown through its ToString.
                    this.txtOutput.Text = this.sprock.Gender(this.txtInput.Text).ToString();
                    break;

                case 7:
                    // The same pattern recurs in the other checks below: a true result shows the
                    // formatted value from the out parameter, and false shows only "False".
                    string emailAddress = string.Empty;
                    if (this.sprock.IsEmailAddress(this.txtInput.Text, out emailAddress))
                        this.txtOutput.Text = "True\r\nFormatted: " + emailAddress;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 8:
                    string websiteAddress = string.Empty;
                    if (this.sprock.IsWebsite(this.txtInput.Text, out websiteAddress))
                        this.txtOutput.Text = "True\r\nFormatted: " + websiteAddress;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 9:
                    string firstName = string.Empty;
                    if (this.sprock.IsFirstName(this.txtInput.Text, out firstName))
                        this.txtOutput.Text = "True\r\nFormatted: " + firstName;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 10:
                    string lastName = string.Empty;
                    if (this.sprock.IsLastName(this.txtInput.Text, out lastName))
                        this.txtOutput.Text = "True\r\nFormatted: " + lastName;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 11:
                    string prefix = string.Empty;
                    if (this.sprock.IsNamePrefix(this.txtInput.Text, out prefix))
                        this.txtOutput.Text = "True\r\nFormatted: " + prefix;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 12:
                    string suffix = string.Empty;
                    if (this.sprock.IsNameSuffix(this.txtInput.Text, out suffix))
                        this.txtOutput.Text = "True\r\nFormatted: " + suffix;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 13:
                    this.txtOutput.Text = this.sprock.CountryNameFromISO(this.txtInput.Text);
                    break;

                case 14:
                    // The overload with no method argument is labelled Levenshtein. Each of the
                    // four calls works on the same two strings, and the results are appended one
                    // per line.
                    this.txtOutput.Text = this.sprock.Similarity(this.txtInput.Text, this.txtInput2.Text) + "% similar (Levenshtein)";
                    this.txtOutput.Text += "\r\n" + this.sprock.Similarity(this.txtInput.Text, this.txtInput2.Text, SimilarityMethods.DiceCoefficient) + "% similar (Dice Coefficient)";
                    this.txtOutput.Text += "\r\n" + this.sprock.Similarity(this.txtInput.Text, this.txtInput2.Text, SimilarityMethods.Jaro) + "% similar (Jaro)";
                    this.txtOutput.Text += "\r\n" + this.sprock.Similarity(this.txtInput.Text, this.txtInput2.Text, SimilarityMethods.JaroWinkler) + "% similar (Jaro Winkler)";
                    break;
                
                case 15:
                    string ukCity = string.Empty;
                    if (this.sprock.IsUKCity(this.txtInput.Text, out ukCity))
                        this.txtOutput.Text = "True\r\nFormatted: " + ukCity;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 16:
                    string ukCounty = string.Empty;
                    if (this.sprock.IsUKCounty(this.txtInput.Text, out ukCounty))
                        this.txtOutput.Text = "True\r\nFormatted: " + ukCounty;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 17:
                    var telNo = string.Empty;
                    // The result here is not a bool, so its ToString and the formatted number are
                    // shown together whatever the outcome.
                    var telType = this.sprock.IsUKTelephone(this.txtInput.Text, out telNo);
                    this.txtOutput.Text = telType.ToString() + "\r\nFormatted: " + telNo;
                    break;

                case 18:
                    string postcode = string.Empty;
                    if (this.sprock.IsUKPostalCode(this.txtInput.Text, out postcode))
                        this.txtOutput.Text = "True\r\nFormatted: " + postcode;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 19:
                    // The list position is cast straight to UKWithinRegions, so index 0 ("M25")
                    // becomes the member with value 0, and so on. The designer's item order must
                    // match the enum's values.
                    if (this.sprock.IsUKPostalCodeWithin(this.txtInput.Text, (UKWithinRegions)this.postcodeWithinChoice.SelectedIndex))
                        this.txtOutput.Text = "True";
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 20:
                    string usState = string.Empty;
                    if (this.sprock.IsUSState(this.txtInput.Text, out usState))
                        this.txtOutput.Text = "True\r\nFormatted: " + usState;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 21:
                    string usCity = string.Empty;
                    if (this.sprock.IsUSCity(this.txtInput.Text, out usCity))
                        this.txtOutput.Text = "True\r\nFormatted: " + usCity;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 22:
                    string usZip = string.Empty;
                    if (this.sprock.IsUSZipCode(this.txtInput.Text, out usZip))
                        this.txtOutput.Text = "True\r\nFormatted: " + usZip;
                    else
                        this.txtOutput.Text = "False";
                    break;

                case 23:
                    // String.Split keeps empty entries, so "a, b" yields "a", "" and "b", and the
                    // empty string is given match keys too.
                    var names = this.txtInput.Text.Split(new char[] { ' ', ',' });
                    this.txtOutput.Text = string.Empty;
                    foreach (var n in names)
                    {
                        // Four keys are produced per word: SoundEx and NYSIIS as strings,
                        // DoubleMetaPhone with a secondary key through its out parameter, and a
                        // numeric overload that returns its secondary key as a ushort.
                        var matchKey = this.sprock.MatchKey(n, MatchKeyMethods.SoundEx);
                        this.txtOutput.Text += n + " = " + matchKey + " (SoundEx)\r\n";

                        matchKey = this.sprock.MatchKey(n, MatchKeyMethods.NYSIIS);
                        this.txtOutput.Text += n + " = " + matchKey + " (NYSIIS)\r\n";

                        var matchKeySecondary = string.Empty;
                        matchKey = this.sprock.MatchKey(n, MatchKeyMethods.DoubleMetaPhone, out matchKeySecondary);
                        this.txtOutput.Text += n + " = " + matchKey + " / " + matchKeySecondary + " (DoubleMetaPhone)\r\n";

                        ushort numericKeySecondary;
                        var numericKey = this.sprock.MatchKey(n, out numericKeySecondary);
                        this.txtOutput.Text += n + " = " + numericKey + " / " + numericKeySecondary + " (NumericDoubleMetaPhone)\r\n";
                        this.txtOutput.Text += "\r\n";
                    }
                    break;

                case 24:
                    // With an empty second box nothing is called, and the previous output stays on
                    // screen.
                    if (this.txtInput2.Text.Length > 0)
                        this.txtOutput.Text = this.sprock.CompressChars(this.txtInput.Text, this.txtInput2.Text[0]);
                    break;

                case 25:
                    this.txtOutput.Text = this.sprock.CompressAllChars(this.txtInput.Text);
                    break;

                case 26:
                    this.txtOutput.Text = this.sprock.NormaliseChars(this.txtInput.Text, this.txtInput2.Text);
                    break;

                case 27:
                    // Each bigram returned is printed on its own line.
                    var bigrams = this.sprock.BiGram(this.txtInput.Text);
                    this.txtOutput.Text = string.Empty;
                    foreach (var b in bigrams)
                    {
                        this.txtOutput.Text += b + "\r\n";
                    }
                    break;

                case 28:
                    // Split the same way as the MatchKey case, so empty entries between a comma
                    // and a space are processed too.
                    var words = this.txtInput.Text.Split(new char[] { ' ', ',' });
                    this.txtOutput.Text = string.Empty;
                    foreach (var w in words)
                    {
                        PrePhonixQuality quality;
                        // Each word is shown with its PrePhonix form and the quality value
                        // reported through the out parameter.
                        var pp = this.sprock.PrePhonix(w, out quality);
                        this.txtOutput.Text += w + " = " + pp + " -> " + quality.ToString() + "\r\n";
                    }
                    break;

                case 29:
                    this.txtOutput.Text = this.txtInput.Text + " contains " + this.sprock.CountSyllables(this.txtInput.Text) + " syllables";
                    break;
                // Codes with no case, including the initial -1, leave txtOutput as it was.
                default:
                    break;
            }
        }

        /// <summary>
        /// Update the Text Data Reader options from the window contents, and use them to parse data from the input
        /// </summary>
        private void UpdateTextDataReaderOutput()
        {
            // Reopened on the full text at every call, so each refresh parses again from the first
            // record.
            this.tdr.Open(this.TextData.Text);
            // Both fields need at least one character. Otherwise the reader is only reopened, and
            // the output keeps its previous text.
            if (this.delimiter.Text.Length > 0 && this.qualifier.Text.Length > 0)
            {
                // Only the first character of each field is used, so typing ";;" acts as ";".
                this.tdr.Delimiter = this.delimiter.Text[0];
                this.tdr.Qualifier = this.qualifier.Text[0];
                // Fixed at three, matching the three columns of the sample header line.
                this.tdr.ExpectedColumnCount = 3;

                // The listing is built in a StringBuilder and assigned once at the end, so the
                // text box is updated a single time per refresh instead of once per piece.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                int rowIndex = 1;
                // Each pass reads one record with ReadCSV and lists its cells, numbered from 1,
                // under a record number that also starts at 1.
                while (!this.tdr.EOF)
                {
                    this.tdr.ReadCSV();
                    sb.Append("Record: ");
                    sb.Append(rowIndex);
                    // The warning count is appended only when it is non-zero.
                    if (this.tdr.RowWarnings.Count > 0)
                    {
                        sb.Append(" with ");
                        sb.Append(this.tdr.RowWarnings.Count);
                        sb.Append(" warnings");
                    }

                    sb.Append("\r\n");

                    int cellIndex = 1;
                    foreach (TextDataCell cell in this.tdr.ExtractedCells)
                    {
                        sb.Append("Cell ");
                        sb.Append(cellIndex);
                        sb.Append(": ");
                        sb.Append(cell.CellValue);
                        sb.Append("\r\n");

                        cellIndex++;
                    }

                    sb.Append("\r\n");
                    rowIndex++;
                }

                this.txtOutput.Text = sb.ToString();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Text Data Reader input data updated, need to update the TDR output
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void TextData_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in the data box reparses all of it.
            this.UpdateTextDataReaderOutput();
        }

        /// <summary>
        /// User has entered new input1
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            // Runs with whatever code was stored last, even while the TDR tab is shown, where it
            // replaces the parsed listing in txtOutput.
            this.RunMethod();
        }

        /// <summary>
        /// User has entered new input2
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void txtInput2_TextChanged(object sender, EventArgs e)
        {
            // Also reached when SetMethodExample fills the second box itself.
            this.RunMethod();
        }

        /// <summary>
        /// Method radio button selection changed
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is raised both for the button being cleared and for the one being
            // set. These handlers do not test Checked, so one click runs SetMethodExample for both
            // the old and the new method.
            this.SetMethodExample(0);
        }

        /// <summary>
        /// Method radio button selection changed
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(1);
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(2);
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // Handler numbers are not method codes. From radioButton4 to radioButton27 the code is
            // one less than the button number, radioButton3 maps to 27, and radioButton28 and
            // radioButton29 keep their own numbers.
            this.SetMethodExample(3);
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(4);
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(5);
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(6);
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(7);
        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(8);
        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(9);
        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(10);
        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(11);
        }

        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(12);
        }

        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(13);
        }

        /// <summary>
        /// Method radio button selection changed
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(14);
        }

        /// <summary>
        /// Method radio button selection changed
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void radioButton16_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(15);
        }

        /// <summary>
        /// Primary dialog tab has changed, update the method radio buttons and sample methods appropriately
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab positions follow the order the pages were added to tabs.Controls (Universal, UK,
            // US, TDR), not their TabIndex values.
            switch (this.tabs.SelectedIndex)
            {
                case 0:
                    // Each method tab starts on the method of the button the designer checks first
                    // on it: 0 for title case, 15 for UK city and 20 for US state.
                    this.SetMethodExample(0);
                    break;

                case 1:
                    this.SetMethodExample(15);
                    break;

                case 2:
                    this.SetMethodExample(20);
                    break;

                case 3:
                    // The TDR tab has no method code, so _currMethod keeps the previous one.
                    this.UpdateTextDataReaderOutput();
                    break;

                default:
                    break;
            }
        }

        private void radioButton17_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(16);
        }

        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(17);
        }

        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(18);
        }

        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(19);
        }

        private void postcodeWithinChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of region makes the postcode-within check current, even if another UK
            // button is checked, and reloads its sample when overwriting is on.
            this.SetMethodExample(19);
        }

        /// <summary>
        /// Select whether the input should be overwritten when a new method is selected
        /// </summary>
        /// <param name="sender">Event originator</param>
        /// <param name="e">Arguments</param>
        private void overwriteInput_CheckedChanged(object sender, EventArgs e)
        {
            // Re-applies the current method. Checking the box reloads that method's sample inputs,
            // while clearing it only reruns the method on the existing text.
            this.SetMethodExample(this._currMethod);
        }

        private void delimiter_TextChanged(object sender, EventArgs e)
        {
            // The delimiter and qualifier are read from the fields on every refresh, so a change
            // takes effect immediately.
            this.UpdateTextDataReaderOutput();
        }

        private void qualifier_TextChanged(object sender, EventArgs e)
        {
            this.UpdateTextDataReaderOutput();
        }

        private void radioButton21_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(20);
        }

        private void radioButton22_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(21);
        }

        private void radioButton23_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(22);
        }

        private void radioButton24_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(23);
        }

        private void radioButton25_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(24);
        }

        private void radioButton26_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(25);
        }

        private void radioButton27_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(26);
        }

        private void radioButton3_CheckedChanged_1(object sender, EventArgs e)
        {
            // radioButton3 is the BiGram button, which is why it passes code 27.
            this.SetMethodExample(27);
        }

        private void radioButton28_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(28);
        }

        private void radioButton29_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMethodExample(29);
        }

        #endregion
    }
}
