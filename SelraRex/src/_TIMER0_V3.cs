/*
 * Runs the Timer0 settings panel: it collects a target rate and clock options, copies them into
 * the shared timer0_v3 calculator on MainForm.SP, and publishes the code that calculator produces.
 * Check boxes and radio buttons write the OPTION bits T0CS, T0SE and PSA into the calculator as
 * soon as they change, while the Calculate button pushes the oscillator, external clock and
 * desired frequency and then runs the calculation. An in-scope result is adapted for the selected
 * compiler, shown in the module form and stored under the "TIMER0" key, and the INTCON T0IF and
 * T0IE bits are described. ClassClear calls InterruptSet for the same two INTCON bits without a
 * description and resets the calculator.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _TIMER0_V3 : UserControl
    {
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("INTCON", 2);
            MainForm.SP.interruptForm.InterruptSet("INTCON", 5);
            MainForm.SP.timer0_v3.TIMER0_V3_CLEAR();
        }

        /// <summary>
        /// The shared calculator is reset before the controls are built, so a new instance starts
        /// from cleared settings.
        /// </summary>
        public _TIMER0_V3()
        {
            MainForm.SP.timer0_v3.TIMER0_V3_CLEAR();
            InitializeComponent();
        }

        void Calculate_TIMER0_V3()
        {
            string GeneratedCode = "";    // code
            // INSCOPE is reset before the run, so the check further down reflects only this
            // calculation.
            MainForm.SP.timer0_v3.INSCOPE = false;
            MainForm.SP.timer0_v3.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            // "Enter external clock source:"
            double tempValueDouble = 0;
            double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tempValueDouble);
            // The field is in kHz, so it is scaled to Hz and truncated: 32.768 becomes 32768.
            // Unparsable text leaves 0.
            MainForm.SP.timer0_v3.ExternalOSC = (int)(tempValueDouble * 1000);

            // time
            double tempValueDouble2;
            // The units box accepts typed text, so any value other than ms, µs or kHz is treated
            // as Hz.
            string selectedItem = comboBoxUnits_TIMER0_V3.Text;
            double.TryParse(textBoxInput_TIMER0_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tempValueDouble2);
            // Periods are turned into frequencies: 10 ms gives 1/0.01 = 100 Hz, and 50 µs gives
            // 20000 Hz. "Hz" is passed through unchanged, so desiredFrequency always holds a frequency
            // in Hz.
            if (selectedItem == "ms") { tempValueDouble2 = 1 / (tempValueDouble2 * 0.001); }   // ms
            else if (selectedItem == "µs") { tempValueDouble2 = 1 / (tempValueDouble2 * 0.000001); }    // us
            else if (selectedItem == "kHz") { tempValueDouble2 = tempValueDouble2 * 1000; }  // kHz
            MainForm.SP.timer0_v3.desiredFrequency = tempValueDouble2;

            MainForm.SP.timer0_v3.Calculate_TIMER0_V3(MainForm.SP.BitByteMode);
            GeneratedCode = MainForm.SP.timer0_v3.TIMER0_V3_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For microC, binary literals take the % prefix (0b0101 becomes %0101) and the
                // OPTION bit names are qualified, e.g. PSA becomes OPTION_REG.PSA.
                GeneratedCode = GeneratedCode.Replace("0b", "%");
                GeneratedCode = GeneratedCode.Replace("PS0", "OPTION_REG.PS0");
                GeneratedCode = GeneratedCode.Replace("PS1", "OPTION_REG.PS1");
                GeneratedCode = GeneratedCode.Replace("PS2", "OPTION_REG.PS2");
                GeneratedCode = GeneratedCode.Replace("T0CS", "OPTION_REG.T0CS");
                GeneratedCode = GeneratedCode.Replace("T0SE", "OPTION_REG.T0SE");
                GeneratedCode = GeneratedCode.Replace("PSA", "OPTION_REG.PSA");
            }

            if (!MainForm.SP.timer0_v3.INSCOPE) { MainForm.SP.ErrorNotInScope("TIMER0"); }
            else
            {
                // Comments are removed only on the in-scope path, after the compiler rewrite, and
                // the same text is both shown and stored.
                GeneratedCode = ModuleForm.staticPassModuleForm.RemoveComments(GeneratedCode);
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = GeneratedCode;
                MainForm.SP.interruptForm.InterruptSet("INTCON", 2, "T0IF: TMR0 Overflow Interrupt Flag bit\r\n1 = TMR0 register has overflowed (must be cleared in software)\r\n0 = TMR0 register did not overflow");
                MainForm.SP.interruptForm.InterruptSet("INTCON", 5, "T0IE: TMR0 Overflow Interrupt Enable bit\r\n1 = Enables the TMR0 overflow interrupt\r\n0 = Disables the TMR0 overflow interrupt");
                MainForm.SP.dicCodeSet["TIMER0"] = GeneratedCode;
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER0");
            }

            // Runs on both paths, including the out-of-scope one.
            MainForm.SP.groupBoxSavingSet();
        }

        // ================== UI ==================
        #region UI
        private void textBoxInput_TIMER0_V3_TextChanged(object sender, EventArgs e)
        {
            double tempValueDouble = 0;
            double.TryParse(textBoxInput_TIMER0_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tempValueDouble);
            // Empty or unparsable text parses as 0, which keeps Calculate disabled; any nonzero
            // number enables it.
            if (tempValueDouble == 0) { buttonCalc_TIMER0_V3.Enabled = false; }
            else { buttonCalc_TIMER0_V3.Enabled = true; }
        }

        private void textBoxInput_TIMER0_V3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key is tested as a single character: digits, '.' and backspace (\b inside the
            // character class) pass, and every other key is swallowed.
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9" + @"\" + @".\b]{1,10}$")) { e.Handled = true; }
        }

        private void buttonCalc_TIMER0_V3_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so the override warning appears only after the oscillator
            // check passes.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("TIMER0"))
            {
                if (checkBoxTransitionOnT0CKI_TIMER0_V3.Checked)
                {
                    // "Enter external clock source:"
                    double tempValueDouble = 0;
                    double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tempValueDouble);
                    // With the external clock chosen, a zero or unparsable frequency stops the run
                    // unless warnings are switched off on the main form.
                    if (tempValueDouble == 0 && !MainForm.SP.checkBoxCancelWarnings.Checked) { MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); return; }
                    Calculate_TIMER0_V3();
                }
                else { Calculate_TIMER0_V3(); }
            }
        }

        private void textBoxTransitionOnT0CKI_TIMER0_V3_TextChanged(object sender, EventArgs e)
        {
            double tempValueDouble = 0;
            // The button state is recomputed from the time field, not from the external clock
            // field.
            double.TryParse(textBoxInput_TIMER0_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tempValueDouble);
            if (tempValueDouble == 0) { buttonCalc_TIMER0_V3.Enabled = false; }
            else { buttonCalc_TIMER0_V3.Enabled = true; }
        }

        private void textBoxTransitionOnT0CKI_TIMER0_V3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9" + @"\" + @".\b]{1,10}$")) { e.Handled = true; }
        }

        private void checkBoxTransitionOnT0CKI_TIMER0_V3_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.timer0_v3.OPTION_BIT_SET("T0CS", checkBoxTransitionOnT0CKI_TIMER0_V3.Checked);
            if (checkBoxTransitionOnT0CKI_TIMER0_V3.Checked)
            {
                groupBoxTransitionOnT0CKI_TIMER0_V3.Enabled = true;
                // Selecting Low-to-High fires its CheckedChanged handler, which writes T0SE as
                // false.
                radioButtonLtHTransitionOnT0CKI_TIMER0_V3.Checked = true;
                // "Enter external clock source:"
                double tempValueDouble = 0;
                double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tempValueDouble);
                // While the external clock is on, Calculate follows the external frequency field
                // rather than the time field.
                if (tempValueDouble == 0) { buttonCalc_TIMER0_V3.Enabled = false; }
                else { buttonCalc_TIMER0_V3.Enabled = true; }
            }
            else
            {
                double tempValueDouble = 0;
                double.TryParse(textBoxInput_TIMER0_V3.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tempValueDouble);
                if (tempValueDouble == 0) { buttonCalc_TIMER0_V3.Enabled = false; }
                else { buttonCalc_TIMER0_V3.Enabled = true; }
                groupBoxTransitionOnT0CKI_TIMER0_V3.Enabled = false;
                // Clearing both radios leaves T0SE written as false by their handlers.
                radioButtonLtHTransitionOnT0CKI_TIMER0_V3.Checked = false;
                radioButtonHtLTransitionOnT0CKI_TIMER0_V3.Checked = false;
            }
        }

        private void radioButtonLtHTransitionOnT0CKI_TIMER0_V3_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers read the High-to-Low button, so whichever one fires, T0SE is
            // true only when High-to-Low is selected.
            MainForm.SP.timer0_v3.OPTION_BIT_SET("T0SE", radioButtonHtLTransitionOnT0CKI_TIMER0_V3.Checked);
        }

        private void radioButtonHtLTransitionOnT0CKI_TIMER0_V3_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.timer0_v3.OPTION_BIT_SET("T0SE", radioButtonHtLTransitionOnT0CKI_TIMER0_V3.Checked);
        }

        private void checkBoxDontAssignPrescaler_TIMER0_V3_CheckedChanged(object sender, EventArgs e)
        {
            // PSA is set while the box is checked, that is, when the prescaler is not given to
            // Timer0.
            MainForm.SP.timer0_v3.OPTION_BIT_SET("PSA", checkBoxDontAssignPrescaler_TIMER0_V3.Checked);
        }
        #endregion  // UI
    }
}
