/*
 * Turns the CCP2 mode choices on this control (Capture, Compare or PWM tab, plus the checked radio
 * button) into register values on the shared MainForm.SP.ccp2_v0 object. Mode_Select clears the
 * module and rebuilds CCP2CON whenever a tab or radio button changes, then replays the active
 * slider's Scroll handler so the compare value or the duty bits are written again. The two Get
 * buttons read Timer 1/Timer 3 or Timer 2 state from MainForm.SP, set CompareMax or PWMFrequency,
 * and enable the matching slider; the Scroll handlers rely on those fields. Calculate checks these
 * prerequisites, then has the module generate code, adjusts it for the selected compiler, sets the
 * CCP2 interrupt-bit texts and publishes the result.
 */
using System;

namespace SelraRex
{
    public partial class _CCP2_V0 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set by the compare Get button to the clock source's desiredFrequency times the timer's
        /// tick count. It stays zero until then, and the compare Scroll handler divides it by the
        /// slider value.
        /// </summary>
        private double CompareMax;
        /// <summary>
        /// Copied from Timer 2's desiredFrequency by the PWM Get button. The PWM Scroll handler
        /// divides by it, so it must be set before that slider is enabled.
        /// </summary>
        private double PWMFrequency;
        /// <summary>
        /// Static, so it works only through the shared MainForm.SP objects. It zeroes the three
        /// CCP2-related interrupt registers on the interrupt form and clears the module, and
        /// touches no control of any instance.
        /// </summary>
        public static void ClassClear()
        {
            //clear registers initialization
            MainForm.SP.interruptForm.InterruptSet("PIR2", 0); // clear PIR2 bits
            MainForm.SP.interruptForm.InterruptSet("PIE2", 0); // clear PIE2 bits
            MainForm.SP.interruptForm.InterruptSet("IPR2", 0); // clear IPR2 bits
            MainForm.SP.ccp2_v0.CCP2_V0_CLEAR();
        }
        /// <summary>
        /// Placeholder put back into the PWM text box when Timer 2 is not ready. It has the same
        /// lines as the designer's initial text, but joined with \r\n.
        /// </summary>
        private string stringPWMuse = "Resolution : N.A.\r\n" +
                                           "Frequency : N.A.\r\n" +
                                           "Step size   : N.A.\r\n" +
                                           "Period       : N.A.\r\n" +
                                           "Step size   : N.A.";
        /// <summary>
        /// The module is cleared before the controls exist, and Mode_Select then runs with the
        /// designer defaults: Compare tab selected and toggle output checked, so CCP2CON starts
        /// with 2 added. Neither slider is enabled yet, so no Scroll handler runs.
        /// </summary>
        public _CCP2_V0()
        {
            MainForm.SP.ccp2_v0.CCP2_V0_CLEAR();
            InitializeComponent();

            Mode_Select();  // Select mode
        }

