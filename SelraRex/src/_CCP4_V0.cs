/*
 * Provides a three-tab editor for the CCP4 module (Compare, Capture and PWM) that turns the user's
 * choices into register values on the shared MainForm.SP.ccp4_v0 object, and then into generated
 * code. Each tab switch or radio change runs Mode_Select, which clears the CCP4 state and adds the
 * mode value for the visible tab and its checked option. Compare and PWM need a prior 'Get' click
 * first. That click reads the timer chosen by T3CCP2:T3CCP1 in timer3_v4, sizes the matching track
 * bar and enables it. Scrolling then writes CCPR4H:CCPR4L or the duty bits. Calculate walks the
 * same readiness checks before Calculate_CCP4_V0 builds the code, adapts it for microC if needed,
 * stores it and sets the interrupt bits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelraRex
{
    /// <summary>
    /// _CCP4_V0
    /// </summary>
    public class _CCP4_V0 : UserControl
    {
        #region CCP4_V0 Constructor

        /// <summary>
        /// Counts per second of the compare clock: the chosen timer's desiredFrequency times the
        /// number of counts from its preload to overflow. The compare scroll handler divides it by
        /// the slider value. It stays 0 until the Get button sets it, and that same click is what
        /// enables the slider that guards every scroll call.
        /// </summary>
        double CompareMax;
        /// <summary>
        /// PWM frequency in Hz, copied from Timer 2 or Timer 4 by the PWM Get button. The duty
        /// scroll handler uses its reciprocal for the on-time, so it must be set before that
        /// handler runs; the disabled slider keeps that order.
        /// </summary>
        double PWMFrequency;

        /// <summary>
        /// _CCP4_V0 Constructor
        /// </summary>
        public _CCP4_V0()
        {
            //Clear the value in class
            MainForm.SP.ccp4_v0.CCP4_V0_CLEAR();

            // Controls must exist before Mode_Select reads the selected tab and the radio buttons.
            InitializeComponent();
            // On a new control the Compare tab is selected and Toggle is checked, so this writes
            // compare value 0x2 and the model matches the form from the start.
            Mode_Select();
        }

        #endregion

        #region componentDesignerGenerated
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// GroupBoxCompareValue_CCP4_V0
        /// </summary>
        GroupBox groupBoxCompareValue_CCP4_V0;

        /// <summary>
        /// TrackBarCompare_CCP4_V0
        /// </summary>
        TrackBar trackBarCompare_CCP4_V0;

        /// <summary>
        /// LabelCompareClockSource_CCP4_V0
        /// </summary>
        Label labelCompareClockSource_CCP4_V0;

        /// <summary>
        /// LabelCompareValueUnits_CCP4_V0
        /// </summary>
        Label labelCompareValueUnits_CCP4_V0;

        /// <summary>
        /// ButtonCompareGetValues_CCP4_V0
        /// </summary>
        Button buttonCompareGetValues_CCP4_V0;

        /// <summary>
        /// GroupBoxCompareOptions_CCP4_V0
        /// </summary>
        GroupBox groupBoxCompareOptions_CCP4_V0;

        /// <summary>
        /// RadioButtonCompareInitializeCCP4PinLow_CCP4_V0
        /// </summary>
        RadioButton radioButtonCompareInitializeCCP4PinLow_CCP4_V0;

        /// <summary>
        /// RadioButtonCompareToggleOutput_CCP4_V0
        /// </summary>
        RadioButton radioButtonCompareToggleOutput_CCP4_V0;

        /// <summary>
        /// RadioButtonCompareSoftwareInterrupt_CCP4_V0
        /// </summary>
        RadioButton radioButtonCompareSoftwareInterrupt_CCP4_V0;

        /// <summary>
        /// RadioButtonCompareInitializeCCP1PinHigh_CCP4_V0
        /// </summary>
        RadioButton radioButtonCompareInitializeCCP1PinHigh_CCP4_V0;

        /// <summary>
        /// LabelCompareHowTo_CCP4_V0
        /// </summary>
        Label labelCompareHowTo_CCP4_V0;

        /// <summary>
        /// LabelCompareNote_CCP4_V0
        /// </summary>
        Label labelCompareNote_CCP4_V0;

        /// <summary>
        /// TabControlModes_CCP4_V0
        /// </summary>
        TabControl tabControlModes_CCP4_V0;

        /// <summary>
        /// TabPageCompare_CCP4_V0
        /// </summary>
        TabPage tabPageCompare_CCP4_V0;

        /// <summary>
        /// TabPageCapture_CCP4_V0
        /// </summary>
        TabPage tabPageCapture_CCP4_V0;

        /// <summary>
        /// LabelPWMNote_CCP4_V0
        /// </summary>
        Label labelPWMNote_CCP4_V0;

        GroupBox groupBoxPWMGetValues_CCP4_V0;

        /// <summary>
        /// Reads the PWM timer chosen by Timer 3's T3CCP bits and enables the duty-cycle slider.
        /// </summary>
        Button buttonPWMValues_CCP_V0;

        /// <summary>
        /// Holds the resolution, frequency, step and period summary written by the PWM Get button,
        /// or the stringPWMuse placeholder.
        /// </summary>
        RichTextBox richTextBoxPWM_CCP4_V0;

        /// <summary>
        /// Duty-cycle slider, disabled until the PWM Get button sets its range from PR2 or PR4.
        /// </summary>
        TrackBar trackBarPWM_CCP4_V0;

        /// <summary>
        /// Shows the duty percentage and on-time, or a prompt to configure the PWM timer.
        /// </summary>
        Label labelPWMDC_CCP4_V0;

        /// <summary>
        /// ButtonCalc_CCP4_V0
        /// </summary>
        Button buttonCalc_CCP4_V0;

        /// <summary>
        /// Selects compare value 0xB in Mode_Select.
        /// </summary>
        RadioButton radioButtonComapreTriggerSpecialEvent_CCP4_V0;

        GroupBox groupBoxCaptureOptions_CCP4_V0;

        /// <summary>
        /// Selects capture value 0x05 in Mode_Select.
        /// </summary>
        RadioButton radioButtonCaptureEveryRisingEdge_CCP4_V0;

        /// <summary>
        /// Default capture option; selects value 0x04 in Mode_Select.
        /// </summary>
        RadioButton radioButtonCaptureEveryFallingEdge_CCP4_V0;

        /// <summary>
        /// Selects capture value 0x07 in Mode_Select.
        /// </summary>
        RadioButton radioButtonCaptureEvery16thRisingEdge_CCP4_V0;

        /// <summary>
        /// Selects capture value 0x06 in Mode_Select.
        /// </summary>
        RadioButton radioButtonCaptureEvery4thRisingEdge_CCP4_V0;

        Label labelCaptureNote_CCP4_V0;

        TabPage tabPagePWM_CCP4_V0;

        Label labelPWMHowTo_CCP4_V0;

        GroupBox groupBoxPWMDutyCycle_CCP4_V0;
        #endregion

        #region componentInitializeComponentGeneratedFunction
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when the designer added container-owned components; the
            // child controls in Controls are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlModes_CCP4_V0 = new System.Windows.Forms.TabControl();
            this.tabPageCompare_CCP4_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxCompareValue_CCP4_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarCompare_CCP4_V0 = new System.Windows.Forms.TrackBar();
            this.labelCompareClockSource_CCP4_V0 = new System.Windows.Forms.Label();
            this.labelCompareValueUnits_CCP4_V0 = new System.Windows.Forms.Label();
            this.buttonCompareGetValues_CCP4_V0 = new System.Windows.Forms.Button();
            this.groupBoxCompareOptions_CCP4_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareToggleOutput_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.labelCompareHowTo_CCP4_V0 = new System.Windows.Forms.Label();
            this.labelCompareNote_CCP4_V0 = new System.Windows.Forms.Label();
            this.tabPageCapture_CCP4_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxCaptureOptions_CCP4_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0 = new System.Windows.Forms.RadioButton();
            this.labelCaptureNote_CCP4_V0 = new System.Windows.Forms.Label();
            this.tabPagePWM_CCP4_V0 = new System.Windows.Forms.TabPage();
            this.labelPWMHowTo_CCP4_V0 = new System.Windows.Forms.Label();
            this.buttonPWMValues_CCP_V0 = new System.Windows.Forms.Button();
            this.groupBoxPWMDutyCycle_CCP4_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarPWM_CCP4_V0 = new System.Windows.Forms.TrackBar();
            this.labelPWMDC_CCP4_V0 = new System.Windows.Forms.Label();
            this.groupBoxPWMGetValues_CCP4_V0 = new System.Windows.Forms.GroupBox();
            this.richTextBoxPWM_CCP4_V0 = new System.Windows.Forms.RichTextBox();
            this.labelPWMNote_CCP4_V0 = new System.Windows.Forms.Label();
            this.buttonCalc_CCP4_V0 = new System.Windows.Forms.Button();
            this.tabControlModes_CCP4_V0.SuspendLayout();
            this.tabPageCompare_CCP4_V0.SuspendLayout();
            this.groupBoxCompareValue_CCP4_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP4_V0)).BeginInit();
            this.groupBoxCompareOptions_CCP4_V0.SuspendLayout();
            this.tabPageCapture_CCP4_V0.SuspendLayout();
            this.groupBoxCaptureOptions_CCP4_V0.SuspendLayout();
            this.tabPagePWM_CCP4_V0.SuspendLayout();
            this.groupBoxPWMDutyCycle_CCP4_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP4_V0)).BeginInit();
            this.groupBoxPWMGetValues_CCP4_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlModes_CCP4_V0
            // 
            this.tabControlModes_CCP4_V0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControlModes_CCP4_V0.Controls.Add(this.tabPageCompare_CCP4_V0);
            this.tabControlModes_CCP4_V0.Controls.Add(this.tabPageCapture_CCP4_V0);
            this.tabControlModes_CCP4_V0.Controls.Add(this.tabPagePWM_CCP4_V0);
            this.tabControlModes_CCP4_V0.ItemSize = new System.Drawing.Size(120, 20);
            this.tabControlModes_CCP4_V0.Location = new System.Drawing.Point(0, 3);
            this.tabControlModes_CCP4_V0.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlModes_CCP4_V0.Name = "tabControlModes_CCP4_V0";
            this.tabControlModes_CCP4_V0.Padding = new System.Drawing.Point(3, 4);
            this.tabControlModes_CCP4_V0.SelectedIndex = 0;
            this.tabControlModes_CCP4_V0.Size = new System.Drawing.Size(540, 247);
            this.tabControlModes_CCP4_V0.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlModes_CCP4_V0.TabIndex = 3;
            this.tabControlModes_CCP4_V0.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlModes_CCP4_V0_Selected);
            // 
            // tabPageCompare_CCP4_V0
            // 
            this.tabPageCompare_CCP4_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCompare_CCP4_V0.Controls.Add(this.groupBoxCompareValue_CCP4_V0);
            this.tabPageCompare_CCP4_V0.Controls.Add(this.buttonCompareGetValues_CCP4_V0);
            this.tabPageCompare_CCP4_V0.Controls.Add(this.groupBoxCompareOptions_CCP4_V0);
            this.tabPageCompare_CCP4_V0.Controls.Add(this.labelCompareHowTo_CCP4_V0);
            this.tabPageCompare_CCP4_V0.Controls.Add(this.labelCompareNote_CCP4_V0);
            this.tabPageCompare_CCP4_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPageCompare_CCP4_V0.Name = "tabPageCompare_CCP4_V0";
            this.tabPageCompare_CCP4_V0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompare_CCP4_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPageCompare_CCP4_V0.TabIndex = 0;
            this.tabPageCompare_CCP4_V0.Text = "Compare";
            // 
            // groupBoxCompareValue_CCP4_V0
            // 
            this.groupBoxCompareValue_CCP4_V0.Controls.Add(this.trackBarCompare_CCP4_V0);
            this.groupBoxCompareValue_CCP4_V0.Controls.Add(this.labelCompareClockSource_CCP4_V0);
            this.groupBoxCompareValue_CCP4_V0.Controls.Add(this.labelCompareValueUnits_CCP4_V0);
            this.groupBoxCompareValue_CCP4_V0.Location = new System.Drawing.Point(298, 114);
            this.groupBoxCompareValue_CCP4_V0.Name = "groupBoxCompareValue_CCP4_V0";
            this.groupBoxCompareValue_CCP4_V0.Size = new System.Drawing.Size(231, 79);
            this.groupBoxCompareValue_CCP4_V0.TabIndex = 13;
            this.groupBoxCompareValue_CCP4_V0.TabStop = false;
            this.groupBoxCompareValue_CCP4_V0.Text = "Compare Value";
            // 
            // trackBarCompare_CCP4_V0
            // 
            this.trackBarCompare_CCP4_V0.Enabled = false;
            this.trackBarCompare_CCP4_V0.LargeChange = 1;
            this.trackBarCompare_CCP4_V0.Location = new System.Drawing.Point(3, 32);
            this.trackBarCompare_CCP4_V0.Maximum = 65536;
            this.trackBarCompare_CCP4_V0.Minimum = 1;
            this.trackBarCompare_CCP4_V0.Name = "trackBarCompare_CCP4_V0";
            this.trackBarCompare_CCP4_V0.Size = new System.Drawing.Size(163, 42);
            this.trackBarCompare_CCP4_V0.TabIndex = 12;
            this.trackBarCompare_CCP4_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarCompare_CCP4_V0.Value = 65536;
            this.trackBarCompare_CCP4_V0.Scroll += new System.EventHandler(this.trackBarCompare_CCP4_V0_Scroll);
            // 
            // labelCompareClockSource_CCP4_V0
            // 
            this.labelCompareClockSource_CCP4_V0.AutoSize = true;
            this.labelCompareClockSource_CCP4_V0.Location = new System.Drawing.Point(6, 16);
            this.labelCompareClockSource_CCP4_V0.Name = "labelCompareClockSource_CCP4_V0";
            this.labelCompareClockSource_CCP4_V0.Size = new System.Drawing.Size(139, 13);
            this.labelCompareClockSource_CCP4_V0.TabIndex = 7;
            this.labelCompareClockSource_CCP4_V0.Text = "Please Select Clock Source";
            // 
            // labelCompareValueUnits_CCP4_V0
            // 
            this.labelCompareValueUnits_CCP4_V0.AutoSize = true;
            this.labelCompareValueUnits_CCP4_V0.Location = new System.Drawing.Point(163, 32);
            this.labelCompareValueUnits_CCP4_V0.Name = "labelCompareValueUnits_CCP4_V0";
            this.labelCompareValueUnits_CCP4_V0.Size = new System.Drawing.Size(20, 39);
            this.labelCompareValueUnits_CCP4_V0.TabIndex = 8;
            this.labelCompareValueUnits_CCP4_V0.Text = "Hz\r\n\r\nµs";
            // 
            // buttonCompareGetValues_CCP4_V0
            // 
            this.buttonCompareGetValues_CCP4_V0.Location = new System.Drawing.Point(307, 84);
            this.buttonCompareGetValues_CCP4_V0.Name = "buttonCompareGetValues_CCP4_V0";
            this.buttonCompareGetValues_CCP4_V0.Size = new System.Drawing.Size(160, 24);
            this.buttonCompareGetValues_CCP4_V0.TabIndex = 11;
            this.buttonCompareGetValues_CCP4_V0.Text = "Get Clock Source value";
            this.buttonCompareGetValues_CCP4_V0.UseVisualStyleBackColor = true;
            this.buttonCompareGetValues_CCP4_V0.Click += new System.EventHandler(this.buttonCompareGetValues_CCP4_V0_Click);
            // 
            // groupBoxCompareOptions_CCP4_V0
            // 
            this.groupBoxCompareOptions_CCP4_V0.Controls.Add(this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0);
            this.groupBoxCompareOptions_CCP4_V0.Controls.Add(this.radioButtonCompareToggleOutput_CCP4_V0);
            this.groupBoxCompareOptions_CCP4_V0.Controls.Add(this.radioButtonCompareSoftwareInterrupt_CCP4_V0);
            this.groupBoxCompareOptions_CCP4_V0.Controls.Add(this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0);
            this.groupBoxCompareOptions_CCP4_V0.Controls.Add(this.radioButtonComapreTriggerSpecialEvent_CCP4_V0);
            this.groupBoxCompareOptions_CCP4_V0.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCompareOptions_CCP4_V0.Name = "groupBoxCompareOptions_CCP4_V0";
            this.groupBoxCompareOptions_CCP4_V0.Size = new System.Drawing.Size(286, 135);
            this.groupBoxCompareOptions_CCP4_V0.TabIndex = 10;
            this.groupBoxCompareOptions_CCP4_V0.TabStop = false;
            this.groupBoxCompareOptions_CCP4_V0.Text = "Options";
            // 
            // radioButtonCompareInitializeCCP4PinLow_CCP4_V0
            // 
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0.AutoSize = true;
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0.Location = new System.Drawing.Point(6, 65);
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0.Name = "radioButtonCompareInitializeCCP4PinLow_CCP4_V0";
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0.TabIndex = 2;
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0.Text = "Initialize CCP4 pin low, on match: force CCP4 pin high";
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeCCP4PinLow_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareToggleOutput_CCP4_V0
            // 
            this.radioButtonCompareToggleOutput_CCP4_V0.AutoSize = true;
            this.radioButtonCompareToggleOutput_CCP4_V0.Checked = true;
            this.radioButtonCompareToggleOutput_CCP4_V0.Location = new System.Drawing.Point(6, 19);
            this.radioButtonCompareToggleOutput_CCP4_V0.Name = "radioButtonCompareToggleOutput_CCP4_V0";
            this.radioButtonCompareToggleOutput_CCP4_V0.Size = new System.Drawing.Size(138, 17);
            this.radioButtonCompareToggleOutput_CCP4_V0.TabIndex = 0;
            this.radioButtonCompareToggleOutput_CCP4_V0.TabStop = true;
            this.radioButtonCompareToggleOutput_CCP4_V0.Text = "Toggle output on match";
            this.radioButtonCompareToggleOutput_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareToggleOutput_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareSoftwareInterrupt_CCP4_V0
            // 
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0.AutoSize = true;
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0.Location = new System.Drawing.Point(6, 42);
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0.Name = "radioButtonCompareSoftwareInterrupt_CCP4_V0";
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0.Size = new System.Drawing.Size(244, 17);
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0.TabIndex = 1;
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0.Text = "Generate software interrupt on compare match";
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareSoftwareInterrupt_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareInitializeCCP1PinHigh_CCP4_V0
            // 
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.AutoSize = true;
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.Location = new System.Drawing.Point(6, 88);
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.Name = "radioButtonCompareInitializeCCP1PinHigh_CCP4_V0";
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.TabIndex = 3;
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.Text = "Initialize CCP4 pin high, on match: force CCP4 pin low";
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonComapreTriggerSpecialEvent_CCP4_V0
            // 
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.AutoSize = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.Location = new System.Drawing.Point(6, 111);
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.Name = "radioButtonComapreTriggerSpecialEvent_CCP4_V0";
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.Size = new System.Drawing.Size(224, 17);
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.TabIndex = 5;
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.TabStop = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.Text = "Trigger special event: reset Timer Register";
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCompareHowTo_CCP4_V0
            // 
            this.labelCompareHowTo_CCP4_V0.AutoSize = true;
            this.labelCompareHowTo_CCP4_V0.Location = new System.Drawing.Point(297, 6);
            this.labelCompareHowTo_CCP4_V0.Name = "labelCompareHowTo_CCP4_V0";
            this.labelCompareHowTo_CCP4_V0.Size = new System.Drawing.Size(201, 78);
            this.labelCompareHowTo_CCP4_V0.TabIndex = 9;
            this.labelCompareHowTo_CCP4_V0.Text = "To use Compare mode :\r\n1. Define clock source in Timer 3\r\n2. Calculate assigned T" +
                "imer\r\n3. Press \'Get Clock Source value\' button \r\n4. Configure as desired\r\n5. Hit " +
                "\'Calculate\'";
            // 
            // labelCompareNote_CCP4_V0
            // 
            this.labelCompareNote_CCP4_V0.AutoSize = true;
            this.labelCompareNote_CCP4_V0.Location = new System.Drawing.Point(3, 189);
            this.labelCompareNote_CCP4_V0.Name = "labelCompareNote_CCP4_V0";
            this.labelCompareNote_CCP4_V0.Size = new System.Drawing.Size(325, 26);
            this.labelCompareNote_CCP4_V0.TabIndex = 4;
            this.labelCompareNote_CCP4_V0.Text = "NOTE: 1.User is responsible for setting the right times.\r\n            " +
                "2.When a match occurs the interrupt flag bit, CCP4IF, is set.";
            // 
            // tabPageCapture_CCP4_V0
            // 
            this.tabPageCapture_CCP4_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCapture_CCP4_V0.Controls.Add(this.groupBoxCaptureOptions_CCP4_V0);
            this.tabPageCapture_CCP4_V0.Controls.Add(this.labelCaptureNote_CCP4_V0);
            this.tabPageCapture_CCP4_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPageCapture_CCP4_V0.Name = "tabPageCapture_CCP4_V0";
            this.tabPageCapture_CCP4_V0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCapture_CCP4_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPageCapture_CCP4_V0.TabIndex = 1;
            this.tabPageCapture_CCP4_V0.Text = "Capture";
            // 
            // groupBoxCaptureOptions_CCP4_V0
            // 
            this.groupBoxCaptureOptions_CCP4_V0.Controls.Add(this.radioButtonCaptureEveryRisingEdge_CCP4_V0);
            this.groupBoxCaptureOptions_CCP4_V0.Controls.Add(this.radioButtonCaptureEveryFallingEdge_CCP4_V0);
            this.groupBoxCaptureOptions_CCP4_V0.Controls.Add(this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0);
            this.groupBoxCaptureOptions_CCP4_V0.Controls.Add(this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0);
            this.groupBoxCaptureOptions_CCP4_V0.Location = new System.Drawing.Point(193, 32);
            this.groupBoxCaptureOptions_CCP4_V0.Name = "groupBoxCaptureOptions_CCP4_V0";
            this.groupBoxCaptureOptions_CCP4_V0.Size = new System.Drawing.Size(153, 124);
            this.groupBoxCaptureOptions_CCP4_V0.TabIndex = 5;
            this.groupBoxCaptureOptions_CCP4_V0.TabStop = false;
            this.groupBoxCaptureOptions_CCP4_V0.Text = "Options";
            // 
            // radioButtonCaptureEveryRisingEdge_CCP4_V0
            // 
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0.AutoSize = true;
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0.Location = new System.Drawing.Point(15, 44);
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0.Name = "radioButtonCaptureEveryRisingEdge_CCP4_V0";
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0.Size = new System.Drawing.Size(106, 17);
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0.TabIndex = 1;
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0.Text = "Every rising edge";
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryRisingEdge_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEveryFallingEdge_CCP4_V0
            // 
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.AutoSize = true;
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.Checked = true;
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.Location = new System.Drawing.Point(15, 21);
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.Name = "radioButtonCaptureEveryFallingEdge_CCP4_V0";
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.Size = new System.Drawing.Size(109, 17);
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.TabIndex = 0;
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.TabStop = true;
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.Text = "Every falling edge";
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryFallingEdge_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery16thRisingEdge_CCP4_V0
            // 
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0.AutoSize = true;
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0.Location = new System.Drawing.Point(15, 90);
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0.Name = "radioButtonCaptureEvery16thRisingEdge_CCP4_V0";
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0.Size = new System.Drawing.Size(130, 17);
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0.TabIndex = 3;
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0.Text = "Every 16th rising edge";
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery16thRisingEdge_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery4thRisingEdge_CCP4_V0
            // 
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0.AutoSize = true;
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0.Location = new System.Drawing.Point(15, 67);
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0.Name = "radioButtonCaptureEvery4thRisingEdge_CCP4_V0";
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0.Size = new System.Drawing.Size(124, 17);
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0.TabIndex = 2;
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0.Text = "Every 4th rising edge";
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery4thRisingEdge_CCP4_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCaptureNote_CCP4_V0
            // 
            this.labelCaptureNote_CCP4_V0.AutoSize = true;
            this.labelCaptureNote_CCP4_V0.Location = new System.Drawing.Point(3, 189);
            this.labelCaptureNote_CCP4_V0.Name = "labelCaptureNote_CCP4_V0";
            this.labelCaptureNote_CCP4_V0.Size = new System.Drawing.Size(325, 26);
            this.labelCaptureNote_CCP4_V0.TabIndex = 4;
            this.labelCaptureNote_CCP4_V0.Text = "NOTE: 1.When a match occurs the interrupt flag bit, CCP4IF, is set.\r\n            " +
                "2. User is responsible for desired clock source definition.";
            // 
            // tabPagePWM_CCP4_V0
            // 
            this.tabPagePWM_CCP4_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePWM_CCP4_V0.Controls.Add(this.labelPWMHowTo_CCP4_V0);
            this.tabPagePWM_CCP4_V0.Controls.Add(this.buttonPWMValues_CCP_V0);
            this.tabPagePWM_CCP4_V0.Controls.Add(this.groupBoxPWMDutyCycle_CCP4_V0);
            this.tabPagePWM_CCP4_V0.Controls.Add(this.groupBoxPWMGetValues_CCP4_V0);
            this.tabPagePWM_CCP4_V0.Controls.Add(this.labelPWMNote_CCP4_V0);
            this.tabPagePWM_CCP4_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPagePWM_CCP4_V0.Name = "tabPagePWM_CCP4_V0";
            this.tabPagePWM_CCP4_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPagePWM_CCP4_V0.TabIndex = 2;
            this.tabPagePWM_CCP4_V0.Text = "PWM";
            // 
            // labelPWMHowTo_CCP4_V0
            // 
            this.labelPWMHowTo_CCP4_V0.AutoSize = true;
            this.labelPWMHowTo_CCP4_V0.Location = new System.Drawing.Point(40, 20);
            this.labelPWMHowTo_CCP4_V0.Name = "labelPWMHowTo_CCP4_V0";
            this.labelPWMHowTo_CCP4_V0.Size = new System.Drawing.Size(163, 78);
            this.labelPWMHowTo_CCP4_V0.TabIndex = 6;
            this.labelPWMHowTo_CCP4_V0.Text = "To use PWM mode :\r\n1. Define clock source in Timer 3\r\n2. Calculate assigned Timer" +
    "\r\n3. Press \'Get Timer value\' \r\n4. Select desired \'Duty Cycle\'\r\n5. Hit \'Calculate\'";
            // 
            // buttonPWMValues_CCP_V0
            // 
            this.buttonPWMValues_CCP_V0.Location = new System.Drawing.Point(55, 101);
            this.buttonPWMValues_CCP_V0.Name = "buttonPWMValues_CCP_V0";
            this.buttonPWMValues_CCP_V0.Size = new System.Drawing.Size(123, 23);
            this.buttonPWMValues_CCP_V0.TabIndex = 1;
            this.buttonPWMValues_CCP_V0.Text = "Get Timer value";
            this.buttonPWMValues_CCP_V0.UseVisualStyleBackColor = true;
            this.buttonPWMValues_CCP_V0.Click += new System.EventHandler(this.buttonPWMValues_CCP_V0_Click);
            // 
            // groupBoxPWMDutyCycle_CCP4_V0
            // 
            this.groupBoxPWMDutyCycle_CCP4_V0.Controls.Add(this.trackBarPWM_CCP4_V0);
            this.groupBoxPWMDutyCycle_CCP4_V0.Controls.Add(this.labelPWMDC_CCP4_V0);
            this.groupBoxPWMDutyCycle_CCP4_V0.Location = new System.Drawing.Point(246, 110);
            this.groupBoxPWMDutyCycle_CCP4_V0.Name = "groupBoxPWMDutyCycle_CCP4_V0";
            this.groupBoxPWMDutyCycle_CCP4_V0.Size = new System.Drawing.Size(268, 63);
            this.groupBoxPWMDutyCycle_CCP4_V0.TabIndex = 5;
            this.groupBoxPWMDutyCycle_CCP4_V0.TabStop = false;
            this.groupBoxPWMDutyCycle_CCP4_V0.Text = "Duty Cycle";
            this.groupBoxPWMDutyCycle_CCP4_V0.MouseHover += new System.EventHandler(this.groupBoxPWMDutyCycle_CCP4_V0_MouseHover);
            // 
            // trackBarPWM_CCP4_V0
            // 
            this.trackBarPWM_CCP4_V0.Enabled = false;
            this.trackBarPWM_CCP4_V0.Location = new System.Drawing.Point(6, 15);
            this.trackBarPWM_CCP4_V0.Maximum = 1024;
            this.trackBarPWM_CCP4_V0.Name = "trackBarPWM_CCP4_V0";
            this.trackBarPWM_CCP4_V0.Size = new System.Drawing.Size(199, 42);
            this.trackBarPWM_CCP4_V0.TabIndex = 3;
            this.trackBarPWM_CCP4_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPWM_CCP4_V0.Value = 1024;
            this.trackBarPWM_CCP4_V0.Scroll += new System.EventHandler(this.trackBarPWM_CCP4_V0_Scroll);
            // 
            // labelPWMDC_CCP4_V0
            // 
            this.labelPWMDC_CCP4_V0.AutoSize = true;
            this.labelPWMDC_CCP4_V0.Location = new System.Drawing.Point(203, 15);
            this.labelPWMDC_CCP4_V0.Name = "labelPWMDC_CCP4_V0";
            this.labelPWMDC_CCP4_V0.Size = new System.Drawing.Size(33, 39);
            this.labelPWMDC_CCP4_V0.TabIndex = 4;
            this.labelPWMDC_CCP4_V0.Text = "Duty\r\n\r\nCycle";
            // 
            // groupBoxPWMGetValues_CCP4_V0
            // 
            this.groupBoxPWMGetValues_CCP4_V0.Controls.Add(this.richTextBoxPWM_CCP4_V0);
            this.groupBoxPWMGetValues_CCP4_V0.Location = new System.Drawing.Point(246, 9);
            this.groupBoxPWMGetValues_CCP4_V0.Name = "groupBoxPWMGetValues_CCP4_V0";
            this.groupBoxPWMGetValues_CCP4_V0.Size = new System.Drawing.Size(192, 95);
            this.groupBoxPWMGetValues_CCP4_V0.TabIndex = 2;
            this.groupBoxPWMGetValues_CCP4_V0.TabStop = false;
            this.groupBoxPWMGetValues_CCP4_V0.Text = "PWM Compatibilities";
            // 
            // richTextBoxPWM_CCP4_V0
            // 
            this.richTextBoxPWM_CCP4_V0.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxPWM_CCP4_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPWM_CCP4_V0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPWM_CCP4_V0.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxPWM_CCP4_V0.Name = "richTextBoxPWM_CCP4_V0";
            this.richTextBoxPWM_CCP4_V0.Size = new System.Drawing.Size(186, 76);
            this.richTextBoxPWM_CCP4_V0.TabIndex = 0;
            this.richTextBoxPWM_CCP4_V0.Text = "Resolution : N.A.\nFrequency : N.A.\nStep size   : N.A.\nPeriod       : N.A.\nStep size   :" +
    " N.A.";
            // 
            // labelPWMNote_CCP4_V0
            // 
            this.labelPWMNote_CCP4_V0.AutoSize = true;
            this.labelPWMNote_CCP4_V0.Location = new System.Drawing.Point(3, 190);
            this.labelPWMNote_CCP4_V0.Name = "labelPWMNote_CCP4_V0";
            this.labelPWMNote_CCP4_V0.Size = new System.Drawing.Size(418, 26);
            this.labelPWMNote_CCP4_V0.TabIndex = 0;
            this.labelPWMNote_CCP4_V0.Text = "NOTE: Postscaler is not used in the determination of the PWM Frequency.\r\n         " +
                "   Please check \'Assign Postscaler Manually\' in assigned Timer before calculation!";
            // 
            // buttonCalc_CCP4_V0
            // 
            this.buttonCalc_CCP4_V0.Location = new System.Drawing.Point(458, 2);
            this.buttonCalc_CCP4_V0.Name = "buttonCalc_CCP4_V0";
            this.buttonCalc_CCP4_V0.Size = new System.Drawing.Size(75, 23);
            this.buttonCalc_CCP4_V0.TabIndex = 4;
            this.buttonCalc_CCP4_V0.Text = "Calculate";
            this.buttonCalc_CCP4_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_CCP4_V0.Click += new System.EventHandler(this.buttonCalc_CCP4_V0_Click);
            // 
            // _CCP4_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCalc_CCP4_V0);
            this.Controls.Add(this.tabControlModes_CCP4_V0);
            this.Name = "_CCP4_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.tabControlModes_CCP4_V0.ResumeLayout(false);
            this.tabPageCompare_CCP4_V0.ResumeLayout(false);
            this.tabPageCompare_CCP4_V0.PerformLayout();
            this.groupBoxCompareValue_CCP4_V0.ResumeLayout(false);
            this.groupBoxCompareValue_CCP4_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP4_V0)).EndInit();
            this.groupBoxCompareOptions_CCP4_V0.ResumeLayout(false);
            this.groupBoxCompareOptions_CCP4_V0.PerformLayout();
            this.tabPageCapture_CCP4_V0.ResumeLayout(false);
            this.tabPageCapture_CCP4_V0.PerformLayout();
            this.groupBoxCaptureOptions_CCP4_V0.ResumeLayout(false);
            this.groupBoxCaptureOptions_CCP4_V0.PerformLayout();
            this.tabPagePWM_CCP4_V0.ResumeLayout(false);
            this.tabPagePWM_CCP4_V0.PerformLayout();
            this.groupBoxPWMDutyCycle_CCP4_V0.ResumeLayout(false);
            this.groupBoxPWMDutyCycle_CCP4_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP4_V0)).EndInit();
            this.groupBoxPWMGetValues_CCP4_V0.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region CCP4_V0classClear
        /// <summary>
        /// CCP4 class clear function
        /// 1. aim: call before generate code
        /// </summary>
        public static void ClassClear()
        {
            //Set the irq setting
            MainForm.SP.interruptForm.InterruptSet("PIR3", 1);
            // PIR3, PIE3 and IPR3 are all passed index 1 here through the two-argument form, with
            // no description text. Calculate_CCP4_V0 later sends the same index with its
            // description.
            MainForm.SP.interruptForm.InterruptSet("PIE3", 1);
            MainForm.SP.interruptForm.InterruptSet("IPR3", 1);

            //Clear the value in class
            MainForm.SP.ccp4_v0.CCP4_V0_CLEAR();
        }
        #endregion

        #region CCP4_V0MouseHover

        /// <summary>
        /// Attaches the duty-cycle warning tooltip to the group box when the mouse rests over it. A
        /// new ToolTip object is built on every hover, and ShowAlways lets it appear even when the
        /// form is not the active window.
        /// </summary>
        private void groupBoxPWMDutyCycle_CCP4_V0_MouseHover(object sender, EventArgs e)
        {
            ToolTip tP = new ToolTip();
            tP.SetToolTip(groupBoxPWMDutyCycle_CCP4_V0, "NOTE :1.If PWM D.C. = 0%, the CCP4 pin will not be set.\r\n" +
                                                         "2.If PWM D.C. value is longer than the PWM Period,\r\n  the CCP4 pin will not be cleared");
            tP.ShowAlways = true;
        }
        #endregion

        #region Radio_Buttons_Mode_Configuration

        /// <summary>
        /// RadioButtons Mode Configuration
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void RadioButtonsModeConfiguration(object sender, EventArgs e)
        {
            // The scroll handlers are called directly with a null sender, and a null sender here
            // returns without rebuilding. A radio switch raises CheckedChanged on both the button
            // losing the check and the one gaining it, so Mode_Select runs twice. The second run
            // gives the same result because each run starts from a clear.
            if (sender == null) { return; }
            Mode_Select();
        }

        /// <summary>
        /// A tab change switches the mode family, so CCP4CON is rebuilt for the newly selected
        /// page.
        /// </summary>
        private void tabControlModes_CCP4_V0_Selected(object sender, TabControlEventArgs e)
        {
            Mode_Select();
        }
        #endregion

        #region string_stringPWMuse
        /// <summary>
        /// Placeholder put back into the PWM text box when the assigned PWM timer is not in scope,
        /// so figures from an earlier Get do not stay visible.
        /// </summary>
        string stringPWMuse = "Resolution : N.A.\r\n" +
                              "Frequency : N.A.\r\n" +
                              "Step size   : N.A.\r\n" +
                              "Period       : N.A.\r\n" +
                              "Step size   : N.A.";
        #endregion
        #region CCP4_V0ColorModeSelected
        /// <summary>
        /// Mode_Select CCP4_V0
        /// </summary>
        private void Mode_Select()
        {
            //Clear the value ccp4con register (without ccp4m3:ccp4m0 bits)
            MainForm.SP.ccp4_v0.CCP4_V0_CLEAR();

            //if capture mode is selected set value ccp4con register
            if (tabControlModes_CCP4_V0.SelectedTab == tabPageCapture_CCP4_V0)
            {
                // Capture values 0x04 to 0x07 all have bit 2 set and bit 3 clear.
                // Calculate_CCP4_V0 uses that CCP4M2 bit to pick the capture wording for the
                // interrupt flag.
                if (radioButtonCaptureEveryFallingEdge_CCP4_V0.Checked)
                {
                    // The value is added rather than ORed, so it lands correctly only if the clear
                    // above left the mode bits at zero. The same holds for every += in this
                    // method.
                    MainForm.SP.ccp4_v0.CCP4CON += 0x04;
                }
                else if (radioButtonCaptureEveryRisingEdge_CCP4_V0.Checked)
                {
                    MainForm.SP.ccp4_v0.CCP4CON += 0x05;
                }
                else if (radioButtonCaptureEvery4thRisingEdge_CCP4_V0.Checked)
                {
                    MainForm.SP.ccp4_v0.CCP4CON += 0x06;
                }
                else if (radioButtonCaptureEvery16thRisingEdge_CCP4_V0.Checked)
                {
                    MainForm.SP.ccp4_v0.CCP4CON += 0x07;
                }
            }

            //if compare mode is selected set value ccp4con register
            else if (tabControlModes_CCP4_V0.SelectedTab == tabPageCompare_CCP4_V0)
            {
                // Compare values 0x2 and 0x8 to 0xB all have bit 2 clear, which Calculate_CCP4_V0
                // reads as compare mode. At most one branch adds a value, because the radio
                // buttons share one group box and only one of them can be checked.
                if (radioButtonCompareToggleOutput_CCP4_V0.Checked)
                {
                    MainForm.SP.ccp4_v0.CCP4CON += 0x2;
                }
                else if (radioButtonCompareSoftwareInterrupt_CCP4_V0.Checked)
                {
                    MainForm.SP.ccp4_v0.CCP4CON += 0xA;
                }
                else if (radioButtonCompareInitializeCCP4PinLow_CCP4_V0.Checked)
                {
                    MainForm.SP.ccp4_v0.CCP4CON += 0x8;
                }
                else if (radioButtonCompareInitializeCCP1PinHigh_CCP4_V0.Checked)
                {
                    MainForm.SP.ccp4_v0.CCP4CON += 0x9;
                }
                else if (radioButtonComapreTriggerSpecialEvent_CCP4_V0.Checked)
                {
                    MainForm.SP.ccp4_v0.CCP4CON += 0xB;
                }
                //CCPR4H:CCPR4L were cleared above
                if (trackBarCompare_CCP4_V0.Enabled)
                    trackBarCompare_CCP4_V0_Scroll(null, null);
            }
            //if PWM mode is selected set value ccp4con register
            else if (tabControlModes_CCP4_V0.SelectedTab == tabPagePWM_CCP4_V0)
            {
                // 0xC sets bits 3 and 2 and leaves bits 5:4 at zero. When the duty slider is
                // enabled, the scroll call that follows adds the two low duty bits into 5:4 and
                // the upper eight into CCPR4L.
                MainForm.SP.ccp4_v0.CCP4CON += 0xC;
                //the duty bits were cleared above
                if (trackBarPWM_CCP4_V0.Enabled)
                    trackBarPWM_CCP4_V0_Scroll(null, null);
            }
        }
        #endregion

        #region buttonCompareGetValues_CCP4_V0
        /// <summary>
        /// Set Max value in trackBar and create max value
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs e</param>
        private void buttonCompareGetValues_CCP4_V0_Click(object sender, EventArgs e)
        {
            // enableCCPAppend on timer3_v4 gates the whole compare setup. When it is false, the
            // else branch resets the label and disables the slider, so Mode_Select stops rewriting
            // CCPR4H:CCPR4L.
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                double TimerMax = 0;
                // With T3CCP2 and T3CCP1 both clear, Timer 1 is the compare clock; any other
                // combination selects Timer 3.
                if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] && !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    labelCompareClockSource_CCP4_V0.Text =
                        "Selected Clock Source : Timer 1";
                    // Without INSCOPE on Timer 1 there are no preload or frequency values to read.
                    // Only a prompt is shown, and the slider keeps its previous state.
                    if (MainForm.SP.timer1_v0.INSCOPE)
                    {
                        trackBarCompare_CCP4_V0.Enabled = true;
                        // Value is pushed to the current Maximum before Maximum shrinks, so the
                        // slider starts at the top. A lower Maximum pulls Value down with it,
                        // keeping the slider at the top of the new range.
                        trackBarCompare_CCP4_V0.Value = trackBarCompare_CCP4_V0.Maximum;

                        // Counts from the preload to overflow: for TMR1H = 0xF0 and TMR1L = 0x00
                        // the preload is 61440. That leaves 65536 - 61440 = 4096 counts, so the
                        // slider spans 1 to 4095.
                        TimerMax = (MainForm.SP.timer1_v0.TMR1H << 8);
                        TimerMax += MainForm.SP.timer1_v0.TMR1L;
                        TimerMax = 65536 - TimerMax;
                        trackBarCompare_CCP4_V0.Maximum = (int)TimerMax - 1;
                        // With desiredFrequency = 1000 and 4096 counts, CompareMax = 1000 * 4096 =
                        // 4,096,000, the factor the scroll handler divides by the slider value.
                        CompareMax = MainForm.SP.timer1_v0.desiredFrequency * TimerMax;

                        //Update the value for text
                        trackBarCompare_CCP4_V0_Scroll(null, null);
                    }
                    else
                    {
                        labelCompareValueUnits_CCP4_V0.Text =
                            "Please\r\nConfigure\r\nTimer 1";
                    }
                }
                else
                {
                    //Show assigned Timer module and Clock
                    labelCompareClockSource_CCP4_V0.Text =
                        "Selected Clock Source : Timer 3";

                    // Same steps as the Timer 1 branch, reading TMR3H:TMR3L and
                    // timer3_v4.desiredFrequency instead.
                    if (MainForm.SP.timer3_v4.INSCOPE)
                    {
                        trackBarCompare_CCP4_V0.Enabled = true;
                        trackBarCompare_CCP4_V0.Value = trackBarCompare_CCP4_V0.Maximum;

                        TimerMax = (MainForm.SP.timer3_v4.TMR3H << 8);
                        TimerMax += MainForm.SP.timer3_v4.TMR3L;
                        TimerMax = 65536 - TimerMax;
                        trackBarCompare_CCP4_V0.Maximum = (int)TimerMax - 1;
                        CompareMax = MainForm.SP.timer3_v4.desiredFrequency * TimerMax;

                        //Update the value for text
                        trackBarCompare_CCP4_V0_Scroll(null, null);
                    }
                    else
                    {
                        labelCompareValueUnits_CCP4_V0.Text =
                            "Please\r\nConfigure\r\nTimer 3";
                    }
                }
            }
            else
            {
                // Calculate then stops at its enableCCPAppend check and warns to define the clock
                // source in Timer 3.
                labelCompareClockSource_CCP4_V0.Text = "Select Clock Source";
                trackBarCompare_CCP4_V0.Value = trackBarCompare_CCP4_V0.Maximum;
                trackBarCompare_CCP4_V0.Enabled = false;
            }
        }
        #endregion

        #region trackBarCompare_CCP4_V0Scroll
        /// <summary>
        /// Calculate values, change label values
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs e</param>
        private void trackBarCompare_CCP4_V0_Scroll(object sender, EventArgs e)
        {
            // The slider value is a count of timer ticks. With CompareMax = 4,096,000 and Value =
            // 2048, Freq = 2000 Hz and Time = 0.0005 s, shown as 2.000KHz and 0.500ms by the
            // middle branch.
            double Freq = CompareMax / trackBarCompare_CCP4_V0.Value;
            double Time = (double)trackBarCompare_CCP4_V0.Value / CompareMax;

            // The unit is chosen from the frequency alone, and the time line uses the matching
            // reciprocal unit.
            if (Freq > 1000000)
            {
                labelCompareValueUnits_CCP4_V0.Text =
                    (string.Format("{0:0.000}", (Freq / 1000000))) + "MHz\r\n\r\n" +
                    (string.Format("{0:0.000}", (Time * 1000000))) + "µs";
            }
            else if (Freq > 1000)
            {
                labelCompareValueUnits_CCP4_V0.Text =
                    (string.Format("{0:0.000}", (Freq / 1000))) + "KHz\r\n\r\n" +
                    (string.Format("{0:0.000}", (Time * 1000))) + "ms";
            }
            else
            {
                labelCompareValueUnits_CCP4_V0.Text =
                    (string.Format("{0:0.000}", (Freq))) + "Hz\r\n\r\n" +
                    (string.Format("{0:0.000}", (Time))) + "s";
            }
            // The compare register gets 65536 minus the slider value. For Value = 2048 that is
            // 63488 = 0xF800, so CCPR4L = 0x00 and CCPR4H = 0xF8.
            MainForm.SP.ccp4_v0.CCPR4L = (65536 - trackBarCompare_CCP4_V0.Value) & 0x00FF;
            MainForm.SP.ccp4_v0.CCPR4H = ((65536 - trackBarCompare_CCP4_V0.Value) >> 8) & 0x00FF;

            // The stored frequency is the unrounded value behind the label, not the three-decimal
            // text.
            MainForm.SP.ccp4_v0.compareFrequency = Freq;
        }
        #endregion

        #region buttonPWMValues_CCP_V0Click
        /// <summary>
        /// Get clock source info
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs e</param>
        private void buttonPWMValues_CCP_V0_Click(object sender, EventArgs e)
        {
            // Gated on timer3_v4.enableCCPAppend like the compare button. T3CCP2 and T3CCP1 both
            // clear select Timer 2 as the PWM time base; otherwise Timer 4 is used.
            if (MainForm.SP.timer3_v4.enableCCPAppend)
            {
                if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] && !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                {
                    if (MainForm.SP.timer2_v0.INSCOPE)
                    {
                        // pwmPeriod is in microseconds: 10,000 Hz gives 100 µs.
                        PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;
                        double pwmPeriod = 1 / PWMFrequency * 1000000;
                        // Ratio of the oscillator to the PWM frequency, turned into bits below.
                        // For example, 4,000,000 / 10,000 = 400, and log2(400) is about 8.64,
                        // which rounds to 9 bits.
                        double mixResolution = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                        double stepSizeRes = 0;
                        double stepSizeTimeUS = 1 / PWMFrequency * 1000000;

                        trackBarPWM_CCP4_V0.Enabled = true;
                        mixResolution = System.Math.Log(mixResolution) / System.Math.Log(2);
                        mixResolution = System.Math.Round(mixResolution, MidpointRounding.AwayFromZero);
                        // Resolution is capped at 10 bits, the width of the duty value split
                        // between CCPR4L and CCP4CON bits 5:4. For 40,000,000 / 1000 the log2 of
                        // about 15.3 becomes 10.
                        if (mixResolution > 10) { mixResolution = 10; }
                        // 2^9 = 512 steps gives a step of 100 / 512 = 0.195% (shown as 0.20%) and
                        // 100 µs / 512 = 0.195 µs.
                        stepSizeRes = System.Math.Pow(2, mixResolution);
                        stepSizeTimeUS = stepSizeTimeUS / stepSizeRes;
                        // The slider range follows the Timer 2 period register: PR2 = 99 gives 4 *
                        // 100 = 400. The result is capped at 1023.
                        trackBarPWM_CCP4_V0.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
                        stepSizeRes = (1 / stepSizeRes) * 100;

                        richTextBoxPWM_CCP4_V0.Text =
                                    "Resolution : " + (string.Format("{0:0}", mixResolution)) + "bits\r\n" +
                                    "Frequency : " + PWMFrequency.ToString() + "Hz\r\n" +
                                    "Step size   : " + (string.Format("{0:0.00}", stepSizeRes)) + "%\r\n" +
                                    "Period       : " + (string.Format("{0:0.00}", pwmPeriod)) + "µs\r\n" +
                                    "Step size   : " + (string.Format("{0:0.000}", stepSizeTimeUS)) + "µs";

                        // Setting Value to the new Maximum starts a freshly read timer at 100%
                        // duty, and the scroll call then writes the matching registers.
                        trackBarPWM_CCP4_V0.Value = trackBarPWM_CCP4_V0.Maximum;
                        // Kept on the shared model so the period outlives this handler's local
                        // variables.
                        MainForm.SP.ccp4_v0.pwmPeriod = pwmPeriod;

                        //Update values
                        trackBarPWM_CCP4_V0_Scroll(null, null);
                    }
                    else
                    {
                        // Without a calculated Timer 2, the summary and label fall back to prompts
                        // and the slider is disabled. Mode_Select then skips the duty write.
                        richTextBoxPWM_CCP4_V0.Text = stringPWMuse;
                        labelPWMDC_CCP4_V0.Text = "Please\r\nConfigure\r\nTimer 2";
                        trackBarPWM_CCP4_V0.Enabled = false;
                    }
                }
                else
                {
                    // Repeats the Timer 2 steps using timer4_v1.desiredFrequency and PR4.
                    if (MainForm.SP.timer4_v1.INSCOPE)
                    {
                        PWMFrequency = MainForm.SP.timer4_v1.desiredFrequency;
                        double pwmPeriod = 1 / PWMFrequency * 1000000;
                        double mixResolution = MainForm.SP.MicrocontrollerOscillatorFrequency / PWMFrequency;
                        double stepSizeRes = 0;
                        double stepSizeTimeUS = 1 / PWMFrequency * 1000000;

                        trackBarPWM_CCP4_V0.Enabled = true;
                        mixResolution = System.Math.Log(mixResolution) / System.Math.Log(2);
                        mixResolution = System.Math.Round(mixResolution, MidpointRounding.AwayFromZero);
                        if (mixResolution > 10) { mixResolution = 10; }
                        stepSizeRes = System.Math.Pow(2, mixResolution);
                        stepSizeTimeUS = stepSizeTimeUS / stepSizeRes;
                        trackBarPWM_CCP4_V0.Maximum = Math.Min(4 * (MainForm.SP.timer4_v1.PR4 + 1), 1023);
                        stepSizeRes = (1 / stepSizeRes) * 100;

                        richTextBoxPWM_CCP4_V0.Text =
                                    "Resolution : " + (string.Format("{0:0}", mixResolution)) + "bits\r\n" +
                                    "Frequency : " + PWMFrequency.ToString() + "Hz\r\n" +
                                    "Step size   : " + (string.Format("{0:0.00}", stepSizeRes)) + "%\r\n" +
                                    "Period       : " + (string.Format("{0:0.00}", pwmPeriod)) + "µs\r\n" +
                                    "Step size   : " + (string.Format("{0:0.000}", stepSizeTimeUS)) + "µs";

                        trackBarPWM_CCP4_V0.Value = trackBarPWM_CCP4_V0.Maximum;
                        MainForm.SP.ccp4_v0.pwmPeriod = pwmPeriod;

                        //Update values
                        trackBarPWM_CCP4_V0_Scroll(null, null);
                    }
                    else
                    {
                        richTextBoxPWM_CCP4_V0.Text = stringPWMuse;
                        labelPWMDC_CCP4_V0.Text = "Please\r\nConfigure\r\nTimer 4";
                        trackBarPWM_CCP4_V0.Enabled = false;
                    }
                }
            }
            else
            {
                //if the warning canceling property is disable
                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                {
                    // Only a warning is shown; the slider and text box keep whatever an earlier
                    // successful click left.
                    System.Windows.Forms.MessageBox.Show("Define Clock Source in Timer 3!", "Warning",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }
        #endregion

        #region trackBarPWM_CCP4_V0Scroll
        /// <summary>
        /// Turns the slider value into a duty fraction of Maximum, an on-time, and the 10-bit duty
        /// value. For Maximum = 400 and Value = 201 at 10 kHz, the duty is 50.25% and the on-time
        /// is 50.25 µs.
        /// </summary>
        private void trackBarPWM_CCP4_V0_Scroll(object sender, EventArgs e)
        {
            double dutyCycle = (double)trackBarPWM_CCP4_V0.Value / (double)trackBarPWM_CCP4_V0.Maximum;
            double dudeCycleTimeUS = (1 / PWMFrequency) * dutyCycle * 1000000;
            dutyCycle = 100 * dutyCycle;
            // On-times of 1000 µs or more are shown in ms. The cast truncates, so 999.9 µs stays
            // in µs.
            if ((int)dudeCycleTimeUS >= 1000)
            {
                dudeCycleTimeUS = dudeCycleTimeUS / 1000;
                labelPWMDC_CCP4_V0.Text =
                    (string.Format("{0:0.00}", dutyCycle))
                    + "%\r\n\r\n" + (string.Format("{0:0.00}", dudeCycleTimeUS))
                    + "ms";
            }
            else
            {
                labelPWMDC_CCP4_V0.Text =
                    (string.Format("{0:0.00}", dutyCycle))
                    + "%\r\n\r\n" + (string.Format("{0:0.00}", dudeCycleTimeUS))
                    + "µs";
            }
            // Upper eight bits of the duty value: 201 >> 2 = 50 goes into CCPR4L.
            MainForm.SP.ccp4_v0.CCPR4L = (trackBarPWM_CCP4_V0.Value >> 2) & 0x00FF;
            // Masking with 0xCF clears bits 5:4 first, so repeated scrolls cannot carry into the
            // mode bits. Then 201 & 3 = 1, shifted left by 4, adds 0x10.
            MainForm.SP.ccp4_v0.CCP4CON &= 0xCF;
            MainForm.SP.ccp4_v0.CCP4CON += (trackBarPWM_CCP4_V0.Value & 0x3) << 4;

            // Stored as a percentage from 0 to 100, not as a fraction.
            MainForm.SP.ccp4_v0.pwmDutyCycle = dutyCycle;
        }
        #endregion

        #region buttonCalc_CCP4_V0Click
        /// <summary>
        /// 1. read from everything and save
        /// 2. use class and set it into variable
        /// 3. send the string to richtextbox
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs e</param>
        private void buttonCalc_CCP4_V0_Click(object sender, EventArgs e)
        {
            //if the user didn't put wrong main oscillator frequency
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("CCP4"))
            {
                // Capture needs no clock-source value from this form, so it calculates as soon as
                // the oscillator and override checks pass.
                if (tabControlModes_CCP4_V0.SelectedTab == tabPageCapture_CCP4_V0)
                {
                    Calculate_CCP4_V0();
                }
                else if (tabControlModes_CCP4_V0.SelectedTab == tabPageCompare_CCP4_V0)
                {
                    // Compare mode requires, in order: enableCCPAppend, then INSCOPE on the timer
                    // chosen by T3CCP2:T3CCP1, then an enabled compare slider. Each failure shows
                    // its own warning unless checkBoxCancelWarnings is checked, and nothing is
                    // calculated.
                    if (MainForm.SP.timer3_v4.enableCCPAppend)
                    {
                        if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] && !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                        {
                            if (MainForm.SP.timer1_v0.INSCOPE)
                            {
                                // An enabled slider means the Get button ran with this timer in
                                // scope, so CCPR4H:CCPR4L already hold a value.
                                if (trackBarCompare_CCP4_V0.Enabled)
                                {
                                    Calculate_CCP4_V0();
                                }
                                else
                                {
                                    //if the warning canceling property is disable
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Get values from clock source!", "Warning",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            else
                            {
                                //if the warning canceling property is disable
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    System.Windows.Forms.MessageBox.Show("Please Calculate Timer 1!", "Warning",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            if (MainForm.SP.timer3_v4.INSCOPE)
                            {
                                if (trackBarCompare_CCP4_V0.Enabled)
                                {
                                    Calculate_CCP4_V0();
                                }
                                else
                                {
                                    //if the warning canceling property is disable
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Get values from clock source!", "Warning",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            else
                            {
                                //if the warning canceling property is disable
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    System.Windows.Forms.MessageBox.Show("Please Calculate Timer 3!", "Warning",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    else
                    {
                        //if the warning canceling property is disable
                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                        {
                            System.Windows.Forms.MessageBox.Show("Define Capture/Compare Clock Source in Timer 3!", "Warning",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    // PWM mode repeats the same chain of checks with Timer 2 or Timer 4 and the
                    // duty-cycle slider.
                    if (MainForm.SP.timer3_v4.enableCCPAppend)
                    {
                        if (!MainForm.SP.timer3_v4.T3CON_BITS["T3CCP2"] && !MainForm.SP.timer3_v4.T3CON_BITS["T3CCP1"])
                        {
                            if (MainForm.SP.timer2_v0.INSCOPE)
                            {
                                if (trackBarPWM_CCP4_V0.Enabled)
                                {
                                    Calculate_CCP4_V0();
                                }
                                else
                                {
                                    //if the warning canceling property is disable
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Get values from Timer 2!", "Warning",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            else
                            {
                                //if the warning canceling property is disable
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    System.Windows.Forms.MessageBox.Show("Please Calculate Timer 2!", "Warning",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            if (MainForm.SP.timer4_v1.INSCOPE)
                            {
                                if (trackBarPWM_CCP4_V0.Enabled)
                                {
                                    Calculate_CCP4_V0();
                                }
                                else
                                {
                                    //if the warning canceling property is disable
                                    if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Get values from Timer 4!", "Warning",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            else
                            {
                                //if the warning canceling property is disable
                                if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                                {
                                    System.Windows.Forms.MessageBox.Show("Please Calculate Timer 4!", "Warning",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    else
                    {
                        //if the warning canceling property is disable
                        if (!MainForm.SP.checkBoxCancelWarnings.Checked)
                        {
                            System.Windows.Forms.MessageBox.Show("Define Capture/Compare Clock Source in Timer 3!", "Warning",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }
        #endregion

        #region Calculate_CCP4_V0
        /// <summary>
        /// Calculate_CCP4_V0
        /// 1. Calculate Code
        /// 2. Set Code
        /// 3. Set interrupt info
        /// </summary>
        private void Calculate_CCP4_V0()
        {
            //String processing
            string CodeMsg = "";

            //Initialize INSCOPE 
            MainForm.SP.ccp4_v0.INSCOPE = false;

            //Set the main oscillator
            MainForm.SP.ccp4_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            //Calculate everything, get the value and update form
            MainForm.SP.ccp4_v0.Calculate_CCP4_V0(MainForm.SP.BitByteMode);

            //store generated code
            CodeMsg = MainForm.SP.ccp4_v0.CCP4_V0_CODE;

            #region microC_ChipSelect
            // For microC, binary literals change from the 0b prefix to %, and the bare CCP4M0 to
            // CCP4M3 and DC4B0 to DC4B1 names gain a CCP4CONbits. prefix. For other compilers the
            // text passes through unchanged.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                //Change value binary form, microC doesn't accept 0b value
                CodeMsg = CodeMsg.Replace("0b", "%");

                //Update the naming names
                CodeMsg = CodeMsg.Replace("CCP4M0", "CCP4CONbits.CCP4M0");
                CodeMsg = CodeMsg.Replace("CCP4M1", "CCP4CONbits.CCP4M1");
                CodeMsg = CodeMsg.Replace("CCP4M2", "CCP4CONbits.CCP4M2");
                CodeMsg = CodeMsg.Replace("CCP4M3", "CCP4CONbits.CCP4M3");
                CodeMsg = CodeMsg.Replace("DC4B0", "CCP4CONbits.DC4B0");
                CodeMsg = CodeMsg.Replace("DC4B1", "CCP4CONbits.DC4B1");
            }
            #endregion


            // Comment removal runs after the microC rewrite and before the text is shown and
            // stored, so both copies match.
            CodeMsg = ModuleForm.staticPassModuleForm.RemoveComments(CodeMsg);

            //if the mode is not PWM
            if (!MainForm.SP.ccp4_v0.CCP4CON_BITS["CCP4M3"]
                | !MainForm.SP.ccp4_v0.CCP4CON_BITS["CCP4M2"])
            {
                //if the CCP4 mode is capture
                if (MainForm.SP.ccp4_v0.CCP4CON_BITS["CCP4M2"])
                {
                    //Configure Interrupt
                    MainForm.SP.interruptForm.InterruptSet("PIR3", 1,
                    "CCP4IF: CCP4 Interrupt Flag bit\r\n" +
                    "1 = A TMR register capture occurred (must be cleared in software)\r\n" +
                    "0 = No TMR register capture occurred");
                }
                else //if the CCP4 mode is compare
                {
                    //Configure Interrupt
                    MainForm.SP.interruptForm.InterruptSet("PIR3", 1,
                    "CCP4IF: CCP4 Interrupt Flag bit\r\n" +
                    "1 = A TMR register compare match occurred (must be cleared in software)\r\n" +
                    "0 = No TMR register compare match occurred");
                }

                //Configure Interrupt
                MainForm.SP.interruptForm.InterruptSet("PIE3", 1,
                    "CCP4IE: CCP4 Interrupt Enable bit\r\n" +
                    "1 = Enables the CCP4 interrupt\r\n" +
                    "0 = Disables the CCP4 interrupt");
                // All three registers use index 1, as in ClassClear. Only a mode with both CCP4M3
                // and CCP4M2 set skips this block; among the values Mode_Select adds, that is only
                // 0xC, the PWM value, so PWM sets no CCP4 interrupt text.
                MainForm.SP.interruptForm.InterruptSet("IPR3", 1,
                    "CCP4IP: CCP4 Interrupt Priority bit\r\n" +
                    "1 = High priority\r\n" +
                    "0 = Low priority");

            }
            // The same text goes to the module form's code box and into dicCodeSet under "CCP4",
            // the key also passed to SetCalculatedItem.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = CodeMsg;
            MainForm.SP.dicCodeSet["CCP4"] = CodeMsg;
            ModuleForm.staticPassModuleForm.SetCalculatedItem("CCP4");
            // Runs last, once the code is stored and the item is marked as calculated.
            MainForm.SP.groupBoxSavingSet();
        }
        #endregion
    }
}
