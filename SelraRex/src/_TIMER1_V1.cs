using System;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SelraRex
{
    /// <summary>
    /// Settings panel that turns a wanted Timer1 frequency or period into setup code for the
    /// selected compiler (Timer1 without the RD16 bit).
    /// </summary>
    public partial class _TIMER1_V1 : UserControl
    {
        #region Constructor
        //////////////////////////////////////////////////
        //function : CONSTRUCTOR
        //          
        //////////////////////////////////////////////////    
        public static void ClassClear()
        {
            // Resets the TMR1 interrupt registers and the timer state without needing an instance.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 0);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 0);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 0);
            MainForm.SP.timer1_v1.TIMER1_V1_CLEAR();
        }

        public _TIMER1_V1()
        {
            MainForm.SP.timer1_v1.TIMER1_V1_CLEAR();
            InitializeComponent();
        }
        #endregion Constructor


        #region TextBox input TIME
        //////////////////////////////////////////////////
        //event : checking TIME in range  
        //////////////////////////////////////////////////
        void textBoxInput_TIMER1_V1_TextChanged(object sender, EventArgs e)
        {
            double _TIME = 0;
            // A failed parse leaves 0, so empty text or a lone dot keeps Calculate disabled.
            double.TryParse(textBoxInput_TIMER1_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _TIME);
            if (_TIME == 0)
            {
                buttonCalc_TIMER1_V1.Enabled = false;
            }
            else
            {
                buttonCalc_TIMER1_V1.Enabled = true;
            }
        }
        #endregion


        #region Button calculation TIME
        //////////////////////////////////////////////////
        //event : buttonCalc_TIMER1_V1_Click 
        //Calculate CONFIGURATION     
        //////////////////////////////////////////////////
        void buttonCalc_TIMER1_V1_Click(object sender, EventArgs e)
        {
            if (!MainForm.SP.WanrinngCorrectMainOSC())
            {
                return;
            }

            if (!MainForm.SP.WarningOverrideModule("TIMER1"))
            {
                return;
            }

            if (checkBoxExternalClockSource_TIMER1_V1.Checked == true)
            {
                double _exteernalClk = 0;
                double.TryParse(textBoxEnterExternalClockSource_TIMER1_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _exteernalClk);
                if (_exteernalClk == 0 & !MainForm.SP.checkBoxCancelWarnings.Checked)
                {
                    //Blocking message box
                    MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    Calculate_TIMER1_V1();
                }
            }
            else
            {
                Calculate_TIMER1_V1();
            }
        }
        #endregion


        #region keypress input TIME
        //////////////////////////////////////////////////////////////////////////////
        //event : allow only digits, dot and backspace
        //////////////////////////////////////////////////////////////////////////////
        void textBoxInput_TIMER1_V1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Check Synchr
        //////////////////////////////////////////////////////////////////////////////
        //event : checkBoxExternalClockSource_TIMER1_V1_CheckedChanged
        //////////////////////////////////////////////////////////////////////////////
        void checkBoxExternalClockSource_TIMER1_V1_CheckedChanged(object sender, EventArgs e)
        {
            // TMR1CS follows the checkbox at once, not when Calculate is pressed.
            MainForm.SP.timer1_v1.T1CON_BIT_SET("TMR1CS", checkBoxExternalClockSource_TIMER1_V1.Checked);
            if (checkBoxExternalClockSource_TIMER1_V1.Checked == true)
            {
                checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Enabled = true;
                //If the TIMEER input is 0 no button enabled
                double _TIME = 0;
                double.TryParse(textBoxInput_TIMER1_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _TIME);
                if (_TIME == 0)
                {
                    buttonCalc_TIMER1_V1.Enabled = false;
                }
                else
                {
                    buttonCalc_TIMER1_V1.Enabled = true;
                }
            }
            else
            {
                checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Enabled = false;
            }
        }

        void textBoxEnterExternalClockSource_TIMER1_V1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region External Clock and OSC enable
        //////////////////////////////////////////////////////////////////////////////
        //event : textBoxEnterExternalClockSource_TIMER1_V1_TextChanged
        //
        //if !=0 the OSC is enable in T1CON register, T1OSCEN bit = 1
        //else it's disable.
        //  
        //////////////////////////////////////////////////////////////////////////////
        void textBoxEnterExternalClockSource_TIMER1_V1_TextChanged(object sender, EventArgs e)
        {
            //Get the value
            double _input = 0;
            double.TryParse(textBoxEnterExternalClockSource_TIMER1_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _input);

            // T1OSCEN selects counter mode in TIMER1_V1, so it is on only for a nonzero clock.
            MainForm.SP.timer1_v1.T1CON_BIT_SET("T1OSCEN", _input != 0);

            //Set the external OSC from KHz
            MainForm.SP.timer1_v1.ExternalOSC = _input * 1000;
        }
        #endregion


        #region MAIN Calculation
        //////////////////////////////////////////////////////////////////////////////
        //function : Calculate_TIMER1_V1
        //////////////////////////////////////////////////////////////////////////////
        void Calculate_TIMER1_V1()
        {
            string _myCode = "";

            // Cleared first so that only the calculation below can mark the result in scope.
            MainForm.SP.timer1_v1.INSCOPE = false;

            //Set the main OSC 
            MainForm.SP.timer1_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            //Set the external OSC, the text is in kHz
            double _input = 0;
            double.TryParse(textBoxEnterExternalClockSource_TIMER1_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _input);
            MainForm.SP.timer1_v1.ExternalOSC = _input * 1000;

            // TIMER1_V1_CLEAR zeroes T1CON but keeps the bit dictionary, so the bits shown by the
            // controls are set again to keep the byte-mode T1CON in step with them.
            MainForm.SP.timer1_v1.T1CON_BIT_SET("T1OSCEN", _input != 0);
            MainForm.SP.timer1_v1.T1CON_BIT_SET("TMR1CS", checkBoxExternalClockSource_TIMER1_V1.Checked);
            MainForm.SP.timer1_v1.T1CON_BIT_SET("T1SYNC", checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Checked);

            //Get the desiered Timer INPUT
            double _time = 0;
            string _unit = comboBoxUnits_TIMER1_V1.Text;

            double.TryParse(textBoxInput_TIMER1_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _time);
            // desiredFrequency is a frequency in Hz: 10 ms gives 100 Hz, 50 µs gives 20000 Hz and
            // 2 kHz gives 2000 Hz.
            if (_unit == "ms")
                _time = (1 / ((_time) * 1e-3));
            else if (_unit == "µs")
                _time = (1 / ((_time) * 1e-6));
            else if (_unit == "kHz")
                _time = (_time * 1000);

            MainForm.SP.timer1_v1.desiredFrequency = _time;

            MainForm.SP.timer1_v1.Calculate_TIMER1_V1(MainForm.SP.BitByteMode);

            //Get the final code
            _myCode = MainForm.SP.timer1_v1.TIMER1_V1_CODE;

            if (MainForm.SP.SelectedCompiler == "microC")
            {
                _myCode = _myCode.Replace("0b", "%");
                _myCode = _myCode.Replace("TMR1ON", "T1CONbits.TMR1ON");
                _myCode = _myCode.Replace("T1CKPS0", "T1CONbits.T1CKPS0");
                _myCode = _myCode.Replace("T1CKPS1", "T1CONbits.T1CKPS1");
                _myCode = _myCode.Replace("TMR1CS", "T1CONbits.TMR1CS");
                _myCode = _myCode.Replace("T1SYNC", "T1CONbits.T1SYNC");
                _myCode = _myCode.Replace("T1OSCEN", "T1CONbits.T1OSCEN");
            }

            //if  Is in scope ?
            if (MainForm.SP.timer1_v1.INSCOPE == false)
            {
                MainForm.SP.ErrorNotInScope("TIMER1");
            }
            else
            {
                _myCode = ModuleForm.staticPassModuleForm.RemoveComments(_myCode);

                //Initialize the interrupts
                MainForm.SP.interruptForm.InterruptSet("PIR1", 0, "TMR1IF: TMR1 Overflow Interrupt Flag bit\r\n" +
                                                           "1 = TMR1 register overflowed (must be cleared in software)\r\n" +
                                                           "0 = TMR1 register did not overflow");
                MainForm.SP.interruptForm.InterruptSet("PIE1", 0, "TMR1IE: TMR1 Overflow Interrupt Enable bit\r\n" +
                                                           "1 = Enabled\r\n" +
                                                           "0 = Disabled");
                MainForm.SP.interruptForm.InterruptSet("IPR1", 0, "TMR1IP: TMR1 Overflow Interrupt Priority bit\r\n" +
                                                           "1 = High priority\r\n" +
                                                           "0 = Low priority");

                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = _myCode;

                //Update and add to the dicCodeSet
                MainForm.SP.dicCodeSet["TIMER1"] = _myCode;

                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER1");
            }
            //Set group click
            MainForm.SP.groupBoxSavingSet();
        }
        #endregion

        void checkBoxNotSynchronizeExternalClockSource_TIMER1_V1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox means "don't synchronize", so its Checked value is the T1SYNC bit.
            MainForm.SP.timer1_v1.T1CON_BIT_SET("T1SYNC", checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Checked);
        }

        void checkBoxNotSynchronizeExternalClockSource_TIMER1_V1_MouseHover(object sender, EventArgs e)
        {
            ToolTip _tip = new ToolTip();
            _tip.SetToolTip(this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1,
                "If checked Timer1 is in \"Asynchronous Counter\" mode" + "\r\n" +
                "NOTE: This mode is not recommended to use with CCP!");
            _tip.ShowAlways = true;
        }
    }
}
