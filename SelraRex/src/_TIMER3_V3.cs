/*
 * A WinForms user control that collects settings for a timer module, converts a typed frequency or
 * period into Hz, and drives the shared MainForm.SP.timer3_v3 model to generate code. The checkbox
 * and radio handlers write single T3CON bits into that model as soon as the user toggles them, so
 * the bit state is already in place when Calculate is pressed. Calculate also copies the main
 * oscillator and TIMER1's external clock into the model, runs it, and rewrites bit names when the
 * compiler is microC. It then either reports the module as out of scope or publishes the code, the
 * interrupt bits and a saved entry under the "TIMER3" key.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelraRex
{
    public partial class _TIMER3_V3: UserControl
    {
        /// <summary>
        /// Calls the two-argument InterruptSet for bit 1 of PIR2, PIE2 and IPR2, the same bits that
        /// Calculate_TIMER3_V3 sets with descriptions. It then resets the shared model.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR2", 1);
            MainForm.SP.interruptForm.InterruptSet("PIE2", 1);
            MainForm.SP.interruptForm.InterruptSet("IPR2", 1);

            MainForm.SP.timer3_v3.TIMER3_V3_CLEAR();
        }
        public _TIMER3_V3()
        {
            // The model is reset before the controls are built, so every T3CON bit written later
            // by the handlers starts from the model's cleared state.
            MainForm.SP.timer3_v3.TIMER3_V3_CLEAR();
            InitializeComponent();
        }

        private void textBoxInput_TIMER3_V3_TextChanged(object sender, EventArgs e)
        {
            double temp = 0;
            // A failed parse leaves temp at 0, so empty text, ".", "1.2.3" or "0.0" all disable
            // Calculate; "12.5" enables it.
            double.TryParse(textBoxInput_TIMER3_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out temp);

            if (temp == 0)
            {
                buttonCalc_TIMER3_V3.Enabled = false;
            }
            else
            {
                buttonCalc_TIMER3_V3.Enabled = true;
            }
        }

        private void textBoxInput_TIMER3_V3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the one typed character is tested, so the {1,10} length never matters. A digit,
            // a dot or backspace passes, and any other key is marked handled and dropped. Several
            // dots can still be typed, and TextChanged then disables the button.
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void buttonCalc_TIMER3_V3_Click(object sender, EventArgs e)
        {
            // Each helper returns false to stop the calculation.
            if (!MainForm.SP.WanrinngCorrectMainOSC()) { return; }
            if (!MainForm.SP.WarningOverrideModule("TIMER3")) { return; }

            if (checkBoxExternalClockSource_TIMER3_V3.Checked)
            {
                double temp = MainForm.SP.timer1_v0.ExternalOSC;
                // In external clock mode a zero TIMER1 oscillator stops the calculation, unless
                // warnings are cancelled.
                if (temp == 0 & !MainForm.SP.checkBoxCancelWarnings.Checked)
                {
                    MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                    return;
                }
                Calculate_TIMER3_V3();
            }
            else
            {
                Calculate_TIMER3_V3();
            }
        }

        void Calculate_TIMER3_V3()
        {
            string modulecode = "";

            // Cleared first so that only the model's own Calculate can set it true; it is read
            // again further down.
            MainForm.SP.timer3_v3.INSCOPE = false;
            MainForm.SP.timer3_v3.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            // TIMER1 keeps it in Hz, as this timer's model does.
            MainForm.SP.timer3_v3.ExternalOSC = MainForm.SP.timer1_v0.ExternalOSC;

            double input;
            string selectedUnits = comboBoxUnits_TIMER3_V3.Text;
            // Conversions to Hz: 10 ms gives 1/0.01 = 100 Hz, 50 µs gives 1/0.00005 = 20000 Hz,
            // and 2.5 kHz gives 2500 Hz. "Hz", or any other text typed into the editable combo
            // box, passes through unchanged.
            double.TryParse(textBoxInput_TIMER3_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out input);

            if (selectedUnits == "ms")
            {
                input = (1.0 / (input * 0.001));
            }
            else if(selectedUnits == "µs")
            {
                input = (1.0 / (input * 0.000001));
            }
            else if (selectedUnits == "kHz")
            {
                input = (input *1000);
            }

            MainForm.SP.timer3_v3.desiredFrequency = input;
            MainForm.SP.timer3_v3.Calculate_TIMER3_V3(MainForm.SP.BitByteMode);
            modulecode = MainForm.SP.timer3_v3.TIMER3_V3_CODE;

            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // These are plain substring replacements, so the order matters. Any new search
                // string that occurs inside "T3CONbits." or "T1CONbits." would also rewrite names
                // that already carry the prefix.
                modulecode = modulecode.Replace("0b", "%");
                modulecode = modulecode.Replace("TMR3ON", "T3CONbits.TMR3ON");
                modulecode = modulecode.Replace("TMR3CS", "T3CONbits.TMR3CS");
                modulecode = modulecode.Replace("T3CCP1", "T3CONbits.T3CCP1");
                modulecode = modulecode.Replace("T3SYNC", "T3CONbits.T3SYNC");
                modulecode = modulecode.Replace("T3CKPS0", "T3CONbits.T3CKPS0");
                modulecode = modulecode.Replace("T3CKPS1", "T3CONbits.T3CKPS1");
                modulecode = modulecode.Replace("T3ECCP1", "T3CONbits.T3ECCP1");
                modulecode = modulecode.Replace("T3RD16", "T3CONbits.RD16");
                modulecode = modulecode.Replace("T1OSCEN", "T1CONbits.T1OSCEN");
            }

            // When the model reports out of scope, nothing is published, but groupBoxSavingSet
            // still runs on both paths.
            if (!MainForm.SP.timer3_v3.INSCOPE)
            { MainForm.SP.ErrorNotInScope("TIMER3"); }
            else
            {
                modulecode = ModuleForm.staticPassModuleForm.RemoveComments(modulecode);

                MainForm.SP.interruptForm.InterruptSet("PIR2", 1, "TMR3IF: TMR3 Overflow Interrupt Flag bit\r\n1 = TMR3 register overflowed (must be cleared in software)"
                    + "\r\n0 = TMR3 register did not overflow");
                MainForm.SP.interruptForm.InterruptSet("PIE2", 1, "TMR3IE: TMR3 Overflow Interrupt Enable bit\r\n1 = Enabled\r\n0 = Disabled");
                MainForm.SP.interruptForm.InterruptSet("IPR2", 1, "TMR3IP: TMR3 Overflow Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = modulecode;
                // Overwrites any code stored earlier under the same key.
                MainForm.SP.dicCodeSet["TIMER3"] = modulecode;
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER3");
            }
            MainForm.SP.groupBoxSavingSet();
        }
        private void checkBoxExternalClockSource_TIMER3_V3_CheckedChanged(object sender, EventArgs e)
        {
            // The external clock is allowed only while TIMER1's model has T1OSCEN set. Otherwise
            // the box unchecks itself, which runs this handler once more down the same branch, and
            // TMR3CS ends up false.
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
            {
                double temp = MainForm.SP.timer1_v0.ExternalOSC;
                if (temp == 0)
                {
                    labelExternalClockSource_TIMER3_V3.Text = "Define in TIMER1";
                }
                else
                {
                    // The Hz value is shown in kHz, so 32768 becomes "32.768 KHz", formatted with
                    // the current culture.
                    labelExternalClockSource_TIMER3_V3.Text = (MainForm.SP.timer1_v0.ExternalOSC * 0.001).ToString() + " KHz";
                }
                // The not-synchronize option stays locked while the capture/compare clock source
                // is enabled, because that branch disables it.
                if (!checkBoxEnableCaptureCompareClockSource_TIMER3_V3.Checked)
                {
                    checkBoxNotSynchronizeExternalClockSource_TIMER3_V3.Enabled = true;
                }
            }
            else
            {
                checkBoxExternalClockSource_TIMER3_V3.Checked = false;
                labelExternalClockSource_TIMER3_V3.Text = "Define in TIMER1";

                checkBoxNotSynchronizeExternalClockSource_TIMER3_V3.Enabled = false;
            }
            MainForm.SP.timer3_v3.T3CON_BIT_SET("TMR3CS", checkBoxExternalClockSource_TIMER3_V3.Checked);
        }

        private void textBoxEnterExternalClockSource_TIMER3_V3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V3_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means "don't synchronize", so the T3SYNC bit is set exactly when the box is
            // checked.
            MainForm.SP.timer3_v3.T3CON_BIT_SET("T3SYNC", checkBoxNotSynchronizeExternalClockSource_TIMER3_V3.Checked);
        }

        private void checkBoxEnableCaptureCompareClockSource_TIMER3_V3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxEnableCaptureCompareClockSource_TIMER3_V3.Checked)
            {
                radioButtonTimer13forCCP_TIMER3_V3.Enabled = true;
                radioButtonTimer1forAllCCP_TIMER3_V3.Enabled = true;
                radioButtonTimer3forAllCCP_TIMER3_V3.Enabled = true;
                // The warning only shows when asynchronous mode was on. Unchecking it below raises
                // that box's handler, which clears T3SYNC in the model.
                if (checkBoxNotSynchronizeExternalClockSource_TIMER3_V3.Checked & !MainForm.SP.checkBoxCancelWarnings.Checked)
                {
                    MessageBox.Show("In Asynchronous Counter mode,\r\nthe capture operation will not work!",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }

                checkBoxNotSynchronizeExternalClockSource_TIMER3_V3.Checked = false;
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V3.Enabled = false;
                // TMR3CS follows the external clock checkbox, which keeps its state.
                MainForm.SP.timer3_v3.T3CON_BIT_SET("TMR3CS", checkBoxExternalClockSource_TIMER3_V3.Checked);
            }
            else
            {
                radioButtonTimer13forCCP_TIMER3_V3.Enabled = false;
                radioButtonTimer1forAllCCP_TIMER3_V3.Enabled = false;
                radioButtonTimer3forAllCCP_TIMER3_V3.Enabled = false;

                // Selecting this radio raises CheckedChanged only if it was not already selected.
                // The explicit CCP_Mode call below clears both bits in either case.
                radioButtonTimer1forAllCCP_TIMER3_V3.Checked = true;

                // This is re-enabled even when the external clock box is unchecked.
                checkBoxNotSynchronizeExternalClockSource_TIMER3_V3.Enabled = true;

                CCP_Mode();
            }
            // Mirrors the checkbox into the model after both branches have run.
            MainForm.SP.timer3_v3.enableCCPAppend = checkBoxEnableCaptureCompareClockSource_TIMER3_V3.Checked;
        }

        private void radioButtonTimer1forAllCCP_TIMER3_V3_CheckedChanged(object sender, EventArgs e)
        {
            CCP_Mode();
        }

        private void radioButtonTimer13forCCP_TIMER3_V3_CheckedChanged(object sender, EventArgs e)
        {
            CCP_Mode();
        }

        private void radioButtonTimer3forAllCCP_TIMER3_V3_CheckedChanged(object sender, EventArgs e)
        {
            CCP_Mode();
        }

        /// <summary>
        /// Maps the radio choice to two bits: Timer 3 for all gives T3CCP1=1 and T3ECCP1=1, the
        /// mixed choice gives 1 and 0, and the default gives 0 and 0. Switching radios raises
        /// handlers for both the old and the new button, so this runs twice, and the second run
        /// decides the bits.
        /// </summary>
        void CCP_Mode()
        {
            if (radioButtonTimer3forAllCCP_TIMER3_V3.Checked)
            {
                MainForm.SP.timer3_v3.T3CON_BIT_SET("T3CCP1", true);
                MainForm.SP.timer3_v3.T3CON_BIT_SET("T3ECCP1", true);
            }
            else if(radioButtonTimer13forCCP_TIMER3_V3.Checked)
            {
                MainForm.SP.timer3_v3.T3CON_BIT_SET("T3CCP1", true);
                MainForm.SP.timer3_v3.T3CON_BIT_SET("T3ECCP1", false);
            }
            else
            {
                MainForm.SP.timer3_v3.T3CON_BIT_SET("T3CCP1", false);
                MainForm.SP.timer3_v3.T3CON_BIT_SET("T3ECCP1", false);
            }

        }
        private void checkBoxNotSynchronizeExternalClockSource_TIMER3_V3_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every hover.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V3, "If checked Timer3 is in \"Asynchronous Counter\" mode");
            toolTip1.ShowAlways = true;
        }
    }
}
