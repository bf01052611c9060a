/*
 * Turns a requested frequency or period into TIMER4 setup code, using the timer4_v1 object held on
 * MainForm.SP. Typing enables Calculate only when the text parses to a nonzero number. A click
 * passes the MainForm.SP warning checks, converts the entry to hertz and asks timer4_v1 for code.
 * That code is rewritten for microC and, if in scope, goes to the module form, the code dictionary
 * and the bit 3 descriptions of PIR3, PIE3 and IPR3. The postscaler check box and track bar write
 * T4CON bits 3 to 6 and ExcludePostscaler on that same shared object.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _TIMER4_V1 : UserControl
    {
        /// <summary>
        /// Track bar value minus one, shifted into T4CON bits 3 to 6; for example, value 16 gives
        /// 15 &lt;&lt; 3 = 0x78.
        /// </summary>
        private int PostscalerManual;

        /// <summary>
        /// Calls the two-argument InterruptSet for bit 3 of PIR3, PIE3 and IPR3, the bits
        /// Calculate_TIMER4_V1 describes, then resets timer4_v1.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR3", 3);
            MainForm.SP.interruptForm.InterruptSet("PIE3", 3);
            MainForm.SP.interruptForm.InterruptSet("IPR3", 3);
            MainForm.SP.timer4_v1.TIMER4_V1_CLEAR();
        }

        public _TIMER4_V1()
        {
            // The shared timer4_v1 state is reset before the controls are built.
            MainForm.SP.timer4_v1.TIMER4_V1_CLEAR();
            InitializeComponent();
        }

        private void textBoxInput_TIMER4_V1_TextChanged(object sender, EventArgs e)
        {
            double inputValue = 0;
            // A failed parse leaves inputValue at 0, so empty, unparseable and zero text all
            // disable the button.
            double.TryParse(textBoxInput_TIMER4_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out inputValue);
            if (inputValue == 0)
            {
                buttonCalc_TIMER4_V1.Enabled = false;
                return;
            }
            buttonCalc_TIMER4_V1.Enabled = true;
        }

        private void textBoxInput_TIMER4_V1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is tested alone against digits, '.' and backspace; any other
            // key is dropped. Text arriving without a key press is still caught by TextChanged.
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        private void buttonCalc_TIMER4_V1_Click(object sender, EventArgs e)
        {
            // The calculation runs only when both checks return true.
            if (MainForm.SP.WanrinngCorrectMainOSC())
            {
                if (MainForm.SP.WarningOverrideModule("TIMER4"))
                {
                    Calculate_TIMER4_V1();
                }
            }
        }

        private void Calculate_TIMER4_V1()
        {
            string str = "";
            // INSCOPE starts false, so only timer4_v1.Calculate_TIMER4_V1 can mark the result
            // usable.
            MainForm.SP.timer4_v1.INSCOPE = false;
            MainForm.SP.timer4_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            double FinalFrequency;
            string Units = comboBoxUnits_TIMER4_V1.Text;
            double.TryParse(textBoxInput_TIMER4_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out FinalFrequency);
            // Period units become hertz by taking the reciprocal: 2 ms gives 1 / 0.002 = 500 Hz,
            // and 10 µs gives 100000 Hz. kHz is multiplied by 1000, while "Hz" or any other combo
            // text is left as is.
            if (Units == "ms")
            {
                FinalFrequency = 1 / (FinalFrequency * 0.001);
            }
            else if (Units == "µs")
            {
                FinalFrequency = 1 / (FinalFrequency * 0.000001);
            }
            else if (Units == "kHz")
            {
                FinalFrequency = FinalFrequency * 1000;
            }
            MainForm.SP.timer4_v1.desiredFrequency = FinalFrequency;
            MainForm.SP.timer4_v1.Calculate_TIMER4_V1(MainForm.SP.BitByteMode);
            str = MainForm.SP.timer4_v1.TIMER4_V1_CODE;
            // For microC, "0b" binary prefixes become "%", and bare T4CON bit names get the
            // T4CONbits. prefix.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                str = str.Replace("0b", "%");
                str = str.Replace("TMR4ON", "T4CONbits.TMR4ON");
                str = str.Replace("T4CKPS0", "T4CONbits.T4CKPS0");
                str = str.Replace("T4CKPS1", "T4CONbits.T4CKPS1");
                str = str.Replace("T4OUTPS0", "T4CONbits.T4OUTPS0");
                str = str.Replace("T4OUTPS1", "T4CONbits.T4OUTPS1");
                str = str.Replace("T4OUTPS2", "T4CONbits.T4OUTPS2");
                str = str.Replace("T4OUTPS3", "T4CONbits.T4OUTPS3");
            }
            // When out of scope, an error is shown and previously generated code stays.
            // groupBoxSavingSet runs in either case.
            if (MainForm.SP.timer4_v1.INSCOPE == false)
            {
                MainForm.SP.ErrorNotInScope("TIMER4");
            }
            else
            {
                str = ModuleForm.staticPassModuleForm.RemoveComments(str);
                MainForm.SP.interruptForm.InterruptSet("PIR3", 3, "TMR4IF: TMR4 to PR4 Match Interrupt Flag bit" + "\r\n" + "1 = TMR4 to PR4 match occurred (must be cleared in software)" + "\r\n" + "0 = No TMR4 to PR4 match occurred");
                MainForm.SP.interruptForm.InterruptSet("PIE3", 3, "TMR4IE: TMR4 to PR4 Match Interrupt Enable bit" + "\r\n" + "1 = Enabled" + "\r\n" + "0 = Disabled");
                MainForm.SP.interruptForm.InterruptSet("IPR3", 3, "TMR4IP: TMR4 to PR4 Match Interrupt Priority bit" + "\r\n" + "1 = High priority" + "\r\n" + "0 = Low priority");
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = str;
                MainForm.SP.dicCodeSet["TIMER4"] = str;
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER4");
            }
            MainForm.SP.groupBoxSavingSet();
        }

        private void trackBarPostscalerManual_TIMER4_v1_Scroll(object sender, EventArgs e)
        {
            labelPostscalerSelect_TIMER4_V1.Text = "Postscaler:  1:" +
                                                   trackBarPostscalerManual_TIMER4_v1.Value.ToString();
            // Masking with 0x87 keeps bits 7 and 0 to 2 and clears bits 3 to 6, so the later
            // addition acts as a bitwise OR. For example, value 4 adds 3 << 3 = 0x18.
            MainForm.SP.timer4_v1.T4CON = MainForm.SP.timer4_v1.T4CON & 0x87;
            PostscalerManual = trackBarPostscalerManual_TIMER4_v1.Value - 1;
            PostscalerManual = PostscalerManual << 3;
            MainForm.SP.timer4_v1.T4CON = MainForm.SP.timer4_v1.T4CON + PostscalerManual;
        }

        private void checkBoxAssignPostscalerManually_TIMER4_V1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAssignPostscalerManually_TIMER4_V1.Checked == true)
            {
                MainForm.SP.timer4_v1.ExcludePostscaler = true;
                trackBarPostscalerManual_TIMER4_v1.Enabled = true;
                labelPostscalerSelect_TIMER4_V1.Text = "Postscaler:  1:" + trackBarPostscalerManual_TIMER4_v1.Value.ToString();

                MainForm.SP.timer4_v1.T4CON = MainForm.SP.timer4_v1.T4CON & 0x87;
                PostscalerManual = trackBarPostscalerManual_TIMER4_v1.Value - 1;
                PostscalerManual = PostscalerManual << 3;
                MainForm.SP.timer4_v1.T4CON = MainForm.SP.timer4_v1.T4CON + PostscalerManual;
            }
            else
            {
                MainForm.SP.timer4_v1.ExcludePostscaler = false;
                trackBarPostscalerManual_TIMER4_v1.Enabled = false;
                labelPostscalerSelect_TIMER4_V1.Text = "";

                // Unchecking zeroes bits 3 to 6, the same field a track bar value of 1 produces.
                MainForm.SP.timer4_v1.T4CON = MainForm.SP.timer4_v1.T4CON & 0x87;
            }
        }

        private void groupBoxAssignPostscalerManually_TIMER4_V1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every hover.
            ToolTip tt = new ToolTip();
            tt.SetToolTip(groupBoxAssignPostscalerManually_TIMER4_V1, "Check to use unscaled output of Timer 4,"
                                                                    + "\r\n" + "primarily to the CCP modules as a time"
                                                                    + "\r\n" + "base for operations in PWM mode");
            tt.ShowAlways = true;
        }
    }
}
