/*
 * Builds the CCP3CON, CCPR3L/CCPR3H and ECCP3DEL values of the ECCP3 module from the Capture,
 * Compare and PWM tabs of this control, and writes them into the shared MainForm.SP.eccp3_v0 model
 * as the user changes options. Mode_Select resets the model and adds the mode bits of the selected
 * tab and radio button. The slider and radio handlers then add duty-cycle, compare-value,
 * polarity, bridge and dead-band bits on top of those, so they run after a reset and a mode
 * selection. The 'Get' buttons read timing from the timer chosen by Timer 3's T3CCP2:T3CCP1 bits
 * and size the sliders. Calculate checks that these steps were done, asks the model for code,
 * rewrites it for the microC compiler and publishes it to the module and main forms.
 */
using System;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _ECCP3_V0 : UserControl
    {
        /// <summary>
        /// CompareMax is the selected timer's desiredFrequency times its count span, and
        /// PWMFrequency is Timer 2's or Timer 4's desiredFrequency. Both stay 0 until the matching
        /// 'Get' button succeeds, and the two Scroll handlers divide by them.
        /// </summary>
        double CompareMax; double PWMFrequency;
        /// <summary>
        /// Static reset that zeroes the PIR3, PIE3 and IPR3 entries in the interrupt form and then
        /// clears the ECCP3 model, with no reference to any control instance.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR3", 0);
            MainForm.SP.interruptForm.InterruptSet("PIE3", 0);
            MainForm.SP.interruptForm.InterruptSet("IPR3", 0);
            MainForm.SP.eccp3_v0.ECCP3_V0_CLEAR();
        }
        /// <summary>
        /// Put back into the PWM text box whenever the PWM clock timer is not in scope, replacing
        /// the resolution summary.
        /// </summary>
        string stringPWMuse = "To use PWM mode :\r\n1. Calculate defined Timer\r\n2. Press 'Get Timer value' \r\n3. Configure as desired\r\n4. Hit 'Calculate'";
        /// <summary>
        /// The model is cleared before the controls exist, and Mode_Select runs after
        /// InitializeComponent so the register matches the designer defaults: the Compare tab with
        /// toggle-on-match checked, which gives CCP3CON 0x02.
        /// </summary>
        public _ECCP3_V0()
        {
            MainForm.SP.eccp3_v0.ECCP3_V0_CLEAR();
            InitializeComponent();
            Mode_Select();
        }
        /// <summary>
        /// CheckedChanged fires for the button that loses its check and for the one that gains it,
        /// so Mode_Select runs twice per change. Each run starts from a cleared model, so both runs
        /// give the same register.
        /// </summary>
        private void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            if (sender == null) return;
            Mode_Select();
        }
        /// <summary>
        /// The += additions below rely on ECCP3_V0_CLEAR having reset the model first. If the reset
        /// is removed, bits from an earlier mode would add up.
        /// </summary>
        private void Mode_Select()
        {
            MainForm.SP.eccp3_v0.ECCP3_V0_CLEAR();
            if (tabControlModes_ECCP3_V0.SelectedTab == tabPageCapture_ECCP3_V0)
            {
                // Capture codes: 0x04 is every falling edge, 0x05 every rising edge, 0x06 every
                // 4th rising edge and 0x07 every 16th rising edge. All four have CCP3M2 set and
                // CCP3M3 clear, which Calculate_ECCP3_V0 uses to pick the capture interrupt text.
                if (radioButtonCaptureEveryFallingEdge_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0x04;
                else if (radioButtonCaptureEveryRisingEdge_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0x05;
                else if (radioButtonCaptureEvery4thRisingEdge_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0x06;
                else if (radioButtonCaptureEvery16thRisingEdge_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0x07;
            }
            else if (tabControlModes_ECCP3_V0.SelectedTab == tabPageCompare_ECCP3_V0)
            {
                // Compare codes are 0x02 for toggle, 0x08 to 0x0B for the others. All have CCP3M2
                // clear. The compare value is written again only after a clock source was fetched,
                // because until then the slider is disabled.
                if (radioButtonCompareToggleOutput_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0x02;
                else if (radioButtonCompareSoftwareInterrupt_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0xA;
                else if (radioButtonCompareInitializeECCP3PinLow_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0x08;
                else if (radioButtonCompareInitializeECCP3PinHigh_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0x09;
                else if (radioButtonComapreTriggerSpecialEvent_ECCP3_V0.Checked)
                    MainForm.SP.eccp3_v0.CCP3CON += 0x0B;
                // CCPR3H:CCPR3L were cleared above
                if (trackBarCompare_ECCP3_V0.Enabled)
                    trackBarCompare_ECCP3_V0_Scroll(null, null);
            }
            else if (tabControlModes_ECCP3_V0.SelectedTab == tabPagePWM_ECCP3_V0)//PWM SELECTED
            {
                // The PWM mode bits are set here. Duty, polarity and bridge bits come from the PWM
                // handlers, which must run after this, as they do here once the timer's values
                // were fetched.
                MainForm.SP.eccp3_v0.CCP3CON += 0x0C;
                // The duty group is enabled only after 'Get Timer value' succeeded, so before that
                // the register holds just 0x0C.
                if (groupBoxPWMDutyCycle_ECCP3_V0.Enabled)
                {
                    trackBarPWM_ECCP3_V0_Scroll(null, null);
                    PWMconfiguaration(null, null);
                }
            }
        }//Set CCP3CON to selected mode !!
        /// <summary>
        /// Switching tabs rebuilds CCP3CON from scratch for the newly selected mode.
        /// </summary>
        private void tabControlModes_ECCP3_V0_Selected(object sender, TabControlEventArgs e)
        {
            Mode_Select();
        }
        private void buttonCompareGetValues_ECCP3_V0_Click(object sender, EventArgs e)
        {
            // enableCCPAppend is read from the Timer 3 model. When it is false, the slider is
            // disabled and parked at its maximum.
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                double Max = 0;
                // T3CCP2 and T3CCP1 both clear selects Timer 1 as the compare time base. Any other
                // combination selects Timer 3.
                if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    labelCompareClockSource_ECCP3_V0.Text = "Selected Clock Source : Timer 1";
                    if (MainForm.SP.timer1_v0.INSCOPE)
                    {
                        trackBarCompare_ECCP3_V0.Enabled = true;
                        // Value is set to the current Maximum before Maximum is reduced to the new
                        // span.
                        trackBarCompare_ECCP3_V0.Value = trackBarCompare_ECCP3_V0.Maximum;
                        // Span is the number of counts from the timer's preload to overflow. For
                        // example, TMR1H:TMR1L = 0xF000 (61440) gives Max = 65536 − 61440 = 4096,
                        // a slider maximum of 4095, and at desiredFrequency 1000 Hz, CompareMax =
                        // 4,096,000.
                        Max = (MainForm.SP.timer1_v0.TMR1H << 8);
                        Max += MainForm.SP.timer1_v0.TMR1L;
                        Max = 65536 - Max;
                        trackBarCompare_ECCP3_V0.Maximum = (int)Max - 1;
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * Max;
                        trackBarCompare_ECCP3_V0_Scroll(null, null);
                    }
                    else
                    {
                        labelCompareValueUnits_ECCP3_V0.Text = "Please\r\nConfigure\r\nTimer 1";
                    }
                }
                else
                {
                    labelCompareClockSource_ECCP3_V0.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v4.INSCOPE)
                    {
                        trackBarCompare_ECCP3_V0.Enabled = true;
                        trackBarCompare_ECCP3_V0.Value = trackBarCompare_ECCP3_V0.Maximum;
                        // Same span calculation as for Timer 1, taken from TMR3H:TMR3L and Timer
                        // 3's desiredFrequency.
                        Max = (MainForm.SP.timer3_v4.TMR3H << 8);
                        Max += MainForm.SP.timer3_v4.TMR3L;
                        Max = 65536 - Max;
                        trackBarCompare_ECCP3_V0.Maximum = (int)Max - 1;
                        CompareMax = MainForm.SP.timer3_v4.desiredFrequency * Max;
                        trackBarCompare_ECCP3_V0_Scroll(null, null);
                    }
                    else
                    {
                        labelCompareValueUnits_ECCP3_V0.Text = "Please\r\nConfigure\r\nTimer 3";
                    }
                }
            }
            else
            {
                labelCompareClockSource_ECCP3_V0.Text = "Select Clock Source";
                trackBarCompare_ECCP3_V0.Value = trackBarCompare_ECCP3_V0.Maximum;
                trackBarCompare_ECCP3_V0.Enabled = false;
            }
        }
        private void trackBarCompare_ECCP3_V0_Scroll(object sender, EventArgs e)
        {
            // With the CompareMax of 4,096,000 and a slider value of 2048, this gives 2000 Hz and
            // 0.0005 s. That falls into the KHz branch and shows "2.000KHz" and "0.500ms".
            double comparefrequency = CompareMax / trackBarCompare_ECCP3_V0.Value;
            double comperatime = trackBarCompare_ECCP3_V0.Value / CompareMax;
            if (comparefrequency > 1000000)
            {
                labelCompareValueUnits_ECCP3_V0.Text = string.Format("{0:0.000}", comparefrequency / 1000000) + "MHz\r\n\r\n" +
                    string.Format("{0:0.000}", comperatime * 1000000) + "µs";
            }
            else if (comparefrequency > 1000)
            {
                labelCompareValueUnits_ECCP3_V0.Text = string.Format("{0:0.000}", comparefrequency / 1000) + "KHz\r\n\r\n" +
                    string.Format("{0:0.000}", comperatime * 1000) + "ms";
            }
            else
            {
                labelCompareValueUnits_ECCP3_V0.Text = string.Format("{0:0.000}", comparefrequency) + "Hz\r\n\r\n" +
                    string.Format("{0:0.000}", comperatime) + "s";
            }
            // The compare register is loaded with 65536 minus the slider value. For 2048 that is
            // 63488 = 0xF800, so CCPR3L = 0x00 and CCPR3H = 0xF8.
            MainForm.SP.eccp3_v0.CCPR3L = ((65536 - trackBarCompare_ECCP3_V0.Value) & 0xFF);
            MainForm.SP.eccp3_v0.CCPR3H = (((65536 - trackBarCompare_ECCP3_V0.Value) >> 8) & 0xFF);
            MainForm.SP.eccp3_v0.compareFrequency = comparefrequency;
        }
        /// <summary>
        /// The PWM time base follows the same T3CCP2:T3CCP1 bits: both clear selects Timer 2 and
        /// PR2, otherwise Timer 4 and PR4. Success enables the duty, polarity and mode groups.
        /// </summary>
        private void buttonPWMValues_CCP_V0_Click(object sender, EventArgs e)
        {
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                double resolutionBits, dutySteps, StepSize, PeriodMicro;
                if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    if (MainForm.SP.timer2_v0.INSCOPE)
                    {
                        PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;
                        // PeriodMicro and the starting StepSize are both the PWM period in µs.
                        // StepSize is later divided by the number of duty steps.
                        PeriodMicro = (1 / PWMFrequency) * 1000000;
                        resolutionBits = (MainForm.SP.MicrocontrollerOscillatorFrequency / (PWMFrequency));
                        StepSize = (1 / PWMFrequency) * 1000000;
                        trackBarPWM_ECCP3_V0.Enabled = true;
                        // Resolution is log2(Fosc / Fpwm), rounded half away from zero and capped
                        // at 10 bits. Example: 40 MHz over 10 kHz is 4000, log2 ≈ 11.97, rounded
                        // to 12, capped to 10. That gives 1024 steps, about 0.10 % and 0.098 µs
                        // per step over a 100 µs period.
                        resolutionBits = System.Math.Log(resolutionBits) / System.Math.Log(2);
                        resolutionBits = System.Math.Round(resolutionBits, MidpointRounding.AwayFromZero);
                        if (resolutionBits > 10)
                        {
                            resolutionBits = 10;
                        }
                        dutySteps = (System.Math.Pow(2, resolutionBits));
                        StepSize = StepSize / dutySteps;
                        // The slider spans one period, 4 * (PR2 + 1) duty counts within the 10-bit
                        // field, so 100% duty equals the maximum.
                        trackBarPWM_ECCP3_V0.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                        dutySteps = (1 / dutySteps) * 100;
                        richTextBoxPWM_ECCP3_V0.Text = "Resolution : " + string.Format("{0:0}", resolutionBits) + "bits" +
                             "\r\nFrequency : " + PWMFrequency.ToString() + "Hz" +
                             "\r\nStep size   : " + string.Format("{0:0.00}", dutySteps) + "%" +
                             "\r\nPeriod       : " + string.Format("{0:0.00}", PeriodMicro) + "µs" +
                             "\r\nStep size   : " + string.Format("{0:0.000}", StepSize) + "µs";
                        // The slider starts at its maximum, which is 100 % duty. The Scroll call
                        // then writes the matching CCPR3L and DC3B bits, and pwmPeriod is stored
                        // in µs for the model.
                        trackBarPWM_ECCP3_V0.Value = trackBarPWM_ECCP3_V0.Maximum;
                        MainForm.SP.eccp3_v0.pwmPeriod = PeriodMicro;
                        trackBarPWM_ECCP3_V0_Scroll(null, null);
                        groupBoxPWMValues_ECCP3_V0.Text = "PWM Compatibilities";
                        groupBoxPWMDutyCycle_ECCP3_V0.Enabled = true;
                        groupBoxPWMOutputConfigurations_ECCP3_V0.Enabled = true;
                        groupBoxPWMOperatingMode_ECCP3_V0.Enabled = true;
                        // Dead-band delay is only editable in half-bridge mode, as in
                        // PWMconfiguaration.
                        if (radioButtonPWMHalfBridgeOutput_ECCP3_V0.Checked) groupBoxPWMDBDelay_ECCP3_V0.Enabled = true;
                        else groupBoxPWMDBDelay_ECCP3_V0.Enabled = false;
                    }
                    else
                    {
                        // When the timer is not in scope, the groups are disabled again.
                        // Mode_Select then skips the duty and bridge handlers, and Calculate
                        // refuses to run.
                        groupBoxPWMValues_ECCP3_V0.Text = "PWM";
                        richTextBoxPWM_ECCP3_V0.Text = stringPWMuse;
                        labelPWMDC_ECCP3_V0.Text = "Please\r\nConfigure\r\nTimer 2";
                        groupBoxPWMDutyCycle_ECCP3_V0.Enabled = false;
                        groupBoxPWMOutputConfigurations_ECCP3_V0.Enabled = false;
                        groupBoxPWMOperatingMode_ECCP3_V0.Enabled = false;
                        groupBoxPWMDBDelay_ECCP3_V0.Enabled = false;
                    }
                }
                else
                {
                    if (MainForm.SP.timer4_v1.INSCOPE)
                    {
                        PWMFrequency = MainForm.SP.timer4_v1.desiredFrequency;
                        PeriodMicro = (1 / PWMFrequency) * 1000000;
                        resolutionBits = (MainForm.SP.MicrocontrollerOscillatorFrequency / (PWMFrequency));
                        StepSize = (1 / PWMFrequency) * 1000000;
                        trackBarPWM_ECCP3_V0.Enabled = true;
                        resolutionBits = System.Math.Log(resolutionBits) / System.Math.Log(2);
                        resolutionBits = System.Math.Round(resolutionBits, MidpointRounding.AwayFromZero);
                        if (resolutionBits > 10)
                        {
                            resolutionBits = 10;
                        }
                        dutySteps = (System.Math.Pow(2, resolutionBits));
                        StepSize = StepSize / dutySteps;
                        // Same sizing as the Timer 2 branch, using PR4: for PR4 = 249 the slider
                        // spans 4 × 250 = 1000 counts.
                        trackBarPWM_ECCP3_V0.Maximum = Math.Min(4 * (MainForm.SP.timer4_v1.PR4 + 1), 1023);
                        dutySteps = (1 / dutySteps) * 100;
                        richTextBoxPWM_ECCP3_V0.Text = "Resolution : " + string.Format("{0:0}", resolutionBits) + "bits" +
                                "\r\nFrequency : " + PWMFrequency.ToString() + "Hz" +
                                "\r\nStep size   : " + string.Format("{0:0.00}", dutySteps) + "%" +
                                "\r\nPeriod       : " + string.Format("{0:0.00}", PeriodMicro) + "µs" +
                                "\r\nStep size   : " + string.Format("{0:0.000}", StepSize) + "µs";
                        trackBarPWM_ECCP3_V0.Value = trackBarPWM_ECCP3_V0.Maximum;
                        MainForm.SP.eccp3_v0.pwmPeriod = PeriodMicro;
                        trackBarPWM_ECCP3_V0_Scroll(null, null);
                        groupBoxPWMValues_ECCP3_V0.Text = "PWM Compatibilities";
                        groupBoxPWMDutyCycle_ECCP3_V0.Enabled = true;
                        groupBoxPWMOutputConfigurations_ECCP3_V0.Enabled = true;
                        groupBoxPWMOperatingMode_ECCP3_V0.Enabled = true;
                        if (radioButtonPWMHalfBridgeOutput_ECCP3_V0.Checked) groupBoxPWMDBDelay_ECCP3_V0.Enabled = true;
                        else groupBoxPWMDBDelay_ECCP3_V0.Enabled = false;
                    }
                    else
                    {
                        groupBoxPWMValues_ECCP3_V0.Text = "PWM";
                        richTextBoxPWM_ECCP3_V0.Text = stringPWMuse;
                        labelPWMDC_ECCP3_V0.Text = "Please\r\nConfigure\r\nTimer 4";
                        groupBoxPWMDutyCycle_ECCP3_V0.Enabled = false;
                        groupBoxPWMOutputConfigurations_ECCP3_V0.Enabled = false;
                        groupBoxPWMOperatingMode_ECCP3_V0.Enabled = false;
                        groupBoxPWMDBDelay_ECCP3_V0.Enabled = false;
                    }
                }
            }
            else
            {
                // Only a warning is shown here. Nothing in the model or the controls changes.
                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                    MessageBox.Show("Define Clock Source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        private void trackBarPWM_ECCP3_V0_Scroll(object sender, EventArgs e)
        {
            // Duty is the slider value over its maximum. Example: 500 of 1000 at 10 kHz gives 0.5,
            // which is 50 µs, shown as "50.00%" and "50.00µs". A duty time of 1000 µs or more is
            // shown in ms.
            double DutyCycle = (double)trackBarPWM_ECCP3_V0.Value / (double)trackBarPWM_ECCP3_V0.Maximum;
            double gDutyCycleMicro = ((1 / PWMFrequency) * DutyCycle) * 1000000;
            DutyCycle *= 100;
            if ((int)gDutyCycleMicro >= 1000)
            {
                gDutyCycleMicro = gDutyCycleMicro / 1000;
                labelPWMDC_ECCP3_V0.Text = string.Format("{0:0.00}", DutyCycle) + "%" + "\r\n\r\n" +
                                string.Format("{0:0.00}", gDutyCycleMicro) + "ms";
            }
            else labelPWMDC_ECCP3_V0.Text = string.Format("{0:0.00}", DutyCycle) + "%" + "\r\n\r\n" +
                                string.Format("{0:0.00}", gDutyCycleMicro) + "µs";
            
            // The 10-bit slider value is split: its upper 8 bits go to CCPR3L, its lower 2 bits to
            // CCP3CON bits 5:4 (DC3B1:DC3B0). Bits 5:4 are cleared first, so the other CCP3CON
            // bits are kept. Example: 514 gives CCPR3L = 128 and adds 0x20.
            MainForm.SP.eccp3_v0.CCPR3L = ((trackBarPWM_ECCP3_V0.Value >> 2) & 0xFF);
            MainForm.SP.eccp3_v0.CCP3CON &= 0xCF;
            MainForm.SP.eccp3_v0.CCP3CON += (trackBarPWM_ECCP3_V0.Value & 0x03) << 4;
            MainForm.SP.eccp3_v0.pwmDutyCycle = DutyCycle;
        }//Do not touch !!
        private void PWMconfiguaration(object sender, EventArgs e)
        {
            // The mask keeps bits 5:2, the PWM mode bits and DC3B1:DC3B0. It clears the polarity
            // bits 1:0 and the output-mode bits 7:6 before they are set again. Polarity adds 0 for
            // all active-high, 0x01, 0x02 or 0x03 for the other three buttons.
            MainForm.SP.eccp3_v0.CCP3CON &= 0x3C;
            if (radioButtonPWM_ACah_BDal_ECCP3_V0.Checked) MainForm.SP.eccp3_v0.CCP3CON += (0x01);
            else if (radioButtonPWM_ACal_BDah_ECCP3_V0.Checked) MainForm.SP.eccp3_v0.CCP3CON += (0x02);
            else if (radioButtonPWM_ACal_BDal_ECCP3_V0.Checked) MainForm.SP.eccp3_v0.CCP3CON += (0x03);

            // Output mode in bits 7:6: single adds 0, full-bridge forward 0x40, half-bridge 0x80
            // and full-bridge reverse 0xC0. This handler is wired to every polarity and mode
            // button, so it also fires twice per change, each time rebuilding the same bits.
            if (radioButtonPWMHalfBridgeOutput_ECCP3_V0.Checked)
            {
                MainForm.SP.eccp3_v0.CCP3CON += 0x80;
                groupBoxPWMDBDelay_ECCP3_V0.Enabled = true;
                trackBarPWMDBDelay_ECCP3_V0_Scroll(null, null);
            }
            else
            {
                groupBoxPWMDBDelay_ECCP3_V0.Enabled = false;
                // Outside half-bridge mode the whole delay register is zeroed, not only its low
                // bits. The dead-band slider itself keeps its position.
                MainForm.SP.eccp3_v0.ECCP3DEL = 0;
                if (radioButtonPWMSingleOutput_ECCP3_V0.Checked) { }
                else if (radioButtonPWMFullBridgeOutputForward_ECCP3_V0.Checked) MainForm.SP.eccp3_v0.CCP3CON += 0x40;
                else MainForm.SP.eccp3_v0.CCP3CON += 0xC0;
            }
        }
        private void trackBarPWMDBDelay_ECCP3_V0_Scroll(object sender, EventArgs e)
        {
            // Dead-band delay is the slider value in units of 4 oscillator periods. Example: Fosc
            // = 40 MHz and value 10 give 40e6 / 40 = 1 MHz, stored as pwmDeadBandDelay = 1 µs and
            // shown as "1.00MHz" and "1.000µs".
            double frequency = MainForm.SP.MicrocontrollerOscillatorFrequency;
            if (frequency != 0)
            {
                if (trackBarPWMDBDelay_ECCP3_V0.Value != 0)
                {
                    frequency /= 4 * trackBarPWMDBDelay_ECCP3_V0.Value;
                    // It is not kept when the value or the oscillator frequency is zero.
                    MainForm.SP.eccp3_v0.pwmDeadBandDelay = 1000000 / frequency;
                    if (frequency >= 1000000)
                    {
                        frequency /= 1000000;
                        labelPWMDBDelay_ECCP3_V0.Text = string.Format("{0:0.00}", frequency) + "MHz" + "\r\n\r\n" +
                            string.Format("{0:0.000}", 1 / frequency) + "µs";
                    }
                    else if (frequency >= 1000)
                    {
                        // In the KHz branch, frequency is now in kHz, so 1000 / frequency is still
                        // in µs. The Hz branch's 1000 / frequency gives ms.
                        frequency /= 1000;
                        labelPWMDBDelay_ECCP3_V0.Text = string.Format("{0:0.00}", frequency) + "KHz" + "\r\n\r\n" +
                           string.Format("{0:0.000}", 1000 / frequency) + "µs";
                    }
                    else
                    {
                        labelPWMDBDelay_ECCP3_V0.Text = string.Format("{0:0.00}", frequency) + "Hz" + "\r\n\r\n" +
                           string.Format("{0:0.00}", 1000 / frequency) + "ms";
                    }
                }
                else labelPWMDBDelay_ECCP3_V0.Text = "Not\r\n\r\nAssign";
            }
            else labelPWMDBDelay_ECCP3_V0.Text = "Half\r\nBridge\r\nOnly";
            // Only the track bar's value (0 to 127) is added to the cleared low bits.
            MainForm.SP.eccp3_v0.ECCP3DEL &= 0x80;//bit 7 is must stay as is!
            // The register's low bits are rewritten even when the label shows "Not Assign" or
            // "Half Bridge Only". A value of 0 leaves them at zero.
            MainForm.SP.eccp3_v0.ECCP3DEL += trackBarPWMDBDelay_ECCP3_V0.Value;
        }
        /// <summary>
        /// Both main-form checks must return true. &amp;&amp; skips the module-override check when
        /// the oscillator check fails. Capture needs no timer, while Compare and PWM need their
        /// timer in scope and their 'Get' step done.
        /// </summary>
        private void buttonCalc_ECCP3_V0_Click(object sender, EventArgs e)
        {
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("ECCP3"))
            {
                if (tabControlModes_ECCP3_V0.SelectedTab == tabPageCapture_ECCP3_V0)
                    Calculate_ECCP3_V0();
                else if (tabControlModes_ECCP3_V0.SelectedTab == tabPageCompare_ECCP3_V0)
                {
                    if (MainForm.SP.timer3_v4.enableCCPAppend)
                    {
                        if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                        {
                            if (MainForm.SP.timer1_v0.INSCOPE)
                            {
                                if (trackBarCompare_ECCP3_V0.Enabled)
                                    Calculate_ECCP3_V0();
                                else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 1!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            if (MainForm.SP.timer3_v4.INSCOPE)
                            {
                                if (trackBarCompare_ECCP3_V0.Enabled)
                                    Calculate_ECCP3_V0();
                                else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Define Capture/Compare clock source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // Unlike the PWM 'Get' button, this branch chooses Timer 2 or Timer 4 from the
                    // T3CCP bits without reading enableCCPAppend.
                    if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                    {
                        if (MainForm.SP.timer2_v0.INSCOPE)
                        {
                            if (groupBoxPWMDutyCycle_ECCP3_V0.Enabled)
                                Calculate_ECCP3_V0();
                            else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Get values from Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                        else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        if (MainForm.SP.timer4_v1.INSCOPE)
                        {
                            if (groupBoxPWMDutyCycle_ECCP3_V0.Enabled)
                                Calculate_ECCP3_V0();
                            else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Get values from Timer 4!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                        else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 4!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// INSCOPE is cleared and the main oscillator copied before the model calculates, so the
        /// generated code uses the current oscillator and BitByteMode.
        /// </summary>
        void Calculate_ECCP3_V0()
        {
            string tempstr = "";
            MainForm.SP.eccp3_v0.INSCOPE = false;
            MainForm.SP.eccp3_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency; //Set the same Main OSC in CCP !!!!
            MainForm.SP.eccp3_v0.Calculate_ECCP3_V0(MainForm.SP.BitByteMode);
            tempstr = MainForm.SP.eccp3_v0.ECCP3_V0_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For microC, binary literals switch from 0b to % and bare bit names get their
                // register struct prefix.
                tempstr = tempstr.Replace("0b", "%");
                tempstr = tempstr.Replace("CCP3M0", "CCP3CONbits.CCP3M0");
                tempstr = tempstr.Replace("CCP3M1", "CCP3CONbits.CCP3M1");
                tempstr = tempstr.Replace("CCP3M2", "CCP3CONbits.CCP3M2");
                tempstr = tempstr.Replace("CCP3M3", "CCP3CONbits.CCP3M3");
                tempstr = tempstr.Replace("DC3B0", "CCP3CONbits.DC3B0");
                tempstr = tempstr.Replace("DC3B1", "CCP3CONbits.DC3B1");
                // P3M0 and P3M1 are only rewritten where they start a line. A plain replace would
                // also match inside CCP3CONbits.CCP3M0 and CCP3CONbits.CCP3M1, produced a few
                // lines earlier.
                tempstr = tempstr.Replace("\r\nP3M1", "\r\nCCP3CONbits.P3M1");//combo
                tempstr = tempstr.Replace("\r\nP3M0", "\r\nCCP3CONbits.P3M0");
                tempstr = tempstr.Replace("P3DC0", "ECCP3DELbits.P3DC0");
                tempstr = tempstr.Replace("P3DC1", "ECCP3DELbits.P3DC1");
                tempstr = tempstr.Replace("P3DC2", "ECCP3DELbits.P3DC2");
                tempstr = tempstr.Replace("P3DC3", "ECCP3DELbits.P3DC3");
                tempstr = tempstr.Replace("P3DC4", "ECCP3DELbits.P3DC4");
                tempstr = tempstr.Replace("P3DC5", "ECCP3DELbits.P3DC5");
                tempstr = tempstr.Replace("P3DC6", "ECCP3DELbits.P3DC6");
            }
            tempstr = ModuleForm.staticPassModuleForm.RemoveComments(tempstr);  
            // The interrupt texts are set for all modes except PWM, which has both CCP3M3 and
            // CCP3M2 set (0x0C to 0x0F). Within them, CCP3M2 clear means compare (0x02, 0x08 to
            // 0x0B), and CCP3M2 set means capture (0x04 to 0x07).
            if ((MainForm.SP.eccp3_v0.CCP3CON_BITS["CCP3M3"] == false) | (MainForm.SP.eccp3_v0.CCP3CON_BITS["CCP3M2"] == false))//For ecc only
            {
                if (MainForm.SP.eccp3_v0.CCP3CON_BITS["CCP3M2"] == false) MainForm.SP.interruptForm.InterruptSet("PIR3", 0,
                        "CCP3IF: CCP3 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)" +
                          "\r\n0 = No TMR1/TMR3 register compare match occurred");
                else MainForm.SP.interruptForm.InterruptSet("PIR3", 0,
                        "CCP3IF: CCP3 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register capture occurred (must be cleared in software)" +
                        "\r\n0 = No TMR1/TMR3 register capture occurred");                  
                MainForm.SP.interruptForm.InterruptSet("PIE3", 0, "CCP3IE: CCP3 Interrupt Enable bit\r\n1 = Enables the CCP3 interrupt\r\n0 = Disables the CCP3 interrupt");
                MainForm.SP.interruptForm.InterruptSet("IPR3", 0, "CCP3IP: CCP3 Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            }
            // The same text goes to the code box and to dicCodeSet under "ECCP3". The module is
            // then marked as calculated and the main form's saving group is refreshed.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = tempstr;
            MainForm.SP.dicCodeSet["ECCP3"] = tempstr;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("ECCP3");
            MainForm.SP.groupBoxSavingSet();
        }

        private void groupBoxPWMDBDelay_ECCP3_V0_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created and bound on every hover, and ShowAlways is set after
            // binding. The four handlers below follow the same pattern with their own control and
            // text.
            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.groupBoxPWMDBDelay_ECCP3_V0, "NOTE : If the value is greater than, the\r\nDuty Cycle, the corresponding output remains\r\ninactive during the entire cycle!");
            tt.ShowAlways = true;
        }
        private void groupBoxPWMDutyCycle_ECCP3_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.groupBoxPWMDutyCycle_ECCP3_V0, "NOTE :1.If PWM D.C. = 0%, the CCP3 pin will not be set.\r\n2.If PWM D.C. value is longer than the PWM Period,\r\n  the CCP3 pin will not be cleared");
            tt.ShowAlways = true;
        }
        private void radioButtonPWMHalfBridgeOutput_ECCP3_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.radioButtonPWMHalfBridgeOutput_ECCP3_V0, "In Half-Bridge mode the PWM output\r\nsignal is output on P3A pin, while\r\nthe COMPLEMENTARY PWM output signal\r\nis output on the P3B pin!");
            tt.ShowAlways = true;
        }
        private void radioButtonPWMSingleOutput_ECCP3_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.radioButtonPWMSingleOutput_ECCP3_V0, "In Single mode the PWM output\r\nsignal is output on CCP3/P3A pin.\r\nPlease note while selecting the\r\npolarities of the PWM output!");
            tt.ShowAlways = true;
        }
        private void richTextBoxPWM_ECCP3_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.richTextBoxPWM_ECCP3_V0, "Enhanced PWM waveforms do not exactly match the\r\nstandard PWM waveforms, but are instead offset by\r\none full instruction cycle (4 TOSC).");
            tt.ShowAlways = true;
        }
    }
}//END
