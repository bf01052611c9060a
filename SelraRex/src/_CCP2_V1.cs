/*
 * Turns the user's choices on three tabs (Capture, Compare, PWM) into register values on the
 * shared MainForm.SP.ccp2_v1 object, then asks that object for generated code. Every radio change
 * or tab switch goes through Mode_Select, which clears the module and rebuilds the mode value in
 * CCP2CON. The Compare and PWM sliders stay disabled until their "Get" buttons read an in-scope
 * timer: Timer 1 or Timer 3 for Compare, Timer 2 for PWM. Those buttons set CompareMax or
 * PWMFrequency, which the scroll handlers then use. The Calculate button checks the same
 * preconditions before Calculate_CCP2_V1 publishes the code and interrupt bit descriptions.
 */
using System;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _CCP2_V1 : UserControl
    {
        /// <summary>
        /// Default text for the PWM info box, restored when Timer 2 cannot supply a frequency.
        /// </summary>
        string stringPWMuse = "Resolution : N.A.\r\nFrequency : N.A.\r\nStep size   : N.A.\r\nPeriod       : N.A.\r\nStep size   : N.A.";
        /// <summary>
        /// Timer desiredFrequency multiplied by the number of counts to overflow. Dividing it by
        /// the slider value gives the compare frequency in the Compare scroll handler.
        /// </summary>
        double CompareMax;
        /// <summary>
        /// Timer 2's desiredFrequency, copied when "Get Timer 2 value" succeeds. The PWM scroll
        /// handler divides by it, so it must be set before the PWM slider is enabled.
        /// </summary>
        double PWMFrequency;

        /// <summary>
        /// Static reset that zeroes the CCP2 interrupt rows in PIR2, PIE2 and IPR2 and clears the
        /// shared module, without needing a control instance.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR2", 0);
            MainForm.SP.interruptForm.InterruptSet("PIE2", 0);
            MainForm.SP.interruptForm.InterruptSet("IPR2", 0);
            MainForm.SP.ccp2_v1.CCP2_V1_CLEAR();
        }
        
        // All Initialize functions
        //===============================================
        public _CCP2_V1()
        {
            // The module is cleared before the controls exist. Mode_Select then writes the default
            // mode: the Compare tab (SelectedIndex 0) with "Toggle output on match" checked, which
            // gives 0x02.
            MainForm.SP.ccp2_v1.CCP2_V1_CLEAR();
            InitializeComponent();
            Mode_Select();
        }
        //===============================================

        // All radioButtonCheckedChanded functions
        //===============================================
        private void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            // The Compare and PWM paths call scroll handlers with a null sender, not this handler.
            // A null check here only stops a direct null call from rebuilding the mode.
            if (sender == null)
            {
                // CheckedChanged fires on both the button being unchecked and the one being
                // checked. Mode_Select can therefore run twice per click, which gives the same
                // result because it clears first.
                return;
            }
            else
                Mode_Select();
        }
        /// <summary>
        /// Switching tabs changes which block of Mode_Select applies, so the mode is rebuilt for
        /// the newly shown tab.
        /// </summary>
        private void tabControlModes_CCP2_V1_Selected(object sender, TabControlEventArgs e)
        {
            Mode_Select();
        }
        //===============================================

        private void Mode_Select()
        {
            // The mode values below are added with +=, not assigned. Without this clear, each call
            // would add on top of the previous mode.
            MainForm.SP.ccp2_v1.CCP2_V1_CLEAR();

            if (tabControlModes_CCP2_V1.SelectedTab == tabPageCapture_CCP2_V1)
            {
                // Capture mode values: falling edge 0x04, rising 0x05, every 4th rising 0x06,
                // every 16th rising 0x07.
                if (radioButtonCaptureEveryFallingEdge_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x04;
                else if (radioButtonCaptureEveryRisingEdge_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x05;
                else if (radioButtonCaptureEvery4thRisingEdge_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x06;
                else if (radioButtonCaptureEvery16thRisingEdge_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x07;
            }
            else if (tabControlModes_CCP2_V1.SelectedTab == tabPageCompare_CCP2_V1)
            {
                // Compare mode values: toggle 0x02, software interrupt 0x0A, pin low then high
                // 0x08, pin high then low 0x09, special event 0x0B.
                if (radioButtonCompareToggleOutput_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x02;
                else if (radioButtonCompareSoftwareInterrupt_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x0A;
                else if (radioButtonCompareInitializeCCP2PinLow_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x08;
                else if (radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x09;
                else if (radioButtonComapreTriggerSpecialEvent_CCP2_V1.Checked)
                    MainForm.SP.ccp2_v1.CCP2CON += 0x0B;
                // CCPR2H:CCPR2L were cleared above
                if (trackBarCompare_CCP2_V1.Enabled == true)
                    trackBarCompare_CCP2_V1_Scroll(null, null);
            }
            else if (tabControlModes_CCP2_V1.SelectedTab == tabPagePWM_CCP2_V1)
            {
                // PWM mode sets only the mode value here; the duty bits are added by the PWM
                // scroll handler, run again here once the timer's values were fetched.
                MainForm.SP.ccp2_v1.CCP2CON += 0x0C;
                // The slider is enabled only after a successful "Get Timer 2 value", so
                // PWMFrequency is valid when the duty bits are rewritten.
                if (trackBarPWM_CCP2_V1.Enabled == true)
                    trackBarPWM_CCP2_V1_Scroll(null, null);
            }
        }

        /// <summary>
        /// Reads the Compare clock source from Timer 3's settings. T3CCP1 false selects Timer 1,
        /// otherwise Timer 3. The slider is sized to the chosen timer's counts to overflow.
        /// </summary>
        private void buttonCompareGetValues_CCP2_V1_Click(object sender, EventArgs e)
        {
            double tempDouble = 0;

            // When enableCCPAppend is off, the else branch disables the slider. Calculate will
            // then refuse Compare mode.
            if (MainForm.SP.timer3_v5.enableCCPAppend == true)
            {
                if (MainForm.SP.timer3_v5.T3CON_BITS["T3CCP1"] == false)//Clock source is timer 1
                {
                    labelCompareClockSource_CCP2_V1.Text = "Selected Clock Source : Timer 1";
                    if (MainForm.SP.timer1_v0.INSCOPE == true)
                    {
                        trackBarCompare_CCP2_V1.Enabled = true;
                        // Value is moved to the old maximum first. Lowering Maximum below it makes
                        // the TrackBar clamp Value down, so the slider ends at the new maximum.
                        trackBarCompare_CCP2_V1.Value = trackBarCompare_CCP2_V1.Maximum;

                        // Counts to overflow = 65536 - (TMR1H:TMR1L). Example: TMR1H 0xFC, TMR1L
                        // 0x18 gives 64536, so 1000 counts and a slider Maximum of 999.
                        tempDouble = MainForm.SP.timer1_v0.TMR1H << 8;
                        tempDouble += MainForm.SP.timer1_v0.TMR1L;
                        tempDouble = 65536 - tempDouble;

                        trackBarCompare_CCP2_V1.Maximum = (int)tempDouble - 1;
                        // With desiredFrequency 1000 and 1000 counts, CompareMax is 1,000,000.
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * tempDouble;
                        trackBarCompare_CCP2_V1_Scroll(null, null);
                    }
                    else labelCompareValueUnits_CCP2_V1.Text = "Please\r\nConfigure\r\nTimer 1";
                }
                else
                {
                    labelCompareClockSource_CCP2_V1.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v5.INSCOPE == true)
                    {
                        trackBarCompare_CCP2_V1.Enabled = true;
                        trackBarCompare_CCP2_V1.Value = trackBarCompare_CCP2_V1.Maximum;
                        // Same count formula as the Timer 1 branch, applied to TMR3H:TMR3L.
                        tempDouble = MainForm.SP.timer3_v5.TMR3H << 8;
                        tempDouble += MainForm.SP.timer3_v5.TMR3L;
                        tempDouble = 65536 - tempDouble;
                        trackBarCompare_CCP2_V1.Maximum = (int)tempDouble - 1;
                        CompareMax = MainForm.SP.timer3_v5.desiredFrequency * tempDouble;
                        trackBarCompare_CCP2_V1_Scroll(null, null);
                    }
                    else labelCompareValueUnits_CCP2_V1.Text = "Please\r\nConfigure\r\nTimer 3";
                }
            }
            else
            {
                labelCompareClockSource_CCP2_V1.Text = "Select Clock Source";
                trackBarCompare_CCP2_V1.Value = trackBarCompare_CCP2_V1.Maximum;
                trackBarCompare_CCP2_V1.Enabled = false;
            }
        }

        /// <summary>
        /// Turns the slider value into a frequency (CompareMax / Value) and a period (Value /
        /// CompareMax). Each is shown in a unit chosen by size. Example: CompareMax 1,000,000 and
        /// Value 999 show 1.001KHz and 0.999ms.
        /// </summary>
        private void trackBarCompare_CCP2_V1_Scroll(object sender, EventArgs e)
        {
            double tempDouble = CompareMax / trackBarCompare_CCP2_V1.Value, tempDouble2 = trackBarCompare_CCP2_V1.Value / CompareMax;

            if (tempDouble > 1000000)
                labelCompareValueUnits_CCP2_V1.Text = string.Format("{0:0.000}", tempDouble / 1000000) + "MHz\r\n\r\n" + string.Format("{0:0.000}", tempDouble2 * 1000000) + "µs";
            else if (tempDouble > 1000)
                labelCompareValueUnits_CCP2_V1.Text = string.Format("{0:0.000}", tempDouble / 1000) + "KHz\r\n\r\n" + string.Format("{0:0.000}", tempDouble2 * 1000) + "ms";
            else
                labelCompareValueUnits_CCP2_V1.Text = string.Format("{0:0.000}", tempDouble) + "Hz\r\n\r\n" + string.Format("{0:0.000}", tempDouble2) + "s";

            // CCPR2H:CCPR2L get 65536 - Value, split into bytes. Example: Value 999 gives 64537 =
            // 0xFC19, so L = 0x19 and H = 0xFC. The designer default of 65536 gives 0 in both
            // bytes.
            MainForm.SP.ccp2_v1.CCPR2L = (65536 - trackBarCompare_CCP2_V1.Value) & 0xFF;
            MainForm.SP.ccp2_v1.CCPR2H = ((65536 - trackBarCompare_CCP2_V1.Value) >> 8) & 0xFF;
            MainForm.SP.ccp2_v1.compareFrequency = tempDouble;
        }

        /// <summary>
        /// Derives PWM facts from Timer 2. The period is in µs, and the resolution is log2(Fosc /
        /// Fpwm), rounded half away from zero and capped at 10 bits.
        /// </summary>
        private void buttonPWMValues_CCP_V1_Click(object sender, EventArgs e)
        {
            double tempDouble, tempDouble2, tempDouble3, tempDouble4;

            // A zero desiredFrequency is rejected here because it is used as a divisor below and in
            // the PWM scroll handler.
            if (MainForm.SP.timer2_v0.desiredFrequency != 0 && MainForm.SP.timer2_v0.INSCOPE)
            {
                PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;
                tempDouble = 1 / PWMFrequency * 1000000;
                tempDouble2 = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                tempDouble4 = 1 / PWMFrequency * 1000000;
                trackBarPWM_CCP2_V1.Enabled = true;
                // Example: Fosc 4,000,000 and Fpwm 1000 give a ratio of 4000. log2 is about 11.97,
                // which rounds to 12 and is capped to 10.
                tempDouble2 = Math.Log(tempDouble2) / Math.Log(2);
                tempDouble2 = Math.Round(tempDouble2, MidpointRounding.AwayFromZero);
                if (tempDouble2 > 10)
                    tempDouble2 = 10;
                // The slider spans one period, 4 * (PR2 + 1) duty counts, within 10 bits.
                tempDouble3 = Math.Pow(2, tempDouble2);
                // The shown step time is the period divided by 2^resolution. At 1000 Hz with 10
                // bits that is 1000 / 1024, about 0.977 µs.
                tempDouble4 = tempDouble4 / tempDouble3;
                trackBarPWM_CCP2_V1.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                // Step as a percentage: 100 / 1024, shown as 0.10%.
                tempDouble3 = 1 / tempDouble3 * 100;
                richTextBoxPWM_CCP2_V1.Text = "Resolution : " + string.Format("{0:0}",tempDouble2) + "bits\r\nFrequency : "
                    + PWMFrequency.ToString() + "Hz\r\nStep size   : " + string.Format("{0:0.00}", tempDouble3)
                    + "%\r\nPeriod       : " + string.Format("{0:0.00}",tempDouble) + "µs\r\nStep size   : " + string.Format("{0:0.000}", tempDouble4)
                    + "µs";
                // Starts at 100% duty. The scroll call below writes the matching registers and
                // label.
                trackBarPWM_CCP2_V1.Value = trackBarPWM_CCP2_V1.Maximum;
                MainForm.SP.ccp2_v1.pwmPeriod = tempDouble;
                trackBarPWM_CCP2_V1_Scroll(null, null);
            }
            else
            {
                // Failure leaves PWMFrequency at its previous value. Only the display and the
                // slider are reset.
                richTextBoxPWM_CCP2_V1.Text = stringPWMuse;
                labelPWMDC_CCP2_V1.Text = "Please\r\nConfigure\r\nTimer 2";
                trackBarPWM_CCP2_V1.Enabled = false;
            }
        }

        /// <summary>
        /// Duty fraction = Value / Maximum, and on-time in µs = period × fraction. The on-time is
        /// shown in ms once it reaches 1000 µs. Example: Value 500 of 1000 at 1000 Hz shows 50.00%
        /// and 500.00µs.
        /// </summary>
        private void trackBarPWM_CCP2_V1_Scroll(object sender, EventArgs e)
        {
            double tempDouble = (double)trackBarPWM_CCP2_V1.Value / trackBarPWM_CCP2_V1.Maximum, tempDouble2;

            tempDouble2 = 1 / PWMFrequency * tempDouble * 1000000;
            tempDouble *= 100;
            if ((int)tempDouble2 >= 1000)
            {
                tempDouble2 /= 1000;
                labelPWMDC_CCP2_V1.Text = string.Format("{0:0.00}", tempDouble) + "%\r\n\r\n" + string.Format("{0:0.00}", tempDouble2) + "ms";
            }
            else
                labelPWMDC_CCP2_V1.Text = string.Format("{0:0.00}", tempDouble) + "%\r\n\r\n" + string.Format("{0:0.00}", tempDouble2) + "µs";

            // The 10-bit duty value is split. The upper 8 bits go to CCPR2L, and the low 2 bits go
            // to CCP2CON bits 5:4. Example: 501 gives CCPR2L 125 and bits 5:4 = 1.
            MainForm.SP.ccp2_v1.CCPR2L = (trackBarPWM_CCP2_V1.Value >> 2) & 0xFF;
            // Bits 5:4 are cleared before the += below. Otherwise repeated scrolls would keep
            // adding duty bits onto the mode value.
            MainForm.SP.ccp2_v1.CCP2CON &= 0xCF;
            MainForm.SP.ccp2_v1.CCP2CON += (trackBarPWM_CCP2_V1.Value & 0x03) << 4;
            MainForm.SP.ccp2_v1.pwmDutyCycle = tempDouble;
        }

        /// <summary>
        /// Runs only if both MainForm warning checks return true. Capture mode needs no timer, but
        /// Compare and PWM need an in-scope timer and an enabled slider. When
        /// checkBoxCancelWarnings is checked, failed checks return silently with no message.
        /// </summary>
        private void buttonCalc_CCP2_V1_Click(object sender, EventArgs e)
        {
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("CCP2"))
            {
                if (tabControlModes_CCP2_V1.SelectedTab == tabPageCapture_CCP2_V1)
                    Calculate_CCP2_V1();
                else if (tabControlModes_CCP2_V1.SelectedTab == tabPageCompare_CCP2_V1)
                {
                    // Mirrors the clock-source choice in buttonCompareGetValues_CCP2_V1_Click, so
                    // Calculate checks the same timer the slider was sized from.
                    if (MainForm.SP.timer3_v5.enableCCPAppend == true)
                    {
                        if (MainForm.SP.timer3_v5.T3CON_BITS["T3CCP1"] == false)//Clock source is timer 1
                        {
                            if (MainForm.SP.timer1_v0.INSCOPE == true)
                            {
                                if (trackBarCompare_CCP2_V1.Enabled == true)
                                    Calculate_CCP2_V1();
                                else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                    MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else if(MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                MessageBox.Show("Please Calculate Timer 1!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (MainForm.SP.timer3_v5.INSCOPE == true)
                            {
                                if (trackBarCompare_CCP2_V1.Enabled == true)
                                    Calculate_CCP2_V1();
                                else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                    MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                MessageBox.Show("Please Calculate Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                        MessageBox.Show("Define Capture/Compare clock source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // PWM requires Timer 2 in scope and the slider enabled. The slider is enabled
                    // only after a successful "Get Timer 2 value".
                    if (MainForm.SP.timer2_v0.INSCOPE == true)
                    {
                        if (trackBarPWM_CCP2_V1.Enabled == true)
                            Calculate_CCP2_V1();
                        else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                            MessageBox.Show("Get values from Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                        MessageBox.Show("Please Calculate Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Produces CCP2 code from the module, adapts it to the selected compiler, strips comments,
        /// and updates the interrupt rows. It then shows the code, stores it under "CCP2" and marks
        /// the module as calculated.
        /// </summary>
        private void Calculate_CCP2_V1()
        {
            string codeFormString = "";
            // INSCOPE is lowered before the module recalculates.
            MainForm.SP.ccp2_v1.INSCOPE = false;
            // Path to the Main Microcontroller Oscillator frequency
            MainForm.SP.ccp2_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            // Pulse the Calculate_CCP2_V1 method with the current bit/byte mode
            MainForm.SP.ccp2_v1.Calculate_CCP2_V1(MainForm.SP.BitByteMode);
            // Assign member string to local
            codeFormString = MainForm.SP.ccp2_v1.CCP2_V1_CODE;

            // For microC, "0b" binary prefixes become "%" and the CCP2CON bit names gain the
            // CCP2CONbits. prefix. Each name contains no other searched name, so the replacements
            // do not overlap.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                codeFormString = codeFormString.Replace("0b", "%");
                codeFormString = codeFormString.Replace("CCP2M0", "CCP2CONbits.CCP2M0");
                codeFormString = codeFormString.Replace("CCP2M1", "CCP2CONbits.CCP2M1");
                codeFormString = codeFormString.Replace("CCP2M2", "CCP2CONbits.CCP2M2");
                codeFormString = codeFormString.Replace("CCP2M3", "CCP2CONbits.CCP2M3");
                codeFormString = codeFormString.Replace("DC2B0", "CCP2CONbits.DC2B0");
                codeFormString = codeFormString.Replace("DC2B1", "CCP2CONbits.DC2B1");
            }

            codeFormString = ModuleForm.staticPassModuleForm.RemoveComments(codeFormString);
            
            // The rows are skipped only when CCP2M3 and CCP2M2 are both set, which covers modes
            // 0x0C–0x0F (PWM). M2 set with M3 clear means capture (0x04–0x07). Every other mode,
            // including toggle 0x02, gets the compare wording.
            if (!MainForm.SP.ccp2_v1.CCP2CON_BITS["CCP2M3"] || !MainForm.SP.ccp2_v1.CCP2CON_BITS["CCP2M2"])
            {
                if (MainForm.SP.ccp2_v1.CCP2CON_BITS["CCP2M2"] == true)
                    MainForm.SP.interruptForm.InterruptSet("PIR2", 0, "CCP2IF: CCP2 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register capture occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register capture occurred");
                else
                    MainForm.SP.interruptForm.InterruptSet("PIR2", 0, "CCP2IF: CCP2 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register compare match occurred");

                // Enable and priority bits get descriptions with value 0, so the user decides
                // whether to turn the CCP2 interrupt on.
                MainForm.SP.interruptForm.InterruptSet("PIE2", 0, "CCP2IE: CCP2 Interrupt Enable bit\r\n1 = Enables the CCP2 interrupt\r\n0 = Disables the CCP2 interrupt");
                MainForm.SP.interruptForm.InterruptSet("IPR2", 0, "CCP2IP: CCP2 Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            }
            // Print the local in the rich text
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = codeFormString;
            // Member the local to the dictionary
            MainForm.SP.dicCodeSet["CCP2"] = codeFormString;
            // Marking the calculation to the clock sources
            ModuleForm.staticPassModuleForm.SetCalculatedItem("CCP2");
            // Called last, after the code string has been stored in dicCodeSet.
            MainForm.SP.groupBoxSavingSet();
        }

        /// <summary>
        /// A new ToolTip is created on every hover of the duty-cycle group, and ShowAlways is set
        /// after the text is attached.
        /// </summary>
        private void groupBoxPWMDutyCycle_CCP2_V1_MouseHover(object sender, EventArgs e)
        {
            ToolTip tempTip = new ToolTip();
            tempTip.SetToolTip(this.groupBoxPWMDutyCycle_CCP2_V1, "NOTE :1.If PWM D.C. = 0%, the CCP2 pin will not be set.\r\n2.If PWM D.C. value is longer than the PWM Period,\r\n  the CCP2 pin will not be cleared");
            tempTip.ShowAlways = true;
        }
    }
}
