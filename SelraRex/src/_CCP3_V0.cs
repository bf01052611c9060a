/*
 * Turns the choices on three tabs (Capture, Compare and PWM) into register values for the CCP3
 * module, and then into generated code. All state is kept in the shared MainForm.SP.ccp3_v0
 * object, not in this control. Mode_Select clears that object and adds the CCP3M mode value for
 * the selected tab and radio button. The Compare and PWM "get value" buttons read the relevant
 * timer's state, enable their trackbars and fill CCPR3 and the duty bits through the Scroll
 * handlers. The Calculate button checks the same timer preconditions and then runs
 * Calculate_CCP3_V0. That method adapts the generated code for microC, registers the CCP3
 * interrupt bits and publishes the result.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace SelraRex
{
    /// <summary>
    /// CCP3 module's user control.
    /// </summary>
    public partial class _CCP3_V0 : UserControl
    {
        /// <summary>
        /// Text restored to the PWM values box when Timer 2 is not usable, so old results do not
        /// stay on screen.
        /// </summary>
        string stringPWMuse  = "Resolution : N.A.\r\nFrequency : N.A.\r\nStep size   : N.A.\r\nPeriod       : N.A.\r\nStep size   : N.A.";
        /// <summary>
        /// Zero until a Compare clock source has been read. That is harmless because the Compare
        /// Scroll handler only runs from Mode_Select while the trackbar is enabled, and the same
        /// click that enables it also sets this.
        /// </summary>
        double CompareMax;
        /// <summary>
        /// Copied from Timer 2's desiredFrequency by the PWM get-value click. The PWM Scroll
        /// handler divides by it to turn the duty ratio into a time.
        /// </summary>
        double PWMFrequency;
        /// <summary>
        /// The default tab is Compare (SelectedIndex 0) with "Toggle output" checked, so
        /// construction leaves mode value 2 in CCP3CON. Both trackbars start disabled, so no
        /// register values are written yet.
        /// </summary>
        public _CCP3_V0()
        {
            // Shared module state is reset before the controls exist. Mode_Select clears it again
            // before adding the mode.
            MainForm.SP.ccp3_v0.CCP3_V0_CLEAR();
            InitializeComponent();
            Mode_Select();
        }

        /// <summary>
        /// clear class effects
        /// </summary>
        static public void ClassClear()
        {
            // Static, so it can reset the three CCP3 interrupt entries and the module state
            // without an instance of this control.
            MainForm.SP.interruptForm.InterruptSet("PIR3", 0); //CCP3IF
            MainForm.SP.interruptForm.InterruptSet("PIE3", 0); //CCP3IE
            MainForm.SP.interruptForm.InterruptSet("IPR3", 0); //CCP3IP
            MainForm.SP.ccp3_v0.CCP3_V0_CLEAR();
        }


        /// <summary>
        /// A radio switch raises CheckedChanged on both the button losing the check and the one
        /// gaining it. Mode_Select therefore runs twice, but each run clears first, so the final
        /// CCP3CON is the same.
        /// </summary>
        private void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            if (sender == null) return;
            Mode_Select();
        }
        private void tabControlModes_CCP3_V0_Selected(object sender, TabControlEventArgs e)
        {
            Mode_Select();
        }
        void Mode_Select()
        {
            // Mode values below are added, not assigned. They are only correct because this clear
            // leaves the mode bits at zero; calling the branches without it would add the values
            // together.
            MainForm.SP.ccp3_v0.CCP3_V0_CLEAR();
            // Capture values are 4 to 7, so CCP3M2 is set and CCP3M3 is clear. Calculate_CCP3_V0
            // relies on this pattern to pick the capture wording for CCP3IF.
            if (tabControlModes_CCP3_V0.SelectedTab == tabPageCapture_CCP3_V0)
            {
                if (radioButtonCaptureEveryFallingEdge_CCP3_V0.Checked) //CCP3M<3:0> = 0100 G_CAPTURE_EVERY_FALLING_EDGE
                    MainForm.SP.ccp3_v0.CCP3CON += 4;
                else if (radioButtonCaptureEveryRisingEdge_CCP3_V0.Checked) //CCP3M<3:0> = 0101 G_CAPTURE_EVERY_RISING_EDGE
                    MainForm.SP.ccp3_v0.CCP3CON += 5;
                else if (radioButtonCaptureEvery4thRisingEdge_CCP3_V0.Checked) //CCP3M<3:0> = 0110 G_CAPTURE_EVERY_4TH_RISING_EDGE
                    MainForm.SP.ccp3_v0.CCP3CON += 6;
                else if (radioButtonCaptureEvery16thRisingEdge_CCP3_V0.Checked) //CCP3M<3:0> = 0111 G_CAPTURE_EVERY_16TH_RISING_EDGE
                    MainForm.SP.ccp3_v0.CCP3CON += 7;
            }
            else if (tabControlModes_CCP3_V0.SelectedTab == tabPageCompare_CCP3_V0)
            {                
                // Compare values are 2, 8, 9 and 10, all with CCP3M2 clear, which later selects
                // the compare-match wording for the interrupt flag.
                if (radioButtonCompareToggleOutput_CCP3_V0.Checked) //CCP3M<3:0> = 0010 G_COMPARE_TOGGLE_OUTPUT
                    MainForm.SP.ccp3_v0.CCP3CON += 2;
                else if (radioButtonCompareSoftwareInterrupt_CCP3_V0.Checked) //CCP3M<3:0> = 1010 G_COMPARE_SOFTWARE_INTERRUPT
                    MainForm.SP.ccp3_v0.CCP3CON += 10;
                else if (radioButtonCompareInitializeCCP3PinLow_CCP3_V0.Checked) //CCP3M<3:0> = 1000 G_COMPARE_INITIALIZE_CCP3_PIN_LOW
                    MainForm.SP.ccp3_v0.CCP3CON += 8;
                else if (radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.Checked) //CCP3M<3:0> = 1001 G_COMPARE_INITIALIZE_CCP3_PIN_HIGH
                    MainForm.SP.ccp3_v0.CCP3CON += 9;
                // CCPR3H:CCPR3L were cleared above
                if (trackBarCompare_CCP3_V0.Enabled)
                    trackBarCompare_CCP3_V0_Scroll(null, null);
            }
            else if (tabControlModes_CCP3_V0.SelectedTab == tabPagePWM_CCP3_V0)
            {
                // Value 12 sets both CCP3M3 and CCP3M2. This is the one case where
                // Calculate_CCP3_V0 registers no interrupt entries.
                MainForm.SP.ccp3_v0.CCP3CON += 12; //CCP3M<3:0> = 1100 G_PWM
                // The duty bits were cleared above
                if (trackBarPWM_CCP3_V0.Enabled)
                    trackBarPWM_CCP3_V0_Scroll(null, null);
            }
        }

        #region CompareTAB
        /// <summary>
        /// Picks Timer 1 when both T3CCP2 and T3CCP1 are false and Timer 3 otherwise, then derives
        /// the span of counts from the timer's preload. Example: TMR1H 0xFC and TMR1L 0x18 give
        /// 64536, so Lc = 1000, Maximum = 999 and CompareMax = desiredFrequency × 1000.
        /// </summary>
        private void buttonCompareGetValues_CCP3_V0_Click(object sender, EventArgs e)
        {
            double Lc = 0;
            // Without enableCCPAppend on Timer 3 no clock source is defined. The else branch
            // disables the trackbar, and Calculate will refuse Compare mode.
            if (MainForm.SP.timer3_v5.enableCCPAppend)
            {
                if (MainForm.SP.timer3_v5.T3CON_BITS["T3CCP2"] == false & MainForm.SP.timer3_v5.T3CON_BITS["T3CCP1"] == false)
                {
                    labelCompareClockSource_CCP3_V0.Text = "Selected Clock Source : Timer 1";
                    // INSCOPE is the timer's own flag. When it is false the trackbar keeps its
                    // previous state and only the units label asks for Timer 1.
                    if (MainForm.SP.timer1_v0.INSCOPE)
                    {
                        trackBarCompare_CCP3_V0.Enabled = true;
                        // The value is pushed to the old maximum first. When Maximum is lowered
                        // below, the TrackBar pulls Value down to the new maximum, so the
                        // compare starts at the full span.
                        trackBarCompare_CCP3_V0.Value = trackBarCompare_CCP3_V0.Maximum;
                        Lc = MainForm.SP.timer1_v0.TMR1H << 8;
                        Lc = Lc + MainForm.SP.timer1_v0.TMR1L;
                        Lc = 65536 - Lc; // Value to be placed in to TMR1H:TMR1L register
                        
                        // Minus one keeps the compare value strictly inside the counting span.
                        // With a preload of 0, Lc is 65536 and Maximum becomes 65535.
                        trackBarCompare_CCP3_V0.Maximum = (int)Lc - 1;
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * Lc;
                        // Writes CCPR3 and the label at once, using the value already pulled to
                        // the new maximum.
                        trackBarCompare_CCP3_V0_Scroll(null, null);
                    }
                    else
                        labelCompareValueUnits_CCP3_V0.Text = "Please\r\nConfigure\r\nTimer 1";
                }
                else
                {
                    labelCompareClockSource_CCP3_V0.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v5.INSCOPE)
                    {
                        trackBarCompare_CCP3_V0.Enabled = true;
                        // Same sequence as the Timer 1 branch, but reading the Timer 3 preload and
                        // frequency.
                        trackBarCompare_CCP3_V0.Value = trackBarCompare_CCP3_V0.Maximum;
                        Lc = MainForm.SP.timer3_v5.TMR3H << 8;
                        Lc = Lc + MainForm.SP.timer3_v5.TMR3L;
                        Lc = 65536 - Lc; // Value to be placed in to TMR3H:TMR3L register
                        
                        trackBarCompare_CCP3_V0.Maximum = (int)Lc - 1;
                        CompareMax = MainForm.SP.timer3_v5.desiredFrequency * Lc;
                        trackBarCompare_CCP3_V0_Scroll(null, null);
                    }
                    else
                        labelCompareValueUnits_CCP3_V0.Text = "Please\r\nConfigure\r\nTimer 3";
                }
            }
            else
            {
                labelCompareClockSource_CCP3_V0.Text = "Select Clock Source";
                // Value is set before disabling, so a later enable starts from the full span. The
                // units label is left as it was.
                trackBarCompare_CCP3_V0.Value = trackBarCompare_CCP3_V0.Maximum;
                trackBarCompare_CCP3_V0.Enabled = false;
            }
        }
        private void trackBarCompare_CCP3_V0_Scroll(object sender, EventArgs e)
        {
            // CompareMax is the timer's desiredFrequency times the count span. Dividing by the
            // trackbar value gives the match frequency, and the inverse ratio gives the period.
            // The trackbar Minimum is 1, so the divisor is never zero.
            double CompareCurrent = CompareMax / trackBarCompare_CCP3_V0.Value;
            // Inverse of CompareCurrent, in seconds. The branches below scale it to µs, ms or s to
            // match the unit chosen for the frequency.
            double tmp = trackBarCompare_CCP3_V0.Value / CompareMax;
            
            // Example: CompareCurrent 1500 fails the MHz test and passes the KHz test, so the
            // label shows "1.500KHz" above tmp × 1000 in ms.
            if (CompareCurrent > 1000000)
                labelCompareValueUnits_CCP3_V0.Text = string.Format("{0:0.000}", CompareCurrent / 1000000) + "MHz" +
                    "\r\n" + string.Format("\r\n{0:0.000}", tmp * 1000000) + "µs";
            else if (CompareCurrent > 1000)
                labelCompareValueUnits_CCP3_V0.Text = string.Format("{0:0.000}", CompareCurrent / 1000) + "KHz" +
                    "\r\n" + string.Format("\r\n{0:0.000}", tmp * 1000) + "ms";
            else
                labelCompareValueUnits_CCP3_V0.Text = string.Format("{0:0.000}", CompareCurrent) + "Hz" +
                    "\r\n" + string.Format("\r\n{0:0.000}", tmp) + "s";

            // The register gets 65536 minus the trackbar value, split into bytes. Value 999 gives
            // 64537 = 0xFC19, so CCPR3L = 0x19 and CCPR3H = 0xFC. The designer's initial Value of
            // 65536 would give 0 in both.
            MainForm.SP.ccp3_v0.CCPR3L = (65536 - trackBarCompare_CCP3_V0.Value) & 0xFF;
            MainForm.SP.ccp3_v0.CCPR3H = ((65536 - trackBarCompare_CCP3_V0.Value) >> 8) & 0xFF;
            MainForm.SP.ccp3_v0.compareFrequency = CompareCurrent;
        }
        #endregion
        #region PWMTAB
        /// <summary>
        /// Both conditions must hold. A zero desiredFrequency would make every division below
        /// infinite.
        /// </summary>
        private void buttonPWMValues_CCP_V0_Click(object sender, EventArgs e)
        {
            if (MainForm.SP.timer2_v0.desiredFrequency != 0 & MainForm.SP.timer2_v0.INSCOPE)
            {
                PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;
                double PWMPeriod = 1 / PWMFrequency * 1000000;
                double Resolution = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                double StepSizeD = 0;
                double StepSizeTempD = 1 / PWMFrequency * 1000000;
                trackBarPWM_CCP3_V0.Enabled = true;
                // Resolution is log2(oscillator / PWM frequency), rounded and capped at 10 bits.
                // Example: 8 MHz over 10 kHz is 800, log2 ≈ 9.64, which rounds to 10. The step is
                // then 100/1024 ≈ 0.098% of a 100 µs period, or about 0.098 µs.
                Resolution = Math.Log(Resolution) / Math.Log(2);
                Resolution = Math.Round(Resolution, MidpointRounding.AwayFromZero);
                if (Resolution > 10)
                    Resolution = 10;
                StepSizeD = Math.Pow(2, Resolution);
                StepSizeTempD /= StepSizeD;
                // The duty range is 4 × (PR2 + 1) counts, capped at 1023 so it fits the 10 duty
                // bits. PR2 199 gives 800; PR2 255 would give 1024 and is capped.
                trackBarPWM_CCP3_V0.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                StepSizeD = 1 / StepSizeD * 100;
                richTextBoxPWMValues_CCP3_V0.Text = "Resolution : " + string.Format("{0:0}", Resolution) + "bits" +
                    "\r\nFrequency : " + PWMFrequency + "Hz" +
                    "\r\nStep size   : " + string.Format("{0:0.00}", StepSizeD) + "%" +
                    "\r\nPeriod       : " + string.Format("{0:0.00}", PWMPeriod) + "µs" +
                    "\r\nStep size   : " + string.Format("{0:0.000}", StepSizeTempD) + "µs";
                // Starts at the maximum, which shows 100% duty until the user moves the slider.
                trackBarPWM_CCP3_V0.Value = trackBarPWM_CCP3_V0.Maximum;
                MainForm.SP.ccp3_v0.pwmPeriod = PWMPeriod;
                trackBarPWM_CCP3_V0_Scroll(null, null);
            }
            else
            {
                richTextBoxPWMValues_CCP3_V0.Text = stringPWMuse;
                labelPWMDC_CCP3_V0.Text = "Please\r\nConfigure\r\nTimer 2";
                trackBarPWM_CCP3_V0.Enabled = false;
            }
        }
        private void trackBarPWM_CCP3_V0_Scroll(object sender, EventArgs e)
        {
            // The duty ratio is measured against the trackbar maximum, not against 1024. Example:
            // Value 400 with Maximum 800 at 10 kHz gives 0.5, so R = 50 µs.
            double z = (double)((double)trackBarPWM_CCP3_V0.Value / (double)trackBarPWM_CCP3_V0.Maximum); //Duty Cycle%
            double R = (1 / PWMFrequency) * z * 1000000; // D.C. as microsecond unit

            z *= 100;

            // Times of 1000 µs or more are shown in ms. The cast truncates, so 999.9 µs still
            // shows in µs.
            if ((int)R >= 1000) //ms
            {
                R /= 1000;
                labelPWMDC_CCP3_V0.Text = string.Format("{0:0.00}", z) + "%" + "\r\n" + string.Format("\r\n{0:0.00}", R) + "ms";
            }
            else
                labelPWMDC_CCP3_V0.Text = string.Format("{0:0.00}", z) + "%" + "\r\n" + string.Format("\r\n{0:0.00}", R) + "µs";

            // The 10-bit duty value is split: bits 9 to 2 go to CCPR3L and bits 1 and 0 go to
            // CCP3CON bits 5 and 4. Example: 401 gives CCPR3L = 100 and adds 0x10.
            MainForm.SP.ccp3_v0.CCPR3L = ((trackBarPWM_CCP3_V0.Value >> 2) & 0xFF); //8 MSB of pwm value
            // The mask 0xCF clears only bits 5 and 4. Repeated Scroll calls therefore replace the
            // duty LSBs instead of adding to them, and the CCP3M mode bits are kept.
            MainForm.SP.ccp3_v0.CCP3CON &= 0xCF; //clear pervious bits
            MainForm.SP.ccp3_v0.CCP3CON += ((trackBarPWM_CCP3_V0.Value & 0x3) << 4); //2 LSB of pwm value
            MainForm.SP.ccp3_v0.pwmDutyCycle = z;
        }

        private void groupBoxPWMDutyCycle_CCP3_V0_MouseHover(object sender, EventArgs e)
        {
            // The note is attached to the duty cycle group box when the mouse hovers over it.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.groupBoxPWMDutyCycle_CCP3_V0, "NOTE :1.If PWM D.C. = 0%, the CCP3 pin will not be set.\r\n2.If PWM D.C. value is longer than the PWM Period,\r\n  the CCP3 pin will not be cleared");
            toolTip1.ShowAlways = true;
        }
        #endregion
        private void buttonCalc_CCP3_V0_Click(object sender, EventArgs e)
        {
            // Both shared warning checks must return true before anything is calculated. Every
            // refusal below only shows a message box, and only when warnings are not cancelled.
            if (MainForm.SP.WanrinngCorrectMainOSC())
                if (MainForm.SP.WarningOverrideModule("CCP3"))
                {
                    //CAPTURE
                    if (tabControlModes_CCP3_V0.SelectedTab == tabPageCapture_CCP3_V0)
                        Calculate_CCP3_V0();
                    //COMPARE
                    else if (tabControlModes_CCP3_V0.SelectedTab == tabPageCompare_CCP3_V0)
                    {
                        if (MainForm.SP.timer3_v5.enableCCPAppend)
                        {
                            // Repeats the clock source choice of the Compare get-value click. The
                            // enabled trackbar proves values were read, but not necessarily from
                            // the timer currently selected.
                            if (MainForm.SP.timer3_v5.T3CON_BITS["T3CCP2"] == false & MainForm.SP.timer3_v5.T3CON_BITS["T3CCP1"] == false)
                            {
                                if (MainForm.SP.timer1_v0.INSCOPE)
                                {
                                    if (trackBarCompare_CCP3_V0.Enabled)
                                        Calculate_CCP3_V0();
                                    else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                        MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                    MessageBox.Show("Please Calculate Timer 1!", "Warning", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                if (MainForm.SP.timer3_v5.INSCOPE)
                                {
                                    if (trackBarCompare_CCP3_V0.Enabled)
                                        Calculate_CCP3_V0();
                                    else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                        MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                    MessageBox.Show("Please Calculate Timer 3!", "Warning", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                            MessageBox.Show("Define Capture/Compare clock source in Timer 3!", "Warning", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    //PWM
                    else
                        if (MainForm.SP.timer2_v0.INSCOPE)
                        {
                            if (trackBarPWM_CCP3_V0.Enabled)
                                Calculate_CCP3_V0();
                            else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                MessageBox.Show("Get values from Timer 2!", "Warning", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                        else if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                            MessageBox.Show("Please Calculate Timer 2!", "Warning", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
        }
        // CCP3 calculate
        void Calculate_CCP3_V0()
        {
            string tempS = "";
            // The module's INSCOPE flag and oscillator frequency are set before asking it to
            // generate code. The code is read back from CCP3_V0_CODE only after that call.
            MainForm.SP.ccp3_v0.INSCOPE = false;
            MainForm.SP.ccp3_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            MainForm.SP.ccp3_v0.Calculate_CCP3_V0(MainForm.SP.BitByteMode);
            tempS = MainForm.SP.ccp3_v0.CCP3_V0_CODE;
            #region MicroC SYNTAX
            // For microC, "0b" binary prefixes become "%", and bare bit names are qualified with
            // CCP3CONbits.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                tempS = tempS.Replace("0b","%");
                tempS = tempS.Replace("CCP3M0","CCP3CONbits.CCP3M0");
                tempS = tempS.Replace("CCP3M1","CCP3CONbits.CCP3M1");
                tempS = tempS.Replace("CCP3M2","CCP3CONbits.CCP3M2");
                tempS = tempS.Replace("CCP3M3","CCP3CONbits.CCP3M3");
                tempS = tempS.Replace("DC3B0","CCP3CONbits.DC3B0");
                tempS = tempS.Replace("DC3B1","CCP3CONbits.DC3B1");
            }
            #endregion
            #region Cancel initial comments on code generated
            // Comments are removed from the generated text after the syntax rewrite, through the
            // shared module form.
            tempS = ModuleForm.staticPassModuleForm.RemoveComments(tempS);
            #endregion

            // The interrupt entries are registered unless CCP3M3 and CCP3M2 are both set (PWM,
            // mode 12). CCP3M2 set alone means a capture mode, which gets the capture wording;
            // every other case gets the compare-match wording.
            if (MainForm.SP.ccp3_v0.CCP3CON_BITS["CCP3M3"] == false
                | MainForm.SP.ccp3_v0.CCP3CON_BITS["CCP3M2"] == false)
            {
                if (MainForm.SP.ccp3_v0.CCP3CON_BITS["CCP3M2"] == true)
                    MainForm.SP.interruptForm.InterruptSet("PIR3", 0, "CCP3IF: CCP3 Interrupt Flag bit" +
                        "\r\n" + "1 = A TMR1/TMR3 register capture occurred (must be cleared in software)" +
                        "\r\n" + "0 = No TMR1/TMR3 register capture occurred");
                else
                    MainForm.SP.interruptForm.InterruptSet("PIR3", 0, "CCP3IF: CCP3 Interrupt Flag bit" +
                        "\r\n" + "1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)" +
                        "\r\n" + "0 = No TMR1/TMR3 register compare match occurred");
                MainForm.SP.interruptForm.InterruptSet("PIE3", 0, "CCP3IE: CCP3 Interrupt Enable bit" +
                    "\r\n" + "1 = Enables the CCP3 interrupt" +
                    "\r\n" + "0 = Disables the CCP3 interrupt");
                MainForm.SP.interruptForm.InterruptSet("IPR3", 0, "CCP3IP: CCP3 Interrupt Priority bit" +
                    "\r\n" + "1 = High priority" +
                    "\r\n" + "0 = Low priority");
            }

            // The same text is shown, stored under the key "CCP3" for saving, and marked as
            // calculated. The saving group is then refreshed.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = tempS;
            MainForm.SP.dicCodeSet["CCP3"] = tempS;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("CCP3");
            MainForm.SP.groupBoxSavingSet();
        }
    }
}
