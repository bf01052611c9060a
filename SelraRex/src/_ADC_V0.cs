using System;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _ADC_V0 : UserControl
    {
        /// <summary>
        /// Analog-channel counts the user may pick. PCFG3:0 is 15 - N for 1 to 12 channels; 13
        /// channels (AN12-AN0) use 0000.
        /// </summary>
        string[] chanelsNumber = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13" };
        ToolTip toolTip = new ToolTip();

        public static void ClassClear()
        // inicijalizuje biblioteku i interrupt polja pri pokretanju preview programa
        {
            MainForm.SP.interruptForm.InterruptSet("PIR1", 6);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 6);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 6);
            MainForm.SP.adc_v0.ADC_V0_CLEAR();
        }

        public _ADC_V0()
        {
            MainForm.SP.adc_v0.ADC_V0_CLEAR();
            InitializeComponent();
            comboBoxChanelsNumber_ADC_V0.Items.AddRange(chanelsNumber);
            // Raises SelectedIndexChanged, which fills the pin list through chanelsPreserver.
            comboBoxChanelsNumber_ADC_V0.SelectedIndex = 0;
            comboBoxAcquisitionTime_ADC_V0.SelectedIndex = 0;
            toolTip.SetToolTip(radioButtonIRC, "For device frequencies above 1[MHz], the device\r\nmust be in Sleep for the entire conversion or\r\nthe A/D accuracy may be out of specification");
            toolTip.SetToolTip(radioButton2TOSC, "Not recommended for device frequencies above 2.86[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.SetToolTip(radioButton4TOSC, "Not recommended for device frequencies above 5.71[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.SetToolTip(radioButton8TOSC, "Not recommended for device frequencies above 11.43[MHz]\r\nA/D accuracy may be out of specification");
            toolTip.SetToolTip(radioButton16TOSC, "Not recommended for device frequencies above 22.86[MHz]\r\nA/D accuracy may be out of specification");
        }

        /// <summary>
        /// Shows the pin list for the chosen channel count and references. Vref- (VCFG1) needs AN2
        /// and Vref+ (VCFG0) needs AN3 among the analog pins, as Calculate_ADC_V0 writes them from
        /// 3 and 4 channels on; below that the box is cleared and disabled. Clearing a box raises
        /// CheckedChanged, which calls this method again with the same result.
        /// </summary>
        void chanelsPreserver()
        // prikazuje na list boxu analogne i digitalne ulaze u zavisnosti od izabranog broja kanala
        {
            int chanelsNum = int.Parse(comboBoxChanelsNumber_ADC_V0.SelectedItem.ToString());

            checkBoxVoltageReferenceVSS_ADC_V0.Enabled = chanelsNum >= 3;
            if (chanelsNum < 3) { checkBoxVoltageReferenceVSS_ADC_V0.Checked = false; }
            checkBoxVoltageReferenceVDD_ADC_V0.Enabled = chanelsNum >= 4;
            if (chanelsNum < 4) { checkBoxVoltageReferenceVDD_ADC_V0.Checked = false; }

            for (int i = 0; i < listBoxPortConfigurationControl_ADC_V0.Items.Count; i++)
            {
                listBoxPortConfigurationControl_ADC_V0.Items[i] = "AN" + i + (i < chanelsNum ? " : Analog" : " : Digital");
            }
            if (checkBoxVoltageReferenceVSS_ADC_V0.Checked) { listBoxPortConfigurationControl_ADC_V0.Items[2] = "AN2 : Vref-"; }
            if (checkBoxVoltageReferenceVDD_ADC_V0.Checked) { listBoxPortConfigurationControl_ADC_V0.Items[3] = "AN3 : Vref+"; }

            // Summary line that Calculate_ADC_V0 writes under the ADCON1 header.
            string string2send = "| ";
            foreach (string ss in listBoxPortConfigurationControl_ADC_V0.Items)
            {
                string2send = string2send + ss + " | ";
            }
            string2send = string2send.Replace("Analog", "A");
            string2send = string2send.Replace("Digital", "D");
            MainForm.SP.adc_v0.portConfigurationDisplay = string2send;
        }

        /// <summary>
        /// Writes ADCON0, ADCON1 and ADCON2 as whole values from the panel, so that a ClassClear
        /// since the last change cannot leave the register values and their bit tables apart.
        /// ADCON1: VCFG1 = 0x20, VCFG0 = 0x10, PCFG3:0. ADCON2: ADFM = 0x80, ACQT2:0 = bits 5:3,
        /// ADCS2:0 = bits 2:0. ADCON0 keeps CHS3:0 = AN0; Calculate_ADC_V0 sets ADON and GODONE.
        /// </summary>
        void RegistersSet()
        {
            int chanelsNum = int.Parse(comboBoxChanelsNumber_ADC_V0.SelectedItem.ToString());
            int adcon1 = (chanelsNum == 13) ? 0x00 : 15 - chanelsNum;
            if (checkBoxVoltageReferenceVSS_ADC_V0.Checked) { adcon1 |= 0x20; }
            if (checkBoxVoltageReferenceVDD_ADC_V0.Checked) { adcon1 |= 0x10; }

            int adcon2 = ConversionClock() | (comboBoxAcquisitionTime_ADC_V0.SelectedIndex << 3);
            if (radioButtonRFRightJustified_ADC_V0.Checked) { adcon2 |= 0x80; }

            MainForm.SP.adc_v0.NumberOfSelectedChanels = chanelsNum;
            MainForm.SP.adc_v0.ADCON0 = 0x00;
            MainForm.SP.adc_v0.ADCON1 = adcon1;
            MainForm.SP.adc_v0.ADCON2 = adcon2;
        }

        /// <summary>
        /// ADCS2:ADCS0 for the checked clock: 2=000, 4=100, 8=001, 16=101, 32=010, 64=110, RC=011.
        /// </summary>
        int ConversionClock()
        {
            if (radioButton2TOSC.Checked) { return 0x00; }
            if (radioButton4TOSC.Checked) { return 0x04; }
            if (radioButton8TOSC.Checked) { return 0x01; }
            if (radioButton16TOSC.Checked) { return 0x05; }
            if (radioButton32TOSC.Checked) { return 0x02; }
            if (radioButton64TOSC.Checked) { return 0x06; }
            return 0x03;
        }

        void Calculate_ADC_V0()
        // generise kod za ADC modul i upisuje ga u prozor sa kodom
        {
            string code = "";
            RegistersSet();
            MainForm.SP.adc_v0.Calculate_ADC_V0(MainForm.SP.BitByteMode);
            code = MainForm.SP.adc_v0.ADC_V0_CODE;

            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // "0b" goes first: every later result contains "ADCONxbits", which holds "0b".
                string[][] microCNames = {
                    new[] { "0b", "%" },
                    new[] { "ADON", "ADCON0bits.ADON" },
                    new[] { "GODONE", "ADCON0bits.GO" },
                    new[] { "CHS0", "ADCON0bits.CHS0" },
                    new[] { "CHS1", "ADCON0bits.CHS1" },
                    new[] { "CHS2", "ADCON0bits.CHS2" },
                    new[] { "CHS3", "ADCON0bits.CHS3" },
                    new[] { "PCFG0", "ADCON1bits.PCFG0" },
                    new[] { "PCFG1", "ADCON1bits.PCFG1" },
                    new[] { "PCFG2", "ADCON1bits.PCFG2" },
                    new[] { "PCFG3", "ADCON1bits.PCFG3" },
                    new[] { "VCFG0", "ADCON1bits.VCFG0" },
                    new[] { "VCFG1", "ADCON1bits.VCFG1" },
                    new[] { "ADCS0", "ADCON2bits.ADCS0" },
                    new[] { "ADCS1", "ADCON2bits.ADCS1" },
                    new[] { "ADCS2", "ADCON2bits.ADCS2" },
                    new[] { "ACQT0", "ADCON2bits.ACQT0" },
                    new[] { "ACQT1", "ADCON2bits.ACQT1" },
                    new[] { "ACQT2", "ADCON2bits.ACQT2" },
                    new[] { "ADFM", "ADCON2bits.ADFM" } };

                foreach (string[] pair in microCNames)
                {
                    code = code.Replace(pair[0], pair[1]);
                }
            }

            code = ModuleForm.staticPassModuleForm.RemoveComments(code);

            MainForm.SP.interruptForm.InterruptSet("PIR1", 6, "ADIF: A/D Converter Interrupt Flag bit\r\n1 = An A/D conversion completed (must be cleared in software)\r\n0 = The A/D conversion is not complete");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 6, "ADIE: A/D Converter Interrupt Enable bit\r\n1 = Enables the A/D interrupt\r\n0 = Disables the A/D interrupt");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 6, "ADIP: A/D Converter Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");

            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = code;
            MainForm.SP.dicCodeSet["ADC"] = code;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("ADC");
            MainForm.SP.groupBoxSavingSet();
        }

        #region EVENT LAUNCHERS & HANDLERS
        void buttonCalculate_ADC_V0_Click(object sender, EventArgs e)
        {//- <editor-fold desc="clicked Calculate button">
            if (MainForm.SP.WarningOverrideModule("ADC")) {Calculate_ADC_V0();}
        }//- </editor-fold>

        void checkBoxVoltageReference_ADC_V0_CheckedChanged(object sender, EventArgs e)
        {//- <editor-fold desc="CheckedChanged for checkBoxVoltageReference Vdd and Vss">
            chanelsPreserver();
        }//- </editor-fold>

        void comboBoxChanelsNumber_ADC_V0_SelectedIndexChanged(object sender, EventArgs e)
        {//- <editor-fold desc="SelectedIndexChanged for combobox">
            chanelsPreserver();
        }//- </editor-fold>
        #endregion
    }
}
