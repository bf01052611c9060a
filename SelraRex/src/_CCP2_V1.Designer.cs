using System;
using System.Windows.Forms;
using System.Drawing;


namespace SelraRex
{
    public partial class _CCP2_V1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlModes_CCP2_V1 = new System.Windows.Forms.TabControl();
            this.tabPageCompare_CCP2_V1 = new System.Windows.Forms.TabPage();
            this.groupBoxCompareValue_CCP2_V1 = new System.Windows.Forms.GroupBox();
            this.trackBarCompare_CCP2_V1 = new System.Windows.Forms.TrackBar();
            this.labelCompareClockSource_CCP2_V1 = new System.Windows.Forms.Label();
            this.labelCompareValueUnits_CCP2_V1 = new System.Windows.Forms.Label();
            this.buttonCompareGetValues_CCP2_V1 = new System.Windows.Forms.Button();
            this.groupBoxCompareOptions_CCP2_V1 = new System.Windows.Forms.GroupBox();
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareToggleOutput_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.labelCompareHowTo_CCP2_V1 = new System.Windows.Forms.Label();
            this.labelCompareNote_CCP2_V1 = new System.Windows.Forms.Label();
            this.tabPageCapture_CCP2_V1 = new System.Windows.Forms.TabPage();
            this.groupBoxCaptureOptions_CCP2_V1 = new System.Windows.Forms.GroupBox();
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1 = new System.Windows.Forms.RadioButton();
            this.labelCaptureNote_CCP2_V1 = new System.Windows.Forms.Label();
            this.tabPagePWM_CCP2_V1 = new System.Windows.Forms.TabPage();
            this.labelPWMHowTo_CCP2_V1 = new System.Windows.Forms.Label();
            this.buttonPWMValues_CCP_V1 = new System.Windows.Forms.Button();
            this.groupBoxPWMDutyCycle_CCP2_V1 = new System.Windows.Forms.GroupBox();
            this.trackBarPWM_CCP2_V1 = new System.Windows.Forms.TrackBar();
            this.labelPWMDC_CCP2_V1 = new System.Windows.Forms.Label();
            this.groupBoxPWMGetValues_CCP2_V1 = new System.Windows.Forms.GroupBox();
            this.richTextBoxPWM_CCP2_V1 = new System.Windows.Forms.RichTextBox();
            this.labelPWMNote_CCP2_V1 = new System.Windows.Forms.Label();
            this.buttonCalc_CCP2_V1 = new System.Windows.Forms.Button();
            this.tabControlModes_CCP2_V1.SuspendLayout();
            this.tabPageCompare_CCP2_V1.SuspendLayout();
            this.groupBoxCompareValue_CCP2_V1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP2_V1)).BeginInit();
            this.groupBoxCompareOptions_CCP2_V1.SuspendLayout();
            this.tabPageCapture_CCP2_V1.SuspendLayout();
            this.groupBoxCaptureOptions_CCP2_V1.SuspendLayout();
            this.tabPagePWM_CCP2_V1.SuspendLayout();
            this.groupBoxPWMDutyCycle_CCP2_V1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP2_V1)).BeginInit();
            this.groupBoxPWMGetValues_CCP2_V1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlModes_CCP2_V1
            // 
            this.tabControlModes_CCP2_V1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControlModes_CCP2_V1.Controls.Add(this.tabPageCompare_CCP2_V1);
            this.tabControlModes_CCP2_V1.Controls.Add(this.tabPageCapture_CCP2_V1);
            this.tabControlModes_CCP2_V1.Controls.Add(this.tabPagePWM_CCP2_V1);
            this.tabControlModes_CCP2_V1.ItemSize = new System.Drawing.Size(120, 20);
            this.tabControlModes_CCP2_V1.Location = new System.Drawing.Point(0, 3);
            this.tabControlModes_CCP2_V1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlModes_CCP2_V1.Name = "tabControlModes_CCP2_V1";
            this.tabControlModes_CCP2_V1.Padding = new System.Drawing.Point(3, 4);
            this.tabControlModes_CCP2_V1.SelectedIndex = 0;
            this.tabControlModes_CCP2_V1.Size = new System.Drawing.Size(540, 247);
            this.tabControlModes_CCP2_V1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlModes_CCP2_V1.TabIndex = 3;
            this.tabControlModes_CCP2_V1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlModes_CCP2_V1_Selected);
            // 
            // tabPageCompare_CCP2_V1
            // 
            this.tabPageCompare_CCP2_V1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCompare_CCP2_V1.Controls.Add(this.groupBoxCompareValue_CCP2_V1);
            this.tabPageCompare_CCP2_V1.Controls.Add(this.buttonCompareGetValues_CCP2_V1);
            this.tabPageCompare_CCP2_V1.Controls.Add(this.groupBoxCompareOptions_CCP2_V1);
            this.tabPageCompare_CCP2_V1.Controls.Add(this.labelCompareHowTo_CCP2_V1);
            this.tabPageCompare_CCP2_V1.Controls.Add(this.labelCompareNote_CCP2_V1);
            this.tabPageCompare_CCP2_V1.Location = new System.Drawing.Point(4, 24);
            this.tabPageCompare_CCP2_V1.Name = "tabPageCompare_CCP2_V1";
            this.tabPageCompare_CCP2_V1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompare_CCP2_V1.Size = new System.Drawing.Size(532, 219);
            this.tabPageCompare_CCP2_V1.TabIndex = 0;
            this.tabPageCompare_CCP2_V1.Text = "Compare";
            // 
            // groupBoxCompareValue_CCP2_V1
            // 
            this.groupBoxCompareValue_CCP2_V1.Controls.Add(this.trackBarCompare_CCP2_V1);
            this.groupBoxCompareValue_CCP2_V1.Controls.Add(this.labelCompareClockSource_CCP2_V1);
            this.groupBoxCompareValue_CCP2_V1.Controls.Add(this.labelCompareValueUnits_CCP2_V1);
            this.groupBoxCompareValue_CCP2_V1.Location = new System.Drawing.Point(298, 114);
            this.groupBoxCompareValue_CCP2_V1.Name = "groupBoxCompareValue_CCP2_V1";
            this.groupBoxCompareValue_CCP2_V1.Size = new System.Drawing.Size(231, 79);
            this.groupBoxCompareValue_CCP2_V1.TabIndex = 13;
            this.groupBoxCompareValue_CCP2_V1.TabStop = false;
            this.groupBoxCompareValue_CCP2_V1.Text = "Compare Value";
            // 
            // trackBarCompare_CCP2_V1
            // 
            this.trackBarCompare_CCP2_V1.Enabled = false;
            this.trackBarCompare_CCP2_V1.LargeChange = 1;
            this.trackBarCompare_CCP2_V1.Location = new System.Drawing.Point(3, 32);
            this.trackBarCompare_CCP2_V1.Maximum = 65536;
            this.trackBarCompare_CCP2_V1.Minimum = 1;
            this.trackBarCompare_CCP2_V1.Name = "trackBarCompare_CCP2_V1";
            this.trackBarCompare_CCP2_V1.Size = new System.Drawing.Size(163, 42);
            this.trackBarCompare_CCP2_V1.TabIndex = 12;
            this.trackBarCompare_CCP2_V1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarCompare_CCP2_V1.Value = 65536;
            this.trackBarCompare_CCP2_V1.Scroll += new System.EventHandler(this.trackBarCompare_CCP2_V1_Scroll);
            // 
            // labelCompareClockSource_CCP2_V1
            // 
            this.labelCompareClockSource_CCP2_V1.AutoSize = true;
            this.labelCompareClockSource_CCP2_V1.Location = new System.Drawing.Point(6, 16);
            this.labelCompareClockSource_CCP2_V1.Name = "labelCompareClockSource_CCP2_V1";
            this.labelCompareClockSource_CCP2_V1.Size = new System.Drawing.Size(139, 13);
            this.labelCompareClockSource_CCP2_V1.TabIndex = 7;
            this.labelCompareClockSource_CCP2_V1.Text = "Please Select Clock Source";
            // 
            // labelCompareValueUnits_CCP2_V1
            // 
            this.labelCompareValueUnits_CCP2_V1.AutoSize = true;
            this.labelCompareValueUnits_CCP2_V1.Location = new System.Drawing.Point(163, 32);
            this.labelCompareValueUnits_CCP2_V1.Name = "labelCompareValueUnits_CCP2_V1";
            this.labelCompareValueUnits_CCP2_V1.Size = new System.Drawing.Size(20, 39);
            this.labelCompareValueUnits_CCP2_V1.TabIndex = 8;
            this.labelCompareValueUnits_CCP2_V1.Text = "Hz\r\n\r\nµs";
            // 
            // buttonCompareGetValues_CCP2_V1
            // 
            this.buttonCompareGetValues_CCP2_V1.Location = new System.Drawing.Point(307, 84);
            this.buttonCompareGetValues_CCP2_V1.Name = "buttonCompareGetValues_CCP2_V1";
            this.buttonCompareGetValues_CCP2_V1.Size = new System.Drawing.Size(160, 24);
            this.buttonCompareGetValues_CCP2_V1.TabIndex = 11;
            this.buttonCompareGetValues_CCP2_V1.Text = "Get Clock Source value";
            this.buttonCompareGetValues_CCP2_V1.UseVisualStyleBackColor = true;
            this.buttonCompareGetValues_CCP2_V1.Click += new System.EventHandler(this.buttonCompareGetValues_CCP2_V1_Click);
            // 
            // groupBoxCompareOptions_CCP2_V1
            // 
            this.groupBoxCompareOptions_CCP2_V1.Controls.Add(this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1);
            this.groupBoxCompareOptions_CCP2_V1.Controls.Add(this.radioButtonCompareToggleOutput_CCP2_V1);
            this.groupBoxCompareOptions_CCP2_V1.Controls.Add(this.radioButtonCompareSoftwareInterrupt_CCP2_V1);
            this.groupBoxCompareOptions_CCP2_V1.Controls.Add(this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1);
            this.groupBoxCompareOptions_CCP2_V1.Controls.Add(this.radioButtonComapreTriggerSpecialEvent_CCP2_V1);
            this.groupBoxCompareOptions_CCP2_V1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCompareOptions_CCP2_V1.Name = "groupBoxCompareOptions_CCP2_V1";
            this.groupBoxCompareOptions_CCP2_V1.Size = new System.Drawing.Size(286, 135);
            this.groupBoxCompareOptions_CCP2_V1.TabIndex = 10;
            this.groupBoxCompareOptions_CCP2_V1.TabStop = false;
            this.groupBoxCompareOptions_CCP2_V1.Text = "Options";
            // 
            // radioButtonCompareInitializeCCP2PinLow_CCP2_V1
            // 
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1.AutoSize = true;
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1.Location = new System.Drawing.Point(6, 65);
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1.Name = "radioButtonCompareInitializeCCP2PinLow_CCP2_V1";
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1.TabIndex = 2;
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1.Text = "Initialize CCP2 pin low, on match: force CCP2 pin high";
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeCCP2PinLow_CCP2_V1.CheckedChanged += new System.EventHandler(RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareToggleOutput_CCP2_V1
            // 
            this.radioButtonCompareToggleOutput_CCP2_V1.AutoSize = true;
            this.radioButtonCompareToggleOutput_CCP2_V1.Checked = true;
            this.radioButtonCompareToggleOutput_CCP2_V1.Location = new System.Drawing.Point(6, 19);
            this.radioButtonCompareToggleOutput_CCP2_V1.Name = "radioButtonCompareToggleOutput_CCP2_V1";
            this.radioButtonCompareToggleOutput_CCP2_V1.Size = new System.Drawing.Size(138, 17);
            this.radioButtonCompareToggleOutput_CCP2_V1.TabIndex = 0;
            this.radioButtonCompareToggleOutput_CCP2_V1.TabStop = true;
            this.radioButtonCompareToggleOutput_CCP2_V1.Text = "Toggle output on match";
            this.radioButtonCompareToggleOutput_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonCompareToggleOutput_CCP2_V1.CheckedChanged += new System.EventHandler(RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareSoftwareInterrupt_CCP2_V1
            // 
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1.AutoSize = true;
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1.Location = new System.Drawing.Point(6, 42);
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1.Name = "radioButtonCompareSoftwareInterrupt_CCP2_V1";
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1.Size = new System.Drawing.Size(244, 17);
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1.TabIndex = 1;
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1.Text = "Generate software interrupt on compare match";
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonCompareSoftwareInterrupt_CCP2_V1.CheckedChanged += new System.EventHandler(RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareInitializeCCP2PinHigh_CCP2_V1
            // 
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.AutoSize = true;
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.Location = new System.Drawing.Point(6, 88);
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.Name = "radioButtonCompareInitializeCCP2PinHigh_CCP2_V1";
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.TabIndex = 3;
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.Text = "Initialize CCP2 pin high, on match: force CCP2 pin low";
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeCCP2PinHigh_CCP2_V1.CheckedChanged += new System.EventHandler(RadioButtonsModeConfiguration);
            // 
            // radioButtonComapreTriggerSpecialEvent_CCP2_V1
            // 
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.AutoSize = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.Location = new System.Drawing.Point(6, 111);
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.Name = "radioButtonComapreTriggerSpecialEvent_CCP2_V1";
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.Size = new System.Drawing.Size(274, 17);
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.TabIndex = 5;
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.TabStop = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.Text = "Trigger special event: reset Timer1/Timer3, start A/D";
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonComapreTriggerSpecialEvent_CCP2_V1.CheckedChanged += new System.EventHandler(RadioButtonsModeConfiguration);
            // 
            // labelCompareHowTo_CCP2_V1
            // 
            this.labelCompareHowTo_CCP2_V1.AutoSize = true;
            this.labelCompareHowTo_CCP2_V1.Location = new System.Drawing.Point(297, 6);
            this.labelCompareHowTo_CCP2_V1.Name = "labelCompareHowTo_CCP2_V1";
            this.labelCompareHowTo_CCP2_V1.Size = new System.Drawing.Size(201, 78);
            this.labelCompareHowTo_CCP2_V1.TabIndex = 9;
            this.labelCompareHowTo_CCP2_V1.Text = "To use Compare mode :\r\n1. Define clock source in Timer 3\r\n2. Calculate assigned Timer\r\n3. Press \'Get Clock" +
    " Source value\' button \r\n4. Configure as desired\r\n5. Hit \'Calculate\'";
            // 
            // labelCompareNote_CCP2_V1
            // 
            this.labelCompareNote_CCP2_V1.AutoSize = true;
            this.labelCompareNote_CCP2_V1.Location = new System.Drawing.Point(3, 189);
            this.labelCompareNote_CCP2_V1.Name = "labelCompareNote_CCP2_V1";
            this.labelCompareNote_CCP2_V1.Size = new System.Drawing.Size(325, 26);
            this.labelCompareNote_CCP2_V1.TabIndex = 4;
            this.labelCompareNote_CCP2_V1.Text = "NOTE: 1.User is responsible for setting the right times.\r\n            2.When a match occu" +
    "rs the interrupt flag bit, CCP2IF, is set.";
            // 
            // tabPageCapture_CCP2_V1
            // 
            this.tabPageCapture_CCP2_V1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCapture_CCP2_V1.Controls.Add(this.groupBoxCaptureOptions_CCP2_V1);
            this.tabPageCapture_CCP2_V1.Controls.Add(this.labelCaptureNote_CCP2_V1);
            this.tabPageCapture_CCP2_V1.Location = new System.Drawing.Point(4, 24);
            this.tabPageCapture_CCP2_V1.Name = "tabPageCapture_CCP2_V1";
            this.tabPageCapture_CCP2_V1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCapture_CCP2_V1.Size = new System.Drawing.Size(532, 219);
            this.tabPageCapture_CCP2_V1.TabIndex = 1;
            this.tabPageCapture_CCP2_V1.Text = "Capture";
            // 
            // groupBoxCaptureOptions_CCP2_V1
            // 
            this.groupBoxCaptureOptions_CCP2_V1.Controls.Add(this.radioButtonCaptureEveryRisingEdge_CCP2_V1);
            this.groupBoxCaptureOptions_CCP2_V1.Controls.Add(this.radioButtonCaptureEveryFallingEdge_CCP2_V1);
            this.groupBoxCaptureOptions_CCP2_V1.Controls.Add(this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1);
            this.groupBoxCaptureOptions_CCP2_V1.Controls.Add(this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1);
            this.groupBoxCaptureOptions_CCP2_V1.Location = new System.Drawing.Point(193, 32);
            this.groupBoxCaptureOptions_CCP2_V1.Name = "groupBoxCaptureOptions_CCP2_V1";
            this.groupBoxCaptureOptions_CCP2_V1.Size = new System.Drawing.Size(153, 124);
            this.groupBoxCaptureOptions_CCP2_V1.TabIndex = 5;
            this.groupBoxCaptureOptions_CCP2_V1.TabStop = false;
            this.groupBoxCaptureOptions_CCP2_V1.Text = "Options";
            // 
            // radioButtonCaptureEveryRisingEdge_CCP2_V1
            // 
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1.AutoSize = true;
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1.Location = new System.Drawing.Point(15, 44);
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1.Name = "radioButtonCaptureEveryRisingEdge_CCP2_V1";
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1.Size = new System.Drawing.Size(106, 17);
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1.TabIndex = 1;
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1.Text = "Every rising edge";
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryRisingEdge_CCP2_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEveryFallingEdge_CCP2_V1
            // 
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.AutoSize = true;
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.Checked = true;
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.Location = new System.Drawing.Point(15, 21);
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.Name = "radioButtonCaptureEveryFallingEdge_CCP2_V1";
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.Size = new System.Drawing.Size(109, 17);
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.TabIndex = 0;
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.TabStop = true;
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.Text = "Every falling edge";
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryFallingEdge_CCP2_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery16thRisingEdge_CCP2_V1
            // 
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1.AutoSize = true;
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1.Location = new System.Drawing.Point(15, 90);
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1.Name = "radioButtonCaptureEvery16thRisingEdge_CCP2_V1";
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1.Size = new System.Drawing.Size(130, 17);
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1.TabIndex = 3;
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1.Text = "Every 16th rising edge";
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery16thRisingEdge_CCP2_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery4thRisingEdge_CCP2_V1
            // 
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1.AutoSize = true;
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1.Location = new System.Drawing.Point(15, 67);
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1.Name = "radioButtonCaptureEvery4thRisingEdge_CCP2_V1";
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1.Size = new System.Drawing.Size(124, 17);
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1.TabIndex = 2;
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1.Text = "Every 4th rising edge";
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery4thRisingEdge_CCP2_V1.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCaptureNote_CCP2_V1
            // 
            this.labelCaptureNote_CCP2_V1.AutoSize = true;
            this.labelCaptureNote_CCP2_V1.Location = new System.Drawing.Point(3, 189);
            this.labelCaptureNote_CCP2_V1.Name = "labelCaptureNote_CCP2_V1";
            this.labelCaptureNote_CCP2_V1.Size = new System.Drawing.Size(325, 26);
            this.labelCaptureNote_CCP2_V1.TabIndex = 4;
            this.labelCaptureNote_CCP2_V1.Text = "NOTE: 1.When a match occurs the interrupt flag bit, CCP2IF, is set.\r\n            2. U" +
    "ser is responsible for desired clock source definition.";
            // 
            // tabPagePWM_CCP2_V1
            // 
            this.tabPagePWM_CCP2_V1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePWM_CCP2_V1.Controls.Add(this.labelPWMHowTo_CCP2_V1);
            this.tabPagePWM_CCP2_V1.Controls.Add(this.buttonPWMValues_CCP_V1);
            this.tabPagePWM_CCP2_V1.Controls.Add(this.groupBoxPWMDutyCycle_CCP2_V1);
            this.tabPagePWM_CCP2_V1.Controls.Add(this.groupBoxPWMGetValues_CCP2_V1);
            this.tabPagePWM_CCP2_V1.Controls.Add(this.labelPWMNote_CCP2_V1);
            this.tabPagePWM_CCP2_V1.Location = new System.Drawing.Point(4, 24);
            this.tabPagePWM_CCP2_V1.Name = "tabPagePWM_CCP2_V1";
            this.tabPagePWM_CCP2_V1.Size = new System.Drawing.Size(532, 219);
            this.tabPagePWM_CCP2_V1.TabIndex = 2;
            this.tabPagePWM_CCP2_V1.Text = "PWM";
            // 
            // labelPWMHowTo_CCP2_V1
            // 
            this.labelPWMHowTo_CCP2_V1.AutoSize = true;
            this.labelPWMHowTo_CCP2_V1.Location = new System.Drawing.Point(40, 20);
            this.labelPWMHowTo_CCP2_V1.Name = "labelPWMHowTo_CCP2_V1";
            this.labelPWMHowTo_CCP2_V1.Size = new System.Drawing.Size(144, 65);
            this.labelPWMHowTo_CCP2_V1.TabIndex = 6;
            this.labelPWMHowTo_CCP2_V1.Text = "To use PWM mode :\r\n1. Calculate Timer 2\r\n2. Press \'Get Timer 2 value\' \r\n3. Select desired \'D" +
    "uty Cycle\'\r\n4. Hit \'Calculate\'";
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
            // groupBoxPWMDutyCycle_CCP2_V1
            // 
            this.groupBoxPWMDutyCycle_CCP2_V1.Controls.Add(this.trackBarPWM_CCP2_V1);
            this.groupBoxPWMDutyCycle_CCP2_V1.Controls.Add(this.labelPWMDC_CCP2_V1);
            this.groupBoxPWMDutyCycle_CCP2_V1.Location = new System.Drawing.Point(246, 110);
            this.groupBoxPWMDutyCycle_CCP2_V1.Name = "groupBoxPWMDutyCycle_CCP2_V1";
            this.groupBoxPWMDutyCycle_CCP2_V1.Size = new System.Drawing.Size(268, 63);
            this.groupBoxPWMDutyCycle_CCP2_V1.TabIndex = 5;
            this.groupBoxPWMDutyCycle_CCP2_V1.TabStop = false;
            this.groupBoxPWMDutyCycle_CCP2_V1.Text = "Duty Cycle";
            this.groupBoxPWMDutyCycle_CCP2_V1.MouseHover += new System.EventHandler(this.groupBoxPWMDutyCycle_CCP2_V1_MouseHover);
            // 
            // trackBarPWM_CCP2_V1
            // 
            this.trackBarPWM_CCP2_V1.Enabled = false;
            this.trackBarPWM_CCP2_V1.Location = new System.Drawing.Point(6, 15);
            this.trackBarPWM_CCP2_V1.Maximum = 1024;
            this.trackBarPWM_CCP2_V1.Name = "trackBarPWM_CCP2_V1";
            this.trackBarPWM_CCP2_V1.Size = new System.Drawing.Size(199, 42);
            this.trackBarPWM_CCP2_V1.TabIndex = 3;
            this.trackBarPWM_CCP2_V1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPWM_CCP2_V1.Value = 1024;
            this.trackBarPWM_CCP2_V1.Scroll += new System.EventHandler(this.trackBarPWM_CCP2_V1_Scroll);
            // 
            // labelPWMDC_CCP2_V1
            // 
            this.labelPWMDC_CCP2_V1.AutoSize = true;
            this.labelPWMDC_CCP2_V1.Location = new System.Drawing.Point(203, 15);
            this.labelPWMDC_CCP2_V1.Name = "labelPWMDC_CCP2_V1";
            this.labelPWMDC_CCP2_V1.Size = new System.Drawing.Size(33, 39);
            this.labelPWMDC_CCP2_V1.TabIndex = 4;
            this.labelPWMDC_CCP2_V1.Text = "Duty\r\n\r\nCycle";
            // 
            // groupBoxPWMGetValues_CCP2_V1
            // 
            this.groupBoxPWMGetValues_CCP2_V1.Controls.Add(this.richTextBoxPWM_CCP2_V1);
            this.groupBoxPWMGetValues_CCP2_V1.Location = new System.Drawing.Point(246, 9);
            this.groupBoxPWMGetValues_CCP2_V1.Name = "groupBoxPWMGetValues_CCP2_V1";
            this.groupBoxPWMGetValues_CCP2_V1.Size = new System.Drawing.Size(194, 95);
            this.groupBoxPWMGetValues_CCP2_V1.TabIndex = 2;
            this.groupBoxPWMGetValues_CCP2_V1.TabStop = false;
            this.groupBoxPWMGetValues_CCP2_V1.Text = "PWM Compatibilities";
            // 
            // richTextBoxPWM_CCP2_V1
            // 
            this.richTextBoxPWM_CCP2_V1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxPWM_CCP2_V1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPWM_CCP2_V1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPWM_CCP2_V1.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxPWM_CCP2_V1.Name = "richTextBoxPWM_CCP2_V1";
            this.richTextBoxPWM_CCP2_V1.Size = new System.Drawing.Size(188, 76);
            this.richTextBoxPWM_CCP2_V1.TabIndex = 0;
            this.richTextBoxPWM_CCP2_V1.Text = "Resolution : N.A.\nFrequency : N.A.\nStep size   : N.A.\nPeriod       : N.A.\nStep size  " +
    " : N.A.";
            // 
            // labelPWMNote_CCP2_V1
            // 
            this.labelPWMNote_CCP2_V1.AutoSize = true;
            this.labelPWMNote_CCP2_V1.Location = new System.Drawing.Point(3, 190);
            this.labelPWMNote_CCP2_V1.Name = "labelPWMNote_CCP2_V1";
            this.labelPWMNote_CCP2_V1.Size = new System.Drawing.Size(382, 26);
            this.labelPWMNote_CCP2_V1.TabIndex = 0;
            this.labelPWMNote_CCP2_V1.Text = "NOTE: Postscaler is not used in the determination of the PWM Frequency.\r\n            P" +
    "lease check \'Assign Postscaler Manually\' in Timer 2 before calculation!";
            // 
            // buttonCalc_CCP2_V1
            // 
            this.buttonCalc_CCP2_V1.Location = new System.Drawing.Point(458, 2);
            this.buttonCalc_CCP2_V1.Name = "buttonCalc_CCP2_V1";
            this.buttonCalc_CCP2_V1.Size = new System.Drawing.Size(75, 23);
            this.buttonCalc_CCP2_V1.TabIndex = 4;
            this.buttonCalc_CCP2_V1.Text = "Calculate";
            this.buttonCalc_CCP2_V1.UseVisualStyleBackColor = true;
            this.buttonCalc_CCP2_V1.Click += new System.EventHandler(this.buttonCalc_CCP2_V1_Click);
            // 
            // _CCP2_V1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCalc_CCP2_V1);
            this.Controls.Add(this.tabControlModes_CCP2_V1);
            this.Name = "_CCP2_V1";
            this.Size = new System.Drawing.Size(540, 250);
            this.tabControlModes_CCP2_V1.ResumeLayout(false);
            this.tabPageCompare_CCP2_V1.ResumeLayout(false);
            this.tabPageCompare_CCP2_V1.PerformLayout();
            this.groupBoxCompareValue_CCP2_V1.ResumeLayout(false);
            this.groupBoxCompareValue_CCP2_V1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP2_V1)).EndInit();
            this.groupBoxCompareOptions_CCP2_V1.ResumeLayout(false);
            this.groupBoxCompareOptions_CCP2_V1.PerformLayout();
            this.tabPageCapture_CCP2_V1.ResumeLayout(false);
            this.tabPageCapture_CCP2_V1.PerformLayout();
            this.groupBoxCaptureOptions_CCP2_V1.ResumeLayout(false);
            this.groupBoxCaptureOptions_CCP2_V1.PerformLayout();
            this.tabPagePWM_CCP2_V1.ResumeLayout(false);
            this.tabPagePWM_CCP2_V1.PerformLayout();
            this.groupBoxPWMDutyCycle_CCP2_V1.ResumeLayout(false);
            this.groupBoxPWMDutyCycle_CCP2_V1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP2_V1)).EndInit();
            this.groupBoxPWMGetValues_CCP2_V1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabControlModes_CCP2_V1;
        private TabPage tabPageCompare_CCP2_V1;
        private TabPage tabPageCapture_CCP2_V1;
        private TabPage tabPagePWM_CCP2_V1;
        private Label labelCompareNote_CCP2_V1;
        private RadioButton radioButtonCompareInitializeCCP2PinHigh_CCP2_V1;
        private RadioButton radioButtonCompareInitializeCCP2PinLow_CCP2_V1;
        private RadioButton radioButtonCompareSoftwareInterrupt_CCP2_V1;
        private RadioButton radioButtonCompareToggleOutput_CCP2_V1;
        private RadioButton radioButtonCaptureEvery16thRisingEdge_CCP2_V1;
        private RadioButton radioButtonCaptureEvery4thRisingEdge_CCP2_V1;
        private RadioButton radioButtonCaptureEveryRisingEdge_CCP2_V1;
        private RadioButton radioButtonCaptureEveryFallingEdge_CCP2_V1;
        private Button buttonCalc_CCP2_V1;
        private RadioButton radioButtonComapreTriggerSpecialEvent_CCP2_V1;
        private Label labelCaptureNote_CCP2_V1;
        private Label labelCompareValueUnits_CCP2_V1;
        private Label labelCompareClockSource_CCP2_V1;
        private Label labelPWMNote_CCP2_V1;
        private GroupBox groupBoxPWMGetValues_CCP2_V1;
        private Button buttonPWMValues_CCP_V1;
        private RichTextBox richTextBoxPWM_CCP2_V1;
        private TrackBar trackBarPWM_CCP2_V1;
        private Label labelPWMDC_CCP2_V1;
        private Label labelCompareHowTo_CCP2_V1;
        private GroupBox groupBoxCompareOptions_CCP2_V1;
        private GroupBox groupBoxCaptureOptions_CCP2_V1;
        private Button buttonCompareGetValues_CCP2_V1;
        private TrackBar trackBarCompare_CCP2_V1;
        private GroupBox groupBoxCompareValue_CCP2_V1;
        private GroupBox groupBoxPWMDutyCycle_CCP2_V1;
        private Label labelPWMHowTo_CCP2_V1;
    }
}
