/*
 * Turns the Compare, Capture and PWM tabs of this user control into register values on
 * MainForm.SP.eccp2_v0 and, when Calculate is pressed, into generated code text. Mode_Select is
 * the hub: the constructor, a tab switch and every mode radio button call it. It clears the
 * module, adds the mode code to CCP2CON, then replays the slider handlers if their controls are
 * enabled. The compare and PWM sliders start disabled and become usable only after the "get value"
 * buttons read the timer chosen by T3CCP1 in timer3_v4 (Timer 3 or 1 for compare, Timer 4 or 2 for
 * PWM); that read also sets the CompareMax and PWMFrequency fields the slider handlers divide by.
 * buttonCalc_ECCP2_V0_Click checks the same preconditions, showing warnings unless suppressed,
 * before Calculate_ECCP2_V0 formats the module's code, sets interrupt-register descriptions and
 * stores the result under "ECCP2".
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _ECCP2_V0 : UserControl
    {
        /// <summary>
        /// Text put back into the PWM info box when the PWM timer is not in scope; on success the
        /// "Get Timer value" handler replaces it with resolution, frequency and period figures. It
        /// uses CRLF line breaks, while the designer's initial text uses LF only.
        /// </summary>
        private string stringPWMuse = "To use PWM mode :\r\n1. Calculate defined Timer\r\n2. Press 'Get Timer value' \r\n3. Configure as desired\r\n4. Hit 'Calculate'";
        /// <summary>
        /// Numerator for the compare slider, set only by the "Get Clock Source value" handler to
        /// desiredFrequency times the remaining count of the chosen timer. Until then it is zero
        /// and the readout would show 0 Hz, which is why Mode_Select replays the compare scroll
        /// only when the slider is enabled.
        /// </summary>
        private double CompareMax;
        /// <summary>
        /// PWM frequency in Hz, copied from the chosen timer's desiredFrequency by
        /// buttonPWMValues_CCP_V0_Click; trackBarPWM_ECCP2_V0_Scroll divides by it to get the
        /// on-time.
        /// </summary>
        private double PWMFrequency;
        /// <summary>
        /// ClassClear function will clear this module static values.( E.g : Interrupts values, ...)
        /// </summary>
        public static void ClassClear() 
        {
            // Static, so it runs without an instance: the three interrupt registers tied to this
            // module are set to 0 before the module state is cleared.
            MainForm.SP.interruptForm.InterruptSet("PIR2", 0);
            MainForm.SP.interruptForm.InterruptSet("PIE2", 0);
            MainForm.SP.interruptForm.InterruptSet("IPR2", 0);

            MainForm.SP.eccp2_v0.ECCP2_V0_CLEAR();
        }

        public _ECCP2_V0()
        {
            // Clearing first gives a new control the same starting state as after ClassClear.
            MainForm.SP.eccp2_v0.ECCP2_V0_CLEAR();
            InitializeComponent();
            // Mode_Select must follow InitializeComponent because it reads the tabs and radio
            // buttons. The designer sets SelectedIndex and the default Checked flags before it
            // attaches the handlers, so no handler fires during construction and this call writes
            // the initial configuration. With the default Compare tab and "Toggle output on match"
            // checked, CCP2CON becomes 0x02.
            Mode_Select();
        }

        #region Configuration Interface
        //++++++++++++++++++++++++++++++++++++++
        //
        // Configuration Interface
        //
        //++++++++++++++++++++++++++++++++++++++
        //
        private void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            // Every mode radio button shares this handler. CheckedChanged fires for the button
            // being cleared as well as the one being set, so one click reaches Mode_Select twice;
            // Mode_Select starts from a clear each time, so the second pass gives the same result.
            // A null sender returns without changes.
            if(sender == null)
            {return;}
            Mode_Select();
        }

        private void tabControlModes_ECCP2_V0_Selected(object sender, TabControlEventArgs e)
        {
            // A tab switch changes the mode, so the registers are rebuilt for the newly selected
            // page.
            Mode_Select();
        }

        private void Mode_Select()
        {
            // The mode codes below are added with += rather than assigned, so this clear is what
            // keeps one selection from stacking on top of the previous one.
            MainForm.SP.eccp2_v0.ECCP2_V0_CLEAR();
            if (tabControlModes_ECCP2_V0.SelectedTab == tabPageCapture_ECCP2_V0)
            {
                // Capture options put 0x04 to 0x07 into the low nibble of CCP2CON. The four
                // buttons share one group box, so only one of them is checked and only one branch
                // adds a code.
                if (radioButtonCaptureEveryFallingEdge_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x04;
                }
                else if (radioButtonCaptureEveryRisingEdge_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x05;
                }
                else if (radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x06;
                }
                else if (radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x07;
                }
            }
            else if (tabControlModes_ECCP2_V0.SelectedTab == tabPageCompare_ECCP2_V0)
            {
                // Compare options use 0x02 and 0x08 to 0x0B, one per radio button in the Options
                // group.
                if (radioButtonCompareToggleOutput_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x02;
                }
                else if (radioButtonCompareSoftwareInterrupt_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x0A;
                }
                else if (radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x08;
                }
                else if (radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x09;
                }
                else if (radioButtonComapreTriggerSpecialEvent_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x0B;
                }
                // CCPR2H:CCPR2L were cleared above
                if (trackBarCompare_ECCP2_V0.Enabled)
                    trackBarCompare_ECCP2_V0_Scroll(null, null);
            }
            else if (tabControlModes_ECCP2_V0.SelectedTab == tabPagePWM_ECCP2_V0)
            {
                MainForm.SP.eccp2_v0.CCP2CON += 0x0C; // To initially configure CCPxCON to avoid 'in scope' errors
                // Duty, output and dead-band settings were cleared above
                if (groupBoxPWMDutyCycle_ECCP2_V0.Enabled)
                {
                    // The duty scroll runs before PWMconfiguaration: it writes CCPR2L and CCP2CON
                    // bits 5:4, which PWMconfiguaration's 0x3C mask keeps while it adds the
                    // polarity and output-mode bits.
                    trackBarPWM_ECCP2_V0_Scroll(null, null);
                    PWMconfiguaration(null, null);
                }
            }
        }

        /// <summary>
        /// When Timer 3's enableCCPAppend flag is off, the slider is reset and disabled. Otherwise
        /// T3CCP1 in T3CON_BITS picks Timer 3 (set) or Timer 1 (clear), and only an in-scope timer
        /// enables the slider and sets CompareMax.
        /// </summary>
        private void buttonCompareGetValues_ECCP2_V0_Click(object sender, EventArgs e)
        {
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                Double Value = 0;
                if (MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    labelCompareClockSource_ECCP2_V0.Text = "Selected Clock Source : Timer 3";
                    if (MainForm.SP.timer3_v4.INSCOPE)
                    {
                        trackBarCompare_ECCP2_V0.Enabled = true;
                        // Value is moved to the current maximum before the range changes;
                        // assigning a smaller Maximum to a TrackBar pulls Value down with it, so
                        // the slider ends at its new upper end.
                        trackBarCompare_ECCP2_V0.Value = trackBarCompare_ECCP2_V0.Maximum;
                        // Remaining count is 65536 minus the timer's preload in TMRxH:TMRxL.
                        // Example: TMR3H = 0xFF and TMR3L = 0x00 give 65280, so Value = 256 and
                        // the slider maximum becomes 255.
                        Value = (MainForm.SP.timer3_v4.TMR3H << 8);
                        Value = Value + (MainForm.SP.timer3_v4.TMR3L);
                        Value = 65536-Value;
                        trackBarCompare_ECCP2_V0.Maximum = (int)Value-1;
                        // CompareMax is desiredFrequency scaled by the remaining count. The scroll
                        // handler divides it by the slider position to get the frequency shown.
                        CompareMax = MainForm.SP.timer3_v4.desiredFrequency * Value;
                        // Example: desiredFrequency 1000 and Value 256 give CompareMax 256000; at
                        // slider 255 the scroll that follows shows 1.004 KHz and 0.996 ms.
                        trackBarCompare_ECCP2_V0_Scroll(null,null);
                    }
                    else
                    {
                        // The slider is left as it was; only the units label asks for the timer to
                        // be configured.
                        labelCompareValueUnits_ECCP2_V0.Text = "Please\r\nConfigure\r\nTimer 3";
                    }
                }
                else
                {
                    labelCompareClockSource_ECCP2_V0.Text = "Selected Clock Source : Timer 1";
                    if (MainForm.SP.timer1_v0.INSCOPE)
                    {
                        trackBarCompare_ECCP2_V0.Enabled = true;
                        trackBarCompare_ECCP2_V0.Value = trackBarCompare_ECCP2_V0.Maximum;
                        // Same computation as the Timer 3 branch, using TMR1H:TMR1L and Timer 1's
                        // desiredFrequency.
                        Value = (MainForm.SP.timer1_v0.TMR1H << 8);
                        Value = Value + (MainForm.SP.timer1_v0.TMR1L);
                        Value = 65536 - Value;
                        trackBarCompare_ECCP2_V0.Maximum = (int)Value-1;
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * Value;
                        trackBarCompare_ECCP2_V0_Scroll(null, null);
                    }
                    else
                    {
                        labelCompareValueUnits_ECCP2_V0.Text = "Please\r\nConfigure\r\nTimer 1";
                    }
                }
            }
            else
            {
                // No compare clock source is defined: the slider returns to its maximum and is
                // disabled, so Mode_Select skips the compare scroll and Calculate asks for
                // clock-source values.
                labelCompareClockSource_ECCP2_V0.Text = "Select Clock Source";
                trackBarCompare_ECCP2_V0.Value = trackBarCompare_ECCP2_V0.Maximum;
                trackBarCompare_ECCP2_V0.Enabled = false;
            }
        }

        private void trackBarCompare_ECCP2_V0_Scroll(object sender, EventArgs e)
        {
            // Hz and Second are reciprocals of each other, both taken from CompareMax and the
            // slider position.
            Double Hz = CompareMax/trackBarCompare_ECCP2_V0.Value;
            Double Second = trackBarCompare_ECCP2_V0.Value/CompareMax;

            // Thresholds are strict: exactly 1000000 Hz is shown in KHz and exactly 1000 Hz in Hz.
            // Each branch scales the period by the matching factor, so MHz pairs with µs, KHz with
            // ms and Hz with s.
            if (Hz > 1000000)
            {
                labelCompareValueUnits_ECCP2_V0.Text = string.Format("{0:0.000}", Hz / 1000000) + "MHz" + "\r\n\r\n"
                    + string.Format("{0:0.000}", (Second * 1000000)) + "µs";
            }
            else if (Hz > 1000)
            {
                labelCompareValueUnits_ECCP2_V0.Text = string.Format("{0:0.000}", Hz / 1000) + "KHz" + "\r\n\r\n"
                    + string.Format("{0:0.000}", (Second * 1000)) + "ms";
            }
            else
            {
                labelCompareValueUnits_ECCP2_V0.Text = string.Format("{0:0.000}", Hz) + "Hz" + "\r\n\r\n"
                + string.Format("{0:0.000}", (Second)) + "s";
            }
            // The compare register gets 65536 minus the slider position, split into low and high
            // bytes. Example: slider 255 gives 65281 = 0xFF01, so CCPR2L = 0x01 and CCPR2H = 0xFF;
            // slider 65536, the designer's initial value, gives 0 for both.
            MainForm.SP.eccp2_v0.CCPR2L = (((65536 - trackBarCompare_ECCP2_V0.Value))) & 0xFF;
            MainForm.SP.eccp2_v0.CCPR2H = (((65536 - trackBarCompare_ECCP2_V0.Value) >> 8)) & 0xFF;
            // compareFrequency stores the unformatted Hz value, not the label text.
            MainForm.SP.eccp2_v0.compareFrequency = Hz;
        }

        /// <summary>
        /// T3CCP1 picks the PWM timer: Timer 4 when set, Timer 2 when clear. Both branches run the
        /// same computation with that timer's desiredFrequency and period register. If the timer is
        /// not in scope, the PWM groups are disabled and the help text restored.
        /// </summary>
        private void buttonPWMValues_CCP_V0_Click(object sender, EventArgs e) 
        {
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                Double period, MicroFreq, Resolution, value;
                Double stepSizeTimeUS;

                if (MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    if (MainForm.SP.timer4_v1.INSCOPE)
                    {
                        // desiredFrequency of the PWM timer is taken as the PWM frequency in Hz.
                        PWMFrequency = MainForm.SP.timer4_v1.desiredFrequency;
                        // period and stepSizeTimeUS both start as one PWM period in microseconds;
                        // stepSizeTimeUS is divided by the step count further down.
                        period = (1 / (PWMFrequency) * 1000000);
                        MicroFreq = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                        value = 0;
                        stepSizeTimeUS = (1 / (PWMFrequency) * 1000000);
                        trackBarPWM_ECCP2_V0.Enabled = true;
                        // Resolution is log2 of oscillator frequency over PWM frequency, rounded
                        // half away from zero and capped at 10 bits. Example: an 8000000 Hz
                        // oscillator and 10000 Hz PWM give 800, log2 about 9.64, rounded to 10;
                        // the step count is 1024, the step is 100/1024 ≈ 0.098 µs, shown as 0.10
                        // %.
                        Resolution = (Math.Log(MicroFreq) / Math.Log(2));
                        Resolution = Math.Round(Resolution, MidpointRounding.AwayFromZero);
                        if (Resolution > 10)
                        {
                            Resolution = 10;
                        }
                        value = Math.Pow(2, Resolution);//Step count of the resolution.
                        stepSizeTimeUS = stepSizeTimeUS / value;
                        // Slider maximum is four times (PR4 + 1), capped at 1023, the largest
                        // value whose upper eight bits and lower two bits the duty scroll handler
                        // can store; 1024 would give CCPR2L = 0. Example: PR4 = 199 gives 800, and
                        // PR4 = 255 gives 1024, which is cut to 1023.
                        trackBarPWM_ECCP2_V0.Maximum = Math.Min(4 * (MainForm.SP.timer4_v1.PR4 + 1), 1023);
                        value = (1 / value) * 100;//Step Size (%)
                        richTextBoxPWM_ECCP2_V0.Text = "Resolution : " + string.Format("{0:0}", Resolution) + "bits"
                            + "\r\nFrequency : " + PWMFrequency + "Hz"
                            + "\r\nStep size   : " + string.Format("{0:0.00}", value) + "%"
                            + "\r\nPeriod       : " + string.Format("{0:0.00}", period) + "µs"
                            + "\r\nStep size   : " + string.Format("{0:0.000}", stepSizeTimeUS) + "µs";
                        // The slider starts at its maximum, i.e. 100 % duty, and the scroll call
                        // writes that duty into the registers and label.
                        trackBarPWM_ECCP2_V0.Value = trackBarPWM_ECCP2_V0.Maximum;
                        MainForm.SP.eccp2_v0.pwmPeriod = period;
                        trackBarPWM_ECCP2_V0_Scroll(null, null);

                        groupBoxPWMValues_ECCP2_V0.Text = "PWM Compatibilities";
                        groupBoxPWMDutyCycle_ECCP2_V0.Enabled = true;
                        groupBoxPWMOutputConfigurations_ECCP2_V0.Enabled = true;
                        groupBoxPWMOperatingMode_ECCP2_V0.Enabled = true;

                        // The dead-band group is enabled only for half-bridge output, the same
                        // rule PWMconfiguaration applies.
                        if (radioButtonPWMHalfBridgeOutput_ECCP2_V0.Checked)
                        {
                            groupBoxPWMDBDelay_ECCP2_V0.Enabled = true;
                        }
                        else
                        { groupBoxPWMDBDelay_ECCP2_V0.Enabled = false; }
                    }
                    else
                    {
                        groupBoxPWMValues_ECCP2_V0.Text = "PWM";
                        richTextBoxPWM_ECCP2_V0.Text = stringPWMuse;
                        labelPWMDC_ECCP2_V0.Text = "Please\r\nConfigure\r\nTimer 4";
                        groupBoxPWMDutyCycle_ECCP2_V0.Enabled = false;
                        groupBoxPWMOutputConfigurations_ECCP2_V0.Enabled = false;
                        groupBoxPWMOperatingMode_ECCP2_V0.Enabled = false;
                        groupBoxPWMDBDelay_ECCP2_V0.Enabled = false;
                    }
                }
                else
                {
                    if (MainForm.SP.timer2_v0.INSCOPE)
                    {
                        // Same computation as the Timer 4 branch, using Timer 2's desiredFrequency
                        // and PR2.
                        PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;
                        period = (1 / (PWMFrequency) * 1000000);
                        MicroFreq = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                        value = 0;
                        stepSizeTimeUS = (1 / (PWMFrequency) * 1000000);
                        trackBarPWM_ECCP2_V0.Enabled = true;
                        Resolution = (Math.Log(MicroFreq) / Math.Log(2));
                        Resolution = Math.Round(Resolution, MidpointRounding.AwayFromZero);
                        if (Resolution > 10)
                        {
                            Resolution = 10;
                        }
                        value = Math.Pow(2, Resolution);//Step count of the resolution.
                        stepSizeTimeUS = stepSizeTimeUS / value;
                        trackBarPWM_ECCP2_V0.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                        value = (1 / value) * 100;//Step Size (%)
                        richTextBoxPWM_ECCP2_V0.Text = "Resolution : " + string.Format("{0:0}", Resolution) + "bits"
                            + "\r\nFrequency : " + PWMFrequency + "Hz"
                            + "\r\nStep size   : " + string.Format("{0:0.00}", value) + "%"
                            + "\r\nPeriod       : " + string.Format("{0:0.00}", period) + "µs"
                            + "\r\nStep size   : " + string.Format("{0:0.000}", stepSizeTimeUS) + "µs";
                        trackBarPWM_ECCP2_V0.Value = trackBarPWM_ECCP2_V0.Maximum;
                        MainForm.SP.eccp2_v0.pwmPeriod = period;
                        trackBarPWM_ECCP2_V0_Scroll(null, null);

                        groupBoxPWMValues_ECCP2_V0.Text = "PWM Compatibilities";
                        groupBoxPWMDutyCycle_ECCP2_V0.Enabled = true;
                        groupBoxPWMOutputConfigurations_ECCP2_V0.Enabled = true;
                        groupBoxPWMOperatingMode_ECCP2_V0.Enabled = true;

                        if (radioButtonPWMHalfBridgeOutput_ECCP2_V0.Checked)
                        {
                            groupBoxPWMDBDelay_ECCP2_V0.Enabled = true;
                        }
                        else
                        { groupBoxPWMDBDelay_ECCP2_V0.Enabled = false; }
                    }
                    else
                    {
                        groupBoxPWMValues_ECCP2_V0.Text = "PWM";
                        richTextBoxPWM_ECCP2_V0.Text = stringPWMuse;
                        labelPWMDC_ECCP2_V0.Text = "Please\r\nConfigure\r\nTimer 2";
                        groupBoxPWMDutyCycle_ECCP2_V0.Enabled = false;
                        groupBoxPWMOutputConfigurations_ECCP2_V0.Enabled = false;
                        groupBoxPWMOperatingMode_ECCP2_V0.Enabled = false;
                        groupBoxPWMDBDelay_ECCP2_V0.Enabled = false;
                    }
                }
            }
            else
            {
                // Without a clock source definition in Timer 3 nothing on the page changes; the
                // warning is skipped when the main form's cancel-warnings box is checked.
                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                {
                    MessageBox.Show("Define Clock Source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void trackBarPWM_ECCP2_V0_Scroll(object sender, EventArgs e)
        {
            // The duty percentage is the slider position over the slider maximum. PWMFrequency
            // must already have been set by the "Get Timer value" handler, or the on-time below
            // divides by zero.
            Double Value = (Convert.ToDouble(trackBarPWM_ECCP2_V0.Value) / Convert.ToDouble(trackBarPWM_ECCP2_V0.Maximum)) * 100;
            Double onTimeUs = 1 / (PWMFrequency) * (Value / 100) * 1000000;
            // The cast truncates, so on-times from 1000 µs upward switch to ms. Example: slider
            // 400 of 800 at 10000 Hz gives 50 % and 50 µs; the registers get CCPR2L = 100 (0x64)
            // and DC bits 0.
            if ((int)onTimeUs >= 1000)
            {
                onTimeUs = onTimeUs / 1000;
                labelPWMDC_ECCP2_V0.Text = string.Format("{0:0.00}", Value) + "%" + "\r\n\r\n" + string.Format("{0:0.00}", onTimeUs) + "ms";
            }
            else
            {
                labelPWMDC_ECCP2_V0.Text = string.Format("{0:0.00}", Value) + "%" + "\r\n\r\n" + string.Format("{0:0.00}", onTimeUs) + "µs";
            }
            // The 10-bit duty is split: bits 9:2 go to CCPR2L and bits 1:0 to CCP2CON bits 5:4.
            MainForm.SP.eccp2_v0.CCPR2L = (trackBarPWM_ECCP2_V0.Value>>2) & 0xFF;
            // Bits 5:4 are cleared first because the new bits are added, not OR'ed; old bits 0x30
            // plus new 0x10 would otherwise carry into bit 6.
            MainForm.SP.eccp2_v0.CCP2CON &= 0xCF;
            MainForm.SP.eccp2_v0.CCP2CON += (trackBarPWM_ECCP2_V0.Value&0x03)<<4;
            // pwmDutyCycle holds the percentage, not the slider count.
            MainForm.SP.eccp2_v0.pwmDutyCycle = Value;
        }

        private void PWMconfiguaration(object sender, EventArgs e) 
        {
            // Mask 0x3C keeps bits 5:2 (duty LSBs and the PWM mode) and clears polarity bits 1:0
            // and output-mode bits 7:6. Example: half-bridge with P2A/P2C active-low and P2B/P2D
            // active-high, from CCP2CON 0x1C, gives 0x1C + 0x02 + 0x80 = 0x9E. The default
            // all-active-high option adds nothing to the low bits.
            MainForm.SP.eccp2_v0.CCP2CON &= 0x3C;
            if (radioButtonPWM_ACah_BDal_ECCP2_V0.Checked)
            {
                MainForm.SP.eccp2_v0.CCP2CON += 0x01;
            }
            else if (radioButtonPWM_ACal_BDah_ECCP2_V0.Checked)
            {
                MainForm.SP.eccp2_v0.CCP2CON += 0x02;
            }
            else if (radioButtonPWM_ACal_BDal_ECCP2_V0.Checked)
            {
                MainForm.SP.eccp2_v0.CCP2CON += 0x03;
            }
            // Half-bridge also enables the dead-band group and replays its slider, so ECCP2DEL
            // matches the current position.
            if (radioButtonPWMHalfBridgeOutput_ECCP2_V0.Checked)
            {
                MainForm.SP.eccp2_v0.CCP2CON += 0x80;
                groupBoxPWMDBDelay_ECCP2_V0.Enabled = true;
                trackBarPWMDBDelay_ECCP2_V0_Scroll(null, null);
            }
            else
            {
                groupBoxPWMDBDelay_ECCP2_V0.Enabled = false;
                // Every other output mode zeroes ECCP2DEL entirely.
                MainForm.SP.eccp2_v0.ECCP2DEL = 0;

                if (radioButtonPWMSingleOutput_ECCP2_V0.Checked)
                {/*Do Nothing*/}
                else if (radioButtonPWMFullBridgeOutputForward_ECCP2_V0.Checked)
                {
                    MainForm.SP.eccp2_v0.CCP2CON += 0x40;
                }
                else
                {
                    // The final else covers Full-Bridge Reverse, the one remaining button in the
                    // group.
                    MainForm.SP.eccp2_v0.CCP2CON += 0xC0;
                }
            }
        }

        private void trackBarPWMDBDelay_ECCP2_V0_Scroll(object sender, EventArgs e) 
        {
            // Each slider step is four oscillator periods, and Hz is the reciprocal of the whole
            // delay. Example: 8000000 Hz and slider 10 give 200000 Hz, pwmDeadBandDelay 5 µs,
            // label "200.00KHz" and "5.000µs". At 40000000 Hz and slider 1 the MHz branch shows
            // 10.00 MHz and 0.100 µs.
            Double Hz = MainForm.SP.MicrocontrollerOscillatorFrequency;
            // A zero oscillator frequency or a zero slider skips the division, and
            // pwmDeadBandDelay keeps its previous value; the ECCP2DEL update at the end still
            // runs.
            if (Hz != 0)
            {
            if (trackBarPWMDBDelay_ECCP2_V0.Value != 0)
            {
                Hz = Hz/ (4 * trackBarPWMDBDelay_ECCP2_V0.Value);
                MainForm.SP.eccp2_v0.pwmDeadBandDelay = 1000000 / Hz;
                if (Hz >= 1000000)
                {
                    Hz = Hz/ 1000000;
                    labelPWMDBDelay_ECCP2_V0.Text = string.Format("{0:0.00}",Hz) + "MHz"+"\r\n\r\n"+
                        string.Format("{0:0.000}",(1/Hz))+"µs";
                }
                else
                    if (Hz >= 1000)
                    {
                        Hz = Hz / 1000;
                        labelPWMDBDelay_ECCP2_V0.Text = string.Format("{0:0.00}",Hz) + "KHz" + "\r\n\r\n" +
                            string.Format("{0:0.000}", (1000/Hz)) + "µs";

                    }
                    else
                    {
                        // Below 1000 Hz the delay is shown in ms as 1000/Hz.
                        labelPWMDBDelay_ECCP2_V0.Text = string.Format("{0:0.00}",Hz) + "Hz" + "\r\n\r\n" +
                            string.Format("{0:0.00}", (1000/Hz)) + "ms";
                    }
            }
            else
            {
                labelPWMDBDelay_ECCP2_V0.Text = "Not\r\n\r\nAssign";
            }
            }
            else
            {   labelPWMDBDelay_ECCP2_V0.Text = "Half\r\nBridge\r\nOnly";
            }
            // Only bit 7 of ECCP2DEL is kept, and the slider value (0 to 127) is added into bits 6:0.
            MainForm.SP.eccp2_v0.ECCP2DEL &= 0x80;
            MainForm.SP.eccp2_v0.ECCP2DEL += trackBarPWMDBDelay_ECCP2_V0.Value;
        }
        
        private void buttonCalc_ECCP2_V0_Click(object sender, EventArgs e)
        {
            // && stops at the oscillator check, so the module-override check is reached only when
            // it passes. Capture needs no timer values. Compare needs enableCCPAppend, the chosen
            // timer in scope and an enabled slider. PWM needs Timer 4 or 2 in scope and the duty
            // group enabled, which only the "Get Timer value" handler turns on.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("ECCP2"))
            {
                if (tabControlModes_ECCP2_V0.SelectedTab == tabPageCapture_ECCP2_V0)
                {
                    Calculate_ECCP2_V0();
                }
                else if (tabControlModes_ECCP2_V0.SelectedTab == tabPageCompare_ECCP2_V0)
                {
                    if (MainForm.SP.timer3_v4.enableCCPAppend)
                    {
                        if (MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                        {
                            if (MainForm.SP.timer3_v4.INSCOPE)
                            {
                                if (trackBarCompare_ECCP2_V0.Enabled)
                                {
                                    Calculate_ECCP2_V0();
                                }
                                else
                                {
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                    {
                                        MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    MessageBox.Show("Please Calculate Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            if (MainForm.SP.timer1_v0.INSCOPE)
                            {
                                if (trackBarCompare_ECCP2_V0.Enabled)
                                {
                                    Calculate_ECCP2_V0();
                                }
                                else
                                {
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                    {
                                        MessageBox.Show("Get values from clock source!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    MessageBox.Show("Please Calculate Timer 1!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }

                    }
                    else
                    {
                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                        {
                            MessageBox.Show("Define Capture/Compare clock source in Timer 3!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    // The PWM branch reads T3CCP1 directly, with no enableCCPAppend test as in the
                    // compare branch.
                    if (MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                    {
                        if (MainForm.SP.timer4_v1.INSCOPE)
                        {
                            if (groupBoxPWMDutyCycle_ECCP2_V0.Enabled)
                            {
                                Calculate_ECCP2_V0();
                            }
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    MessageBox.Show("Get values from Timer 4!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                            {
                                MessageBox.Show("Please Calculate Timer 4!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        if (MainForm.SP.timer2_v0.INSCOPE)
                        {
                            if (groupBoxPWMDutyCycle_ECCP2_V0.Enabled)
                            {
                                Calculate_ECCP2_V0();
                            }
                            else
                            {
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    MessageBox.Show("Get values from Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                            {
                                MessageBox.Show("Please Calculate Timer 2!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Code Setter
        //++++++++++++++++++++++++++++++++++++++
        //
        // Code Setter
        //
        //++++++++++++++++++++++++++++++++++++++
        //

        private void Calculate_ECCP2_V0() 
        {
            String code = "";
            // The module's INSCOPE flag is set false, MainOSC is copied, and the module
            // recalculates from the register values this page wrote; its code text is then read
            // back.
            MainForm.SP.eccp2_v0.INSCOPE = false;
            MainForm.SP.eccp2_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            MainForm.SP.eccp2_v0.Calculate_ECCP2_V0(MainForm.SP.BitByteMode);
            //***********VALUES**********************
            code = MainForm.SP.eccp2_v0.ECCP2_V0_CODE;
            //***************************************

            //***********FORMATTED FOR MICROC IDE****
            // ECCP2_V0 'CCPxCONbits.Px'
            if (MainForm.SP.SelectedCompiler == "microC")
            {

                // For microC only: every "0b" anywhere in the text becomes "%", and bit names get
                // their register-struct prefix.
                code = code.Replace("0b", "%");

                //CCPxCONbits.Cx
                code = code.Replace("CCP2M0", "CCP2CONbits.CCP2M0");
                code = code.Replace("CCP2M1", "CCP2CONbits.CCP2M1");
                code = code.Replace("CCP2M2", "CCP2CONbits.CCP2M2");
                code = code.Replace("CCP2M3", "CCP2CONbits.CCP2M3");
                code = code.Replace("DC2B0", "CCP2CONbits.DC2B0");
                code = code.Replace("DC2B1", "CCP2CONbits.DC2B1");
                // P2M1 and P2M0 are prefixed only where they start a line after a CRLF; other
                // occurrences stay unchanged.
                code = code.Replace("\r\nP2M1", "\r\nCCP2CONbits.P2M1");
                code = code.Replace("\r\nP2M0", "\r\nCCP2CONbits.P2M0");
                code = code.Replace("P2DC0", "ECCP2DELbits.P2DC0");
                code = code.Replace("P2DC1", "ECCP2DELbits.P2DC1");
                code = code.Replace("P2DC2", "ECCP2DELbits.P2DC2");
                code = code.Replace("P2DC3", "ECCP2DELbits.P2DC3");
                code = code.Replace("P2DC4", "ECCP2DELbits.P2DC4");
                code = code.Replace("P2DC5", "ECCP2DELbits.P2DC5");
                code = code.Replace("P2DC6", "ECCP2DELbits.P2DC6");
            }
            // Comment removal runs after the microC rewrites, so the renames also touch comment
            // text before it is stripped.
            code = ModuleForm.staticPassModuleForm.RemoveComments(code);
            //***************************************

            if ((MainForm.SP.eccp2_v0.CCP2CON_BITS["CCP2M3"] != true) || (MainForm.SP.eccp2_v0.CCP2CON_BITS["CCP2M2"] != true))
            {
                // Interrupt descriptions are set only outside PWM, where CCP2M3 and CCP2M2 are
                // both set (codes 0x0C to 0x0F). CCP2M2 set here marks the capture codes 0x04 to
                // 0x07; the compare codes 0x02 and 0x08 to 0x0B have it clear and get the compare
                // text.
                if (MainForm.SP.eccp2_v0.CCP2CON_BITS["CCP2M2"])
                {
                    MainForm.SP.interruptForm.InterruptSet("PIR2", 0, "CCP2IF: CCP2 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register capture occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register capture occurred");
                }
                else
                {
                    MainForm.SP.interruptForm.InterruptSet("PIR2", 0, "CCP2IF: CCP2 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register compare match occurred");
                }
                MainForm.SP.interruptForm.InterruptSet("PIE2", 0, "CCP2IE: CCP2 Interrupt Enable bit\r\n1 = Enables the CCP2 interrupt\r\n0 = Disables the CCP2 interrupt");
                MainForm.SP.interruptForm.InterruptSet("IPR2", 0, "CCP2IP: CCP2 Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            }
            
            // The code is shown in the module view, stored under "ECCP2", that module is marked
            // calculated, and the main form's saving group is updated.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = code;
            MainForm.SP.dicCodeSet["ECCP2"] = code;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("ECCP2");
            MainForm.SP.groupBoxSavingSet();
        }
        #endregion

        private void groupBoxPWMDBDelay_ECCP2_V0_MouseHover(object sender, EventArgs e)
        {
            // Each hover creates a new ToolTip and attaches the note to the group box; ShowAlways
            // lets it appear even when the form is not active.
            ToolTip tlTip = new ToolTip();
            tlTip.SetToolTip(groupBoxPWMDBDelay_ECCP2_V0, "NOTE : If the value is greater than, the\r\nDuty Cycle, the corresponding output remains\r\ninactive during the entire cycle!");
            tlTip.ShowAlways = true;
        }

        private void groupBoxPWMDutyCycle_ECCP2_V0_MouseHover(object sender, EventArgs e)
        {
            // Same hover pattern as the dead-band note, attached to the duty-cycle group.
            ToolTip tlTip = new ToolTip();
            tlTip.SetToolTip(groupBoxPWMDutyCycle_ECCP2_V0, "NOTE :1.If PWM D.C. = 0%, the "+"CCP2"+" pin will not be set.\r\n2.If PWM D.C. value is longer than the PWM Period,\r\n  the "+"CCP2"+" pin will not be cleared");
            tlTip.ShowAlways = true;
        }

        private void radioButtonPWMHalfBridgeOutput_ECCP2_V0_MouseHover(object sender, EventArgs e)
        {
            // Same hover pattern, attached to the half-bridge radio button.
            ToolTip tlTip = new ToolTip();
            tlTip.SetToolTip(radioButtonPWMHalfBridgeOutput_ECCP2_V0, "In Half-Bridge mode the PWM output\r\nsignal is output on P2A pin, while\r\nthe COMPLEMENTARY PWM output signal\r\nis output on the P2B pin!");
            tlTip.ShowAlways = true;
        }

        private void radioButtonPWMSingleOutput_ECCP2_V0_MouseHover(object sender, EventArgs e)
        {
            // Same hover pattern, attached to the single-output radio button.
            ToolTip tlTip = new ToolTip();
            tlTip.SetToolTip(radioButtonPWMSingleOutput_ECCP2_V0, "In Single mode the PWM output\r\nsignal is output on "+"CCP2/P2A"+" pin.\r\nPlease note while selecting the\r\npolarities of the PWM output!");
            tlTip.ShowAlways = true;
        }

        private void richTextBoxPWM_ECCP2_V0_MouseHover(object sender, EventArgs e)
        {
            // Same hover pattern, attached to the PWM info box.
            ToolTip tlTip = new ToolTip();
            tlTip.SetToolTip(richTextBoxPWM_ECCP2_V0, "Enhanced PWM waveforms do not exactly match the\r\nstandard PWM waveforms, but are instead offset by\r\none full instruction cycle (4 TOSC).");
            tlTip.ShowAlways = true;
        }
    }
}
