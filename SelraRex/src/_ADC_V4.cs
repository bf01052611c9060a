/*
 * Collects the A/D settings (channel count, positive reference and conversion clock) and writes
 * them straight into the ADCON0 and ADCON1 fields of MainForm.SP.adc_v4, which all handlers here
 * share. chanelsPreserver rebuilds ADCON1 and the pin list whenever the channel count or reference
 * changes. ConversionTimeChange rewrites only the top two bits of ADCON0. When Calculate is
 * pressed, the adc_v4 object generates code from those registers. The code is then adapted for
 * microC, stripped of comments, paired with the ADIF/ADIE interrupt notes and published to the
 * module form and dicCodeSet["ADC"].
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _ADC_V4 : UserControl
    {
        #region declaration
        /// <summary>
        /// chanelsPreserver parses these with int.Parse, so they must stay numeric strings. 3 is
        /// handled on its own branch, 5 gives ADCON1 0x02, and 8 leaves ADCON1 at 0.
        /// </summary>
        private string[] chanelsNumber = new string[] { "3", "5", "8" };
        /// <summary>
        /// A single tooltip shared by every MouseHover handler, each of which reassigns its text.
        /// </summary>
        ToolTip toolTip = new ToolTip();
        #endregion
        #region clearing
        /// <summary>
        /// Passes bit 6 of PIR1, PIE1 and IPR1 to InterruptSet with no description, then clears the
        /// adc_v4 register state. It does not touch any control's UI.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR1", 6);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 6);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 6);
            MainForm.SP.adc_v4.ADC_V4_CLEAR();
        }
        #endregion
        #region constructor
        public _ADC_V4()
        {
            // The registers are cleared before the controls exist. The 2 TOSC radio button is
            // checked in InitializeComponent before its handler is attached, so
            // ConversionTimeChange does not run at startup and the ADCON0 clock bits stay as
            // ADC_V4_CLEAR left them.
            MainForm.SP.adc_v4.ADC_V4_CLEAR();
            InitializeComponent();
            comboBoxChanelsNumber_ADC_V4.Items.AddRange(chanelsNumber);
            // Setting the index fires SelectedIndexChanged, so chanelsPreserver runs once here and
            // fills ADCON1 and the pin list for 3 channels.
            comboBoxChanelsNumber_ADC_V4.SelectedIndex=0;
        }
        #endregion
        #region helper methods

        //Port changing
        private void chanelsPreserver()
        {
            // Assumes an item is selected; the constructor guarantees this by setting index 0.
            string tempChanel=comboBoxChanelsNumber_ADC_V4.SelectedItem.ToString();
            int chanelNumber = int.Parse(tempChanel);
            // ADCON1 is rebuilt from zero on every call, so the +1 added for the reference never
            // builds up over repeated toggles.
            MainForm.SP.adc_v4.ADCON1 = 0;
            if (chanelNumber == 3)
            {
                // With 3 channels, AN0 and AN1 are analog and AN2 to AN7 digital. The reference
                // step below then relabels AN3, so the result is three analog pins: AN0, AN1 and
                // AN3 (as Analog or Vref+).
                MainForm.SP.adc_v4.ADCON1 = 0x04;
                listBoxPortConfigurationControl_ADC_V4.Items[0] = "AN0: Analog";
                listBoxPortConfigurationControl_ADC_V4.Items[1] = "AN1: Analog";
                
                for (int i = 2; i < 8; i++)
                {
                    listBoxPortConfigurationControl_ADC_V4.Items[i] = "AN" + i + ": Digital";
                }
            }
            else
            {
                // With 5 channels the loop marks AN0 to AN4 analog and AN5 to AN7 digital. With 8
                // channels all pins are analog and ADCON1 stays 0.
                if (chanelNumber == 5)
                {
                    MainForm.SP.adc_v4.ADCON1 = 0x02;
                }
                //5 and 8 ano are selected
                for (int i = 0; i < 8; i++)
                {
                    if (i < chanelNumber)
                    {
                        listBoxPortConfigurationControl_ADC_V4.Items[i] = "AN" + i + ": Analog";
                    }
                    else
                    {
                        listBoxPortConfigurationControl_ADC_V4.Items[i] = "AN" + i + ": Digital";
                    }
                }
            }
            //setting reference
            if (checkBoxVoltageReferenceVDD_ADC_V4.Checked)
            {
                // Adds 1 to ADCON1, giving 0x05, 0x03 or 0x01 for 3, 5 or 8 channels. When
                // unchecked, the else branch forces AN3 to Analog, which also overrides the
                // Digital label the loop gave it.
                listBoxPortConfigurationControl_ADC_V4.Items[3] = "AN3: Vref+";
                MainForm.SP.adc_v4.ADCON1 = (byte)(MainForm.SP.adc_v4.ADCON1 + 1);
            }
            else
            {
                listBoxPortConfigurationControl_ADC_V4.Items[3] = "AN3: Analog";
            }
            // Builds a line such as "| AN0: Analog | AN1: Analog | ... | " from all eight list
            // items for adc_v4.
            string tempBack="| ";
            foreach(string x in listBoxPortConfigurationControl_ADC_V4.Items)
            {
                tempBack = tempBack + x + " | ";
            }
            MainForm.SP.adc_v4.portConfigurationDisplay= tempBack;
        }
        #endregion
        #region event handlers
        private void checkBoxVoltageReferenceVDD_ADC_V4_CheckedChanged(object sender, EventArgs e)
        {
            chanelsPreserver();
        }

        private void checkBoxVoltageReferenceVSS_ADC_V4_CheckedChanged(object sender, EventArgs e)
        {
            chanelsPreserver();
        }

        private void buttonCalculate_ADC_V4_Click(object sender, EventArgs e)
        {
            // Code is generated only when WarningOverrideModule("ADC") returns true.
            if(MainForm.SP.WarningOverrideModule("ADC"))
            {
                Calculate_ADC_V4();
            }
        }
        #endregion
        #region main method
        /// <summary>
        /// main processing 
        /// </summary>
        private void Calculate_ADC_V4()
        {
            string codeBack = "";
            // The generator reads the ADCON0/ADCON1 values the handlers wrote, so its output
            // reflects the current UI choices.
            MainForm.SP.adc_v4.Calculate_ADC_V4(MainForm.SP.BitByteMode);
            codeBack = MainForm.SP.adc_v4.ADC_V4_CODE;
            #region Special Format Adjustment
            //we need to add a special adjustment for micro C
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // Must stay first: if it ran after the prefixes are inserted, "ADCON0bits" would
                // become "ADCON%its". These are plain substring replacements, so any text
                // containing these names is rewritten too.
                codeBack = codeBack.Replace("0b", "%");
                codeBack = codeBack.Replace("ADON", "ADCON0bits.ADON");
                codeBack = codeBack.Replace("GODONE", "ADCON0bits.GO");
                codeBack = codeBack.Replace("CHS0", "ADCON0bits.CHS0");
                codeBack = codeBack.Replace("CHS1", "ADCON0bits.CHS1");
                codeBack = codeBack.Replace("CHS2", "ADCON0bits.CHS2");
                codeBack = codeBack.Replace("ADCS0", "ADCON0bits.ADCS0");
                codeBack = codeBack.Replace("ADCS1", "ADCON0bits.ADCS1");
                codeBack = codeBack.Replace("PCFG0", "ADCON1bits.PCFG0");
                codeBack = codeBack.Replace("PCFG1", "ADCON1bits.PCFG1");
                codeBack = codeBack.Replace("PCFG2", "ADCON1bits.PCFG2");
            }
            #endregion
            #region Comments Removal
            // Runs after the microC rewrite, on the final text.
            codeBack = ModuleForm.staticPassModuleForm.RemoveComments(codeBack);
            #endregion
            #region Interrupt
            // Unlike ClassClear, passes bit 6 of PIR1 and PIE1 to InterruptSet together with
            // description text.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 6, "ADIF: A/D Converter Interrupt Flag bit\r\n1 = An A/D conversion completed (must be cleared in software)\r\n0 = The A/D conversion is not complete\r\nNOTE : Some devices do not have an A/D implemented");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 6, "ADIE: A/D Converter Interrupt Enable bit\r\n1 = Enables the A/D interrupt\r\n0 = Disables the A/D interrupt\r\nNOTE : Some devices do not have an A/D implemented");
            #endregion
            #region passing
            // Overwrites any earlier ADC entry in dicCodeSet, marks ADC as calculated, then calls
            // groupBoxSavingSet.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = codeBack;
            MainForm.SP.dicCodeSet["ADC"] = codeBack;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("ADC");
            MainForm.SP.groupBoxSavingSet();
            #endregion
        }
        #endregion
        #region radio button management
        //radio buttons
        private void ConversionTimeChange(string conversionType)
        {
            // Clears bits 7:6 and then adds the clock code: 2 TOSC adds 0, 8 TOSC adds 0x40, 32
            // TOSC adds 0x80, and any other string (here "FRC") adds 0xC0. For example, 0x81 with
            // 8 TOSC becomes 0x01 + 0x40 = 0x41.
            MainForm.SP.adc_v4.ADCON0 = (byte)(MainForm.SP.adc_v4.ADCON0 & 0x3F);
            switch (conversionType)
            {
                case "2 TOSC":
                    {
                        break;
                    }
                case "8 TOSC":
                    {
                        MainForm.SP.adc_v4.ADCON0 =(byte)(MainForm.SP.adc_v4.ADCON0 +0x40);
                        break;
                    }
                case "32 TOSC":
                    {
                        MainForm.SP.adc_v4.ADCON0 = (byte)(MainForm.SP.adc_v4.ADCON0 + 0x80);
                        break;
                    }
                default:
                    {
                        MainForm.SP.adc_v4.ADCON0 =(byte)( MainForm.SP.adc_v4.ADCON0 + 0xC0);
                        break;
                    }
            }
        }

        /// <summary>
        /// CheckedChanged fires on the button losing its check as well as gaining it, so only a
        /// button that is now checked writes ADCON0.
        /// </summary>
        private void radioButton32TOSC_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton32TOSC.Checked)
            {
                ConversionTimeChange("32 TOSC");
            }
        }

        private void radioButton8TOSC_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton8TOSC.Checked)
            {
                ConversionTimeChange("8 TOSC");
            }
        }

        private void radioButton2TOSC_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2TOSC.Checked)
            {
                ConversionTimeChange("2 TOSC");
            }
        }

        private void radioButtonIRC_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonIRC.Checked)
            {
                ConversionTimeChange("FRC");
            }
        }
        #endregion

        private void comboBoxChanelsNumber_ADC_V4_SelectedIndexChanged(object sender, EventArgs e)
        {
            chanelsPreserver();
        }

        private void radioButtonIRC_MouseHover(object sender, EventArgs e)
        {
            // Setting the tooltip on hover means the text is attached only when the pointer first
            // rests on the control; ShowAlways lets it appear even if the control's form is
            // inactive.
            toolTip.SetToolTip(radioButtonIRC, "For device frequencies above 1[MHz], the device\r\nmust be in Sleep for the entire conversion or\r\nthe A/D accuracy may be out of specification.\r\nFRC typical TAD time is 4 μs but can vary between 2-6 μs.");
            toolTip.ShowAlways=true;
        }

        private void radioButton2TOSC_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(radioButton2TOSC, "Not recommended for device frequencies above 1.25[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.ShowAlways = true;
        }

        private void radioButton8TOSC_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(radioButton8TOSC, "Not recommended for device frequencies above 5[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.ShowAlways = true;
        }

        private void radioButton32TOSC_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(radioButton32TOSC, "Not recommended for device frequencies above 20[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.ShowAlways = true;
        }

        private void listBoxPortConfigurationControl_ADC_V4_MouseHover(object sender, EventArgs e)
        {
            // The same shared tooltip is reassigned to the pin list.
            toolTip.SetToolTip(listBoxPortConfigurationControl_ADC_V4, "AN<7:5> NOT available on 28-pin devices");
            toolTip.ShowAlways = true;
        }
    }
}
