/*
 * Configures the ECCP1 module of a microcontroller code generator through three tabs, Capture,
 * Compare and PWM, and writes register values into the shared MainForm.SP.eccp1_v1 model as the
 * user clicks. Mode_Select rebuilds CCP1CON's mode bits on every tab or option change. The
 * get-values buttons read the chosen timer model to set slider ranges and enable the dependent
 * controls: Timer1 or Timer3 for compare, Timer2 or Timer4 for PWM, picked by the T3CCP bits of
 * timer3_v4. The slider and PWM option handlers then patch CCPR1L, CCPR1H, the duty, polarity and
 * bridge bits of CCP1CON, and ECCP1DEL, and they store display values on the model. The Calculate
 * button checks that the needed timer was calculated and its values fetched, then has the model
 * generate code, adapts it for microC, registers the CCP1 interrupt texts and publishes the result
 * to ModuleForm.
 */
using System;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _ECCP1_V1 : UserControl
    {
        /// <summary>
        /// Numerator for the compare slider: the clock source's desiredFrequency times its tick
        /// count. buttonCompareGetValues_ECCP1_V1_Click sets it and trackBarCompare_ECCP1_V1_Scroll
        /// divides it by the slider value; it stays 0 until that button succeeds.
        /// </summary>
        double CompareMax;
        /// <summary>
        /// PWM frequency in Hz, copied from the Timer2 or Timer4 model by
        /// buttonPWMValues_CCP_V0_Click. trackBarPWM_ECCP1_V1_Scroll divides by it, and the duty
        /// group that reaches that handler is only enabled right after the copy.
        /// </summary>
        double PWMFrequency;
        /// <summary>
        /// Static reset that needs no instance of the control. It passes bit 2 of PIR1, PIE1 and
        /// IPR1 to the two-argument InterruptSet, which is the same bit Calculate_ECCP1_V1
        /// describes through the three-argument form, and then clears the shared ECCP1 model.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR1", 2);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 2);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 2);
            MainForm.SP.eccp1_v1.ECCP1_V1_CLEAR();
        }
        /// <summary>
        /// Help text put back into richTextBoxPWM_ECCP1_V1 whenever the PWM timer is not
        /// calculated, replacing the values list that a successful fetch wrote there.
        /// </summary>
        string stringPWMuse =
            "To use PWM mode :\r\n" +
            "1. Calculate defined Timer\r\n" +
            "2. Press 'Get Timer value' \r\n" +
            "3. Configure as desired\r\n" +
            "4. Hit 'Calculate'";
        /// <summary>
        /// Clears the shared model before the controls exist, then runs Mode_Select once
        /// InitializeComponent has built them, because Mode_Select reads the tab and radio states.
        /// With the Compare tab first and Toggle checked by default, this leaves mode value 2 in
        /// CCP1CON.
        /// </summary>
        public _ECCP1_V1()
        {
            MainForm.SP.eccp1_v1.ECCP1_V1_CLEAR();
            InitializeComponent();
            Mode_Select();
        }
        /// <summary>
        /// Shared CheckedChanged handler for the Capture and Compare radio buttons. A switch of
        /// option raises CheckedChanged on both the button turned off and the one turned on, so
        /// Mode_Select runs twice; each run starts from a clear, so the second run gives the same
        /// result.
        /// </summary>
        void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            // A call with a null sender does nothing; the designer-wired events pass the radio
            // button as sender.
            if (sender == null) return;
            Mode_Select();
        }
        /// <summary>
        /// Rebuilds the register for the newly selected tab, so leaving PWM for Capture drops the
        /// PWM, duty and bridge bits.
        /// </summary>
        private void tabControlModes_ECCP1_V1_Selected(object sender, TabControlEventArgs e)
        {
            Mode_Select();
        }
        /// <summary>
        /// Rebuilds CCP1CON from scratch for the active tab. Every change of tab or radio button
        /// clears the register state and adds the mode value for the selected option, then applies
        /// again the compare value or the PWM duty, output and dead-band settings that the clear
        /// dropped.
        /// </summary>
        void Mode_Select()
        {
            // Every branch below adds with +=, so the mode value comes out right only from a
            // cleared register; without this clear, repeated calls would keep summing into
            // CCP1CON.
            MainForm.SP.eccp1_v1.ECCP1_V1_CLEAR();
            // CaptureMode Options : CCP1CON => 4-7
            if (tabControlModes_ECCP1_V1.SelectedTab == tabPageCapture_ECCP1_V1)
            {
                // Capture values go into bits 3:0: every falling edge 4 (0100), every rising edge
                // 5, every 4th rising edge 6 and every 16th rising edge 7. Bit 2 is set in all
                // four, which Calculate_ECCP1_V1 later uses to tell capture from compare.
                if (radioButtonCaptureEveryFallingEdge_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 4;
                }
                else if (radioButtonCaptureEveryRisingEdge_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 5;
                }
                else if (radioButtonCaptureEvery4thRisingEdge_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 6;
                }
                else if (radioButtonCaptureEvery16thRisingEdge_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 7;
                }
            }
            // CompareMode Options : CCP1CON => 2, 8 to 11
            else if (tabControlModes_ECCP1_V1.SelectedTab == tabPageCompare_ECCP1_V1)
            {
                // Compare values: toggle 2 (0010), initialize low then force high 8, initialize
                // high then force low 9, software interrupt 10 and special event 11. None of them
                // sets bit 2.
                if (radioButtonCompareToggleOutput_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 2;
                }
                else if (radioButtonCompareSoftwareInterrupt_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 10;
                }
                else if (radioButtonCompareInitializeECCP1PinLow_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 8;
                }
                else if (radioButtonCompareInitializeECCP1PinHigh_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 9;
                }
                else if (radioButtonComapreTriggerSpecialEvent_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 11;
                }
                // CCPR1H:CCPR1L were cleared above
                if (trackBarCompare_ECCP1_V1.Enabled == true)
                    trackBarCompare_ECCP1_V1_Scroll(null, null);
            }
            // PWM Operating Modes : CCP1CON => 12
            else if (tabControlModes_ECCP1_V1.SelectedTab == tabPagePWM_ECCP1_V1)
            {
                // PWM mode value 12 puts 11 in bits 3:2. Polarity, bridge mode and duty bits come
                // from PWMconfiguaration and the duty slider, run again here once the timer's
                // values were fetched.
                MainForm.SP.eccp1_v1.CCP1CON += 12;
                // The duty group is enabled only by a successful buttonPWMValues_CCP_V0_Click, so
                // before that the register holds just 12. The duty call restores CCPR1L and bits
                // 5:4, then PWMconfiguaration adds the polarity and bridge bits. For example,
                // slider 1023 gives 12 + 48 = 60, and Half-Bridge with P1A,P1C active-high and
                // P1B,P1D active-low then makes 60 + 1 + 128 = 189 (0b10111101).
                if (groupBoxPWMDutyCycle_ECCP1_V1.Enabled == true)
                {
                    trackBarPWM_ECCP1_V1_Scroll(null, null);
                    PWMconfiguaration(null, null);
                }
            }
        }
        // Compare Operating Modes
        private void buttonCompareGetValues_ECCP1_V1_Click(object sender, EventArgs e)
        {
            // Compare needs Timer 3's CCP clock selection made first. Without it the slider is
            // reset and disabled, so a later Calculate on the compare tab warns instead of
            // generating code.
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                double tickCount = 0;
                // Both T3CCP bits set selects Timer 3 as the compare clock, and any other
                // combination falls to Timer 1. The & on two bools evaluates both sides and is
                // true only when both are true.
                if (MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    labelCompareClockSource_ECCP1_V1.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v4.INSCOPE == true)
                    {
                        trackBarCompare_ECCP1_V1.Enabled = true;
                        // Value is parked at the old maximum before the range changes. Setting a
                        // Maximum below the current Value makes the TrackBar lower Value to it, so
                        // on the first fetch (old maximum 65536) the slider lands at the new top.
                        trackBarCompare_ECCP1_V1.Value = trackBarCompare_ECCP1_V1.Maximum;
                        // Ticks until the 16-bit timer overflows from its preload. For example,
                        // TMR3H:TMR3L = 0xFC18 (64536) gives 65536 - 64536 = 1000 ticks and a
                        // slider maximum of 999.
                        tickCount = MainForm.SP.timer3_v4.TMR3H << 8;
                        tickCount += MainForm.SP.timer3_v4.TMR3L;
                        tickCount = 0x10000 - tickCount; // Number of cycles
                        trackBarCompare_ECCP1_V1.Maximum = (int)tickCount - 1;
                        // desiredFrequency multiplied by the tick count gives the ratio that the
                        // scroll handler divides by the slider value to show the compare frequency
                        // and period.
                        CompareMax = MainForm.SP.timer3_v4.desiredFrequency * tickCount;
                        // Fills the label and the CCPR1 registers for the slider's position at
                        // once, without waiting for the user to scroll.
                        trackBarCompare_ECCP1_V1_Scroll(null, null);
                    }
                    else labelCompareValueUnits_ECCP1_V1.Text = "Please\r\n" + "Configure\r\n" + "Timer 3";
                }
                else
                {
                    // Same steps as the Timer 3 branch, reading TMR1H:TMR1L and desiredFrequency
                    // from the Timer 1 model.
                    labelCompareClockSource_ECCP1_V1.Text = "Selected Clock Source : Timer 1";
                    if (MainForm.SP.timer1_v0.INSCOPE == true)
                    {
                        trackBarCompare_ECCP1_V1.Enabled = true;
                        trackBarCompare_ECCP1_V1.Value = trackBarCompare_ECCP1_V1.Maximum;
                        tickCount = MainForm.SP.timer1_v0.TMR1H << 8;
                        tickCount += MainForm.SP.timer1_v0.TMR1L;
                        tickCount = 0x10000 - tickCount; // Number of cycles
                        trackBarCompare_ECCP1_V1.Maximum = (int)tickCount - 1;
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * tickCount;
                        trackBarCompare_ECCP1_V1_Scroll(null, null);
                    }
                    else labelCompareValueUnits_ECCP1_V1.Text = "Please\r\n" + "Configure\r\n" + "Timer 1";
                }
            }
            else
            {
                // No CCP clock selection: the slider returns to its top and is disabled, which is
                // the state that the Calculate button and Mode_Select test.
                labelCompareClockSource_ECCP1_V1.Text = "Select Clock Source";
                trackBarCompare_ECCP1_V1.Value = trackBarCompare_ECCP1_V1.Maximum;
                trackBarCompare_ECCP1_V1.Enabled = false;
            }
        }
        /// <summary>
        /// Turns the slider position into a compare value. With CompareMax = 1,000,000 (1000 Hz ×
        /// 1000 ticks) and slider 999, the frequency is about 1001 Hz and shows as 1.001KHz, and
        /// the delay 999/1,000,000 s shows as 0.999ms.
        /// </summary>
        private void trackBarCompare_ECCP1_V1_Scroll(object sender, EventArgs e)
        {
            double TimerLabelFrequency = CompareMax / (double)trackBarCompare_ECCP1_V1.Value;
            double TimeLabelDelay = (double)trackBarCompare_ECCP1_V1.Value / CompareMax;
            // Unit steps: above 1,000,000 the label shows MHz and µs, above 1000 it shows KHz and
            // ms, and otherwise Hz and s. The delay is the reciprocal of the frequency, scaled to
            // the matching unit.
            if (TimerLabelFrequency > 1000000)
            {
                labelCompareValueUnits_ECCP1_V1.Text = String.Format("{0:0.000}", TimerLabelFrequency / 1000000) + "MHz\r\n\r\n" +
                    String.Format("{0:0.000}", TimeLabelDelay * 1000000) + "µs";
            }
            else if (TimerLabelFrequency > 1000)
            {
                labelCompareValueUnits_ECCP1_V1.Text = String.Format("{0:0.000}", TimerLabelFrequency / 1000) + "KHz\r\n\r\n" +
                    String.Format("{0:0.000}", TimeLabelDelay * 1000) + "ms";
            }
            else
            {
                labelCompareValueUnits_ECCP1_V1.Text = String.Format("{0:0.000}", TimerLabelFrequency) + "Hz\r\n\r\n" +
                    String.Format("{0:0.000}", TimeLabelDelay) + "s";
            }
            // The 16-bit compare value is 0x10000 minus the slider, split into low and high bytes
            // by the masks. With slider 999 it is 64537 = 0xFC19, so CCPR1L = 0x19 and CCPR1H =
            // 0xFC; the slider starts at 1, which keeps the value at most 0xFFFF.
            MainForm.SP.eccp1_v1.CCPR1L = (0x10000 - trackBarCompare_ECCP1_V1.Value) & 0xFF; // CCPR1L
            MainForm.SP.eccp1_v1.CCPR1H = ((0x10000 - trackBarCompare_ECCP1_V1.Value) >> 8) & 0xFF; // CCPR1H
            // Stored on the model alongside the register pair, for use outside this control.
            MainForm.SP.eccp1_v1.compareFrequency = TimerLabelFrequency;
        }

        // PWM Mode Operating Modes
        // Frequency calculation is taken from Timer2 or Timer4
        private void buttonPWMValues_CCP_V0_Click(object sender, EventArgs e)
        {
            // Timer 4 drives the PWM when both T3CCP bits are set, otherwise Timer 2. The two
            // branches differ only in which timer model they read.
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                double PWMPeriod;
                double resolutionBits;
                double N;
                double requiredCycle;
                double stepSizePercent;
                if (MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    if (MainForm.SP.timer4_v1.INSCOPE == true)
                    {
                        PWMFrequency = MainForm.SP.timer4_v1.desiredFrequency; // This button acts as a datasheet calculation
                        PWMPeriod = 1 / PWMFrequency * 1000000; //µs
                        // Resolution is log2(Fosc / Fpwm), rounded half away from zero and capped
                        // at 10 bits. For example, a 20 MHz oscillator and 19531.25 Hz give a
                        // ratio of 1024, so 10 bits and N = 1024, a step of 100/1024 ≈ 0.10 %, a
                        // 51.20 µs period and a step time of 51.2/1024 = 0.050 µs.
                        resolutionBits = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                        N = 0;
                        requiredCycle = 1 / PWMFrequency * 1000000;
                        trackBarPWM_ECCP1_V1.Enabled = true;
                        resolutionBits = Math.Log(resolutionBits) / Math.Log(2);
                        resolutionBits = Math.Round(resolutionBits, MidpointRounding.AwayFromZero);
                        if (resolutionBits > 10) resolutionBits = 10;
                        N = Math.Pow(2, resolutionBits);
                        requiredCycle = requiredCycle / N;
                        // The duty slider spans one period, 4 * (PR4 + 1) duty counts within 10 bits,
                        // so its top value means 100 % duty.
                        trackBarPWM_ECCP1_V1.Maximum = Math.Min(4 * (MainForm.SP.timer4_v1.PR4 + 1), 1023);
                        stepSizePercent = 1 / N * 100;
                        richTextBoxPWM_ECCP1_V1.Text = "Resolution : " + String.Format("{0:0}", resolutionBits) + "bits" + "\r\n"
                            + "Frequency : " + PWMFrequency + "Hz" + "\r\n"
                            + "Step size   : " + String.Format("{0:0.00}", stepSizePercent) + "%" + "\r\n"
                            + "Period       : " + String.Format("{0:0.00}", PWMPeriod) + "µs" + "\r\n"
                            + "Step size   : " + String.Format("{0:0.000}", requiredCycle) + "µs";

                        // Assigned after Maximum so the slider starts at full scale, 100 % duty.
                        // The scroll call then writes CCPR1L and the DC1B bits for that value, and
                        // pwmPeriod is stored for the model first.
                        trackBarPWM_ECCP1_V1.Value = trackBarPWM_ECCP1_V1.Maximum;
                        MainForm.SP.eccp1_v1.pwmPeriod = PWMPeriod;
                        trackBarPWM_ECCP1_V1_Scroll(null, null);
                        groupBoxPWMValues_ECCP1_V1.Text = "PWM Compatibilities";
                        // Enabling the duty group is the marker that Mode_Select and
                        // buttonCalc_ECCP1_V1_Click test to know values were fetched. The
                        // dead-band group opens only in Half-Bridge mode, as in PWMconfiguaration.
                        groupBoxPWMDutyCycle_ECCP1_V1.Enabled = true;
                        groupBoxPWMOutputConfigurations_ECCP1_V1.Enabled = true;
                        groupBoxPWMOperatingMode_ECCP1_V1.Enabled = true;
                        if (radioButtonPWMHalfBridgeOutput_ECCP1_V1.Checked == true)
                            groupBoxPWMDBDelay_ECCP1_V1.Enabled = true;
                        else
                            groupBoxPWMDBDelay_ECCP1_V1.Enabled = false;
                    }
                    else
                    {
                        // Timer not calculated: restore the help text, prompt in the duty label
                        // and lock all option groups. Mode_Select then stops replaying the duty
                        // and output settings, and Calculate asks for the timer values.
                        groupBoxPWMValues_ECCP1_V1.Text = "PWM";
                        richTextBoxPWM_ECCP1_V1.Text = stringPWMuse;
                        labelPWMDC_ECCP1_V1.Text = "Please\r\n" + "Configure\r\n" + "Timer 4";
                        groupBoxPWMDutyCycle_ECCP1_V1.Enabled = false;
                        groupBoxPWMOutputConfigurations_ECCP1_V1.Enabled = false;
                        groupBoxPWMOperatingMode_ECCP1_V1.Enabled = false;
                        groupBoxPWMDBDelay_ECCP1_V1.Enabled = false;
                    }
                }
                else
                {
                    if (MainForm.SP.timer2_v0.INSCOPE == true)
                    {
                        PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency; // This button acts as a datasheet calculation
                        PWMPeriod = 1 / PWMFrequency * 1000000; //µs
                        resolutionBits = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                        N = 0;
                        requiredCycle = 1 / PWMFrequency * 1000000;
                        trackBarPWM_ECCP1_V1.Enabled = true;
                        resolutionBits = Math.Log(resolutionBits) / Math.Log(2);
                        resolutionBits = Math.Round(resolutionBits, MidpointRounding.AwayFromZero);
                        if (resolutionBits > 10) resolutionBits = 10;
                        N = Math.Pow(2, resolutionBits);
                        requiredCycle = requiredCycle / N;
                        // The slider range follows the period register. For example, PR2 = 99
                        // gives 400 duty steps, while PR2 = 255 gives 1024, which the cap cuts to
                        // 1023.
                        trackBarPWM_ECCP1_V1.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                        stepSizePercent = 1 / N * 100;
                        richTextBoxPWM_ECCP1_V1.Text = "Resolution : " + String.Format("{0:0}", resolutionBits) + "bits" + "\r\n"
                            + "Frequency : " + PWMFrequency + "Hz" + "\r\n"
                            + "Step size   : " + String.Format("{0:0.00}", stepSizePercent) + "%" + "\r\n"
                            + "Period       : " + String.Format("{0:0.00}", PWMPeriod) + "µs" + "\r\n"
                            + "Step size   : " + String.Format("{0:0.000}", requiredCycle) + "µs";

                        trackBarPWM_ECCP1_V1.Value = trackBarPWM_ECCP1_V1.Maximum;
                        MainForm.SP.eccp1_v1.pwmPeriod = PWMPeriod;
                        trackBarPWM_ECCP1_V1_Scroll(null, null);
                        groupBoxPWMValues_ECCP1_V1.Text = "PWM Compatibilities";
                        groupBoxPWMDutyCycle_ECCP1_V1.Enabled = true;
                        groupBoxPWMOutputConfigurations_ECCP1_V1.Enabled = true;
                        groupBoxPWMOperatingMode_ECCP1_V1.Enabled = true;
                        if (radioButtonPWMHalfBridgeOutput_ECCP1_V1.Checked == true)
                            groupBoxPWMDBDelay_ECCP1_V1.Enabled = true;
                        else
                            groupBoxPWMDBDelay_ECCP1_V1.Enabled = false;
                    }
                    else
                    {
                        groupBoxPWMValues_ECCP1_V1.Text = "PWM";
                        richTextBoxPWM_ECCP1_V1.Text = stringPWMuse;
                        labelPWMDC_ECCP1_V1.Text = "Please\r\n" + "Configure\r\n" + "Timer 2";
                        groupBoxPWMDutyCycle_ECCP1_V1.Enabled = false;
                        groupBoxPWMOutputConfigurations_ECCP1_V1.Enabled = false;
                        groupBoxPWMOperatingMode_ECCP1_V1.Enabled = false;
                        groupBoxPWMDBDelay_ECCP1_V1.Enabled = false;
                    }
                }
            }
            else
            {
                // Shows a warning only when the user has not turned warnings off; no PWM value
                // changes.
                if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Define Clock Source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        // Dutycycle setting for PWM
        private void trackBarPWM_ECCP1_V1_Scroll(object sender, EventArgs e)
        {
            // The duty fraction is the slider over its maximum, and the on-time in µs is the
            // period (1/PWMFrequency × 10^6) times that fraction. For example, Maximum 1023 and
            // slider 601 give 58.75 %, CCPR1L = 601 >> 2 = 150 and bits 5:4 = 601 & 3 = 1, so 16
            // is added to CCP1CON.
            double DutyCyclePercentage = (double)trackBarPWM_ECCP1_V1.Value / (double)trackBarPWM_ECCP1_V1.Maximum;
            double OnTimePerPeriod = 1 / PWMFrequency * DutyCyclePercentage * 1000000;
            DutyCyclePercentage = DutyCyclePercentage * 100;
            // The cast truncates before the test, so 999.9 µs still shows in µs, and 1000 µs or
            // more switches the label to ms.
            if ((int)OnTimePerPeriod >= 1000)
            {
                OnTimePerPeriod = OnTimePerPeriod / 1000;
                labelPWMDC_ECCP1_V1.Text = String.Format("{0:0.00}", DutyCyclePercentage) + "%" + "\r\n\r\n" +
                                            String.Format("{0:0.00}", OnTimePerPeriod) + "ms";
            }
            else
            {
                labelPWMDC_ECCP1_V1.Text = String.Format("{0:0.00}", DutyCyclePercentage) + "%" + "\r\n\r\n" +
                                            String.Format("{0:0.00}", OnTimePerPeriod) + "µs";
            }
            // CCPR1L takes the upper eight bits of the ten-bit duty value.
            MainForm.SP.eccp1_v1.CCPR1L = (trackBarPWM_ECCP1_V1.Value >> 2) & 0xFF;
            // Clears only the DC1B bits 5:4 before the new pair is added, so the mode, polarity
            // and bridge bits survive and repeated scrolls do not accumulate.
            MainForm.SP.eccp1_v1.CCP1CON &= 0b11001111;
            MainForm.SP.eccp1_v1.CCP1CON += (trackBarPWM_ECCP1_V1.Value & 0b11) << 4;
            MainForm.SP.eccp1_v1.pwmDutyCycle = DutyCyclePercentage;
        }
        /// <summary>
        /// Wired to every PWM operating-mode and polarity radio button and replayed by Mode_Select.
        /// The mask keeps bits 5:2 (duty low bits and PWM mode) and clears bits 7:6 and 1:0, which
        /// are rebuilt here, so the double CheckedChanged on each switch leaves the same value.
        /// </summary>
        private void PWMconfiguaration(object sender, EventArgs e)
        {
            MainForm.SP.eccp1_v1.CCP1CON &= 0b00111100;
            // Polarity goes into bits 1:0: both pairs active-high 0, P1A,P1C high with P1B,P1D low
            // 1, the reverse 2, and both pairs low 3.
            if (radioButtonPWM_ACah_BDal_ECCP1_V1.Checked == true)
            {
                MainForm.SP.eccp1_v1.CCP1CON += 1;
            }
            else if (radioButtonPWM_ACal_BDah_ECCP1_V1.Checked == true)
            {
                MainForm.SP.eccp1_v1.CCP1CON += 2;
            }
            else if (radioButtonPWM_ACal_BDal_ECCP1_V1.Checked == true)
            {
                MainForm.SP.eccp1_v1.CCP1CON += 3;
            }
            // Bridge mode goes into bits 7:6: Single 00, Half-Bridge 10, Full-Bridge Forward 01
            // and otherwise (Reverse) 11. Only Half-Bridge keeps a dead-band delay, and it writes
            // the slider back into ECCP1DEL. The other modes zero ECCP1DEL, and the slider keeps
            // its position, so going back to Half-Bridge restores the delay.
            if (radioButtonPWMHalfBridgeOutput_ECCP1_V1.Checked == true)
            {
                MainForm.SP.eccp1_v1.CCP1CON += 0b10000000;
                groupBoxPWMDBDelay_ECCP1_V1.Enabled = true;
                trackBarPWMDBDelay_ECCP1_V1_Scroll(null, null);
            }
            else
            {
                groupBoxPWMDBDelay_ECCP1_V1.Enabled = false;
                MainForm.SP.eccp1_v1.ECCP1DEL = 0;
                if (radioButtonPWMSingleOutput_ECCP1_V1.Checked == true)
                {
                }
                else if (radioButtonPWMFullBridgeOutputForward_ECCP1_V1.Checked == true)
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 0b01000000;
                }
                else
                {
                    MainForm.SP.eccp1_v1.CCP1CON += 0b11000000;
                }
            }
        }
        // Dead-Band Delay
        private void trackBarPWMDBDelay_ECCP1_V1_Scroll(object sender, EventArgs e)
        {
            // Each slider step is four oscillator periods: delay frequency = Fosc / (4 × value),
            // and pwmDeadBandDelay = 10^6 / that frequency, in µs. For example, 20 MHz and value
            // 10 give 500 kHz, shown as 500.00KHz and 2.000µs, with a stored delay of 2 µs.
            double frequency = MainForm.SP.MicrocontrollerOscillatorFrequency;
            // With no oscillator frequency the label falls back to its designer text, and slider 0
            // shows Not Assign. In both cases no pwmDeadBandDelay is stored, but ECCP1DEL is still
            // written below.
            if (frequency != 0)
            {
                if (trackBarPWMDBDelay_ECCP1_V1.Value != 0)
                {
                    frequency = frequency / (4 * trackBarPWMDBDelay_ECCP1_V1.Value);
                    MainForm.SP.eccp1_v1.pwmDeadBandDelay = 1000000 / frequency;
                    //Digit units
                    if (frequency >= 1000000)
                    {
                        frequency = frequency / 1000000;
                        labelPWMDBDelay_ECCP1_V1.Text = String.Format("{0:0.00}", frequency) + "MHz\r\n\r\n" +
                             String.Format("{0:0.000}", 1 / frequency) + "µs";
                    }
                    else if (frequency >= 1000)
                    {
                        frequency = frequency / 1000;
                        labelPWMDBDelay_ECCP1_V1.Text = String.Format("{0:0.00}", frequency) + "KHz\r\n\r\n" +
                             String.Format("{0:0.000}", 1000 / frequency) + "µs";
                    }
                    else
                    {
                        labelPWMDBDelay_ECCP1_V1.Text = String.Format("{0:0.00}", frequency) + "Hz\r\n\r\n" +
                            String.Format("{0:0.00}", 1000 / frequency) + "ms";
                    }
                }
                else labelPWMDBDelay_ECCP1_V1.Text = "Not\r\n\r\nAssign";
            }
            else labelPWMDBDelay_ECCP1_V1.Text = "Half\r\n" + "Bridge\r\n" + "Only";
            // Keeps bit 7 of ECCP1DEL and replaces the lower bits with the slider value (0 to 127).
            MainForm.SP.eccp1_v1.ECCP1DEL &= 0b10000000;
            MainForm.SP.eccp1_v1.ECCP1DEL += trackBarPWMDBDelay_ECCP1_V1.Value;
        }

        // Calcuate CCP1 - Common

        private void buttonCalc_ECCP1_V1_Click(object sender, EventArgs e)
        {
            // Both shared checks must pass, and the second is asked only when the first passes.
            // Capture needs nothing more. Compare needs the Timer 3 clock selection, the chosen
            // timer calculated and the slider enabled by the get-values button. PWM needs Timer 4
            // or Timer 2 calculated and the duty group enabled; each failure shows a warning
            // unless warnings are off.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("ECCP1"))
            {
                if (tabControlModes_ECCP1_V1.SelectedTab == tabPageCapture_ECCP1_V1)
                    Calculate_ECCP1_V1();
                else if (tabControlModes_ECCP1_V1.SelectedTab == tabPageCompare_ECCP1_V1)
                {
                    if (MainForm.SP.timer3_v4.enableCCPAppend)
                    {
                        if (MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                        {
                            if (MainForm.SP.timer3_v4.INSCOPE == true)
                            {
                                if (trackBarCompare_ECCP1_V1.Enabled == true)
                                    Calculate_ECCP1_V1();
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
                                if (trackBarCompare_ECCP1_V1.Enabled == true)
                                    Calculate_ECCP1_V1();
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
                    // PWM picks its timer from the same T3CCP bits as
                    // buttonPWMValues_CCP_V0_Click, so the warnings name the timer that the fetch
                    // would have used.
                    if (MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                    {
                        if (MainForm.SP.timer4_v1.INSCOPE == true)
                        {
                            if (groupBoxPWMDutyCycle_ECCP1_V1.Enabled == true)
                                Calculate_ECCP1_V1();
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Get values from Timer 4!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }

                        }
                        else
                        {
                            if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 4!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        if (MainForm.SP.timer2_v0.INSCOPE == true)
                        {
                            if (groupBoxPWMDutyCycle_ECCP1_V1.Enabled == true)
                                Calculate_ECCP1_V1();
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
        }
        /// <summary>
        /// Hands the oscillator frequency and BitByteMode to the model and takes its generated
        /// text. It then adapts the text for microC, strips comments through ModuleForm, registers
        /// the interrupt texts and publishes the result.
        /// </summary>
        private void Calculate_ECCP1_V1()
        {
            String cODE = "";
            MainForm.SP.eccp1_v1.INSCOPE = false;
            MainForm.SP.eccp1_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            MainForm.SP.eccp1_v1.Calculate_ECCP1_V1(MainForm.SP.BitByteMode);
            cODE = MainForm.SP.eccp1_v1.ECCP1_V1_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For microC, binary literals get the % prefix and bare bit names are qualified
                // with their register's bits struct.
                cODE = cODE.Replace("0b", "%");
                cODE = cODE.Replace("CCP1M0", "CCP1CONbits.CCP1M0");
                cODE = cODE.Replace("CCP1M1", "CCP1CONbits.CCP1M1");
                cODE = cODE.Replace("CCP1M2", "CCP1CONbits.CCP1M2");
                cODE = cODE.Replace("CCP1M3", "CCP1CONbits.CCP1M3");
                cODE = cODE.Replace("DC1B0", "CCP1CONbits.DC1B0");
                cODE = cODE.Replace("DC1B1", "CCP1CONbits.DC1B1");
                // P1M1 and P1M0 are matched only at a line start because the names CCP1M1 and
                // CCP1M0 contain them; a bare replace would also rewrite the CCP1CONbits.CCP1M1
                // and CCP1CONbits.CCP1M0 produced just above.
                cODE = cODE.Replace("\r\nP1M1", "\r\nCCP1CONbits.P1M1");
                cODE = cODE.Replace("\r\nP1M0", "\r\nCCP1CONbits.P1M0");
                cODE = cODE.Replace("P1DC0", "ECCP1DELbits.P1DC0");
                cODE = cODE.Replace("P1DC1", "ECCP1DELbits.P1DC1");
                cODE = cODE.Replace("P1DC2", "ECCP1DELbits.P1DC2");
                cODE = cODE.Replace("P1DC3", "ECCP1DELbits.P1DC3");
                cODE = cODE.Replace("P1DC4", "ECCP1DELbits.P1DC4");
                cODE = cODE.Replace("P1DC5", "ECCP1DELbits.P1DC5");
                cODE = cODE.Replace("P1DC6", "ECCP1DELbits.P1DC6");
            }
            // Comments are stripped after the renaming, whichever compiler is selected.
            cODE = ModuleForm.staticPassModuleForm.RemoveComments(cODE);
            // True unless both CCP1M3 and CCP1M2 are set, so for every capture and compare value
            // but not for PWM (bits 3:2 = 11). CCP1M2 then separates capture (4 to 7) from compare
            // (2, 8 to 11), and the PIR1 text matches it. In PWM, nothing is written to the
            // interrupt entries here.
            if (!MainForm.SP.eccp1_v1.CCP1CON_BITS["CCP1M3"] | !MainForm.SP.eccp1_v1.CCP1CON_BITS["CCP1M2"])
            {
                if (MainForm.SP.eccp1_v1.CCP1CON_BITS["CCP1M2"])
                    MainForm.SP.interruptForm.InterruptSet("PIR1", 2, ""
                                                                + "CCP1IF: CCP1 Interrupt Flag bit" + "\r\n"
                                                                + "1 = A TMR1/TMR3 register capture occurred (must be cleared in software)" + "\r\n"
                                                                + "0 = No TMR1/TMR3 register capture occurred");
                else
                    MainForm.SP.interruptForm.InterruptSet("PIR1", 2, ""
                                                                + "CCP1IF: CCP1 Interrupt Flag bit" + "\r\n"
                                                                + "1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)" + "\r\n"
                                                                + "0 = No TMR1/TMR3 register compare match occurred");
                // The enable and priority texts are the same for capture and compare.
                MainForm.SP.interruptForm.InterruptSet("PIE1", 2, ""
                                                                + "CCP1IE: CCP1 Interrupt Enable bit" + "\r\n"
                                                                + "1 = Enables the CCP1 interrupt" + "\r\n"
                                                                + "0 = Disables the CCP1 interrupt");
                MainForm.SP.interruptForm.InterruptSet("IPR1", 2, ""
                                                                + "CCP1IP: CCP1 Interrupt Priority bit" + "\r\n"
                                                                + "1 = High priority" + "\r\n"
                                                                + "0 = Low priority");
            }
            // Shows the code, stores it under the ECCP1 key, marks the module as calculated and
            // refreshes the saving group.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = cODE;
            MainForm.SP.dicCodeSet["ECCP1"] = cODE;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("ECCP1");
            MainForm.SP.groupBoxSavingSet();
        }

        /// <summary>
        /// Each hover handler makes a new ToolTip, attaches a fixed note to the hovered control and
        /// sets ShowAlways, so the note appears even when the form is not active.
        /// </summary>
        private void groupBoxPWMDBDelay_ECCP1_V1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(groupBoxPWMDBDelay_ECCP1_V1, "NOTE : If the value is greater than, the\r\n"
                                                       + "Duty Cycle, the corresponding output remains\r\n" + "inactive during the entire cycle!");
            toolTip1.ShowAlways = true;
        }

        private void groupBoxPWMDutyCycle_ECCP1_V1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(groupBoxPWMDutyCycle_ECCP1_V1, "NOTE :1.If PWM D.C. = 0%, the CCP1 pin will not be set.\r\n" +
                                                       "2.If PWM D.C. value is longer than the PWM Period,\r\n" + "  the CCP1 pin will not be cleared");
            toolTip1.ShowAlways = true;
        }

        /// <summary>
        /// Same pattern, explaining the complementary output that the Half-Bridge bits 7:6 = 10
        /// select.
        /// </summary>
        private void radioButtonPWMHalfBridgeOutput_ECCP1_V1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(radioButtonPWMHalfBridgeOutput_ECCP1_V1, "In Half-Bridge mode the PWM output\r\n" +
                                                                "signal is output on P1A pin, while\r\n" +
                                                                "the COMPLEMENTARY PWM output signal\r\n" +
                                                                "is output on the P1B pin!");
            toolTip1.ShowAlways = true;
        }

        private void radioButtonPWMSingleOutput_ECCP1_V1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(radioButtonPWMSingleOutput_ECCP1_V1, "In Single mode the PWM output\r\n" + "signal is output on CCP1/P1A pin.\r\n" +
                                                             "Please note while selecting the\r\n" + "polarities of the PWM output!");
            toolTip1.ShowAlways = true;
        }

        /// <summary>
        /// Attached to the values box that buttonPWMValues_CCP_V0_Click fills, so the note applies
        /// to the listed period and step times.
        /// </summary>
        private void richTextBoxPWM_ECCP1_V1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(richTextBoxPWM_ECCP1_V1, "Enhanced PWM waveforms do not exactly match the\r\n" +
                                                "standard PWM waveforms, but are instead offset by\r\n" +
                                                "one full instruction cycle (4 TOSC).");
            toolTip1.ShowAlways = true;
        }
    }
}
