/*
 * Lets the user pick a CCP5 mode (capture, compare or PWM) on three tabs, writes the matching
 * register values into the shared MainForm.SP.ccp5_v0 model, and generates code from that model.
 * Every mode change goes through Mode_Select, which clears the model and adds the mode bits to
 * CCP5CON. The compare and PWM sliders then fill CCPR5H:CCPR5L or the duty bits through their
 * scroll handlers. The Get buttons read the timer chosen by Timer 3's T3CCP2:T3CCP1 bits, enable
 * the slider and set its range. Calculate checks those prerequisites, runs the model's generator,
 * adapts the text for microC and registers the CCP5 interrupt bits.
 */
using System;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _CCP5_V0 : UserControl
    {
        #region Class_Clear
        /// <summary>
        /// Static reset callable without an instance. The three InterruptSet calls give only the
        /// register and bit 2, matching the three-argument calls in Calculate_CCP5_V0 that attach
        /// the CCP5IF, CCP5IE and CCP5IP texts. After them the model is cleared.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR3", 2);
            MainForm.SP.interruptForm.InterruptSet("PIE3", 2);
            MainForm.SP.interruptForm.InterruptSet("IPR3", 2);
            MainForm.SP.ccp5_v0.CCP5_V0_CLEAR();
        }
        #endregion

        #region Declarations
        /// <summary>
        /// CompareMax is the clock-source frequency times the timer's counts to overflow, so
        /// CompareMax divided by the slider value gives the compare frequency. PWMFrequency is the
        /// period timer's desired frequency, which the PWM scroll handler uses to turn the duty
        /// fraction into an on-time.
        /// </summary>
        double CompareMax, PWMFrequency;
        /// <summary>
        /// Placeholder put back into the PWM info box whenever the selected period timer is not in
        /// scope.
        /// </summary>
        string stringPWMuse = "Resolution : N.A.\r\n" + "Frequency : N.A.\r\n" + "Step size   : N.A.\r\n" + "Period       : N.A.\r\n" + "Step size   : N.A.";
        #endregion

        #region Constructor_Functions

        public _CCP5_V0()
        {
            // Clears the model before the controls exist; Mode_Select clears it again right after.
            MainForm.SP.ccp5_v0.CCP5_V0_CLEAR();
            InitializeComponent();
            // The designer sets the default radio buttons' Checked before it attaches their
            // CheckedChanged handlers, so no event fires inside InitializeComponent. This call
            // applies the defaults explicitly: the Compare tab with toggle output adds 0x02 to
            // CCP5CON.
            Mode_Select();
        }
        #endregion

        #region RadioButtons_configuration
        /// <summary>
        /// CheckedChanged fires for the button being unchecked and for the one being checked, so a
        /// single click runs Mode_Select twice. Each run starts by clearing the model, so the
        /// second run gives the same result.
        /// </summary>
        private void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            if (sender == null) return;
            Mode_Select();
        }
        #endregion

        #region Mode_Select
        /// <summary>
        /// Switching tabs changes the CCP mode, so the register image is rebuilt for the page now
        /// shown.
        /// </summary>
        private void tabControlModes_CCP5_V0_Selected(object sender, TabControlEventArgs e)
        {
            Mode_Select();
        }
        /// <summary>
        /// Rebuilds the mode from scratch: it clears the model, then adds one mode value to CCP5CON
        /// chosen by the visible tab and its checked radio button. The result does not depend on
        /// the previous mode.
        /// </summary>
        private void Mode_Select()
        {
            MainForm.SP.ccp5_v0.CCP5_V0_CLEAR();
            if (tabControlModes_CCP5_V0.SelectedTab == tabPageCapture_CCP5_V0)//CAPTURE
            {
                // Capture values are falling edge 0x04, rising edge 0x05, every 4th rising edge
                // 0x06 and every 16th rising edge 0x07. The buttons share one group, so only one
                // is checked and only one value is added.
                if (radioButtonCaptureEveryFallingEdge_CCP5_V0.Checked)
                    MainForm.SP.ccp5_v0.CCP5CON += 0x04;
                else
                    if (radioButtonCaptureEveryRisingEdge_CCP5_V0.Checked)
                        MainForm.SP.ccp5_v0.CCP5CON += 0x05;
                    else
                        if (radioButtonCaptureEvery4thRisingEdge_CCP5_V0.Checked)
                            MainForm.SP.ccp5_v0.CCP5CON += 0x06;
                        else
                            if (radioButtonCaptureEvery16thRisingEdge_CCP5_V0.Checked)
                                MainForm.SP.ccp5_v0.CCP5CON += 0x07;
            }
            else
                if (tabControlModes_CCP5_V0.SelectedTab == tabPageCompare_CCP5_V0)//COMPARE
                {
                    // Compare values follow the radio texts: toggle 0x02, software interrupt 0x0A,
                    // init low/force high 0x08, init high/force low 0x09, special event 0x0B. If
                    // Get Clock Source value has enabled the slider, its handler is rerun so the
                    // cleared CCPR5 bytes are written again.
                    if (radioButtonCompareToggleOutput_CCP5_V0.Checked)
                        MainForm.SP.ccp5_v0.CCP5CON += 0x02;
                    else
                        if (radioButtonCompareSoftwareInterrupt_CCP5_V0.Checked)
                            MainForm.SP.ccp5_v0.CCP5CON += 0x0A;
                        else
                            if (radioButtonCompareInitializeCCP5PinLow_CCP5_V0.Checked)
                                MainForm.SP.ccp5_v0.CCP5CON += 0x08;
                            else
                                if (radioButtonCompareInitializeCCP1PinHigh_CCP5_V0.Checked)
                                    MainForm.SP.ccp5_v0.CCP5CON += 0x09;
                                else
                                    if (radioButtonComapreTriggerSpecialEvent_CCP5_V0.Checked)
                                        MainForm.SP.ccp5_v0.CCP5CON += 0x0B;
                    // CCPR5H:CCPR5L were cleared above
                    if (trackBarCompare_CCP5_V0.Enabled)
                        trackBarCompare_CCP5_V0_Scroll(null, null);
                }
                else
                    if (tabControlModes_CCP5_V0.SelectedTab == tabPagePWM_CCP5_V0)//PWM
                    {
                        // 0x0C selects PWM. When the slider is enabled, its handler is rerun
                        // because the clear erased CCPR5L and the two duty bits that the handler
                        // writes into CCP5CON.
                        MainForm.SP.ccp5_v0.CCP5CON += 0x0C;
                        // The duty bits were cleared above
                        if (trackBarPWM_CCP5_V0.Enabled)
                            trackBarPWM_CCP5_V0_Scroll(null, null);
                    }
        }
        #endregion 

        #region Compare_Functions
        /// <summary>
        /// Picks the compare clock source when Timer 3's CCP append is enabled. T3CCP2 and T3CCP1
        /// both clear selects Timer 1; any other combination selects Timer 3.
        /// </summary>
        private void buttonCompareGetValues_CCP5_V0_Click(object sender, EventArgs e)
        {
            // a ends up as the number of counts from the timer's preload to overflow.
            double a = 0;
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    labelCompareClockSource_CCP5_V0.Text = "Selected Clock Source : Timer 1";
                    if (MainForm.SP.timer1_v0.INSCOPE)
                    {
                        trackBarCompare_CCP5_V0.Enabled = true;
                        // Value is set to the old Maximum before Maximum is changed. When the new
                        // Maximum is smaller, TrackBar pulls Value down to it.
                        trackBarCompare_CCP5_V0.Value = trackBarCompare_CCP5_V0.Maximum;
                        // Example: TMR1H:TMR1L = 0xFC18 (64536) gives a = 65536 - 64536 = 1000 and
                        // a slider Maximum of 999. With desiredFrequency 1000 Hz, CompareMax =
                        // 1,000,000.
                        a = MainForm.SP.timer1_v0.TMR1H << 8; a += MainForm.SP.timer1_v0.TMR1L;
                        a = 65536 - a;
                        trackBarCompare_CCP5_V0.Maximum = (int)a-1;
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * a;
                        // Called directly with null arguments to refresh the label and the CCPR5
                        // bytes for the new range; the handler never reads its arguments.
                        trackBarCompare_CCP5_V0_Scroll(null, null);
                    }
                    else 
                        labelCompareValueUnits_CCP5_V0.Text = "Please\r\nConfigure\r\nTimer 1";
                }
                else
                {
                    // The Timer 3 path repeats the same steps with TMR3H:TMR3L and Timer 3's
                    // desiredFrequency.
                    labelCompareClockSource_CCP5_V0.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v4.INSCOPE)
                    {
                        trackBarCompare_CCP5_V0.Enabled = true;
                        trackBarCompare_CCP5_V0.Value = trackBarCompare_CCP5_V0.Maximum;
                        a = MainForm.SP.timer3_v4.TMR3H << 8; a += MainForm.SP.timer3_v4.TMR3L;
                        a = 65536 - a;
                        trackBarCompare_CCP5_V0.Maximum = (int)a-1;
                        CompareMax = MainForm.SP.timer3_v4.desiredFrequency * a;
                        trackBarCompare_CCP5_V0_Scroll(null, null);
                    }
                    else
                        labelCompareValueUnits_CCP5_V0.Text = "Please\r\nConfigure\r\nTimer 3";
                }
            }
            else
            {
                // Without the append option, the slider is reset and disabled, which Calculate
                // reports as values not yet fetched.
                labelCompareClockSource_CCP5_V0.Text = "Select Clock Source";
                trackBarCompare_CCP5_V0.Value = trackBarCompare_CCP5_V0.Maximum;
                trackBarCompare_CCP5_V0.Enabled = false;
            }
        }

        /// <summary>
        /// Turns the slider value into a compare frequency and period. Continuing the example with
        /// CompareMax 1,000,000 and Value 500: frequency is 2000 Hz and time is 0.0005 s, shown as
        /// 2.000KHz and 0.500ms.
        /// </summary>
        private void trackBarCompare_CCP5_V0_Scroll(object sender, EventArgs e)
        {
            double frequency = CompareMax / trackBarCompare_CCP5_V0.Value;
            double time = trackBarCompare_CCP5_V0.Value / CompareMax;
            // Units follow the frequency: above 1 MHz the label shows MHz with µs, above 1 kHz it
            // shows KHz with ms, otherwise Hz with seconds.
            if (frequency > 1000000)
                labelCompareValueUnits_CCP5_V0.Text = String.Format("{0:0.000}", frequency / 1000000) + "MHz\r\n\r\n"+String.Format("{0:0.000}", time * 1000000) + "µs";
            else
                if (frequency > 1000)
                    labelCompareValueUnits_CCP5_V0.Text = String.Format("{0:0.000}", frequency / 1000) + "KHz\r\n\r\n" + String.Format("{0:0.000}", time * 1000) + "ms";
                else
                    labelCompareValueUnits_CCP5_V0.Text = String.Format("{0:0.000}", frequency) + "Hz\r\n\r\n" + String.Format("{0:0.000}", time) + "s";
            // The compare register holds 0x10000 minus the slider value, split into bytes. Value
            // 500 gives 65036 = 0xFE0C, so CCPR5L = 0x0C and CCPR5H = 0xFE.
            MainForm.SP.ccp5_v0.CCPR5L = ((0x10000 - trackBarCompare_CCP5_V0.Value) & 0x00FF);
            MainForm.SP.ccp5_v0.CCPR5H = ((0x10000 - trackBarCompare_CCP5_V0.Value)>>8 & 0x00FF);
            MainForm.SP.ccp5_v0.compareFrequency = frequency;
        }
        #endregion

        #region PWM_Functions
        /// <summary>
        /// Picks the PWM period timer with the same T3CCP2:T3CCP1 test: both clear selects Timer 2
        /// and PR2, otherwise Timer 4 and PR4.
        /// </summary>
        private void buttonPWMValues_CCP_V0_Click(object sender, EventArgs e)
        {
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    if (MainForm.SP.timer2_v0.INSCOPE)
                    {
                        PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;
                        // a is the PWM period in microseconds, for example 100 µs at 10 kHz.
                        double a = ((1 / PWMFrequency) * 1000000);
                        double resolution = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                        double resolutionSET = 0;
                        double resolutionSTEP = 1 / PWMFrequency * 1000000;
                        trackBarPWM_CCP5_V0.Enabled = true;
                        // Resolution in bits is log2 of the oscillator over the PWM frequency,
                        // rounded, then capped at 10. Example: 8 MHz and 10 kHz give log2(800) ≈
                        // 9.64, which rounds to 10 bits, or 1024 steps.
                        resolution = System.Math.Log(resolution) / System.Math.Log(2);
                        resolution = System.Math.Round(resolution, MidpointRounding.AwayFromZero);
                        if (resolution > 10)
                            resolution = 10;
                        resolutionSET = System.Math.Pow(2, resolution);
                        // Step time is the period divided by the step count: 100 µs / 1024 ≈ 0.098
                        // µs.
                        resolutionSTEP /= resolutionSET;
                        // The slider spans one period, 4 * (PR2 + 1) duty counts within 10 bits, so
                        // Value / Maximum is the duty fraction in the scroll handler.
                        trackBarPWM_CCP5_V0.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                        // Step size in percent is 100 / 1024 ≈ 0.10 % in the example, shown with
                        // two decimals.
                        resolutionSET = 100 / resolutionSET;
                        richTextBoxPWM_CCP5_V0.Text = "Resolution : " + String.Format("{0:0}", resolution) + "bits\r\n" + "Frequency : " + PWMFrequency + "Hz\r\n" + "Step size   : " + String.Format("{0:0.00}", resolutionSET) + "%\r\n" + "Period       : " + String.Format("{0:0.00}", a) + "µs\r\n" + "Step size   : " + String.Format("{0:0.000}", resolutionSTEP) + "µs";
                        // Starts the slider at Maximum (100% duty), stores the period, and pushes
                        // the duty registers into the model through the scroll handler.
                        trackBarPWM_CCP5_V0.Value = trackBarPWM_CCP5_V0.Maximum;
                        MainForm.SP.ccp5_v0.pwmPeriod = a;
                        trackBarPWM_CCP5_V0_Scroll(null, null);
                    }
                    else
                    {
                        // Period timer not in scope: shows the placeholder text and disables the
                        // slider, which Calculate reports as values not fetched.
                        richTextBoxPWM_CCP5_V0.Text = stringPWMuse;
                        labelPWMDC_CCP5_V0.Text = "Please\r\nConfigure\r\nTimer 2";
                        trackBarPWM_CCP5_V0.Enabled = false;
                    }
                }
                else
                    if (MainForm.SP.timer4_v1.INSCOPE)
                    {
                        // The Timer 4 path repeats the Timer 2 steps with Timer 4's
                        // desiredFrequency and PR4.
                        PWMFrequency = MainForm.SP.timer4_v1.desiredFrequency;
                        double a = ((1 / PWMFrequency) * 1000000);
                        double resolution = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                        double resolutionSET = 0;
                        double resolutionSTEP = 1 / PWMFrequency * 1000000;
                        trackBarPWM_CCP5_V0.Enabled = true;
                        resolution = System.Math.Log(resolution) / System.Math.Log(2);
                        resolution = System.Math.Round(resolution, MidpointRounding.AwayFromZero);
                        if (resolution > 10)
                            resolution = 10;
                        resolutionSET = System.Math.Pow(2, resolution);
                        resolutionSTEP /= resolutionSET;
                        trackBarPWM_CCP5_V0.Maximum = Math.Min(4 * (MainForm.SP.timer4_v1.PR4 + 1), 1023);
                        resolutionSET = 100 / resolutionSET;
                        richTextBoxPWM_CCP5_V0.Text = "Resolution : " + String.Format("{0:0}", resolution) + "bits\r\n" + "Frequency : " + PWMFrequency + "Hz\r\n" + "Step size   : " + String.Format("{0:0.00}", resolutionSET) + "%\r\n" + "Period       : " + String.Format("{0:0.00}", a) + "µs\r\n" + "Step size   : " + String.Format("{0:0.000}", resolutionSTEP) + "µs";
                        trackBarPWM_CCP5_V0.Value = trackBarPWM_CCP5_V0.Maximum;
                        MainForm.SP.ccp5_v0.pwmPeriod = a;
                        trackBarPWM_CCP5_V0_Scroll(null, null);
                    }
                    else
                    {
                        richTextBoxPWM_CCP5_V0.Text = stringPWMuse;
                        labelPWMDC_CCP5_V0.Text = "Please\r\nConfigure\r\nTimer 4";
                        trackBarPWM_CCP5_V0.Enabled = false;
                    }
            }
            else
                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                    MessageBox.Show("Define Clock Source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Converts the slider into a duty percentage and an on-time, then splits the 10-bit duty
        /// value between CCPR5L (upper 8 bits) and CCP5CON bits 5:4 (lower 2). Example: Maximum
        /// 800, Value 201, 10 kHz gives 25.125% and 25.125 µs, CCPR5L = 50, and 201 &amp; 3 = 1
        /// shifted to 0x10.
        /// </summary>
        private void trackBarPWM_CCP5_V0_Scroll(object sender, EventArgs e)
        {
            double dutyCycle = ((double)(trackBarPWM_CCP5_V0.Value) / (double)(trackBarPWM_CCP5_V0.Maximum));
            double onTimeUs = (1 / PWMFrequency) * dutyCycle * 1000000;
            dutyCycle *= 100;
            // On-times of 1000 µs or more, after truncation to int, are shown in milliseconds.
            if (((int)onTimeUs) >= 1000)
            {
                onTimeUs = onTimeUs / 1000;
                labelPWMDC_CCP5_V0.Text = String.Format("{0:0.00}", dutyCycle) + "%\r\n\r\n" + String.Format("{0:0.00}", onTimeUs) + "ms";
            }
            else
                labelPWMDC_CCP5_V0.Text = String.Format("{0:0.00}", dutyCycle) + "%\r\n\r\n" + String.Format("{0:0.00}", onTimeUs) + "µs";
            MainForm.SP.ccp5_v0.CCPR5L = ((trackBarPWM_CCP5_V0.Value >> 2) & 0xFF);
            // Masking with 0xCF clears only bits 5:4, so the mode bits survive. Without it, the
            // addition below would add onto the previous duty bits.
            MainForm.SP.ccp5_v0.CCP5CON &= 0xCF;
            MainForm.SP.ccp5_v0.CCP5CON += (((ushort)(trackBarPWM_CCP5_V0.Value) & 0x03) << 4);
            // Duty is stored as a percentage, since it was scaled by 100 above.
            MainForm.SP.ccp5_v0.pwmDutyCycle = dutyCycle;
        }
        #endregion

        #region Calculate
        /// <summary>
        /// Generates code only when both the main-oscillator warning and the module-override
        /// warning pass; &amp;&amp; skips the second check if the first fails. Capture needs no
        /// timer checks. Compare and PWM repeat the Get buttons' clock-source choice and also need
        /// an enabled slider, which means the Get button succeeded. Each failed check warns unless
        /// checkBoxCancelWarnings is checked.
        /// </summary>
        private void buttonCalc_CCP5_V0_Click(object sender, EventArgs e)
        {
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("CCP5"))
            {
                if (tabControlModes_CCP5_V0.SelectedTab == tabPageCapture_CCP5_V0)
                    Calculate_CCP5_V0();
                else
                    if (tabControlModes_CCP5_V0.SelectedTab == tabPageCompare_CCP5_V0)//COMPARE
                    {
                        if (MainForm.SP.timer3_v4.enableCCPAppend)
                        {
                            if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                            {
                                if (MainForm.SP.timer1_v0.INSCOPE)
                                {
                                    if (trackBarCompare_CCP5_V0.Enabled)
                                        Calculate_CCP5_V0();
                                    else
                                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                            MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                else
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                        MessageBox.Show("Please Calculate Timer 1!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                if (MainForm.SP.timer3_v4.INSCOPE)
                                {
                                    if (trackBarCompare_CCP5_V0.Enabled)
                                        Calculate_CCP5_V0();
                                    else
                                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                            MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                else
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                        MessageBox.Show("Please Calculate Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                MessageBox.Show("Define Capture/Compare Clock Source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else
                        if (MainForm.SP.timer3_v4.enableCCPAppend)
                        {
                            if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] & !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                            {
                                if (MainForm.SP.timer2_v0.INSCOPE)
                                {
                                    if (trackBarPWM_CCP5_V0.Enabled)
                                        Calculate_CCP5_V0();
                                    else
                                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                            MessageBox.Show("Get values from Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                else
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                        MessageBox.Show("Please Calculate Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                if (MainForm.SP.timer4_v1.INSCOPE)
                                {
                                    if (trackBarPWM_CCP5_V0.Enabled)
                                        Calculate_CCP5_V0();
                                    else
                                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                            MessageBox.Show("Get values from Timer 4!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                else
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                        MessageBox.Show("Please Calculate Timer 4!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                MessageBox.Show("Define Capture/Compare Clock Source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        private void Calculate_CCP5_V0()
        {
            string stringHolder = "";
            // The model's INSCOPE flag is reset and its oscillator copied before it generates code
            // from the current register image.
            MainForm.SP.ccp5_v0.INSCOPE = false;
            MainForm.SP.ccp5_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            MainForm.SP.ccp5_v0.Calculate_CCP5_V0(MainForm.SP.BitByteMode);
            stringHolder = MainForm.SP.ccp5_v0.CCP5_V0_CODE;
            // For microC, the 0b binary prefix becomes % and the bare mode and duty bit names are
            // qualified with CCP5CONbits.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                stringHolder = stringHolder.Replace("0b", "%");
                stringHolder = stringHolder.Replace("CCP5M0", "CCP5CONbits.CCP5M0");
                stringHolder = stringHolder.Replace("CCP5M1", "CCP5CONbits.CCP5M1");
                stringHolder = stringHolder.Replace("CCP5M2", "CCP5CONbits.CCP5M2");
                stringHolder = stringHolder.Replace("CCP5M3", "CCP5CONbits.CCP5M3");
                stringHolder = stringHolder.Replace("DC5B0", "CCP5CONbits.DC5B0");
                stringHolder = stringHolder.Replace("DC5B1", "CCP5CONbits.DC5B1");
            }
            // Comments are stripped after the renaming.
            stringHolder = ModuleForm.staticPassModuleForm.RemoveComments(stringHolder);

            // True unless CCP5M3 and CCP5M2 are both set, so the PWM modes 0x0C–0x0F register no
            // interrupt. M2 set here means capture (0x04–0x07); otherwise the compare wording is
            // used.
            if (!MainForm.SP.ccp5_v0.CCP5CON_BITS["CCP5M3"] | !MainForm.SP.ccp5_v0.CCP5CON_BITS["CCP5M2"])
            {
                if (MainForm.SP.ccp5_v0.CCP5CON_BITS["CCP5M2"])
                    MainForm.SP.interruptForm.InterruptSet("PIR3", 2, "CCP5IF: CCP5 Interrupt Flag bit\r\n1 = A TMR register capture occurred (must be cleared in software)\r\n0 = No TMR register capture occurred");
                else
                    MainForm.SP.interruptForm.InterruptSet("PIR3", 2, "CCP5IF: CCP5 Interrupt Flag bit\r\n1 = A TMR register compare match occurred (must be cleared in software)\r\n0 = No TMR register compare match occurred");
                MainForm.SP.interruptForm.InterruptSet("PIE3", 2, "CCP5IE: CCP5 Interrupt Enable bit\r\n1 = Enables the CCP5 interrupt\r\n0 = Disables the CCP5 interrupt");
                MainForm.SP.interruptForm.InterruptSet("IPR3", 2, "CCP5IP: CCP5 Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            }

            // Publishes the result to the shared code box and the CCP5 entry of dicCodeSet, marks
            // CCP5 as calculated, and refreshes the saving group box.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = stringHolder;
            MainForm.SP.dicCodeSet["CCP5"] = stringHolder;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("CCP5");
            MainForm.SP.groupBoxSavingSet();
        }
        #endregion

        #region Additional_Functions
        /// <summary>
        /// Attaches the duty-cycle notes for 0% and over-period values as a tooltip on the group
        /// box when the pointer hovers over it.
        /// </summary>
        private void groupBoxPWMDutyCycle_CCP5_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.groupBoxPWMDutyCycle_CCP5_V0, "NOTE :1.If PWM D.C. = 0%, the CCP5 pin will not be set.\r\n2.If PWM D.C. value is longer than the PWM Period,\r\n  the CCP5 pin will not be cleared");
            toolTip1.ShowAlways = true;
        }
        #endregion
    }//class _CCP5_V0 : UserControl
}//namespace SelraRex
