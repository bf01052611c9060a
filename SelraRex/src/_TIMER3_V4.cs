/*
 * Lets the user enter a desired frequency or period and Timer3 options, and turns them into Timer3
 * setup code. Each checkbox and radio button writes its T3CON bit straight into the shared
 * MainForm.SP.timer3_v4 object as it changes. Calculate copies the main and Timer1 external
 * oscillator values into that object and converts the input to Hz before asking it for code. If
 * the result is in scope, the code is published to the module form, the code dictionary and the
 * interrupt settings. Timer1's external oscillator and T1OSCEN bit are read from timer1_v0, so
 * Timer1 must be set up first for the external clock option to work.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelraRex
{
    public partial class _TIMER3_V4 : UserControl
    {
        /// <summary>
        /// Static, so it runs without an instance: it calls InterruptSet with 1 for PIR2, PIE2 and
        /// IPR2, giving no description, and then clears the shared Timer3 state.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR2", 1);
            MainForm.SP.interruptForm.InterruptSet("PIE2", 1);
            MainForm.SP.interruptForm.InterruptSet("IPR2", 1);
            MainForm.SP.timer3_v4.TIMER3_V4_CLEAR();
        }

        public _TIMER3_V4()
        {
            // Clears the shared Timer3 object before the controls exist, so each new control
            // starts from cleared register bits rather than a previous module's settings.
            MainForm.SP.timer3_v4.TIMER3_V4_CLEAR();
            InitializeComponent();
        }

        private void textBoxInput_TIMER3_V4_TextChanged(object sender, EventArgs e)
        {
            // If TryParse fails, its out value is 0, so empty or malformed text such as "1.2.3"
            // disables Calculate just as "0" does, while "50" enables it.
            double inputValue = 0;
            double.TryParse(textBoxInput_TIMER3_V4.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out inputValue);

            if (inputValue != 0)
            {
                buttonCalc_TIMER3_V4.Enabled = true;
            }

            else
            {
                buttonCalc_TIMER3_V4.Enabled = false;
            }
        }

        private void textBoxInput_TIMER3_V4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is one character, so the pattern only admits a digit, a period or backspace
            // (\b inside a class); letters and a minus sign are swallowed, so negative values
            // can't be typed.
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void buttonCalc_TIMER3_V4_Click(object sender, EventArgs e)
        {
            // Short-circuit: the module override warning is only checked once the main oscillator
            // check has passed, and both must return true.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("TIMER3"))
            {
                if (checkBoxExternalClockSource_TIMER3_V4.Checked)
                {
                    double t1Osc = MainForm.SP.timer1_v0.ExternalOSC;

                    // A zero Timer1 external oscillator blocks the calculation, unless warnings
                    // are cancelled; then it goes ahead with ExternalOSC 0.
                    if (t1Osc == 0 && !MainForm.SP.checkBoxCancelWarnings.Checked)
                    {
                        MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        Calculate_TIMER3_V4();
                    }
                }
                else
                {
                    Calculate_TIMER3_V4();
                }
            }
        }

        private void Calculate_TIMER3_V4()
        {
            string TIMER3_V4_Math = "";

            // Reset before each run so that an earlier in-scope result can't pass the check below
            // if this calculation doesn't set it.
            MainForm.SP.timer3_v4.INSCOPE = false;

            MainForm.SP.timer3_v4.MainOSC = (MainForm.SP.MicrocontrollerOscillatorFrequency);
            MainForm.SP.timer3_v4.ExternalOSC = MainForm.SP.timer1_v0.ExternalOSC;

            double txt2Num;
            string unit = comboBoxUnits_TIMER3_V4.Text;
            double.TryParse(textBoxInput_TIMER3_V4.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out txt2Num);
            // Periods become frequencies and kHz is scaled: 2 ms gives 1/(2*0.001) = 500 Hz, 100
            // µs gives 10000 Hz, 3 kHz gives 3000 Hz. "Hz", or any other text typed into the
            // editable combo box, leaves the number unchanged.
            if (unit == "ms")
            {
                txt2Num = (1 / (txt2Num * 0.001));
            }
            else if (unit == "µs")
            {
                txt2Num = (1 / (txt2Num * 0.000001));
            }
            else if (unit == "kHz")
            {
                txt2Num = (txt2Num * 1000);
            }
            MainForm.SP.timer3_v4.desiredFrequency = txt2Num;

            MainForm.SP.timer3_v4.Calculate_TIMER3_V4(MainForm.SP.BitByteMode);

            TIMER3_V4_Math = MainForm.SP.timer3_v4.TIMER3_V4_CODE;

            // Each Replace rewrites every occurrence, substrings of longer text included; 0b
            // binary prefixes become % and the bare bit names gain their register prefix.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                //codes replace
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("0b", "%");
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("TMR3ON", "T3CONbits.TMR3ON");
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("TMR3CS", "T3CONbits.TMR3CS");
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("T3CCP1", "T3CONbits.T3CCP1");
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("T3SYNC", "T3CONbits.T3SYNC");
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("T3CKPS0", "T3CONbits.T3CKPS0");
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("T3CKPS1", "T3CONbits.T3CKPS1");
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("T3CCP2", "T3CONbits.T3CCP2");
                TIMER3_V4_Math = TIMER3_V4_Math.Replace("T3RD16", "T3CONbits.RD16");

                TIMER3_V4_Math = TIMER3_V4_Math.Replace("T1OSCEN", "T1CONbits.T1OSCEN");
            }

            // When out of scope only the error is shown and nothing is published, but the saving
            // group box is refreshed either way.
            if (!MainForm.SP.timer3_v4.INSCOPE)
            {
                MainForm.SP.ErrorNotInScope("TIMER3");
            }
            else
            {
                TIMER3_V4_Math = ModuleForm.staticPassModuleForm.RemoveComments(TIMER3_V4_Math);

                // The three Timer3 interrupt bits are registered with their descriptions only
                // after a successful calculation.
                MainForm.SP.interruptForm.InterruptSet("PIR2", 1, "TMR3IF: TMR3 Overflow Interrupt Flag bit\r\n1 = TMR3 register overflowed (must be cleared in software)\r\n0 = TMR3 register did not overflow");
                MainForm.SP.interruptForm.InterruptSet("PIE2", 1, "TMR3IE: TMR3 Overflow Interrupt Enable bit\r\n1 = Enabled\r\n0 = Disabled");
                MainForm.SP.interruptForm.InterruptSet("IPR2", 1, "TMR3IP: TMR3 Overflow Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");

                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = TIMER3_V4_Math;
                // Overwrites any earlier TIMER3 entry, so only the latest result is kept.
                MainForm.SP.dicCodeSet["TIMER3"] = TIMER3_V4_Math;
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER3");
            }
            
            MainForm.SP.groupBoxSavingSet();
        }

        private void checkBoxExternalClockSource_TIMER3_V4_CheckedChanged(object sender, EventArgs e)
        {
            // The external clock box can only stay checked while Timer1's T1OSCEN bit is set.
            // Otherwise it unchecks itself, which raises this handler again, so TMR3CS is written
            // as false twice.
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
            {
                // Asynchronous mode stays locked while the capture/compare source is enabled.
                if (!checkBoxEnableCaptureCompareClockSource_TIMER3_V4.Checked)
                {
                    checkBoxNotSynchronizeExternalClockSource_TIMER3_V4.Enabled = true;
                }

                if (MainForm.SP.timer1_v0.ExternalOSC == 0)
                {
                    labelExternalClockSource_TIMER3_V4.Text = "Define in TIMER1";
                }

                else
                {
                    // Shows the Timer1 oscillator in kHz, e.g. 32768 Hz becomes "32.768 KHz".
                    labelExternalClockSource_TIMER3_V4.Text = (MainForm.SP.timer1_v0.ExternalOSC * 0.001).ToString() + " KHz";

                }
            }
            else
            {
                checkBoxExternalClockSource_TIMER3_V4.Checked = false;

                labelExternalClockSource_TIMER3_V4.Text = "Define in TIMER1";
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V4.Enabled = false;
            }
            MainForm.SP.timer3_v4.T3CON_BIT_SET("TMR3CS", checkBoxExternalClockSource_TIMER3_V4.Checked);
        }

        private void textBoxEnterExternalClockSource_TIMER3_V4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V4_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.timer3_v4.T3CON_BIT_SET("T3SYNC", checkBoxNotSynchronizeExternalClockSource_TIMER3_V4.Checked);
        }

        private void checkBoxEnableCaptureCompareClockSource_TIMER3_V4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxEnableCaptureCompareClockSource_TIMER3_V4.Checked)
            {
                radioButtonTimer1_2forECCP1_TIMER3_V4.Enabled = true;
                radioButtonTimer1_2forAllCCP_TIMER3_V4.Enabled = true;
                radioButtonTimer1_2forECCP1_2_TIMER3_V4.Enabled = true;
                radioButtonTimer3_4forAllCCP_TIMER3_V4.Enabled = true;

                // Enabling the capture/compare source forces synchronous mode: it warns if
                // asynchronous mode was chosen, then unchecks and locks that box. Unchecking
                // raises that box's handler, which writes T3SYNC false.
                if (checkBoxNotSynchronizeExternalClockSource_TIMER3_V4.Checked && !MainForm.SP.checkBoxCancelWarnings.Checked)
                {
                    MessageBox.Show("In Asynchronous Counter mode,\r\nthe capture operation will not work!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }

                checkBoxNotSynchronizeExternalClockSource_TIMER3_V4.Checked = false;
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V4.Enabled = false;
                // TMR3CS follows the external clock checkbox, which keeps its state.
                MainForm.SP.timer3_v4.T3CON_BIT_SET("TMR3CS", checkBoxExternalClockSource_TIMER3_V4.Checked);
            }
            else
            {
                radioButtonTimer1_2forECCP1_TIMER3_V4.Enabled = false;
                radioButtonTimer1_2forAllCCP_TIMER3_V4.Enabled = false;
                radioButtonTimer1_2forECCP1_2_TIMER3_V4.Enabled = false;
                radioButtonTimer3_4forAllCCP_TIMER3_V4.Enabled = false;
                // Turning the source off resets to Timer1/2 for all modules. CCP_Mode is called
                // directly because no CheckedChanged fires when that button was already checked,
                // and the bits would otherwise keep an older mode.
                radioButtonTimer1_2forAllCCP_TIMER3_V4.Checked = true;

                checkBoxNotSynchronizeExternalClockSource_TIMER3_V4.Enabled = true;
                CCP_Mode(null, null);
            }
            // Mirrors the enable box so the Timer3 object knows whether to append the
            // capture/compare setting.
            MainForm.SP.timer3_v4.enableCCPAppend = checkBoxEnableCaptureCompareClockSource_TIMER3_V4.Checked;
        }

        /// <summary>
        /// Shared by all four radio buttons. It reads which one is checked and sets T3CCP2:T3CCP1
        /// to 00 for Timer1/2 for all, 01 for Timer1/2 on ECCP1 only, 10 for ECCP1/2, and 11 for
        /// Timer3/4 for all. Repeat calls within one click give the same result.
        /// </summary>
        private void CCP_Mode(object sender, EventArgs e)
        {
            if (radioButtonTimer1_2forECCP1_2_TIMER3_V4.Checked)
            {
                MainForm.SP.timer3_v4.T3CON_BIT_SET("T3CCP1", false);
                MainForm.SP.timer3_v4.T3CON_BIT_SET("T3CCP2", true);
            }
            else if (radioButtonTimer1_2forECCP1_TIMER3_V4.Checked)
            {
                MainForm.SP.timer3_v4.T3CON_BIT_SET("T3CCP1", true);
                MainForm.SP.timer3_v4.T3CON_BIT_SET("T3CCP2", false);
            }
            else if (radioButtonTimer3_4forAllCCP_TIMER3_V4.Checked)
            {
                MainForm.SP.timer3_v4.T3CON_BIT_SET("T3CCP1", true);
                MainForm.SP.timer3_v4.T3CON_BIT_SET("T3CCP2", true);
            }
            else
            {
                MainForm.SP.timer3_v4.T3CON_BIT_SET("T3CCP1", false);
                MainForm.SP.timer3_v4.T3CON_BIT_SET("T3CCP2", false);
            }
        }

        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V4_MouseHover(object sender, EventArgs e)
        {
            // Sets the tooltip explaining that checking the box selects asynchronous counter mode.
            ToolTip tt = new ToolTip();
            tt.SetToolTip(checkBoxNotSynchronizeExternalClockSource_TIMER3_V4, "If checked Timer3 is in \"Asynchronous Counter\" mode");
            tt.ShowAlways = true;
        }
    }
}
