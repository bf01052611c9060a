/*
 * Configures the CCP1 module as a capture, compare or PWM unit and turns the choice into generated
 * code. The shared register object MainForm.SP.ccp1_v1 holds the state. Mode_Select clears it and
 * rebuilds the CCP1CON mode bits whenever the tab or a radio button changes. The compare and PWM
 * sliders then write CCPR1L, CCPR1H and the duty bits. Both sliders start disabled and are enabled
 * only by their "Get ..." buttons, which read Timer 1, Timer 3 or Timer 2 state through
 * MainForm.SP, so fetching must come before Calculate. Calculate checks the matching timer, asks
 * the register object for code, adapts it for microC, sets the interrupt descriptions and stores
 * the result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace SelraRex
{
	public class _CCP1_V1 : System.Windows.Forms.UserControl
	{
		
		#region Window Form
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControlModes_CCP1_V1;
		private System.Windows.Forms.TabPage tabPageCompare_CCP1_V1;
		private System.Windows.Forms.TabPage tabPageCapture_CCP1_V1;
		private System.Windows.Forms.TabPage tabPagePWM_CCP1_V1;
		private System.Windows.Forms.Label labelCompareNote_CCP1_V1;
		
		private System.Windows.Forms.RadioButton radioButtonCompareInitializeCCP1PinHigh_CCP1_V1;
		private System.Windows.Forms.RadioButton radioButtonCompareInitializeCCP1PinLow_CCP1_V1;
		private System.Windows.Forms.RadioButton radioButtonCompareSoftwareInterrupt_CCP1_V1;
		private System.Windows.Forms.RadioButton radioButtonCompareToggleOutput_CCP1_V1;
		
		private System.Windows.Forms.RadioButton radioButtonCaptureEvery16thRisingEdge_CCP1_V1;
		private System.Windows.Forms.RadioButton radioButtonCaptureEvery4thRisingEdge_CCP1_V1;
		private System.Windows.Forms.RadioButton radioButtonCaptureEveryRisingEdge_CCP1_V1;
		private System.Windows.Forms.RadioButton radioButtonCaptureEveryFallingEdge_CCP1_V1;
		
		
		private System.Windows.Forms.Button buttonCalc_CCP1_V1;
		private System.Windows.Forms.RadioButton radioButtonComapreTriggerSpecialEvent_CCP1_V1;
		private System.Windows.Forms.Label labelCaptureNote_CCP1_V1;
		private System.Windows.Forms.Label labelCompareValueUnits_CCP1_V1;
		private System.Windows.Forms.Label labelCompareClockSource_CCP1_V1;
		private System.Windows.Forms.Label labelPWMNote_CCP1_V1;
		
		private System.Windows.Forms.GroupBox groupBoxPWMGetValues_CCP1_V1;
		private System.Windows.Forms.Button buttonPWMValues_CCP_V1;
		private System.Windows.Forms.RichTextBox richTextBoxPWMValues_CCP1_V1;
		private System.Windows.Forms.TrackBar trackBarPWM_CCP1_V1;
		private System.Windows.Forms.Label labelPWMDC_CCP1_V1;
		
		private System.Windows.Forms.Label labelCompareHowTo_CCP1_V1;
		private System.Windows.Forms.GroupBox groupBoxCompareOptions_CCP1_V1;
		private System.Windows.Forms.GroupBox groupBoxCaptureOptions_CCP1_V1;
		private System.Windows.Forms.Button buttonCompareGetValues_CCP1_V1;
		private System.Windows.Forms.TrackBar trackBarCompare_CCP1_V1;
		private System.Windows.Forms.GroupBox groupBoxCompareValue_CCP1_V1;
		private System.Windows.Forms.GroupBox groupBoxPWMDutyCycle_CCP1_V1;
		private System.Windows.Forms.Label labelPWMHowTo_CCP1_V1;

		/// <summary>
		/// Counts per second across the compare timer's remaining span. It is set only when a clock
		/// source is fetched. The compare scroll handler runs only after the slider has been
		/// enabled in that same step, so it does not divide by an unset value.
		/// </summary>
		private double CompareMax;
		/// <summary>
		/// Timer 2 rate copied by the "Get Timer 2 value" button. That button refuses a zero rate
		/// before enabling the PWM slider, so the PWM scroll handler, which divides by this, never
		/// sees zero.
		/// </summary>
		private double PWMFrequency;

		/// <summary>
		/// Releases the designer container only on explicit disposal. The null check lets this run
		/// when no container was created.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Builds the three mode tabs. All nine radio buttons share RadioButtonsModeConfiguration,
		/// and the tab control's Selected event reaches Mode_Select. The defaults are the Compare
		/// tab (index 0) with "Toggle output" and "Every falling edge" checked. Each default
		/// Checked value is set before its handler is attached, so no mode event fires during
		/// construction. Both sliders start disabled at their maxima: 65536 for compare and 1024
		/// for PWM.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControlModes_CCP1_V1 = new System.Windows.Forms.TabControl();
			this.tabPageCompare_CCP1_V1 = new System.Windows.Forms.TabPage();
			this.groupBoxCompareValue_CCP1_V1 = new System.Windows.Forms.GroupBox();
			this.trackBarCompare_CCP1_V1 = new System.Windows.Forms.TrackBar();
			this.labelCompareClockSource_CCP1_V1 = new System.Windows.Forms.Label();
			this.labelCompareValueUnits_CCP1_V1 = new System.Windows.Forms.Label();
			this.buttonCompareGetValues_CCP1_V1 = new System.Windows.Forms.Button();
			this.groupBoxCompareOptions_CCP1_V1 = new System.Windows.Forms.GroupBox();
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.radioButtonCompareToggleOutput_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.labelCompareHowTo_CCP1_V1 = new System.Windows.Forms.Label();
			this.labelCompareNote_CCP1_V1 = new System.Windows.Forms.Label();
			this.tabPageCapture_CCP1_V1 = new System.Windows.Forms.TabPage();
			this.groupBoxCaptureOptions_CCP1_V1 = new System.Windows.Forms.GroupBox();
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1 = new System.Windows.Forms.RadioButton();
			this.labelCaptureNote_CCP1_V1 = new System.Windows.Forms.Label();
			this.tabPagePWM_CCP1_V1 = new System.Windows.Forms.TabPage();
			this.labelPWMHowTo_CCP1_V1 = new System.Windows.Forms.Label();
			this.buttonPWMValues_CCP_V1 = new System.Windows.Forms.Button();
			this.groupBoxPWMDutyCycle_CCP1_V1 = new System.Windows.Forms.GroupBox();
			this.trackBarPWM_CCP1_V1 = new System.Windows.Forms.TrackBar();
			this.labelPWMDC_CCP1_V1 = new System.Windows.Forms.Label();
			this.groupBoxPWMGetValues_CCP1_V1 = new System.Windows.Forms.GroupBox();
			this.richTextBoxPWMValues_CCP1_V1 = new System.Windows.Forms.RichTextBox();
			this.labelPWMNote_CCP1_V1 = new System.Windows.Forms.Label();
			this.buttonCalc_CCP1_V1 = new System.Windows.Forms.Button();
			this.tabControlModes_CCP1_V1.SuspendLayout();
			this.tabPageCompare_CCP1_V1.SuspendLayout();
			this.groupBoxCompareValue_CCP1_V1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP1_V1)).BeginInit();
			this.groupBoxCompareOptions_CCP1_V1.SuspendLayout();
			this.tabPageCapture_CCP1_V1.SuspendLayout();
			this.groupBoxCaptureOptions_CCP1_V1.SuspendLayout();
			this.tabPagePWM_CCP1_V1.SuspendLayout();
			this.groupBoxPWMDutyCycle_CCP1_V1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP1_V1)).BeginInit();
			this.groupBoxPWMGetValues_CCP1_V1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlModes_CCP1_V1
			// 
			this.tabControlModes_CCP1_V1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabControlModes_CCP1_V1.Controls.Add(this.tabPageCompare_CCP1_V1);
			this.tabControlModes_CCP1_V1.Controls.Add(this.tabPageCapture_CCP1_V1);
			this.tabControlModes_CCP1_V1.Controls.Add(this.tabPagePWM_CCP1_V1);
			this.tabControlModes_CCP1_V1.ItemSize = new System.Drawing.Size(120, 20);
			this.tabControlModes_CCP1_V1.Location = new System.Drawing.Point(0, 3);
			this.tabControlModes_CCP1_V1.Margin = new System.Windows.Forms.Padding(0);
			this.tabControlModes_CCP1_V1.Name = "tabControlModes_CCP1_V1";
			this.tabControlModes_CCP1_V1.Padding = new System.Drawing.Point(3, 4);
			this.tabControlModes_CCP1_V1.SelectedIndex = 0;
			this.tabControlModes_CCP1_V1.Size = new System.Drawing.Size(540, 247);
			this.tabControlModes_CCP1_V1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControlModes_CCP1_V1.TabIndex = 3;
			this.tabControlModes_CCP1_V1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlModes_CCP1_V1_Selected);
			// 
			// tabPageCompare_CCP1_V1
			// 
			this.tabPageCompare_CCP1_V1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageCompare_CCP1_V1.Controls.Add(this.groupBoxCompareValue_CCP1_V1);
			this.tabPageCompare_CCP1_V1.Controls.Add(this.buttonCompareGetValues_CCP1_V1);
			this.tabPageCompare_CCP1_V1.Controls.Add(this.groupBoxCompareOptions_CCP1_V1);
			this.tabPageCompare_CCP1_V1.Controls.Add(this.labelCompareHowTo_CCP1_V1);
			this.tabPageCompare_CCP1_V1.Controls.Add(this.labelCompareNote_CCP1_V1);
			this.tabPageCompare_CCP1_V1.Location = new System.Drawing.Point(4, 24);
			this.tabPageCompare_CCP1_V1.Name = "tabPageCompare_CCP1_V1";
			this.tabPageCompare_CCP1_V1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCompare_CCP1_V1.Size = new System.Drawing.Size(532, 219);
			this.tabPageCompare_CCP1_V1.TabIndex = 0;
			this.tabPageCompare_CCP1_V1.Text = "Compare";
			// 
			// groupBoxCompareValue_CCP1_V1
			// 
			this.groupBoxCompareValue_CCP1_V1.Controls.Add(this.trackBarCompare_CCP1_V1);
			this.groupBoxCompareValue_CCP1_V1.Controls.Add(this.labelCompareClockSource_CCP1_V1);
			this.groupBoxCompareValue_CCP1_V1.Controls.Add(this.labelCompareValueUnits_CCP1_V1);
			this.groupBoxCompareValue_CCP1_V1.Location = new System.Drawing.Point(298, 114);
			this.groupBoxCompareValue_CCP1_V1.Name = "groupBoxCompareValue_CCP1_V1";
			this.groupBoxCompareValue_CCP1_V1.Size = new System.Drawing.Size(231, 79);
			this.groupBoxCompareValue_CCP1_V1.TabIndex = 13;
			this.groupBoxCompareValue_CCP1_V1.TabStop = false;
			this.groupBoxCompareValue_CCP1_V1.Text = "Compare Value";
			// 
			// trackBarCompare_CCP1_V1
			// 
			this.trackBarCompare_CCP1_V1.Enabled = false;
			this.trackBarCompare_CCP1_V1.LargeChange = 1;
			this.trackBarCompare_CCP1_V1.Location = new System.Drawing.Point(3, 32);
			this.trackBarCompare_CCP1_V1.Maximum = 65536;
			this.trackBarCompare_CCP1_V1.Minimum = 1;
			this.trackBarCompare_CCP1_V1.Name = "trackBarCompare_CCP1_V1";
			this.trackBarCompare_CCP1_V1.Size = new System.Drawing.Size(163, 42);
			this.trackBarCompare_CCP1_V1.TabIndex = 12;
			this.trackBarCompare_CCP1_V1.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackBarCompare_CCP1_V1.Value = 65536;
			this.trackBarCompare_CCP1_V1.Scroll += new System.EventHandler(this.trackBarCompare_CCP1_V1_Scroll);
			// 
			// labelCompareClockSource_CCP1_V1
			// 
			this.labelCompareClockSource_CCP1_V1.AutoSize = true;
			this.labelCompareClockSource_CCP1_V1.Location = new System.Drawing.Point(6, 16);
			this.labelCompareClockSource_CCP1_V1.Name = "labelCompareClockSource_CCP1_V1";
			this.labelCompareClockSource_CCP1_V1.Size = new System.Drawing.Size(139, 13);
			this.labelCompareClockSource_CCP1_V1.TabIndex = 7;
			this.labelCompareClockSource_CCP1_V1.Text = "Please Select Clock Source";
			// 
			// labelCompareValueUnits_CCP1_V1
			// 
			this.labelCompareValueUnits_CCP1_V1.AutoSize = true;
			this.labelCompareValueUnits_CCP1_V1.Location = new System.Drawing.Point(163, 32);
			this.labelCompareValueUnits_CCP1_V1.Name = "labelCompareValueUnits_CCP1_V1";
			this.labelCompareValueUnits_CCP1_V1.Size = new System.Drawing.Size(20, 39);
			this.labelCompareValueUnits_CCP1_V1.TabIndex = 8;
			this.labelCompareValueUnits_CCP1_V1.Text = "Hz\r\n\r\nµs";
			// 
			// buttonCompareGetValues_CCP1_V1
			// 
			this.buttonCompareGetValues_CCP1_V1.Location = new System.Drawing.Point(307, 84);
			this.buttonCompareGetValues_CCP1_V1.Name = "buttonCompareGetValues_CCP1_V1";
			this.buttonCompareGetValues_CCP1_V1.Size = new System.Drawing.Size(160, 24);
			this.buttonCompareGetValues_CCP1_V1.TabIndex = 11;
			this.buttonCompareGetValues_CCP1_V1.Text = "Get Clock Source value";
			this.buttonCompareGetValues_CCP1_V1.UseVisualStyleBackColor = true;
			this.buttonCompareGetValues_CCP1_V1.Click += new System.EventHandler(this.buttonCompareGetValues_CCP1_V1_Click);
			// 
			// groupBoxCompareOptions_CCP1_V1
			// 
			this.groupBoxCompareOptions_CCP1_V1.Controls.Add(this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1);
			this.groupBoxCompareOptions_CCP1_V1.Controls.Add(this.radioButtonCompareToggleOutput_CCP1_V1);
			this.groupBoxCompareOptions_CCP1_V1.Controls.Add(this.radioButtonCompareSoftwareInterrupt_CCP1_V1);
			this.groupBoxCompareOptions_CCP1_V1.Controls.Add(this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1);
			this.groupBoxCompareOptions_CCP1_V1.Controls.Add(this.radioButtonComapreTriggerSpecialEvent_CCP1_V1);
			this.groupBoxCompareOptions_CCP1_V1.Location = new System.Drawing.Point(3, 3);
			this.groupBoxCompareOptions_CCP1_V1.Name = "groupBoxCompareOptions_CCP1_V1";
			this.groupBoxCompareOptions_CCP1_V1.Size = new System.Drawing.Size(286, 135);
			this.groupBoxCompareOptions_CCP1_V1.TabIndex = 10;
			this.groupBoxCompareOptions_CCP1_V1.TabStop = false;
			this.groupBoxCompareOptions_CCP1_V1.Text = "Options";
			// 
			// radioButtonCompareInitializeCCP1PinLow_CCP1_V1
			// 
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1.AutoSize = true;
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1.Location = new System.Drawing.Point(6, 65);
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1.Name = "radioButtonCompareInitializeCCP1PinLow_CCP1_V1";
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1.Size = new System.Drawing.Size(278, 17);
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1.TabIndex = 2;
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1.Text = "Initialize CCP1 pin low, on match: force CCP1 pin high";
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonCompareInitializeCCP1PinLow_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// radioButtonCompareToggleOutput_CCP1_V1
			// 
			this.radioButtonCompareToggleOutput_CCP1_V1.AutoSize = true;
			this.radioButtonCompareToggleOutput_CCP1_V1.Checked = true;
			this.radioButtonCompareToggleOutput_CCP1_V1.Location = new System.Drawing.Point(6, 19);
			this.radioButtonCompareToggleOutput_CCP1_V1.Name = "radioButtonCompareToggleOutput_CCP1_V1";
			this.radioButtonCompareToggleOutput_CCP1_V1.Size = new System.Drawing.Size(138, 17);
			this.radioButtonCompareToggleOutput_CCP1_V1.TabIndex = 0;
			this.radioButtonCompareToggleOutput_CCP1_V1.TabStop = true;
			this.radioButtonCompareToggleOutput_CCP1_V1.Text = "Toggle output on match";
			this.radioButtonCompareToggleOutput_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonCompareToggleOutput_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// radioButtonCompareSoftwareInterrupt_CCP1_V1
			// 
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1.AutoSize = true;
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1.Location = new System.Drawing.Point(6, 42);
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1.Name = "radioButtonCompareSoftwareInterrupt_CCP1_V1";
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1.Size = new System.Drawing.Size(244, 17);
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1.TabIndex = 1;
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1.Text = "Generate software interrupt on compare match";
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonCompareSoftwareInterrupt_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// radioButtonCompareInitializeCCP1PinHigh_CCP1_V1
			// 
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.AutoSize = true;
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.Location = new System.Drawing.Point(6, 88);
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.Name = "radioButtonCompareInitializeCCP1PinHigh_CCP1_V1";
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.Size = new System.Drawing.Size(278, 17);
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.TabIndex = 3;
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.Text = "Initialize CCP1 pin high, on match: force CCP1 pin low";
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// radioButtonComapreTriggerSpecialEvent_CCP1_V1
			// 
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.AutoSize = true;
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.Location = new System.Drawing.Point(6, 111);
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.Name = "radioButtonComapreTriggerSpecialEvent_CCP1_V1";
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.Size = new System.Drawing.Size(225, 17);
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.TabIndex = 5;
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.TabStop = true;
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.Text = "Trigger special event: reset Timer1/Timer3";
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonComapreTriggerSpecialEvent_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// labelCompareHowTo_CCP1_V1
			// 
			this.labelCompareHowTo_CCP1_V1.AutoSize = true;
			this.labelCompareHowTo_CCP1_V1.Location = new System.Drawing.Point(297, 6);
			this.labelCompareHowTo_CCP1_V1.Name = "labelCompareHowTo_CCP1_V1";
			this.labelCompareHowTo_CCP1_V1.Size = new System.Drawing.Size(201, 78);
			this.labelCompareHowTo_CCP1_V1.TabIndex = 9;
			this.labelCompareHowTo_CCP1_V1.Text = "To use Compare mode :\r\n1. Define clock source in Timer 3\r\n2. Calculate assigned Timer\r\n3. Press \'Get Clock Source value\' button \r\n4. Configure as desired" +
				"\r\n5. Hit \'Calculate\'";
			// 
			// labelCompareNote_CCP1_V1
			// 
			this.labelCompareNote_CCP1_V1.AutoSize = true;
			this.labelCompareNote_CCP1_V1.Location = new System.Drawing.Point(3, 189);
			this.labelCompareNote_CCP1_V1.Name = "labelCompareNote_CCP1_V1";
			this.labelCompareNote_CCP1_V1.Size = new System.Drawing.Size(325, 26);
			this.labelCompareNote_CCP1_V1.TabIndex = 4;
			this.labelCompareNote_CCP1_V1.Text = "NOTE: 1.User is responsible for setting the right times.\r\n            2.When a match occurs" +
				" the interrupt flag bit, CCP1IF, is set.";
			// 
			// tabPageCapture_CCP1_V1
			// 
			this.tabPageCapture_CCP1_V1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageCapture_CCP1_V1.Controls.Add(this.groupBoxCaptureOptions_CCP1_V1);
			this.tabPageCapture_CCP1_V1.Controls.Add(this.labelCaptureNote_CCP1_V1);
			this.tabPageCapture_CCP1_V1.Location = new System.Drawing.Point(4, 24);
			this.tabPageCapture_CCP1_V1.Name = "tabPageCapture_CCP1_V1";
			this.tabPageCapture_CCP1_V1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCapture_CCP1_V1.Size = new System.Drawing.Size(532, 219);
			this.tabPageCapture_CCP1_V1.TabIndex = 1;
			this.tabPageCapture_CCP1_V1.Text = "Capture";
			// 
			// groupBoxCaptureOptions_CCP1_V1
			// 
			this.groupBoxCaptureOptions_CCP1_V1.Controls.Add(this.radioButtonCaptureEveryRisingEdge_CCP1_V1);
			this.groupBoxCaptureOptions_CCP1_V1.Controls.Add(this.radioButtonCaptureEveryFallingEdge_CCP1_V1);
			this.groupBoxCaptureOptions_CCP1_V1.Controls.Add(this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1);
			this.groupBoxCaptureOptions_CCP1_V1.Controls.Add(this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1);
			this.groupBoxCaptureOptions_CCP1_V1.Location = new System.Drawing.Point(193, 32);
			this.groupBoxCaptureOptions_CCP1_V1.Name = "groupBoxCaptureOptions_CCP1_V1";
			this.groupBoxCaptureOptions_CCP1_V1.Size = new System.Drawing.Size(153, 124);
			this.groupBoxCaptureOptions_CCP1_V1.TabIndex = 5;
			this.groupBoxCaptureOptions_CCP1_V1.TabStop = false;
			this.groupBoxCaptureOptions_CCP1_V1.Text = "Options";
			// 
			// radioButtonCaptureEveryRisingEdge_CCP1_V1
			// 
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1.AutoSize = true;
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1.Location = new System.Drawing.Point(15, 44);
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1.Name = "radioButtonCaptureEveryRisingEdge_CCP1_V1";
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1.Size = new System.Drawing.Size(106, 17);
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1.TabIndex = 1;
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1.Text = "Every rising edge";
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonCaptureEveryRisingEdge_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// radioButtonCaptureEveryFallingEdge_CCP1_V1
			// 
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.AutoSize = true;
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.Checked = true;
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.Location = new System.Drawing.Point(15, 21);
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.Name = "radioButtonCaptureEveryFallingEdge_CCP1_V1";
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.Size = new System.Drawing.Size(109, 17);
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.TabIndex = 0;
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.TabStop = true;
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.Text = "Every falling edge";
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonCaptureEveryFallingEdge_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// radioButtonCaptureEvery16thRisingEdge_CCP1_V1
			// 
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1.AutoSize = true;
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1.Location = new System.Drawing.Point(15, 90);
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1.Name = "radioButtonCaptureEvery16thRisingEdge_CCP1_V1";
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1.Size = new System.Drawing.Size(130, 17);
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1.TabIndex = 3;
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1.Text = "Every 16th rising edge";
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonCaptureEvery16thRisingEdge_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// radioButtonCaptureEvery4thRisingEdge_CCP1_V1
			// 
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1.AutoSize = true;
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1.Location = new System.Drawing.Point(15, 67);
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1.Name = "radioButtonCaptureEvery4thRisingEdge_CCP1_V1";
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1.Size = new System.Drawing.Size(124, 17);
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1.TabIndex = 2;
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1.Text = "Every 4th rising edge";
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1.UseVisualStyleBackColor = true;
			this.radioButtonCaptureEvery4thRisingEdge_CCP1_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
			// 
			// labelCaptureNote_CCP1_V1
			// 
			this.labelCaptureNote_CCP1_V1.AutoSize = true;
			this.labelCaptureNote_CCP1_V1.Location = new System.Drawing.Point(3, 189);
			this.labelCaptureNote_CCP1_V1.Name = "labelCaptureNote_CCP1_V1";
			this.labelCaptureNote_CCP1_V1.Size = new System.Drawing.Size(325, 26);
			this.labelCaptureNote_CCP1_V1.TabIndex = 4;
			this.labelCaptureNote_CCP1_V1.Text = "NOTE: 1.When a match occurs the interrupt flag bit, CCP1IF, is set.\r\n            2. User is" +
				" responsible for desired clock source definition.";
			// 
			// tabPagePWM_CCP1_V1
			// 
			this.tabPagePWM_CCP1_V1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPagePWM_CCP1_V1.Controls.Add(this.labelPWMHowTo_CCP1_V1);
			this.tabPagePWM_CCP1_V1.Controls.Add(this.buttonPWMValues_CCP_V1);
			this.tabPagePWM_CCP1_V1.Controls.Add(this.groupBoxPWMDutyCycle_CCP1_V1);
			this.tabPagePWM_CCP1_V1.Controls.Add(this.groupBoxPWMGetValues_CCP1_V1);
			this.tabPagePWM_CCP1_V1.Controls.Add(this.labelPWMNote_CCP1_V1);
			this.tabPagePWM_CCP1_V1.Location = new System.Drawing.Point(4, 24);
			this.tabPagePWM_CCP1_V1.Name = "tabPagePWM_CCP1_V1";
			this.tabPagePWM_CCP1_V1.Size = new System.Drawing.Size(532, 219);
			this.tabPagePWM_CCP1_V1.TabIndex = 2;
			this.tabPagePWM_CCP1_V1.Text = "PWM";
			// 
			// labelPWMHowTo_CCP1_V1
			// 
			this.labelPWMHowTo_CCP1_V1.AutoSize = true;
			this.labelPWMHowTo_CCP1_V1.Location = new System.Drawing.Point(40, 20);
			this.labelPWMHowTo_CCP1_V1.Name = "labelPWMHowTo_CCP1_V1";
			this.labelPWMHowTo_CCP1_V1.Size = new System.Drawing.Size(144, 65);
			this.labelPWMHowTo_CCP1_V1.TabIndex = 6;
			this.labelPWMHowTo_CCP1_V1.Text = "To use PWM mode :\r\n1. Calculate Timer 2\r\n2. Press \'Get Timer 2 value\' \r\n3. Select desired \'Du" +
				"ty Cycle\'\r\n4. Hit \'Calculate\'";
			// 
			// buttonPWMValues_CCP_V1
			// 
			this.buttonPWMValues_CCP_V1.Location = new System.Drawing.Point(45, 100);
			this.buttonPWMValues_CCP_V1.Name = "buttonPWMValues_CCP_V1";
			this.buttonPWMValues_CCP_V1.Size = new System.Drawing.Size(123, 23);
			this.buttonPWMValues_CCP_V1.TabIndex = 1;
			this.buttonPWMValues_CCP_V1.Text = "Get Timer 2 value";
			this.buttonPWMValues_CCP_V1.UseVisualStyleBackColor = true;
			this.buttonPWMValues_CCP_V1.Click += new System.EventHandler(this.buttonPWMValues_CCP_V1_Click);
			// 
			// groupBoxPWMDutyCycle_CCP1_V1
			// 
			this.groupBoxPWMDutyCycle_CCP1_V1.Controls.Add(this.trackBarPWM_CCP1_V1);
			this.groupBoxPWMDutyCycle_CCP1_V1.Controls.Add(this.labelPWMDC_CCP1_V1);
			this.groupBoxPWMDutyCycle_CCP1_V1.Location = new System.Drawing.Point(246, 110);
			this.groupBoxPWMDutyCycle_CCP1_V1.Name = "groupBoxPWMDutyCycle_CCP1_V1";
			this.groupBoxPWMDutyCycle_CCP1_V1.Size = new System.Drawing.Size(268, 63);
			this.groupBoxPWMDutyCycle_CCP1_V1.TabIndex = 5;
			this.groupBoxPWMDutyCycle_CCP1_V1.TabStop = false;
			this.groupBoxPWMDutyCycle_CCP1_V1.Text = "Duty Cycle";
			this.groupBoxPWMDutyCycle_CCP1_V1.MouseHover += new System.EventHandler(this.groupBoxPWMDutyCycle_CCP1_V1_MouseHover);
			// 
			// trackBarPWM_CCP1_V1
			// 
			this.trackBarPWM_CCP1_V1.Enabled = false;
			this.trackBarPWM_CCP1_V1.Location = new System.Drawing.Point(6, 15);
			this.trackBarPWM_CCP1_V1.Maximum = 1024;
			this.trackBarPWM_CCP1_V1.Name = "trackBarPWM_CCP1_V1";
			this.trackBarPWM_CCP1_V1.Size = new System.Drawing.Size(199, 42);
			this.trackBarPWM_CCP1_V1.TabIndex = 3;
			this.trackBarPWM_CCP1_V1.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackBarPWM_CCP1_V1.Value = 1024;
			this.trackBarPWM_CCP1_V1.Scroll += new System.EventHandler(this.trackBarPWM_CCP1_V1_Scroll);
			// 
			// labelPWMDC_CCP1_V1
			// 
			this.labelPWMDC_CCP1_V1.AutoSize = true;
			this.labelPWMDC_CCP1_V1.Location = new System.Drawing.Point(203, 15);
			this.labelPWMDC_CCP1_V1.Name = "labelPWMDC_CCP1_V1";
			this.labelPWMDC_CCP1_V1.Size = new System.Drawing.Size(33, 39);
			this.labelPWMDC_CCP1_V1.TabIndex = 4;
			this.labelPWMDC_CCP1_V1.Text = "Duty\r\n\r\nCycle";
			// 
			// groupBoxPWMGetValues_CCP1_V1
			// 
			this.groupBoxPWMGetValues_CCP1_V1.Controls.Add(this.richTextBoxPWMValues_CCP1_V1);
			this.groupBoxPWMGetValues_CCP1_V1.Location = new System.Drawing.Point(246, 9);
			this.groupBoxPWMGetValues_CCP1_V1.Name = "groupBoxPWMGetValues_CCP1_V1";
			this.groupBoxPWMGetValues_CCP1_V1.Size = new System.Drawing.Size(186, 95);
			this.groupBoxPWMGetValues_CCP1_V1.TabIndex = 2;
			this.groupBoxPWMGetValues_CCP1_V1.TabStop = false;
			this.groupBoxPWMGetValues_CCP1_V1.Text = "PWM Compatibilities";
			// 
			// richTextBoxPWMValues_CCP1_V1
			// 
			this.richTextBoxPWMValues_CCP1_V1.BackColor = System.Drawing.SystemColors.Control;
			this.richTextBoxPWMValues_CCP1_V1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBoxPWMValues_CCP1_V1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxPWMValues_CCP1_V1.Location = new System.Drawing.Point(3, 16);
			this.richTextBoxPWMValues_CCP1_V1.Name = "richTextBoxPWMValues_CCP1_V1";
			this.richTextBoxPWMValues_CCP1_V1.Size = new System.Drawing.Size(180, 76);
			this.richTextBoxPWMValues_CCP1_V1.TabIndex = 0;
			this.richTextBoxPWMValues_CCP1_V1.Text = "Resolution : N.A.\nFrequency : N.A.\nStep size   : N.A.\nPeriod       : N.A.\nStep size   : " +
				"N.A.";
			// 
			// labelPWMNote_CCP1_V1
			// 
			this.labelPWMNote_CCP1_V1.AutoSize = true;
			this.labelPWMNote_CCP1_V1.Location = new System.Drawing.Point(3, 190);
			this.labelPWMNote_CCP1_V1.Name = "labelPWMNote_CCP1_V1";
			this.labelPWMNote_CCP1_V1.Size = new System.Drawing.Size(382, 26);
			this.labelPWMNote_CCP1_V1.TabIndex = 0;
			this.labelPWMNote_CCP1_V1.Text = "NOTE: Postscaler is not used in the determination of the PWM Frequency.\r\n            Pl" +
				"ease check \'Assign Postscaler Manually\' in Timer 2 before calculation!\r\n";
			// 
			// buttonCalc_CCP1_V1
			// 
			this.buttonCalc_CCP1_V1.Location = new System.Drawing.Point(458, 2);
			this.buttonCalc_CCP1_V1.Name = "buttonCalc_CCP1_V1";
			this.buttonCalc_CCP1_V1.Size = new System.Drawing.Size(75, 23);
			this.buttonCalc_CCP1_V1.TabIndex = 4;
			this.buttonCalc_CCP1_V1.Text = "Calculate";
			this.buttonCalc_CCP1_V1.UseVisualStyleBackColor = true;
			this.buttonCalc_CCP1_V1.Click += new System.EventHandler(this.buttonCalc_CCP1_V1_Click);
			// 
			// _CCP1_V1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonCalc_CCP1_V1);
			this.Controls.Add(this.tabControlModes_CCP1_V1);
			this.Name = "_CCP1_V1";
			this.Size = new System.Drawing.Size(540, 250);
			this.tabControlModes_CCP1_V1.ResumeLayout(false);
			this.tabPageCompare_CCP1_V1.ResumeLayout(false);
			this.tabPageCompare_CCP1_V1.PerformLayout();
			this.groupBoxCompareValue_CCP1_V1.ResumeLayout(false);
			this.groupBoxCompareValue_CCP1_V1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP1_V1)).EndInit();
			this.groupBoxCompareOptions_CCP1_V1.ResumeLayout(false);
			this.groupBoxCompareOptions_CCP1_V1.PerformLayout();
			this.tabPageCapture_CCP1_V1.ResumeLayout(false);
			this.tabPageCapture_CCP1_V1.PerformLayout();
			this.groupBoxCaptureOptions_CCP1_V1.ResumeLayout(false);
			this.groupBoxCaptureOptions_CCP1_V1.PerformLayout();
			this.tabPagePWM_CCP1_V1.ResumeLayout(false);
			this.tabPagePWM_CCP1_V1.PerformLayout();
			this.groupBoxPWMDutyCycle_CCP1_V1.ResumeLayout(false);
			this.groupBoxPWMDutyCycle_CCP1_V1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP1_V1)).EndInit();
			this.groupBoxPWMGetValues_CCP1_V1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region Class Common
		
		/// <summary>
		/// Clears bit 2 in PIR1, PIE1 and IPR1, which are the CCP1 interrupt entries, then resets
		/// the module state.
		/// </summary>
		public static void ClassClear()
		{
			MainForm.SP.interruptForm.InterruptSet("PIR1",2);
			MainForm.SP.interruptForm.InterruptSet("PIE1",2);
			MainForm.SP.interruptForm.InterruptSet("IPR1",2);
			// Reaches the live register object through MainForm.SP, so this static method needs no
			// reference to a control instance.
			MainForm.SP.ccp1_v1.CCP1_V1_CLEAR();
		}
		#endregion
		
		/// <summary>
		/// Placeholder text put back into the PWM box whenever Timer 2 cannot supply a rate.
		/// </summary>
		private string stringPWMuse = "Resolution : N.A.\r\nFrequency : N.A.\r\nStep size   : N.A.\r\nPeriod       : N.A.\r\nStep size   : N.A.";
		
		/// <summary>
		/// The module state is cleared before the controls exist. Mode_Select runs after
		/// InitializeComponent so the default tab and radio buttons set the initial mode.
		/// </summary>
		public _CCP1_V1()
		{
			MainForm.SP.ccp1_v1.CCP1_V1_CLEAR();
			InitializeComponent();
			
			Mode_Select();
		}
		/// <summary>
		/// Within a radio group, CheckedChanged fires for both the button being cleared and the one
		/// being checked, so one click runs Mode_Select twice. Because Mode_Select rebuilds from a
		/// cleared state, the second run gives the same result.
		/// </summary>
		private void RadioButtonsModeConfiguration(object sender, System.EventArgs e)
		{
			// Handlers invoked with a null sender do nothing.
			if (sender == null) return;
			Mode_Select();
		}
		/// <summary>
		/// A tab switch changes the mode family, so the whole register set is rebuilt for the new
		/// tab.
		/// </summary>
		private void tabControlModes_CCP1_V1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			Mode_Select();
		}
		/// <summary>
		/// Rebuilds the mode from scratch on every tab or radio change. The += steps below expect
		/// CCP1_V1_CLEAR to leave the mode bits at zero, so that exactly one mode code ends up in
		/// CCP1CON.
		/// </summary>
		private void Mode_Select()
		{
			MainForm.SP.ccp1_v1.CCP1_V1_CLEAR();
			if (tabControlModes_CCP1_V1.SelectedTab == tabPageCapture_CCP1_V1)
			{
				if (radioButtonCaptureEveryFallingEdge_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 4;
				else if (radioButtonCaptureEveryRisingEdge_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 5;
				else if (radioButtonCaptureEvery4thRisingEdge_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 6;
				else if (radioButtonCaptureEvery16thRisingEdge_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 7;
			}
			else if (tabControlModes_CCP1_V1.SelectedTab == tabPageCompare_CCP1_V1)
			{
				// Compare codes are 2, 10, 8, 9 and 11 for the five options in order. Replaying
				// the scroll handler restores the compare value that the clear at the top wiped
				// out.
				if (radioButtonCompareToggleOutput_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 2;
				else if (radioButtonCompareSoftwareInterrupt_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 10;
				else if (radioButtonCompareInitializeCCP1PinLow_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 8;
				else if (radioButtonCompareInitializeCCP1PinHigh_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 9;
				else if (radioButtonComapreTriggerSpecialEvent_CCP1_V1.Checked) MainForm.SP.ccp1_v1.CCP1CON += 11;
				// CCPR1H:CCPR1L were cleared above
				if (trackBarCompare_CCP1_V1.Enabled) trackBarCompare_CCP1_V1_Scroll(null,null);
			}
			else if (tabControlModes_CCP1_V1.SelectedTab == tabPagePWM_CCP1_V1)
			{
				// Code 12 (binary 1100) sets CCP1M3 and CCP1M2 with both low mode bits clear. The
				// duty cycle's two low bits are added into bits 5:4 afterwards by the PWM scroll
				// handler.
				MainForm.SP.ccp1_v1.CCP1CON += 12;
				// The duty bits were cleared above
				if (trackBarPWM_CCP1_V1.Enabled) trackBarPWM_CCP1_V1_Scroll(null,null);
			}
		}
		/// <summary>
		/// Chooses Timer 3 or Timer 1 as the compare clock, sizes the slider to that timer's
		/// remaining counts and refreshes the labels and registers. When the chosen timer is not in
		/// scope, only the units label changes and the slider keeps its current Enabled state.
		/// </summary>
		private void buttonCompareGetValues_CCP1_V1_Click(object sender, System.EventArgs e)
		{
			double testValue = 0;
			if (MainForm.SP.timer3_v5.enableCCPAppend)
			{
				// Timer 3 is the compare clock only when both T3CCP2 and T3CCP1 are set. Every
				// other combination falls back to Timer 1.
				if (MainForm.SP.timer3_v5.T3CON_BITS["T3CCP2"] & MainForm.SP.timer3_v5.T3CON_BITS["T3CCP1"])
				{
					labelCompareClockSource_CCP1_V1.Text = "Selected Clock Source : Timer 3";
					if (MainForm.SP.timer3_v5.INSCOPE)
					{
						trackBarCompare_CCP1_V1.Enabled = true;
						// Value is set to the old maximum before Maximum is lowered. TrackBar
						// clamps Value down when Maximum drops below it, so the slider ends at the
						// new top.
						trackBarCompare_CCP1_V1.Value = trackBarCompare_CCP1_V1.Maximum;
						// Rebuilds the 16-bit preload from the high and low timer bytes. For
						// example, TMR3H = 0xFF and TMR3L = 0x00 give 0xFF00 = 65280.
						testValue = (MainForm.SP.timer3_v5.TMR3H<<8);
						testValue += MainForm.SP.timer3_v5.TMR3L;
						testValue = 65536 - testValue;
						// The count left before overflow is 65536 minus the preloaded TMR value.
						// For example, a preload of 0xFF00 leaves 256 counts and a slider maximum
						// of 255.
						trackBarCompare_CCP1_V1.Maximum = (int)(testValue - 1);
						// CompareMax scales the timer's chosen rate by the count span. The
						// frequency shown is then CompareMax divided by the slider value.
						CompareMax = MainForm.SP.timer3_v5.desiredFrequency * testValue;
						// Called with null arguments to refresh the labels and registers
						// immediately, without waiting for a user scroll.
						trackBarCompare_CCP1_V1_Scroll(null,null);
					}
					else labelCompareValueUnits_CCP1_V1.Text = "Please\r\nConfigure\r\nTimer 3";
				}
				else
				{
					// Same steps as the Timer 3 branch, using the Timer 1 registers and rate.
					labelCompareClockSource_CCP1_V1.Text = "Selected Clock Source : Timer 1";
					if (MainForm.SP.timer1_v0.INSCOPE)
					{
						trackBarCompare_CCP1_V1.Enabled = true;
						trackBarCompare_CCP1_V1.Value = trackBarCompare_CCP1_V1.Maximum;
						testValue = (MainForm.SP.timer1_v0.TMR1H<<8);
						testValue += MainForm.SP.timer1_v0.TMR1L;
						testValue = 65536 - testValue;
						trackBarCompare_CCP1_V1.Maximum = (int)(testValue - 1);
						CompareMax = MainForm.SP.timer1_v0.desiredFrequency * testValue;
						trackBarCompare_CCP1_V1_Scroll(null,null);
					}
					else labelCompareValueUnits_CCP1_V1.Text = "Please\r\nConfigure\r\nTimer 1";
				}
			}
			else
			{
				labelCompareClockSource_CCP1_V1.Text = "Select Clock Source";
				// Resets the slider and disables it, so Calculate refuses compare mode until a
				// clock source is fetched again.
				trackBarCompare_CCP1_V1.Value = trackBarCompare_CCP1_V1.Maximum;
				trackBarCompare_CCP1_V1.Enabled = false;
			}
		}
		
		
		private void trackBarCompare_CCP1_V1_Scroll(object sender, System.EventArgs e)
		{
			// The slider minimum is 1, so the division never sees zero. Frequency and time are
			// reciprocals scaled by CompareMax.
			double frequencyValue = CompareMax/trackBarCompare_CCP1_V1.Value;
			double timeValue = trackBarCompare_CCP1_V1.Value/CompareMax;
			// Picks units by size. For example, CompareMax = 1,000,000 with a slider value of 100
			// gives 10,000 Hz, shown as "10.000KHz" and "0.100ms", since the time is 100 /
			// 1,000,000 s.
			if (frequencyValue>1000000)
			{
				labelCompareValueUnits_CCP1_V1.Text = (string.Format("{0:0.000}",(frequencyValue/1000000.0)) + "MHz\r\n\r\n" + string.Format("{0:0.000}",(timeValue*1000000.0)) + "µs");
			}
			else if (frequencyValue>1000)
			{
				labelCompareValueUnits_CCP1_V1.Text = (string.Format("{0:0.000}",(frequencyValue/1000.0)) + "KHz\r\n\r\n" + string.Format("{0:0.000}",(timeValue*1000.0)) + "ms");
			}
			else
			{
				labelCompareValueUnits_CCP1_V1.Text = (string.Format("{0:0.000}",(frequencyValue)) + "Hz\r\n\r\n" + string.Format("{0:0.000}",(timeValue)) + "s");
			}
			// The compare register holds 65536 minus the slider value, split into bytes. For
			// example, a value of 1000 gives 64536 = 0xFC18, so CCPR1L = 0x18 and CCPR1H = 0xFC.
			MainForm.SP.ccp1_v1.CCPR1L = (65536 - trackBarCompare_CCP1_V1.Value) & 0xFF;
			MainForm.SP.ccp1_v1.CCPR1H = ((65536 - trackBarCompare_CCP1_V1.Value)>>8) & 0xFF;
			// Stored on the register object together with the CCPR1 bytes, so both reflect the
			// same slider position.
			MainForm.SP.ccp1_v1.compareFrequency = frequencyValue;
		}
		
		
		
		/// <summary>
		/// Reads Timer 2's rate and derives the PWM resolution, step sizes and slider range. It
		/// enables the slider and stores the period, and the final scroll call writes the duty
		/// registers.
		/// </summary>
		private void buttonPWMValues_CCP_V1_Click(object sender, System.EventArgs e)
		{
			// A zero rate would divide by zero below, and an out-of-scope Timer 2 has no usable
			// rate, so both are rejected.
			if ((MainForm.SP.timer2_v0.desiredFrequency != 0) && (MainForm.SP.timer2_v0.INSCOPE))
			{
				PWMFrequency = MainForm.SP.timer2_v0.desiredFrequency;
				// PWM period in microseconds. For example, 19531 Hz gives about 51.2 µs.
				double periodUs = (1/PWMFrequency)*1000000;
				// Ratio of oscillator to PWM frequency. It becomes a bit count after the base-2
				// logarithm below.
				double resolution = MainForm.SP.MicrocontrollerOscillatorFrequency/PWMFrequency;
				double stepValue = 0;
				// Starts as the period in microseconds and is divided by 2^resolution further down
				// to give the time per duty step. For example, 51.2 µs / 1024 ≈ 0.050 µs.
				double dutySize = (1/PWMFrequency)*1000000;

				trackBarPWM_CCP1_V1.Enabled = true;
				
				// Resolution in bits is round(log2(oscillator / PWM frequency)), capped at 10. For
				// example, 20 MHz / 19531 Hz ≈ 1024 gives 10 bits.
				resolution = Math.Log(resolution)/Math.Log(2);
				resolution = Math.Round(resolution,MidpointRounding.AwayFromZero);
				
				if (resolution>10) resolution = 10;
				
				// Number of duty steps. With 10 bits this is 1024.
				stepValue = Math.Pow(2,resolution);
				
				dutySize /= stepValue;
				
				// The slider spans one period, 4 * (PR2 + 1) duty counts, within 10 bits.
				trackBarPWM_CCP1_V1.Maximum = Math.Min(4 * (MainForm.SP.timer2_v0.PR2 + 1), 1023);
				// Converts the step count to percent per step. For example, 100 / 1024 ≈ 0.098,
				// shown as "0.10%".
				stepValue = 100 * (1/(stepValue));
				
				richTextBoxPWMValues_CCP1_V1.Text = "Resolution : " + string.Format("{0:0}",(resolution)) + "bits\r\nFrequency : " + PWMFrequency + "Hz\r\n" +
					"Step size   : " + string.Format("{0:0.00}",stepValue) + "%\r\nPeriod       : " + string.Format("{0:0.00}",periodUs) + "µs\r\n" +
					"Step size   : " + string.Format("{0:0.000}",dutySize) + "µs";
				// Starts at 100 % duty, then runs the scroll handler once to store the registers.
				trackBarPWM_CCP1_V1.Value = trackBarPWM_CCP1_V1.Maximum;
				
				// Kept on the register object so code generation can use the period shown to the
				// user.
				MainForm.SP.ccp1_v1.pwmPeriod = periodUs;
				trackBarPWM_CCP1_V1_Scroll(null,null);
			}
			else 
			{
				richTextBoxPWMValues_CCP1_V1.Text = stringPWMuse;
				// The duty label doubles as the status message while Timer 2 is unusable.
				labelPWMDC_CCP1_V1.Text = "Please\r\nConfigure\r\nTimer 2";
				trackBarPWM_CCP1_V1.Enabled = false;
			}
			
		}
		
		private void trackBarPWM_CCP1_V1_Scroll(object sender, System.EventArgs e)
		{
			// Fraction of the slider's own maximum, so 100 % means Value equals Maximum, not 1024.
			// For example, with Maximum 400, a Value of 200 shows 50.00%.
			double value = ((double)trackBarPWM_CCP1_V1.Value/(double)trackBarPWM_CCP1_V1.Maximum);
			
				
			// High time in microseconds, which is the period multiplied by the fraction. For
			// example, 19531 Hz has a period of about 51.2 µs, so 50 % gives about 25.60 µs.
			double tS = (1/PWMFrequency)*value*1000000;
			
			value *= 100;
			// The microsecond value is truncated to int only for the unit choice. At 1000 µs and
			// above it is shown in milliseconds.
			if ((int)tS>=1000)
			{
				tS /= 1000;
				labelPWMDC_CCP1_V1.Text = string.Format("{0:0.00}",(value)) + "%\r\n\r\n" + string.Format("{0:0.00}",(tS)) + "ms";
			}
			else labelPWMDC_CCP1_V1.Text = string.Format("{0:0.00}",(value)) + "%\r\n\r\n" + string.Format("{0:0.00}",(tS)) + "µs";
			// The 10-bit duty value is split in two. The upper 8 bits go to CCPR1L and the lower 2
			// bits go to CCP1CON bits 5:4. For example, 1023 gives CCPR1L = 255 and 0x30 in
			// CCP1CON.
			MainForm.SP.ccp1_v1.CCPR1L =(trackBarPWM_CCP1_V1.Value>>2) & 0xFF;
			// Clears bits 5:4 before adding the new low duty bits, so repeated scrolls do not
			// accumulate into the mode bits.
			MainForm.SP.ccp1_v1.CCP1CON &= 0xCF;
			MainForm.SP.ccp1_v1.CCP1CON += ((trackBarPWM_CCP1_V1.Value<<4) & 0x30);
			
			// Stored as a percentage from 0 to 100, not as the 10-bit register value.
			MainForm.SP.ccp1_v1.pwmDutyCycle = value;
		}
		private void buttonCalc_CCP1_V1_Click(object sender, System.EventArgs e)
		{
			// Code is generated only after the oscillator check and the module-override prompt
			// both pass. Each mode then checks that its timer was calculated and its slider
			// enabled.
			if (MainForm.SP.WanrinngCorrectMainOSC())
			{
				if (MainForm.SP.WarningOverrideModule("CCP1"))
				{
					if (tabControlModes_CCP1_V1.SelectedTab == tabPageCapture_CCP1_V1) Calculate_CCP1_V1();
					else if (tabControlModes_CCP1_V1.SelectedTab == tabPageCompare_CCP1_V1)
					{
						// Repeats the clock-source choice made by the Get button from the current
						// T3CCP bits, and warns instead of generating when that timer is unusable.
						if (MainForm.SP.timer3_v5.enableCCPAppend)
						{
							if (MainForm.SP.timer3_v5.T3CON_BITS["T3CCP2"] & MainForm.SP.timer3_v5.T3CON_BITS["T3CCP1"])
							{
								if (MainForm.SP.timer3_v5.INSCOPE)
								{
									if (trackBarCompare_CCP1_V1.Enabled) Calculate_CCP1_V1();
									else if (!MainForm.SP.checkBoxCancelWarnings.Checked)  MessageBox.Show("Get values from clock source!","Warning",MessageBoxButtons.OK, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
								}
								else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 3!","Warning",MessageBoxButtons.OK, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
							}
							else
							{
								if (MainForm.SP.timer1_v0.INSCOPE)
								{
									if (trackBarCompare_CCP1_V1.Enabled) Calculate_CCP1_V1();
									else if (!MainForm.SP.checkBoxCancelWarnings.Checked)  MessageBox.Show("Get values from clock source!","Warning",MessageBoxButtons.OK, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
								}
								else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 1!","Warning",MessageBoxButtons.OK, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);							
							}
						}
						else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Define Capture/Compare clock source in Timer 3!","Warning",MessageBoxButtons.OK, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
					}
					else
					{
						// PWM tab: needs Timer 2 calculated and the PWM slider enabled by its Get
						// button.
						if (MainForm.SP.timer2_v0.INSCOPE)
						{
							if (trackBarPWM_CCP1_V1.Enabled) Calculate_CCP1_V1();
							else if (!MainForm.SP.checkBoxCancelWarnings.Checked)  MessageBox.Show("Get values from Timer 2!","Warning",MessageBoxButtons.OK, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
						}
						else if (!MainForm.SP.checkBoxCancelWarnings.Checked) MessageBox.Show("Please Calculate Timer 2!","Warning",MessageBoxButtons.OK, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
					}
				}
			}
		}
		private void Calculate_CCP1_V1()
		{
			string strSource = "";
			// Cleared first so that a failed calculation does not leave the module marked as in
			// scope.
			MainForm.SP.ccp1_v1.INSCOPE = false;
			// The register object's code generation receives the current main oscillator frequency
			// and the selected bit or byte output style.
			MainForm.SP.ccp1_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
			MainForm.SP.ccp1_v1.Calculate_CCP1_V1(MainForm.SP.BitByteMode);
			strSource = (MainForm.SP.ccp1_v1.CCP1_V1_CODE);
			
			if (MainForm.SP.SelectedCompiler == "microC")
			{
				// Rewrites binary literals and bare bit names into microC syntax. This happens
				// before comment removal, so text inside comments is rewritten too.
				strSource = strSource.Replace("0b","%");
				// Each bit name is rewritten to its CCP1CONbits member form for microC. The "0b"
				// to "%" change above converts binary literals.
				strSource = strSource.Replace("CCP1M0","CCP1CONbits.CCP1M0");
				strSource = strSource.Replace("CCP1M1","CCP1CONbits.CCP1M1");
				strSource = strSource.Replace("CCP1M2","CCP1CONbits.CCP1M2");
				strSource = strSource.Replace("CCP1M3","CCP1CONbits.CCP1M3");
				strSource = strSource.Replace("DC1B0","CCP1CONbits.DC1B0");
				strSource = strSource.Replace("DC1B1","CCP1CONbits.DC1B1");
			}
			
			// Comment removal runs on the already-rewritten text, so the final code has neither
			// comments nor compiler-neutral names.
			strSource = ModuleForm.staticPassModuleForm.RemoveComments(strSource);
			// Interrupt descriptions are written only when CCP1M3 and CCP1M2 are not both set. The
			// PWM code 12 sets both bits, so PWM gets no CCP1 interrupt entries. Capture codes 4
			// to 7 have CCP1M2 set and get the capture text. Compare codes 8 to 11 have it clear
			// and get the compare text.
			if ((!MainForm.SP.ccp1_v1.CCP1CON_BITS["CCP1M3"]) || (!MainForm.SP.ccp1_v1.CCP1CON_BITS["CCP1M2"]))
			{
				// CCP1M2 chooses the wording. Capture codes have it set and compare codes have it
				// clear.
				if (MainForm.SP.ccp1_v1.CCP1CON_BITS["CCP1M2"]) MainForm.SP.interruptForm.InterruptSet("PIR1",2,"CCP1IF: CCP1 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register capture occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register capture occurred"); 
				else MainForm.SP.interruptForm.InterruptSet("PIR1",2,"CCP1IF: CCP1 Interrupt Flag bit\r\n1 = A TMR1/TMR3 register compare match occurred (must be cleared in software)\r\n0 = No TMR1/TMR3 register compare match occurred"); 
				MainForm.SP.interruptForm.InterruptSet("PIE1",2,"CCP1IE: CCP1 Interrupt Enable bit\r\n1 = Enables the CCP1 interrupt\r\n0 = Disables the CCP1 interrupt");
				MainForm.SP.interruptForm.InterruptSet("IPR1",2,"CCP1IP: CCP1 Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority"); 
			}
			// Shows the code in the shared output box and marks CCP1 as calculated in the module
			// list. The last call refreshes the saving controls.
			ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = strSource;
			// Stores the code under "CCP1" so saving and the module list see the latest result.
			MainForm.SP.dicCodeSet["CCP1"] = strSource;
			ModuleForm.staticPassModuleForm.SetCalculatedItem("CCP1");
			MainForm.SP.groupBoxSavingSet();
		}
		
		private void groupBoxPWMDutyCycle_CCP1_V1_MouseHover(object sender, System.EventArgs e)
		{
			// A new ToolTip is created on every hover.
			ToolTip tooltip = new ToolTip();
			// The note describes the two edge cases of the duty value, 0 % and a value longer than
			// the period, which the slider alone does not show.
			tooltip.SetToolTip(this.groupBoxPWMDutyCycle_CCP1_V1, "NOTE :1.If PWM D.C. = 0%, the CCP1 pin will not be set.\r\n2.If PWM D.C. value is longer than the PWM Period,\r\n"+
			"  the CCP1 pin will not be cleared");
			tooltip.ShowAlways = true;
		}
	}
}
