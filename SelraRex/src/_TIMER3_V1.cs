/*
 * Takes a desired Timer3 frequency or period and clock-source and capture/compare choices from the
 * user, and passes them to the shared MainForm.SP.timer3_v1 model, which builds the register setup
 * code. Checkbox and radio handlers write T3CON bits into that model as soon as they change, so
 * the bits are already set when Calculate runs. On Calculate the input is converted to Hz and the
 * model computes. The text is then rewritten for the selected compiler and, if in scope, shown,
 * stored under "TIMER3", and the three Timer3 interrupt entries are set; otherwise a scope error
 * is shown. ClassClear undoes this by resetting those interrupt entries and the model.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _TIMER3_V1 : UserControl
    {
        // Class initialize
        public _TIMER3_V1()
        {
            // The model is cleared before the controls are built, so a new control starts from the
            // model's cleared state rather than from settings left by an earlier instance.
            MainForm.SP.timer3_v1.TIMER3_V1_CLEAR();
            InitializeComponent();
        }

        /// <summary>
        /// Static, so the model and interrupt entries can be reset without an instance; these calls
        /// pass no description text, unlike the three calls made after a successful calculation.
        /// </summary>
        public static void ClassClear()
        {
            // Interrupt setup - clear interrupt set bit(s)
            MainForm.SP.interruptForm.InterruptSet("PIR2", 1);
            MainForm.SP.interruptForm.InterruptSet("PIE2", 1);
            MainForm.SP.interruptForm.InterruptSet("IPR2", 1);
            // Initialize the Class
            MainForm.SP.timer3_v1.TIMER3_V1_CLEAR();
        }

        private void textBoxInput_TIMER3_V1_TextChanged(object sender, EventArgs e)
        {
            double inputValue = 0;
            // TryParse leaves inputValue at 0 when parsing fails, so empty text, a lone "." or
            // text like "1.2.3" disables Calculate just as a literal zero does.
            double.TryParse(textBoxInput_TIMER3_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out inputValue); // try get a number
            if (inputValue == 0)
            {
                buttonCalc_TIMER3_V1.Enabled = false;
            }
            else
            {
               buttonCalc_TIMER3_V1.Enabled = true;
            }
        }

        private void textBoxInput_TIMER3_V1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // accepts only numbers
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void buttonCalc_TIMER3_V1_Click(object sender, EventArgs e)
        {
            // The override check runs only after the oscillator check passes, and both must pass
            // before anything is calculated.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("TIMER3"))
            {
                if (checkBoxExternalClockSource_TIMER3_V1.Checked)
                {
                    // External Clock is used 
                    double extOSC = MainForm.SP.timer1_v0.ExternalOSC;
                    // A zero external frequency from Timer1 blocks the calculation only while
                    // warnings are not cancelled; with the cancel box checked, it proceeds with
                    // zero.
                    if (extOSC == 0 && !MainForm.SP.checkBoxCancelWarnings.Checked)
                    {
                        MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq",
                          "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    else
                    {
                        Calculate_TIMER3_V1();
                    }
                }
                else Calculate_TIMER3_V1();
            }
        }

        private void Calculate_TIMER3_V1()
        {
            string InputString = "";
            // Reset before calculating, so a true left by an earlier run cannot pass the scope
            // check below unless this run's model calculation sets it again.
            MainForm.SP.timer3_v1.INSCOPE = false;

            // init main OSC
            MainForm.SP.timer3_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            // init external OSC from Timer1, which could be its own or the other
            // Timer1 keeps it in Hz, so both timers calculate from the same source.
            MainForm.SP.timer3_v1.ExternalOSC = MainForm.SP.timer1_v0.ExternalOSC;

            double desiredFrequency;
            string selectUnit = comboBoxUnits_TIMER3_V1.Text;
            // Periods become frequencies and kHz is scaled: 10 ms gives 1/(10*0.001) = 100 Hz, 250
            // µs gives 1/0.00025 = 4000 Hz, and 2 kHz gives 2000 Hz. "Hz", or any other combo
            // text, leaves the number unchanged.
            double.TryParse(textBoxInput_TIMER3_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out desiredFrequency); // try get a number
            if (selectUnit == "ms")
            {
                desiredFrequency = 1 / (desiredFrequency * 0.001);
            }
            else if (selectUnit == "µs")
            {
                desiredFrequency = 1 / (desiredFrequency * 0.000001);
            }
            else if (selectUnit == "kHz")
            {
                desiredFrequency = (desiredFrequency * 1000);
            }
            MainForm.SP.timer3_v1.desiredFrequency=desiredFrequency;

            // The model reads MainOSC, ExternalOSC, desiredFrequency and its T3CON bits set above,
            // and leaves its result in TIMER3_V1_CODE.
            MainForm.SP.timer3_v1.Calculate_TIMER3_V1(MainForm.SP.BitByteMode);
            InputString = MainForm.SP.timer3_v1.TIMER3_V1_CODE;

            // Define as per compiler
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For microC, binary literals change from "0b" to "%" and bare bit names get their
                // register prefix. None of the inserted text contains a later search string, so
                // each name is prefixed only once.
                InputString = InputString.Replace("0b", "%");
                InputString = InputString.Replace("TMR3ON", "T3CONbits.TMR3ON");
                InputString = InputString.Replace("TMR3CS", "T3CONbits.TMR3CS");
                InputString = InputString.Replace("T3CCP1", "T3CONbits.T3CCP1");
                InputString = InputString.Replace("T3SYNC", "T3CONbits.T3SYNC");
                InputString = InputString.Replace("T3CKPS0", "T3CONbits.T3CKPS0");
                InputString = InputString.Replace("T3CKPS1", "T3CONbits.T3CKPS1");
                InputString = InputString.Replace("T3CCP2", "T3CONbits.T3CCP2");
                InputString = InputString.Replace("T3RD16", "T3CONbits.RD16");
                InputString = InputString.Replace("T1OSCEN", "T1CONbits.T1OSCEN");
            }

            // Show error message if module is not in scope
            if (!MainForm.SP.timer3_v1.INSCOPE)
            {
                MainForm.SP.ErrorNotInScope("TIMER3");
            }
            else
            {
                // Remove comments and add title org.
                InputString = ModuleForm.staticPassModuleForm.RemoveComments(InputString);

                // Interrupt setup - enable interrupt set bit(s)
                MainForm.SP.interruptForm.InterruptSet("PIR2", 1,
                    "TMR3IF: TMR3 Overflow Interrupt Flag bit\r\n1 = TMR3 register overflowed (must be cleared in software)\r\n0 = TMR3 register did not overflow");
                MainForm.SP.interruptForm.InterruptSet("PIE2", 1,
                    "TMR3IE: TMR3 Overflow Interrupt Enable bit\r\n1 = Enabled\r\n0 = Disabled");
                MainForm.SP.interruptForm.InterruptSet("IPR2", 1,
                    "TMR3IP: TMR3 Overflow Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");

                // The result is shown, saved in dicCodeSet under "TIMER3" and marked as
                // calculated; groupBoxSavingSet below runs in both branches.
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = InputString;
                // Save in memory
                MainForm.SP.dicCodeSet["TIMER3"] = InputString;
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER3");
            }
            MainForm.SP.groupBoxSavingSet();
        }

        /// <summary>
        /// Timer1's T1OSCEN bit decides whether Timer3 may use the external clock. When it is off,
        /// the checkbox is forced unchecked. That change re-enters this handler once; the nested
        /// call finds the box already false and ends the same way.
        /// </summary>
        private void checkBoxExternalClockSource_TIMER3_V1_CheckedChanged(object sender, EventArgs e)
        {
            // Logic : sync ON - enable, off disable
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
            {
                // if capture comapre is enabled leave in asynchronous 
                if (!checkBoxEnableCaptureCompareClockSource_TIMER3_V1.Checked)
                    checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Enabled = true;
                if (MainForm.SP.timer1_v0.ExternalOSC == 0)
                {
                    labelExternalClockSource_TIMER3_V1.Text = "Define in TIMER1";
                }
                else
                {
                    // External Clock is the "Enter external clock source: " as per adjacent TIMER1 value
                    labelExternalClockSource_TIMER3_V1.Text = (MainForm.SP.timer1_v0.ExternalOSC * 0.001).ToString() + " KHz";
                }
            }
            else
            {
                checkBoxExternalClockSource_TIMER3_V1.Checked = false;
                labelExternalClockSource_TIMER3_V1.Text = "Define in TIMER1";
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Enabled = false;
            }
            // TMR3CS follows the checkbox state after any forced uncheck above.
            MainForm.SP.timer3_v1.T3CON_BIT_SET("TMR3CS",checkBoxExternalClockSource_TIMER3_V1.Checked);
        }

        private void textBoxEnterExternalClockSource_TIMER3_V1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // accepts only numbers
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V1_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box sets T3SYNC true, which the tooltip describes as Asynchronous Counter
            // mode.
            MainForm.SP.timer3_v1.T3CON_BIT_SET("T3SYNC",checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Checked);
        }

        private void checkBoxEnableCaptureCompareClockSource_TIMER3_V1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxEnableCaptureCompareClockSource_TIMER3_V1.Checked)
            {
                // Enble radio buttons
                radioButtonTimer13forCCP_TIMER3_V1.Enabled = true;
                radioButtonTimer1forAllCCP_TIMER3_V1.Enabled = true;
                radioButtonTimer3forAllCCP_TIMER3_V1.Enabled = true;
                // Enabling capture/compare forces synchronous mode. The user is warned if
                // asynchronous mode was on, then the box is unchecked, which fires its handler and
                // clears T3SYNC, and it is locked.
                if (checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Checked && !MainForm.SP.checkBoxCancelWarnings.Checked)
                {
                    MessageBox.Show("In Asynchronous Counter mode,\r\nthe capture operation will not work!",
                        "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Checked = false;
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Enabled = false;
                MainForm.SP.timer3_v1.T3CON_BIT_SET("TMR3CS", checkBoxExternalClockSource_TIMER3_V1.Checked);
            }
            else
            {
                // Disable radio buttons
                radioButtonTimer13forCCP_TIMER3_V1.Enabled = false;
                radioButtonTimer1forAllCCP_TIMER3_V1.Enabled = false;
                radioButtonTimer3forAllCCP_TIMER3_V1.Enabled = false;
                // Returning to Timer1-for-all fires CCP_Mode through the radio handler only if the
                // choice changes; the explicit call below covers the case where it was already
                // checked.
                radioButtonTimer1forAllCCP_TIMER3_V1.Checked = true;
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Enabled = true;
                CCP_Mode();
            }
            // enableCCPAppend mirrors the checkbox in both branches.
            MainForm.SP.timer3_v1.enableCCPAppend = checkBoxEnableCaptureCompareClockSource_TIMER3_V1.Checked;
        }

        /// <summary>
        /// CheckedChanged fires for both the radio button being cleared and the one being set, so
        /// CCP_Mode may run twice per switch. It reads only the current state, so repeated calls
        /// write the same bits.
        /// </summary>
        private void radioButtonTimer1forAllCCP_TIMER3_V1_CheckedChanged(object sender, EventArgs e)
        {
            CCP_Mode();
        }

        private void radioButtonTimer13forCCP_TIMER3_V1_CheckedChanged(object sender, EventArgs e)
        {
            CCP_Mode();
        }
        private void radioButtonTimer3forAllCCP_TIMER3_V1_CheckedChanged(object sender, EventArgs e)
        {
            CCP_Mode();
        }

        private void CCP_Mode()
        {
            // This all if used for special CCPs module application
            // T3CCP2 - CCP2, T3CCP1 - CCP1
            if (radioButtonTimer3forAllCCP_TIMER3_V1.Checked)
            {
                MainForm.SP.timer3_v1.T3CON_BIT_SET("T3CCP1", true);
                MainForm.SP.timer3_v1.T3CON_BIT_SET("T3CCP2", true);
            }
            else if (radioButtonTimer13forCCP_TIMER3_V1.Checked)
            {
                MainForm.SP.timer3_v1.T3CON_BIT_SET("T3CCP1", true);
                MainForm.SP.timer3_v1.T3CON_BIT_SET("T3CCP2", false);
            }
            else
            {
                MainForm.SP.timer3_v1.T3CON_BIT_SET("T3CCP1", false);
                MainForm.SP.timer3_v1.T3CON_BIT_SET("T3CCP2", false);
            }
        }

      

        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on each hover and attached to the checkbox.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(checkBoxNotSynchronizeExternalClockSource_TIMER3_V1, "If checked Timer3 is in \"Asynchronous Counter\" mode");
            toolTip1.ShowAlways = true;
        }

      

        
    }
}
