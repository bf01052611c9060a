/*
 * Backs a user control that configures an A/D converter module and produces its setup code. Each
 * selection writes into the shared register image MainForm.SP.adc_v1 (ADCON0, ADCON1) as soon as
 * it changes, so that image always follows the controls: channel count, reference checkboxes,
 * result format and conversion clock. chanelsPreserver keeps the channel count and the reference
 * choices consistent, picks ADCON1's low nibble and relabels the pin list. Pressing Calculate has
 * adc_v1 build code from that register state, adapts the code to the selected compiler, registers
 * the ADC interrupt bits and publishes the result to the code window and to the stored code set.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _ADC_V1 : UserControl
    {
        /// <summary>
        /// Options for the channel-count combo box; chanelsPreserver parses the selected entry with
        /// int.Parse, so each entry must stay a plain integer string.
        /// </summary>
        string[] chanelsNumber = { "1", "3", "4", "5", "6", "8" };
        /// <summary>
        /// Maps each value written into ADCON1's low four bits to "n_v", where v is the reference
        /// setting compared with VCFGValue and n plus v must equal the chosen channel count. The
        /// pair (n+v, v) is unique across all fourteen entries, so at most one key can match a
        /// given count and reference choice.
        /// </summary>
        Dictionary<int, string> chanelsCombination = new Dictionary<int, string>(){{ 14, "1_0" },{ 15, "1_2" },
                                                                                   { 5, "2_1" },{ 13, "2_2" },
                                                                                   { 4, "3_0" },{ 12, "3_2" },
                                                                                   { 3, "4_1" },{ 11, "4_2" },
                                                                                   { 2, "5_0" },{ 10, "5_1" },
                                                                                   { 9, "6_0" },{ 8,  "6_2" },
                                                                                   { 1, "7_1" },{ 0,  "8_0" }}; 
        /// <summary>
        /// One tooltip instance is shared by every hover handler, and each handler re-registers its
        /// own text on the hovered control.
        /// </summary>
        ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Static, so it can run without an instance; resets bit 6 of PIR1, PIE1 and IPR1 through
        /// the two-argument InterruptSet, then clears the adc_v1 register image.
        /// </summary>
        public static void ClassClear()
        // inicijalizuje biblioteku i interrupt polja pri pokretanju preview programa
        {
            MainForm.SP.interruptForm.InterruptSet("PIR1", 6);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 6);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 6);
            MainForm.SP.adc_v1.ADC_V1_CLEAR();
        }

        public _ADC_V1()
        {
            // The register image is cleared before any control exists, so the events fired below
            // start from cleared ADCON values.
            MainForm.SP.adc_v1.ADC_V1_CLEAR();
            InitializeComponent();
            comboBoxChanelsNumber_ADC_V1.Items.AddRange(chanelsNumber);
            // Setting index 0 fires SelectedIndexChanged, which runs chanelsPreserver with "1":
            // both reference boxes are disabled and the pin list is filled.
            comboBoxChanelsNumber_ADC_V1.SelectedIndex = 0;
            // The designer checks Left Justified, which has no handler; checking Right here fires
            // its CheckedChanged and sets ADFM true. The 2 TOSC button is checked in
            // InitializeComponent before its handler is attached, so ConversionTimeChange is not
            // called at startup.
            radioButtonRFRightJustified_ADC_V1.Checked = true;            
        }

        /// <summary>
        /// Setting Checked on a checkbox fires its CheckedChanged, which re-enters this method; the
        /// nested run finishes with the same box states, so the outer run still ends with the same
        /// result. A combo item must be selected, since SelectedItem is dereferenced.
        /// </summary>
        void chanelsPreserver()
        // prikazuje na list boxu analogne i digitalne ulaze u zavisnosti od izabranog broja kanala
        {
            string ChanelsNumber = comboBoxChanelsNumber_ADC_V1.SelectedItem.ToString(); 
            int chanelsNum = int.Parse(ChanelsNumber);
            int VCFGValue = 0;

            // "1" locks both references off. "4" forces both on, and unchecking either is undone
            // by the nested call, because the table has no four-channel entry without both
            // references. Other counts allow Vref+ alone, and Vref- only together with Vref+.
            if (ChanelsNumber == "1")
            {
                checkBoxVoltageReferenceVSS_ADC_V1.Checked = false;
                checkBoxVoltageReferenceVSS_ADC_V1.Enabled = false;
                checkBoxVoltageReferenceVDD_ADC_V1.Checked = false;
                checkBoxVoltageReferenceVDD_ADC_V1.Enabled = false;
            }
            else if (ChanelsNumber == "4")
            {
                checkBoxVoltageReferenceVSS_ADC_V1.Checked = true;
                checkBoxVoltageReferenceVSS_ADC_V1.Enabled = true;
                checkBoxVoltageReferenceVDD_ADC_V1.Checked = true;
                checkBoxVoltageReferenceVDD_ADC_V1.Enabled = true;
            }
            else
            {
                checkBoxVoltageReferenceVDD_ADC_V1.Enabled = true;
                if (checkBoxVoltageReferenceVDD_ADC_V1.Checked) {checkBoxVoltageReferenceVSS_ADC_V1.Enabled = true;}
                else {checkBoxVoltageReferenceVSS_ADC_V1.Checked = false; checkBoxVoltageReferenceVSS_ADC_V1.Enabled = false;}
            }

            // VCFGValue is 0 with no reference, 1 with Vref+ only and 2 with both.
            if (checkBoxVoltageReferenceVDD_ADC_V1.Checked)
            {
                if (checkBoxVoltageReferenceVSS_ADC_V1.Checked){VCFGValue = 2;}
                else {VCFGValue = 1;}
            }

            foreach (int combinationKeys in chanelsCombination.Keys)
            {
                string[] s = Regex.Split(chanelsCombination[combinationKeys], "_"); // === {"Chanels number", "Voltage setting"}

                // Example: 3 channels with only Vdd/Vref+ checked gives VCFGValue 1; "2_1" sums to
                // 3 and its v is "1", so key 5 is written. If no entry matches, the low nibble
                // keeps its previous value.
                int calculatedChanelsNum = int.Parse(s[0]) + int.Parse(s[1]);

                if (calculatedChanelsNum == chanelsNum && s[1] == VCFGValue.ToString())
                {
                // Masking with 0xF0 clears only the low four bits, so the addition acts like an OR
                // and leaves ADFM and the clock bit in the upper nibble untouched.
                MainForm.SP.adc_v1.ADCON1 &= 0xF0;
                MainForm.SP.adc_v1.ADCON1 += combinationKeys;
                }                
            }

            // AN0 is analog for every count. Example for 3 channels with Vref+ only: AN1 Analog,
            // AN2 Digital, AN3 Vref+, AN4 to AN7 Digital.
            listBoxPortConfigurationControl_ADC_V1.Items[0] = "AN0 : Analog";
            {
                {
                    {
                        if (ChanelsNumber == "1") {
                            for (int i = 1; i < 8; i++) {
                                listBoxPortConfigurationControl_ADC_V1.Items[i] = "AN" + i + " : Digital";
                            }
                        }
                        else if (ChanelsNumber == "3") {
                            for (int i = 1; i < 8; i++) {
                                if (i == 1) {
                                  listBoxPortConfigurationControl_ADC_V1.Items[i] = checkBoxVoltageReferenceVSS_ADC_V1.Checked ? "AN1 : Digital" : "AN1 : Analog";                                                                      
                                }
                                else if (i == 2) {
                                    listBoxPortConfigurationControl_ADC_V1.Items[i] = checkBoxVoltageReferenceVSS_ADC_V1.Checked ? "AN2 : Vref-" : "AN2 : Digital";                                                                      
                                }
                                else if (i == 3) {
                                    listBoxPortConfigurationControl_ADC_V1.Items[i] = checkBoxVoltageReferenceVDD_ADC_V1.Checked ? "AN3 : Vref+" : "AN3 : Analog";                                                                      
                                }
                                else{listBoxPortConfigurationControl_ADC_V1.Items[i] = "AN" + i + " : Digital";}                                
                            }
                        }
                        else {
                            // Covers 4, 5, 6 and 8 channels. AN1 is always analog, AN2 and AN3
                            // become references when their boxes are checked, and AN4 onward are
                            // analog while chanelsNum > i. With 6 channels, AN4 and AN5 are analog
                            // and AN6 and AN7 digital.
                            listBoxPortConfigurationControl_ADC_V1.Items[1] = "AN1 : Analog";
                            for (int i = 2; i < 8; i++) {
                                if(i == 2) {
                                    listBoxPortConfigurationControl_ADC_V1.Items[i] = checkBoxVoltageReferenceVSS_ADC_V1.Checked ? "AN2 : Vref-" : "AN2 : Analog";
                                }
                                else if (i == 3) {
                                    listBoxPortConfigurationControl_ADC_V1.Items[i] = checkBoxVoltageReferenceVDD_ADC_V1.Checked ? "AN3 : Vref+" : "AN3 : Analog";                                                                      
                                }
                                else if(chanelsNum > i){listBoxPortConfigurationControl_ADC_V1.Items[i] = "AN" + i + " : Analog";}
                                else{listBoxPortConfigurationControl_ADC_V1.Items[i] = "AN" + i + " : Digital";}                                
                            }
                        }
                        {
                            // Builds a one-line summary such as "| AN0 : A | AN1 : D | ...",
                            // shortening Analog and Digital to A and D, and hands it to adc_v1 for
                            // display.
                            string string2send = "| ";
                            foreach (string ss in listBoxPortConfigurationControl_ADC_V1.Items)
                            {
                                string2send = string2send + ss + " | ";
                            }
                            string2send = string2send.Replace("Analog", "A");
                            string2send = string2send.Replace("Digital", "D");
                            MainForm.SP.adc_v1.portConfigurationDisplay = string2send;
                        }
                    }
                }
            }
        }

        void Calculate_ADC_V1()
        // generise kod za ADC modul i upisuje ga u prozor sa kodom
        {
            string code = "";
            // The adc_v1 calculation reads the register image that the event handlers keep
            // current, so the only value passed from here is the bit/byte mode.
            MainForm.SP.adc_v1.Calculate_ADC_V1(MainForm.SP.BitByteMode);
            code = MainForm.SP.adc_v1.ADC_V1_CODE;

            // For microC, bit names are rewritten into the ADCONxbits.NAME form and the "0b"
            // binary prefix becomes "%".
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                string[][] microCNames = {
                    new[] { "0b", "%" },
                    new[] { "ADON", "ADCON0bits.ADON" },
                    new[] { "GODONE", "ADCON0bits.GO" },
                    new[] { "CHS0", "ADCON0bits.CHS0" },
                    new[] { "CHS1", "ADCON0bits.CHS1" },
                    new[] { "CHS2", "ADCON0bits.CHS2" },
                    new[] { "ADCS0", "ADCON0bits.ADCS0" },
                    new[] { "ADCS1", "ADCON0bits.ADCS1" },
                    new[] { "PCFG0", "ADCON1bits.PCFG0" },
                    new[] { "PCFG1", "ADCON1bits.PCFG1" },
                    new[] { "PCFG2", "ADCON1bits.PCFG2" },
                    new[] { "PCFG3", "ADCON1bits.PCFG3" },
                    new[] { "ADCS2", "ADCON1bits.ADCS2" },
                    new[] { "VCFG1", "ADCON1bits.VCFG1" },
                    new[] { "ADFM", "ADCON1bits.ADFM" } };

                // Pairs are applied in array order across the whole text, so each replacement sees
                // the output of the earlier ones; a new pair must not match text produced by an
                // earlier pair.
                foreach (string[] pair in microCNames)
                {
                    code = code.Replace(pair[0], pair[1]);
                }
            }

            // Comments are stripped after the renaming, so the renaming also runs over comment
            // text.
            code = ModuleForm.staticPassModuleForm.RemoveComments(code);

            // This three-argument form attaches description text to bit 6 of each register, unlike
            // the bare reset in ClassClear.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 6, "ADIF: A/D Converter Interrupt Flag bit\r\n1 = An A/D conversion completed (must be cleared in software)\r\n0 = The A/D conversion is not complete");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 6, "ADIE: A/D Converter Interrupt Enable bit\r\n1 = Enables the A/D interrupt\r\n0 = Disables the A/D interrupt");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 6, "ADIP: A/D Converter Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");

            // The same code goes to the visible window and to dicCodeSet under "ADC". ModuleForm
            // and MainForm are then notified through SetCalculatedItem and groupBoxSavingSet.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = code;
            MainForm.SP.dicCodeSet["ADC"] = code;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("ADC");
            MainForm.SP.groupBoxSavingSet();
        }

        void ConversionTimeChange(string conversionType)
        // podesava bitove u memoriji za ADCON0 i ADCON1
        {
            // The clock choice is a three-bit code split across ADCON0 bits 7:6 and ADCON1 bit 6.
            // Both are cleared first, so the additions below set exactly the new code. Example:
            // "64 TOSC" adds 0x80 to ADCON0 (bits 7:6 = 10) and 0x40 to ADCON1 (bit 6 = 1).
            MainForm.SP.adc_v1.ADCON0 &= 0x3F;
            MainForm.SP.adc_v1.ADCON1 &= 0xBF;

            if (conversionType == "2 TOSC")// 00
            {}
            else if (conversionType == "4 TOSC")// 01
            {MainForm.SP.adc_v1.ADCON1 += 0x40;}
            else if (conversionType == "8 TOSC")// 10
            {MainForm.SP.adc_v1.ADCON0 += 0x40;}
            else if (conversionType == "16 TOSC")// 11
            {
                MainForm.SP.adc_v1.ADCON0 += 0x40;
                MainForm.SP.adc_v1.ADCON1 += 0x40;
            }
            else if (conversionType == "32 TOSC")// 00
            {MainForm.SP.adc_v1.ADCON0 += 0x80;}
            else if (conversionType == "64 TOSC")// 01
            {
                MainForm.SP.adc_v1.ADCON0 += 0x80;
                MainForm.SP.adc_v1.ADCON1 += 0x40;
            }
            else// 11           
            {MainForm.SP.adc_v1.ADCON0 += 0xC0;}
        }

        #region EVENT LAUNCHERS & HANDLERS
        void buttonCalculate_ADC_V1_Click(object sender, EventArgs e)
        {//- <editor-fold desc="clicked Calculate button">
            // Code is generated only when WarningOverrideModule("ADC") returns true; otherwise
            // nothing changes.
            if (MainForm.SP.WarningOverrideModule("ADC")) {Calculate_ADC_V1();}            
        }//- </editor-fold>

        void checkBoxVoltageReferenceVDD_ADC_V1_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for checkBoxVoltageReference Vdd ">
            // Either checkbox change reruns the whole channel logic, because enabling, labels and
            // ADCON1's low nibble all depend on both boxes.
            chanelsPreserver();
        }//- </editor-fold>

        void checkBoxVoltageReferenceVSS_ADC_V1_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for checkBoxVoltageReference Vss ">
            chanelsPreserver();
        }//- </editor-fold>

        void radioButtonRFRightJustified_ADC_V1_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for radiobutton">
            // Only the Right Justified button has a handler. It fires on check and on uncheck, so
            // choosing Left Justified clears ADFM through this same call.
            MainForm.SP.adc_v1.ADCON1_BIT_SET("ADFM", radioButtonRFRightJustified_ADC_V1.Checked);
        }//- </editor-fold>

        void radioButton64TOSC_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for radiobutton">
            // CheckedChanged fires both for the button that loses the check and for the one that
            // gains it; the Checked test lets only the newly selected button write the clock bits.
            if (radioButton64TOSC.Checked) {ConversionTimeChange("64 TOSC");}
        }//- </editor-fold>

        void radioButton32TOSC_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for radiobutton">
            if (radioButton32TOSC.Checked) {ConversionTimeChange("32 TOSC");}
        }//- </editor-fold>

        void radioButton16TOSC_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for radiobutton">
            if (radioButton16TOSC.Checked) {ConversionTimeChange("16 TOSC");}
        }//- </editor-fold>

        void radioButton8TOSC_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for radiobutton">
            if (radioButton8TOSC.Checked) {ConversionTimeChange("8 TOSC");}
        }//- </editor-fold>

        void radioButton4TOSC_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for radiobutton">
            if (radioButton4TOSC.Checked) {ConversionTimeChange("4 TOSC");}
        }//- </editor-fold>

        void radioButton2TOSC_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for radiobutton">
            if (radioButton2TOSC.Checked) {ConversionTimeChange("2 TOSC");}
        }//- </editor-fold>

        void radioButtonIRC_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for radiobutton">
            if (radioButtonIRC.Checked) {ConversionTimeChange("IRC");}
        }//- </editor-fold>

        void comboBoxChanelsNumber_ADC_V1_SelectedIndexChanged(object sender, EventArgs e)
        {//- <editor-fold desc="SelectedIndexChanged for combobox">
            // Changing the count reruns chanelsPreserver, which may also flip the reference boxes
            // and so trigger nested runs through their handlers.
            chanelsPreserver();
        }//- </editor-fold>

        void radioButton64TOSC_MouseHover(object sender, EventArgs e)
        {//- <editor-fold desc="MouseHover for radiobutton">
            // Each hover sets the tooltip text on this control again; ShowAlways lets the tip
            // appear even when the containing form is not active.
            toolTip.SetToolTip(radioButton64TOSC, " NOTE : Selecting TAD too long the voltage\r\n        on the sampling capacitor can droop\r\n        before the conversion is complete");
            toolTip.ShowAlways = true;
        }//- </editor-fold>

        void radioButtonIRC_MouseHover(object sender, EventArgs e)
        {//- <editor-fold desc="MouseHover for radiobutton">
            toolTip.SetToolTip(radioButtonIRC, "For device frequencies above 1[MHz], the device\r\nmust be in Sleep for the entire conversion or\r\nthe A/D accuracy may be out of specification");
            toolTip.ShowAlways = true;
        }//- </editor-fold>

        void radioButton2TOSC_MouseHover(object sender, EventArgs e)
        {//- <editor-fold desc="MouseHover for radiobutton">
            toolTip.SetToolTip(radioButton2TOSC, "Not recommended for device frequencies above 2.86[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.ShowAlways = true;
        }//- </editor-fold>

        void radioButton4TOSC_MouseHover(object sender, EventArgs e)
        {//- <editor-fold desc="MouseHover for radiobutton">
            toolTip.SetToolTip(radioButton4TOSC, "Not recommended for device frequencies above 5.71[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.ShowAlways = true;
        }//- </editor-fold>

        void radioButton8TOSC_MouseHover(object sender, EventArgs e)
        {//- <editor-fold desc="MouseHover for radiobutton">
            toolTip.SetToolTip(radioButton8TOSC, "Not recommended for device frequencies above 11.43[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.ShowAlways = true;
        }//- </editor-fold>

        void radioButton16TOSC_MouseHover(object sender, EventArgs e)
        {//- <editor-fold desc="MouseHover for radiobutton">
            toolTip.SetToolTip(radioButton16TOSC, "Not recommended for device frequencies above 22.86[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.ShowAlways = true;
        }//- </editor-fold>

        void listBoxPortConfigurationControl_ADC_V1_MouseHover(object sender, EventArgs e)
        {//- <editor-fold desc="MouseHover for listbox">
            toolTip.SetToolTip(listBoxPortConfigurationControl_ADC_V1, "AN5 through AN7 are available only on 40/44-pin devices");
            toolTip.ShowAlways = true;
        }//- </editor-fold>
        #endregion
    }
}
