/*
 * Provides the EUSART2 settings panel. Each mode radio button and checkbox writes its TXSTA2,
 * RCSTA2 or BAUDCON2 bit into the shared MainForm.SP.eusart2_v0 model when it changes, and
 * enables, disables or clears the controls that depend on it. Unchecking a control from code
 * raises that control's own CheckedChanged handler, so clearing a dependent option also clears its
 * register bit. The allowed baud-rate range in the label and the Calculate button state are
 * recomputed from the oscillator frequency, the mode and the BRG16 and BRGH choices on each
 * relevant change. Calculate passes the oscillator frequency to the model, reads back the
 * generated code, optionally rewrites bit names for microC, registers six interrupt bit
 * descriptions and publishes the result.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelraRex
{
    /// <summary>
    /// Summary description for _EUSART2_V0.
    /// </summary>
    public partial class _EUSART2_V0 : System.Windows.Forms.UserControl
    {
        #region initial
        /// <summary>
        /// Runs when the module is reset. It clears the interrupt entries at bits 4 and 5 of PIR3,
        /// PIE3 and IPR3, then clears the stored EUSART2 register state, so a later calculation
        /// starts from defaults.
        /// </summary>
        public static void ClassClear()
        {
            // These are bits 4 and 5 of PIR3, PIE3 and IPR3, the same six positions that
            // Calculate_EUSART2_V0 fills with descriptions through the three-argument overload.
            MainForm.SP.interruptForm.InterruptSet("PIR3",      4 );
            MainForm.SP.interruptForm.InterruptSet("PIR3",      5 );
            MainForm.SP.interruptForm.InterruptSet("PIE3",      4 );
            MainForm.SP.interruptForm.InterruptSet("PIE3",      5 );
            MainForm.SP.interruptForm.InterruptSet("IPR3",      4 );
            MainForm.SP.interruptForm.InterruptSet("IPR3",      5 );

            MainForm.SP.eusart2_v0.EUSART2_V0_CLEAR();
        }

        /// <summary>
        /// The shared model is cleared before the controls exist. InitializeComponent checks the
        /// Asynchronous radio button before attaching its CheckedChanged handler, so the async
        /// handler does not run during construction, and SYNC2, SPEN2 and CSRC2 keep whatever
        /// EUSART2_V0_CLEAR left.
        /// </summary>
        public _EUSART2_V0()
        {
            MainForm.SP.eusart2_v0.EUSART2_V0_CLEAR();

            // Required initialization for the window.
            InitializeComponent();
            // Fills the baud-rate label once, because no handler has run yet to do it; without a
            // valid oscillator frequency it shows the input prompt instead of a range.
            GetAllowedBaudeRates();
        }
        #endregion

        #region Calculte_eusart2

        /// <summary>
        /// CheckedChanged fires for the radio button being left as well as for the one being
        /// selected. Every mode handler therefore recomputes the button and label on both events,
        /// but writes register bits only when its own button is checked. Both helpers read the
        /// radio buttons' Checked values, which are already updated when the event fires.
        /// </summary>
        private void radioButtonAsynch_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            // Asynchronous mode clears SYNC2 and CSRC2 and sets SPEN2. Unchecking single receive
            // runs its handler, which clears SREN2 and, if Receive is checked, sets CREN2 back to
            // continuous reception.
            if (radioButtonAsynch_EUSART2_V0.Checked == true)
            {
                MainForm.SP.eusart2_v0.TXSTA2_BIT_SET("SYNC2", false);
                MainForm.SP.eusart2_v0.RCSTA2_BIT_SET("SPEN2", true);
                MainForm.SP.eusart2_v0.TXSTA2_BIT_SET("CSRC2", false);

                checkBoxEnablesSingleReceive_EUSART2_V0.Checked = false;

                groupBoxBaudRate_EUSART2_V0.Enabled = true;
                checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Enabled = true;
                checkBoxSendBreakCharacterBit_EUSART2_V0.Enabled = true;
                checkBoxHighBaudRate_EUSART2_V0.Enabled = true;
                // Single receive is offered only in master mode, so it is disabled here after
                // being unchecked above.
                checkBoxEnablesSingleReceive_EUSART2_V0.Enabled = false;
                checkBoxReceivedDataPolarityInverted_EUSART2_V0.Enabled = true;
                checkBoxWakeUpEnable_EUSART2_V0.Enabled = true;
                checkBoxAutoBaudDetectEnable_EUSART2_V0.Enabled = true;
                checkBoxAddressDetectEnable_EUSART2_V0.Enabled  = true;
            }
        }

        /// <summary>
        /// Synchronous master sets SYNC2, SPEN2 and CSRC2. 16-bit BRG and the baud-rate group stay
        /// available, and single receive becomes selectable.
        /// </summary>
        private void radioButtonMaster_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            if (radioButtonMaster_EUSART2_V0.Checked == true)
            {
                MainForm.SP.eusart2_v0.TXSTA2_BIT_SET("SYNC2", true);
                MainForm.SP.eusart2_v0.RCSTA2_BIT_SET("SPEN2", true);
                MainForm.SP.eusart2_v0.TXSTA2_BIT_SET("CSRC2", true);

                // Options unavailable in master mode are unchecked before they are disabled,
                // because a disabled checkbox keeps its Checked state and its bit. Each uncheck
                // runs that option's handler and clears the bit; for High Baud Rate the handler
                // also reruns the range and button checks.
                checkBoxSendBreakCharacterBit_EUSART2_V0.Checked                = false;
                checkBoxHighBaudRate_EUSART2_V0.Checked                         = false;
                checkBoxReceivedDataPolarityInverted_EUSART2_V0.Checked         = false;
                checkBoxWakeUpEnable_EUSART2_V0.Checked                         = false;
                checkBoxAutoBaudDetectEnable_EUSART2_V0.Checked                 = false;
                checkBoxAddressDetectEnable_EUSART2_V0.Checked                  = false;

                checkBoxAddressDetectEnable_EUSART2_V0.Enabled                 = false;

                groupBoxBaudRate_EUSART2_V0.Enabled                             = true;
                checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Enabled          = true;
                checkBoxSendBreakCharacterBit_EUSART2_V0.Enabled                = false;
                checkBoxHighBaudRate_EUSART2_V0.Enabled                         = false;
                checkBoxEnablesSingleReceive_EUSART2_V0.Enabled                 = true;
                checkBoxReceivedDataPolarityInverted_EUSART2_V0.Enabled         = false;
                checkBoxWakeUpEnable_EUSART2_V0.Enabled                         = false;
                checkBoxAutoBaudDetectEnable_EUSART2_V0.Enabled                 = false;
            }
        }

        private void radioButtonSlave_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            // Synchronous slave sets SYNC2 and SPEN2 and clears CSRC2. Every baud-related option,
            // 16-bit BRG included, is unchecked and disabled along with the baud-rate group. This
            // matches CalculateButtonEnable, which in slave mode enables Calculate without looking
            // at the baud-rate text.
            if (radioButtonSlave_EUSART2_V0.Checked == true)
            {
                MainForm.SP.eusart2_v0.TXSTA2_BIT_SET("SYNC2", true);
                MainForm.SP.eusart2_v0.RCSTA2_BIT_SET("SPEN2", true);
                MainForm.SP.eusart2_v0.TXSTA2_BIT_SET("CSRC2", false);

                checkBoxSendBreakCharacterBit_EUSART2_V0.Checked    = false;
                checkBoxHighBaudRate_EUSART2_V0.Checked             = false;
                checkBoxEnablesSingleReceive_EUSART2_V0.Checked     = false;
                checkBoxReceivedDataPolarityInverted_EUSART2_V0.Checked     = false;
                checkBoxWakeUpEnable_EUSART2_V0.Checked             = false;
                checkBoxAutoBaudDetectEnable_EUSART2_V0.Checked     = false;
                checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Checked = false;
                checkBoxAddressDetectEnable_EUSART2_V0.Checked      = false;

                checkBoxAddressDetectEnable_EUSART2_V0.Enabled       = false;

                groupBoxBaudRate_EUSART2_V0.Enabled                             = false;
                checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Enabled          = false;
                checkBoxSendBreakCharacterBit_EUSART2_V0.Enabled                = false;
                checkBoxHighBaudRate_EUSART2_V0.Enabled                         = false;
                checkBoxEnablesSingleReceive_EUSART2_V0.Enabled                 = false;
                checkBoxReceivedDataPolarityInverted_EUSART2_V0.Enabled         = false;
                checkBoxWakeUpEnable_EUSART2_V0.Enabled                         = false;
                checkBoxAutoBaudDetectEnable_EUSART2_V0.Enabled                 = false;
            }
        }

        /// <summary>
        /// Writes RX92 and ties address detection to 9-bit reception: the address option is enabled
        /// only while 9-bit reception is checked.
        /// </summary>
        private void checkBox9BitReception_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxReceive_EUSART2_V0.Enabled == true)
            {
                MainForm.SP.eusart2_v0.RCSTA2_BIT_SET("RX92", checkBox9BitReception_EUSART2_V0.Checked);
                if (checkBox9BitReception_EUSART2_V0.Checked == true)
                {
                    checkBoxAddressDetectEnable_EUSART2_V0.Enabled = true;
                }
                else
                {
                    // ADDEN2 is also written false directly. The bit is therefore cleared even
                    // when the address checkbox was already unchecked and its handler does not
                    // fire.
                    checkBoxAddressDetectEnable_EUSART2_V0.Checked  = false;
                    checkBoxAddressDetectEnable_EUSART2_V0.Enabled  = false;
                    MainForm.SP.eusart2_v0.RCSTA2_BIT_SET("ADDEN2", false );
                }
            }
        }

        /// <summary>
        /// Unchecking Receive first clears every receive option, and each one that was checked runs
        /// its own handler to reset RX92, SREN2, ADDEN2, RXDTP2 or WUE2. Receive's Checked is
        /// already false at that point, so the single-receive handler skips its CREN2 write.
        /// </summary>
        private void checkBoxReceive_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxReceive_EUSART2_V0.Checked == true)
            {
                groupBoxReceive_EUSART2_V0.Enabled = true;
                buttonCalculate_EUSART2_V0.Enabled = true;
            }
            else
            {
                checkBox9BitReception_EUSART2_V0.Checked                    = false;
                checkBoxEnablesSingleReceive_EUSART2_V0.Checked             = false;
                checkBoxAddressDetectEnable_EUSART2_V0.Checked              = false;
                checkBoxReceivedDataPolarityInverted_EUSART2_V0.Checked     = false;
                checkBoxWakeUpEnable_EUSART2_V0.Checked                     = false;

                groupBoxReceive_EUSART2_V0.Enabled = false;
                if (checkBoxTransmit_EUSART2_V0.Checked == false)
                {
                    buttonCalculate_EUSART2_V0.Enabled = false;
                }
            }
            // The Enabled assignments above are provisional. CalculateButtonEnable runs after
            // them, and its rules set the final Calculate button state.
            GetAllowedBaudeRates();
            CalculateButtonEnable();
            // CREN2 is written last, so it reflects the final Receive state after the cascade of
            // child handlers above.
            MainForm.SP.eusart2_v0.RCSTA2_BIT_SET("CREN2", checkBoxReceive_EUSART2_V0.Checked );
        }

        /// <summary>
        /// TXEN2 is written before the dependent controls change. Unchecking Transmit clears TX92
        /// and SENDB2 through the handlers of the two transmit options, and CalculateButtonEnable
        /// then overrides the Enabled values set here.
        /// </summary>
        private void checkBoxTransmit_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.TXSTA2_BIT_SET("TXEN2", checkBoxTransmit_EUSART2_V0.Checked );
            if (checkBoxTransmit_EUSART2_V0.Checked == true)
            {
                groupBoxTransmit_EUSART2_V0.Enabled = true;
                buttonCalculate_EUSART2_V0.Enabled = true;
            }
            else
            {
                checkBox9BitTransmission_EUSART2_V0.Checked     = false;
                checkBoxSendBreakCharacterBit_EUSART2_V0.Checked    = false;

                groupBoxTransmit_EUSART2_V0.Enabled = false;
                if (checkBoxReceive_EUSART2_V0.Checked == false)
                {
                    buttonCalculate_EUSART2_V0.Enabled = false;
                }
            }
            GetAllowedBaudeRates();
            CalculateButtonEnable();
            
        }

        private void buttonCalculate_EUSART2_V0_Click(object sender, System.EventArgs e)
        {
            // Both prompts must return true. Because && short-circuits, the module-override prompt
            // appears only after the oscillator check passes.
            if (MainForm.SP.WanrinngCorrectMainOSC() == true && MainForm.SP.WarningOverrideModule("EUSART2") == true)
            {
                Calculate_EUSART2_V0();
            }
        }

        private void Calculate_EUSART2_V0()
        {
            String codeEUSART2_v0 = "";
            
            // The model calculates from its own MainOSC field, so the current oscillator frequency
            // is copied in first. The generated text is read from EUSART2_V0_CODE only after
            // Calculate_EUSART2_V0 has run.
            MainForm.SP.eusart2_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            
            MainForm.SP.eusart2_v0.Calculate_EUSART2_V0( MainForm.SP.BitByteMode );
            codeEUSART2_v0 = MainForm.SP.eusart2_v0.EUSART2_V0_CODE;


            #region Compiler_LanguageConvert

            // For microC, the 0b binary prefix becomes % and each bare bit name becomes the
            // register-bits member form; for example, "SPEN2" becomes "RCSTA2bits.SPEN". Replace
            // works on plain substrings across the whole text, so a name that contained another
            // search name would be rewritten twice. The current names do not contain one another;
            // for example, RX92 is not part of RX9D2 and TX92 is not part of TX9D2.
            if ( MainForm.SP.SelectedCompiler == "microC" ) 
            {
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "0b"    , "%"                       );

                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "SPEN2"  , "RCSTA2bits.SPEN"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "RX92"   , "RCSTA2bits.RX9"          );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "SREN2"  , "RCSTA2bits.SREN"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "CREN2"  , "RCSTA2bits.CREN"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "ADDEN2" , "RCSTA2bits.ADDEN"        );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "FERR2"  , "RCSTA2bits.FERR"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "OERR2"  , "RCSTA2bits.OERR"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "RX9D2"  , "RCSTA2bits.RX9D"         );

                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "CSRC2"  , "TXSTA2bits.CSRC"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "TX92"   , "TXSTA2bits.TX9"          );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "TXEN2"  , "TXSTA2bits.TXEN"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "SYNC2"  , "TXSTA2bits.SYNC"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "SENDB2" , "TXSTA2bits.SENDB"        );
                // The search text includes the preceding newline, which is put back, so BRGH2 is
                // renamed only where it begins a line. An occurrence elsewhere on a line, or on
                // the very first line, keeps its name.
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "\nBRGH2", "\nTXSTA2bits.BRGH"        );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "TRMT2"  , "TXSTA2bits.TRMT"         );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "TX9D2"  , "TXSTA2bits.TX9D"         );

                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "ABDOVF2", "BAUDCON2bits.ABDOVF"     );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "RCIDL2" , "BAUDCON2bits.RCIDL"      );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "RXDTP2" , "BAUDCON2bits.RXDTP"      );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "TXCKP2" , "BAUDCON2bits.TXCKP"      );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "BRG162" , "BAUDCON2bits.BRG16"      );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "WUE2"   , "BAUDCON2bits.WUE"        );
                codeEUSART2_v0 = codeEUSART2_v0.Replace(    "ABDEN2" , "BAUDCON2bits.ABDEN"      );
            }

            #endregion

            // Runs after the compiler-specific renaming, so it receives the already converted
            // text.
            codeEUSART2_v0 = ModuleForm.staticPassModuleForm.RemoveComments(codeEUSART2_v0);

            // The descriptions for the receive and transmit flag, enable and priority bits are
            // registered on every calculation, whether or not Transmit or Receive is checked.
            MainForm.SP.interruptForm.InterruptSet("PIR3",      5 , "RC2IF: EUSART2 Receive Interrupt Flag bit\r\n1 = The EUSART2 receive buffer, RCREG2, is full (cleared when RCREG2 is read)\r\n0 = The EUSART2 receive buffer is empty");
            MainForm.SP.interruptForm.InterruptSet("PIR3",      4 , "TX2IF: EUSART2 Transmit Interrupt Flag bit\r\n1 = The EUSART2 transmit buffer, TXREG2, is empty (cleared when TXREG2 is written)\r\n0 = The EUSART2 transmit buffer is full");
            MainForm.SP.interruptForm.InterruptSet("PIE3",      5 , "RC2IE: EUSART2 Receive Interrupt Enable bit\r\n1 = Enables the EUSART2 receive interrupt\r\n0 = Disables the EUSART2 receive interrupt");
            MainForm.SP.interruptForm.InterruptSet("PIE3",      4 , "TX2IE: EUSART2 Transmit Interrupt Enable bit\r\n1 = Enables the EUSART2 transmit interrupt\r\n0 = Disables the EUSART2 transmit interrupt");
            MainForm.SP.interruptForm.InterruptSet("IPR3",      5 , "RC2IP: EUSART2 Receive Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            MainForm.SP.interruptForm.InterruptSet("IPR3",      4 , "TX2IP: EUSART2 Transmit Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");

            // The code is shown in the module form's code box and stored under "EUSART2" in
            // dicCodeSet, replacing any earlier entry for this module. SetCalculatedItem and
            // groupBoxSavingSet are called only after that.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = codeEUSART2_v0;
            MainForm.SP.dicCodeSet["EUSART2"] = codeEUSART2_v0;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("EUSART2");
            MainForm.SP.groupBoxSavingSet();
        }

        #endregion

        #region otherFunctions

        /// <summary>
        /// Shows the range as "upper - lower [bit/s]", because BaudRateRangers returns the upper
        /// bound in element 0 and the lower bound in element 1. Both being zero means there is no
        /// usable range. This happens with an invalid oscillator, or with a frequency small enough
        /// that both integer divisions give zero, as any value below 8 does.
        /// </summary>
        private void GetAllowedBaudeRates()
        {
            if ( MainForm.SP.OSCValidateMask == false)
            {
                labelBaudRate_EUSART2_V0.Text = "Pleace input OSC Freq.";
            }
            else
            {
                int[] mmr = BaudRateRangers();
                if ( mmr[0] == 0 & mmr[1] == 0 )
                {
                    labelBaudRate_EUSART2_V0.Text = "Pleace input OSC Freq.";
                }
                else
                {
                    labelBaudRate_EUSART2_V0.Text = mmr[0] + " - " + mmr[1] + " [bit/s]";
                }
                
            }

        }

        /// <summary>
        /// Integer divisions of the oscillator frequency give the range for the current settings.
        /// With an invalid oscillator the array stays {0, 0}. Example at 16 MHz, async, 8-bit BRG,
        /// low speed: 16000000/128 = 125000 and 16000000/16320 = 980 (980.39 truncated), shown as
        /// "125000 - 980 [bit/s]".
        /// </summary>
        private int[] BaudRateRangers()
        {
            int[] mmr = new int[2];

            if ( MainForm.SP.OSCValidateMask == false)
            {
                return mmr;
            }
            
            // The cast to int drops any fractional hertz before the divisions.
            int oscFreq = (int)MainForm.SP.MicrocontrollerOscillatorFrequency;

            // Checked case by case, the six branches cover every combination: four for
            // asynchronous mode (BRG16 × BRGH) and two for synchronous mode, where BRGH is not
            // consulted. At 16 MHz, async 16-bit high speed gives 2000000 down to 61, and
            // synchronous 8-bit gives 2000000 down to 15686.
            if ( radioButtonAsynch_EUSART2_V0.Checked == true & checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Checked == false & checkBoxHighBaudRate_EUSART2_V0.Checked == false)
            {
                mmr[0] = oscFreq / 128;
                mmr[1] = oscFreq / 16320;
            }
            else if ( radioButtonAsynch_EUSART2_V0.Checked == true & checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Checked == false & checkBoxHighBaudRate_EUSART2_V0.Checked == true)
            {
                mmr[0] = oscFreq / 32;
                mmr[1] = oscFreq / 4080;
            }
            else if ( radioButtonAsynch_EUSART2_V0.Checked == true & checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Checked == true & checkBoxHighBaudRate_EUSART2_V0.Checked == false)
            {
                mmr[0] = oscFreq / 32;
                mmr[1] = oscFreq / 1048560;
            }
            else if ( radioButtonAsynch_EUSART2_V0.Checked == true & checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Checked == true & checkBoxHighBaudRate_EUSART2_V0.Checked == true)
            {
                mmr[0] = oscFreq / 8;
                mmr[1] = oscFreq / 262140;
            }
            else if ( radioButtonAsynch_EUSART2_V0.Checked == false & checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Checked == false)
            {
                mmr[0] = oscFreq / 8;
                mmr[1] = oscFreq / 1020;
            }
            else if ( radioButtonAsynch_EUSART2_V0.Checked == false & checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Checked == true)
            {
                mmr[0] = oscFreq / 8;
                mmr[1] = oscFreq / 262140;
            }

            return mmr;
        }

        /// <summary>
        /// KeyChar is a single character, so the pattern only asks whether it is a digit or
        /// backspace (char 8, inserted literally into the character class). Anything else, such as
        /// '.', '-' or a letter, is swallowed by setting Handled. The {1,7} quantifier does not
        /// limit the text length; the designer's MaxLength does.
        /// </summary>
        private void textBoxBaudRate_EUSART2_V0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9" + (char)8 + "]{1,7}$"))
            {
                e.Handled = true;
            }
        }

        private void textBoxBaudRate_EUSART2_V0_TextChanged(object sender, System.EventArgs e)
        {
            CalculateButtonEnable();
            // double.TryParse writes straight into the model's desiredBR field and sets it to 0
            // when parsing fails, for example on empty text. CalculateButtonEnable reads the text
            // box, not this field, so the order of the two calls does not affect either result.
            double.TryParse( textBoxBaudRate_EUSART2_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out MainForm.SP.eusart2_v0.desiredBR);
        }

        /// <summary>
        /// Rules in order: an invalid oscillator disables the button, and so does having neither
        /// Transmit nor Receive checked. Slave mode enables it without a baud rate. Otherwise the
        /// text must parse as an int within the bounds, inclusive. Example at 16 MHz, async 8-bit
        /// low speed: 9600 enables (980 ≤ 9600 ≤ 125000), while 500 and 200000 disable.
        /// </summary>
        private void CalculateButtonEnable()
        {
            if ( MainForm.SP.OSCValidateMask == false)
            {
                buttonCalculate_EUSART2_V0.Enabled = false;
                return;
            }
            else
            {
                if ( checkBoxTransmit_EUSART2_V0.Checked == true | checkBoxReceive_EUSART2_V0.Checked == true)
                {
                    if ( radioButtonSlave_EUSART2_V0.Checked == true)
                    {
                        buttonCalculate_EUSART2_V0.Enabled = true;
                    }
                    else
                    {
                        if ( textBoxBaudRate_EUSART2_V0.Text == "")
                        {
                            buttonCalculate_EUSART2_V0.Enabled = false;
                            return;
                        }

                        int[] mmr = BaudRateRangers();

                        int basedValue;
                        // Digit-only text that int.TryParse still rejects, such as a value above
                        // int.MaxValue, disables the button.
                        if ( int.TryParse ( textBoxBaudRate_EUSART2_V0.Text, out basedValue) == false)
                        {
                            buttonCalculate_EUSART2_V0.Enabled = false;
                            return;
                        }

                        if ( basedValue >= mmr[1] & basedValue <= mmr[0])
                        {
                            buttonCalculate_EUSART2_V0.Enabled = true;
                        }
                        else
                        {
                            buttonCalculate_EUSART2_V0.Enabled = false;
                        }
                    }
                    
                }
                else
                {
                    buttonCalculate_EUSART2_V0.Enabled = false;
                }
            }
        }

        /// <summary>
        /// BRG16 changes the divisors BaudRateRangers uses, so the button and label are recomputed
        /// before BRG162 is written. At 16 MHz async low speed, the lower bound drops from 980 to
        /// 15 (16000000/1048560).
        /// </summary>
        private void checkBox16BitBaudRateRegisterEnable_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            MainForm.SP.eusart2_v0.BAUDCON2_BIT_SET    ("BRG162" , checkBox16BitBaudRateRegisterEnable_EUSART2_V0.Checked  );
        }

        /// <summary>
        /// Same pattern for BRGH2: at 16 MHz async 8-bit, the range changes from 125000–980 to
        /// 500000–3921.
        /// </summary>
        private void checkBoxHighBaudRate_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            CalculateButtonEnable();
            GetAllowedBaudeRates();

            MainForm.SP.eusart2_v0.TXSTA2_BIT_SET    ("BRGH2" , checkBoxHighBaudRate_EUSART2_V0.Checked  );
        }

        /// <summary>
        /// This and the handlers below write one register bit each from the checkbox state, without
        /// touching other controls.
        /// </summary>
        private void checkBoxAutoBaudDetectEnable_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.BAUDCON2_BIT_SET    ("ABDEN2", checkBoxAutoBaudDetectEnable_EUSART2_V0.Checked );
        }

        private void checkBoxClockAndDataPolarity_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.BAUDCON2_BIT_SET    ("TXCKP2", checkBoxClockAndDataPolarity_EUSART2_V0.Checked   );
        }

        private void checkBoxAutoBaudAcquisitionRollover_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.BAUDCON2_BIT_SET    ("ABDOVF2", checkBoxAutoBaudAcquisitionRollover_EUSART2_V0.Checked   );
        }

        private void checkBox9BitTransmission_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.TXSTA2_BIT_SET    ("TX92", checkBox9BitTransmission_EUSART2_V0.Checked  );
        }

        private void checkBoxSendBreakCharacterBit_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.TXSTA2_BIT_SET    ("SENDB2", checkBoxSendBreakCharacterBit_EUSART2_V0.Checked   );
        }

        /// <summary>
        /// Single and continuous reception are kept exclusive while Receive is checked. CREN2 is
        /// set to the inverse of SREN2, so checking single receive sets SREN2 and clears CREN2.
        /// With Receive unchecked, only SREN2 is written, and CREN2 is left to the Receive handler.
        /// </summary>
        private void checkBoxEnablesSingleReceive_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.RCSTA2_BIT_SET    ("SREN2", checkBoxEnablesSingleReceive_EUSART2_V0.Checked );
            if (checkBoxReceive_EUSART2_V0.Checked == true )
            {
                MainForm.SP.eusart2_v0.RCSTA2_BIT_SET("CREN2", !checkBoxEnablesSingleReceive_EUSART2_V0.Checked );
            }
        }

        private void checkBoxAddressDetectEnable_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.RCSTA2_BIT_SET    ("ADDEN2", checkBoxAddressDetectEnable_EUSART2_V0.Checked  );
        }

        private void checkBoxReceivedDataPolarityInverted_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.BAUDCON2_BIT_SET    ("RXDTP2" , checkBoxReceivedDataPolarityInverted_EUSART2_V0.Checked  );
        }

        private void checkBoxWakeUpEnable_EUSART2_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart2_v0.BAUDCON2_BIT_SET    ("WUE2"    , checkBoxWakeUpEnable_EUSART2_V0.Checked  );
        }

        /// <summary>
        /// Each hover creates a new ToolTip and stores it in toolTips, replacing the reference to
        /// the previous one. The text and ShowAlways are set on that new instance.
        /// </summary>
        private void checkBoxAddressDetectEnable_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBoxAddressDetectEnable_EUSART2_V0, "If cheked enables interrupt and loads the receive buffer when RSR<8> is set\n" +
                                                                         "Default : All bytes are received and ninth bit can be used as parity bit");
            toolTips.ShowAlways = true;
        }

        private void checkBox9BitReception_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBox9BitReception_EUSART2_V0, "Default : 8-bit reception ");
            toolTips.ShowAlways = true;
        }

        private void checkBoxSendBreakCharacterBit_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBoxSendBreakCharacterBit_EUSART2_V0, "If cheked will Send Sync Break on next transmission\n" +
                                                                           "Note: Will cleared by hardware upon completion");
            toolTips.ShowAlways = true;
        }

        private void checkBoxHighBaudRate_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBoxHighBaudRate_EUSART2_V0, "If cheked operate at High speed else Low speed");
            toolTips.ShowAlways = true;
        }

        private void checkBox9BitTransmission_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBox9BitTransmission_EUSART2_V0, "If cheked remmeber to set TX9D2 bit in TXSTA2 by denamd\n" +
                                                                      "Note : In Synchronous mode if enable Single or Continuous\n" +
                                                                      "       Receive this option will be overridden!\n" +
                                                                      "Default : 8-bit transmission");
            toolTips.ShowAlways = true;
        }

        private void checkBoxAutoBaudAcquisitionRollover_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBoxAutoBaudAcquisitionRollover_EUSART2_V0, "If cheked a BRG rollover has occurred during Auto-Baud Rate Detect mode\n" +
                                                                                 "Note : must be cleared in software\n" +
                                                                                 "Default : No BRG rollover has occurred");
            toolTips.ShowAlways = true;
        }

        private void checkBoxReceivedDataPolarityInverted_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBoxReceivedDataPolarityInverted_EUSART2_V0, "If cheked RX2 data is inverted\n" +
                                                                                  "Default : RX2 data is not inverted");
            toolTips.ShowAlways = true;
        }

        /// <summary>
        /// The text depends on the mode: in asynchronous mode the option is described as the TX2
        /// idle level, otherwise as the CK2 clock idle level.
        /// </summary>
        private void checkBoxClockAndDataPolarity_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            if (radioButtonAsynch_EUSART2_V0.Checked == true)
            {
                toolTips.SetToolTip( checkBoxClockAndDataPolarity_EUSART2_V0, "If cheked Idle state for transmit (TX2) is a low level\n" +
                                                                              "Default : Idle state for transmit (TX2) is a high level");
            }
            else
            {
                toolTips.SetToolTip( checkBoxClockAndDataPolarity_EUSART2_V0, "If cheked Idle state for clock (CK2) is a high level\n" +
                                                                              "Default : Idle state for clock (CK2) is a low level");
            }

            
            toolTips.ShowAlways = true;
        }

        private void checkBox16BitBaudRateRegisterEnable_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBox16BitBaudRateRegisterEnable_EUSART2_V0, "Default : 8-bit Baud Rate Generator");
            toolTips.ShowAlways = true;
        }

        private void checkBoxWakeUpEnable_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBoxWakeUpEnable_EUSART2_V0, "If cheked EUSART2 will continue to sample the RX2 pin\n" +
                                                                  "The interrupt generated on falling edge\n" +
                                                                  "This bit cleared in hardware on following rising edge\n" +
                                                                  "Default : RX2 pin not monitored or rising edge detected");
            toolTips.ShowAlways = true;
        }

        private void checkBoxAutoBaudDetectEnable_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            toolTips = new System.Windows.Forms.ToolTip();
            toolTips.SetToolTip( checkBoxAutoBaudDetectEnable_EUSART2_V0, "If cheked will enable baud rate measurement on the next character\n" +
                                                                          "Note : Requires reception of a Sync field (55h)\n" +
                                                                          "       Cleared in hardware upon completion\n" +
                                                                          "Default : Baud rate measurement disabled or completed");
            toolTips.ShowAlways = true;
        }

        /// <summary>
        /// A ToolTip is created and attached only in master mode. In other modes hovering does
        /// nothing, and toolTips keeps its last instance.
        /// </summary>
        private void checkBoxEnablesSingleReceive_EUSART2_V0_MouseHover(object sender, System.EventArgs e)
        {
            if (radioButtonMaster_EUSART2_V0.Checked == true)
            {
                toolTips = new System.Windows.Forms.ToolTip();
                toolTips.SetToolTip( checkBoxEnablesSingleReceive_EUSART2_V0, "If cheked will enable single reception\n" +
                                                                              "Note : This bit is cleared after reception is complete\n" +
                                                                              "Default : Disables single receive (Continual set)");
                toolTips.ShowAlways = true;
            }
        }

        #endregion
    }
}
