namespace SelraRex
{
    partial class _EUSART1_V0
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.RadioButton radioButtonAsynch_EUSART1_V0;
        private System.Windows.Forms.RadioButton radioButtonMaster_EUSART1_V0;
        private System.Windows.Forms.RadioButton radioButtonSlave_EUSART1_V0;
        private System.Windows.Forms.GroupBox groupBoxOperationMode_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxTransmit_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxReceive_EUSART1_V0;
        private System.Windows.Forms.GroupBox groupBoxTransmit_EUSART1_V0;
        private System.Windows.Forms.GroupBox groupBoxBaudRate_EUSART1_V0;
        private System.Windows.Forms.GroupBox groupBoxReceive_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxEnablesSingleReceive_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBox9BitReception_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxSendBreakCharacterBit_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBox9BitTransmission_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxHighBaudRate_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxAutoBaudAcquisitionRollover_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxReceivedDataPolarityInverted_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxClockAndDataPolarity_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBox16BitBaudRateRegisterEnable_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxWakeUpEnable_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxAutoBaudDetectEnable_EUSART1_V0;
        private System.Windows.Forms.Button buttonCalculate_EUSART1_V0;
        private System.Windows.Forms.CheckBox checkBoxAddressDetectEnable_EUSART1_V0;
        private System.Windows.Forms.TextBox textBoxBaudRate_EUSART1_V0;
        private System.Windows.Forms.Label labelBaudRate_EUSART1_V0;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private System.Windows.Forms.ToolTip toolTips;
        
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
            this.radioButtonAsynch_EUSART1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonMaster_EUSART1_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonSlave_EUSART1_V0 = new System.Windows.Forms.RadioButton();
            this.groupBoxOperationMode_EUSART1_V0 = new System.Windows.Forms.GroupBox();
            this.checkBoxHighBaudRate_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxClockAndDataPolarity_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxWakeUpEnable_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxTransmit_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxReceive_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.groupBoxTransmit_EUSART1_V0 = new System.Windows.Forms.GroupBox();
            this.checkBoxSendBreakCharacterBit_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBox9BitTransmission_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.groupBoxBaudRate_EUSART1_V0 = new System.Windows.Forms.GroupBox();
            this.labelBaudRate_EUSART1_V0 = new System.Windows.Forms.Label();
            this.textBoxBaudRate_EUSART1_V0 = new System.Windows.Forms.TextBox();
            this.groupBoxReceive_EUSART1_V0 = new System.Windows.Forms.GroupBox();
            this.checkBoxAddressDetectEnable_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxEnablesSingleReceive_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.checkBox9BitReception_EUSART1_V0 = new System.Windows.Forms.CheckBox();
            this.buttonCalculate_EUSART1_V0 = new System.Windows.Forms.Button();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.groupBoxOperationMode_EUSART1_V0.SuspendLayout();
            this.groupBoxTransmit_EUSART1_V0.SuspendLayout();
            this.groupBoxBaudRate_EUSART1_V0.SuspendLayout();
            this.groupBoxReceive_EUSART1_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonAsynch_EUSART1_V0
            // 
            this.radioButtonAsynch_EUSART1_V0.AutoSize = true;
            this.radioButtonAsynch_EUSART1_V0.Checked = true;
            this.radioButtonAsynch_EUSART1_V0.Location = new System.Drawing.Point(15, 17);
            this.radioButtonAsynch_EUSART1_V0.Name = "radioButtonAsynch_EUSART1_V0";
            this.radioButtonAsynch_EUSART1_V0.Size = new System.Drawing.Size(92, 17);
            this.radioButtonAsynch_EUSART1_V0.TabIndex = 0;
            this.radioButtonAsynch_EUSART1_V0.TabStop = true;
            this.radioButtonAsynch_EUSART1_V0.Text = "Asynchronous";
            this.radioButtonAsynch_EUSART1_V0.UseVisualStyleBackColor = true;
            this.radioButtonAsynch_EUSART1_V0.CheckedChanged += new System.EventHandler(this.radioButtonAsynch_EUSART1_V0_CheckedChanged);
            // 
            // radioButtonMaster_EUSART1_V0
            // 
            this.radioButtonMaster_EUSART1_V0.AutoSize = true;
            this.radioButtonMaster_EUSART1_V0.Location = new System.Drawing.Point(136, 17);
            this.radioButtonMaster_EUSART1_V0.Name = "radioButtonMaster_EUSART1_V0";
            this.radioButtonMaster_EUSART1_V0.Size = new System.Drawing.Size(130, 17);
            this.radioButtonMaster_EUSART1_V0.TabIndex = 1;
            this.radioButtonMaster_EUSART1_V0.Text = "Synchronous – Master";
            this.radioButtonMaster_EUSART1_V0.UseVisualStyleBackColor = true;
            this.radioButtonMaster_EUSART1_V0.CheckedChanged += new System.EventHandler(this.radioButtonMaster_EUSART1_V0_CheckedChanged);
            // 
            // radioButtonSlave_EUSART1_V0
            // 
            this.radioButtonSlave_EUSART1_V0.AutoSize = true;
            this.radioButtonSlave_EUSART1_V0.Location = new System.Drawing.Point(284, 17);
            this.radioButtonSlave_EUSART1_V0.Name = "radioButtonSlave_EUSART1_V0";
            this.radioButtonSlave_EUSART1_V0.Size = new System.Drawing.Size(125, 17);
            this.radioButtonSlave_EUSART1_V0.TabIndex = 2;
            this.radioButtonSlave_EUSART1_V0.Text = "Synchronous – Slave";
            this.radioButtonSlave_EUSART1_V0.UseVisualStyleBackColor = true;
            this.radioButtonSlave_EUSART1_V0.CheckedChanged += new System.EventHandler(this.radioButtonSlave_EUSART1_V0_CheckedChanged);
            // 
            // groupBoxOperationMode_EUSART1_V0
            // 
            this.groupBoxOperationMode_EUSART1_V0.Controls.Add(this.checkBoxHighBaudRate_EUSART1_V0);
            this.groupBoxOperationMode_EUSART1_V0.Controls.Add(this.radioButtonSlave_EUSART1_V0);
            this.groupBoxOperationMode_EUSART1_V0.Controls.Add(this.radioButtonAsynch_EUSART1_V0);
            this.groupBoxOperationMode_EUSART1_V0.Controls.Add(this.radioButtonMaster_EUSART1_V0);
            this.groupBoxOperationMode_EUSART1_V0.Controls.Add(this.checkBoxAutoBaudDetectEnable_EUSART1_V0);
            this.groupBoxOperationMode_EUSART1_V0.Controls.Add(this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0);
            this.groupBoxOperationMode_EUSART1_V0.Controls.Add(this.checkBoxClockAndDataPolarity_EUSART1_V0);
            this.groupBoxOperationMode_EUSART1_V0.Controls.Add(this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0);
            this.groupBoxOperationMode_EUSART1_V0.Location = new System.Drawing.Point(25, 3);
            this.groupBoxOperationMode_EUSART1_V0.Name = "groupBoxOperationMode_EUSART1_V0";
            this.groupBoxOperationMode_EUSART1_V0.Size = new System.Drawing.Size(420, 100);
            this.groupBoxOperationMode_EUSART1_V0.TabIndex = 3;
            this.groupBoxOperationMode_EUSART1_V0.TabStop = false;
            this.groupBoxOperationMode_EUSART1_V0.Text = "Operation Mode";
            // 
            // checkBoxHighBaudRate_EUSART1_V0
            // 
            this.checkBoxHighBaudRate_EUSART1_V0.AutoSize = true;
            this.checkBoxHighBaudRate_EUSART1_V0.Location = new System.Drawing.Point(31, 68);
            this.checkBoxHighBaudRate_EUSART1_V0.Name = "checkBoxHighBaudRate_EUSART1_V0";
            this.checkBoxHighBaudRate_EUSART1_V0.Size = new System.Drawing.Size(102, 17);
            this.checkBoxHighBaudRate_EUSART1_V0.TabIndex = 7;
            this.checkBoxHighBaudRate_EUSART1_V0.Text = "High Baud Rate";
            this.checkBoxHighBaudRate_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxHighBaudRate_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxHighBaudRate_EUSART1_V0_CheckedChanged);
            this.checkBoxHighBaudRate_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxHighBaudRate_EUSART1_V0_MouseHover);
            // 
            // checkBoxAutoBaudDetectEnable_EUSART1_V0
            // 
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.AutoSize = true;
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.Location = new System.Drawing.Point(31, 45);
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.Name = "checkBoxAutoBaudDetectEnable_EUSART1_V0";
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.Size = new System.Drawing.Size(147, 17);
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.TabIndex = 16;
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.Text = "Auto-Baud Detect Enable";
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxAutoBaudDetectEnable_EUSART1_V0_CheckedChanged);
            this.checkBoxAutoBaudDetectEnable_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxAutoBaudDetectEnable_EUSART1_V0_MouseHover);
            // 
            // checkBox16BitBaudRateRegisterEnable_EUSART1_V0
            // 
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.AutoSize = true;
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Location = new System.Drawing.Point(218, 78);
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Name = "checkBox16BitBaudRateRegisterEnable_EUSART1_V0";
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Size = new System.Drawing.Size(185, 17);
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.TabIndex = 14;
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.Text = "16-Bit Baud Rate Register Enable";
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0_CheckedChanged);
            this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBox16BitBaudRateRegisterEnable_EUSART1_V0_MouseHover);
            // 
            // checkBoxClockAndDataPolarity_EUSART1_V0
            // 
            this.checkBoxClockAndDataPolarity_EUSART1_V0.AutoSize = true;
            this.checkBoxClockAndDataPolarity_EUSART1_V0.Location = new System.Drawing.Point(218, 38);
            this.checkBoxClockAndDataPolarity_EUSART1_V0.Name = "checkBoxClockAndDataPolarity_EUSART1_V0";
            this.checkBoxClockAndDataPolarity_EUSART1_V0.Size = new System.Drawing.Size(137, 17);
            this.checkBoxClockAndDataPolarity_EUSART1_V0.TabIndex = 13;
            this.checkBoxClockAndDataPolarity_EUSART1_V0.Text = "Clock and Data Polarity";
            this.checkBoxClockAndDataPolarity_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxClockAndDataPolarity_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxClockAndDataPolarity_EUSART1_V0_CheckedChanged);
            this.checkBoxClockAndDataPolarity_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxClockAndDataPolarity_EUSART1_V0_MouseHover);
            // 
            // checkBoxAutoBaudAcquisitionRollover_EUSART1_V0
            // 
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.AutoSize = true;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.Location = new System.Drawing.Point(218, 58);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.Name = "checkBoxAutoBaudAcquisitionRollover_EUSART1_V0";
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.Size = new System.Drawing.Size(172, 17);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.TabIndex = 11;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.Text = "Auto-Baud Acquisition Rollover";
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0_CheckedChanged);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxAutoBaudAcquisitionRollover_EUSART1_V0_MouseHover);
            // 
            // checkBoxReceivedDataPolarityInverted_EUSART1_V0
            // 
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.AutoSize = true;
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.Location = new System.Drawing.Point(15, 78);
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.Name = "checkBoxReceivedDataPolarityInverted_EUSART1_V0";
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.Size = new System.Drawing.Size(177, 17);
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.TabIndex = 12;
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.Text = "Received Data Polarity Inverted";
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxReceivedDataPolarityInverted_EUSART1_V0_CheckedChanged);
            this.checkBoxReceivedDataPolarityInverted_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxReceivedDataPolarityInverted_EUSART1_V0_MouseHover);
            // 
            // checkBoxWakeUpEnable_EUSART1_V0
            // 
            this.checkBoxWakeUpEnable_EUSART1_V0.AutoSize = true;
            this.checkBoxWakeUpEnable_EUSART1_V0.Location = new System.Drawing.Point(15, 96);
            this.checkBoxWakeUpEnable_EUSART1_V0.Name = "checkBoxWakeUpEnable_EUSART1_V0";
            this.checkBoxWakeUpEnable_EUSART1_V0.Size = new System.Drawing.Size(106, 17);
            this.checkBoxWakeUpEnable_EUSART1_V0.TabIndex = 15;
            this.checkBoxWakeUpEnable_EUSART1_V0.Text = "Wake-up Enable";
            this.checkBoxWakeUpEnable_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxWakeUpEnable_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxWakeUpEnable_EUSART1_V0_CheckedChanged);
            this.checkBoxWakeUpEnable_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxWakeUpEnable_EUSART1_V0_MouseHover);
            // 
            // checkBoxTransmit_EUSART1_V0
            // 
            this.checkBoxTransmit_EUSART1_V0.AutoSize = true;
            this.checkBoxTransmit_EUSART1_V0.Location = new System.Drawing.Point(299, 107);
            this.checkBoxTransmit_EUSART1_V0.Name = "checkBoxTransmit_EUSART1_V0";
            this.checkBoxTransmit_EUSART1_V0.Size = new System.Drawing.Size(15, 14);
            this.checkBoxTransmit_EUSART1_V0.TabIndex = 4;
            this.checkBoxTransmit_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxTransmit_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxTransmit_EUSART1_V0_CheckedChanged);
            // 
            // checkBoxReceive_EUSART1_V0
            // 
            this.checkBoxReceive_EUSART1_V0.AutoSize = true;
            this.checkBoxReceive_EUSART1_V0.Location = new System.Drawing.Point(33, 107);
            this.checkBoxReceive_EUSART1_V0.Name = "checkBoxReceive_EUSART1_V0";
            this.checkBoxReceive_EUSART1_V0.Size = new System.Drawing.Size(15, 14);
            this.checkBoxReceive_EUSART1_V0.TabIndex = 5;
            this.checkBoxReceive_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxReceive_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxReceive_EUSART1_V0_CheckedChanged);
            // 
            // groupBoxTransmit_EUSART1_V0
            // 
            this.groupBoxTransmit_EUSART1_V0.Controls.Add(this.checkBoxSendBreakCharacterBit_EUSART1_V0);
            this.groupBoxTransmit_EUSART1_V0.Controls.Add(this.checkBox9BitTransmission_EUSART1_V0);
            this.groupBoxTransmit_EUSART1_V0.Enabled = false;
            this.groupBoxTransmit_EUSART1_V0.Location = new System.Drawing.Point(291, 110);
            this.groupBoxTransmit_EUSART1_V0.Name = "groupBoxTransmit_EUSART1_V0";
            this.groupBoxTransmit_EUSART1_V0.Size = new System.Drawing.Size(183, 61);
            this.groupBoxTransmit_EUSART1_V0.TabIndex = 6;
            this.groupBoxTransmit_EUSART1_V0.TabStop = false;
            this.groupBoxTransmit_EUSART1_V0.Text = "     Transmit";
            // 
            // checkBoxSendBreakCharacterBit_EUSART1_V0
            // 
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.AutoSize = true;
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.Location = new System.Drawing.Point(16, 37);
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.Name = "checkBoxSendBreakCharacterBit_EUSART1_V0";
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.Size = new System.Drawing.Size(146, 17);
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.TabIndex = 6;
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.Text = "Send Break Character Bit";
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxSendBreakCharacterBit_EUSART1_V0_CheckedChanged);
            this.checkBoxSendBreakCharacterBit_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxSendBreakCharacterBit_EUSART1_V0_MouseHover);
            // 
            // checkBox9BitTransmission_EUSART1_V0
            // 
            this.checkBox9BitTransmission_EUSART1_V0.AutoSize = true;
            this.checkBox9BitTransmission_EUSART1_V0.Location = new System.Drawing.Point(16, 20);
            this.checkBox9BitTransmission_EUSART1_V0.Name = "checkBox9BitTransmission_EUSART1_V0";
            this.checkBox9BitTransmission_EUSART1_V0.Size = new System.Drawing.Size(111, 17);
            this.checkBox9BitTransmission_EUSART1_V0.TabIndex = 5;
            this.checkBox9BitTransmission_EUSART1_V0.Text = "9-Bit Transmission";
            this.checkBox9BitTransmission_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBox9BitTransmission_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBox9BitTransmission_EUSART1_V0_CheckedChanged);
            this.checkBox9BitTransmission_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBox9BitTransmission_EUSART1_V0_MouseHover);
            // 
            // groupBoxBaudRate_EUSART1_V0
            // 
            this.groupBoxBaudRate_EUSART1_V0.Controls.Add(this.labelBaudRate_EUSART1_V0);
            this.groupBoxBaudRate_EUSART1_V0.Controls.Add(this.textBoxBaudRate_EUSART1_V0);
            this.groupBoxBaudRate_EUSART1_V0.Location = new System.Drawing.Point(291, 178);
            this.groupBoxBaudRate_EUSART1_V0.Name = "groupBoxBaudRate_EUSART1_V0";
            this.groupBoxBaudRate_EUSART1_V0.Size = new System.Drawing.Size(143, 58);
            this.groupBoxBaudRate_EUSART1_V0.TabIndex = 9;
            this.groupBoxBaudRate_EUSART1_V0.TabStop = false;
            this.groupBoxBaudRate_EUSART1_V0.Text = "Baud Rate";
            // 
            // labelBaudRate_EUSART1_V0
            // 
            this.labelBaudRate_EUSART1_V0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBaudRate_EUSART1_V0.AutoSize = true;
            this.labelBaudRate_EUSART1_V0.Location = new System.Drawing.Point(13, 16);
            this.labelBaudRate_EUSART1_V0.Name = "labelBaudRate_EUSART1_V0";
            this.labelBaudRate_EUSART1_V0.Size = new System.Drawing.Size(58, 13);
            this.labelBaudRate_EUSART1_V0.TabIndex = 1;
            this.labelBaudRate_EUSART1_V0.Text = "Buad Rate";
            this.labelBaudRate_EUSART1_V0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBaudRate_EUSART1_V0
            // 
            this.textBoxBaudRate_EUSART1_V0.Location = new System.Drawing.Point(42, 32);
            this.textBoxBaudRate_EUSART1_V0.MaxLength = 10;
            this.textBoxBaudRate_EUSART1_V0.Name = "textBoxBaudRate_EUSART1_V0";
            this.textBoxBaudRate_EUSART1_V0.Size = new System.Drawing.Size(66, 20);
            this.textBoxBaudRate_EUSART1_V0.TabIndex = 0;
            this.textBoxBaudRate_EUSART1_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBaudRate_EUSART1_V0.TextChanged += new System.EventHandler(this.textBoxBaudRate_EUSART1_V0_TextChanged);
            this.textBoxBaudRate_EUSART1_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBaudRate_EUSART1_V0_KeyPress);
            // 
            // groupBoxReceive_EUSART1_V0
            // 
            this.groupBoxReceive_EUSART1_V0.Controls.Add(this.checkBoxAddressDetectEnable_EUSART1_V0);
            this.groupBoxReceive_EUSART1_V0.Controls.Add(this.checkBoxEnablesSingleReceive_EUSART1_V0);
            this.groupBoxReceive_EUSART1_V0.Controls.Add(this.checkBoxReceivedDataPolarityInverted_EUSART1_V0);
            this.groupBoxReceive_EUSART1_V0.Controls.Add(this.checkBox9BitReception_EUSART1_V0);
            this.groupBoxReceive_EUSART1_V0.Controls.Add(this.checkBoxWakeUpEnable_EUSART1_V0);
            this.groupBoxReceive_EUSART1_V0.Enabled = false;
            this.groupBoxReceive_EUSART1_V0.Location = new System.Drawing.Point(25, 109);
            this.groupBoxReceive_EUSART1_V0.Name = "groupBoxReceive_EUSART1_V0";
            this.groupBoxReceive_EUSART1_V0.Size = new System.Drawing.Size(259, 127);
            this.groupBoxReceive_EUSART1_V0.TabIndex = 10;
            this.groupBoxReceive_EUSART1_V0.TabStop = false;
            this.groupBoxReceive_EUSART1_V0.Text = "     Receive";
            // 
            // checkBoxAddressDetectEnable_EUSART1_V0
            // 
            this.checkBoxAddressDetectEnable_EUSART1_V0.AutoSize = true;
            this.checkBoxAddressDetectEnable_EUSART1_V0.Enabled = false;
            this.checkBoxAddressDetectEnable_EUSART1_V0.Location = new System.Drawing.Point(15, 60);
            this.checkBoxAddressDetectEnable_EUSART1_V0.Name = "checkBoxAddressDetectEnable_EUSART1_V0";
            this.checkBoxAddressDetectEnable_EUSART1_V0.Size = new System.Drawing.Size(135, 17);
            this.checkBoxAddressDetectEnable_EUSART1_V0.TabIndex = 9;
            this.checkBoxAddressDetectEnable_EUSART1_V0.Text = "Address Detect Enable";
            this.checkBoxAddressDetectEnable_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxAddressDetectEnable_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxAddressDetectEnable_EUSART1_V0_CheckedChanged);
            this.checkBoxAddressDetectEnable_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxAddressDetectEnable_EUSART1_V0_MouseHover);
            // 
            // checkBoxEnablesSingleReceive_EUSART1_V0
            // 
            this.checkBoxEnablesSingleReceive_EUSART1_V0.AutoSize = true;
            this.checkBoxEnablesSingleReceive_EUSART1_V0.Enabled = false;
            this.checkBoxEnablesSingleReceive_EUSART1_V0.Location = new System.Drawing.Point(15, 43);
            this.checkBoxEnablesSingleReceive_EUSART1_V0.Name = "checkBoxEnablesSingleReceive_EUSART1_V0";
            this.checkBoxEnablesSingleReceive_EUSART1_V0.Size = new System.Drawing.Size(127, 17);
            this.checkBoxEnablesSingleReceive_EUSART1_V0.TabIndex = 7;
            this.checkBoxEnablesSingleReceive_EUSART1_V0.Text = "Enable single receive";
            this.checkBoxEnablesSingleReceive_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBoxEnablesSingleReceive_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBoxEnablesSingleReceive_EUSART1_V0_CheckedChanged);
            this.checkBoxEnablesSingleReceive_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBoxEnablesSingleReceive_EUSART1_V0_MouseHover);
            // 
            // checkBox9BitReception_EUSART1_V0
            // 
            this.checkBox9BitReception_EUSART1_V0.AutoSize = true;
            this.checkBox9BitReception_EUSART1_V0.Location = new System.Drawing.Point(15, 26);
            this.checkBox9BitReception_EUSART1_V0.Name = "checkBox9BitReception_EUSART1_V0";
            this.checkBox9BitReception_EUSART1_V0.Size = new System.Drawing.Size(99, 17);
            this.checkBox9BitReception_EUSART1_V0.TabIndex = 6;
            this.checkBox9BitReception_EUSART1_V0.Text = "9-Bit Reception";
            this.checkBox9BitReception_EUSART1_V0.UseVisualStyleBackColor = true;
            this.checkBox9BitReception_EUSART1_V0.CheckedChanged += new System.EventHandler(this.checkBox9BitReception_EUSART1_V0_CheckedChanged);
            this.checkBox9BitReception_EUSART1_V0.MouseHover += new System.EventHandler(this.checkBox9BitReception_EUSART1_V0_MouseHover);
            // 
            // buttonCalculate_EUSART1_V0
            // 
            this.buttonCalculate_EUSART1_V0.Enabled = false;
            this.buttonCalculate_EUSART1_V0.Location = new System.Drawing.Point(437, 197);
            this.buttonCalculate_EUSART1_V0.Name = "buttonCalculate_EUSART1_V0";
            this.buttonCalculate_EUSART1_V0.Size = new System.Drawing.Size(100, 25);
            this.buttonCalculate_EUSART1_V0.TabIndex = 17;
            this.buttonCalculate_EUSART1_V0.Text = "Calculate";
            this.buttonCalculate_EUSART1_V0.UseVisualStyleBackColor = true;
            this.buttonCalculate_EUSART1_V0.Click += new System.EventHandler(this.buttonCalculate_EUSART1_V0_Click);
            // 
            // _EUSART1_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxTransmit_EUSART1_V0);
            this.Controls.Add(this.checkBoxReceive_EUSART1_V0);
            this.Controls.Add(this.buttonCalculate_EUSART1_V0);
            this.Controls.Add(this.groupBoxReceive_EUSART1_V0);
            this.Controls.Add(this.groupBoxBaudRate_EUSART1_V0);
            this.Controls.Add(this.groupBoxTransmit_EUSART1_V0);
            this.Controls.Add(this.groupBoxOperationMode_EUSART1_V0);
            this.Name = "_EUSART1_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxOperationMode_EUSART1_V0.ResumeLayout(false);
            this.groupBoxOperationMode_EUSART1_V0.PerformLayout();
            this.groupBoxTransmit_EUSART1_V0.ResumeLayout(false);
            this.groupBoxTransmit_EUSART1_V0.PerformLayout();
            this.groupBoxBaudRate_EUSART1_V0.ResumeLayout(false);
            this.groupBoxBaudRate_EUSART1_V0.PerformLayout();
            this.groupBoxReceive_EUSART1_V0.ResumeLayout(false);
            this.groupBoxReceive_EUSART1_V0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
