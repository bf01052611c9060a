namespace SelraRex
{
    partial class _ECCP2_V0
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
            this.tabControlModes_ECCP2_V0 = new System.Windows.Forms.TabControl();
            this.tabPageCompare_ECCP2_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxCompareValue_ECCP2_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarCompare_ECCP2_V0 = new System.Windows.Forms.TrackBar();
            this.labelCompareClockSource_ECCP2_V0 = new System.Windows.Forms.Label();
            this.labelCompareValueUnits_ECCP2_V0 = new System.Windows.Forms.Label();
            this.buttonCompareGetValues_ECCP2_V0 = new System.Windows.Forms.Button();
            this.groupBoxCompareOptions_ECCP2_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareToggleOutput_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.labelCompareWarning_ECCP2_V0 = new System.Windows.Forms.Label();
            this.labelCompareNote_ECCP2_V0 = new System.Windows.Forms.Label();
            this.tabPageCapture_ECCP2_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxCaptureOptions_ECCP2_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.labelCaptureNote_ECCP2_V0 = new System.Windows.Forms.Label();
            this.tabPagePWM_ECCP2_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxPWMDBDelay_ECCP2_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarPWMDBDelay_ECCP2_V0 = new System.Windows.Forms.TrackBar();
            this.labelPWMDBDelay_ECCP2_V0 = new System.Windows.Forms.Label();
            this.groupBoxPWMOutputConfigurations_ECCP2_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonPWM_ACal_BDah_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonPWM_ACah_BDal_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonPWM_ACal_BDal_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonPWM_ACah_BDah_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.groupBoxPWMOperatingMode_ECCP2_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonPWMSingleOutput_ECCP2_V0 = new System.Windows.Forms.RadioButton();
            this.buttonPWMValues_CCP_V0 = new System.Windows.Forms.Button();
            this.groupBoxPWMDutyCycle_ECCP2_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarPWM_ECCP2_V0 = new System.Windows.Forms.TrackBar();
            this.labelPWMDC_ECCP2_V0 = new System.Windows.Forms.Label();
            this.groupBoxPWMValues_ECCP2_V0 = new System.Windows.Forms.GroupBox();
            this.richTextBoxPWM_ECCP2_V0 = new System.Windows.Forms.RichTextBox();
            this.labelPWMNote_ECCP2_V0 = new System.Windows.Forms.Label();
            this.buttonCalc_ECCP2_V0 = new System.Windows.Forms.Button();
            this.tabControlModes_ECCP2_V0.SuspendLayout();
            this.tabPageCompare_ECCP2_V0.SuspendLayout();
            this.groupBoxCompareValue_ECCP2_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_ECCP2_V0)).BeginInit();
            this.groupBoxCompareOptions_ECCP2_V0.SuspendLayout();
            this.tabPageCapture_ECCP2_V0.SuspendLayout();
            this.groupBoxCaptureOptions_ECCP2_V0.SuspendLayout();
            this.tabPagePWM_ECCP2_V0.SuspendLayout();
            this.groupBoxPWMDBDelay_ECCP2_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWMDBDelay_ECCP2_V0)).BeginInit();
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.SuspendLayout();
            this.groupBoxPWMOperatingMode_ECCP2_V0.SuspendLayout();
            this.groupBoxPWMDutyCycle_ECCP2_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_ECCP2_V0)).BeginInit();
            this.groupBoxPWMValues_ECCP2_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlModes_ECCP2_V0
            // 
            this.tabControlModes_ECCP2_V0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControlModes_ECCP2_V0.Controls.Add(this.tabPageCompare_ECCP2_V0);
            this.tabControlModes_ECCP2_V0.Controls.Add(this.tabPageCapture_ECCP2_V0);
            this.tabControlModes_ECCP2_V0.Controls.Add(this.tabPagePWM_ECCP2_V0);
            this.tabControlModes_ECCP2_V0.ItemSize = new System.Drawing.Size(120, 20);
            this.tabControlModes_ECCP2_V0.Location = new System.Drawing.Point(0, 3);
            this.tabControlModes_ECCP2_V0.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlModes_ECCP2_V0.Name = "tabControlModes_ECCP2_V0";
            this.tabControlModes_ECCP2_V0.Padding = new System.Drawing.Point(3, 4);
            this.tabControlModes_ECCP2_V0.SelectedIndex = 0;
            this.tabControlModes_ECCP2_V0.Size = new System.Drawing.Size(540, 247);
            this.tabControlModes_ECCP2_V0.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlModes_ECCP2_V0.TabIndex = 0;
            this.tabControlModes_ECCP2_V0.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlModes_ECCP2_V0_Selected);
            // 
            // tabPageCompare_ECCP2_V0
            // 
            this.tabPageCompare_ECCP2_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCompare_ECCP2_V0.Controls.Add(this.groupBoxCompareValue_ECCP2_V0);
            this.tabPageCompare_ECCP2_V0.Controls.Add(this.buttonCompareGetValues_ECCP2_V0);
            this.tabPageCompare_ECCP2_V0.Controls.Add(this.groupBoxCompareOptions_ECCP2_V0);
            this.tabPageCompare_ECCP2_V0.Controls.Add(this.labelCompareWarning_ECCP2_V0);
            this.tabPageCompare_ECCP2_V0.Controls.Add(this.labelCompareNote_ECCP2_V0);
            this.tabPageCompare_ECCP2_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPageCompare_ECCP2_V0.Name = "tabPageCompare_ECCP2_V0";
            this.tabPageCompare_ECCP2_V0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompare_ECCP2_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPageCompare_ECCP2_V0.TabIndex = 0;
            this.tabPageCompare_ECCP2_V0.Text = "Compare";
            // 
            // groupBoxCompareValue_ECCP2_V0
            // 
            this.groupBoxCompareValue_ECCP2_V0.Controls.Add(this.trackBarCompare_ECCP2_V0);
            this.groupBoxCompareValue_ECCP2_V0.Controls.Add(this.labelCompareClockSource_ECCP2_V0);
            this.groupBoxCompareValue_ECCP2_V0.Controls.Add(this.labelCompareValueUnits_ECCP2_V0);
            this.groupBoxCompareValue_ECCP2_V0.Location = new System.Drawing.Point(298, 114);
            this.groupBoxCompareValue_ECCP2_V0.Name = "groupBoxCompareValue_ECCP2_V0";
            this.groupBoxCompareValue_ECCP2_V0.Size = new System.Drawing.Size(231, 79);
            this.groupBoxCompareValue_ECCP2_V0.TabIndex = 13;
            this.groupBoxCompareValue_ECCP2_V0.TabStop = false;
            this.groupBoxCompareValue_ECCP2_V0.Text = "Compare Value";
            // 
            // trackBarCompare_ECCP2_V0
            // 
            this.trackBarCompare_ECCP2_V0.Enabled = false;
            this.trackBarCompare_ECCP2_V0.LargeChange = 1;
            this.trackBarCompare_ECCP2_V0.Location = new System.Drawing.Point(3, 32);
            this.trackBarCompare_ECCP2_V0.Maximum = 65536;
            this.trackBarCompare_ECCP2_V0.Minimum = 1;
            this.trackBarCompare_ECCP2_V0.Name = "trackBarCompare_ECCP2_V0";
            this.trackBarCompare_ECCP2_V0.Size = new System.Drawing.Size(163, 42);
            this.trackBarCompare_ECCP2_V0.TabIndex = 2;
            this.trackBarCompare_ECCP2_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarCompare_ECCP2_V0.Value = 65536;
            this.trackBarCompare_ECCP2_V0.Scroll += new System.EventHandler(this.trackBarCompare_ECCP2_V0_Scroll);
            // 
            // labelCompareClockSource_ECCP2_V0
            // 
            this.labelCompareClockSource_ECCP2_V0.AutoSize = true;
            this.labelCompareClockSource_ECCP2_V0.Location = new System.Drawing.Point(6, 16);
            this.labelCompareClockSource_ECCP2_V0.Name = "labelCompareClockSource_ECCP2_V0";
            this.labelCompareClockSource_ECCP2_V0.Size = new System.Drawing.Size(139, 13);
            this.labelCompareClockSource_ECCP2_V0.TabIndex = 7;
            this.labelCompareClockSource_ECCP2_V0.Text = "Please Select Clock Source";
            // 
            // labelCompareValueUnits_ECCP2_V0
            // 
            this.labelCompareValueUnits_ECCP2_V0.AutoSize = true;
            this.labelCompareValueUnits_ECCP2_V0.Location = new System.Drawing.Point(163, 32);
            this.labelCompareValueUnits_ECCP2_V0.Name = "labelCompareValueUnits_ECCP2_V0";
            this.labelCompareValueUnits_ECCP2_V0.Size = new System.Drawing.Size(20, 39);
            this.labelCompareValueUnits_ECCP2_V0.TabIndex = 8;
            this.labelCompareValueUnits_ECCP2_V0.Text = "Hz\r\n\r\nµs";
            // 
            // buttonCompareGetValues_ECCP2_V0
            // 
            this.buttonCompareGetValues_ECCP2_V0.Location = new System.Drawing.Point(307, 84);
            this.buttonCompareGetValues_ECCP2_V0.Name = "buttonCompareGetValues_ECCP2_V0";
            this.buttonCompareGetValues_ECCP2_V0.Size = new System.Drawing.Size(160, 24);
            this.buttonCompareGetValues_ECCP2_V0.TabIndex = 1;
            this.buttonCompareGetValues_ECCP2_V0.Text = "Get Clock Source value";
            this.buttonCompareGetValues_ECCP2_V0.UseVisualStyleBackColor = true;
            this.buttonCompareGetValues_ECCP2_V0.Click += new System.EventHandler(this.buttonCompareGetValues_ECCP2_V0_Click);
            // 
            // groupBoxCompareOptions_ECCP2_V0
            // 
            this.groupBoxCompareOptions_ECCP2_V0.Controls.Add(this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0);
            this.groupBoxCompareOptions_ECCP2_V0.Controls.Add(this.radioButtonCompareToggleOutput_ECCP2_V0);
            this.groupBoxCompareOptions_ECCP2_V0.Controls.Add(this.radioButtonCompareSoftwareInterrupt_ECCP2_V0);
            this.groupBoxCompareOptions_ECCP2_V0.Controls.Add(this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0);
            this.groupBoxCompareOptions_ECCP2_V0.Controls.Add(this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0);
            this.groupBoxCompareOptions_ECCP2_V0.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCompareOptions_ECCP2_V0.Name = "groupBoxCompareOptions_ECCP2_V0";
            this.groupBoxCompareOptions_ECCP2_V0.Size = new System.Drawing.Size(286, 135);
            this.groupBoxCompareOptions_ECCP2_V0.TabIndex = 10;
            this.groupBoxCompareOptions_ECCP2_V0.TabStop = false;
            this.groupBoxCompareOptions_ECCP2_V0.Text = "Options";
            // 
            // radioButtonCompareInitializeECCP2PinLow_ECCP2_V0
            // 
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.AutoSize = true;
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.Location = new System.Drawing.Point(6, 65);
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.Name = "radioButtonCompareInitializeECCP2PinLow_ECCP2_V0";
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.TabIndex = 2;
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.Text = "Initialize CCP2 pin low, on match: force CCP2 pin high";
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeECCP2PinLow_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareToggleOutput_ECCP2_V0
            // 
            this.radioButtonCompareToggleOutput_ECCP2_V0.AutoSize = true;
            this.radioButtonCompareToggleOutput_ECCP2_V0.Checked = true;
            this.radioButtonCompareToggleOutput_ECCP2_V0.Location = new System.Drawing.Point(6, 19);
            this.radioButtonCompareToggleOutput_ECCP2_V0.Name = "radioButtonCompareToggleOutput_ECCP2_V0";
            this.radioButtonCompareToggleOutput_ECCP2_V0.Size = new System.Drawing.Size(138, 17);
            this.radioButtonCompareToggleOutput_ECCP2_V0.TabIndex = 0;
            this.radioButtonCompareToggleOutput_ECCP2_V0.TabStop = true;
            this.radioButtonCompareToggleOutput_ECCP2_V0.Text = "Toggle output on match";
            this.radioButtonCompareToggleOutput_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareToggleOutput_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareSoftwareInterrupt_ECCP2_V0
            // 
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0.AutoSize = true;
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0.Location = new System.Drawing.Point(6, 42);
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0.Name = "radioButtonCompareSoftwareInterrupt_ECCP2_V0";
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0.Size = new System.Drawing.Size(244, 17);
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0.TabIndex = 1;
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0.Text = "Generate software interrupt on compare match";
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareSoftwareInterrupt_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0
            // 
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.AutoSize = true;
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.Location = new System.Drawing.Point(6, 88);
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.Name = "radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0";
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.TabIndex = 3;
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.Text = "Initialize CCP2 pin high, on match: force CCP2 pin low";
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonComapreTriggerSpecialEvent_ECCP2_V0
            // 
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.AutoSize = true;
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.Location = new System.Drawing.Point(6, 111);
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.Name = "radioButtonComapreTriggerSpecialEvent_ECCP2_V0";
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.Size = new System.Drawing.Size(274, 17);
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.TabIndex = 5;
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.TabStop = true;
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.Text = "Trigger special event: reset Timer1/Timer3, start A/D";
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonComapreTriggerSpecialEvent_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCompareWarning_ECCP2_V0
            // 
            this.labelCompareWarning_ECCP2_V0.AutoSize = true;
            this.labelCompareWarning_ECCP2_V0.Location = new System.Drawing.Point(297, 6);
            this.labelCompareWarning_ECCP2_V0.Name = "labelCompareWarning_ECCP2_V0";
            this.labelCompareWarning_ECCP2_V0.Size = new System.Drawing.Size(201, 78);
            this.labelCompareWarning_ECCP2_V0.TabIndex = 9;
            this.labelCompareWarning_ECCP2_V0.Text = "To use Compare mode :\r\n1. Define clock source in Timer 3\r\n2. Calculate assigned Tim" +
                "er\r\n3. Press \'Get Clock Source value\' button \r\n4. Configure as desired\r\n5. Hit \'" +
                "Calculate\'";
            // 
            // labelCompareNote_ECCP2_V0
            // 
            this.labelCompareNote_ECCP2_V0.AutoSize = true;
            this.labelCompareNote_ECCP2_V0.Location = new System.Drawing.Point(3, 189);
            this.labelCompareNote_ECCP2_V0.Name = "labelCompareNote_ECCP2_V0";
            this.labelCompareNote_ECCP2_V0.Size = new System.Drawing.Size(325, 26);
            this.labelCompareNote_ECCP2_V0.TabIndex = 4;
            this.labelCompareNote_ECCP2_V0.Text = "NOTE: 1.User is responsible for setting the right times.\r\n            2.When a ma" +
                "tch occurs the interrupt flag bit, CCP2IF, is set.";
            // 
            // tabPageCapture_ECCP2_V0
            // 
            this.tabPageCapture_ECCP2_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCapture_ECCP2_V0.Controls.Add(this.groupBoxCaptureOptions_ECCP2_V0);
            this.tabPageCapture_ECCP2_V0.Controls.Add(this.labelCaptureNote_ECCP2_V0);
            this.tabPageCapture_ECCP2_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPageCapture_ECCP2_V0.Name = "tabPageCapture_ECCP2_V0";
            this.tabPageCapture_ECCP2_V0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCapture_ECCP2_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPageCapture_ECCP2_V0.TabIndex = 1;
            this.tabPageCapture_ECCP2_V0.Text = "Capture";
            // 
            // groupBoxCaptureOptions_ECCP2_V0
            // 
            this.groupBoxCaptureOptions_ECCP2_V0.Controls.Add(this.radioButtonCaptureEveryRisingEdge_ECCP2_V0);
            this.groupBoxCaptureOptions_ECCP2_V0.Controls.Add(this.radioButtonCaptureEveryFallingEdge_ECCP2_V0);
            this.groupBoxCaptureOptions_ECCP2_V0.Controls.Add(this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0);
            this.groupBoxCaptureOptions_ECCP2_V0.Controls.Add(this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0);
            this.groupBoxCaptureOptions_ECCP2_V0.Location = new System.Drawing.Point(193, 32);
            this.groupBoxCaptureOptions_ECCP2_V0.Name = "groupBoxCaptureOptions_ECCP2_V0";
            this.groupBoxCaptureOptions_ECCP2_V0.Size = new System.Drawing.Size(153, 124);
            this.groupBoxCaptureOptions_ECCP2_V0.TabIndex = 5;
            this.groupBoxCaptureOptions_ECCP2_V0.TabStop = false;
            this.groupBoxCaptureOptions_ECCP2_V0.Text = "Options";
            // 
            // radioButtonCaptureEveryRisingEdge_ECCP2_V0
            // 
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0.AutoSize = true;
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0.Location = new System.Drawing.Point(15, 44);
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0.Name = "radioButtonCaptureEveryRisingEdge_ECCP2_V0";
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0.Size = new System.Drawing.Size(106, 17);
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0.TabIndex = 1;
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0.Text = "Every rising edge";
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryRisingEdge_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEveryFallingEdge_ECCP2_V0
            // 
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.AutoSize = true;
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.Checked = true;
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.Location = new System.Drawing.Point(15, 21);
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.Name = "radioButtonCaptureEveryFallingEdge_ECCP2_V0";
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.Size = new System.Drawing.Size(109, 17);
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.TabIndex = 0;
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.TabStop = true;
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.Text = "Every falling edge";
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryFallingEdge_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery16thRisingEdge_ECCP2_V0
            // 
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.AutoSize = true;
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.Location = new System.Drawing.Point(15, 90);
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.Name = "radioButtonCaptureEvery16thRisingEdge_ECCP2_V0";
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.Size = new System.Drawing.Size(130, 17);
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.TabIndex = 3;
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.Text = "Every 16th rising edge";
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery16thRisingEdge_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery4thRisingEdge_ECCP2_V0
            // 
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.AutoSize = true;
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.Location = new System.Drawing.Point(15, 67);
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.Name = "radioButtonCaptureEvery4thRisingEdge_ECCP2_V0";
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.Size = new System.Drawing.Size(124, 17);
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.TabIndex = 2;
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.Text = "Every 4th rising edge";
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery4thRisingEdge_ECCP2_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCaptureNote_ECCP2_V0
            // 
            this.labelCaptureNote_ECCP2_V0.AutoSize = true;
            this.labelCaptureNote_ECCP2_V0.Location = new System.Drawing.Point(3, 189);
            this.labelCaptureNote_ECCP2_V0.Name = "labelCaptureNote_ECCP2_V0";
            this.labelCaptureNote_ECCP2_V0.Size = new System.Drawing.Size(325, 26);
            this.labelCaptureNote_ECCP2_V0.TabIndex = 4;
            this.labelCaptureNote_ECCP2_V0.Text = "NOTE: 1.When a match occurs the interrupt flag bit, CCP2IF, is set.\r\n            " +
                "2. User is responsible for desired clock source definition.";
            // 
            // tabPagePWM_ECCP2_V0
            // 
            this.tabPagePWM_ECCP2_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePWM_ECCP2_V0.Controls.Add(this.groupBoxPWMDBDelay_ECCP2_V0);
            this.tabPagePWM_ECCP2_V0.Controls.Add(this.groupBoxPWMOutputConfigurations_ECCP2_V0);
            this.tabPagePWM_ECCP2_V0.Controls.Add(this.groupBoxPWMOperatingMode_ECCP2_V0);
            this.tabPagePWM_ECCP2_V0.Controls.Add(this.buttonPWMValues_CCP_V0);
            this.tabPagePWM_ECCP2_V0.Controls.Add(this.groupBoxPWMDutyCycle_ECCP2_V0);
            this.tabPagePWM_ECCP2_V0.Controls.Add(this.groupBoxPWMValues_ECCP2_V0);
            this.tabPagePWM_ECCP2_V0.Controls.Add(this.labelPWMNote_ECCP2_V0);
            this.tabPagePWM_ECCP2_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPagePWM_ECCP2_V0.Name = "tabPagePWM_ECCP2_V0";
            this.tabPagePWM_ECCP2_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPagePWM_ECCP2_V0.TabIndex = 2;
            this.tabPagePWM_ECCP2_V0.Text = "PWM";
            // 
            // groupBoxPWMDBDelay_ECCP2_V0
            // 
            this.groupBoxPWMDBDelay_ECCP2_V0.Controls.Add(this.trackBarPWMDBDelay_ECCP2_V0);
            this.groupBoxPWMDBDelay_ECCP2_V0.Controls.Add(this.labelPWMDBDelay_ECCP2_V0);
            this.groupBoxPWMDBDelay_ECCP2_V0.Enabled = false;
            this.groupBoxPWMDBDelay_ECCP2_V0.Location = new System.Drawing.Point(356, 4);
            this.groupBoxPWMDBDelay_ECCP2_V0.Name = "groupBoxPWMDBDelay_ECCP2_V0";
            this.groupBoxPWMDBDelay_ECCP2_V0.Size = new System.Drawing.Size(173, 70);
            this.groupBoxPWMDBDelay_ECCP2_V0.TabIndex = 12;
            this.groupBoxPWMDBDelay_ECCP2_V0.TabStop = false;
            this.groupBoxPWMDBDelay_ECCP2_V0.Text = "Dead-Band Delay";
            this.groupBoxPWMDBDelay_ECCP2_V0.MouseHover += new System.EventHandler(this.groupBoxPWMDBDelay_ECCP2_V0_MouseHover);
            // 
            // trackBarPWMDBDelay_ECCP2_V0
            // 
            this.trackBarPWMDBDelay_ECCP2_V0.AutoSize = false;
            this.trackBarPWMDBDelay_ECCP2_V0.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarPWMDBDelay_ECCP2_V0.LargeChange = 8;
            this.trackBarPWMDBDelay_ECCP2_V0.Location = new System.Drawing.Point(3, 19);
            this.trackBarPWMDBDelay_ECCP2_V0.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarPWMDBDelay_ECCP2_V0.Maximum = 127;
            this.trackBarPWMDBDelay_ECCP2_V0.Name = "trackBarPWMDBDelay_ECCP2_V0";
            this.trackBarPWMDBDelay_ECCP2_V0.Size = new System.Drawing.Size(102, 40);
            this.trackBarPWMDBDelay_ECCP2_V0.TabIndex = 0;
            this.trackBarPWMDBDelay_ECCP2_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPWMDBDelay_ECCP2_V0.Scroll += new System.EventHandler(this.trackBarPWMDBDelay_ECCP2_V0_Scroll);
            // 
            // labelPWMDBDelay_ECCP2_V0
            // 
            this.labelPWMDBDelay_ECCP2_V0.AutoSize = true;
            this.labelPWMDBDelay_ECCP2_V0.Location = new System.Drawing.Point(102, 17);
            this.labelPWMDBDelay_ECCP2_V0.Name = "labelPWMDBDelay_ECCP2_V0";
            this.labelPWMDBDelay_ECCP2_V0.Size = new System.Drawing.Size(37, 39);
            this.labelPWMDBDelay_ECCP2_V0.TabIndex = 1;
            this.labelPWMDBDelay_ECCP2_V0.Text = "Half\r\nBridge\r\nOnly";
            // 
            // groupBoxPWMOutputConfigurations_ECCP2_V0
            // 
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Controls.Add(this.radioButtonPWM_ACal_BDah_ECCP2_V0);
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Controls.Add(this.radioButtonPWM_ACah_BDal_ECCP2_V0);
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Controls.Add(this.radioButtonPWM_ACal_BDal_ECCP2_V0);
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Controls.Add(this.radioButtonPWM_ACah_BDah_ECCP2_V0);
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Enabled = false;
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Location = new System.Drawing.Point(281, 99);
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Name = "groupBoxPWMOutputConfigurations_ECCP2_V0";
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Size = new System.Drawing.Size(248, 86);
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.TabIndex = 11;
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.TabStop = false;
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.Text = "Output Configurations";
            // 
            // radioButtonPWM_ACal_BDah_ECCP2_V0
            // 
            this.radioButtonPWM_ACal_BDah_ECCP2_V0.AutoSize = true;
            this.radioButtonPWM_ACal_BDah_ECCP2_V0.Location = new System.Drawing.Point(6, 48);
            this.radioButtonPWM_ACal_BDah_ECCP2_V0.Name = "radioButtonPWM_ACal_BDah_ECCP2_V0";
            this.radioButtonPWM_ACal_BDah_ECCP2_V0.Size = new System.Drawing.Size(230, 17);
            this.radioButtonPWM_ACal_BDah_ECCP2_V0.TabIndex = 8;
            this.radioButtonPWM_ACal_BDah_ECCP2_V0.Text = "P2A,P2C active-low ; P2B, P2D active-high";
            this.radioButtonPWM_ACal_BDah_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonPWM_ACal_BDah_ECCP2_V0.CheckedChanged += new System.EventHandler(this.PWMconfiguaration);
            // 
            // radioButtonPWM_ACah_BDal_ECCP2_V0
            // 
            this.radioButtonPWM_ACah_BDal_ECCP2_V0.AutoSize = true;
            this.radioButtonPWM_ACah_BDal_ECCP2_V0.Location = new System.Drawing.Point(6, 32);
            this.radioButtonPWM_ACah_BDal_ECCP2_V0.Name = "radioButtonPWM_ACah_BDal_ECCP2_V0";
            this.radioButtonPWM_ACah_BDal_ECCP2_V0.Size = new System.Drawing.Size(227, 17);
            this.radioButtonPWM_ACah_BDal_ECCP2_V0.TabIndex = 7;
            this.radioButtonPWM_ACah_BDal_ECCP2_V0.Text = "P2A,P2C active-high; P2B, P2D active-low";
            this.radioButtonPWM_ACah_BDal_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonPWM_ACah_BDal_ECCP2_V0.CheckedChanged += new System.EventHandler(this.PWMconfiguaration);
            // 
            // radioButtonPWM_ACal_BDal_ECCP2_V0
            // 
            this.radioButtonPWM_ACal_BDal_ECCP2_V0.AutoSize = true;
            this.radioButtonPWM_ACal_BDal_ECCP2_V0.Location = new System.Drawing.Point(6, 65);
            this.radioButtonPWM_ACal_BDal_ECCP2_V0.Name = "radioButtonPWM_ACal_BDal_ECCP2_V0";
            this.radioButtonPWM_ACal_BDal_ECCP2_V0.Size = new System.Drawing.Size(226, 17);
            this.radioButtonPWM_ACal_BDal_ECCP2_V0.TabIndex = 9;
            this.radioButtonPWM_ACal_BDal_ECCP2_V0.Text = "P2A,P2C active-low ; P2B, P2D active-low";
            this.radioButtonPWM_ACal_BDal_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonPWM_ACal_BDal_ECCP2_V0.CheckedChanged += new System.EventHandler(this.PWMconfiguaration);
            // 
            // radioButtonPWM_ACah_BDah_ECCP2_V0
            // 
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.AutoSize = true;
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.Checked = true;
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.Location = new System.Drawing.Point(6, 15);
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.Name = "radioButtonPWM_ACah_BDah_ECCP2_V0";
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.Size = new System.Drawing.Size(231, 17);
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.TabIndex = 6;
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.TabStop = true;
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.Text = "P2A,P2C active-high; P2B, P2D active-high";
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonPWM_ACah_BDah_ECCP2_V0.CheckedChanged += new System.EventHandler(this.PWMconfiguaration);
            // 
            // groupBoxPWMOperatingMode_ECCP2_V0
            // 
            this.groupBoxPWMOperatingMode_ECCP2_V0.Controls.Add(this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0);
            this.groupBoxPWMOperatingMode_ECCP2_V0.Controls.Add(this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0);
            this.groupBoxPWMOperatingMode_ECCP2_V0.Controls.Add(this.radioButtonPWMHalfBridgeOutput_ECCP2_V0);
            this.groupBoxPWMOperatingMode_ECCP2_V0.Controls.Add(this.radioButtonPWMSingleOutput_ECCP2_V0);
            this.groupBoxPWMOperatingMode_ECCP2_V0.Enabled = false;
            this.groupBoxPWMOperatingMode_ECCP2_V0.Location = new System.Drawing.Point(190, 3);
            this.groupBoxPWMOperatingMode_ECCP2_V0.Name = "groupBoxPWMOperatingMode_ECCP2_V0";
            this.groupBoxPWMOperatingMode_ECCP2_V0.Size = new System.Drawing.Size(160, 70);
            this.groupBoxPWMOperatingMode_ECCP2_V0.TabIndex = 10;
            this.groupBoxPWMOperatingMode_ECCP2_V0.TabStop = false;
            this.groupBoxPWMOperatingMode_ECCP2_V0.Text = "Operating Mode";
            // 
            // radioButtonPWMFullBridgeOutputReverse_ECCP2_V0
            // 
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0.AutoSize = true;
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0.Location = new System.Drawing.Point(6, 49);
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0.Name = "radioButtonPWMFullBridgeOutputReverse_ECCP2_V0";
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0.Size = new System.Drawing.Size(146, 17);
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0.TabIndex = 3;
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0.Text = "Full-Bridge Reverse mode";
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonPWMFullBridgeOutputReverse_ECCP2_V0.CheckedChanged += new System.EventHandler(this.PWMconfiguaration);
            // 
            // radioButtonPWMFullBridgeOutputForward_ECCP2_V0
            // 
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0.AutoSize = true;
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0.Location = new System.Drawing.Point(6, 32);
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0.Name = "radioButtonPWMFullBridgeOutputForward_ECCP2_V0";
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0.Size = new System.Drawing.Size(144, 17);
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0.TabIndex = 2;
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0.Text = "Full-Bridge Forward mode";
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonPWMFullBridgeOutputForward_ECCP2_V0.CheckedChanged += new System.EventHandler(this.PWMconfiguaration);
            // 
            // radioButtonPWMHalfBridgeOutput_ECCP2_V0
            // 
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.AutoSize = true;
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.Location = new System.Drawing.Point(73, 15);
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.Name = "radioButtonPWMHalfBridgeOutput_ECCP2_V0";
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.Size = new System.Drawing.Size(77, 17);
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.TabIndex = 1;
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.Text = "Half-Bridge";
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.CheckedChanged += new System.EventHandler(this.PWMconfiguaration);
            this.radioButtonPWMHalfBridgeOutput_ECCP2_V0.MouseHover += new System.EventHandler(this.radioButtonPWMHalfBridgeOutput_ECCP2_V0_MouseHover);
            // 
            // radioButtonPWMSingleOutput_ECCP2_V0
            // 
            this.radioButtonPWMSingleOutput_ECCP2_V0.AutoSize = true;
            this.radioButtonPWMSingleOutput_ECCP2_V0.Checked = true;
            this.radioButtonPWMSingleOutput_ECCP2_V0.Location = new System.Drawing.Point(6, 15);
            this.radioButtonPWMSingleOutput_ECCP2_V0.Name = "radioButtonPWMSingleOutput_ECCP2_V0";
            this.radioButtonPWMSingleOutput_ECCP2_V0.Size = new System.Drawing.Size(54, 17);
            this.radioButtonPWMSingleOutput_ECCP2_V0.TabIndex = 0;
            this.radioButtonPWMSingleOutput_ECCP2_V0.TabStop = true;
            this.radioButtonPWMSingleOutput_ECCP2_V0.Text = "Single";
            this.radioButtonPWMSingleOutput_ECCP2_V0.UseVisualStyleBackColor = true;
            this.radioButtonPWMSingleOutput_ECCP2_V0.CheckedChanged += new System.EventHandler(this.PWMconfiguaration);
            this.radioButtonPWMSingleOutput_ECCP2_V0.MouseHover += new System.EventHandler(this.radioButtonPWMSingleOutput_ECCP2_V0_MouseHover);
            // 
            // buttonPWMValues_CCP_V0
            // 
            this.buttonPWMValues_CCP_V0.Location = new System.Drawing.Point(15, 93);
            this.buttonPWMValues_CCP_V0.Name = "buttonPWMValues_CCP_V0";
            this.buttonPWMValues_CCP_V0.Size = new System.Drawing.Size(128, 23);
            this.buttonPWMValues_CCP_V0.TabIndex = 0;
            this.buttonPWMValues_CCP_V0.Text = "Get Timer value";
            this.buttonPWMValues_CCP_V0.UseVisualStyleBackColor = true;
            this.buttonPWMValues_CCP_V0.Click += new System.EventHandler(this.buttonPWMValues_CCP_V0_Click);
            // 
            // groupBoxPWMDutyCycle_ECCP2_V0
            // 
            this.groupBoxPWMDutyCycle_ECCP2_V0.Controls.Add(this.trackBarPWM_ECCP2_V0);
            this.groupBoxPWMDutyCycle_ECCP2_V0.Controls.Add(this.labelPWMDC_ECCP2_V0);
            this.groupBoxPWMDutyCycle_ECCP2_V0.Enabled = false;
            this.groupBoxPWMDutyCycle_ECCP2_V0.Location = new System.Drawing.Point(3, 122);
            this.groupBoxPWMDutyCycle_ECCP2_V0.Name = "groupBoxPWMDutyCycle_ECCP2_V0";
            this.groupBoxPWMDutyCycle_ECCP2_V0.Size = new System.Drawing.Size(272, 63);
            this.groupBoxPWMDutyCycle_ECCP2_V0.TabIndex = 5;
            this.groupBoxPWMDutyCycle_ECCP2_V0.TabStop = false;
            this.groupBoxPWMDutyCycle_ECCP2_V0.Text = "Duty Cycle";
            this.groupBoxPWMDutyCycle_ECCP2_V0.MouseHover += new System.EventHandler(this.groupBoxPWMDutyCycle_ECCP2_V0_MouseHover);
            // 
            // trackBarPWM_ECCP2_V0
            // 
            this.trackBarPWM_ECCP2_V0.Location = new System.Drawing.Point(6, 15);
            this.trackBarPWM_ECCP2_V0.Maximum = 1024;
            this.trackBarPWM_ECCP2_V0.Name = "trackBarPWM_ECCP2_V0";
            this.trackBarPWM_ECCP2_V0.Size = new System.Drawing.Size(175, 42);
            this.trackBarPWM_ECCP2_V0.TabIndex = 3;
            this.trackBarPWM_ECCP2_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPWM_ECCP2_V0.Value = 1024;
            this.trackBarPWM_ECCP2_V0.Scroll += new System.EventHandler(this.trackBarPWM_ECCP2_V0_Scroll);
            // 
            // labelPWMDC_ECCP2_V0
            // 
            this.labelPWMDC_ECCP2_V0.AutoSize = true;
            this.labelPWMDC_ECCP2_V0.Location = new System.Drawing.Point(179, 16);
            this.labelPWMDC_ECCP2_V0.Name = "labelPWMDC_ECCP2_V0";
            this.labelPWMDC_ECCP2_V0.Size = new System.Drawing.Size(33, 39);
            this.labelPWMDC_ECCP2_V0.TabIndex = 4;
            this.labelPWMDC_ECCP2_V0.Text = "Duty\r\n\r\nCycle";
            // 
            // groupBoxPWMValues_ECCP2_V0
            // 
            this.groupBoxPWMValues_ECCP2_V0.Controls.Add(this.richTextBoxPWM_ECCP2_V0);
            this.groupBoxPWMValues_ECCP2_V0.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPWMValues_ECCP2_V0.Name = "groupBoxPWMValues_ECCP2_V0";
            this.groupBoxPWMValues_ECCP2_V0.Size = new System.Drawing.Size(181, 87);
            this.groupBoxPWMValues_ECCP2_V0.TabIndex = 2;
            this.groupBoxPWMValues_ECCP2_V0.TabStop = false;
            this.groupBoxPWMValues_ECCP2_V0.Text = "PWM";
            // 
            // richTextBoxPWM_ECCP2_V0
            // 
            this.richTextBoxPWM_ECCP2_V0.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxPWM_ECCP2_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPWM_ECCP2_V0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPWM_ECCP2_V0.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxPWM_ECCP2_V0.Name = "richTextBoxPWM_ECCP2_V0";
            this.richTextBoxPWM_ECCP2_V0.Size = new System.Drawing.Size(175, 68);
            this.richTextBoxPWM_ECCP2_V0.TabIndex = 0;
            this.richTextBoxPWM_ECCP2_V0.Text = "To use PWM mode :\n1. Calculate defined Timer\n2. Press \'Get Timer value\' \n3. Configu" +
                "re as desired\n4. Hit \'Calculate\'";
            this.richTextBoxPWM_ECCP2_V0.MouseHover += new System.EventHandler(this.richTextBoxPWM_ECCP2_V0_MouseHover);
            // 
            // labelPWMNote_ECCP2_V0
            // 
            this.labelPWMNote_ECCP2_V0.AutoSize = true;
            this.labelPWMNote_ECCP2_V0.Location = new System.Drawing.Point(3, 190);
            this.labelPWMNote_ECCP2_V0.Name = "labelPWMNote_ECCP2_V0";
            this.labelPWMNote_ECCP2_V0.Size = new System.Drawing.Size(373, 26);
            this.labelPWMNote_ECCP2_V0.TabIndex = 0;
            this.labelPWMNote_ECCP2_V0.Text = "NOTE: Postscaler is not used in the determination of the PWM Frequency.\r\n         " +
                "   Please check \'Assign Postscaler Manually\' in Timer before calculation!";
            // 
            // buttonCalc_ECCP2_V0
            // 
            this.buttonCalc_ECCP2_V0.Location = new System.Drawing.Point(458, 2);
            this.buttonCalc_ECCP2_V0.Name = "buttonCalc_ECCP2_V0";
            this.buttonCalc_ECCP2_V0.Size = new System.Drawing.Size(75, 23);
            this.buttonCalc_ECCP2_V0.TabIndex = 10;
            this.buttonCalc_ECCP2_V0.Text = "Calculate";
            this.buttonCalc_ECCP2_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_ECCP2_V0.Click += new System.EventHandler(this.buttonCalc_ECCP2_V0_Click);
            // 
            // _ECCP2_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCalc_ECCP2_V0);
            this.Controls.Add(this.tabControlModes_ECCP2_V0);
            this.Name = "_ECCP2_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.tabControlModes_ECCP2_V0.ResumeLayout(false);
            this.tabPageCompare_ECCP2_V0.ResumeLayout(false);
            this.tabPageCompare_ECCP2_V0.PerformLayout();
            this.groupBoxCompareValue_ECCP2_V0.ResumeLayout(false);
            this.groupBoxCompareValue_ECCP2_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_ECCP2_V0)).EndInit();
            this.groupBoxCompareOptions_ECCP2_V0.ResumeLayout(false);
            this.groupBoxCompareOptions_ECCP2_V0.PerformLayout();
            this.tabPageCapture_ECCP2_V0.ResumeLayout(false);
            this.tabPageCapture_ECCP2_V0.PerformLayout();
            this.groupBoxCaptureOptions_ECCP2_V0.ResumeLayout(false);
            this.groupBoxCaptureOptions_ECCP2_V0.PerformLayout();
            this.tabPagePWM_ECCP2_V0.ResumeLayout(false);
            this.tabPagePWM_ECCP2_V0.PerformLayout();
            this.groupBoxPWMDBDelay_ECCP2_V0.ResumeLayout(false);
            this.groupBoxPWMDBDelay_ECCP2_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWMDBDelay_ECCP2_V0)).EndInit();
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.ResumeLayout(false);
            this.groupBoxPWMOutputConfigurations_ECCP2_V0.PerformLayout();
            this.groupBoxPWMOperatingMode_ECCP2_V0.ResumeLayout(false);
            this.groupBoxPWMOperatingMode_ECCP2_V0.PerformLayout();
            this.groupBoxPWMDutyCycle_ECCP2_V0.ResumeLayout(false);
            this.groupBoxPWMDutyCycle_ECCP2_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_ECCP2_V0)).EndInit();
            this.groupBoxPWMValues_ECCP2_V0.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlModes_ECCP2_V0;
        private System.Windows.Forms.TabPage tabPageCompare_ECCP2_V0;
        private System.Windows.Forms.TabPage tabPageCapture_ECCP2_V0;
        private System.Windows.Forms.TabPage tabPagePWM_ECCP2_V0;
        private System.Windows.Forms.Label labelCompareNote_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonCompareInitializeECCP2PinHigh_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonCompareInitializeECCP2PinLow_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonCompareSoftwareInterrupt_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonCompareToggleOutput_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonCaptureEvery16thRisingEdge_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonCaptureEvery4thRisingEdge_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonCaptureEveryRisingEdge_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonCaptureEveryFallingEdge_ECCP2_V0;
        private System.Windows.Forms.Button buttonCalc_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonComapreTriggerSpecialEvent_ECCP2_V0;
        private System.Windows.Forms.Label labelCaptureNote_ECCP2_V0;
        private System.Windows.Forms.Label labelCompareValueUnits_ECCP2_V0;
        private System.Windows.Forms.Label labelCompareClockSource_ECCP2_V0;
        private System.Windows.Forms.Label labelPWMNote_ECCP2_V0;
        private System.Windows.Forms.GroupBox groupBoxPWMValues_ECCP2_V0;
        private System.Windows.Forms.Button buttonPWMValues_CCP_V0;
        private System.Windows.Forms.RichTextBox richTextBoxPWM_ECCP2_V0;
        private System.Windows.Forms.TrackBar trackBarPWM_ECCP2_V0;
        private System.Windows.Forms.Label labelPWMDC_ECCP2_V0;
        private System.Windows.Forms.Label labelCompareWarning_ECCP2_V0;
        private System.Windows.Forms.GroupBox groupBoxCompareOptions_ECCP2_V0;
        private System.Windows.Forms.GroupBox groupBoxCaptureOptions_ECCP2_V0;
        private System.Windows.Forms.Button buttonCompareGetValues_ECCP2_V0;
        private System.Windows.Forms.TrackBar trackBarCompare_ECCP2_V0;
        private System.Windows.Forms.GroupBox groupBoxCompareValue_ECCP2_V0;
        private System.Windows.Forms.GroupBox groupBoxPWMDutyCycle_ECCP2_V0;
        private System.Windows.Forms.GroupBox groupBoxPWMOperatingMode_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonPWM_ACal_BDah_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonPWM_ACal_BDal_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonPWM_ACah_BDah_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonPWM_ACah_BDal_ECCP2_V0;
        private System.Windows.Forms.GroupBox groupBoxPWMOutputConfigurations_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonPWMFullBridgeOutputReverse_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonPWMFullBridgeOutputForward_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonPWMHalfBridgeOutput_ECCP2_V0;
        private System.Windows.Forms.RadioButton radioButtonPWMSingleOutput_ECCP2_V0;
        private System.Windows.Forms.GroupBox groupBoxPWMDBDelay_ECCP2_V0;
        private System.Windows.Forms.TrackBar trackBarPWMDBDelay_ECCP2_V0;
        private System.Windows.Forms.Label labelPWMDBDelay_ECCP2_V0;
    }
}
