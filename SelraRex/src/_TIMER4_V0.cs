using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;

namespace SelraRex
{
    public partial class _TIMER4_V0 : UserControl
    {
        /// <summary>
        /// This module has stand alone Timer4 & PR4 registers
        /// </summary>
        public static void ClassClear()
        {
            //Interrupt Dictionary Setting
            //PIR3 3rd bit
            MainForm.SP.interruptForm.InterruptSet("PIR3", 3);

            //PIE3 3rd bit
            MainForm.SP.interruptForm.InterruptSet("PIE3", 3);

            //IPR3 3rd bit
            MainForm.SP.interruptForm.InterruptSet("IPR3", 3);

            //Clear
            MainForm.SP.timer4_v0.TIMER4_V0_CLEAR();
        }

        public _TIMER4_V0()
        {
            // Resets the shared model on MainForm.SP before the controls exist, so MainForm.SP
            // must already be built when this control is created.
            MainForm.SP.timer4_v0.TIMER4_V0_CLEAR();
            InitializeComponent();
        }


        ////////////////////////////////////////////////////////
        //////////////TIMER4 STARTS HERE////////////////////////
        ////////////////////////////////////////////////////////
        private void textBoxInput_TIMER4_V0_TextChanged(object sender, EventArgs e)
        {
            //Disabled button
            double temp = 0;
            double.TryParse(textBoxInput_TIMER4_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out temp);

            // An empty, unparsable or zero entry parses to 0 and keeps Calculate disabled, so a
            // zero never reaches the ms and µs inversion. This includes "1.2.3", which the key
            // filter lets through.
            if (temp == 0)
            {
                buttonCalc_TIMER4_V0.Enabled = false;
            }
            else
            {
                buttonCalc_TIMER4_V0.Enabled = true;
            }

        }

        private void textBoxInput_TIMER4_V0_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Input Check (deals only with numbers)

            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                // Only digits, '.' and backspace get through, so no sign can be typed.
                e.Handled = true;
            }
            return;
        }

        private void buttonCalc_TIMER4_V0_Click(object sender, EventArgs e)
        {
            // && short-circuits, so the override check runs only after the oscillator check
            // passes.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("TIMER4"))
            {
                Calculate_TIMER4_V0();
            }
        }
        // High level code calc
        private void Calculate_TIMER4_V0()
        {
            //local code string 
            string temp_code = "";

            //Global vars
            MainForm.SP.timer4_v0.INSCOPE = false;
            MainForm.SP.timer4_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            
            //Get this from UI

            double desiredFrequency;

            // Any unit other than ms, µs or kHz is treated as Hz.
            string unit = comboBoxUnits_TIMER4_V0.Text;

            double.TryParse(textBoxInput_TIMER4_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out desiredFrequency);
            // Periods become frequencies: 2 ms gives 1 / 0.002 = 500 Hz, 50 µs gives 20000 Hz and
            // 4 kHz gives 4000 Hz. From here on desiredFrequency holds Hz.
            if (unit == "ms" )
                desiredFrequency = 1 / (desiredFrequency * 0.001);
            else if (unit == "µs")
                desiredFrequency = 1 / (desiredFrequency * 0.000001);
            else if (unit == "kHz")
                desiredFrequency = desiredFrequency * 1000;
            

            //Calculator

            MainForm.SP.timer4_v0.desiredFrequency = desiredFrequency;
            MainForm.SP.timer4_v0.Calculate_TIMER4_V0(MainForm.SP.BitByteMode);

            //Code in Rich Text Box
            // Variable name setting by compilier
            temp_code = MainForm.SP.timer4_v0.TIMER4_V0_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // These rewrites run before RemoveComments, so text inside comments is rewritten
                // too. No bit name below may occur inside another listed name, or a later Replace
                // would qualify it twice.
                temp_code = temp_code.Replace("0b", "%");

                temp_code = temp_code.Replace("TMR4ON", "T4CONbits.TMR4ON");
                temp_code = temp_code.Replace("T4CKPS0", "T4CONbits.T4CKPS0");
                temp_code = temp_code.Replace("T4CKPS1", "T4CONbits.T4CKPS1");
                temp_code = temp_code.Replace("T4OUTPS0", "T4CONbits.T4OUTPS0");
                temp_code = temp_code.Replace("T4OUTPS1", "T4CONbits.T4OUTPS1");
                temp_code = temp_code.Replace("T4OUTPS2", "T4CONbits.T4OUTPS2");
                temp_code = temp_code.Replace("T4OUTPS3", "T4CONbits.T4OUTPS3");

            }


            // INSCOPE was cleared before the calculation, so this reflects only this run. When it
            // is false, the code box, dicCodeSet and interrupt bits keep their previous contents.
            if (MainForm.SP.timer4_v0.INSCOPE == false)
            {
                MainForm.SP.ErrorNotInScope("TIMER4");
            }
            else
            {
                //No comments in code
                temp_code = ModuleForm.staticPassModuleForm.RemoveComments(temp_code);


                //Interrupt Dictionry Setting
                //PIR3 3rd bit
                MainForm.SP.interruptForm.InterruptSet("PIR3", 3,
                    "TMR4IF: TMR4 to PR4 Match Interrupt Flag bit\r\n" +
                    "1 = TMR4 to PR4 match occurred (must be cleared in software)\r\n" +
                    "0 = No TMR4 to PR4 match occurred");

                //PIE3 3rd bit
                MainForm.SP.interruptForm.InterruptSet("PIE3", 3,
                    "TMR4IE: TMR4 to PR4 Match Interrupt Enable bit\r\n" +
                    "1 = Enabled\r\n" +
                    "0 = Disabled");

                //IPR3 3rd bit
                MainForm.SP.interruptForm.InterruptSet("IPR3", 3,
                    "TMR4IP: TMR4 to PR4 Match Interrupt Priority bit\r\n" +
                    "1 = High priority\r\n" +
                    "0 = Low priority");

                //Puting code to code rich
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = temp_code;
                // Stored without comments, under the same "TIMER4" key passed to
                // WarningOverrideModule and SetCalculatedItem.
                MainForm.SP.dicCodeSet["TIMER4"] = temp_code;

                //At the end of every module's calculating code : This will stamp a mark on registers that has been calculated
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER4");
            }
            //For saving code purpose, noting really
            MainForm.SP.groupBoxSavingSet();
        }
    }
}
