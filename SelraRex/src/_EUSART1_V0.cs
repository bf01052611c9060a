/*
 * Lets the user set up the EUSART1 serial module and turns those settings into generated code.
 * Each check box and radio button handler writes one named bit into the shared
 * MainForm.SP.eusart1_v0 object through TXSTA1_BIT_SET, RCSTA1_BIT_SET or BAUDCON1_BIT_SET, and
 * enables or disables the options that fit the chosen mode. GetAllowedBaudeRates and
 * CalculateButtonEnable both use BaudRateRangers, which gives the baud rate range the current
 * oscillator frequency allows. The Calculate button runs two MainForm.SP checks, then asks
 * eusart1_v0 for code, rewrites it for microC if that compiler is selected, registers the module's
 * interrupt bits and stores the result under the key "EUSART1".
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _EUSART1_V0 : UserControl 
    {
        /// <summary>
        /// Resets the six interrupt entries this module uses (bits 4 and 5 of PIR1, PIE1 and IPR1)
        /// with the two-argument InterruptSet form, then clears the module object.
        /// Calculate_EUSART1_V0 sets the same six entries with the three-argument form that adds a
        /// description, so the two lists must stay in step.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR1", 4);
            MainForm.SP.interruptForm.InterruptSet("PIR1", 5);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 4);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 5);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 4);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 5);

            MainForm.SP.eusart1_v0.EUSART1_V0_CLEAR();            
        }

        /// <summary>
        /// The module object is cleared before any control exists. In InitializeComponent, Checked
        /// = true on the Asynchronous button runs before its CheckedChanged handler is attached, so
        /// no mode handler runs during construction. GetAllowedBaudeRates then fills the label for
        /// the starting state: asynchronous mode, 8-bit generator, low speed.
        /// </summary>
        public _EUSART1_V0()
        {
            MainForm.SP.eusart1_v0.EUSART1_V0_CLEAR();
            InitializeComponent();
            GetAllowedBaudeRates();            
        }

        /// <summary>
        /// CheckedChanged fires for the button that turns off as well as the one that turns on. The
        /// label and button refresh therefore runs on both, and the Checked test lets only the
        /// newly selected mode write bits.
        /// </summary>
        private void radioButtonAsynch_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();            
            GetAllowedBaudeRates();

            if (radioButtonAsynch_EUSART1_V0.Checked)
            {
                MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("SYNC1", false);
                MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("SPEN1", true);
                MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("CSRC1", false);
                // Clearing single receive runs its handler, which clears SREN1 and, if Receive is
                // checked, sets CREN1 again.
                checkBoxEnablesSingleReceive_EUSART1_V0.Checked = false;

                groupBoxBaudRate_EUSART1_V0.Enabled = true;
                checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Enabled = true;
                checkBoxSendBreakCharacterBit_EUSART1_V0.Enabled = true;
                checkBoxHighBaudRate_EUSART1_V0.Enabled = true;
                checkBoxEnablesSingleReceive_EUSART1_V0.Enabled = false;
                checkBoxReceivedDataPolarityInverted_EUSART1_V0.Enabled = true;
                checkBoxWakeUpEnable_EUSART1_V0.Enabled = true;
                checkBoxAutoBaudDetectEnable_EUSART1_V0.Enabled = true;
                checkBoxAddressDetectEnable_EUSART1_V0.Enabled = true;
            }
        }

        /// <summary>
        /// Master mode sets SYNC1 and CSRC1. Each option that master mode does not offer is
        /// unchecked before it is disabled, so its own handler clears the matching register bit.
        /// Setting Enabled = false alone would leave that bit set.
        /// </summary>
        private void radioButtonMaster_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            if (radioButtonMaster_EUSART1_V0.Checked)
            {
                MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("SYNC1", true);
                MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("SPEN1", true);
                MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("CSRC1", true);

                checkBoxSendBreakCharacterBit_EUSART1_V0.Checked = false;
                checkBoxHighBaudRate_EUSART1_V0.Checked = false;
                checkBoxReceivedDataPolarityInverted_EUSART1_V0.Checked = false;
                checkBoxWakeUpEnable_EUSART1_V0.Checked = false;
                checkBoxAutoBaudDetectEnable_EUSART1_V0.Checked = false;

                checkBoxAddressDetectEnable_EUSART1_V0.Checked = false;
                checkBoxAddressDetectEnable_EUSART1_V0.Enabled = false;

                groupBoxBaudRate_EUSART1_V0.Enabled = true;
                checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Enabled = true;
                checkBoxSendBreakCharacterBit_EUSART1_V0.Enabled = false;
                checkBoxHighBaudRate_EUSART1_V0.Enabled = false;
                checkBoxEnablesSingleReceive_EUSART1_V0.Enabled = true;
                checkBoxReceivedDataPolarityInverted_EUSART1_V0.Enabled = false;
                checkBoxWakeUpEnable_EUSART1_V0.Enabled = false;
                checkBoxAutoBaudDetectEnable_EUSART1_V0.Enabled = false;
            }
        }

        /// <summary>
        /// Slave mode clears every baud-related option, the 16-bit generator included, and disables
        /// the baud rate box. CalculateButtonEnable allows Calculate in this mode without any baud
        /// rate entered.
        /// </summary>
        private void radioButtonSlave_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            if (radioButtonSlave_EUSART1_V0.Checked)
            {
                MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("SYNC1", true);
                MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("SPEN1", true);
                MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("CSRC1", false);

                checkBoxSendBreakCharacterBit_EUSART1_V0.Checked = false;
                checkBoxHighBaudRate_EUSART1_V0.Checked = false;
                checkBoxEnablesSingleReceive_EUSART1_V0.Checked = false;
                checkBoxReceivedDataPolarityInverted_EUSART1_V0.Checked = false;
                checkBoxWakeUpEnable_EUSART1_V0.Checked = false;
                checkBoxAutoBaudDetectEnable_EUSART1_V0.Checked = false;
                checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Checked = false;

                checkBoxAddressDetectEnable_EUSART1_V0.Checked = false;
                checkBoxAddressDetectEnable_EUSART1_V0.Enabled = false;

                groupBoxBaudRate_EUSART1_V0.Enabled = false;
                checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Enabled = false;
                checkBoxSendBreakCharacterBit_EUSART1_V0.Enabled = false;
                checkBoxHighBaudRate_EUSART1_V0.Enabled = false;
                checkBoxEnablesSingleReceive_EUSART1_V0.Enabled = false;
                checkBoxReceivedDataPolarityInverted_EUSART1_V0.Enabled = false;
                checkBoxWakeUpEnable_EUSART1_V0.Enabled = false;
                checkBoxAutoBaudDetectEnable_EUSART1_V0.Enabled = false;
            }
        }

        /// <summary>
        /// Writes RX91 only while the Receive check box is enabled. Address detect can be chosen
        /// only with 9-bit reception.
        /// </summary>
        private void checkBox9BitReception_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxReceive_EUSART1_V0.Enabled)
            {
                MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("RX91", checkBox9BitReception_EUSART1_V0.Checked);
                if (checkBox9BitReception_EUSART1_V0.Checked)
                {
                    checkBoxAddressDetectEnable_EUSART1_V0.Enabled = true;
                }
                else
                {
                    checkBoxAddressDetectEnable_EUSART1_V0.Checked = false;
                    checkBoxAddressDetectEnable_EUSART1_V0.Enabled = false;
                    // ADDEN1 is written directly because unchecking a box that is already
                    // unchecked fires no CheckedChanged, so the address detect handler would not
                    // run.
                    MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("ADDEN1", false);
                }
            }
        }

        /// <summary>
        /// Turning Receive on enables its option group. Turning it off unchecks every receive
        /// option first, so each one's handler resets its bit, and only then disables the group.
        /// </summary>
        private void checkBoxReceive_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxReceive_EUSART1_V0.Checked)
            {
                groupBoxReceive_EUSART1_V0.Enabled = true;
                buttonCalculate_EUSART1_V0.Enabled = true;
            }
            else
            {
                checkBox9BitReception_EUSART1_V0.Checked = false;
                checkBoxEnablesSingleReceive_EUSART1_V0.Checked = false;
                checkBoxAddressDetectEnable_EUSART1_V0.Checked = false;
                checkBoxReceivedDataPolarityInverted_EUSART1_V0.Checked = false;
                checkBoxWakeUpEnable_EUSART1_V0.Checked = false;

                groupBoxReceive_EUSART1_V0.Enabled = false;

                if (checkBoxTransmit_EUSART1_V0.Checked == false)
                {
                    buttonCalculate_EUSART1_V0.Enabled = false;
                }
            }
                // CalculateButtonEnable sets Enabled on every path, so it decides the final button
                // state over the assignments above. CREN1 is written last. When Receive is turned
                // off, the single receive handler has already run with Receive unchecked and left
                // CREN1 alone, so this line clears it.
                GetAllowedBaudeRates();
                CalculateButtonEnable();
                MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("CREN1", checkBoxReceive_EUSART1_V0.Checked);

        }

        /// <summary>
        /// TXEN1 follows the box at once. Turning Transmit off unchecks 9-bit transmission and send
        /// break, and their handlers clear TX91 and SENDB1.
        /// </summary>
        private void checkBoxTransmit_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("TXEN1", checkBoxTransmit_EUSART1_V0.Checked);

            if (checkBoxTransmit_EUSART1_V0.Checked)
            {
                groupBoxTransmit_EUSART1_V0.Enabled = true;
                buttonCalculate_EUSART1_V0.Enabled = true;
            }
            else
            {
                checkBox9BitTransmission_EUSART1_V0.Checked = false;
                checkBoxSendBreakCharacterBit_EUSART1_V0.Checked = false;

                groupBoxTransmit_EUSART1_V0.Enabled = false;

                if (checkBoxReceive_EUSART1_V0.Checked == false)
                {
                    buttonCalculate_EUSART1_V0.Enabled = false;
                }
            }
                GetAllowedBaudeRates();
                CalculateButtonEnable();
        }

        /// <summary>
        /// Code is generated only when both MainForm.SP checks return true. They run in this order,
        /// and the second is given the same "EUSART1" key later used in dicCodeSet.
        /// </summary>
        private void buttonCalculate_EUSART1_V0_Click(object sender, EventArgs e)
        {
            
            if (MainForm.SP.WanrinngCorrectMainOSC())
            {
                if (MainForm.SP.WarningOverrideModule("EUSART1"))
                {
                    Calculate_EUSART1_V0();
                }
            }
        }

        /// <summary>
        /// The current oscillator frequency is copied into the module before Calculate_EUSART1_V0
        /// runs, so the calculation never uses a stale value. The code text is read back from
        /// EUSART1_V0_CODE afterwards.
        /// </summary>
        private void Calculate_EUSART1_V0()
        {
            string strCode = "";
            MainForm.SP.eusart1_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            
            MainForm.SP.eusart1_v0.Calculate_EUSART1_V0(MainForm.SP.BitByteMode);
            
            strCode = MainForm.SP.eusart1_v0.EUSART1_V0_CODE;
            // For microC each bit name is replaced by plain substring matching with its register's
            // bits-field form. Every "0b" anywhere in the text becomes "%", so 0b00100100 becomes
            // %00100100. No name here is contained in another, so the order of the replacements
            // does not change the result.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                strCode = strCode.Replace("0b", "%");
                strCode = strCode.Replace("SPEN1", "RCSTA1bits.SPEN");
                strCode = strCode.Replace("RX91", "RCSTA1bits.RX9");
                strCode = strCode.Replace("SREN1", "RCSTA1bits.SREN");
                strCode = strCode.Replace("CREN1", "RCSTA1bits.CREN");
                strCode = strCode.Replace("ADDEN1", "RCSTA1bits.ADDEN");
                strCode = strCode.Replace("FERR1", "RCSTA1bits.FERR");
                strCode = strCode.Replace("OERR1", "RCSTA1bits.OERR");
                strCode = strCode.Replace("RX9D1", "RCSTA1bits.RX9D");

                strCode = strCode.Replace("CSRC1", "TXSTA1bits.CSRC");
                strCode = strCode.Replace("TX91", "TXSTA1bits.TX9");
                strCode = strCode.Replace("TXEN1", "TXSTA1bits.TXEN");
                strCode = strCode.Replace("SYNC1", "TXSTA1bits.SYNC");
                strCode = strCode.Replace("SENDB1", "TXSTA1bits.SENDB");
                // Because of the leading newline, only BRGH1 at the start of a line is rewritten.
                // The newline is written back, and BRGH1 anywhere else is left as it is.
                strCode = strCode.Replace("\nBRGH1", "\nTXSTA1bits.BRGH");
                strCode = strCode.Replace("TRMT1", "TXSTA1bits.TRMT");
                strCode = strCode.Replace("TX9D1", "TXSTA1bits.TX9D");

                strCode = strCode.Replace("ABDOVF1", "BAUDCON1bits.ABDOVF");
                strCode = strCode.Replace("RCIDL1", "BAUDCON1bits.RCIDL");
                strCode = strCode.Replace("RXDTP1", "BAUDCON1bits.RXDTP");
                strCode = strCode.Replace("TXCKP1", "BAUDCON1bits.TXCKP");
                strCode = strCode.Replace("BRG161", "BAUDCON1bits.BRG16");
                strCode = strCode.Replace("WUE1", "BAUDCON1bits.WUE");
                strCode = strCode.Replace("ABDEN1", "BAUDCON1bits.ABDEN");
            }

            // Comments are removed after renaming, so the rewritten names are what remain in the
            // final text.
            strCode = ModuleForm.staticPassModuleForm.RemoveComments(strCode);
            
            // Bits 5 and 4 are the receive and transmit entries in each of PIR1, PIE1 and IPR1.
            // Each call carries the text shown for that bit.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 5, "RC1IF: EUSART1 Receive Interrupt Flag bit\r\n1 = The EUSART1 receive buffer, RCREG1, is full (cleared when RCREG1 is read)\r\n0 = The EUSART1 receive buffer is empty");
            MainForm.SP.interruptForm.InterruptSet("PIR1", 4, "TX1IF: EUSART1 Transmit Interrupt Flag bit\r\n1 = The EUSART1 transmit buffer, TXREG1, is empty (cleared when TXREG1 is written)\r\n0 = The EUSART1 transmit buffer is full");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 5, "RC1IE: EUSART1 Receive Interrupt Enable bit\r\n1 = Enables the EUSART1 receive interrupt\r\n0 = Disables the EUSART1 receive interrupt");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 4, "TX1IE: EUSART1 Transmit Interrupt Enable bit\r\n1 = Enables the EUSART1 transmit interrupt\r\n0 = Disables the EUSART1 transmit interrupt");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 5, "RC1IP: EUSART1 Receive Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 4, "TX1IP: EUSART1 Transmit Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");


            // Shows the code and stores it in dicCodeSet under "EUSART1", replacing any earlier
            // result. Then it marks the module as calculated and refreshes the saving group.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = strCode;
            MainForm.SP.dicCodeSet["EUSART1"] = strCode;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("EUSART1");
            MainForm.SP.groupBoxSavingSet();
        }

        /// <summary>
        /// The label shows "max - min [bit/s]" from BaudRateRangers. When both values are 0 it
        /// shows the oscillator prompt instead. Every mode and option combination has a branch in
        /// BaudRateRangers, so after the mask check both values are 0 only when integer division
        /// truncates them. For example, 100 Hz in asynchronous 8-bit low speed gives 100/128 = 0
        /// and 100/16320 = 0.
        /// </summary>
        private void GetAllowedBaudeRates()
        {
            if (MainForm.SP.OSCValidateMask == false)
            {
                labelBaudRate_EUSART1_V0.Text = "Pleace input OSC Freq.";
                return;
            }

            int[] BR = BaudRateRangers();

            if ((BR[0] == 0) & (BR[1] == 0))
            {
                labelBaudRate_EUSART1_V0.Text = "Pleace input OSC Freq.";
                return;
            }

            labelBaudRate_EUSART1_V0.Text = BR[0] + " - " + BR[1] + " [bit/s]";
        }

        /// <summary>
        /// Returns [highest, lowest] rate. The highest uses a generator value of 2 and the lowest
        /// uses 255 (8-bit) or 65535 (16-bit), each under mode multipliers of 64, 16 or 4. For 16
        /// MHz in asynchronous 8-bit low speed this gives 16000000/128 = 125000 and 16000000/16320
        /// = 980.
        /// </summary>
        private int[] BaudRateRangers()
        {
            int[] BR = new int[2];

            if (MainForm.SP.OSCValidateMask == false)
            {
                return BR;
            }

            // The cast to int drops any fractional part of the frequency before dividing, and each
            // division then truncates too.
            int MainOSC = (int)MainForm.SP.MicrocontrollerOscillatorFrequency;

            // Table 18-3: BAUD RATE FORMULAS
            if ((radioButtonAsynch_EUSART1_V0.Checked == true) & (checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Checked == false) & (checkBoxHighBaudRate_EUSART1_V0.Checked == false))
            {
                BR[0] = MainOSC / (64 * 2);
                BR[1] = MainOSC / (64 * 255);
            }
            else if ((radioButtonAsynch_EUSART1_V0.Checked == true) & (checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Checked == false) & (checkBoxHighBaudRate_EUSART1_V0.Checked == true))
            {
                BR[0] = MainOSC / (16 * 2);
                BR[1] = MainOSC / (16 * 255);
            }
            else if ((radioButtonAsynch_EUSART1_V0.Checked == true) & (checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Checked == true) & (checkBoxHighBaudRate_EUSART1_V0.Checked == false))
            {
                BR[0] = MainOSC / (16 * 2);
                BR[1] = MainOSC / (16 * 65535);
            }
            else if ((radioButtonAsynch_EUSART1_V0.Checked == true) & (checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Checked == true) & (checkBoxHighBaudRate_EUSART1_V0.Checked == true))
            {
                BR[0] = MainOSC / (4 * 2);
                BR[1] = MainOSC / (4 * 65535);
            }
            else if ((radioButtonAsynch_EUSART1_V0.Checked == false) & (checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Checked == false))
            {
                BR[0] = MainOSC / (4 * 2);
                BR[1] = MainOSC / (4 * 255);
            }
            else if ((radioButtonAsynch_EUSART1_V0.Checked == false) & (checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Checked == true))
            {
                BR[0] = MainOSC / (4 * 2);
                BR[1] = MainOSC / (4 * 65535);
            }
            return BR;
        }

        private void textBoxBaudRate_EUSART1_V0_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9\u0008]{1,7}$") == false)
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// TryParse writes straight into the module's desiredBR field. When parsing fails, for
        /// example on empty text, it stores 0 there.
        /// </summary>
        private void textBoxBaudRate_EUSART1_V0_TextChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();

            Double.TryParse(textBoxBaudRate_EUSART1_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out MainForm.SP.eusart1_v0.desiredBR);
        }

        /// <summary>
        /// Calculate is enabled only with a valid oscillator and Transmit or Receive checked. In
        /// slave mode that is enough. Other modes also need integer text within the current range,
        /// bounds included. For example, at 16 MHz in asynchronous 8-bit low speed 9600 passes, but
        /// 500 and 200000 do not.
        /// </summary>
        private void CalculateButtonEnable()
        {
            if (MainForm.SP.OSCValidateMask == false)
            {
                buttonCalculate_EUSART1_V0.Enabled = false;
                return;
            }

            if ((checkBoxTransmit_EUSART1_V0.Checked == true) | (checkBoxReceive_EUSART1_V0.Checked == true))
            {
                if (radioButtonSlave_EUSART1_V0.Checked == true)
                {
                    buttonCalculate_EUSART1_V0.Enabled = true;
                    return;
                }

                if(textBoxBaudRate_EUSART1_V0.Text == "")
                {
                    buttonCalculate_EUSART1_V0.Enabled = false;
                    return;
                }

                int[] BR = BaudRateRangers();
                int BR_INT;
                // Text of up to 10 digits can exceed int.MaxValue, and int.TryParse then fails,
                // which disables the button.
                if (!int.TryParse(textBoxBaudRate_EUSART1_V0.Text, out BR_INT))
                {
                    buttonCalculate_EUSART1_V0.Enabled = false;
                    return;
                }

                if ((BR_INT >= BR[1]) & (BR_INT <= BR[0]))
                {
                    buttonCalculate_EUSART1_V0.Enabled = true;
                }
                else 
                {
                    buttonCalculate_EUSART1_V0.Enabled = false;
                }

                return;
            }

            buttonCalculate_EUSART1_V0.Enabled = false;
        }

        /// <summary>
        /// The range depends on this box, so the label and button are refreshed before BRG161 is
        /// written.
        /// </summary>
        private void checkBox16BitBaudRateRegisterEnable_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();
            MainForm.SP.eusart1_v0.BAUDCON1_BIT_SET("BRG161", checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Checked);
        }

        /// <summary>
        /// The asynchronous range depends on BRGH1, so both label and button are refreshed along
        /// with the bit.
        /// </summary>
        private void checkBoxHighBaudRate_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();
            MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("BRGH1", checkBoxHighBaudRate_EUSART1_V0.Checked);
        }

        /// <summary>
        /// The simple handlers from here on copy one box's state into one register bit, with no
        /// other side effect.
        /// </summary>
        private void checkBoxAutoBaudDetectEnable_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.BAUDCON1_BIT_SET("ABDEN1", checkBoxAutoBaudDetectEnable_EUSART1_V0.Checked);
        }

        private void checkBoxClockAndDataPolarity_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.BAUDCON1_BIT_SET("TXCKP1", checkBoxClockAndDataPolarity_EUSART1_V0.Checked);
        }

        private void checkBoxAutoBaudAcquisitionRollover_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.BAUDCON1_BIT_SET("ABDOVF1", checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.Checked);
        }

        private void checkBox9BitTransmission_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("TX91", checkBox9BitTransmission_EUSART1_V0.Checked);
        }

        private void checkBoxSendBreakCharacterBit_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.TXSTA1_BIT_SET("SENDB1", checkBoxSendBreakCharacterBit_EUSART1_V0.Checked);
        }

        /// <summary>
        /// When Receive is checked, CREN1 is set to the opposite of SREN1, so this handler never
        /// leaves single and continuous receive both set. Checking single receive gives SREN1 = 1
        /// and CREN1 = 0.
        /// </summary>
        private void checkBoxEnablesSingleReceive_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("SREN1", checkBoxEnablesSingleReceive_EUSART1_V0.Checked);
            if (checkBoxReceive_EUSART1_V0.Checked)
            {
                MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("CREN1", !checkBoxEnablesSingleReceive_EUSART1_V0.Checked);
            }
        }
    
        private void checkBoxAddressDetectEnable_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.RCSTA1_BIT_SET("ADDEN1", checkBoxAddressDetectEnable_EUSART1_V0.Checked);
        }

        private void checkBoxReceivedDataPolarityInverted_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.BAUDCON1_BIT_SET("RXDTP1", checkBoxReceivedDataPolarityInverted_EUSART1_V0.Checked);
        }

        private void checkBoxWakeUpEnable_EUSART1_V0_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart1_v0.BAUDCON1_BIT_SET("WUE1", checkBoxWakeUpEnable_EUSART1_V0.Checked);
        }

        /// <summary>
        /// Each hover handler builds a new ToolTip, stores it in the shared toolTips field,
        /// attaches text to one control and sets ShowAlways, so the tip also appears while the form
        /// is inactive.
        /// </summary>
        private void checkBoxAddressDetectEnable_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxAddressDetectEnable_EUSART1_V0, "If cheked enables interrupt and loads the receive buffer when RSR<8> is set" +
                                                                        "\nDefault : All bytes are received and ninth bit can be used as parity bit");
            toolTips.ShowAlways = true;
        }

        private void checkBox9BitReception_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBox9BitReception_EUSART1_V0, "Default : 8-bit reception ");
            toolTips.ShowAlways = true;
        }

        private void checkBoxSendBreakCharacterBit_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxSendBreakCharacterBit_EUSART1_V0, "If cheked will Send Sync Break on next transmission" +
                                                                          "\nNote: Will cleared by hardware upon completion");
            toolTips.ShowAlways = true;
        }

        private void checkBoxHighBaudRate_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxHighBaudRate_EUSART1_V0, "If cheked operate at High speed else Low speed");
            toolTips.ShowAlways = true;
        }

        private void checkBox9BitTransmission_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBox9BitTransmission_EUSART1_V0, "If cheked remmeber to set TX9D1 bit in TXSTA1 by denamd" +
                                                                     "\nNote : In Synchronous mode if enable Single or Continuous"+ 
                                                                     "\n       Receive this option will be overridden!" +
                                                                     "\nDefault : 8-bit transmission");
            toolTips.ShowAlways = true;
        }

        private void checkBoxAutoBaudAcquisitionRollover_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxAutoBaudAcquisitionRollover_EUSART1_V0, "If cheked a BRG rollover has occurred during Auto-Baud Rate Detect mode" +
                                                                                "\nNote : must be cleared in software" +
                                                                                "\nDefault : No BRG rollover has occurred");
            toolTips.ShowAlways = true;
        }

        private void checkBoxReceivedDataPolarityInverted_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxReceivedDataPolarityInverted_EUSART1_V0, "If cheked RX1 data is inverted" +
                                                                                 "\nDefault : RX1 data is not inverted");
            toolTips.ShowAlways = true;
        }

        /// <summary>
        /// The text is chosen at hover time from the selected mode: transmit idle level in
        /// asynchronous mode, clock idle level in either synchronous mode.
        /// </summary>
        private void checkBoxClockAndDataPolarity_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            if(radioButtonAsynch_EUSART1_V0.Checked)
            {
                toolTips.SetToolTip(checkBoxClockAndDataPolarity_EUSART1_V0, "If cheked Idle state for transmit (TX1) is a low level" +
                                                                             "\nDefault : Idle state for transmit (TX1) is a high level");
            }
            else
            {
                toolTips.SetToolTip(checkBoxClockAndDataPolarity_EUSART1_V0, "If cheked Idle state for clock (CK1) is a high level" +
                                                                             "\nDefault : Idle state for clock (CK1) is a low level");
            }

            toolTips.ShowAlways = true;
        }

        private void checkBox16BitBaudRateRegisterEnable_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBox16BitBaudRateRegisterEnable_EUSART1_V0, "Default : 8-bit Baud Rate Generator");
            toolTips.ShowAlways = true;
        }

        private void checkBoxWakeUpEnable_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxWakeUpEnable_EUSART1_V0, "If cheked EUSART1 will continue to sample the RX1 pin" +
                                                                 "\nThe interrupt generated on falling edge" +
                                                                 "\nThis bit cleared in hardware on following rising edge" +
                                                                 "\nDefault : RX1 pin not monitored or rising edge detected");
            toolTips.ShowAlways = true;
        }

        private void checkBoxAutoBaudDetectEnable_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxAutoBaudDetectEnable_EUSART1_V0, "If cheked will enable baud rate measurement on the next character" +
                                                                         "\nNote : Requires reception of a Sync field (55h)" +
                                                                         "\n       Cleared in hardware upon completion" +
                                                                         "\nDefault : Baud rate measurement disabled or completed");
            toolTips.ShowAlways = true;
        }

        /// <summary>
        /// A tooltip is attached only in master mode, the one mode where this box is enabled.
        /// </summary>
        private void checkBoxEnablesSingleReceive_EUSART1_V0_MouseHover(object sender, EventArgs e)
        {
            if (radioButtonMaster_EUSART1_V0.Checked == true)
            {
                toolTips = new ToolTip();
                toolTips.SetToolTip(checkBoxEnablesSingleReceive_EUSART1_V0, "If cheked will enable single reception" +
                                                                             "\nNote : This bit is cleared after reception is complete" +
                                                                             "\nDefault : Disables single receive (Continual set)");
                toolTips.ShowAlways = true;
            }
        }
    }
}
