using System;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelraRex
{
    /// <summary>
    /// The Pic16F_ValueTuner configuration «TIMER3_V0» user control.
    /// For use with integrated desktop application.
    /// </summary>
    public partial class _TIMER3_V0 : UserControl
    {
        /// <summary>
        /// static void ClassClear()
        /// to clear the variables.
        /// </summary>
        public static void ClassClear()
        {
            // These reset the PIR2, PIE2 and IPR2 entries that a successful calculation records
            // for TIMER3.
            MainForm.SP.interruptForm.InterruptSet("PIR2", 1 );
            MainForm.SP.interruptForm.InterruptSet("PIE2", 1 );
            MainForm.SP.interruptForm.InterruptSet("IPR2", 1 );
            MainForm.SP.timer3_v0.TIMER3_V0_CLEAR();
        }
        /// <summary>
        /// Initialize the properties.
        /// </summary>
        public _TIMER3_V0()
        {
            // The timer model is cleared before the controls are built, so a new panel starts from
            // default settings.
            MainForm.SP.timer3_v0.TIMER3_V0_CLEAR();
            InitializeComponent();
        }
        /// <summary>
        /// Enable the button only if the entered value is a number other than 0.
        /// </summary>
        private void textBoxInput_TIMER3_V0_TextChanged(object sender, EventArgs e)
        {
            double val = 0;
            if (double.TryParse(textBoxInput_TIMER3_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out val))
            {
                if (val == 0)
                {
                    buttonCalc_TIMER3_V0.Enabled = false;
                }
                else
                {
                    buttonCalc_TIMER3_V0.Enabled = true;
                }
            }
            else
            {
                buttonCalc_TIMER3_V0.Enabled = false;
            }
        }
        /// <summary>
        /// Check is entered value decimal.
        /// </summary>
        private void textBoxInput_TIMER3_V0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace are accepted. Each call sees a single character, and
            // pasted text skips this check, so TextChanged still parses the whole value.
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void buttonCalc_TIMER3_V0_Click(object sender, EventArgs e)
        {
            // Check if the OSCCON configuration finished.
            if (!MainForm.SP.WanrinngCorrectMainOSC())
            {
                return;
            }

            // Check warnings enabled or disabled & overriding dependencies.
            if (!MainForm.SP.WarningOverrideModule("TIMER3"))
            {
                return;
            }

            // Check the set TIMER3 clock external source checkBox.
            if (checkBoxExternalClockSource_TIMER3_V0.Checked == true)
            {
                // Check value of External OSC in TIMER1.
                var temp = MainForm.SP.timer1_v0.ExternalOSC;
                // With warnings cancelled, the calculation still runs when TIMER1's external clock
                // is 0.
                if ((temp == 0) && (!MainForm.SP.checkBoxCancelWarnings.Checked))
                {
                    MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1 );
                }
                else
                {
                    // If value assigned in TIMER1 delegate all to calculation "externel Timer3 OSC".
                    Calculate_TIMER3_V0();
                }
            }
            else
            {
                // If external Timer3 clock disables just calculateing.
                Calculate_TIMER3_V0();
            }
        }
        /// <summary>
        /// void Calculate_TIMER3_V0() private function.
        /// To calculate "TIMER3_V0" module.
        /// and to generate needle code.
        /// </summary>
        private void Calculate_TIMER3_V0()
        {
            string code = "";
            // This is cleared before each run, so the check below only sees what this run's
            // calculation sets.
            MainForm.SP.timer3_v0.INSCOPE = false;
            MainForm.SP.timer3_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            // TIMER1 already keeps its external clock in Hz.
            MainForm.SP.timer3_v0.ExternalOSC = MainForm.SP.timer1_v0.ExternalOSC;

            double enterValue = 0;
            string CurrentItem = comboBoxUnits_TIMER3_V0.Text;
            // The button is enabled only for a parsed nonzero value, so enterValue is nonzero here
            // and the inversions above stay finite.
            double.TryParse(textBoxInput_TIMER3_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out enterValue);
            //converting
            if (CurrentItem == "ms") //milliseconds
            {
                // A period in milliseconds becomes a frequency in Hz, so desiredFrequency always holds
                // Hz. For example, 10 ms gives 1 / 0.01 = 100 Hz.
                enterValue = 1.0 / (enterValue * 0.001);
            }
            else if (CurrentItem == "µs") //microseconds
            {
                // A period in microseconds becomes Hz. For example, 50 µs gives 1 / 0.00005 =
                // 20000 Hz.
                enterValue = 1.0 / (enterValue * 0.000001);
            }
            else if (CurrentItem == "kHz")
            {
                // For example, 2 kHz gives 2000 Hz. "Hz", and any unit not matched here, passes
                // through unchanged.
                enterValue *= 1000;
            }

            MainForm.SP.timer3_v0.desiredFrequency = enterValue;
            MainForm.SP.timer3_v0.Calculate_TIMER3_V0(MainForm.SP.BitByteMode);
            code = MainForm.SP.timer3_v0.TIMER3_V0_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For microC, binary literals are rewritten with "%" and bare bit names get their
                // register prefix. Each Replace runs once, so an inserted prefix is never prefixed
                // again.
                code = code.Replace("0b", "%");
                code = code.Replace("TMR3ON", "T3CONbits.TMR3ON");
                code = code.Replace("T3CKPS0", "T3CONbits.T3CKPS0");
                code = code.Replace("T3CKPS1", "T3CONbits.T3CKPS1");
                code = code.Replace("TMR3CS", "T3CONbits.TMR3CS");
                code = code.Replace("T3SYNC", "T3CONbits.T3SYNC");
                // The search name and the inserted field name differ here: T3RD16 becomes
                // T3CONbits.RD16.
                code = code.Replace("T3RD16", "T3CONbits.RD16");
                code = code.Replace("T1OSCEN", "T1CONbits.T1OSCEN");
            }

            if (!MainForm.SP.timer3_v0.INSCOPE)
            {
                MainForm.SP.ErrorNotInScope("TIMER3");
            }
            else
            {
                // The removing comments may be better on the level of code generation.
                code = ModuleForm.staticPassModuleForm.RemoveComments(code);
                // Passing the code to the main form scope "richTextBoxCodeGenerated" property.
                MainForm.SP.interruptForm.InterruptSet("PIR2", 1, "TMR3IF: TMR3 Overflow Interrupt Flag bit\r\n1 = TMR3 register overflowed (must be cleared in software)\r\n0 = TMR3 register did not overflow");
                MainForm.SP.interruptForm.InterruptSet("PIE2", 1, "TMR3IE: TMR3 Overflow Interrupt Enable bit\r\n1 = Enabled\r\n0 = Disabled");
                MainForm.SP.interruptForm.InterruptSet("IPR2", 1, "TMR3IP: TMR3 Overflow Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = code;
                // Each successful run replaces the code stored under "TIMER3".
                MainForm.SP.dicCodeSet["TIMER3"] = code;
                // Calling the method to set the selected item.
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER3");
            }

            // Check is saving selected.
            MainForm.SP.groupBoxSavingSet();
        }
        /// <summary>
        /// void checkBoxExternalClockSource_TIMER3_V0_CheckedChanged private function.
        /// If external Timer1 Oscillator is enabled TIMER3 External OSC can be enabled.
        /// If external Timer3 clock selected the external OSC submitted from TIMER1.
        /// </summary>
        private void checkBoxExternalClockSource_TIMER3_V0_CheckedChanged(object sender, EventArgs e)
        {
            // Timer3 can take the external clock only while TIMER1's oscillator bit is set.
            // Otherwise the box is forced off.
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
            {
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.Enabled = checkBoxExternalClockSource_TIMER3_V0.Checked;
                if (MainForm.SP.timer1_v0.ExternalOSC == 0)
                {
                    labelExternalClockSource_TIMER3_V0.Text = "Define in TIMER1";
                }
                else 
                {
                    labelExternalClockSource_TIMER3_V0.Text = (MainForm.SP.timer1_v0.ExternalOSC * 0.001).ToString() + " KHz";
                }
            }
            else
            {
                // Changing Checked raises this handler again. The nested call takes this branch
                // too, with Checked already false, so TMR3CS is written false twice.
                checkBoxExternalClockSource_TIMER3_V0.Checked = false;
                labelExternalClockSource_TIMER3_V0.Text = "Define in TIMER1";
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.Enabled = false;
            }

            // TMR3CS always mirrors the checkbox, whichever branch ran.
            MainForm.SP.timer3_v0.T3CON_BIT_SET("TMR3CS", checkBoxExternalClockSource_TIMER3_V0.Checked );
        }
        /// <summary>
        /// void textBoxEnterExternalClockSource_TIMER3_V0_KeyPress private function.
        /// Check is entered value decimal.
        /// </summary>
        private void textBoxEnterExternalClockSource_TIMER3_V0_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// void checkBoxNotSynchronizeExternalClockSource_TIMER3_V0_CheckedChanged private function.
        /// If enabled, external clock input is not synchronized.
        /// </summary>
        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V0_CheckedChanged(object sender, EventArgs e)
        {
            // Checking "Don't synchronize" sets T3SYNC, which selects asynchronous counting.
            MainForm.SP.timer3_v0.T3CON_BIT_SET("T3SYNC", checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.Checked);
        }
        /// <summary>
        /// void checkBoxNotSynchronizeExternalClockSource_TIMER3_V0_MouseHover private function.
        /// A tooltip for the «Don't synchronize external Clk» enambled.
        /// </summary>
        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0, "If checked Timer3 is in \"Asynchronous Counter\" mode");
            toolTip1.ShowAlways = true;
        }
    }
}
