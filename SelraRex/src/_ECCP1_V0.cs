/*
 * Lets the user set up the ECCP1 module in capture, compare or PWM mode. The chosen tab and
 * controls are turned into register values written into the shared MainForm.SP.eccp1_v0 object.
 * Mode_Select rebuilds CCP1CON from zero on every tab or radio change, then re-applies the slider
 * values. The compare and PWM panels only unlock after their "get values" buttons read the timer
 * state (Timer 1 or 3 for compare, Timer 2 for PWM). The Calculate button checks that same order
 * before asking the module object to generate code. That code is adapted for the selected
 * compiler, CCP1 interrupt bits are registered, and the result is published to the module form.
 */
using System;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _ECCP1_V0 : UserControl
    {
        /// <summary>
        /// Timer tick rate, set by the compare "get values" button to the timer's desiredFrequency
        /// times its tick count. The compare slider divides it by its value to get the match
        /// frequency. It stays 0 until that button runs with an in-scope timer.
        /// </summary>
        double CompareMax;
        /// <summary>
        /// Copied from Timer 2's desiredFrequency by the PWM values button; the duty slider uses it
        /// to turn a duty fraction into an on-time.
        /// </summary>
        double PWMFrequency;
        /// <summary>
        /// Resets the CCP1 bits, bit 2, in PIR1, PIE1 and IPR1, and clears the module registers.
        /// Calculate_ECCP1_V0 sets these same bits again for capture and compare.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR1", 2);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 2);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 2);
            MainForm.SP.eccp1_v0.ECCP1_V0_CLEAR();
        }
        /// <summary>
        /// Shown in the PWM box while Timer 2 is not ready; the steps follow the order that
        /// buttonPWMValues and buttonCalc check.
        /// </summary>
        string stringPWMuse =
            "To use PWM mode :\r\n" +
            "1. Calculate defined Timer\r\n" +
            "2. Press 'Get Timer value' \r\n" +
            "3. Configure as desired\r\n" +
            "4. Hit 'Calculate'";
        /// <summary>
        /// Mode_Select reads the tab and radio buttons, so it can run only after
        /// InitializeComponent has created them.
        /// </summary>
        public _ECCP1_V0()
        {
            MainForm.SP.eccp1_v0.ECCP1_V0_CLEAR();
            InitializeComponent();
            Mode_Select();
        }
        /// <summary>
        /// Shared handler for the mode radio buttons; a null sender returns without rebuilding
        /// CCP1CON.
        /// </summary>
        void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            if (sender == null) return;
            Mode_Select();
        }
        /// <summary>
        /// Switching tabs rebuilds CCP1CON for the newly shown mode.
        /// </summary>
        private void tabControlModes_ECCP1_V0_Selected(object sender, TabControlEventArgs e)
        {
            Mode_Select();
        }
        /// <summary>
        /// Rebuilds CCP1CON from scratch for the active tab, then applies again the compare value
        /// or the PWM duty, output and dead-band settings that the clear dropped.
        /// </summary>
        void Mode_Select()
        {
            // Because everything is cleared first, each branch can add its mode value with += onto
            // zero; for example, rising-edge capture leaves CCP1CON = 5 (0b0101).
            MainForm.SP.eccp1_v0.ECCP1_V0_CLEAR();
            // CaptureMode Options : CCP1CON => 4-7
            if (tabControlModes_ECCP1_V0.SelectedTab == tabPageCapture_ECCP1_V0)
            {
                // If none of the capture buttons is checked, the mode bits stay 0 while the
                // capture tab is shown.
                if (radioButtonCaptureEveryFallingEdge_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 4;
                }
                else if (radioButtonCaptureEveryRisingEdge_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 5;
                }
                else if (radioButtonCaptureEvery4thRisingEdge_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 6;
                }
                else if (radioButtonCaptureEvery16thRisingEdge_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 7;
                }
            }
            // CompareMode Options : CCP1CON => 2, 8 to 11
            else if (tabControlModes_ECCP1_V0.SelectedTab == tabPageCompare_ECCP1_V0)
            {
                // The added value is the CCP1M3:CCP1M0 pattern; for example, software interrupt
                // gives 10 (0b1010), so CCP1M3 is set and CCP1M2 is clear, which
                // Calculate_ECCP1_V0 later reads as compare.
                if (radioButtonCompareToggleOutput_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 2;
                }
                else if (radioButtonCompareSoftwareInterrupt_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 10;
                }
                else if (radioButtonCompareInitializeECCP1PinLow_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 8;
                }
                else if (radioButtonCompareInitializeECCP1PinHigh_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 9;
                }
                else if (radioButtonComapreTriggerSpecialEvent_ECCP1_V0.Checked == true)
                {
                    MainForm.SP.eccp1_v0.CCP1CON += 11;
                }
                // CCPR1H:CCPR1L were cleared above
                if (trackBarCompare_ECCP1_V0.Enabled == true)
                    trackBarCompare_ECCP1_V0_Scroll(null, null);
            }
            // PWM Operating Modes : CCP1CON => 12
            else if (tabControlModes_ECCP1_V0.SelectedTab == tabPagePWM_ECCP1_V0)
            {
                // 12 (0b1100) sets CCP1M3 and CCP1M2, which selects PWM; the polarity bits 1:0
                // stay clear until PWMconfiguaration adds them.
                MainForm.SP.eccp1_v0.CCP1CON += 12;
                // Duty bits, P1M/polarity bits and PWM1CON were cleared above
                if (groupBoxPWMDutyCycle_ECCP1_V0.Enabled == true)
                {
                    // The duty handler writes CCPR1L and DC1B into bits 5:4, and PWMconfiguaration
                    // keeps bits 5:2 while adding polarity and P1M, so together they restore the
                    // full PWM register.
                    trackBarPWM_ECCP1_V0_Scroll(null, null);
                    PWMconfiguaration(null, null);
                }
            }
        }
        // Compare Operating Modes
        // ECCP1 runs from Timer 3 when T3CCP2 is set, otherwise from Timer 1
        private void buttonCompareGetValues_ECCP1_V0_Click(object sender, EventArgs e)
        {
            // enableCCPAppend is Timer 3's flag for whether a capture/compare clock source is
            // defined; without it the slider is disabled and buttonCalc refuses compare mode.
            if (MainForm.SP.timer3_v1.enableCCPAppend)
            {
                double tickCount = 0;
                if (MainForm.SP.timer3_v1.T3CON_BITS["T3CCP2"])
                {
                    labelCompareClockSource_ECCP1_V0.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v1.INSCOPE == true)
                    {
                        trackBarCompare_ECCP1_V0.Enabled = true;
                        trackBarCompare_ECCP1_V0.Value = trackBarCompare_ECCP1_V0.Maximum;
                        // The tick count is the number of increments from the preload to overflow.
                        // For example, TMR3H:TMR3L = 0xFC18 (64536) gives 1000 ticks, a slider
                        // maximum of 999, and with a 1 kHz desiredFrequency CompareMax =
                        // 1,000,000.
                        tickCount = MainForm.SP.timer3_v1.TMR3H << 8;
                        tickCount += MainForm.SP.timer3_v1.TMR3L;
                        tickCount = 0x10000 - tickCount; // Number of cycles
                        trackBarCompare_ECCP1_V0.Maximum = (int)tickCount - 1;
                        CompareMax = MainForm.SP.timer3_v1.desiredFrequency * tickCount;
                        // Refreshes the labels and writes CCPR1H:CCPR1L for the slider position
                        // just set.
                        trackBarCompare_ECCP1_V0_Scroll(null, null);
                    }
                    else labelCompareValueUnits_ECCP1_V0.Text = "Please\r\n" + "Configure\r\n" + "Timer 3";
                }
                else
                {
                    // Same steps as the Timer 3 branch, using Timer 1's preload and frequency.
                    labelCompareClockSource_ECCP1_V0.Text = "Selected Clock Source : Timer 1";
                    if (MainForm.SP.timer1_v0.INSCOPE == true)
                    {
                        trackBarCompare_ECCP1_V0.Enabled = true;
                        trackBarCompare_ECCP1_V0.Value = trackBarCompare_ECCP1_V0.Maximum;
                        tickCount = MainForm.SP.timer1_v0.TMR1H << 8;
                        tickCount += MainForm.SP.timer1_v0.TMR1L;
                        tickCount = 0x10000 - tickCount; // Number of cycles
                        trackBarCompare_ECCP1_V0.Maximum = (int)tickCount - 1;
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * tickCount;
                        trackBarCompare_ECCP1_V0_Scroll(null, null);
                    }
                    else labelCompareValueUnits_ECCP1_V0.Text = "Please\r\n" + "Configure\r\n" + "Timer 1";
                }
            }
            else
            {
                // With no clock source defined, the slider is disabled, so Mode_Select skips the
                // compare refresh and buttonCalc shows a warning instead of generating code.
                labelCompareClockSource_ECCP1_V0.Text = "Select Clock Source";
                trackBarCompare_ECCP1_V0.Value = trackBarCompare_ECCP1_V0.Maximum;
                trackBarCompare_ECCP1_V0.Enabled = false;
            }
        }
        private void trackBarCompare_ECCP1_V0_Scroll(object sender, EventArgs e)
        {
            // Frequency and delay are reciprocals. With CompareMax = 1,000,000 and a slider value
            // of 500, the result is 2 kHz and 0.5 ms, which falls into the kHz branch below.
            double TimerLabelFrequency = CompareMax / (double)trackBarCompare_ECCP1_V0.Value;
            double TimeLabelDelay = (double)trackBarCompare_ECCP1_V0.Value / CompareMax;
            // The thresholds pick the label unit; the delay is scaled by the matching factor so
            // both lines use related units.
            if (TimerLabelFrequency > 1000000)
            {
                labelCompareValueUnits_ECCP1_V0.Text = String.Format("{0:0.000}", TimerLabelFrequency / 1000000) + "MHz\r\n\r\n" +
                    String.Format("{0:0.000}", TimeLabelDelay * 1000000) + "µs";
            }
            else if (TimerLabelFrequency > 1000)
            {
                labelCompareValueUnits_ECCP1_V0.Text = String.Format("{0:0.000}", TimerLabelFrequency / 1000) + "KHz\r\n\r\n" +
                    String.Format("{0:0.000}", TimeLabelDelay * 1000) + "ms";
            }
            else
            {
                labelCompareValueUnits_ECCP1_V0.Text = String.Format("{0:0.000}", TimerLabelFrequency) + "Hz\r\n\r\n" +
                    String.Format("{0:0.000}", TimeLabelDelay) + "s";
            }
            // The compare register holds 0x10000 minus the slider value. For example, 999 gives
            // 64537 = 0xFC19, so CCPR1L = 0x19 and CCPR1H = 0xFC.
            MainForm.SP.eccp1_v0.CCPR1L = (0x10000 - trackBarCompare_ECCP1_V0.Value) & 0xFF; // CCPR1L
            MainForm.SP.eccp1_v0.CCPR1H = ((0x10000 - trackBarCompare_ECCP1_V0.Value) >> 8) & 0xFF; // CCPR1H
            // Stored on the module object so that code generation can use the chosen match
            // frequency.
            MainForm.SP.eccp1_v0.compareFrequency = TimerLabelFrequency;
        }

        // PWM Mode Operating Modes
        // Frequency calculation is taken from Timer2
        private void buttonPWMValues_ECCP1_V0_Click(object sender, EventArgs e)
        {
            // A zero desiredFrequency is excluded because the period below divides by it; INSCOPE
            // shows Timer 2 has been calculated.
            if ((MainForm.SP.timer2_v0.desiredFrequency != 0) & MainForm.SP.timer2_v0.INSCOPE)
            {
                double PWMPeriod;
                double N;
                double requiredCycle;
                double stepSizePercent;
                // TMR2 prescaler from T2CKPS1:T2CKPS0 (T2CON bits 1:0): 1, 4 or 16
                int prescaler = MainForm.SP.timer2_v0.T2CON & 0x03;
                // The two-bit field maps 0 to 1, 1 to 4, and both 2 and 3 to 16.
                prescaler = prescaler == 0 ? 1 : (prescaler == 1 ? 4 : 16);
                PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency; // This button acts as a datasheet calculation
                // Period in microseconds; for example, 19.53 kHz gives about 51.2 µs.
                PWMPeriod = 1 / PWMFrequency * 1000000; //µs
                // A duty value of 4 * (PR2 + 1) is the whole period: FOSC / (FPWM * prescaler).
                // For example, 20 MHz, 19.53 kHz and 1:1 give 1024, so CCPR1L:DC1B runs 0 to 1023.
                N = Math.Round(MainForm.SP.MicrocontrollerOscillatorFrequency / (PWMFrequency * prescaler), MidpointRounding.AwayFromZero);
                // The cap keeps N within the ten-bit duty range; a smaller N means fewer usable
                // duty steps.
                if (N > 1024) N = 1024;
                // Time per duty step; 51.2 µs over 1024 steps is 0.05 µs.
                requiredCycle = PWMPeriod / N;
                trackBarPWM_ECCP1_V0.Enabled = true;
                // The slider counts raw duty steps from 0 to N, so its position maps directly to
                // the duty value written in the scroll handler.
                trackBarPWM_ECCP1_V0.Maximum = (int)N;
                stepSizePercent = 1 / N * 100;
                // Resolution is log2(N): 1024 gives 10.0 bits, and the percentage step is 100/1024
                // ≈ 0.10%.
                richTextBoxPWM_ECCP1_V0.Text = "Resolution : " + String.Format("{0:0.0}", Math.Log(N) / Math.Log(2)) + "bits" + "\r\n"
                    + "Frequency : " + PWMFrequency + "Hz" + "\r\n"
                    + "Step size   : " + String.Format("{0:0.00}", stepSizePercent) + "%" + "\r\n"
                    + "Period       : " + String.Format("{0:0.00}", PWMPeriod) + "µs" + "\r\n"
                    + "Step size   : " + String.Format("{0:0.000}", requiredCycle) + "µs";

                // Starts at full scale; the duty handler clamps 1024 to 1023. pwmPeriod is stored
                // for the generator before the handler writes the duty registers.
                trackBarPWM_ECCP1_V0.Value = trackBarPWM_ECCP1_V0.Maximum;
                MainForm.SP.eccp1_v0.pwmPeriod = PWMPeriod;
                trackBarPWM_ECCP1_V0_Scroll(null, null);
                groupBoxPWMValues_ECCP1_V0.Text = "PWM Compatibilities";
                // Enabling the duty group is what buttonCalc and Mode_Select test to know that PWM
                // values were fetched.
                groupBoxPWMDutyCycle_ECCP1_V0.Enabled = true;
                groupBoxPWMOutputConfigurations_ECCP1_V0.Enabled = true;
                groupBoxPWMOperatingMode_ECCP1_V0.Enabled = true;
                // The dead-band group is usable only in half-bridge mode, matching the branch in
                // PWMconfiguaration that writes PWM1CON.
                if (radioButtonPWMHalfBridgeOutput_ECCP1_V0.Checked == true)
                    groupBoxPWMDBDelay_ECCP1_V0.Enabled = true;
                else
                    groupBoxPWMDBDelay_ECCP1_V0.Enabled = false;
            }
            else
            {
                // Without Timer 2 the help text returns and every PWM group is disabled, so
                // Calculate warns instead of generating code.
                groupBoxPWMValues_ECCP1_V0.Text = "PWM";
                richTextBoxPWM_ECCP1_V0.Text = stringPWMuse;
                labelPWMDC_ECCP1_V0.Text = "Please\r\n" + "Configure\r\n" + "Timer 2";
                groupBoxPWMDutyCycle_ECCP1_V0.Enabled = false;
                groupBoxPWMOutputConfigurations_ECCP1_V0.Enabled = false;
                groupBoxPWMOperatingMode_ECCP1_V0.Enabled = false;
                groupBoxPWMDBDelay_ECCP1_V0.Enabled = false;
            }
        }
        // Dutycycle setting for PWM
        private void trackBarPWM_ECCP1_V0_Scroll(object sender, EventArgs e)
        {
            // The duty register is 10 bits wide, so a full-scale 1024 is written as 1023.
            int DutyValue = Math.Min(trackBarPWM_ECCP1_V0.Value, 0x3FF);
            // The duty fraction is taken against the slider maximum, so with N = 1024 a full
            // slider gives 1023/1024 ≈ 99.90%.
            double DutyCyclePercentage = (double)DutyValue / (double)trackBarPWM_ECCP1_V0.Maximum;
            // On-time in microseconds; at 19.53 kHz and 50% it is about 25.6 µs.
            double OnTimePerPeriod = 1 / PWMFrequency * DutyCyclePercentage * 1000000;
            DutyCyclePercentage = DutyCyclePercentage * 100;
            // The integer part decides the unit: 1000 µs or more is shown in ms.
            if ((int)OnTimePerPeriod >= 1000)
            {
                OnTimePerPeriod = OnTimePerPeriod / 1000;
                labelPWMDC_ECCP1_V0.Text = String.Format("{0:0.00}", DutyCyclePercentage) + "%" + "\r\n\r\n" +
                                            String.Format("{0:0.00}", OnTimePerPeriod) + "ms";
            }
            else
            {
                labelPWMDC_ECCP1_V0.Text = String.Format("{0:0.00}", DutyCyclePercentage) + "%" + "\r\n\r\n" +
                                            String.Format("{0:0.00}", OnTimePerPeriod) + "µs";
            }
            // CCPR1L takes the upper eight bits of the ten-bit duty value and DC1B1:DC1B0
            // (CCP1CON bits 5:4) the lower two. For example, 513 gives CCPR1L = 128 and DC1B = 01.
            MainForm.SP.eccp1_v0.CCPR1L = (DutyValue >> 2) & 0xFF;
            // DC1B1:DC1B0 must be cleared before the add; otherwise += would add onto the previous
            // bits and could carry into bits 6 and 7.
            MainForm.SP.eccp1_v0.CCP1CON &= 0b11001111;
            MainForm.SP.eccp1_v0.CCP1CON += (DutyValue & 0b11) << 4;
            // Stored as a percentage for the code generator.
            MainForm.SP.eccp1_v0.pwmDutyCycle = DutyCyclePercentage;
        }
        /// <summary>
        /// Handler for the polarity and output-mode radio buttons, also called by Mode_Select and
        /// the PWM values path through the enabled groups.
        /// </summary>
        private void PWMconfiguaration(object sender, EventArgs e)
        {
            // Keeps only bits 2 to 5 (mode and duty low bits); polarity bits 1:0 and P1M1:P1M0
            // bits 7:6 are added again below.
            MainForm.SP.eccp1_v0.CCP1CON &= 0b00111100;
            // The three buttons add 1, 2 or 3 into bits 1:0; if none of them is checked, those
            // bits stay 00.
            if (radioButtonPWM_ACah_BDal_ECCP1_V0.Checked == true)
            {
                MainForm.SP.eccp1_v0.CCP1CON += 1;
            }
            else if (radioButtonPWM_ACal_BDah_ECCP1_V0.Checked == true)
            {
                MainForm.SP.eccp1_v0.CCP1CON += 2;
            }
            else if (radioButtonPWM_ACal_BDal_ECCP1_V0.Checked == true)
            {
                MainForm.SP.eccp1_v0.CCP1CON += 3;
            }
            // For example, PWM mode with DC1B = 01 and polarity 1 is 0b00011101, and half-bridge
            // makes it 0b10011101.
            if (radioButtonPWMHalfBridgeOutput_ECCP1_V0.Checked == true)
            {
                // P1M1:P1M0 = 10 selects half-bridge; PWM1CON gets the dead-band slider again.
                MainForm.SP.eccp1_v0.CCP1CON += 0b10000000;
                groupBoxPWMDBDelay_ECCP1_V0.Enabled = true;
                trackBarPWMDBDelay_ECCP1_V0_Scroll(null, null);
            }
            else
            {
                groupBoxPWMDBDelay_ECCP1_V0.Enabled = false;
                // Outside half-bridge, PWM1CON is zeroed, which drops both the dead-band count and
                // bit 7.
                MainForm.SP.eccp1_v0.PWM1CON = 0;
                // Single output adds nothing, leaving P1M1:P1M0 at 00.
                if (radioButtonPWMSingleOutput_ECCP1_V0.Checked == true)
                {
                }
                else if (radioButtonPWMFullBridgeOutputForward_ECCP1_V0.Checked == true)
                {
                    // P1M1:P1M0 = 01 full-bridge forward, 11 full-bridge reverse, 00 single
                    MainForm.SP.eccp1_v0.CCP1CON += 0b01000000;
                }
                else
                {
                    // Any output choice other than single or forward is treated as full-bridge
                    // reverse.
                    MainForm.SP.eccp1_v0.CCP1CON += 0b11000000;
                }
            }
        }
        // Dead-Band Delay
        private void trackBarPWMDBDelay_ECCP1_V0_Scroll(object sender, EventArgs e)
        {
            // The delay is 4 × slider / FOSC. For example, at 20 MHz a value of 10 gives 500 kHz,
            // and a stored pwmDeadBandDelay of 1e6/500000 = 2 µs, which the kHz branch also shows
            // as 1000/500 = 2 µs.
            double frequency = MainForm.SP.MicrocontrollerOscillatorFrequency;
            if (frequency != 0)
            {
                // A zero slider only changes the label; pwmDeadBandDelay keeps its last value, and
                // PDC6:PDC0 becomes 0 below.
                if (trackBarPWMDBDelay_ECCP1_V0.Value != 0)
                {
                    frequency = frequency / (4 * trackBarPWMDBDelay_ECCP1_V0.Value);
                    MainForm.SP.eccp1_v0.pwmDeadBandDelay = 1000000 / frequency;
                    //Digit units
                    if (frequency >= 1000000)
                    {
                        frequency = frequency / 1000000;
                        labelPWMDBDelay_ECCP1_V0.Text = String.Format("{0:0.00}", frequency) + "MHz\r\n\r\n" +
                             String.Format("{0:0.000}", 1 / frequency) + "µs";
                    }
                    else if (frequency >= 1000)
                    {
                        frequency = frequency / 1000;
                        labelPWMDBDelay_ECCP1_V0.Text = String.Format("{0:0.00}", frequency) + "KHz\r\n\r\n" +
                             String.Format("{0:0.000}", 1000 / frequency) + "µs";
                    }
                    else
                    {
                        labelPWMDBDelay_ECCP1_V0.Text = String.Format("{0:0.00}", frequency) + "Hz\r\n\r\n" +
                            String.Format("{0:0.00}", 1000 / frequency) + "ms";
                    }
                }
                else labelPWMDBDelay_ECCP1_V0.Text = "Not\r\n\r\nAssign";
            }
            else labelPWMDBDelay_ECCP1_V0.Text = "Half\r\n" + "Bridge\r\n" + "Only";
            // Keeps PRSEN (bit 7) and puts the slider (0 to 127) into PDC6:PDC0.
            MainForm.SP.eccp1_v0.PWM1CON &= 0b10000000;
            // Adding after the mask is safe only because the slider range fits in bits 6:0.
            MainForm.SP.eccp1_v0.PWM1CON += trackBarPWMDBDelay_ECCP1_V0.Value;
        }

        // Calcuate CCP1 - Common

        private void buttonCalc_ECCP1_V0_Click(object sender, EventArgs e)
        {
            // Both helper checks must return true. The branches below then repeat the readiness
            // checks of the "get values" buttons, and each failure shows a warning unless warnings
            // are turned off.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("ECCP1"))
            {
                // Capture needs no timer values from this control, so it generates code at once.
                if (tabControlModes_ECCP1_V0.SelectedTab == tabPageCapture_ECCP1_V0)
                    Calculate_ECCP1_V0();
                else if (tabControlModes_ECCP1_V0.SelectedTab == tabPageCompare_ECCP1_V0)
                {
                    // Compare needs, in order: a clock source defined in Timer 3, the selected
                    // timer calculated, and the slider enabled by the compare "get values" button.
                    if (MainForm.SP.timer3_v1.enableCCPAppend)
                    {
                        if (MainForm.SP.timer3_v1.T3CON_BITS["T3CCP2"])
                        {
                            if (MainForm.SP.timer3_v1.INSCOPE == true)
                            {
                                if (trackBarCompare_ECCP1_V0.Enabled == true)
                                    Calculate_ECCP1_V0();
                                else
                                {
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            if (MainForm.SP.timer1_v0.INSCOPE == true)
                            {
                                if (trackBarCompare_ECCP1_V0.Enabled == true)
                                    Calculate_ECCP1_V0();
                                else
                                {
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 1!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Define Capture/Compare clock source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // PWM needs Timer 2 calculated and the duty group enabled by the PWM values
                    // button.
                    if (MainForm.SP.timer2_v0.INSCOPE == true)
                    {
                        if (groupBoxPWMDutyCycle_ECCP1_V0.Enabled == true)
                            Calculate_ECCP1_V0();
                        else
                        {
                            if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Get values from Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        private void Calculate_ECCP1_V0()
        {
            String cODE = "";
            // INSCOPE is cleared before the module generates code from the register fields this
            // control wrote.
            MainForm.SP.eccp1_v0.INSCOPE = false;
            MainForm.SP.eccp1_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            // The generator reads the CCP1CON, CCPR1, PWM1CON and stored frequency, period, duty
            // and dead-band values; its output is read back from ECCP1_V0_CODE.
            MainForm.SP.eccp1_v0.Calculate_ECCP1_V0(MainForm.SP.BitByteMode);
            cODE = MainForm.SP.eccp1_v0.ECCP1_V0_CODE;
            // For microC, binary literals get the % prefix and bit names their register. The P1M
            // names are matched only at the start of a line.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // Every "0b" in the text is replaced, not just those in literals.
                cODE = cODE.Replace("0b", "%");
                cODE = cODE.Replace("CCP1M0", "CCP1CONbits.CCP1M0");
                cODE = cODE.Replace("CCP1M1", "CCP1CONbits.CCP1M1");
                cODE = cODE.Replace("CCP1M2", "CCP1CONbits.CCP1M2");
                cODE = cODE.Replace("CCP1M3", "CCP1CONbits.CCP1M3");
                cODE = cODE.Replace("DC1B0", "CCP1CONbits.DC1B0");
                cODE = cODE.Replace("DC1B1", "CCP1CONbits.DC1B1");
                cODE = cODE.Replace("\r\nP1M1", "\r\nCCP1CONbits.P1M1");
                cODE = cODE.Replace("\r\nP1M0", "\r\nCCP1CONbits.P1M0");
                // PWM1CON bit names get their register prefix in the same way.
                cODE = cODE.Replace("PDC0", "PWM1CONbits.PDC0");
                cODE = cODE.Replace("PDC1", "PWM1CONbits.PDC1");
                cODE = cODE.Replace("PDC2", "PWM1CONbits.PDC2");
                cODE = cODE.Replace("PDC3", "PWM1CONbits.PDC3");
                cODE = cODE.Replace("PDC4", "PWM1CONbits.PDC4");
                cODE = cODE.Replace("PDC5", "PWM1CONbits.PDC5");
                cODE = cODE.Replace("PDC6", "PWM1CONbits.PDC6");
            }
            // Comments are removed after the compiler rewrite, so the rewritten names are kept.
            cODE = ModuleForm.staticPassModuleForm.RemoveComments(cODE);
            // CCP1M3:CCP1M2 both set is PWM, which has no interrupt entry. CCP1M2 alone is
            // capture, otherwise compare.
            if (!MainForm.SP.eccp1_v0.CCP1CON_BITS["CCP1M3"] | !MainForm.SP.eccp1_v0.CCP1CON_BITS["CCP1M2"])
            {
                if (MainForm.SP.eccp1_v0.CCP1CON_BITS["CCP1M2"])
                    MainForm.SP.interruptForm.InterruptSet("PIR1", 2, ""
                                                                + "CCP1IF: CCP1 Interrupt Flag bit" + "\r\n"
                                                                + "1 = A TMR1/TMR3 register capture occurred (must be cleared in software)" + "\r\n"
                                                                + "0 = No TMR1/TMR3 register capture occurred");
                else
                    MainForm.SP.interruptForm.InterruptSet("PIR1", 2, ""
                                                                + "CCP1IF: CCP1 Interrupt Flag bit" + "\r\n"
                                                                + "1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)" + "\r\n"
                                                                + "0 = No TMR1/TMR3 register compare match occurred");
                // Enable and priority bits are registered for both capture and compare.
                MainForm.SP.interruptForm.InterruptSet("PIE1", 2, ""
                                                                + "CCP1IE: CCP1 Interrupt Enable bit" + "\r\n"
                                                                + "1 = Enables the CCP1 interrupt" + "\r\n"
                                                                + "0 = Disables the CCP1 interrupt");
                MainForm.SP.interruptForm.InterruptSet("IPR1", 2, ""
                                                                + "CCP1IP: CCP1 Interrupt Priority bit" + "\r\n"
                                                                + "1 = High priority" + "\r\n"
                                                                + "0 = Low priority");
            }
            // Publishes the code to the generated-code box and to dicCodeSet under "ECCP1", marks
            // the module as calculated, then refreshes the saving group.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = cODE;
            MainForm.SP.dicCodeSet["ECCP1"] = cODE;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("ECCP1");
            MainForm.SP.groupBoxSavingSet();
        }

        /// <summary>
        /// Each hover creates a new ToolTip bound to this group box; ShowAlways lets it appear even
        /// when the form is not active.
        /// </summary>
        private void groupBoxPWMDBDelay_ECCP1_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(groupBoxPWMDBDelay_ECCP1_V0, "NOTE : If the value is greater than, the\r\n"
                                                       + "Duty Cycle, the corresponding output remains\r\n" + "inactive during the entire cycle!");
            toolTip1.ShowAlways = true;
        }

        /// <summary>
        /// Same hover pattern, with notes on duty values of 0% and values past the period.
        /// </summary>
        private void groupBoxPWMDutyCycle_ECCP1_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(groupBoxPWMDutyCycle_ECCP1_V0, "NOTE :1.If PWM D.C. = 0%, the CCP1 pin will not be set.\r\n" +
                                                       "2.If PWM D.C. value is longer than the PWM Period,\r\n" + "  the CCP1 pin will not be cleared");
            toolTip1.ShowAlways = true;
        }

        /// <summary>
        /// Same hover pattern, describing how half-bridge splits the output across two pins.
        /// </summary>
        private void radioButtonPWMHalfBridgeOutput_ECCP1_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(radioButtonPWMHalfBridgeOutput_ECCP1_V0, "In Half-Bridge mode the PWM output\r\n" +
                                                                "signal is output on P1A pin, while\r\n" +
                                                                "the COMPLEMENTARY PWM output signal\r\n" +
                                                                "is output on the P1B pin!");
            toolTip1.ShowAlways = true;
        }

        /// <summary>
        /// Same hover pattern for single-output mode, which uses one pin and depends on the chosen
        /// polarity.
        /// </summary>
        private void radioButtonPWMSingleOutput_ECCP1_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(radioButtonPWMSingleOutput_ECCP1_V0, "In Single mode the PWM output\r\n" + "signal is output on CCP1/P1A pin.\r\n" +
                                                             "Please note while selecting the\r\n" + "polarities of the PWM output!");
            toolTip1.ShowAlways = true;
        }

        /// <summary>
        /// Same hover pattern on the PWM summary box, noting the one-instruction-cycle offset of
        /// enhanced PWM.
        /// </summary>
        private void richTextBoxPWM_ECCP1_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(richTextBoxPWM_ECCP1_V0, "Enhanced PWM waveforms do not exactly match the\r\n" +
                                                "standard PWM waveforms, but are instead offset by\r\n" +
                                                "one full instruction cycle (4 TOSC).");
            toolTip1.ShowAlways = true;
        }
    }
}
