/*
 * A WinForms control that gathers a desired timer frequency or period, plus optional external
 * clock settings, and turns them into generated TIMER0 setup code. Radio buttons and the check box
 * write T0CON bit choices straight into the shared MainForm.SP.timer0_v0 object as they change,
 * and the text boxes enable the Calculate button only for a nonzero value. On click, the warning
 * checks run first. Calculate_TIMER0_V0 then fills MainOSC, ExternalOSC and desiredFrequency on
 * that shared object and runs its calculation. It rewrites the output for microC when that
 * compiler is selected, then stores the code and the interrupt bit descriptions on the main and
 * module forms.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelraRex
{
    public partial class _TIMER0_V0 : UserControl
    {
        
        /// <summary>
        /// Clear the module selection result and everything back to defualt
        /// </summary>
        public static void ClassClear()
        {
            // Calls the two-argument InterruptSet on the same three register bits that
            // Calculate_TIMER0_V0 describes, then resets the shared timer object.
            MainForm.SP.interruptForm.InterruptSet("INTCON", 2);
            MainForm.SP.interruptForm.InterruptSet("INTCON", 5);
            MainForm.SP.interruptForm.InterruptSet("INTCON2", 2);
            MainForm.SP.timer0_v0.TIMER0_V0_CLEAR();
        }

        public _TIMER0_V0()
        {
            InitializeComponent();
            // Resets the shared timer object, so a new instance starts from TIMER0_V0_CLEAR's
            // state rather than from whatever an earlier instance left there.
            MainForm.SP.timer0_v0.TIMER0_V0_CLEAR();
        }

        
        private void radioButton16BIT_TIMER0_V0_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers write the 8-bit button's state. Switching buttons fires both
            // handlers, and both writes agree, so T08BIT ends up true only when 8-bit is selected.
            MainForm.SP.timer0_v0.T0CON_BIT_SET("T08BIT", radioButton8BIT_TIMER0_V0.Checked);
        }

        private void radioButton8BIT_TIMER0_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.timer0_v0.T0CON_BIT_SET("T08BIT", radioButton8BIT_TIMER0_V0.Checked);
        }

        private void textBoxInput_TIMER0_V0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tests each typed character on its own: digits, '.' and backspace pass, and anything
            // else is swallowed. Overall length is bounded by the box's MaxLength of 15, not by
            // {1,10}.
            if (Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\b]{1,10}$") == false)
            {
                e.Handled = true;
            }
        }

        private void textBoxInput_TIMER0_V0_TextChanged(object sender, EventArgs e)
        {
            double test = 0;
            // A failed parse leaves test at 0, so empty, unparsable and zero text all disable the
            // button. For example, "." disables it and "2.5" enables it.
            Double.TryParse(textBoxInput_TIMER0_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out test);
            if (test == 0)
            {
                buttonCalc_TIMER0_V0.Enabled = false;
            }
            else
            {
                buttonCalc_TIMER0_V0.Enabled = true;
            }
        }

        private void buttonCalc_TIMER0_V0_Click(object sender, EventArgs e)
        {
            // Short-circuit evaluation means the module-override warning runs only if the
            // oscillator check passes, and both must return true to go on.
            if (MainForm.SP.WanrinngCorrectMainOSC() == true && MainForm.SP.WarningOverrideModule("TIMER0") == true)
            {
                if (checkBoxTransitionOnT0CKI_TIMER0_V0.Checked == true)
                {
                    double test = 0;
                    Double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out test);
                    // A zero or unparsable external frequency blocks the calculation, unless the
                    // main form's cancel-warnings box is checked; in that case it goes on with 0.
                    if (test == 0 && MainForm.SP.checkBoxCancelWarnings.Checked == false)
                    {
                        MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    Calculate_TIMER0_V0();
                }
                else
                {
                    Calculate_TIMER0_V0();
                }
            }
        }

        private void Calculate_TIMER0_V0()
        {
            
            string Calculate = "";
            // Cleared before the calculation so that only this run can set it true, which is
            // checked after the code is produced.
            MainForm.SP.timer0_v0.INSCOPE = false;

            MainForm.SP.timer0_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            double test = 0;
            Double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out test);
            // The external box is labelled in kHz, so 32.768 becomes 32768 Hz. The box is parsed
            // even when the check box is off.
            MainForm.SP.timer0_v0.ExternalOSC = test * 1000;

            //Testing what unit type is in comboBoxUnits_TIMER0_V0
            double inputTime;
            // If no item has been picked from the list, SelectedItem is null and converts to an
            // empty string, so the value falls through as Hz even though the box shows "Hz".
            string selectedUnit = Convert.ToString(comboBoxUnits_TIMER0_V0.SelectedItem);

            Double.TryParse(textBoxInput_TIMER0_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out inputTime);

            // Periods are inverted into Hz: 10 ms gives 1/(10×0.001) = 100 Hz, 50 µs gives 20000
            // Hz, and 4 kHz gives 4000 Hz.
            if (selectedUnit == "ms")
            {
                inputTime = (1 / (inputTime * .001));
            }
            else if (selectedUnit == "µs")
            {
                inputTime = (1 / (inputTime * .000001));
            }
            else if (selectedUnit == "kHz")
            {
                inputTime = (inputTime * 1000);
            }
            MainForm.SP.timer0_v0.desiredFrequency = inputTime;
            //End of unit conversion test

            MainForm.SP.timer0_v0.Calculate_TIMER0_V0(MainForm.SP.BitByteMode);
            // Read only after the calculation, because the code text comes from that call.
            Calculate = MainForm.SP.timer0_v0.TIMER0_V0_CODE;
            //Changing calculation output to comform to respective compiler
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For microC, the "0b" binary prefix becomes "%" and each bare T0CON bit name gets
                // a "T0CONbits." prefix.
                Calculate = Calculate.Replace("0b", "%");
                Calculate = Calculate.Replace("TMR0ON", "T0CONbits.TMR0ON");
                Calculate = Calculate.Replace("T0PS0", "T0CONbits.T0PS0");
                Calculate = Calculate.Replace("T0PS1", "T0CONbits.T0PS1");
                Calculate = Calculate.Replace("T0PS2", "T0CONbits.T0PS2");
                Calculate = Calculate.Replace("T08BIT", "T0CONbits.T08BIT");
                Calculate = Calculate.Replace("T0CS", "T0CONbits.T0CS");
                Calculate = Calculate.Replace("T0SE", "T0CONbits.T0SE");
                Calculate = Calculate.Replace("PSA", "T0CONbits.PSA");
            }
            // On an out-of-scope result, the method reports the error and returns before anything
            // is stored, so dicCodeSet keeps its earlier TIMER0 entry.
            if (MainForm.SP.timer0_v0.INSCOPE == false)
            {
                MainForm.SP.ErrorNotInScope("TIMER0");
                MainForm.SP.groupBoxSavingSet();
                return;
            }
            Calculate = ModuleForm.staticPassModuleForm.RemoveComments(Calculate);
            //Set Interrupt required
            MainForm.SP.interruptForm.InterruptSet("INTCON", 2, "TMR0IF: TMR0 Overflow Interrupt Flag bit\r\n1 = TMR0 register has overflowed (must be cleared in software)\r\n0 = TMR0 register did not overflow");
            MainForm.SP.interruptForm.InterruptSet("INTCON", 5, "TMR0IE: TMR0 Overflow Interrupt Enable bit\r\n1 = Enables the TMR0 overflow interrupt\r\n0 = Disables the TMR0 overflow interrupt");
            MainForm.SP.interruptForm.InterruptSet("INTCON2", 2, "TMR0IP: TMR0 Overflow Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");

            // The result goes to three places: the shown code box, dicCodeSet under "TIMER0"
            // (replacing any earlier value), and the module form's calculated-item marker.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = Calculate;
            MainForm.SP.dicCodeSet["TIMER0"] = Calculate;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER0");
            
            MainForm.SP.groupBoxSavingSet();
            
        }

        private void checkBoxTransitionOnT0CKL_TIMER0_V0_CheckedChanged(object sender, EventArgs e)
        {
            // T0CS follows the check box. Selecting Low-to-High here fires the radio handlers,
            // which leave T0SE false.
            MainForm.SP.timer0_v0.T0CON_BIT_SET("T0CS", checkBoxTransitionOnT0CKI_TIMER0_V0.Checked);
            if (checkBoxTransitionOnT0CKI_TIMER0_V0.Checked == true)
            {
                groupBoxTransitionOnT0CKI_TIMER0_V0.Enabled = true;
                radioButtonLtHTransitionOnT0CKI_TIMER0_V0.Checked = true;
                double test = 0;
                Double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out test);
                // While the external clock is on, the button depends on the external frequency box
                // rather than the main input.
                if (test == 0)
                {
                    buttonCalc_TIMER0_V0.Enabled = false;
                }
                else
                {
                    buttonCalc_TIMER0_V0.Enabled = true;
                }
            }
            else
            {
                double test = 0;
                Double.TryParse(textBoxInput_TIMER0_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out test);
                if (test == 0)
                {
                    buttonCalc_TIMER0_V0.Enabled = false;
                }
                else
                {
                    buttonCalc_TIMER0_V0.Enabled = true;
                }
                groupBoxTransitionOnT0CKI_TIMER0_V0.Enabled = false;
                // Unchecking both buttons fires their handlers, which leaves T0SE false.
                radioButtonLtHTransitionOnT0CKI_TIMER0_V0.Checked = false;
                radioButtonHtLTransitionOnT0CKI_TIMER0_V0.Checked = false;
            }
        }

        private void textBoxTransitionOnT0CKL_TIMER0_V0_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\b]{1,10}$") == false)
            {
                e.Handled = true;
            }
        }

        private void textBoxTransitionOnT0CKL_TIMER0_V0_TextChanged(object sender, EventArgs e)
        {
            double test = 0;
            // Same zero gate as the main input. Both boxes drive the one button, so whichever box
            // changed last decides its state.
            Double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out test);
            if (test == 0)
            {
                buttonCalc_TIMER0_V0.Enabled = false;
            }
            else
            {
                buttonCalc_TIMER0_V0.Enabled = true;
            }
        }

        private void radioButtonHtLTransitionOnT0CKI_TIMER0_V0_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers read the High-to-Low button, so T0SE is true only when
            // High-to-Low is selected.
            MainForm.SP.timer0_v0.T0CON_BIT_SET("T0SE", radioButtonHtLTransitionOnT0CKI_TIMER0_V0.Checked);
        }

        private void radioButtonLtHTransitionOnT0CKI_TIMER0_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.timer0_v0.T0CON_BIT_SET("T0SE", radioButtonHtLTransitionOnT0CKI_TIMER0_V0.Checked);
        }
    }
}