        /*  radio buttons configuration  */
        private void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked, so one click usually runs Mode_Select twice. This is harmless, because
            // Mode_Select rebuilds everything from a cleared module.
            if (sender != null)
                Mode_Select();

        }

        /*  switch tabs configuration  */
        private void tabControlModes_CCP2_V0_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Selected fires after the switch, so SelectedTab is already the new page when
            // Mode_Select reads it.
            Mode_Select();
        }

        /*  Mode configuration when switching between tabs or radio buttons */
        private void Mode_Select()
        {
            // CCP2CON is rebuilt from zero each time, so the += below add to a clean register. The
            // compare value and the duty bits are cleared too, and written again from the sliders.
            MainForm.SP.ccp2_v0.CCP2_V0_CLEAR();
            // The capture values 4 to 7 land in the low mode bits of the freshly cleared CCP2CON.
            if (tabControlModes_CCP2_V0.SelectedTab == tabPageCapture_CCP2_V0)
            {

                if (radioButtonCaptureEveryFallingEdge_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 4;					//Capture mode, every falling edge
                }
                else if (radioButtonCaptureEveryRisingEdge_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 5;					//Capture mode, every rising edge
                }
                else if (radioButtonCaptureEvery4thRisingEdge_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 6;					//Capture mode, every 4th rising edge
                }
                else if (radioButtonCaptureEvery16thRisingEdge_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 7;					//Capture mode, every 16th rising edge
                }
            }
            else if (tabControlModes_CCP2_V0.SelectedTab == tabPageCompare_CCP2_V0)
            {
                if (radioButtonCompareToggleOutput_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 2;					//Compare mode, toggle output on match
                }
                else if (radioButtonCompareSoftwareInterrupt_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 10;					//Compare mode, generate software interrupt on compare match
                }
                else if (radioButtonCompareInitializeCCP2PinLow_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 8;					//Compare mode, initialize CCP2 pin low, on compare match force CCP2 pin high
                }
                else if (radioButtonCompareInitializeCCP2PinHigh_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 9;					//Compare mode, initialize CCP2 pin high, on compare match force OCP2pin low
                }
                else if (radioButtonComapreTriggerSpecialEvent_CCP2_V0.Checked)
                {
                    MainForm.SP.ccp2_v0.CCP2CON += 11;					//Compare mode, trigger special event: RESET TMR1, start A/D			
                }
                // The clear above also wiped CCPR2L/H. Replaying Scroll restores them, but only
                // when the slider is enabled, because only then has CompareMax been set.
                if (trackBarCompare_CCP2_V0.Enabled)
                    trackBarCompare_CCP2_V0_Scroll(null, null);
            }
            else if (tabControlModes_CCP2_V0.SelectedTab == tabPagePWM_CCP2_V0)
            {
                MainForm.SP.ccp2_v0.CCP2CON += 12;  					//PWM mode
                // Scroll also adds the two low duty bits into CCP2CON after the 12 added here, and
                // its 0xCF mask leaves these mode bits alone.
                if (trackBarPWM_CCP2_V0.Enabled)
                    trackBarPWM_CCP2_V0_Scroll(null, null);
            }
        }

        /*  Compare/Capture Frequency input clock configuration configuration  */
        private void buttonCompareGetValues_CCP2_V0_Click(object sender, EventArgs e)
        {
            // The period count is held as a double so the 65536 subtraction and the multiply by
            // desiredFrequency are done in floating point.
            double tickCount = 0;
            // Without enableCCPAppend from Timer 3, no clock source is defined, and the slider is
            // reset and disabled in the else branch.
            if (MainForm.SP.timer3_v1.enableCCPAppend)
            {
                // Timer 1 is chosen only when both T3CCP bits are clear. Every other combination
                // uses Timer 3.
                if (MainForm.SP.timer3_v1.T3CON_BITS["T3CCP2"] == false & MainForm.SP.timer3_v1.T3CON_BITS["T3CCP1"] == false)
                {

                    labelCompareClockSource_CCP2_V0.Text = "Selected Clock Source : Timer 1";
                    if (MainForm.SP.timer1_v0.INSCOPE)
                    {
                        trackBarCompare_CCP2_V0.Enabled = true;
                        // Value is set to the old maximum before Maximum changes. If the new
                        // maximum is lower, the track bar clamps Value down to it; if it is
                        // higher, Value stays at the old maximum.
                        trackBarCompare_CCP2_V0.Value = trackBarCompare_CCP2_V0.Maximum;
                        // The timer's preload counts up to overflow at 65536. For example, TMR1H
                        // 0x3C and TMR1L 0xB0 give 15536, so tickCount is 50000 and the slider
                        // maximum becomes 49999.
                        tickCount = MainForm.SP.timer1_v0.TMR1H << 8;
                        tickCount = tickCount + MainForm.SP.timer1_v0.TMR1L;
                        tickCount = 65536 - tickCount;
                        trackBarCompare_CCP2_V0.Maximum = (int)tickCount - 1;
                        // CompareMax scales the timer's desiredFrequency by the tick count. The track
                        // bar value divides it in the Scroll handler.
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * tickCount;
                        // Writes the starting CCPR2 value and the label at once, so the registers
                        // match the slider without the user having to scroll.
                        trackBarCompare_CCP2_V0_Scroll(null, null);
                        return;
                    }
                    else
                    {
                        // The prompt replaces the unit label, but the slider's Enabled state and
                        // CompareMax are left as they were.
                        labelCompareValueUnits_CCP2_V0.Text = "Please\r\nConfigure\r\nTimer 1";
                    }
                }
                else
                {
                    labelCompareClockSource_CCP2_V0.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v1.INSCOPE)
                    {
                        trackBarCompare_CCP2_V0.Enabled = true;
                        trackBarCompare_CCP2_V0.Value = trackBarCompare_CCP2_V0.Maximum;
                        tickCount = MainForm.SP.timer3_v1.TMR3H << 8;
                        tickCount = tickCount + MainForm.SP.timer3_v1.TMR3L;
                        tickCount = 65536 - tickCount;
                        trackBarCompare_CCP2_V0.Maximum = (int)tickCount - 1;
                        CompareMax = MainForm.SP.timer3_v1.desiredFrequency * tickCount;
                        trackBarCompare_CCP2_V0_Scroll(null, null);
                        return;
                    }
                    else
                    {
                        labelCompareValueUnits_CCP2_V0.Text = "Please\r\nConfigure\r\nTimer 3";
                    }
                }
            }
            else
            {
                // CompareMax is not reset here. It keeps any earlier value until the next
                // successful Get.
                labelCompareClockSource_CCP2_V0.Text = "Select Clock Source";
                trackBarCompare_CCP2_V0.Value = trackBarCompare_CCP2_V0.Maximum;
                trackBarCompare_CCP2_V0.Enabled = false;
                return;
            }
        }

        /*  Track Bar using for user options  Frequency*/
        private void trackBarCompare_CCP2_V0_Scroll(object sender, EventArgs e)
        {
            // Example: desiredFrequency 1000 with tickCount 50000 gives CompareMax 5e7. At Value
            // 49999, compareValue is about 1000.02, shown as 1.000KHz, and compareTimeValue is
            // about 0.001 s, shown as 1.000ms.
            double compareValue = CompareMax / trackBarCompare_CCP2_V0.Value;
            double compareTimeValue = (double)trackBarCompare_CCP2_V0.Value / CompareMax;
            // The thresholds are strict, so exactly 1000000 is still shown in KHz as 1000.000KHz.
            if (compareValue > 1000000)
            {
                labelCompareValueUnits_CCP2_V0.Text = string.Format("{0:0.000}",(compareValue / 1000000)) + "MHz" + "\r\n\r\n" + string.Format("{0:0.000}",(compareTimeValue * 1000000)) + "µs";
            }
            else if (compareValue > 1000)
            {
                labelCompareValueUnits_CCP2_V0.Text = string.Format("{0:0.000}",(compareValue / 1000)) + "KHz" + "\r\n\r\n" + string.Format("{0:0.000}",(compareTimeValue * 1000)) + "ms";
            }
            else
            {
                labelCompareValueUnits_CCP2_V0.Text = string.Format("{0:0.000}",(compareValue)) + "Hz" + "\r\n\r\n" + string.Format("{0:0.000}",(compareTimeValue)) + "s";
            }
            // CCPR2 holds 65536 minus the slider value, split into bytes. Value 65535 gives L=1
            // and H=0; Value 1 gives 65535, so both bytes are 0xFF.
            MainForm.SP.ccp2_v0.CCPR2L = (65536 - trackBarCompare_CCP2_V0.Value) & 0xFF;
            MainForm.SP.ccp2_v0.CCPR2H = ((65536 - trackBarCompare_CCP2_V0.Value) >> 8) & 0xFF;
            // The module keeps the displayed frequency alongside the register bytes.
            MainForm.SP.ccp2_v0.compareFrequency = compareValue;
        }

        /*  Get preScaler and postScaler values for PWM  */
        private void buttonPWMValues_CCP_V0_Click(object sender, EventArgs e)
        {
            // Both a nonzero frequency and an in-scope Timer 2 are required. A zero frequency
            // would make every division below infinite.
            if (MainForm.SP.timer2_v0.desiredFrequency != 0 && MainForm.SP.timer2_v0.INSCOPE)
            {
                PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;

                // desiredFrequency from Timer 2 is used as a frequency in Hz here. For example, 10000
                // Hz gives a period of 100 µs.
                double pwmWidth = 1.0f / PWMFrequency * 1000000; // Period
                // The resolution is log2(Fosc / Fpwm), rounded half away from zero and capped at
                // 10. For example, 4 MHz / 10 kHz = 400 gives about 8.64, so 9 bits.
                double pwmResolution = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                pwmResolution = Math.Log10(pwmResolution) / Math.Log10(2);
                pwmResolution = Math.Round(pwmResolution, MidpointRounding.AwayFromZero);
                if (pwmResolution > 10)
                {
                    pwmResolution = 10;
                }
                // With 9 bits this is 512 steps. The percent step is 100/512 ≈ 0.20%, and a 100 µs
                // period gives a time step of about 0.195 µs.
                double DC_multiply = Math.Pow(2, pwmResolution);
                double DC_Hold = pwmWidth / DC_multiply;        // Duty cycle time hold
                trackBarPWM_CCP2_V0.Enabled = true;
                // The two "Step size" lines show the same step, once as a percentage and once as a
                // time.
                richTextBoxPWM_CCP2_V0.Text = "Resolution : " + string.Format("{0:0}",(pwmResolution)) + "bits"
                                            + "\r\nFrequency : " + PWMFrequency + "Hz" + "\r\nStep size   : " + string.Format("{0:0.00}",(100.0f / DC_multiply)) + "%"
                                            + "\r\nPeriod       : " + string.Format("{0:0.00}",(pwmWidth)) + "µs" + "\r\nStep size   : " + string.Format("{0:0.000}",(DC_Hold)) + "µs";
                // The track bar spans one period, 4 * (PR2 + 1) duty counts within 10 bits, and
                // Value starts at the top, which is 100%.
                trackBarPWM_CCP2_V0.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                // Starting at the top means the first Scroll call reports 100%. For example, PR2
                // 99 gives a maximum of 400, while PR2 255 would give 1024 and is capped to 1023.
                trackBarPWM_CCP2_V0.Value = trackBarPWM_CCP2_V0.Maximum;
                // The period is stored in µs, the unit used for pwmWidth above.
                MainForm.SP.ccp2_v0.pwmPeriod = pwmWidth;
                trackBarPWM_CCP2_V0_Scroll(null, null);
            }
            else
            {
                // PWMFrequency keeps any earlier value here, but the slider is disabled, so
                // Mode_Select will not replay Scroll with it.
                richTextBoxPWM_CCP2_V0.Text = stringPWMuse;
                labelPWMDC_CCP2_V0.Text = "Please\r\nConfigure\r\nTimer 2"; ;
                trackBarPWM_CCP2_V0.Enabled = false;
            }
            return;
        }

        /*  Track Bar using for user options  */
        private void trackBarPWM_CCP2_V0_Scroll(object sender, EventArgs e)
        {
            // Example: Maximum 400 and Value 200 give 0.5. At 10 kHz that is 50 µs, shown as
            // 50.00% and 50.00µs.
            double DC_percent = (double)trackBarPWM_CCP2_V0.Value / (double)trackBarPWM_CCP2_V0.Maximum;
            double DC_timeHold = ((1.0f) / PWMFrequency * DC_percent) * 1000000;
            DC_percent *= 100;
            // The integer cast truncates, so the label switches to ms once the hold time reaches a
            // whole 1000 µs.
            if ((int)DC_timeHold >= 1000)
            {
                DC_timeHold = DC_timeHold / 1000;
                labelPWMDC_CCP2_V0.Text = string.Format("{0:0.00}",(DC_percent)) + "%" + "\r\n\r\n" + string.Format("{0:0.00}",(DC_timeHold)) + "ms";
            }
            else
                labelPWMDC_CCP2_V0.Text = string.Format("{0:0.00}",(DC_percent)) + "%" + "\r\n\r\n" + string.Format("{0:0.00}",(DC_timeHold)) + "µs";
            // The 10-bit duty value is split: bits 9 to 2 go to CCPR2L and bits 1 to 0 go to bits
            // 5 to 4 of CCP2CON. Example: Value 401 gives CCPR2L 100 and adds 0x10.
            MainForm.SP.ccp2_v0.CCPR2L = (trackBarPWM_CCP2_V0.Value >> 2 & 0xFF);
            // Clearing bits 5 to 4 first keeps repeated scrolls from adding up in CCP2CON. The
            // mode bits 3 to 0 are kept.
            MainForm.SP.ccp2_v0.CCP2CON &= 0xCF;//0b11001111;
            MainForm.SP.ccp2_v0.CCP2CON += ((trackBarPWM_CCP2_V0.Value & 0x03)) << 4;
            // Stored as a percentage (0 to 100), not as a fraction.
            MainForm.SP.ccp2_v0.pwmDutyCycle = DC_percent;
        }

        /* Calculate from button click */
        private void buttonCalc_CCP2_V0_Click(object sender, EventArgs e)
        {
            // Nothing is calculated unless both MainForm.SP checks return true.
            if (MainForm.SP.WanrinngCorrectMainOSC() == true &&
                MainForm.SP.WarningOverrideModule("CCP2") == true)
            {
                // Capture needs no timer check or slider here, so it goes straight to the
                // calculation.
                if (tabControlModes_CCP2_V0.SelectedTab == tabPageCapture_CCP2_V0)
                {
                    Calculate_CCP2_V0();
                }
                else if (tabControlModes_CCP2_V0.SelectedTab == tabPageCompare_CCP2_V0)
                {
                    if (MainForm.SP.timer3_v1.enableCCPAppend)
                    {
                        // The non-short-circuit & evaluates both lookups. Timer 1 is used only
                        // when both T3CCP bits are clear.
                        if (MainForm.SP.timer3_v1.T3CON_BITS["T3CCP2"] == false &
                            MainForm.SP.timer3_v1.T3CON_BITS["T3CCP1"] == false)
                        {
                            if (MainForm.SP.timer1_v0.INSCOPE)
                            {
                                if (trackBarCompare_CCP2_V0.Enabled)
                                {
                                    Calculate_CCP2_V0();
                                }
                                else
                                {
                                    // When checkBoxCancelWarnings is checked, these branches do
                                    // nothing, so the click has no visible effect.
                                    if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                        System.Windows.Forms.MessageBox.Show("Get values from clock source!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                    System.Windows.Forms.MessageBox.Show("Please Calculate Timer 1!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            if (MainForm.SP.timer3_v1.INSCOPE)
                            {
                                if (trackBarCompare_CCP2_V0.Enabled)
                                {
                                    Calculate_CCP2_V0();
                                }
                                else
                                {
                                    if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                        System.Windows.Forms.MessageBox.Show("Get values from clock source!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                    System.Windows.Forms.MessageBox.Show("Please Calculate Timer 3!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        // Without enableCCPAppend, no compare calculation runs, whichever timer is
                        // configured.
                        if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                            System.Windows.Forms.MessageBox.Show("Define Capture/Compare clock source in Timer 3!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // PWM requires an in-scope Timer 2 and an enabled slider, which only the PWM
                    // Get button provides.
                    if (MainForm.SP.timer2_v0.INSCOPE)
                    {
                        if (trackBarPWM_CCP2_V0.Enabled)
                        {
                            Calculate_CCP2_V0();
                        }
                        else
                        {
                            if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                                System.Windows.Forms.MessageBox.Show("Get values from Timer 2!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        if (MainForm.SP.checkBoxCancelWarnings.Checked == false)
                            System.Windows.Forms.MessageBox.Show("Please Calculate Timer 2!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /*  Calculate CCP2  */
        private void Calculate_CCP2_V0()
        {
            String code = "";
            MainForm.SP.ccp2_v0.INSCOPE = false;
            //set clock
            MainForm.SP.ccp2_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            // The module builds its code from the register fields that Mode_Select and the Scroll
            // handlers left on it.
            MainForm.SP.ccp2_v0.Calculate_CCP2_V0(MainForm.SP.BitByteMode);
            code = MainForm.SP.ccp2_v0.CCP2_V0_CODE;
            // For microC, binary literals take a % prefix, and bare CCP2CON bit names are
            // qualified with CCP2CONbits.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                code = code.Replace("0b", "%");
                code = code.Replace("CCP2M0", "CCP2CONbits.CCP2M0");
                code = code.Replace("CCP2M1", "CCP2CONbits.CCP2M1");
                code = code.Replace("CCP2M2", "CCP2CONbits.CCP2M2");
                code = code.Replace("CCP2M3", "CCP2CONbits.CCP2M3");
                code = code.Replace("DC2B0", "CCP2CONbits.DC2B0");
                code = code.Replace("DC2B1", "CCP2CONbits.DC2B1");
            }
            // Comments are stripped after the compiler-specific replacements, so those
            // replacements also see the comment text.
            code = ModuleForm.staticPassModuleForm.RemoveComments(code);
            // The condition is false only when CCP2M3 and CCP2M2 are both set, that is PWM (12 =
            // 1100). Capture 4 to 7 has M2 set, compare 8 to 11 has M3 set, and 2 has neither.
            if (!MainForm.SP.ccp2_v0.CCP2CON_BITS["CCP2M3"] | !MainForm.SP.ccp2_v0.CCP2CON_BITS["CCP2M2"])//Compare or Capture mode
            {
                //set interrupt form
                if (MainForm.SP.ccp2_v0.CCP2CON_BITS["CCP2M2"])//Capture mode
                    MainForm.SP.interruptForm.InterruptSet("PIR2", 0, "CCP2IF: CCP2 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register capture occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register capture occurred"); // CCP2IF: CCP2 Interrupt Flag bits for Capture mode
                else
                    MainForm.SP.interruptForm.InterruptSet("PIR2", 0, "CCP2IF: CCP2 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register compare match occurred"); // CCP2IF: CCP2 Interrupt Flag bits for Compare mode
                // The enable and priority texts are the same for Capture and Compare, so they are
                // set outside the inner if.
                MainForm.SP.interruptForm.InterruptSet("PIE2", 0, "CCP2IE: CCP2 Interrupt Enable bit\r\n1 = Enables the CCP2 interrupt\r\n0 = Disables the CCP2 interrupt"); // CCP2IE: CCP2 Interrupt Enable bits for both Capture and Compare mode
                MainForm.SP.interruptForm.InterruptSet("IPR2", 0, "CCP2IP: CCP2 Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority"); // CCP2IP: CCP2 Interrupt Priority bit for both Capture and Compare mode
            }
            // The same code goes to the shared code box and to dicCodeSet under "CCP2", and the
            // module is then marked as calculated.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = code;
            MainForm.SP.dicCodeSet["CCP2"] = code;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("CCP2");

            MainForm.SP.groupBoxSavingSet();
        }

        /* PWM section tool tip*/
        private void groupBoxPWMDutyCycle_CCP2_V0_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every hover event, and ShowAlways is set only after the
            // text is assigned.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.SetToolTip(this.groupBoxPWMDutyCycle_CCP2_V0, "NOTE :1.If PWM D.C. = 0%, the CCP2 pin will not be set.\r\n2.If PWM D.C. value is longer than the PWM Period,\r\n  the CCP2 pin will not be cleared");
            toolTip.ShowAlways = true;
        }

    }
}
