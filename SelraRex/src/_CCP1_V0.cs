/*
 * Provides the CCP1 settings page: Capture, Compare and PWM tabs that write register values into
 * the shared model at MainForm.SP.ccp1_v0 and then ask that model for generated code. Each mode
 * change clears the model, and Mode_Select rebuilds the mode bits of CCP1CON. Compare and PWM need
 * a timer step first: a 'get values' button reads Timer 1/3 or Timer 2, sizes a slider and enables
 * it. Each slider's Scroll handler then writes CCPR1H and CCPR1L, and for PWM the duty bits of
 * CCP1CON. Calculate checks that this order was followed, then builds the code, sets interrupt
 * notes and stores the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EntityDATA;

namespace SelraRex
{
    /// <summary>
    /// All register state lives in MainForm.SP.ccp1_v0, not in this control, so the static
    /// ClassClear and the instance methods reset and edit the same model.
    /// </summary>
    public class _CCP1_V0 : UserControl
    {
        /// <summary>
        /// Clears bit 2 of PIR1, PIE1 and IPR1 and resets the CCP1 model.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("PIR1", 2);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 2);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 2);
            // The interrupt rows are handled first, and the model is cleared after them.
            MainForm.SP.ccp1_v0.CCP1_V0_CLEAR();
        }

        /// <summary>
        /// Set only by the compare 'get values' handler as timer desiredFrequency times the number
        /// of counts before overflow. Scroll divides it by the slider value. Until that handler
        /// succeeds it stays 0, but Scroll only runs once the slider is enabled.
        /// </summary>
        double CompareMax = 0;
        /// <summary>
        /// Copied from Timer 2 by the PWM 'get values' handler. The PWM Scroll handler uses it for
        /// the on-time, and it keeps its old value when Timer 2 later turns out to be unavailable.
        /// </summary>
        double PWMFrequency = 0;

        /// <summary>
        /// Designer container. Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The selected page decides which mode Mode_Select writes and which branch the Calculate
        /// click follows.
        /// </summary>
        private TabControl tabControlModes_CCP1_V0;
        private TabPage tabPageCompare_CCP1_V0;
        private TabPage tabPageCapture_CCP1_V0;
        private TabPage tabPagePWM_CCP1_V0;
        private Label labelCompareNote_CCP1_V0;
        private RadioButton radioButtonCompareInitializeCCP1PinHigh_CCP1_V0;
        private RadioButton radioButtonCompareInitializeCCP1PinLow_CCP1_V0;
        private RadioButton radioButtonCompareSoftwareInterrupt_CCP1_V0;
        private RadioButton radioButtonCompareToggleOutput_CCP1_V0;
        private RadioButton radioButtonCaptureEvery16thRisingEdge_CCP1_V0;
        private RadioButton radioButtonCaptureEvery4thRisingEdge_CCP1_V0;
        private RadioButton radioButtonCaptureEveryRisingEdge_CCP1_V0;
        private RadioButton radioButtonCaptureEveryFallingEdge_CCP1_V0;
        private Button buttonCalc_CCP1_V0;
        private RadioButton radioButtonComapreTriggerSpecialEvent_CCP1_V0;
        private Label labelCaptureNote_CCP1_V0;
        private Label labelCompareValueUnits_CCP1_V0;
        private Label labelCompareClockSource_CCP1_V0;
        private Label labelPWMNote_CCP1_V0;
        private GroupBox groupBoxPWMGetValues_CCP1_V0;
        private Button buttonPWMValues_CCP_V0;
        private RichTextBox richTextBoxPWMValues_CCP1_V0;
        /// <summary>
        /// Enabled is set only after Timer 2 values were read. The Calculate click and Mode_Select
        /// both treat it as the sign that PWMFrequency and the slider range are valid.
        /// </summary>
        private TrackBar trackBarPWM_CCP1_V0;
        private Label labelPWMDC_CCP1_V0;
        private Label labelCompareHowTo_CCP1_V0;
        private GroupBox groupBoxCompareOptions_CCP1_V0;
        private GroupBox groupBoxCaptureOptions_CCP1_V0;
        private Button buttonCompareGetValues_CCP1_V0;
        /// <summary>
        /// Enabled is set only after a clock source was read. The Calculate click refuses compare
        /// mode while it is false, and Mode_Select reruns Scroll only while it is true.
        /// </summary>
        private TrackBar trackBarCompare_CCP1_V0;
        private GroupBox groupBoxCompareValue_CCP1_V0;
        private GroupBox groupBoxPWMDutyCycle_CCP1_V0;
        /// <summary>
        /// This placeholder is shown in the PWM box whenever Timer 2 values are not available.
        /// </summary>
        private String stringPWMuse = "Resolution : N.A.\r\nFrequency : N.A.\r\nStep size   : N.A.\r\nPeriod       : N.A.\r\nStep size   : N.A.";
        private Label labelPWMHowTo_CCP1_V0;

        /// <summary>
        /// The model is cleared before the controls exist. Mode_Select then encodes the designer
        /// defaults: the Compare tab with toggle-on-match selected.
        /// </summary>
        public _CCP1_V0()
        {
            MainForm.SP.ccp1_v0.CCP1_V0_CLEAR();
            InitializeComponent();
            // This call is needed because the designer sets the default Checked values before it
            // attaches the CheckedChanged handlers. No event therefore runs Mode_Select during
            // InitializeComponent.
            Mode_Select();
        }

        /// <summary>
        /// CheckedChanged fires for the button being unchecked as well as the one being checked.
        /// Because Mode_Select rebuilds from zero, the second call gives the same result.
        /// </summary>
        private void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            // A null sender ends the call without touching CCP1CON. Events raised by the radio
            // buttons pass the button itself.
            if (sender == null)
            {
                return;
            }
            else
            {
                Mode_Select();
            }
        }

        /// <summary>
        /// Switching tabs changes the mode, so CCP1CON is rebuilt for the newly shown tab.
        /// </summary>
        private void tabControlModes_CCP1_V0_Selected(object sender, TabControlEventArgs e)
        {
            Mode_Select();
        }

        /// <summary>
        /// Rebuilds the mode bits of CCP1CON from scratch on every call. The adds below assume the
        /// clear just before them left those bits at zero. Capture uses 4 to 7, compare uses 2 and
        /// 8 to 11, and PWM uses 12.
        /// </summary>
        private void Mode_Select()
        {
            MainForm.SP.ccp1_v0.CCP1_V0_CLEAR();
            // Capture has no slider, so only the edge-select value is added. For example, every
            // 4th rising edge writes 6.
            if (tabControlModes_CCP1_V0.SelectedTab == tabPageCapture_CCP1_V0)
            {
                if (radioButtonCaptureEveryFallingEdge_CCP1_V0.Checked)
                {
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 4;
                }
                else if (radioButtonCaptureEveryRisingEdge_CCP1_V0.Checked)
                {
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 5;
                }
                else if (radioButtonCaptureEvery4thRisingEdge_CCP1_V0.Checked)
                {
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 6;
                }
                else if (radioButtonCaptureEvery16thRisingEdge_CCP1_V0.Checked)
                {
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 7;
                }
            }
            else if (tabControlModes_CCP1_V0.SelectedTab == tabPageCompare_CCP1_V0)
            {
                if (radioButtonCompareToggleOutput_CCP1_V0.Checked)
                {
                    // Toggle on match uses 2, outside the 8 to 11 block used by the other compare
                    // options. The Calculate step still treats it as compare, since 2 has neither
                    // bit 2 nor bit 3 set.
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 2;
                }
                else if (radioButtonCompareSoftwareInterrupt_CCP1_V0.Checked)
                {
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 10;
                }
                else if (radioButtonCompareInitializeCCP1PinLow_CCP1_V0.Checked)
                {
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 8;
                }
                else if (radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.Checked)
                {
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 9;
                }
                else if (radioButtonComapreTriggerSpecialEvent_CCP1_V0.Checked)
                {
                    MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 11;
                }
                // CCPR1H:CCPR1L were cleared above
                if (trackBarCompare_CCP1_V0.Enabled)
                    trackBarCompare_CCP1_V0_Scroll(null, null);
            }
            else if (tabControlModes_CCP1_V0.SelectedTab == tabPagePWM_CCP1_V0)
            {
                MainForm.SP.ccp1_v0.CCP1CON = MainForm.SP.ccp1_v0.CCP1CON + 12;
                // The duty bits were cleared above
                if (trackBarPWM_CCP1_V0.Enabled)
                    trackBarPWM_CCP1_V0_Scroll(null, null);
            }
        }

        /// <summary>
        /// Reads the preload of the timer that Timer 3 assigned as the CCP clock, sizes the compare
        /// slider to that timer's count range and sets CompareMax. The Timer 1 and Timer 3 branches
        /// differ only in the registers and flags they read. When the chosen timer is not
        /// calculated, only the label changes, and the slider keeps its previous state.
        /// </summary>
        private void buttonCompareGetValues_CCP1_V0_Click(object sender, EventArgs e)
        {
            Double tempValue = 0;
            // Compare needs Timer 3 to have assigned a clock source. T3CCP2 clear selects Timer 1,
            // and set selects Timer 3.
            if (MainForm.SP.timer3_v1.enableCCPAppend)
            {
                if (!MainForm.SP.timer3_v1.T3CON_BITS["T3CCP2"])
                {
                    labelCompareClockSource_CCP1_V0.Text = "Selected Clock Source : Timer 1";
                    if (MainForm.SP.timer1_v0.INSCOPE)
                    {
                        trackBarCompare_CCP1_V0.Enabled = true;
                        // Value is pushed to the old Maximum before Maximum changes. When the new
                        // Maximum is lower, the TrackBar pulls Value down to it.
                        trackBarCompare_CCP1_V0.Value = trackBarCompare_CCP1_V0.Maximum;
                        tempValue = MainForm.SP.timer1_v0.TMR1H << 8;
                        tempValue = tempValue + MainForm.SP.timer1_v0.TMR1L;
                        // The number of counts before overflow is 65536 minus the 16-bit preload.
                        // For example, TMR1H 0xFF and TMR1L 0x00 give 65280, so there are 256
                        // counts and the slider maximum becomes 255.
                        tempValue = 65536 - tempValue;
                        trackBarCompare_CCP1_V0.Maximum = (int)tempValue - 1;
                        // CompareMax scales the slider position into the Hz and seconds shown by
                        // the Scroll handler.
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * tempValue;
                        // Scroll runs at once because Value may have been clamped to the new
                        // Maximum. For example, after Maximum becomes 255 the slider sits at 255,
                        // so CCPR1H:CCPR1L become 65281, which is 0xFF and 0x01.
                        trackBarCompare_CCP1_V0_Scroll(null, null);
                    }
                    else
                    {
                        labelCompareValueUnits_CCP1_V0.Text = "Please\r\nConfigure\r\nTimer 1";
                    }
                }
                else
                {
                    labelCompareClockSource_CCP1_V0.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v1.INSCOPE)
                    {
                        trackBarCompare_CCP1_V0.Enabled = true;
                        trackBarCompare_CCP1_V0.Value = trackBarCompare_CCP1_V0.Maximum;
                        tempValue = MainForm.SP.timer3_v1.TMR3H << 8;
                        tempValue = tempValue + MainForm.SP.timer3_v1.TMR3L;
                        tempValue = 65536 - tempValue;
                        trackBarCompare_CCP1_V0.Maximum = (int)tempValue - 1;
                        CompareMax = MainForm.SP.timer3_v1.desiredFrequency * tempValue;
                        trackBarCompare_CCP1_V0_Scroll(null, null);
                    }
                    else
                    {
                        labelCompareValueUnits_CCP1_V0.Text = "Please\r\nConfigure\r\nTimer 3";
                    }
                }
            }
            else
            {
                // CompareMax keeps whatever value it had, and the disabled slider stops
                // Mode_Select from rerunning Scroll with it.
                labelCompareClockSource_CCP1_V0.Text = "Select Clock Source";
                // With no source, the slider is parked at its maximum and disabled. Calculate then
                // reports that values must be fetched.
                trackBarCompare_CCP1_V0.Value = trackBarCompare_CCP1_V0.Maximum;
                trackBarCompare_CCP1_V0.Enabled = false;
            }
        }

        /// <summary>
        /// Serves both user scrolling and direct calls with null arguments from Mode_Select and the
        /// 'get values' handler, so it never reads sender or e.
        /// </summary>
        private void trackBarCompare_CCP1_V0_Scroll(object sender, EventArgs e)
        {
            // Frequency and time are reciprocals taken from the same ratio. The slider minimum of
            // 1 keeps the divisor above zero.
            Double frequencyTemp = CompareMax / trackBarCompare_CCP1_V0.Value;
            Double timeTemp = ((Double)trackBarCompare_CCP1_V0.Value) / CompareMax;
            // Units are picked by magnitude so the label shows three decimals in MHz, KHz or Hz,
            // with the matching time unit.
            if (frequencyTemp > 1e6)
            {
                labelCompareValueUnits_CCP1_V0.Text = string.Format("{0:0.000}", (frequencyTemp / 1000000)) + "MHz\r\n\r\n" + string.Format("{0:0.000}", (timeTemp * 1000000)) + "µs";
            }
            else if (frequencyTemp > 1e3)
            {
                labelCompareValueUnits_CCP1_V0.Text = string.Format("{0:0.000}", (frequencyTemp / 1000)) + "KHz\r\n\r\n" + string.Format("{0:0.000}", (timeTemp * 1000)) + "ms";
            }
            else
            {
                labelCompareValueUnits_CCP1_V0.Text = string.Format("{0:0.000}", (frequencyTemp)) + "Hz\r\n\r\n" + string.Format("{0:0.000}", (timeTemp)) + "s";
            }
            // The compare register is written as 65536 minus the slider value, split into low and
            // high bytes. For example, a value of 256 gives 65280, so CCPR1L is 0x00 and CCPR1H is
            // 0xFF.
            MainForm.SP.ccp1_v0.CCPR1L = ((65536 - trackBarCompare_CCP1_V0.Value) & 0xFF);
            MainForm.SP.ccp1_v0.CCPR1H = ((65536 - trackBarCompare_CCP1_V0.Value) >> 8) & 0xFF;
            // The model gets the same frequency the label shows, unrounded.
            MainForm.SP.ccp1_v0.compareFrequency = frequencyTemp;
        }

        /// <summary>
        /// Needs Timer 2 to be calculated and to report a non-zero value. It then fills the summary
        /// box, sizes and enables the duty slider, and stores the period in the model. The &amp;
        /// evaluates both operands.
        /// </summary>
        private void buttonPWMValues_CCP_V0_Click(object sender, EventArgs e)
        {
            // PWM values are read only when Timer 2 has been calculated and has a non-zero time.
            // Otherwise the slider is disabled and the placeholder text returns.
            if ((MainForm.SP.timer2_v0.desiredFrequency != 0) & MainForm.SP.timer2_v0.INSCOPE)
            {
                // The Timer 2 time is used here directly as the PWM frequency in Hz.
                PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;
                // periodTemp and stepTemp2 both start as one PWM period in µs. Only stepTemp2 is
                // later divided into per-step time.
                Double periodTemp = (1 / PWMFrequency) * 1000000;
                Double resolutionTemp = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                Double resolutionTemp2 = 0;
                Double stepTemp2 = (1 / PWMFrequency) * 1000000;

                trackBarPWM_CCP1_V0.Enabled = true;
                // Resolution in bits is log2 of oscillator frequency divided by PWM frequency,
                // rounded, and capped at 10. For example, 20 MHz / 19531 Hz is about 1024, which
                // gives 10 bits. The slider spans one period, 4 * (PR2 + 1) duty counts, within 10 bits.
                resolutionTemp = Math.Log(resolutionTemp) / Math.Log(2);
                resolutionTemp = Math.Round(resolutionTemp, MidpointRounding.AwayFromZero);
                if (resolutionTemp > 10)
                {
                    resolutionTemp = 10;
                }
                // resolutionTemp2 is reused. First it holds 2^bits, which splits the period into
                // steps. Then it becomes one step as a percent of full scale.
                resolutionTemp2 = Math.Pow(2, resolutionTemp);
                stepTemp2 = stepTemp2 / resolutionTemp2;
                // For example, PR2 99 gives a slider maximum of 400, while PR2 255 would give 1024
                // and is held to 1023.
                trackBarPWM_CCP1_V0.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                // For example, 19531 Hz gives a period of 51.20µs. With 10 bits the step is 51.2 /
                // 1024, about 0.050µs, and the percent step is 100 / 1024, shown as 0.10%.
                resolutionTemp2 = 1 / resolutionTemp2 * 100;
                richTextBoxPWMValues_CCP1_V0.Text = "Resolution : " + string.Format("{0:0}", (resolutionTemp)) + "bits"
                                                + "\r\nFrequency : " + PWMFrequency.ToString() + "Hz"
                                                + "\r\nStep size   : " + string.Format("{0:0.00}", (resolutionTemp2)) + "%"
                                                + "\r\nPeriod       : " + string.Format("{0:0.00}", (periodTemp)) + "µs"
                                                + "\r\nStep size   : " + string.Format("{0:0.000}", (stepTemp2)) + "µs";
                // The slider starts at full scale, and Scroll is run at once so the registers and
                // label match it.
                trackBarPWM_CCP1_V0.Value = trackBarPWM_CCP1_V0.Maximum;
                // pwmPeriod is stored before Scroll runs, so it is already set when pwmDutyCycle
                // is written.
                MainForm.SP.ccp1_v0.pwmPeriod = periodTemp;
                trackBarPWM_CCP1_V0_Scroll(null, null);
            }
            else
            {
                // PWMFrequency and the slider range keep their last values. Only the text and the
                // enabled state are reset.
                richTextBoxPWMValues_CCP1_V0.Text = stringPWMuse;
                labelPWMDC_CCP1_V0.Text = "Please\r\nConfigure\r\nTimer 2";
                trackBarPWM_CCP1_V0.Enabled = false;
            }
        }

        /// <summary>
        /// Like the compare handler, it serves user scrolling and null-argument calls from
        /// Mode_Select and the PWM 'get values' handler.
        /// </summary>
        private void trackBarPWM_CCP1_V0_Scroll(object sender, EventArgs e)
        {
            // Duty cycle is the slider position as a fraction of the slider maximum. The fraction
            // is later turned into a percent and into the on-time within one period.
            Double dutyCycle = (Double)((Double)trackBarPWM_CCP1_V0.Value / (Double)trackBarPWM_CCP1_V0.Maximum);
            // For example, slider 200 of 400 at 19531 Hz gives a fraction of 0.5, an on-time of
            // 25.60µs, and a label of 50.00%.
            Double dutyCyclePeriod = ((1 / PWMFrequency) * dutyCycle) * 1000000;
            dutyCycle = dutyCycle * 100;
            // Durations of 1000 µs or more are shown in ms.
            if ((int)dutyCyclePeriod >= 1000)
            {
                dutyCyclePeriod = dutyCyclePeriod / 1000;
                labelPWMDC_CCP1_V0.Text = string.Format("{0:0.00}", (dutyCycle)) + "%\r\n\r\n" + string.Format("{0:0.00}", (dutyCyclePeriod)) + "ms";
            }
            else
            {
                labelPWMDC_CCP1_V0.Text = string.Format("{0:0.00}", (dutyCycle)) + "%\r\n\r\n" + string.Format("{0:0.00}", (dutyCyclePeriod)) + "µs";
            }
            // The duty value is split across two registers. Its upper 8 bits go to CCPR1L, and its
            // lower 2 bits go to bits 4 and 5 of CCP1CON. For example, 1023 gives CCPR1L 0xFF and
            // adds 0x30 to CCP1CON.
            MainForm.SP.ccp1_v0.CCPR1L = (trackBarPWM_CCP1_V0.Value >> 2) & 0xFF;
            // 0xCF clears only bits 4 and 5, so the mode bits set by Mode_Select stay in place.
            // This is why the add on the next line cannot carry into them.
            MainForm.SP.ccp1_v0.CCP1CON &= 0xCF;
            // The Byte cast fits the result, because the shifted value is at most 0x30.
            MainForm.SP.ccp1_v0.CCP1CON += (Byte)((trackBarPWM_CCP1_V0.Value & 0x03) << 4);
            // The model gets the percent, not the 0 to 1 fraction.
            MainForm.SP.ccp1_v0.pwmDutyCycle = dutyCycle;
        }

        /// <summary>
        /// Calculation runs only after the oscillator and module-override checks pass. Each mode
        /// then needs its timer calculated and its slider enabled.
        /// </summary>
        private void buttonCalc_CCP1_V0_Click(object sender, EventArgs e)
        {
            // Because && short-circuits, the module-override check runs only after the oscillator
            // check passes. If either returns false, the click ends without calculating.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("CCP1"))
            {
                if (tabControlModes_CCP1_V0.SelectedTab == tabPageCapture_CCP1_V0)
                {
                    // Capture writes only CCP1CON, so it needs no timer or slider check.
                    Calculate_CCP1_V0();
                }
                else if (tabControlModes_CCP1_V0.SelectedTab == tabPageCompare_CCP1_V0)
                {
                    // This chain repeats the checks of the compare 'get values' handler. It adds
                    // one more: the slider must already be enabled, which shows that handler
                    // succeeded.
                    if (MainForm.SP.timer3_v1.enableCCPAppend)
                    {
                        if (!MainForm.SP.timer3_v1.T3CON_BITS["T3CCP2"])
                        {
                            if (MainForm.SP.timer1_v0.INSCOPE)
                            {
                                if (trackBarCompare_CCP1_V0.Enabled)
                                {
                                    Calculate_CCP1_V0();
                                }
                                else
                                {
                                    // Warnings are shown only while the main form's
                                    // cancel-warnings box is unchecked. Otherwise the click does
                                    // nothing.
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                    {
                                        MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    MessageBox.Show("Please Calculate Timer 1!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            if (MainForm.SP.timer3_v1.INSCOPE)
                            {
                                if (trackBarCompare_CCP1_V0.Enabled)
                                {
                                    Calculate_CCP1_V0();
                                }
                                else
                                {
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                    {
                                        MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    MessageBox.Show("Please Calculate Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                        {
                            MessageBox.Show("Define Capture/Compare clock source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    // Any tab that is neither Capture nor Compare is taken as PWM.
                    if (MainForm.SP.timer2_v0.INSCOPE)
                    {
                        if (trackBarPWM_CCP1_V0.Enabled)
                        {
                            Calculate_CCP1_V0();
                        }
                        else
                        {
                            if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                            {
                                MessageBox.Show("Get values from Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                        {
                            MessageBox.Show("Please Calculate Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The register values that Mode_Select and the Scroll handlers left in the model are
        /// already in place when this runs. The generated text then passes through
        /// compiler-specific rewriting, comment removal and interrupt notes before it is published.
        /// </summary>
        private void Calculate_CCP1_V0()
        {
            String codeString = "";
            // INSCOPE is lowered before the model recalculates, using the current oscillator
            // frequency and bit/byte mode.
            MainForm.SP.ccp1_v0.INSCOPE = false;
            MainForm.SP.ccp1_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            MainForm.SP.ccp1_v0.Calculate_CCP1_V0(MainForm.SP.BitByteMode);
            codeString = MainForm.SP.ccp1_v0.CCP1_V0_CODE;

            // microC spells binary literals with % and needs the CCP1CONbits prefix on bit names.
            // The replacements run on the whole generated text.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // Every occurrence of "0b" is replaced, so a literal written as 0b00001100 becomes
                // %00001100.
                codeString = codeString.Replace("0b", "%");
                codeString = codeString.Replace("CCP1M0", "CCP1CONbits.CCP1M0");
                codeString = codeString.Replace("CCP1M1", "CCP1CONbits.CCP1M1");
                codeString = codeString.Replace("CCP1M2", "CCP1CONbits.CCP1M2");
                codeString = codeString.Replace("CCP1M3", "CCP1CONbits.CCP1M3");
                codeString = codeString.Replace("DC1B0", "CCP1CONbits.DC1B0");
                codeString = codeString.Replace("DC1B1", "CCP1CONbits.DC1B1");
            }
            // Comments are removed only after the compiler-specific replacements, so they run on
            // the full text.
            codeString = ModuleForm.staticPassModuleForm.RemoveComments(codeString);
            // CCP1M3 and CCP1M2 both set means PWM, which gets no interrupt notes. With CCP1M2 set
            // the mode is capture; otherwise it is compare.
            if (!MainForm.SP.ccp1_v0.CCP1CON_BITS["CCP1M3"] | !MainForm.SP.ccp1_v0.CCP1CON_BITS["CCP1M2"])
            {
                if (MainForm.SP.ccp1_v0.CCP1CON_BITS["CCP1M2"])
                {
                    MainForm.SP.interruptForm.InterruptSet("PIR1", 2, "CCP1IF: CCP1 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register capture occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register capture occurred");
                }
                else
                {
                    MainForm.SP.interruptForm.InterruptSet("PIR1", 2, "CCP1IF: CCP1 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register compare match occurred");
                }
                // The enable and priority notes are the same for capture and compare. Only the
                // flag text differs.
                MainForm.SP.interruptForm.InterruptSet("PIE1", 2, "CCP1IE: CCP1 Interrupt Enable bit\r\n1 = Enables the CCP1 interrupt\r\n0 = Disables the CCP1 interrupt");
                MainForm.SP.interruptForm.InterruptSet("IPR1", 2, "CCP1IP: CCP1 Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            }

            // The code is shown first, then stored under the "CCP1" key. The module is then marked
            // as calculated, and the main form updates its saving group box.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = codeString;
            // The code is stored under the "CCP1" key so it can be saved and shown with the other
            // modules.
            MainForm.SP.dicCodeSet["CCP1"] = codeString;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("CCP1");
            MainForm.SP.groupBoxSavingSet();
        }

        #region components lifetime

        /// <summary>
        /// The hint lists the two duty-cycle edge cases: 0 % never sets the pin, and a duty longer
        /// than the period never clears it.
        /// </summary>
        private void groupBoxPWMDutyCycle_CCP1_V0_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is attached to the group box on first hover. ShowAlways lets it appear
            // even when the form is not the active window.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.groupBoxPWMDutyCycle_CCP1_V0, "NOTE :" +
                                                         "1.If PWM D.C. = 0%, the CCP1 pin will not be set." +
                                                         "\r\n2.If PWM D.C. value is longer than the PWM Period," +
                                                         "\r\n  the CCP1 pin will not be cleared");
            toolTip1.ShowAlways = true;

        }

        /// <summary>
        /// The container is disposed only on the explicit disposing path. The base class then
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tab pages. The compare slider starts disabled over 1 to 65536, at
        /// 65536. The PWM slider starts disabled over 0 to 1024, at 1024. Toggle on match and every
        /// falling edge are pre-checked. All nine radio buttons share
        /// RadioButtonsModeConfiguration. The Checked values are set before that handler is
        /// attached, which is why the constructor calls Mode_Select itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlModes_CCP1_V0 = new System.Windows.Forms.TabControl();
            this.tabPageCompare_CCP1_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxCompareValue_CCP1_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarCompare_CCP1_V0 = new System.Windows.Forms.TrackBar();
            this.labelCompareClockSource_CCP1_V0 = new System.Windows.Forms.Label();
            this.labelCompareValueUnits_CCP1_V0 = new System.Windows.Forms.Label();
            this.buttonCompareGetValues_CCP1_V0 = new System.Windows.Forms.Button();
            this.groupBoxCompareOptions_CCP1_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareToggleOutput_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.labelCompareHowTo_CCP1_V0 = new System.Windows.Forms.Label();
            this.labelCompareNote_CCP1_V0 = new System.Windows.Forms.Label();
            this.tabPageCapture_CCP1_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxCaptureOptions_CCP1_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0 = new System.Windows.Forms.RadioButton();
            this.labelCaptureNote_CCP1_V0 = new System.Windows.Forms.Label();
            this.tabPagePWM_CCP1_V0 = new System.Windows.Forms.TabPage();
            this.labelPWMHowTo_CCP1_V0 = new System.Windows.Forms.Label();
            this.buttonPWMValues_CCP_V0 = new System.Windows.Forms.Button();
            this.groupBoxPWMDutyCycle_CCP1_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarPWM_CCP1_V0 = new System.Windows.Forms.TrackBar();
            this.labelPWMDC_CCP1_V0 = new System.Windows.Forms.Label();
            this.groupBoxPWMGetValues_CCP1_V0 = new System.Windows.Forms.GroupBox();
            this.richTextBoxPWMValues_CCP1_V0 = new System.Windows.Forms.RichTextBox();
            this.labelPWMNote_CCP1_V0 = new System.Windows.Forms.Label();
            this.buttonCalc_CCP1_V0 = new System.Windows.Forms.Button();
            this.tabControlModes_CCP1_V0.SuspendLayout();
            this.tabPageCompare_CCP1_V0.SuspendLayout();
            this.groupBoxCompareValue_CCP1_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP1_V0)).BeginInit();
            this.groupBoxCompareOptions_CCP1_V0.SuspendLayout();
            this.tabPageCapture_CCP1_V0.SuspendLayout();
            this.groupBoxCaptureOptions_CCP1_V0.SuspendLayout();
            this.tabPagePWM_CCP1_V0.SuspendLayout();
            this.groupBoxPWMDutyCycle_CCP1_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP1_V0)).BeginInit();
            this.groupBoxPWMGetValues_CCP1_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlModes_CCP1_V0
            // 
            this.tabControlModes_CCP1_V0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControlModes_CCP1_V0.Controls.Add(this.tabPageCompare_CCP1_V0);
            this.tabControlModes_CCP1_V0.Controls.Add(this.tabPageCapture_CCP1_V0);
            this.tabControlModes_CCP1_V0.Controls.Add(this.tabPagePWM_CCP1_V0);
            this.tabControlModes_CCP1_V0.ItemSize = new System.Drawing.Size(120, 20);
            this.tabControlModes_CCP1_V0.Location = new System.Drawing.Point(0, 3);
            this.tabControlModes_CCP1_V0.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlModes_CCP1_V0.Name = "tabControlModes_CCP1_V0";
            this.tabControlModes_CCP1_V0.Padding = new System.Drawing.Point(3, 4);
            this.tabControlModes_CCP1_V0.SelectedIndex = 0;
            this.tabControlModes_CCP1_V0.Size = new System.Drawing.Size(540, 247);
            this.tabControlModes_CCP1_V0.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlModes_CCP1_V0.TabIndex = 3;
            this.tabControlModes_CCP1_V0.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlModes_CCP1_V0_Selected);
            // 
            // tabPageCompare_CCP1_V0
            // 
            this.tabPageCompare_CCP1_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCompare_CCP1_V0.Controls.Add(this.groupBoxCompareValue_CCP1_V0);
            this.tabPageCompare_CCP1_V0.Controls.Add(this.buttonCompareGetValues_CCP1_V0);
            this.tabPageCompare_CCP1_V0.Controls.Add(this.groupBoxCompareOptions_CCP1_V0);
            this.tabPageCompare_CCP1_V0.Controls.Add(this.labelCompareHowTo_CCP1_V0);
            this.tabPageCompare_CCP1_V0.Controls.Add(this.labelCompareNote_CCP1_V0);
            this.tabPageCompare_CCP1_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPageCompare_CCP1_V0.Name = "tabPageCompare_CCP1_V0";
            this.tabPageCompare_CCP1_V0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompare_CCP1_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPageCompare_CCP1_V0.TabIndex = 0;
            this.tabPageCompare_CCP1_V0.Text = "Compare";
            // 
            // groupBoxCompareValue_CCP1_V0
            // 
            this.groupBoxCompareValue_CCP1_V0.Controls.Add(this.trackBarCompare_CCP1_V0);
            this.groupBoxCompareValue_CCP1_V0.Controls.Add(this.labelCompareClockSource_CCP1_V0);
            this.groupBoxCompareValue_CCP1_V0.Controls.Add(this.labelCompareValueUnits_CCP1_V0);
            this.groupBoxCompareValue_CCP1_V0.Location = new System.Drawing.Point(298, 114);
            this.groupBoxCompareValue_CCP1_V0.Name = "groupBoxCompareValue_CCP1_V0";
            this.groupBoxCompareValue_CCP1_V0.Size = new System.Drawing.Size(231, 79);
            this.groupBoxCompareValue_CCP1_V0.TabIndex = 13;
            this.groupBoxCompareValue_CCP1_V0.TabStop = false;
            this.groupBoxCompareValue_CCP1_V0.Text = "Compare Value";
            // 
            // trackBarCompare_CCP1_V0
            // 
            this.trackBarCompare_CCP1_V0.Enabled = false;
            this.trackBarCompare_CCP1_V0.LargeChange = 1;
            this.trackBarCompare_CCP1_V0.Location = new System.Drawing.Point(3, 32);
            this.trackBarCompare_CCP1_V0.Maximum = 65536;
            this.trackBarCompare_CCP1_V0.Minimum = 1;
            this.trackBarCompare_CCP1_V0.Name = "trackBarCompare_CCP1_V0";
            this.trackBarCompare_CCP1_V0.Size = new System.Drawing.Size(163, 42);
            this.trackBarCompare_CCP1_V0.TabIndex = 12;
            this.trackBarCompare_CCP1_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarCompare_CCP1_V0.Value = 65536;
            this.trackBarCompare_CCP1_V0.Scroll += new System.EventHandler(this.trackBarCompare_CCP1_V0_Scroll);
            // 
            // labelCompareClockSource_CCP1_V0
            // 
            this.labelCompareClockSource_CCP1_V0.AutoSize = true;
            this.labelCompareClockSource_CCP1_V0.Location = new System.Drawing.Point(6, 16);
            this.labelCompareClockSource_CCP1_V0.Name = "labelCompareClockSource_CCP1_V0";
            this.labelCompareClockSource_CCP1_V0.Size = new System.Drawing.Size(139, 13);
            this.labelCompareClockSource_CCP1_V0.TabIndex = 7;
            this.labelCompareClockSource_CCP1_V0.Text = "Please Select Clock Source";
            // 
            // labelCompareValueUnits_CCP1_V0
            // 
            this.labelCompareValueUnits_CCP1_V0.AutoSize = true;
            this.labelCompareValueUnits_CCP1_V0.Location = new System.Drawing.Point(163, 32);
            this.labelCompareValueUnits_CCP1_V0.Name = "labelCompareValueUnits_CCP1_V0";
            this.labelCompareValueUnits_CCP1_V0.Size = new System.Drawing.Size(20, 39);
            this.labelCompareValueUnits_CCP1_V0.TabIndex = 8;
            this.labelCompareValueUnits_CCP1_V0.Text = "Hz\r\n\r\nµs";
            // 
            // buttonCompareGetValues_CCP1_V0
            // 
            this.buttonCompareGetValues_CCP1_V0.Location = new System.Drawing.Point(307, 84);
            this.buttonCompareGetValues_CCP1_V0.Name = "buttonCompareGetValues_CCP1_V0";
            this.buttonCompareGetValues_CCP1_V0.Size = new System.Drawing.Size(160, 24);
            this.buttonCompareGetValues_CCP1_V0.TabIndex = 11;
            this.buttonCompareGetValues_CCP1_V0.Text = "Get Clock Source value";
            this.buttonCompareGetValues_CCP1_V0.UseVisualStyleBackColor = true;
            this.buttonCompareGetValues_CCP1_V0.Click += new System.EventHandler(this.buttonCompareGetValues_CCP1_V0_Click);
            // 
            // groupBoxCompareOptions_CCP1_V0
            // 
            this.groupBoxCompareOptions_CCP1_V0.Controls.Add(this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0);
            this.groupBoxCompareOptions_CCP1_V0.Controls.Add(this.radioButtonCompareToggleOutput_CCP1_V0);
            this.groupBoxCompareOptions_CCP1_V0.Controls.Add(this.radioButtonCompareSoftwareInterrupt_CCP1_V0);
            this.groupBoxCompareOptions_CCP1_V0.Controls.Add(this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0);
            this.groupBoxCompareOptions_CCP1_V0.Controls.Add(this.radioButtonComapreTriggerSpecialEvent_CCP1_V0);
            this.groupBoxCompareOptions_CCP1_V0.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCompareOptions_CCP1_V0.Name = "groupBoxCompareOptions_CCP1_V0";
            this.groupBoxCompareOptions_CCP1_V0.Size = new System.Drawing.Size(286, 135);
            this.groupBoxCompareOptions_CCP1_V0.TabIndex = 10;
            this.groupBoxCompareOptions_CCP1_V0.TabStop = false;
            this.groupBoxCompareOptions_CCP1_V0.Text = "Options";
            // 
            // radioButtonCompareInitializeCCP1PinLow_CCP1_V0
            // 
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0.AutoSize = true;
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0.Location = new System.Drawing.Point(6, 65);
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0.Name = "radioButtonCompareInitializeCCP1PinLow_CCP1_V0";
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0.TabIndex = 2;
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0.Text = "Initialize CCP1 pin low, on match: force CCP1 pin high";
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeCCP1PinLow_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareToggleOutput_CCP1_V0
            // 
            this.radioButtonCompareToggleOutput_CCP1_V0.AutoSize = true;
            this.radioButtonCompareToggleOutput_CCP1_V0.Checked = true;
            this.radioButtonCompareToggleOutput_CCP1_V0.Location = new System.Drawing.Point(6, 19);
            this.radioButtonCompareToggleOutput_CCP1_V0.Name = "radioButtonCompareToggleOutput_CCP1_V0";
            this.radioButtonCompareToggleOutput_CCP1_V0.Size = new System.Drawing.Size(138, 17);
            this.radioButtonCompareToggleOutput_CCP1_V0.TabIndex = 0;
            this.radioButtonCompareToggleOutput_CCP1_V0.TabStop = true;
            this.radioButtonCompareToggleOutput_CCP1_V0.Text = "Toggle output on match";
            this.radioButtonCompareToggleOutput_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareToggleOutput_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareSoftwareInterrupt_CCP1_V0
            // 
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0.AutoSize = true;
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0.Location = new System.Drawing.Point(6, 42);
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0.Name = "radioButtonCompareSoftwareInterrupt_CCP1_V0";
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0.Size = new System.Drawing.Size(244, 17);
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0.TabIndex = 1;
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0.Text = "Generate software interrupt on compare match";
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareSoftwareInterrupt_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareInitializeCCP1PinHigh_CCP1_V0
            // 
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.AutoSize = true;
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.Location = new System.Drawing.Point(6, 88);
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.Name = "radioButtonCompareInitializeCCP1PinHigh_CCP1_V0";
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.TabIndex = 3;
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.Text = "Initialize CCP1 pin high, on match: force CCP1 pin low";
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonComapreTriggerSpecialEvent_CCP1_V0
            // 
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.AutoSize = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.Location = new System.Drawing.Point(6, 111);
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.Name = "radioButtonComapreTriggerSpecialEvent_CCP1_V0";
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.Size = new System.Drawing.Size(225, 17);
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.TabIndex = 5;
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.TabStop = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.Text = "Trigger special event: reset Timer1/Timer3";
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCompareHowTo_CCP1_V0
            // 
            this.labelCompareHowTo_CCP1_V0.AutoSize = true;
            this.labelCompareHowTo_CCP1_V0.Location = new System.Drawing.Point(297, 6);
            this.labelCompareHowTo_CCP1_V0.Name = "labelCompareHowTo_CCP1_V0";
            this.labelCompareHowTo_CCP1_V0.Size = new System.Drawing.Size(201, 78);
            this.labelCompareHowTo_CCP1_V0.TabIndex = 9;
            this.labelCompareHowTo_CCP1_V0.Text = "To use Compare mode :\r\n1. Define clock source in Timer 3\r\n2. Calculate assigned Ti" +
                "mer\r\n3. Press \'Get Clock Source value\' button \r\n4. Configure as desired\r\n5. Hit \'" +
                "Calculate\'";
            // 
            // labelCompareNote_CCP1_V0
            // 
            this.labelCompareNote_CCP1_V0.AutoSize = true;
            this.labelCompareNote_CCP1_V0.Location = new System.Drawing.Point(3, 189);
            this.labelCompareNote_CCP1_V0.Name = "labelCompareNote_CCP1_V0";
            this.labelCompareNote_CCP1_V0.Size = new System.Drawing.Size(325, 26);
            this.labelCompareNote_CCP1_V0.TabIndex = 4;
            this.labelCompareNote_CCP1_V0.Text = "NOTE: 1.User is responsible for setting the right times.\r\n            2.When a " +
                "match occurs the interrupt flag bit, CCP1IF, is set.";
            // 
            // tabPageCapture_CCP1_V0
            // 
            this.tabPageCapture_CCP1_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCapture_CCP1_V0.Controls.Add(this.groupBoxCaptureOptions_CCP1_V0);
            this.tabPageCapture_CCP1_V0.Controls.Add(this.labelCaptureNote_CCP1_V0);
            this.tabPageCapture_CCP1_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPageCapture_CCP1_V0.Name = "tabPageCapture_CCP1_V0";
            this.tabPageCapture_CCP1_V0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCapture_CCP1_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPageCapture_CCP1_V0.TabIndex = 1;
            this.tabPageCapture_CCP1_V0.Text = "Capture";
            // 
            // groupBoxCaptureOptions_CCP1_V0
            // 
            this.groupBoxCaptureOptions_CCP1_V0.Controls.Add(this.radioButtonCaptureEveryRisingEdge_CCP1_V0);
            this.groupBoxCaptureOptions_CCP1_V0.Controls.Add(this.radioButtonCaptureEveryFallingEdge_CCP1_V0);
            this.groupBoxCaptureOptions_CCP1_V0.Controls.Add(this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0);
            this.groupBoxCaptureOptions_CCP1_V0.Controls.Add(this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0);
            this.groupBoxCaptureOptions_CCP1_V0.Location = new System.Drawing.Point(193, 32);
            this.groupBoxCaptureOptions_CCP1_V0.Name = "groupBoxCaptureOptions_CCP1_V0";
            this.groupBoxCaptureOptions_CCP1_V0.Size = new System.Drawing.Size(153, 124);
            this.groupBoxCaptureOptions_CCP1_V0.TabIndex = 5;
            this.groupBoxCaptureOptions_CCP1_V0.TabStop = false;
            this.groupBoxCaptureOptions_CCP1_V0.Text = "Options";
            // 
            // radioButtonCaptureEveryRisingEdge_CCP1_V0
            // 
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0.AutoSize = true;
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0.Location = new System.Drawing.Point(15, 44);
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0.Name = "radioButtonCaptureEveryRisingEdge_CCP1_V0";
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0.Size = new System.Drawing.Size(106, 17);
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0.TabIndex = 1;
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0.Text = "Every rising edge";
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryRisingEdge_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEveryFallingEdge_CCP1_V0
            // 
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.AutoSize = true;
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.Checked = true;
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.Location = new System.Drawing.Point(15, 21);
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.Name = "radioButtonCaptureEveryFallingEdge_CCP1_V0";
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.Size = new System.Drawing.Size(109, 17);
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.TabIndex = 0;
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.TabStop = true;
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.Text = "Every falling edge";
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryFallingEdge_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery16thRisingEdge_CCP1_V0
            // 
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0.AutoSize = true;
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0.Location = new System.Drawing.Point(15, 90);
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0.Name = "radioButtonCaptureEvery16thRisingEdge_CCP1_V0";
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0.Size = new System.Drawing.Size(130, 17);
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0.TabIndex = 3;
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0.Text = "Every 16th rising edge";
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery16thRisingEdge_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery4thRisingEdge_CCP1_V0
            // 
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0.AutoSize = true;
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0.Location = new System.Drawing.Point(15, 67);
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0.Name = "radioButtonCaptureEvery4thRisingEdge_CCP1_V0";
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0.Size = new System.Drawing.Size(124, 17);
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0.TabIndex = 2;
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0.Text = "Every 4th rising edge";
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery4thRisingEdge_CCP1_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCaptureNote_CCP1_V0
            // 
            this.labelCaptureNote_CCP1_V0.AutoSize = true;
            this.labelCaptureNote_CCP1_V0.Location = new System.Drawing.Point(3, 189);
            this.labelCaptureNote_CCP1_V0.Name = "labelCaptureNote_CCP1_V0";
            this.labelCaptureNote_CCP1_V0.Size = new System.Drawing.Size(325, 26);
            this.labelCaptureNote_CCP1_V0.TabIndex = 4;
            this.labelCaptureNote_CCP1_V0.Text = "NOTE: 1.When a match occurs the interrupt flag bit, CCP1IF, is set.\r\n            " +
                "2. User is responsible for desired clock source definition.";
            // 
            // tabPagePWM_CCP1_V0
            // 
            this.tabPagePWM_CCP1_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePWM_CCP1_V0.Controls.Add(this.labelPWMHowTo_CCP1_V0);
            this.tabPagePWM_CCP1_V0.Controls.Add(this.buttonPWMValues_CCP_V0);
            this.tabPagePWM_CCP1_V0.Controls.Add(this.groupBoxPWMDutyCycle_CCP1_V0);
            this.tabPagePWM_CCP1_V0.Controls.Add(this.groupBoxPWMGetValues_CCP1_V0);
            this.tabPagePWM_CCP1_V0.Controls.Add(this.labelPWMNote_CCP1_V0);
            this.tabPagePWM_CCP1_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPagePWM_CCP1_V0.Name = "tabPagePWM_CCP1_V0";
            this.tabPagePWM_CCP1_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPagePWM_CCP1_V0.TabIndex = 2;
            this.tabPagePWM_CCP1_V0.Text = "PWM";
            // 
            // labelPWMHowTo_CCP1_V0
            // 
            this.labelPWMHowTo_CCP1_V0.AutoSize = true;
            this.labelPWMHowTo_CCP1_V0.Location = new System.Drawing.Point(40, 20);
            this.labelPWMHowTo_CCP1_V0.Name = "labelPWMHowTo_CCP1_V0";
            this.labelPWMHowTo_CCP1_V0.Size = new System.Drawing.Size(144, 65);
            this.labelPWMHowTo_CCP1_V0.TabIndex = 6;
            this.labelPWMHowTo_CCP1_V0.Text = "To use PWM mode :\r\n1. Calculate Timer 2\r\n2. Press \'Get Timer 2 value\' \r\n3. Select" +
                " desired \'Duty Cycle\'\r\n4. Hit \'Calculate\'";
            // 
            // buttonPWMValues_CCP_V0
            // 
            this.buttonPWMValues_CCP_V0.Location = new System.Drawing.Point(45, 100);
            this.buttonPWMValues_CCP_V0.Name = "buttonPWMValues_CCP_V0";
            this.buttonPWMValues_CCP_V0.Size = new System.Drawing.Size(123, 23);
            this.buttonPWMValues_CCP_V0.TabIndex = 1;
            this.buttonPWMValues_CCP_V0.Text = "Get Timer 2 value";
            this.buttonPWMValues_CCP_V0.UseVisualStyleBackColor = true;
            this.buttonPWMValues_CCP_V0.Click += new System.EventHandler(this.buttonPWMValues_CCP_V0_Click);
            // 
            // groupBoxPWMDutyCycle_CCP1_V0
            // 
            this.groupBoxPWMDutyCycle_CCP1_V0.Controls.Add(this.trackBarPWM_CCP1_V0);
            this.groupBoxPWMDutyCycle_CCP1_V0.Controls.Add(this.labelPWMDC_CCP1_V0);
            this.groupBoxPWMDutyCycle_CCP1_V0.Location = new System.Drawing.Point(246, 110);
            this.groupBoxPWMDutyCycle_CCP1_V0.Name = "groupBoxPWMDutyCycle_CCP1_V0";
            this.groupBoxPWMDutyCycle_CCP1_V0.Size = new System.Drawing.Size(268, 63);
            this.groupBoxPWMDutyCycle_CCP1_V0.TabIndex = 5;
            this.groupBoxPWMDutyCycle_CCP1_V0.TabStop = false;
            this.groupBoxPWMDutyCycle_CCP1_V0.Text = "Duty Cycle";
            this.groupBoxPWMDutyCycle_CCP1_V0.MouseHover += new System.EventHandler(this.groupBoxPWMDutyCycle_CCP1_V0_MouseHover);
            // 
            // trackBarPWM_CCP1_V0
            // 
            this.trackBarPWM_CCP1_V0.Enabled = false;
            this.trackBarPWM_CCP1_V0.Location = new System.Drawing.Point(6, 15);
            this.trackBarPWM_CCP1_V0.Maximum = 1024;
            this.trackBarPWM_CCP1_V0.Name = "trackBarPWM_CCP1_V0";
            this.trackBarPWM_CCP1_V0.Size = new System.Drawing.Size(199, 42);
            this.trackBarPWM_CCP1_V0.TabIndex = 3;
            this.trackBarPWM_CCP1_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPWM_CCP1_V0.Value = 1024;
            this.trackBarPWM_CCP1_V0.Scroll += new System.EventHandler(this.trackBarPWM_CCP1_V0_Scroll);
            // 
            // labelPWMDC_CCP1_V0
            // 
            this.labelPWMDC_CCP1_V0.AutoSize = true;
            this.labelPWMDC_CCP1_V0.Location = new System.Drawing.Point(203, 15);
            this.labelPWMDC_CCP1_V0.Name = "labelPWMDC_CCP1_V0";
            this.labelPWMDC_CCP1_V0.Size = new System.Drawing.Size(33, 39);
            this.labelPWMDC_CCP1_V0.TabIndex = 4;
            this.labelPWMDC_CCP1_V0.Text = "Duty\r\n\r\nCycle";
            // 
            // groupBoxPWMGetValues_CCP1_V0
            // 
            this.groupBoxPWMGetValues_CCP1_V0.Controls.Add(this.richTextBoxPWMValues_CCP1_V0);
            this.groupBoxPWMGetValues_CCP1_V0.Location = new System.Drawing.Point(246, 9);
            this.groupBoxPWMGetValues_CCP1_V0.Name = "groupBoxPWMGetValues_CCP1_V0";
            this.groupBoxPWMGetValues_CCP1_V0.Size = new System.Drawing.Size(186, 95);
            this.groupBoxPWMGetValues_CCP1_V0.TabIndex = 2;
            this.groupBoxPWMGetValues_CCP1_V0.TabStop = false;
            this.groupBoxPWMGetValues_CCP1_V0.Text = "PWM Compatibilities";
            // 
            // richTextBoxPWMValues_CCP1_V0
            // 
            this.richTextBoxPWMValues_CCP1_V0.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxPWMValues_CCP1_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPWMValues_CCP1_V0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPWMValues_CCP1_V0.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxPWMValues_CCP1_V0.Name = "richTextBoxPWMValues_CCP1_V0";
            this.richTextBoxPWMValues_CCP1_V0.Size = new System.Drawing.Size(180, 76);
            this.richTextBoxPWMValues_CCP1_V0.TabIndex = 0;
            this.richTextBoxPWMValues_CCP1_V0.Text = "Resolution : N.A.\nFrequency : N.A.\nStep size   : N.A.\nPeriod       : N.A.\nStep siz" +
                "e   : N.A.";
            // 
            // labelPWMNote_CCP1_V0
            // 
            this.labelPWMNote_CCP1_V0.AutoSize = true;
            this.labelPWMNote_CCP1_V0.Location = new System.Drawing.Point(3, 190);
            this.labelPWMNote_CCP1_V0.Name = "labelPWMNote_CCP1_V0";
            this.labelPWMNote_CCP1_V0.Size = new System.Drawing.Size(382, 26);
            this.labelPWMNote_CCP1_V0.TabIndex = 0;
            this.labelPWMNote_CCP1_V0.Text = "NOTE: Postscaler is not used in the determination of the PWM Frequency.\r\n        " +
                "    Please check \'Assign Postscaler Manually\' in Timer 2 before calculation!\r\n";
            // 
            // buttonCalc_CCP1_V0
            // 
            this.buttonCalc_CCP1_V0.Location = new System.Drawing.Point(458, 2);
            this.buttonCalc_CCP1_V0.Name = "buttonCalc_CCP1_V0";
            this.buttonCalc_CCP1_V0.Size = new System.Drawing.Size(75, 23);
            this.buttonCalc_CCP1_V0.TabIndex = 4;
            this.buttonCalc_CCP1_V0.Text = "Calculate";
            this.buttonCalc_CCP1_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_CCP1_V0.Click += new System.EventHandler(this.buttonCalc_CCP1_V0_Click);
            // 
            // _CCP1_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCalc_CCP1_V0);
            this.Controls.Add(this.tabControlModes_CCP1_V0);
            this.Name = "_CCP1_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.tabControlModes_CCP1_V0.ResumeLayout(false);
            this.tabPageCompare_CCP1_V0.ResumeLayout(false);
            this.tabPageCompare_CCP1_V0.PerformLayout();
            this.groupBoxCompareValue_CCP1_V0.ResumeLayout(false);
            this.groupBoxCompareValue_CCP1_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP1_V0)).EndInit();
            this.groupBoxCompareOptions_CCP1_V0.ResumeLayout(false);
            this.groupBoxCompareOptions_CCP1_V0.PerformLayout();
            this.tabPageCapture_CCP1_V0.ResumeLayout(false);
            this.tabPageCapture_CCP1_V0.PerformLayout();
            this.groupBoxCaptureOptions_CCP1_V0.ResumeLayout(false);
            this.groupBoxCaptureOptions_CCP1_V0.PerformLayout();
            this.tabPagePWM_CCP1_V0.ResumeLayout(false);
            this.tabPagePWM_CCP1_V0.PerformLayout();
            this.groupBoxPWMDutyCycle_CCP1_V0.ResumeLayout(false);
            this.groupBoxPWMDutyCycle_CCP1_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP1_V0)).EndInit();
            this.groupBoxPWMGetValues_CCP1_V0.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
