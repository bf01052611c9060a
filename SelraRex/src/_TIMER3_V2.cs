/*
 * A user control that gathers Timer3 settings and a desired frequency or period, writes them into
 * the shared MainForm.SP.timer3_v2 object, runs its calculation and publishes the generated code.
 * The check box and radio handlers set T3CON bits on that shared object as the user clicks, so the
 * bit state is already in place when the Calculate button is pressed. The button runs two warning
 * checks and an external-clock check, then Calculate_TIMER3_V2 converts units, runs the
 * calculation and rewrites names for microC. It then either reports an out-of-scope error or
 * stores the code and sets the TMR3 interrupt entries.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _TIMER3_V2 : UserControl
    {
        /// <summary>
        /// Calls InterruptSet on PIR2, PIE2 and IPR2 with 1 and no description, unlike the
        /// three-argument calls in Calculate_TIMER3_V2, then clears the shared timer state.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR2", 1);
            MainForm.SP.interruptForm.InterruptSet("PIE2", 1);
            MainForm.SP.interruptForm.InterruptSet("IPR2", 1);
            MainForm.SP.timer3_v2.TIMER3_V2_CLEAR();
        }

        /// <summary>
        /// The designer sets the Timer1 radio's Checked before hooking its CheckedChanged, so
        /// building the controls raises no handler and the cleared timer state is kept.
        /// </summary>
        public _TIMER3_V2()
        {
            MainForm.SP.timer3_v2.TIMER3_V2_CLEAR();
            InitializeComponent();
        }
        
        private void textBoxInput_TIMER3_V2_TextChanged(object sender, EventArgs e)
        {
            double _value = 0;
            // TryParse leaves 0 on failure, so empty text, text such as "1.2." and a literal zero
            // all disable Calculate.
            double.TryParse(textBoxInput_TIMER3_V2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _value);
            if (_value == 0) { buttonCalc_TIMER3_V2.Enabled = false; }
            else { buttonCalc_TIMER3_V2.Enabled = true; }
        }

        private void textBoxInput_TIMER3_V2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace (0x08) get through; any other key is marked handled
            // and never reaches the text box.
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\x08]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void buttonCalc_TIMER3_V2_Click(object sender, EventArgs e)
        {
            // && short-circuits, so the module override warning appears only after the oscillator
            // check returns true, and both must return true to go on.
            if (MainForm.SP.WanrinngCorrectMainOSC()
                && MainForm.SP.WarningOverrideModule("TIMER3"))
            {
                if (checkBoxExternalClockSource_TIMER3_V2.Checked)
                {
                    double _OSC = MainForm.SP.timer1_v0.ExternalOSC;
                    // With the external clock selected, a zero Timer1 external oscillator blocks
                    // the calculation with a warning; if warnings are cancelled, the calculation
                    // runs with zero.
                    if (_OSC == 0
                        && !MainForm.SP.checkBoxCancelWarnings.Checked)
                    { MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); }
                    else { Calculate_TIMER3_V2(); }
                }
                else { Calculate_TIMER3_V2(); }
            }
        }

        private void Calculate_TIMER3_V2()
        {
            string TIMER3_V2_TEST = "";
            MainForm.SP.timer3_v2.INSCOPE = false;
            MainForm.SP.timer3_v2.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            MainForm.SP.timer3_v2.ExternalOSC = MainForm.SP.timer1_v0.ExternalOSC;
            double _desiredFrequency;
            string _unit = comboBoxUnits_TIMER3_V2.Text;
            double.TryParse(textBoxInput_TIMER3_V2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _desiredFrequency);

            //Analyse input of desired frequency
            if (_unit == "ms")
            {
                // Periods become frequencies, e.g. 2 ms gives 1/(2*0.001) = 500 Hz and 50 µs gives
                // 1/0.00005 = 20000 Hz; kHz is multiplied, e.g. 1.5 gives 1500, and any other unit
                // text is used as Hz.
                _desiredFrequency = (1 / (_desiredFrequency * 0.001));
            }
            if (_unit == "µs")
            {
                _desiredFrequency = (1 / (_desiredFrequency * 0.000001));
            }
            if (_unit == "kHz")
            {
                _desiredFrequency = _desiredFrequency * 1000;
            }
            MainForm.SP.timer3_v2.desiredFrequency = _desiredFrequency;
           
            // Do the calculations              
            MainForm.SP.timer3_v2.Calculate_TIMER3_V2(MainForm.SP.BitByteMode);

            TIMER3_V2_TEST = MainForm.SP.timer3_v2.TIMER3_V2_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // Plain substring replacement, so every occurrence changes: "0b" binary prefixes
                // become "%" and bare bit names become T3CON/T1CON bitfield members.
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("0b", "%");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("TMR3ON", "T3CONbits.TMR3ON");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("TMR3CS", "T3CONbits.TMR3CS");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("T3CCP1", "T3CONbits.T3CCP1");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("T3SYNC", "T3CONbits.T3SYNC");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("T3CKPS0", "T3CONbits.T3CKPS0");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("T3CKPS1", "T3CONbits.T3CKPS1");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("T3ECCP1", "T3CONbits.T3ECCP1");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("T3RD16", "T3CONbits.RD16");
                TIMER3_V2_TEST = TIMER3_V2_TEST.Replace("T1OSCEN", "T1CONbits.T1OSCEN");
            }
            // When out of scope nothing is stored or shown, but groupBoxSavingSet still runs in
            // both cases.
            if (!MainForm.SP.timer3_v2.INSCOPE)
            { MainForm.SP.ErrorNotInScope("TIMER3"); }
            else
            {
                TIMER3_V2_TEST = ModuleForm.staticPassModuleForm.RemoveComments(TIMER3_V2_TEST);
                MainForm.SP.interruptForm.InterruptSet("PIR2", 1, "TMR3IF: TMR3 Overflow Interrupt Flag bit\r\n1 = TMR3 register overflowed (must be cleared in software)\r\n0 = TMR3 register did not overflow");
                MainForm.SP.interruptForm.InterruptSet("PIE2", 1, "TMR3IE: TMR3 Overflow Interrupt Enable bit\r\n1 = Enabled\r\n0 = Disabled");
                MainForm.SP.interruptForm.InterruptSet("IPR2", 1, "TMR3IP: TMR3 Overflow Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = TIMER3_V2_TEST;
                // Overwrites any earlier TIMER3 code in the shared dictionary.
                MainForm.SP.dicCodeSet["TIMER3"] = TIMER3_V2_TEST;
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER3");
            }
            MainForm.SP.groupBoxSavingSet();
        }

        private void checkBoxExternalClockSource_TIMER3_V2_CheckedChanged(object sender, EventArgs e)
        {
            // External clocking is allowed only while Timer1's T1OSCEN bit is set; otherwise the
            // box is forced off. That change re-enters this handler once through the else branch
            // before the outer call finishes, and each pass ends by writing TMR3CS.
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
            {   
                if (!checkBoxEnableCaptureCompareClockSource_TIMER3_V2.Checked)
                { checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Enabled = true; }
                if (MainForm.SP.timer1_v0.ExternalOSC == 0)
                { labelExternalClockSource_TIMER3_V2.Text = "Define in TIMER1"; }
                else { labelExternalClockSource_TIMER3_V2.Text = (MainForm.SP.timer1_v0.ExternalOSC * 0.001).ToString() + " KHz"; }
            }
            else
            {  checkBoxExternalClockSource_TIMER3_V2.Checked = false;
               labelExternalClockSource_TIMER3_V2.Text = "Define in TIMER1";
               checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Enabled = false;
            }
            MainForm.SP.timer3_v2.T3CON_BIT_SET("TMR3CS", checkBoxExternalClockSource_TIMER3_V2.Checked);
        }

        private void textBoxEnterExternalClockSource_TIMER3_V2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\x08]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V2_CheckedChanged(object sender, EventArgs e)
        {
            // T3SYNC follows the box directly, so checked means the bit is set.
            MainForm.SP.timer3_v2.T3CON_BIT_SET("T3SYNC", checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Checked);
        }

        private void checkBoxEnableCaptureCompareClockSource_TIMER3_V2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxEnableCaptureCompareClockSource_TIMER3_V2.Checked)
            {
                radioButtonTimer1forCCP_TIMER3_V2.Enabled = true;
                radioButtonTimer3forCCP_TIMER3_V2.Enabled = true;
                // Capture does not work with asynchronous counting, so the user is warned if it
                // was on. The box is then unchecked, which raises its handler and clears T3SYNC,
                // and it is locked while CCP selection is enabled.
                if (checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Checked
                    & !MainForm.SP.checkBoxCancelWarnings.Checked)
                { MessageBox.Show("In Asynchronous Counter mode,\r\nthe capture operation will not work!", "Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); }
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Checked = false;
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Enabled = false;
                MainForm.SP.timer3_v2.T3CON_BIT_SET("TMR3CS", checkBoxExternalClockSource_TIMER3_V2.Checked);
            }
            else
            {   radioButtonTimer1forCCP_TIMER3_V2.Enabled = false;
                radioButtonTimer3forCCP_TIMER3_V2.Enabled = false;
                // If this changes the radio, its CheckedChanged already calls CCP_Mode. The
                // explicit call below covers the case where Timer1 was already selected.
                radioButtonTimer1forCCP_TIMER3_V2.Checked = true;
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Enabled = true;
                CCP_Mode();
            }
            // Tells the shared timer object whether CCP settings are part of the generated code.
            MainForm.SP.timer3_v2.enableCCPAppend = checkBoxEnableCaptureCompareClockSource_TIMER3_V2.Checked;
        }

        private void radioButtonTimer1forAllCCP_TIMER3_V2_CheckedChanged(object sender, EventArgs e)
        {
            CCP_Mode();
        }
    
        private void radioButtonTimer3forAllCCP_TIMER3_V2_CheckedChanged(object sender, EventArgs e)
        {
            CCP_Mode();
        }

        private void CCP_Mode()
        {
            // Both branches clear T3CCP1; only T3ECCP1 tells the Timer3 choice from the Timer1
            // choice.
            if (radioButtonTimer3forCCP_TIMER3_V2.Checked)
            {
                MainForm.SP.timer3_v2.T3CON_BIT_SET("T3CCP1", false);
                MainForm.SP.timer3_v2.T3CON_BIT_SET("T3ECCP1", true);
            }
            else
            {
                MainForm.SP.timer3_v2.T3CON_BIT_SET("T3CCP1", false);
                MainForm.SP.timer3_v2.T3CON_BIT_SET("T3ECCP1", false);
            }
        }

        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V2_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created and attached on each hover event.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2, "If checked Timer3 is in \"Asynchronous Counter\" mode");   
            toolTip.ShowAlways = true;
        }
    }
    
}
