/*
 * Collects a desired TIMER2 frequency or period, converts it to Hz and drives the shared timer
 * model reached through MainForm.SP.timer2_v0, then publishes the code that model returns. Typing
 * enables Calculate only for a nonzero number. A click passes two warning checks, resets INSCOPE,
 * gives the model the oscillator frequency and target, and reads back TIMER2_V0_CODE and INSCOPE.
 * For the microC compiler the code text is rewritten, and only an in-scope result is stored under
 * the "TIMER2" key along with its interrupt registrations. The manual postscaler checkbox and
 * slider write bits 3-6 of the model's T2CON directly, apart from any Calculate click.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SelraRex;


namespace SelraRex
{
    public class _TIMER2_V0 : UserControl
    {
        #region Designer Variables

        private System.ComponentModel.IContainer components;
        private RichTextBox richTextBox_TIMER2_V0;
        private Button buttonCalc_TIMER2_V0;
        /// <summary>
        /// Limited to 15 characters; its parsed value drives whether Calculate is enabled.
        /// </summary>
        private TextBox textBoxInput_TIMER2_V0;
        private CheckBox checkBoxAssignPostscalerManually_TIMER2_V0;
        private GroupBox groupBoxAssignPostscalerManually_TIMER2_V0;
        /// <summary>
        /// Range 1..16 matches the postscaler ratios 1:1 to 1:16; it starts disabled until the
        /// manual checkbox is ticked.
        /// </summary>
        private TrackBar trackBarPostscalerManual_TIMER2_v0;
        private Label labelPostscalerSelect_TIMER2_V0;
        /// <summary>
        /// The list is editable, so its Text may hold a typed string other than the four listed
        /// units.
        /// </summary>
        private ComboBox comboBoxUnits_TIMER2_V0;

        #endregion

        #region Class Variables

        /// <summary>
        /// Holds the last value written into T2CON, already shifted, so it is (ratio - 1) &lt;&lt;
        /// 3 and lies between 0 and 120.
        /// </summary>
        int PostscalerManual; // postscaler bits for the T2CON register

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelraRex._TIMER2_V0));
            this.richTextBox_TIMER2_V0 = new System.Windows.Forms.RichTextBox();
            this.buttonCalc_TIMER2_V0 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER2_V0 = new System.Windows.Forms.TextBox();
            this.checkBoxAssignPostscalerManually_TIMER2_V0 = new System.Windows.Forms.CheckBox();
            this.trackBarPostscalerManual_TIMER2_v0 = new System.Windows.Forms.TrackBar();
            this.groupBoxAssignPostscalerManually_TIMER2_V0 = new System.Windows.Forms.GroupBox();
            this.labelPostscalerSelect_TIMER2_V0 = new System.Windows.Forms.Label();
            this.comboBoxUnits_TIMER2_V0 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPostscalerManual_TIMER2_v0)).BeginInit();
            this.groupBoxAssignPostscalerManually_TIMER2_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER2_V0
            // 
            this.richTextBox_TIMER2_V0.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER2_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER2_V0.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER2_V0.Name = "richTextBox_TIMER2_V0";
            this.richTextBox_TIMER2_V0.ReadOnly = true;
            this.richTextBox_TIMER2_V0.Size = new System.Drawing.Size(326, 93);
            this.richTextBox_TIMER2_V0.TabIndex = 0;
            this.richTextBox_TIMER2_V0.Text = resources.GetString("richTextBox_TIMER2_V0.Text");
            // 
            // buttonCalc_TIMER2_V0
            // 
            this.buttonCalc_TIMER2_V0.Enabled = false;
            this.buttonCalc_TIMER2_V0.Location = new System.Drawing.Point(120, 196);
            this.buttonCalc_TIMER2_V0.Name = "buttonCalc_TIMER2_V0";
            this.buttonCalc_TIMER2_V0.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER2_V0.TabIndex = 1;
            this.buttonCalc_TIMER2_V0.Text = "Calculate";
            this.buttonCalc_TIMER2_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER2_V0.Click += new System.EventHandler(this.buttonCalc_TIMER2_V0_Click);
            // 
            // textBoxInput_TIMER2_V0
            // 
            this.textBoxInput_TIMER2_V0.Location = new System.Drawing.Point(120, 164);
            this.textBoxInput_TIMER2_V0.MaxLength = 15;
            this.textBoxInput_TIMER2_V0.Name = "textBoxInput_TIMER2_V0";
            this.textBoxInput_TIMER2_V0.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER2_V0.TabIndex = 2;
            this.textBoxInput_TIMER2_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER2_V0.TextChanged += new System.EventHandler(this.textBoxInput_TIMER2_V0_TextChanged);
            this.textBoxInput_TIMER2_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER2_V0_KeyPress);
            // 
            // checkBoxAssignPostscalerManually_TIMER2_V0
            // 
            this.checkBoxAssignPostscalerManually_TIMER2_V0.AutoSize = true;
            this.checkBoxAssignPostscalerManually_TIMER2_V0.Location = new System.Drawing.Point(6, 0);
            this.checkBoxAssignPostscalerManually_TIMER2_V0.Name = "checkBoxAssignPostscalerManually_TIMER2_V0";
            this.checkBoxAssignPostscalerManually_TIMER2_V0.Size = new System.Drawing.Size(15, 14);
            this.checkBoxAssignPostscalerManually_TIMER2_V0.TabIndex = 4;
            this.checkBoxAssignPostscalerManually_TIMER2_V0.UseVisualStyleBackColor = true;
            this.checkBoxAssignPostscalerManually_TIMER2_V0.CheckedChanged += new System.EventHandler(this.checkBoxAssignPostscalerManually_TIMER2_V0_CheckedChanged);
            // 
            // trackBarPostscalerManual_TIMER2_v0
            // 
            this.trackBarPostscalerManual_TIMER2_v0.Enabled = false;
            this.trackBarPostscalerManual_TIMER2_v0.LargeChange = 4;
            this.trackBarPostscalerManual_TIMER2_v0.Location = new System.Drawing.Point(6, 20);
            this.trackBarPostscalerManual_TIMER2_v0.Maximum = 16;
            this.trackBarPostscalerManual_TIMER2_v0.Minimum = 1;
            this.trackBarPostscalerManual_TIMER2_v0.Name = "trackBarPostscalerManual_TIMER2_v0";
            this.trackBarPostscalerManual_TIMER2_v0.Size = new System.Drawing.Size(161, 42);
            this.trackBarPostscalerManual_TIMER2_v0.TabIndex = 5;
            this.trackBarPostscalerManual_TIMER2_v0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPostscalerManual_TIMER2_v0.Value = 1;
            this.trackBarPostscalerManual_TIMER2_v0.Scroll += new System.EventHandler(this.trackBarPostscalerManual_TIMER2_v0_Scroll);
            // 
            // groupBoxAssignPostscalerManually_TIMER2_V0
            // 
            this.groupBoxAssignPostscalerManually_TIMER2_V0.Controls.Add(this.labelPostscalerSelect_TIMER2_V0);
            this.groupBoxAssignPostscalerManually_TIMER2_V0.Controls.Add(this.checkBoxAssignPostscalerManually_TIMER2_V0);
            this.groupBoxAssignPostscalerManually_TIMER2_V0.Controls.Add(this.trackBarPostscalerManual_TIMER2_v0);
            this.groupBoxAssignPostscalerManually_TIMER2_V0.Location = new System.Drawing.Point(299, 128);
            this.groupBoxAssignPostscalerManually_TIMER2_V0.Name = "groupBoxAssignPostscalerManually_TIMER2_V0";
            this.groupBoxAssignPostscalerManually_TIMER2_V0.Size = new System.Drawing.Size(173, 95);
            this.groupBoxAssignPostscalerManually_TIMER2_V0.TabIndex = 6;
            this.groupBoxAssignPostscalerManually_TIMER2_V0.TabStop = false;
            this.groupBoxAssignPostscalerManually_TIMER2_V0.Text = "     Assign Postscaler Manually";
            this.groupBoxAssignPostscalerManually_TIMER2_V0.MouseHover += new System.EventHandler(this.groupBoxAssignPostscalerManually_TIMER2_V0_MouseHover);
            // 
            // labelPostscalerSelect_TIMER2_V0
            // 
            this.labelPostscalerSelect_TIMER2_V0.AutoSize = true;
            this.labelPostscalerSelect_TIMER2_V0.Location = new System.Drawing.Point(32, 67);
            this.labelPostscalerSelect_TIMER2_V0.Name = "labelPostscalerSelect_TIMER2_V0";
            this.labelPostscalerSelect_TIMER2_V0.Size = new System.Drawing.Size(0, 13);
            this.labelPostscalerSelect_TIMER2_V0.TabIndex = 6;
            // 
            // comboBoxUnits_TIMER2_V0
            // 
            this.comboBoxUnits_TIMER2_V0.FormattingEnabled = true;
            this.comboBoxUnits_TIMER2_V0.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER2_V0.Location = new System.Drawing.Point(226, 163);
            this.comboBoxUnits_TIMER2_V0.Name = "comboBoxUnits_TIMER2_V0";
            this.comboBoxUnits_TIMER2_V0.Size = new System.Drawing.Size(45, 21);
            this.comboBoxUnits_TIMER2_V0.TabIndex = 7;
            this.comboBoxUnits_TIMER2_V0.Text = "Hz";
            // 
            // _TIMER2_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER2_V0);
            this.Controls.Add(this.groupBoxAssignPostscalerManually_TIMER2_V0);
            this.Controls.Add(this.textBoxInput_TIMER2_V0);
            this.Controls.Add(this.buttonCalc_TIMER2_V0);
            this.Controls.Add(this.richTextBox_TIMER2_V0);
            this.Name = "_TIMER2_V0";
            this.Size = new System.Drawing.Size(540, 250);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPostscalerManual_TIMER2_v0)).EndInit();
            this.groupBoxAssignPostscalerManually_TIMER2_V0.ResumeLayout(false);
            this.groupBoxAssignPostscalerManually_TIMER2_V0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructor

        ///<summary>Clears Previous Calculations and Setup Variables</summary>
        public static void ClassClear()
        {
            // These calls pass no description text, unlike the registrations made after a
            // successful calculation.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 1);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 1);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 1);


            // ClassClear is static and reaches the model through MainForm.SP, so it can run
            // without any instance of this panel.
            MainForm.SP.timer2_v0.TIMER2_V0_CLEAR();
        }

        ///<summary>Clears Previous Calculations, Setup Variables</summary>
        public _TIMER2_V0()
        {
            // The shared timer model is reset each time this panel is constructed, before its
            // controls exist.
            MainForm.SP.timer2_v0.TIMER2_V0_CLEAR();

            InitializeComponent();
        }
        #endregion

        #region Events

        private void textBoxInput_TIMER2_V0_TextChanged(object sender, EventArgs e)
        {
            // The value is only tested here; the Click path parses the text again.
            double Input_double = 0;  //validate input numeric
            double.TryParse(textBoxInput_TIMER2_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Input_double);

            // TryParse leaves 0 on failure, so both unparsable text and a zero value disable
            // Calculate.
            if (Input_double == 0)  //Don't allow a degenerate reloadValue
                buttonCalc_TIMER2_V0.Enabled = false;
            else
                buttonCalc_TIMER2_V0.Enabled = true;
        }

        private void textBoxInput_TIMER2_V0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each keystroke is tested alone, so only digits, '.' and backspace get through.
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\b]{1,10}$")) //Real
                e.Handled = true;
        }

        private void buttonCalc_TIMER2_V0_Click(object sender, EventArgs e)
        {
            // The oscillator warning is checked first, and both checks must pass before anything
            // is calculated.
            if (MainForm.SP.WanrinngCorrectMainOSC())
                if (MainForm.SP.WarningOverrideModule("TIMER2"))
                    Calculate_TIMER2_V0();
        }
        #endregion

        #region Methods

        //Button Calculate
        private void Calculate_TIMER2_V0()
        {
            String temp_code = "";

            // This is reset first so the check below sees only this run's result. It stays false
            // unless the calculation sets it.
            MainForm.SP.timer2_v0.INSCOPE = false;

            MainForm.SP.timer2_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            double desiredTime;
            // Any text other than "ms", "µs" or "kHz", including a typed unit, falls through the
            // checks below and is treated as Hz.
            String TimeUnits = comboBoxUnits_TIMER2_V0.Text;
            // Invariant culture makes '.' the decimal separator whatever the system locale, which
            // matches the characters the KeyPress filter admits.
            double.TryParse(textBoxInput_TIMER2_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out desiredTime);

            // Period units become a frequency in Hz. For example, 2 ms gives 1/0.002 = 500 Hz and
            // 50 µs gives 20000 Hz. kHz is scaled by 1000 and Hz passes through unchanged.
            if (TimeUnits == "ms")
                desiredTime = 1 / (desiredTime * .001);
            else if (TimeUnits == "µs")
                desiredTime = 1 / (desiredTime * .000001);
            else if (TimeUnits == "kHz")
                desiredTime *= 1000;

            // From here on the target is always a frequency in Hz, whatever unit was chosen.
            MainForm.SP.timer2_v0.desiredFrequency = desiredTime;

            // The model receives the values set above plus the current byte mode, and the results
            // are read back from its TIMER2_V0_CODE and INSCOPE.
            MainForm.SP.timer2_v0.Calculate_TIMER2_V0(MainForm.SP.BitByteMode);
            temp_code = MainForm.SP.timer2_v0.TIMER2_V0_CODE;                  //Assign Temp Value as Preparation to Set Form Code    

            if (MainForm.SP.SelectedCompiler == "microC")    //Edit Code for Mikro C Pro Compiler
            {
                // microC takes "%" as the binary prefix, and the bit names must be qualified with
                // T2CONbits.
                temp_code = temp_code.Replace("0b", "%");
                // Each Replace changes every occurrence in the freshly read code text, so a
                // repeated run cannot add a second prefix.
                temp_code = temp_code.Replace("TMR2ON", "T2CONbits.TMR2ON");
                temp_code = temp_code.Replace("T2CKPS0", "T2CONbits.T2CKPS0");
                temp_code = temp_code.Replace("T2CKPS1", "T2CONbits.T2CKPS1");
                temp_code = temp_code.Replace("T2OUTPS0", "T2CONbits.T2OUTPS0");
                temp_code = temp_code.Replace("T2OUTPS1", "T2CONbits.T2OUTPS1");
                temp_code = temp_code.Replace("T2OUTPS2", "T2CONbits.T2OUTPS2");
                temp_code = temp_code.Replace("T2OUTPS3", "T2CONbits.T2OUTPS3");
            }

            // On failure only the error is shown; the code box, dicCodeSet and interrupt settings
            // keep whatever an earlier run left.
            if (MainForm.SP.timer2_v0.INSCOPE == false)
                MainForm.SP.ErrorNotInScope("TIMER2");
            else
            {
                // Comments are stripped only on success, and the result replaces any earlier
                // TIMER2 entry.
                temp_code = ModuleForm.staticPassModuleForm.RemoveComments(temp_code);

                MainForm.SP.interruptForm.InterruptSet("PIR1", 1, "TMR2IF: TMR2 to PR2 Match Interrupt Flag bit\r\n1 = TMR2 to PR2 match occurred (must be cleared in software)\r\n0 = No TMR2 to PR2 match occurred");
                MainForm.SP.interruptForm.InterruptSet("PIE1", 1, "TMR2IE: TMR2 to PR2 Match Interrupt Enable bit\r\n1 = Enabled\r\n0 = Disabled");
                MainForm.SP.interruptForm.InterruptSet("IPR1", 1, "TMR2IP: TMR2 to PR2 Match Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");

                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = temp_code;    //Assigns Results to Form's richTextBox
                MainForm.SP.dicCodeSet["TIMER2"] = temp_code;                                 //Sets Module Code for Final Code Generation
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER2");                      //Sets CalculatedItem.. for Invalidation
            }

            // Runs on both the success and the failure path.
            MainForm.SP.groupBoxSavingSet();
        }

       

        private void trackBarPostscalerManual_TIMER2_v0_Scroll(object sender, EventArgs e)
        {
            // For example, a slider value of 4 shows "Postscaler:  1:4".
            labelPostscalerSelect_TIMER2_V0.Text = "Postscaler:  1:" + trackBarPostscalerManual_TIMER2_v0.Value.ToString();
            
            // The mask keeps bit 7 and bits 0-2 and zeroes bits 3-6, so the += below cannot carry
            // into other bits. For example, a slider value of 16 gives 15 << 3 = 0b0111_1000.
            MainForm.SP.timer2_v0.T2CON &= 0b1000_0111; // clears postscaler

            // A ratio of 1:N is stored as N-1, so the slider range 1..16 becomes field values
            // 0..15.
            PostscalerManual = trackBarPostscalerManual_TIMER2_v0.Value - 1;
            // For example, slider value 4 gives 3, which shifts to 0b0001_1000 (24) in bits 3-6.
            PostscalerManual <<= 3; // shifted before combined with T2CON register value
            // Adding is the same as OR here, because the mask above zeroed these four bits.
            MainForm.SP.timer2_v0.T2CON += PostscalerManual;

        }

        /// <summary>
        /// Both branches first zero bits 3-6 of T2CON, so toggling never leaves an old ratio mixed
        /// with a new one.
        /// </summary>
        private void checkBoxAssignPostscalerManually_TIMER2_V0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAssignPostscalerManually_TIMER2_V0.Checked == true)
            {
                // The shared model is flagged so it knows the postscaler was chosen here.
                MainForm.SP.timer2_v0.ExcludePostscaler = true;
                trackBarPostscalerManual_TIMER2_v0.Enabled = true;
                labelPostscalerSelect_TIMER2_V0.Text = "Postscaler:  1:" + trackBarPostscalerManual_TIMER2_v0.Value.ToString();
                // This writes the slider's current ratio as soon as the box is checked, so T2CON
                // holds it before any Calculate click, even if the slider is never moved.
                MainForm.SP.timer2_v0.T2CON &= 0b1000_0111; // clears postscaler

                // Same encoding as the Scroll handler: ratio N is stored as N-1 in bits 3-6.
                PostscalerManual = trackBarPostscalerManual_TIMER2_v0.Value - 1;
                PostscalerManual <<= 3; // shifted before combined with T2CON register value
                MainForm.SP.timer2_v0.T2CON += PostscalerManual;
            }
            else
            {
                MainForm.SP.timer2_v0.ExcludePostscaler = false;
                // Disabling the slider stops Scroll from writing T2CON until the box is checked
                // again.
                trackBarPostscalerManual_TIMER2_v0.Enabled = false;
                // An empty label hides the ratio that is no longer applied.
                labelPostscalerSelect_TIMER2_V0.Text = "";
                // With the field zeroed, the postscaler bits read as 1:1.
                MainForm.SP.timer2_v0.T2CON &= 0b1000_0111; // clears postscaler

                
            }
        }

        private void groupBoxAssignPostscalerManually_TIMER2_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip t1 = new ToolTip();
            t1.SetToolTip(this.groupBoxAssignPostscalerManually_TIMER2_V0, "Check to use unscaled output of Timer 2,\r\nprimarily to the CCP modules as a time\r\nbase for operations in PWM mode");
            // ShowAlways lets the tip appear even when the control is not in the active window.
            t1.ShowAlways = true;
        }

        #endregion
    }
}
