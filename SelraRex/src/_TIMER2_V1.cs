using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelraRex
{
    public partial class _TIMER2_V1 : UserControl
    {
        /// <summary>
        /// This module has stand alone Timer2 & PR2 registers
        /// </summary>
        public static void ClassClear()
        {
            //Interrupt Dictionary Setting
            //PIR1 bit 1
            MainForm.SP.interruptForm.InterruptSet("PIR1", 1);

            //PIE1 bit 1
            MainForm.SP.interruptForm.InterruptSet("PIE1", 1);

            //IPR1 bit 1
            MainForm.SP.interruptForm.InterruptSet("IPR1", 1);

            //Clear
            MainForm.SP.timer2_v1.TIMER2_V1_CLEAR();
        }

        public _TIMER2_V1()
        {
            // Resets the shared model on MainForm.SP before the controls exist, so MainForm.SP
            // must already be built when this control is created.
            MainForm.SP.timer2_v1.TIMER2_V1_CLEAR();
            InitializeComponent();
        }


        ////////////////////////////////////////////////////////
        //////////////TIMER2 STARTS HERE////////////////////////
        ////////////////////////////////////////////////////////
        private void textBoxInput_TIMER2_V1_TextChanged(object sender, EventArgs e)
        {
            //Disabled button
            double temp = 0;
            double.TryParse(textBoxInput_TIMER2_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out temp);

            // An empty, unparsable or zero entry parses to 0 and keeps Calculate disabled, so a
            // zero never reaches the ms and µs inversion. This includes "1.2.3", which the key
            // filter lets through.
            if (temp == 0)
            {
                buttonCalc_TIMER2_V1.Enabled = false;
            }
            else
            {
                buttonCalc_TIMER2_V1.Enabled = true;
            }

        }

        private void textBoxInput_TIMER2_V1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Input Check (deals only with numbers)

            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                // Only digits, '.' and backspace get through, so no sign can be typed.
                e.Handled = true;
            }
            return;
        }

        private void buttonCalc_TIMER2_V1_Click(object sender, EventArgs e)
        {
            // && short-circuits, so the override check runs only after the oscillator check
            // passes.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("TIMER2"))
            {
                Calculate_TIMER2_V1();
            }
        }
        // High level code calc
        private void Calculate_TIMER2_V1()
        {
            //local code string 
            string temp_code = "";

            //Global vars
            MainForm.SP.timer2_v1.INSCOPE = false;
            MainForm.SP.timer2_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            
            //Get this from UI

            double desiredFrequency;

            // Any unit other than ms, µs or kHz is treated as Hz.
            string unit = comboBoxUnits_TIMER2_V1.Text;

            double.TryParse(textBoxInput_TIMER2_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out desiredFrequency);
            // Periods become frequencies: 2 ms gives 1 / 0.002 = 500 Hz, 50 µs gives 20000 Hz and
            // 4 kHz gives 4000 Hz. From here on desiredFrequency holds Hz.
            if (unit == "ms" )
                desiredFrequency = 1 / (desiredFrequency * 0.001);
            else if (unit == "µs")
                desiredFrequency = 1 / (desiredFrequency * 0.000001);
            else if (unit == "kHz")
                desiredFrequency = desiredFrequency * 1000;
            

            //Calculator

            MainForm.SP.timer2_v1.desiredFrequency = desiredFrequency;
            MainForm.SP.timer2_v1.Calculate_TIMER2_V1(MainForm.SP.BitByteMode);

            //Code in Rich Text Box
            // Variable name setting by compilier
            temp_code = MainForm.SP.timer2_v1.TIMER2_V1_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // These rewrites run before RemoveComments, so text inside comments is rewritten
                // too. No bit name below may occur inside another listed name, or a later Replace
                // would qualify it twice.
                temp_code = temp_code.Replace("0b", "%");

                temp_code = temp_code.Replace("TMR2ON", "T2CONbits.TMR2ON");
                temp_code = temp_code.Replace("T2CKPS0", "T2CONbits.T2CKPS0");
                temp_code = temp_code.Replace("T2CKPS1", "T2CONbits.T2CKPS1");
                temp_code = temp_code.Replace("T2OUTPS0", "T2CONbits.T2OUTPS0");
                temp_code = temp_code.Replace("T2OUTPS1", "T2CONbits.T2OUTPS1");
                temp_code = temp_code.Replace("T2OUTPS2", "T2CONbits.T2OUTPS2");
                temp_code = temp_code.Replace("T2OUTPS3", "T2CONbits.T2OUTPS3");

            }


            // INSCOPE was cleared before the calculation, so this reflects only this run. When it
            // is false, the code box, dicCodeSet and interrupt bits keep their previous contents.
            if (MainForm.SP.timer2_v1.INSCOPE == false)
            {
                MainForm.SP.ErrorNotInScope("TIMER2");
            }
            else
            {
                //No comments in code
                temp_code = ModuleForm.staticPassModuleForm.RemoveComments(temp_code);


                //Interrupt Dictionry Setting
                //PIR1 bit 1
                MainForm.SP.interruptForm.InterruptSet("PIR1", 1,
                    "TMR2IF: TMR2 to PR2 Match Interrupt Flag bit\r\n" +
                    "1 = TMR2 to PR2 match occurred (must be cleared in software)\r\n" +
                    "0 = No TMR2 to PR2 match occurred");

                //PIE1 bit 1
                MainForm.SP.interruptForm.InterruptSet("PIE1", 1,
                    "TMR2IE: TMR2 to PR2 Match Interrupt Enable bit\r\n" +
                    "1 = Enabled\r\n" +
                    "0 = Disabled");

                //IPR1 bit 1
                MainForm.SP.interruptForm.InterruptSet("IPR1", 1,
                    "TMR2IP: TMR2 to PR2 Match Interrupt Priority bit\r\n" +
                    "1 = High priority\r\n" +
                    "0 = Low priority");

                //Puting code to code rich
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = temp_code;
                // Stored without comments, under the same "TIMER2" key passed to
                // WarningOverrideModule and SetCalculatedItem.
                MainForm.SP.dicCodeSet["TIMER2"] = temp_code;

                //At the end of every module's calculating code : This will stamp a mark on registers that has been calculated
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER2");
            }
            //For saving code purpose, noting really
            MainForm.SP.groupBoxSavingSet();
        }
    }
}
