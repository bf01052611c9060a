namespace SelraRex
{
    partial class _CCP3_V0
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
            this.tabControlModes_CCP3_V0 = new System.Windows.Forms.TabControl();
            this.tabPageCompare_CCP3_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxCompareValue_CCP3_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarCompare_CCP3_V0 = new System.Windows.Forms.TrackBar();
            this.labelCompareClockSource_CCP3_V0 = new System.Windows.Forms.Label();
            this.labelCompareValueUnits_CCP3_V0 = new System.Windows.Forms.Label();
            this.buttonCompareGetValues_CCP3_V0 = new System.Windows.Forms.Button();
            this.groupBoxCompareOptions_CCP3_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareToggleOutput_CCP3_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0 = new System.Windows.Forms.RadioButton();
            this.labelCompareHowTo_CCP3_V0 = new System.Windows.Forms.Label();
            this.labelCompareNote_CCP3_V0 = new System.Windows.Forms.Label();
            this.tabPageCapture_CCP3_V0 = new System.Windows.Forms.TabPage();
            this.groupBoxCaptureOptions_CCP3_V0 = new System.Windows.Forms.GroupBox();
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0 = new System.Windows.Forms.RadioButton();
            this.labelCaptureNote_CCP3_V0 = new System.Windows.Forms.Label();
            this.tabPagePWM_CCP3_V0 = new System.Windows.Forms.TabPage();
            this.labelPWMHowTo_CCP3_V0 = new System.Windows.Forms.Label();
            this.buttonPWMValues_CCP_V0 = new System.Windows.Forms.Button();
            this.groupBoxPWMDutyCycle_CCP3_V0 = new System.Windows.Forms.GroupBox();
            this.trackBarPWM_CCP3_V0 = new System.Windows.Forms.TrackBar();
            this.labelPWMDC_CCP3_V0 = new System.Windows.Forms.Label();
            this.groupBoxPWMGetValues_CCP3_V0 = new System.Windows.Forms.GroupBox();
            this.richTextBoxPWMValues_CCP3_V0 = new System.Windows.Forms.RichTextBox();
            this.labelPWMNote_CCP3_V0 = new System.Windows.Forms.Label();
            this.buttonCalc_CCP3_V0 = new System.Windows.Forms.Button();
            this.tabControlModes_CCP3_V0.SuspendLayout();
            this.tabPageCompare_CCP3_V0.SuspendLayout();
            this.groupBoxCompareValue_CCP3_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP3_V0)).BeginInit();
            this.groupBoxCompareOptions_CCP3_V0.SuspendLayout();
            this.tabPageCapture_CCP3_V0.SuspendLayout();
            this.groupBoxCaptureOptions_CCP3_V0.SuspendLayout();
            this.tabPagePWM_CCP3_V0.SuspendLayout();
            this.groupBoxPWMDutyCycle_CCP3_V0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP3_V0)).BeginInit();
            this.groupBoxPWMGetValues_CCP3_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlModes_CCP3_V0
            // 
            this.tabControlModes_CCP3_V0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControlModes_CCP3_V0.Controls.Add(this.tabPageCompare_CCP3_V0);
            this.tabControlModes_CCP3_V0.Controls.Add(this.tabPageCapture_CCP3_V0);
            this.tabControlModes_CCP3_V0.Controls.Add(this.tabPagePWM_CCP3_V0);
            this.tabControlModes_CCP3_V0.ItemSize = new System.Drawing.Size(120, 20);
            this.tabControlModes_CCP3_V0.Location = new System.Drawing.Point(0, 3);
            this.tabControlModes_CCP3_V0.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlModes_CCP3_V0.Name = "tabControlModes_CCP3_V0";
            this.tabControlModes_CCP3_V0.Padding = new System.Drawing.Point(3, 4);
            this.tabControlModes_CCP3_V0.SelectedIndex = 0;
            this.tabControlModes_CCP3_V0.Size = new System.Drawing.Size(540, 247);
            this.tabControlModes_CCP3_V0.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlModes_CCP3_V0.TabIndex = 3;
            this.tabControlModes_CCP3_V0.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlModes_CCP3_V0_Selected);
            // 
            // tabPageCompare_CCP3_V0
            // 
            this.tabPageCompare_CCP3_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCompare_CCP3_V0.Controls.Add(this.groupBoxCompareValue_CCP3_V0);
            this.tabPageCompare_CCP3_V0.Controls.Add(this.buttonCompareGetValues_CCP3_V0);
            this.tabPageCompare_CCP3_V0.Controls.Add(this.groupBoxCompareOptions_CCP3_V0);
            this.tabPageCompare_CCP3_V0.Controls.Add(this.labelCompareHowTo_CCP3_V0);
            this.tabPageCompare_CCP3_V0.Controls.Add(this.labelCompareNote_CCP3_V0);
            this.tabPageCompare_CCP3_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPageCompare_CCP3_V0.Name = "tabPageCompare_CCP3_V0";
            this.tabPageCompare_CCP3_V0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompare_CCP3_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPageCompare_CCP3_V0.TabIndex = 0;
            this.tabPageCompare_CCP3_V0.Text = "Compare";
            // 
            // groupBoxCompareValue_CCP3_V0
            // 
            this.groupBoxCompareValue_CCP3_V0.Controls.Add(this.trackBarCompare_CCP3_V0);
            this.groupBoxCompareValue_CCP3_V0.Controls.Add(this.labelCompareClockSource_CCP3_V0);
            this.groupBoxCompareValue_CCP3_V0.Controls.Add(this.labelCompareValueUnits_CCP3_V0);
            this.groupBoxCompareValue_CCP3_V0.Location = new System.Drawing.Point(298, 114);
            this.groupBoxCompareValue_CCP3_V0.Name = "groupBoxCompareValue_CCP3_V0";
            this.groupBoxCompareValue_CCP3_V0.Size = new System.Drawing.Size(231, 79);
            this.groupBoxCompareValue_CCP3_V0.TabIndex = 13;
            this.groupBoxCompareValue_CCP3_V0.TabStop = false;
            this.groupBoxCompareValue_CCP3_V0.Text = "Compare Value";
            // 
            // trackBarCompare_CCP3_V0
            // 
            this.trackBarCompare_CCP3_V0.Enabled = false;
            this.trackBarCompare_CCP3_V0.LargeChange = 1;
            this.trackBarCompare_CCP3_V0.Location = new System.Drawing.Point(3, 32);
            this.trackBarCompare_CCP3_V0.Maximum = 65536;
            this.trackBarCompare_CCP3_V0.Minimum = 1;
            this.trackBarCompare_CCP3_V0.Name = "trackBarCompare_CCP3_V0";
            this.trackBarCompare_CCP3_V0.Size = new System.Drawing.Size(163, 42);
            this.trackBarCompare_CCP3_V0.TabIndex = 12;
            this.trackBarCompare_CCP3_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarCompare_CCP3_V0.Value = 65536;
            this.trackBarCompare_CCP3_V0.Scroll += new System.EventHandler(this.trackBarCompare_CCP3_V0_Scroll);
            // 
            // labelCompareClockSource_CCP3_V0
            // 
            this.labelCompareClockSource_CCP3_V0.AutoSize = true;
            this.labelCompareClockSource_CCP3_V0.Location = new System.Drawing.Point(6, 16);
            this.labelCompareClockSource_CCP3_V0.Name = "labelCompareClockSource_CCP3_V0";
            this.labelCompareClockSource_CCP3_V0.Size = new System.Drawing.Size(139, 13);
            this.labelCompareClockSource_CCP3_V0.TabIndex = 7;
            this.labelCompareClockSource_CCP3_V0.Text = "Please Select Clock Source";
            // 
            // labelCompareValueUnits_CCP3_V0
            // 
            this.labelCompareValueUnits_CCP3_V0.AutoSize = true;
            this.labelCompareValueUnits_CCP3_V0.Location = new System.Drawing.Point(163, 32);
            this.labelCompareValueUnits_CCP3_V0.Name = "labelCompareValueUnits_CCP3_V0";
            this.labelCompareValueUnits_CCP3_V0.Size = new System.Drawing.Size(20, 39);
            this.labelCompareValueUnits_CCP3_V0.TabIndex = 8;
            this.labelCompareValueUnits_CCP3_V0.Text = "Hz\r\n\r\nµs";
            // 
            // buttonCompareGetValues_CCP3_V0
            // 
            this.buttonCompareGetValues_CCP3_V0.Location = new System.Drawing.Point(307, 84);
            this.buttonCompareGetValues_CCP3_V0.Name = "buttonCompareGetValues_CCP3_V0";
            this.buttonCompareGetValues_CCP3_V0.Size = new System.Drawing.Size(160, 24);
            this.buttonCompareGetValues_CCP3_V0.TabIndex = 11;
            this.buttonCompareGetValues_CCP3_V0.Text = "Get Clock Source value";
            this.buttonCompareGetValues_CCP3_V0.UseVisualStyleBackColor = true;
            this.buttonCompareGetValues_CCP3_V0.Click += new System.EventHandler(this.buttonCompareGetValues_CCP3_V0_Click);
            // 
            // groupBoxCompareOptions_CCP3_V0
            // 
            this.groupBoxCompareOptions_CCP3_V0.Controls.Add(this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0);
            this.groupBoxCompareOptions_CCP3_V0.Controls.Add(this.radioButtonCompareToggleOutput_CCP3_V0);
            this.groupBoxCompareOptions_CCP3_V0.Controls.Add(this.radioButtonCompareSoftwareInterrupt_CCP3_V0);
            this.groupBoxCompareOptions_CCP3_V0.Controls.Add(this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0);
            this.groupBoxCompareOptions_CCP3_V0.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCompareOptions_CCP3_V0.Name = "groupBoxCompareOptions_CCP3_V0";
            this.groupBoxCompareOptions_CCP3_V0.Size = new System.Drawing.Size(286, 119);
            this.groupBoxCompareOptions_CCP3_V0.TabIndex = 10;
            this.groupBoxCompareOptions_CCP3_V0.TabStop = false;
            this.groupBoxCompareOptions_CCP3_V0.Text = "Options";
            // 
            // radioButtonCompareInitializeCCP3PinLow_CCP3_V0
            // 
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0.AutoSize = true;
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0.Location = new System.Drawing.Point(6, 65);
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0.Name = "radioButtonCompareInitializeCCP3PinLow_CCP3_V0";
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0.TabIndex = 2;
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0.Text = "Initialize CCP3 pin low, on match: force CCP3 pin high";
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeCCP3PinLow_CCP3_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareToggleOutput_CCP3_V0
            // 
            this.radioButtonCompareToggleOutput_CCP3_V0.AutoSize = true;
            this.radioButtonCompareToggleOutput_CCP3_V0.Checked = true;
            this.radioButtonCompareToggleOutput_CCP3_V0.Location = new System.Drawing.Point(6, 19);
            this.radioButtonCompareToggleOutput_CCP3_V0.Name = "radioButtonCompareToggleOutput_CCP3_V0";
            this.radioButtonCompareToggleOutput_CCP3_V0.Size = new System.Drawing.Size(138, 17);
            this.radioButtonCompareToggleOutput_CCP3_V0.TabIndex = 0;
            this.radioButtonCompareToggleOutput_CCP3_V0.TabStop = true;
            this.radioButtonCompareToggleOutput_CCP3_V0.Text = "Toggle output on match";
            this.radioButtonCompareToggleOutput_CCP3_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareToggleOutput_CCP3_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareSoftwareInterrupt_CCP3_V0
            // 
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0.AutoSize = true;
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0.Location = new System.Drawing.Point(6, 42);
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0.Name = "radioButtonCompareSoftwareInterrupt_CCP3_V0";
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0.Size = new System.Drawing.Size(244, 17);
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0.TabIndex = 1;
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0.Text = "Generate software interrupt on compare match";
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareSoftwareInterrupt_CCP3_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCompareInitializeCCP3PinHigh_CCP3_V0
            // 
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.AutoSize = true;
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.Location = new System.Drawing.Point(6, 88);
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.Name = "radioButtonCompareInitializeCCP3PinHigh_CCP3_V0";
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.Size = new System.Drawing.Size(278, 17);
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.TabIndex = 3;
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.Text = "Initialize CCP3 pin high, on match: force CCP3 pin low";
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.UseVisualStyleBackColor = true;
            this.radioButtonCompareInitializeCCP3PinHigh_CCP3_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCompareHowTo_CCP3_V0
            // 
            this.labelCompareHowTo_CCP3_V0.AutoSize = true;
            this.labelCompareHowTo_CCP3_V0.Location = new System.Drawing.Point(297, 6);
            this.labelCompareHowTo_CCP3_V0.Name = "labelCompareHowTo_CCP3_V0";
            this.labelCompareHowTo_CCP3_V0.Size = new System.Drawing.Size(201, 78);
            this.labelCompareHowTo_CCP3_V0.TabIndex = 9;
            this.labelCompareHowTo_CCP3_V0.Text = "To use Compare mode :\r\n1. Define clock source in Timer 3\r\n2. Calculate assigned Timer\r\n3. Press 'Get Clock Source value' button \r\n4. Configure as desired\r\n5. Hit 'Calculate'";
            // 
            // labelCompareNote_CCP3_V0
            // 
            this.labelCompareNote_CCP3_V0.AutoSize = true;
            this.labelCompareNote_CCP3_V0.Location = new System.Drawing.Point(3, 189);
            this.labelCompareNote_CCP3_V0.Name = "labelCompareNote_CCP3_V0";
            this.labelCompareNote_CCP3_V0.Size = new System.Drawing.Size(325, 26);
            this.labelCompareNote_CCP3_V0.TabIndex = 4;
            this.labelCompareNote_CCP3_V0.Text = "NOTE: 1.User is responsible for setting the right times.\r\n            2.When a match occurs the interrupt flag bit, CCP3IF, is set.";
            // 
            // tabPageCapture_CCP3_V0
            // 
            this.tabPageCapture_CCP3_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCapture_CCP3_V0.Controls.Add(this.groupBoxCaptureOptions_CCP3_V0);
            this.tabPageCapture_CCP3_V0.Controls.Add(this.labelCaptureNote_CCP3_V0);
            this.tabPageCapture_CCP3_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPageCapture_CCP3_V0.Name = "tabPageCapture_CCP3_V0";
            this.tabPageCapture_CCP3_V0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCapture_CCP3_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPageCapture_CCP3_V0.TabIndex = 1;
            this.tabPageCapture_CCP3_V0.Text = "Capture";
            // 
            // groupBoxCaptureOptions_CCP3_V0
            // 
            this.groupBoxCaptureOptions_CCP3_V0.Controls.Add(this.radioButtonCaptureEveryRisingEdge_CCP3_V0);
            this.groupBoxCaptureOptions_CCP3_V0.Controls.Add(this.radioButtonCaptureEveryFallingEdge_CCP3_V0);
            this.groupBoxCaptureOptions_CCP3_V0.Controls.Add(this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0);
            this.groupBoxCaptureOptions_CCP3_V0.Controls.Add(this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0);
            this.groupBoxCaptureOptions_CCP3_V0.Location = new System.Drawing.Point(193, 32);
            this.groupBoxCaptureOptions_CCP3_V0.Name = "groupBoxCaptureOptions_CCP3_V0";
            this.groupBoxCaptureOptions_CCP3_V0.Size = new System.Drawing.Size(153, 124);
            this.groupBoxCaptureOptions_CCP3_V0.TabIndex = 5;
            this.groupBoxCaptureOptions_CCP3_V0.TabStop = false;
            this.groupBoxCaptureOptions_CCP3_V0.Text = "Options";
            // 
            // radioButtonCaptureEveryRisingEdge_CCP3_V0
            // 
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0.AutoSize = true;
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0.Location = new System.Drawing.Point(15, 44);
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0.Name = "radioButtonCaptureEveryRisingEdge_CCP3_V0";
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0.Size = new System.Drawing.Size(106, 17);
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0.TabIndex = 1;
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0.Text = "Every rising edge";
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryRisingEdge_CCP3_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEveryFallingEdge_CCP3_V0
            // 
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.AutoSize = true;
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.Checked = true;
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.Location = new System.Drawing.Point(15, 21);
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.Name = "radioButtonCaptureEveryFallingEdge_CCP3_V0";
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.Size = new System.Drawing.Size(109, 17);
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.TabIndex = 0;
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.TabStop = true;
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.Text = "Every falling edge";
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEveryFallingEdge_CCP3_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery16thRisingEdge_CCP3_V0
            // 
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0.AutoSize = true;
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0.Location = new System.Drawing.Point(15, 90);
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0.Name = "radioButtonCaptureEvery16thRisingEdge_CCP3_V0";
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0.Size = new System.Drawing.Size(130, 17);
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0.TabIndex = 3;
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0.Text = "Every 16th rising edge";
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery16thRisingEdge_CCP3_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // radioButtonCaptureEvery4thRisingEdge_CCP3_V0
            // 
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0.AutoSize = true;
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0.Location = new System.Drawing.Point(15, 67);
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0.Name = "radioButtonCaptureEvery4thRisingEdge_CCP3_V0";
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0.Size = new System.Drawing.Size(124, 17);
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0.TabIndex = 2;
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0.Text = "Every 4th rising edge";
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0.UseVisualStyleBackColor = true;
            this.radioButtonCaptureEvery4thRisingEdge_CCP3_V0.CheckedChanged += new System.EventHandler(this.RadioButtonsModeConfiguration);
            // 
            // labelCaptureNote_CCP3_V0
            // 
            this.labelCaptureNote_CCP3_V0.AutoSize = true;
            this.labelCaptureNote_CCP3_V0.Location = new System.Drawing.Point(3, 189);
            this.labelCaptureNote_CCP3_V0.Name = "labelCaptureNote_CCP3_V0";
            this.labelCaptureNote_CCP3_V0.Size = new System.Drawing.Size(325, 26);
            this.labelCaptureNote_CCP3_V0.TabIndex = 4;
            this.labelCaptureNote_CCP3_V0.Text = "NOTE: 1.When a match occurs the interrupt flag bit, CCP3IF, is set.\r\n            2. User is responsible for desired clock source definition.";
            // 
            // tabPagePWM_CCP3_V0
            // 
            this.tabPagePWM_CCP3_V0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePWM_CCP3_V0.Controls.Add(this.labelPWMHowTo_CCP3_V0);
            this.tabPagePWM_CCP3_V0.Controls.Add(this.buttonPWMValues_CCP_V0);
            this.tabPagePWM_CCP3_V0.Controls.Add(this.groupBoxPWMDutyCycle_CCP3_V0);
            this.tabPagePWM_CCP3_V0.Controls.Add(this.groupBoxPWMGetValues_CCP3_V0);
            this.tabPagePWM_CCP3_V0.Controls.Add(this.labelPWMNote_CCP3_V0);
            this.tabPagePWM_CCP3_V0.Location = new System.Drawing.Point(4, 24);
            this.tabPagePWM_CCP3_V0.Name = "tabPagePWM_CCP3_V0";
            this.tabPagePWM_CCP3_V0.Size = new System.Drawing.Size(532, 219);
            this.tabPagePWM_CCP3_V0.TabIndex = 2;
            this.tabPagePWM_CCP3_V0.Text = "PWM";
            // 
            // labelPWMHowTo_CCP3_V0
            // 
            this.labelPWMHowTo_CCP3_V0.AutoSize = true;
            this.labelPWMHowTo_CCP3_V0.Location = new System.Drawing.Point(40, 20);
            this.labelPWMHowTo_CCP3_V0.Name = "labelPWMHowTo_CCP3_V0";
            this.labelPWMHowTo_CCP3_V0.Size = new System.Drawing.Size(144, 65);
            this.labelPWMHowTo_CCP3_V0.TabIndex = 6;
            this.labelPWMHowTo_CCP3_V0.Text = "To use PWM mode :\r\n1. Calculate Timer 2\r\n2. Press 'Get Timer 2 value' \r\n3. Select desired 'Duty Cycle'\r\n4. Hit 'Calculate'";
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
            // groupBoxPWMDutyCycle_CCP3_V0
            // 
            this.groupBoxPWMDutyCycle_CCP3_V0.Controls.Add(this.trackBarPWM_CCP3_V0);
            this.groupBoxPWMDutyCycle_CCP3_V0.Controls.Add(this.labelPWMDC_CCP3_V0);
            this.groupBoxPWMDutyCycle_CCP3_V0.Location = new System.Drawing.Point(246, 110);
            this.groupBoxPWMDutyCycle_CCP3_V0.Name = "groupBoxPWMDutyCycle_CCP3_V0";
            this.groupBoxPWMDutyCycle_CCP3_V0.Size = new System.Drawing.Size(268, 63);
            this.groupBoxPWMDutyCycle_CCP3_V0.TabIndex = 5;
            this.groupBoxPWMDutyCycle_CCP3_V0.TabStop = false;
            this.groupBoxPWMDutyCycle_CCP3_V0.Text = "Duty Cycle";
            this.groupBoxPWMDutyCycle_CCP3_V0.MouseHover += new System.EventHandler(this.groupBoxPWMDutyCycle_CCP3_V0_MouseHover);
            // 
            // trackBarPWM_CCP3_V0
            // 
            this.trackBarPWM_CCP3_V0.Enabled = false;
            this.trackBarPWM_CCP3_V0.Location = new System.Drawing.Point(6, 15);
            this.trackBarPWM_CCP3_V0.Maximum = 1024;
            this.trackBarPWM_CCP3_V0.Name = "trackBarPWM_CCP3_V0";
            this.trackBarPWM_CCP3_V0.Size = new System.Drawing.Size(199, 42);
            this.trackBarPWM_CCP3_V0.TabIndex = 3;
            this.trackBarPWM_CCP3_V0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPWM_CCP3_V0.Value = 1024;
            this.trackBarPWM_CCP3_V0.Scroll += new System.EventHandler(this.trackBarPWM_CCP3_V0_Scroll);
            // 
            // labelPWMDC_CCP3_V0
            // 
            this.labelPWMDC_CCP3_V0.AutoSize = true;
            this.labelPWMDC_CCP3_V0.Location = new System.Drawing.Point(203, 15);
            this.labelPWMDC_CCP3_V0.Name = "labelPWMDC_CCP3_V0";
            this.labelPWMDC_CCP3_V0.Size = new System.Drawing.Size(33, 39);
            this.labelPWMDC_CCP3_V0.TabIndex = 4;
            this.labelPWMDC_CCP3_V0.Text = "Duty\r\n\r\nCycle";
            // 
            // groupBoxPWMGetValues_CCP3_V0
            // 
            this.groupBoxPWMGetValues_CCP3_V0.Controls.Add(this.richTextBoxPWMValues_CCP3_V0);
            this.groupBoxPWMGetValues_CCP3_V0.Location = new System.Drawing.Point(246, 9);
            this.groupBoxPWMGetValues_CCP3_V0.Name = "groupBoxPWMGetValues_CCP3_V0";
            this.groupBoxPWMGetValues_CCP3_V0.Size = new System.Drawing.Size(186, 95);
            this.groupBoxPWMGetValues_CCP3_V0.TabIndex = 2;
            this.groupBoxPWMGetValues_CCP3_V0.TabStop = false;
            this.groupBoxPWMGetValues_CCP3_V0.Text = "PWM Compatibilities";
            // 
            // richTextBoxPWMValues_CCP3_V0
            // 
            this.richTextBoxPWMValues_CCP3_V0.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxPWMValues_CCP3_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPWMValues_CCP3_V0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPWMValues_CCP3_V0.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxPWMValues_CCP3_V0.Name = "richTextBoxPWMValues_CCP3_V0";
            this.richTextBoxPWMValues_CCP3_V0.Size = new System.Drawing.Size(180, 76);
            this.richTextBoxPWMValues_CCP3_V0.TabIndex = 0;
            this.richTextBoxPWMValues_CCP3_V0.Text = "Resolution : N.A.\nFrequency : N.A.\nStep size   : N.A.\nPeriod       : N.A.\nStep size   : N.A.";
            // 
            // labelPWMNote_CCP3_V0
            // 
            this.labelPWMNote_CCP3_V0.AutoSize = true;
            this.labelPWMNote_CCP3_V0.Location = new System.Drawing.Point(3, 190);
            this.labelPWMNote_CCP3_V0.Name = "labelPWMNote_CCP3_V0";
            this.labelPWMNote_CCP3_V0.Size = new System.Drawing.Size(382, 26);
            this.labelPWMNote_CCP3_V0.TabIndex = 0;
            this.labelPWMNote_CCP3_V0.Text = "NOTE: Postscaler is not used in the determination of the PWM Frequency.\r\n            Please check 'Assign Postscaler Manually' in Timer 2 before calculation!\r\n";
            // 
            // buttonCalc_CCP3_V0
            // 
            this.buttonCalc_CCP3_V0.Location = new System.Drawing.Point(458, 2);
            this.buttonCalc_CCP3_V0.Name = "buttonCalc_CCP3_V0";
            this.buttonCalc_CCP3_V0.Size = new System.Drawing.Size(75, 23);
            this.buttonCalc_CCP3_V0.TabIndex = 4;
            this.buttonCalc_CCP3_V0.Text = "Calculate";
            this.buttonCalc_CCP3_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_CCP3_V0.Click += new System.EventHandler(this.buttonCalc_CCP3_V0_Click);
            // 
            // _CCP3_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCalc_CCP3_V0);
            this.Controls.Add(this.tabControlModes_CCP3_V0);
            this.Name = "_CCP3_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.tabControlModes_CCP3_V0.ResumeLayout(false);
            this.tabPageCompare_CCP3_V0.ResumeLayout(false);
            this.tabPageCompare_CCP3_V0.PerformLayout();
            this.groupBoxCompareValue_CCP3_V0.ResumeLayout(false);
            this.groupBoxCompareValue_CCP3_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCompare_CCP3_V0)).EndInit();
            this.groupBoxCompareOptions_CCP3_V0.ResumeLayout(false);
            this.groupBoxCompareOptions_CCP3_V0.PerformLayout();
            this.tabPageCapture_CCP3_V0.ResumeLayout(false);
            this.tabPageCapture_CCP3_V0.PerformLayout();
            this.groupBoxCaptureOptions_CCP3_V0.ResumeLayout(false);
            this.groupBoxCaptureOptions_CCP3_V0.PerformLayout();
            this.tabPagePWM_CCP3_V0.ResumeLayout(false);
            this.tabPagePWM_CCP3_V0.PerformLayout();
            this.groupBoxPWMDutyCycle_CCP3_V0.ResumeLayout(false);
            this.groupBoxPWMDutyCycle_CCP3_V0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWM_CCP3_V0)).EndInit();
            this.groupBoxPWMGetValues_CCP3_V0.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlModes_CCP3_V0;
        private System.Windows.Forms.TabPage tabPageCompare_CCP3_V0;
        private System.Windows.Forms.TabPage tabPageCapture_CCP3_V0;
        private System.Windows.Forms.TabPage tabPagePWM_CCP3_V0;
        private System.Windows.Forms.Label labelCompareNote_CCP3_V0;
        private System.Windows.Forms.RadioButton radioButtonCompareInitializeCCP3PinHigh_CCP3_V0;
        private System.Windows.Forms.RadioButton radioButtonCompareInitializeCCP3PinLow_CCP3_V0;
        private System.Windows.Forms.RadioButton radioButtonCompareSoftwareInterrupt_CCP3_V0;
        private System.Windows.Forms.RadioButton radioButtonCompareToggleOutput_CCP3_V0;
        private System.Windows.Forms.RadioButton radioButtonCaptureEvery16thRisingEdge_CCP3_V0;
        private System.Windows.Forms.RadioButton radioButtonCaptureEvery4thRisingEdge_CCP3_V0;
        private System.Windows.Forms.RadioButton radioButtonCaptureEveryRisingEdge_CCP3_V0;
        private System.Windows.Forms.RadioButton radioButtonCaptureEveryFallingEdge_CCP3_V0;
        private System.Windows.Forms.Button buttonCalc_CCP3_V0;
        private System.Windows.Forms.Label labelCaptureNote_CCP3_V0;
        private System.Windows.Forms.Label labelCompareValueUnits_CCP3_V0;
        private System.Windows.Forms.Label labelCompareClockSource_CCP3_V0;
        private System.Windows.Forms.Label labelPWMNote_CCP3_V0;
        private System.Windows.Forms.GroupBox groupBoxPWMGetValues_CCP3_V0;
        private System.Windows.Forms.Button buttonPWMValues_CCP_V0;
        private System.Windows.Forms.RichTextBox richTextBoxPWMValues_CCP3_V0;
        private System.Windows.Forms.TrackBar trackBarPWM_CCP3_V0;
        private System.Windows.Forms.Label labelPWMDC_CCP3_V0;
        private System.Windows.Forms.Label labelCompareHowTo_CCP3_V0;
        private System.Windows.Forms.GroupBox groupBoxCompareOptions_CCP3_V0;
        private System.Windows.Forms.GroupBox groupBoxCaptureOptions_CCP3_V0;
        private System.Windows.Forms.Button buttonCompareGetValues_CCP3_V0;
        private System.Windows.Forms.TrackBar trackBarCompare_CCP3_V0;
        private System.Windows.Forms.GroupBox groupBoxCompareValue_CCP3_V0;
        private System.Windows.Forms.GroupBox groupBoxPWMDutyCycle_CCP3_V0;
        private System.Windows.Forms.Label labelPWMHowTo_CCP3_V0;
    }
}
