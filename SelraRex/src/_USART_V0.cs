/*
 * Configures a USART peripheral through a user control that writes each choice straight into the
 * shared MainForm.SP.usart_v0 object. The mode radio buttons, the transmit and receive boxes and
 * their options set TXSTA and RCSTA bits as they change, and enable or clear the controls that
 * depend on them. Whenever the oscillator, mode, high-speed flag or typed rate changes, the
 * allowed baud-rate label and the Calculate button are worked out again. Calculate generates code
 * from usart_v0, adapts it for the microC compiler when that is selected, strips comments,
 * registers the USART interrupt bits and publishes the result. ClassClear resets the same
 * interrupt entries and usart_v0.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelraRex
{
    public partial class _USART_V0 : UserControl
    {
        /// <summary>
        /// Holds the most recently created tooltip; each hover handler replaces it with a new
        /// instance.
        /// </summary>
        private ToolTip toolTips;

        /// <summary>
        /// Static reset that calls the two-argument InterruptSet for the same PIR1, PIE1 and IPR1
        /// bits 4 and 5 that Calculate_USART_V0 registers with descriptions, then clears the shared
        /// usart_v0 state.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR1", 4);
            MainForm.SP.interruptForm.InterruptSet("PIR1", 5);

            MainForm.SP.interruptForm.InterruptSet("PIE1", 4);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 5);

            MainForm.SP.interruptForm.InterruptSet("IPR1", 4);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 5);

            MainForm.SP.usart_v0.USART_V0_CLEAR();
        }

        public _USART_V0()
        {
            // The shared USART state is cleared before the controls exist, so every new control
            // starts from a blank register set.
            MainForm.SP.usart_v0.USART_V0_CLEAR();

            InitializeComponent();

            // Must run after InitializeComponent because it reads the radio buttons and writes the
            // label.
            GetAllowedBaudeRates();
        }

        /// <summary>
        /// CheckedChanged fires both for the button being checked and for the one being unchecked,
        /// so the register writes are guarded by Checked while the range and button refresh run in
        /// both cases.
        /// </summary>
        private void radioButtonAsynch_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            if (radioButtonAsynch_USART_V0.Checked)
            {
                MainForm.SP.usart_v0.TXSTA_BIT_SET("SYNC", false);
                MainForm.SP.usart_v0.RCSTA_BIT_SET("SPEN", true);
                MainForm.SP.usart_v0.TXSTA_BIT_SET("CSRC", false);

                groupBoxBaudRate_USART_V0.Enabled = true;
                checkBoxHighBaudRate_USART_V0.Enabled = true;

                // Single receive and address detect are turned off when switching to asynchronous
                // mode; unchecking them also fires their handlers, which clear SREN and ADDEN.
                checkBoxEnablesSingleReceive_USART_V0.Checked = false;
                checkBoxEnablesSingleReceive_USART_V0.Enabled = false;

                checkBoxAddressDetectEnable_USART_V0.Checked = false;
                checkBoxAddressDetectEnable_USART_V0.Enabled = false;
            }
        }

        private void radioButtonMaster_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            if (radioButtonMaster_USART_V0.Checked)
            {
                MainForm.SP.usart_v0.TXSTA_BIT_SET("SYNC", true);
                MainForm.SP.usart_v0.RCSTA_BIT_SET("SPEN", true);
                MainForm.SP.usart_v0.TXSTA_BIT_SET("CSRC", true);

                groupBoxBaudRate_USART_V0.Enabled = true;
                // Synchronous master turns off the high-speed option, which also clears BRGH
                // through its handler and makes BaudRateRangers use the divide-by-4 formulas.
                checkBoxHighBaudRate_USART_V0.Checked = false;
                checkBoxHighBaudRate_USART_V0.Enabled = false;
                checkBoxEnablesSingleReceive_USART_V0.Enabled = true;

                checkBoxAddressDetectEnable_USART_V0.Checked = false;
                checkBoxAddressDetectEnable_USART_V0.Enabled = false;
            }

        }

        private void radioButtonSlave_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            if (radioButtonSlave_USART_V0.Checked)
            {
                MainForm.SP.usart_v0.TXSTA_BIT_SET("SYNC", true);
                MainForm.SP.usart_v0.RCSTA_BIT_SET("SPEN", true);
                MainForm.SP.usart_v0.TXSTA_BIT_SET("CSRC", false);

                // In slave mode the baud-rate box is disabled, and CalculateButtonEnable skips the
                // rate check for slave.
                groupBoxBaudRate_USART_V0.Enabled = false;
                checkBoxHighBaudRate_USART_V0.Checked = false;
                checkBoxHighBaudRate_USART_V0.Enabled = false;

                checkBoxAddressDetectEnable_USART_V0.Checked = false;
                checkBoxAddressDetectEnable_USART_V0.Enabled = false;

                checkBoxEnablesSingleReceive_USART_V0.Checked = false;
                checkBoxEnablesSingleReceive_USART_V0.Enabled = false;
            }
        }

        private void checkBox9BitReception_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            // Only writes RX9 while the Receive box is enabled.
            if (checkBoxReceive_USART_V0.Enabled)
            {
                MainForm.SP.usart_v0.RCSTA_BIT_SET("RX9", checkBox9BitReception_USART_V0.Checked);

                if (checkBox9BitReception_USART_V0.Checked)
                {
                    checkBoxAddressDetectEnable_USART_V0.Enabled = true;
                }
                else
                {
                    // Address detect is only offered with 9-bit reception, so turning 9-bit off
                    // unchecks it, disables it and clears ADDEN explicitly.
                    checkBoxAddressDetectEnable_USART_V0.Checked = false;
                    checkBoxAddressDetectEnable_USART_V0.Enabled = false;
                    MainForm.SP.usart_v0.RCSTA_BIT_SET("ADDEN", false);
                }
            }
        }

        private void checkBoxReceive_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxReceive_USART_V0.Checked)
            {
                groupBoxReceive_USART_V0.Enabled = true;
                buttonCalculate_USART_V0.Enabled = true;
            }
            else
            {
                // Unchecking these children fires their own handlers, which clear RX9, SREN and
                // ADDEN before CREN is written below.
                checkBox9BitReception_USART_V0.Checked = false;
                checkBoxEnablesSingleReceive_USART_V0.Checked = false;
                checkBoxAddressDetectEnable_USART_V0.Checked = false;

                groupBoxReceive_USART_V0.Enabled = false;

                if (!checkBoxTransmit_USART_V0.Checked)
                {
                    buttonCalculate_USART_V0.Enabled = false;
                }

            }
            // CalculateButtonEnable runs last among the UI updates, so its decision overrides the
            // Enabled value set in the branches above.
            GetAllowedBaudeRates();
            CalculateButtonEnable();

            MainForm.SP.usart_v0.RCSTA_BIT_SET("CREN", checkBoxReceive_USART_V0.Checked);

        }

        private void checkBoxTransmit_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTransmit_USART_V0.Checked)
            {
                groupBoxTransmit_USART_V0.Enabled = true;
                buttonCalculate_USART_V0.Enabled = true;
            }
            else
            {
                checkBox9BitTransmission_USART_V0.Checked = false;

                groupBoxTransmit_USART_V0.Enabled = false;

                if (!checkBoxReceive_USART_V0.Checked)
                {
                    buttonCalculate_USART_V0.Enabled = false;
                }
            }
            GetAllowedBaudeRates();
            CalculateButtonEnable();

            MainForm.SP.usart_v0.TXSTA_BIT_SET("TXEN", checkBoxTransmit_USART_V0.Checked);

        }

        private void buttonCalculate_USART_V0_Click(object sender, EventArgs e)
        {
            // Both warning checks must return true; because of short-circuiting, the module
            // warning is skipped when the oscillator warning fails.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("USART"))
            {
                Calculate_USART_V0();
            }
        }

        private void Calculate_USART_V0()
        {
            string code = "";

            //for correct set up generation
            MainForm.SP.usart_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            // Generates code from the register bits set by the handlers, in the selected bit or
            // byte mode, and leaves the result in USART_V0_CODE.
            MainForm.SP.usart_v0.Calculate_USART_V0(MainForm.SP.BitByteMode);

            code = MainForm.SP.usart_v0.USART_V0_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For microC the binary prefix 0b becomes % and bare bit names are qualified with
                // their register, for example CREN becomes RCSTAbits.CREN.
                code = code.Replace("0b", "%");

                code = code.Replace("SPEN", "RCSTAbits.SPEN");
                // RX9 and TX9 use word-boundary regexes so they do not match inside RX9D and TX9D,
                // which are prefixed separately below; a plain Replace would prefix those names
                // twice.
                code = Regex.Replace(code, @"\bRX9\b", "RCSTAbits.RX9");
                code = code.Replace("SREN", "RCSTAbits.SREN");
                code = code.Replace("CREN", "RCSTAbits.CREN");
                code = code.Replace("ADDEN", "RCSTAbits.ADDEN");
                code = code.Replace("FERR", "RCSTAbits.FERR");
                code = code.Replace("OERR", "RCSTAbits.OERR");
                code = code.Replace("RX9D", "RCSTAbits.RX9D");

                code = code.Replace("CSRC", "TXSTAbits.CSRC");
                code = Regex.Replace(code, @"\bTX9\b", "TXSTAbits.TX9");
                code = code.Replace("TXEN", "TXSTAbits.TXEN");
                code = code.Replace("SYNC", "TXSTAbits.SYNC");
                // BRGH is only replaced at the start of a line.
                code = code.Replace("\nBRGH", "\nTXSTAbits.BRGH");
                code = code.Replace("TRMT", "TXSTAbits.TRMT");
                code = code.Replace("TX9D", "TXSTAbits.TX9D");

            }
            // Comments are removed after the renaming.
            code = ModuleForm.staticPassModuleForm.RemoveComments(code);


            // Registers the receive bit (5) and transmit bit (4) in PIR1, PIE1 and IPR1 with their
            // descriptions; ClassClear resets these same six entries.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 5, "RCIF: USART Receive Interrupt Flag bit\r\n" +
                "1 = The USART receive buffer, RCREG, is full (cleared when RCREG is read)\r\n" +
                "0 = The USART receive buffer is empty");
            MainForm.SP.interruptForm.InterruptSet("PIR1", 4, "TXIF: USART Transmit Interrupt Flag bit\r\n" +
                "1 = The USART transmit buffer, TXREG, is empty (cleared when TXREG is written)\r\n" +
                "0 = The USART transmit buffer is full");

            MainForm.SP.interruptForm.InterruptSet("PIE1", 5, "RCIE: USART Receive Interrupt Enable bit\r\n" +
                "1 = Enables the USART receive interrupt\r\n" +
                "0 = Disables the USART receive interrupt");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 4, "TXIE: USART Transmit Interrupt Enable bit\r\n" +
                "1 = Enables the USART transmit interrupt\r\n" +
                "0 = Disables the USART transmit interrupt");

            MainForm.SP.interruptForm.InterruptSet("IPR1", 5, "RCIP: USART Receive Interrupt Priority bit\r\n" +
                "1 = High priority\r\n" +
                "0 = Low priority");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 4, "TXIP: USART Transmit Interrupt Priority bit\r\n" +
                "1 = High priority\r\n" +
                "0 = Low priority");

            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = code;

            // Overwrites any earlier USART entry, so only the latest calculation is kept.
            MainForm.SP.dicCodeSet["USART"] = code;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("USART");

            MainForm.SP.groupBoxSavingSet();
        }

        /// <summary>
        /// Shows the allowed range as first value, then second, for example "156250 - 1225 [bit/s]"
        /// when osc is 20000000 in asynchronous low-speed mode.
        /// </summary>
        private void GetAllowedBaudeRates()
        {
            if (!MainForm.SP.OSCValidateMask)
            {
                labelBaudRate_USART_V0.Text = "Pleace input OSC Freq.";
                return;
            }

            int[] baudeRates = BaudRateRangers();
            // Both limits are zero when the oscillator is not validated, when the mode and
            // high-speed pair matches no branch of BaudRateRangers, or when integer division of a
            // small osc gives zero; in each case the label asks for the oscillator frequency.
            if (baudeRates[0] == 0 && baudeRates[1] == 0)
            {
                labelBaudRate_USART_V0.Text = "Pleace input OSC Freq.";
                return;
            }
            labelBaudRate_USART_V0.Text = baudeRates[0] + " - " + baudeRates[1] + " [bit/s]";
        }

        /// <summary>
        /// Returns {upper, lower} from integer division of the oscillator value. With osc 20000000:
        /// asynchronous low speed gives 20000000/128 = 156250 and 20000000/16320 = 1225;
        /// synchronous gives 20000000/8 = 2500000 and 20000000/1020 = 19607; asynchronous high
        /// speed gives 20000000/32 = 625000 and 20000000/4080 = 4901.
        /// </summary>
        private int[] BaudRateRangers()
        {
            int[] range = new int[2];
            if (!MainForm.SP.OSCValidateMask) return range;

            // The frequency is truncated to int before dividing.
            int osc = (int)MainForm.SP.MicrocontrollerOscillatorFrequency;
            if (radioButtonAsynch_USART_V0.Checked && !checkBoxHighBaudRate_USART_V0.Checked)
            {
                range[0] = osc / (64 * 2);
                range[1] = osc / (255 * 64);
            }
            else if (!radioButtonAsynch_USART_V0.Checked && !checkBoxHighBaudRate_USART_V0.Checked)
            {
                range[0] = osc / (2 * 4);
                range[1] = osc / (255 * 4);
            }
            else if (radioButtonAsynch_USART_V0.Checked && checkBoxHighBaudRate_USART_V0.Checked)
            {
                range[0] = osc / (16 * 2);
                range[1] = osc / (255 * 16);
            }
            // A synchronous mode with high speed checked matches no branch and returns {0, 0}.
            return range;
        }

        private void textBoxBaudRate_USART_V0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key press is tested as a single character, so the pattern admits one digit or a
            // backspace (\b inside a character class); anything else is swallowed.
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9\b]{1,7}$"))
            e.Handled = true;
        }

        private void textBoxBaudRate_USART_V0_TextChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            // On a failed parse, such as empty text, TryParse stores 0 in desiredBR; the invariant
            // culture keeps the parsing the same on every system locale.
            double.TryParse(textBoxBaudRate_USART_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out MainForm.SP.usart_v0.desiredBR);
        }

        /// <summary>
        /// Enables Calculate only when the oscillator is validated, transmit or receive is on, and
        /// the mode is slave or the typed rate is an integer within the range. With osc 20000000 in
        /// asynchronous low speed, 9600 enables it and 1000 disables it.
        /// </summary>
        private void CalculateButtonEnable()
        {
            if (!MainForm.SP.OSCValidateMask)
            {
                buttonCalculate_USART_V0.Enabled = false;
                return;
            }
            if (checkBoxTransmit_USART_V0.Checked || checkBoxReceive_USART_V0.Checked)
            {
                if (radioButtonSlave_USART_V0.Checked)
                {
                    buttonCalculate_USART_V0.Enabled = true;
                }
                else
                {
                    if (textBoxBaudRate_USART_V0.Text == "")
                    {
                        buttonCalculate_USART_V0.Enabled = false;
                    }
                    else
                    {
                        int[] baudeRates = BaudRateRangers();
                        int userBaudeRate;

                        // baudeRates[1] is the lower limit and baudeRates[0] the upper, so the typed rate
                        // must lie between them inclusive.
                        if (int.TryParse(textBoxBaudRate_USART_V0.Text, out userBaudeRate) && userBaudeRate >= baudeRates[1] & userBaudeRate <= baudeRates[0])
                        {
                            buttonCalculate_USART_V0.Enabled = true;
                        }
                        else
                        {
                            buttonCalculate_USART_V0.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                buttonCalculate_USART_V0.Enabled = false;
            }
        }

        /// <summary>
        /// The range depends on the high-speed flag, so the button and label are refreshed before
        /// BRGH is written.
        /// </summary>
        private void checkBoxHighBaudRate_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            MainForm.SP.usart_v0.TXSTA_BIT_SET("BRGH", checkBoxHighBaudRate_USART_V0.Checked);
        }

        private void checkBox9BitTransmission_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.usart_v0.TXSTA_BIT_SET("TX9", checkBox9BitTransmission_USART_V0.Checked);
        }

        /// <summary>
        /// While Receive is on, CREN is set to the opposite of SREN, so single and continuous
        /// receive are never both set from here.
        /// </summary>
        private void checkBoxEnablesSingleReceive_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.usart_v0.RCSTA_BIT_SET("SREN", checkBoxEnablesSingleReceive_USART_V0.Checked);
            if (checkBoxReceive_USART_V0.Checked)
            {
                MainForm.SP.usart_v0.RCSTA_BIT_SET("CREN", !checkBoxEnablesSingleReceive_USART_V0.Checked);
            }
        }

        private void checkBoxAddressDetectEnable_USART_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.usart_v0.RCSTA_BIT_SET("ADDEN", checkBoxAddressDetectEnable_USART_V0.Checked);
        }

        /// <summary>
        /// A new ToolTip is built on every hover; ShowAlways lets it appear even when the form is
        /// not active.
        /// </summary>
        private void checkBoxAddressDetectEnable_USART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxAddressDetectEnable_USART_V0,
                "If cheked enables interrupt and loads the receive buffer when RSR<8> is set\n" +
                "Default : All bytes are received and ninth bit can be used as parity bit"
                );

            toolTips.ShowAlways = true;
        }

        /// <summary>
        /// Same pattern as the other hover handlers, with its own text.
        /// </summary>
        private void checkBox9BitReception_USART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBox9BitReception_USART_V0,
                "Default : 8-bit reception "
                );

            toolTips.ShowAlways = true;
        }

        /// <summary>
        /// Same pattern as the other hover handlers, with its own text.
        /// </summary>
        private void checkBoxHighBaudRate_USART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxHighBaudRate_USART_V0,
                "If cheked operate at High speed else Low speed"
                );

            toolTips.ShowAlways = true;
        }

        /// <summary>
        /// Same pattern as the other hover handlers, with its own text.
        /// </summary>
        private void checkBox9BitTransmission_USART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBox9BitTransmission_USART_V0,
                "If cheked remmeber to set TX9D bit in TXSTA by denamd\n" +
                "Note : In Synchronous mode if enable Single or Continuous\n       Receive this option will be overridden!" +
                "\nDefault : 8-bit transmission"
                );

            toolTips.ShowAlways = true;
        }
    }
}
