namespace WinFormsSample
{
    /// <summary>
    /// Sprockets Demo dialog, using WinForms
    /// </summary>
    public partial class Demo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.txtInput2 = new System.Windows.Forms.TextBox();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.tabs = new System.Windows.Forms.TabControl();
            this.universalTabPage = new System.Windows.Forms.TabPage();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.UKTabPage = new System.Windows.Forms.TabPage();
            this.postcodeWithinChoice = new System.Windows.Forms.ComboBox();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.USTabPage = new System.Windows.Forms.TabPage();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.TDRTabPage = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.qualifier = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.delimiter = new System.Windows.Forms.TextBox();
            this.TextData = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.overwriteInput = new System.Windows.Forms.CheckBox();
            this.tabs.SuspendLayout();
            this.universalTabPage.SuspendLayout();
            this.UKTabPage.SuspendLayout();
            this.USTabPage.SuspendLayout();
            this.TDRTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(6, 213);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(82, 17);
            this.radioButton11.TabIndex = 10;
            this.radioButton11.Text = "IsLastName";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(6, 190);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(84, 17);
            this.radioButton10.TabIndex = 9;
            this.radioButton10.Text = "IsFirstName";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(6, 167);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(75, 17);
            this.radioButton9.TabIndex = 8;
            this.radioButton9.Text = "IsWebsite";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(6, 144);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(101, 17);
            this.radioButton8.TabIndex = 7;
            this.radioButton8.Text = "IsEmailAddress";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(6, 121);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(63, 17);
            this.radioButton7.TabIndex = 6;
            this.radioButton7.Text = "Gender";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(6, 98);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(79, 17);
            this.radioButton6.TabIndex = 5;
            this.radioButton6.Text = "StemWord";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(6, 75);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(77, 17);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.Text = "SplitName";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 52);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(152, 17);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "HomophoneGroupWord";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 29);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(96, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "SentenceCase";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(70, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "TitleCase";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(66, 12);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(290, 22);
            this.txtInput.TabIndex = 1;
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Input:";
            // 
            // txtOutput
            // 
            this.txtOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutput.Location = new System.Drawing.Point(362, 62);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new System.Drawing.Size(313, 265);
            this.txtOutput.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(362, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Output:";
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(6, 236);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(90, 17);
            this.radioButton12.TabIndex = 11;
            this.radioButton12.Text = "IsNamePrefix";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(175, 6);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(91, 17);
            this.radioButton13.TabIndex = 12;
            this.radioButton13.Text = "IsNameSuffix";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(175, 29);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(139, 17);
            this.radioButton14.TabIndex = 13;
            this.radioButton14.Text = "CountryNameFromISO";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.CheckedChanged += new System.EventHandler(this.radioButton14_CheckedChanged);
            // 
            // txtInput2
            // 
            this.txtInput2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInput2.Location = new System.Drawing.Point(362, 12);
            this.txtInput2.Name = "txtInput2";
            this.txtInput2.Size = new System.Drawing.Size(313, 22);
            this.txtInput2.TabIndex = 5;
            this.txtInput2.TextChanged += new System.EventHandler(this.txtInput2_TextChanged);
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(175, 52);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(71, 17);
            this.radioButton15.TabIndex = 14;
            this.radioButton15.Text = "Similarity";
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton15.CheckedChanged += new System.EventHandler(this.radioButton15_CheckedChanged);
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tabs.Controls.Add(this.universalTabPage);
            this.tabs.Controls.Add(this.UKTabPage);
            this.tabs.Controls.Add(this.USTabPage);
            this.tabs.Controls.Add(this.TDRTabPage);
            this.tabs.Location = new System.Drawing.Point(12, 40);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(344, 287);
            this.tabs.TabIndex = 6;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // universalTabPage
            // 
            this.universalTabPage.Controls.Add(this.radioButton29);
            this.universalTabPage.Controls.Add(this.radioButton28);
            this.universalTabPage.Controls.Add(this.radioButton3);
            this.universalTabPage.Controls.Add(this.radioButton27);
            this.universalTabPage.Controls.Add(this.radioButton26);
            this.universalTabPage.Controls.Add(this.radioButton25);
            this.universalTabPage.Controls.Add(this.radioButton24);
            this.universalTabPage.Controls.Add(this.radioButton15);
            this.universalTabPage.Controls.Add(this.radioButton4);
            this.universalTabPage.Controls.Add(this.radioButton14);
            this.universalTabPage.Controls.Add(this.radioButton1);
            this.universalTabPage.Controls.Add(this.radioButton13);
            this.universalTabPage.Controls.Add(this.radioButton2);
            this.universalTabPage.Controls.Add(this.radioButton12);
            this.universalTabPage.Controls.Add(this.radioButton11);
            this.universalTabPage.Controls.Add(this.radioButton5);
            this.universalTabPage.Controls.Add(this.radioButton10);
            this.universalTabPage.Controls.Add(this.radioButton6);
            this.universalTabPage.Controls.Add(this.radioButton9);
            this.universalTabPage.Controls.Add(this.radioButton7);
            this.universalTabPage.Controls.Add(this.radioButton8);
            this.universalTabPage.Location = new System.Drawing.Point(4, 22);
            this.universalTabPage.Name = "universalTabPage";
            this.universalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.universalTabPage.Size = new System.Drawing.Size(336, 261);
            this.universalTabPage.TabIndex = 0;
            this.universalTabPage.Text = "Universal";
            this.universalTabPage.UseVisualStyleBackColor = true;
            // 
            // radioButton29
            // 
            this.radioButton29.AutoSize = true;
            this.radioButton29.Location = new System.Drawing.Point(175, 213);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(101, 17);
            this.radioButton29.TabIndex = 21;
            this.radioButton29.Text = "CountSyllables";
            this.radioButton29.UseVisualStyleBackColor = true;
            this.radioButton29.CheckedChanged += new System.EventHandler(this.radioButton29_CheckedChanged);
            // 
            // radioButton28
            // 
            this.radioButton28.AutoSize = true;
            this.radioButton28.Location = new System.Drawing.Point(175, 190);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(76, 17);
            this.radioButton28.TabIndex = 20;
            this.radioButton28.Text = "PrePhonix";
            this.radioButton28.UseVisualStyleBackColor = true;
            this.radioButton28.CheckedChanged += new System.EventHandler(this.radioButton28_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(175, 167);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(62, 17);
            this.radioButton3.TabIndex = 19;
            this.radioButton3.Text = "BiGram";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged_1);
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.Location = new System.Drawing.Point(175, 144);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(105, 17);
            this.radioButton27.TabIndex = 18;
            this.radioButton27.Text = "NormaliseChars";
            this.radioButton27.UseVisualStyleBackColor = true;
            this.radioButton27.CheckedChanged += new System.EventHandler(this.radioButton27_CheckedChanged);
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(175, 121);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(117, 17);
            this.radioButton26.TabIndex = 17;
            this.radioButton26.Text = "CompressAllChars";
            this.radioButton26.UseVisualStyleBackColor = true;
            this.radioButton26.CheckedChanged += new System.EventHandler(this.radioButton26_CheckedChanged);
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.Location = new System.Drawing.Point(175, 98);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(104, 17);
            this.radioButton25.TabIndex = 16;
            this.radioButton25.Text = "CompressChars";
            this.radioButton25.UseVisualStyleBackColor = true;
            this.radioButton25.CheckedChanged += new System.EventHandler(this.radioButton25_CheckedChanged);
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(175, 75);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(74, 17);
            this.radioButton24.TabIndex = 15;
            this.radioButton24.Text = "MatchKey";
            this.radioButton24.UseVisualStyleBackColor = true;
            this.radioButton24.CheckedChanged += new System.EventHandler(this.radioButton24_CheckedChanged);
            // 
            // UKTabPage
            // 
            this.UKTabPage.Controls.Add(this.postcodeWithinChoice);
            this.UKTabPage.Controls.Add(this.radioButton20);
            this.UKTabPage.Controls.Add(this.radioButton19);
            this.UKTabPage.Controls.Add(this.radioButton18);
            this.UKTabPage.Controls.Add(this.radioButton17);
            this.UKTabPage.Controls.Add(this.radioButton16);
            this.UKTabPage.Location = new System.Drawing.Point(4, 22);
            this.UKTabPage.Name = "UKTabPage";
            this.UKTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.UKTabPage.Size = new System.Drawing.Size(336, 261);
            this.UKTabPage.TabIndex = 1;
            this.UKTabPage.Text = "UK";
            this.UKTabPage.UseVisualStyleBackColor = true;
            // 
            // postcodeWithinChoice
            // 
            this.postcodeWithinChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.postcodeWithinChoice.FormattingEnabled = true;
            this.postcodeWithinChoice.Items.AddRange(new object[] {
            "M25",
            "Scotland",
            "Wales",
            "Jersey",
            "Guernsey",
            "IsleOfMan",
            "NorthernIreland"});
            this.postcodeWithinChoice.Location = new System.Drawing.Point(155, 96);
            this.postcodeWithinChoice.Name = "postcodeWithinChoice";
            this.postcodeWithinChoice.Size = new System.Drawing.Size(121, 21);
            this.postcodeWithinChoice.TabIndex = 6;
            this.postcodeWithinChoice.SelectedIndexChanged += new System.EventHandler(this.postcodeWithinChoice_SelectedIndexChanged);
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(6, 98);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(143, 17);
            this.radioButton20.TabIndex = 5;
            this.radioButton20.Text = "IsUKPostalCodeWithin:";
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.CheckedChanged += new System.EventHandler(this.radioButton20_CheckedChanged);
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(6, 75);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(105, 17);
            this.radioButton19.TabIndex = 4;
            this.radioButton19.Text = "IsUKPostalCode";
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.CheckedChanged += new System.EventHandler(this.radioButton19_CheckedChanged);
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(6, 52);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(101, 17);
            this.radioButton18.TabIndex = 3;
            this.radioButton18.Text = "IsUKTelephone";
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton18.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(6, 29);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(84, 17);
            this.radioButton17.TabIndex = 2;
            this.radioButton17.Text = "IsUKCounty";
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton17.CheckedChanged += new System.EventHandler(this.radioButton17_CheckedChanged);
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Checked = true;
            this.radioButton16.Location = new System.Drawing.Point(6, 6);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(66, 17);
            this.radioButton16.TabIndex = 1;
            this.radioButton16.TabStop = true;
            this.radioButton16.Text = "IsUKCity";
            this.radioButton16.UseVisualStyleBackColor = true;
            this.radioButton16.CheckedChanged += new System.EventHandler(this.radioButton16_CheckedChanged);
            // 
            // USTabPage
            // 
            this.USTabPage.Controls.Add(this.radioButton23);
            this.USTabPage.Controls.Add(this.radioButton22);
            this.USTabPage.Controls.Add(this.radioButton21);
            this.USTabPage.Location = new System.Drawing.Point(4, 22);
            this.USTabPage.Name = "USTabPage";
            this.USTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.USTabPage.Size = new System.Drawing.Size(336, 261);
            this.USTabPage.TabIndex = 3;
            this.USTabPage.Text = "US";
            this.USTabPage.UseVisualStyleBackColor = true;
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(6, 52);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(90, 17);
            this.radioButton23.TabIndex = 4;
            this.radioButton23.Text = "IsUSZipCode";
            this.radioButton23.UseVisualStyleBackColor = true;
            this.radioButton23.CheckedChanged += new System.EventHandler(this.radioButton23_CheckedChanged);
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(6, 29);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(66, 17);
            this.radioButton22.TabIndex = 3;
            this.radioButton22.Text = "IsUSCity";
            this.radioButton22.UseVisualStyleBackColor = true;
            this.radioButton22.CheckedChanged += new System.EventHandler(this.radioButton22_CheckedChanged);
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Checked = true;
            this.radioButton21.Location = new System.Drawing.Point(6, 6);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(73, 17);
            this.radioButton21.TabIndex = 2;
            this.radioButton21.TabStop = true;
            this.radioButton21.Text = "IsUSState";
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton21.CheckedChanged += new System.EventHandler(this.radioButton21_CheckedChanged);
            // 
            // TDRTabPage
            // 
            this.TDRTabPage.Controls.Add(this.label5);
            this.TDRTabPage.Controls.Add(this.qualifier);
            this.TDRTabPage.Controls.Add(this.label4);
            this.TDRTabPage.Controls.Add(this.delimiter);
            this.TDRTabPage.Controls.Add(this.TextData);
            this.TDRTabPage.Controls.Add(this.label3);
            this.TDRTabPage.Location = new System.Drawing.Point(4, 22);
            this.TDRTabPage.Name = "TDRTabPage";
            this.TDRTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TDRTabPage.Size = new System.Drawing.Size(336, 261);
            this.TDRTabPage.TabIndex = 2;
            this.TDRTabPage.Text = "TDR";
            this.TDRTabPage.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(115, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Qualifier:";
            // 
            // qualifier
            // 
            this.qualifier.Location = new System.Drawing.Point(177, 131);
            this.qualifier.Name = "qualifier";
            this.qualifier.Size = new System.Drawing.Size(40, 22);
            this.qualifier.TabIndex = 7;
            this.qualifier.Text = "\'";
            this.qualifier.TextChanged += new System.EventHandler(this.qualifier_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Delimiter:";
            // 
            // delimiter
            // 
            this.delimiter.Location = new System.Drawing.Point(68, 131);
            this.delimiter.Name = "delimiter";
            this.delimiter.Size = new System.Drawing.Size(40, 22);
            this.delimiter.TabIndex = 5;
            this.delimiter.Text = ",";
            this.delimiter.TextChanged += new System.EventHandler(this.delimiter_TextChanged);
            // 
            // TextData
            // 
            this.TextData.Location = new System.Drawing.Point(9, 25);
            this.TextData.Multiline = true;
            this.TextData.Name = "TextData";
            this.TextData.Size = new System.Drawing.Size(321, 100);
            this.TextData.TabIndex = 4;
            this.TextData.Text = "first name,last name, dob\r\npaul,smith,12/4/1978\r\ntrevor,\'nelson, peters\',\r\ncarrie," +
                ",6/7/2000";
            this.TextData.TextChanged += new System.EventHandler(this.TextData_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Text Data:";
            // 
            // overwriteInput
            // 
            this.overwriteInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.overwriteInput.AutoSize = true;
            this.overwriteInput.Checked = true;
            this.overwriteInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.overwriteInput.Location = new System.Drawing.Point(12, 333);
            this.overwriteInput.Name = "overwriteInput";
            this.overwriteInput.Size = new System.Drawing.Size(221, 17);
            this.overwriteInput.TabIndex = 7;
            this.overwriteInput.Text = "Overwrite input with method example";
            this.overwriteInput.UseVisualStyleBackColor = true;
            this.overwriteInput.CheckedChanged += new System.EventHandler(this.overwriteInput_CheckedChanged);
            // 
            // Demo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 362);
            this.Controls.Add(this.overwriteInput);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.txtInput2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtInput);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Demo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sprockets Demo";
            this.Load += new System.EventHandler(this.Sample_Load);
            this.tabs.ResumeLayout(false);
            this.universalTabPage.ResumeLayout(false);
            this.universalTabPage.PerformLayout();
            this.UKTabPage.ResumeLayout(false);
            this.UKTabPage.PerformLayout();
            this.USTabPage.ResumeLayout(false);
            this.USTabPage.PerformLayout();
            this.TDRTabPage.ResumeLayout(false);
            this.TDRTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Properties & Fields

        /// <summary>
        /// Auto-generated fields
        /// </summary>
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.TextBox txtInput2;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage universalTabPage;
        private System.Windows.Forms.TabPage UKTabPage;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.ComboBox postcodeWithinChoice;
        private System.Windows.Forms.CheckBox overwriteInput;
        private System.Windows.Forms.TabPage TDRTabPage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox delimiter;
        private System.Windows.Forms.TextBox TextData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox qualifier;
        private System.Windows.Forms.TabPage USTabPage;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.RadioButton radioButton27;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton28;
        private System.Windows.Forms.RadioButton radioButton29;

        #endregion
    }
}
