/*
 * Presents the EUSART settings as a Windows Forms control and turns each choice into a register
 * bit on the shared eusart_v1 state object. Each checkbox and radio handler writes its own bit
 * through TXSTA_BIT_SET, RCSTA_BIT_SET or BAUDCON_BIT_SET. The mode, Receive and Transmit handlers
 * also check, uncheck, enable and disable dependent boxes, and any box whose checked state changes
 * runs its own handler in turn. The allowed baud range is computed from the oscillator frequency
 * and the mode, BRG16 and BRGH boxes; it is shown in a label and also decides whether Calculate is
 * enabled. Calculate asks the state object for code, adapts it for the selected compiler, and
 * stores it under "EUSART" with the interrupt bits, which ClassClear resets.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Drawing;

namespace SelraRex
{
    /// <summary>
    /// The settings live in MainForm.SP.eusart_v1, which each handler updates at once, so code
    /// generation works from that object rather than from the controls.
    /// </summary>
    public class _EUSART_V1 : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The three mode buttons share groupBoxOperationMode, so checking one unchecks the others,
        /// and both the checked and the unchecked button raise CheckedChanged.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAsynch_EUSART_V1;
        private System.Windows.Forms.RadioButton radioButtonMaster_EUSART_V1;
        private System.Windows.Forms.RadioButton radioButtonSlave_EUSART_V1;
        private System.Windows.Forms.GroupBox groupBoxOperationMode_EUSART_V1;
        /// <summary>
        /// Transmit and Receive sit on the control itself, over the captions of their group boxes,
        /// whose caption text starts with blank spaces, so these two boxes stay usable while their
        /// groups are disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxTransmit_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxReceive_EUSART_V1;
        private System.Windows.Forms.GroupBox groupBoxTransmit_EUSART_V1;
        private System.Windows.Forms.GroupBox groupBoxBaudRate_EUSART_V1;
        private System.Windows.Forms.GroupBox groupBoxReceive_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxEnablesSingleReceive_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBox9BitReception_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxSendBreakCharacterBit_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBox9BitTransmission_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxHighBaudRate_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxAutoBaudAcquisitionRollover_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxClockPolarityHigh_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBox16BitBaudRateRegisterEnable_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxWakeUpEnable_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxAutoBaudDetectEnable_EUSART_V1;
        private System.Windows.Forms.Button buttonCalculate_EUSART_V1;
        private System.Windows.Forms.CheckBox checkBoxAddressDetectEnable_EUSART_V1;
        /// <summary>
        /// Limited to 10 characters and filtered to digits by the KeyPress handler; its text is
        /// parsed twice, as a double into desiredBR and as an int in CalculateButtonEnable.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxBaudRate_EUSART_V1;
        private System.Windows.Forms.Label labelBaudRate_EUSART_V1;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        /// <summary>
        /// Not created in InitializeComponent, so it is null until the first hover handler runs.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTips;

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
        /// Leaves the Receive and Transmit groups, the Calculate button, Clock Polarity High,
        /// Enable single receive and Address Detect Enable disabled, which is the start state until
        /// a mode or direction handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButtonAsynch_EUSART_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonMaster_EUSART_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonSlave_EUSART_V1 = new System.Windows.Forms.RadioButton();
            this.groupBoxOperationMode_EUSART_V1 = new System.Windows.Forms.GroupBox();
            this.checkBoxHighBaudRate_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoBaudDetectEnable_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxClockPolarityHigh_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxWakeUpEnable_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxTransmit_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxReceive_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.groupBoxTransmit_EUSART_V1 = new System.Windows.Forms.GroupBox();
            this.checkBoxSendBreakCharacterBit_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBox9BitTransmission_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.groupBoxBaudRate_EUSART_V1 = new System.Windows.Forms.GroupBox();
            this.labelBaudRate_EUSART_V1 = new System.Windows.Forms.Label();
            this.textBoxBaudRate_EUSART_V1 = new System.Windows.Forms.TextBox();
            this.groupBoxReceive_EUSART_V1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAddressDetectEnable_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxEnablesSingleReceive_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.checkBox9BitReception_EUSART_V1 = new System.Windows.Forms.CheckBox();
            this.buttonCalculate_EUSART_V1 = new System.Windows.Forms.Button();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.groupBoxOperationMode_EUSART_V1.SuspendLayout();
            this.groupBoxTransmit_EUSART_V1.SuspendLayout();
            this.groupBoxBaudRate_EUSART_V1.SuspendLayout();
            this.groupBoxReceive_EUSART_V1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonAsynch_EUSART_V1
            // 
            this.radioButtonAsynch_EUSART_V1.AutoSize = true;
            this.radioButtonAsynch_EUSART_V1.Checked = true;
            this.radioButtonAsynch_EUSART_V1.Location = new System.Drawing.Point(15, 17);
            this.radioButtonAsynch_EUSART_V1.Name = "radioButtonAsynch_EUSART_V1";
            this.radioButtonAsynch_EUSART_V1.Size = new System.Drawing.Size(92, 17);
            this.radioButtonAsynch_EUSART_V1.TabIndex = 0;
            this.radioButtonAsynch_EUSART_V1.TabStop = true;
            this.radioButtonAsynch_EUSART_V1.Text = "Asynchronous";
            this.radioButtonAsynch_EUSART_V1.UseVisualStyleBackColor = true;
            this.radioButtonAsynch_EUSART_V1.CheckedChanged += new System.EventHandler(this.radioButtonAsynch_EUSART_V1_CheckedChanged);
            // 
            // radioButtonMaster_EUSART_V1
            // 
            this.radioButtonMaster_EUSART_V1.AutoSize = true;
            this.radioButtonMaster_EUSART_V1.Location = new System.Drawing.Point(136, 17);
            this.radioButtonMaster_EUSART_V1.Name = "radioButtonMaster_EUSART_V1";
            this.radioButtonMaster_EUSART_V1.Size = new System.Drawing.Size(130, 17);
            this.radioButtonMaster_EUSART_V1.TabIndex = 1;
            this.radioButtonMaster_EUSART_V1.Text = "Synchronous – Master";
            this.radioButtonMaster_EUSART_V1.UseVisualStyleBackColor = true;
            this.radioButtonMaster_EUSART_V1.CheckedChanged += new System.EventHandler(this.radioButtonMaster_EUSART_V1_CheckedChanged);
            // 
            // radioButtonSlave_EUSART_V1
            // 
            this.radioButtonSlave_EUSART_V1.AutoSize = true;
            this.radioButtonSlave_EUSART_V1.Location = new System.Drawing.Point(284, 17);
            this.radioButtonSlave_EUSART_V1.Name = "radioButtonSlave_EUSART_V1";
            this.radioButtonSlave_EUSART_V1.Size = new System.Drawing.Size(125, 17);
            this.radioButtonSlave_EUSART_V1.TabIndex = 2;
            this.radioButtonSlave_EUSART_V1.Text = "Synchronous – Slave";
            this.radioButtonSlave_EUSART_V1.UseVisualStyleBackColor = true;
            this.radioButtonSlave_EUSART_V1.CheckedChanged += new System.EventHandler(this.radioButtonSlave_EUSART_V1_CheckedChanged);
            // 
            // groupBoxOperationMode_EUSART_V1
            // 
            this.groupBoxOperationMode_EUSART_V1.Controls.Add(this.checkBoxHighBaudRate_EUSART_V1);
            this.groupBoxOperationMode_EUSART_V1.Controls.Add(this.radioButtonSlave_EUSART_V1);
            this.groupBoxOperationMode_EUSART_V1.Controls.Add(this.radioButtonAsynch_EUSART_V1);
            this.groupBoxOperationMode_EUSART_V1.Controls.Add(this.radioButtonMaster_EUSART_V1);
            this.groupBoxOperationMode_EUSART_V1.Controls.Add(this.checkBoxAutoBaudDetectEnable_EUSART_V1);
            this.groupBoxOperationMode_EUSART_V1.Controls.Add(this.checkBox16BitBaudRateRegisterEnable_EUSART_V1);
            this.groupBoxOperationMode_EUSART_V1.Controls.Add(this.checkBoxClockPolarityHigh_EUSART_V1);
            this.groupBoxOperationMode_EUSART_V1.Controls.Add(this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1);
            this.groupBoxOperationMode_EUSART_V1.Location = new System.Drawing.Point(41, 3);
            this.groupBoxOperationMode_EUSART_V1.Name = "groupBoxOperationMode_EUSART_V1";
            this.groupBoxOperationMode_EUSART_V1.Size = new System.Drawing.Size(449, 100);
            this.groupBoxOperationMode_EUSART_V1.TabIndex = 3;
            this.groupBoxOperationMode_EUSART_V1.TabStop = false;
            this.groupBoxOperationMode_EUSART_V1.Text = "Operation Mode";
            // 
            // checkBoxHighBaudRate_EUSART_V1
            // 
            this.checkBoxHighBaudRate_EUSART_V1.AutoSize = true;
            this.checkBoxHighBaudRate_EUSART_V1.Location = new System.Drawing.Point(29, 69);
            this.checkBoxHighBaudRate_EUSART_V1.Name = "checkBoxHighBaudRate_EUSART_V1";
            this.checkBoxHighBaudRate_EUSART_V1.Size = new System.Drawing.Size(102, 17);
            this.checkBoxHighBaudRate_EUSART_V1.TabIndex = 7;
            this.checkBoxHighBaudRate_EUSART_V1.Text = "High Baud Rate";
            this.checkBoxHighBaudRate_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxHighBaudRate_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxHighBaudRate_EUSART_V1_CheckedChanged);
            this.checkBoxHighBaudRate_EUSART_V1.MouseHover += new System.EventHandler(this.checkBoxHighBaudRate_EUSART_V1_MouseHover);
            // 
            // checkBoxAutoBaudDetectEnable_EUSART_V1
            // 
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.AutoSize = true;
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.Location = new System.Drawing.Point(29, 46);
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.Name = "checkBoxAutoBaudDetectEnable_EUSART_V1";
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.Size = new System.Drawing.Size(147, 17);
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.TabIndex = 16;
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.Text = "Auto-Baud Detect Enable";
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxAutoBaudDetectEnable_EUSART_V1_CheckedChanged);
            this.checkBoxAutoBaudDetectEnable_EUSART_V1.MouseHover += new System.EventHandler(this.checkBoxAutoBaudDetectEnable_EUSART_V1_MouseHover);
            // 
            // checkBox16BitBaudRateRegisterEnable_EUSART_V1
            // 
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.AutoSize = true;
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.Location = new System.Drawing.Point(218, 78);
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.Name = "checkBox16BitBaudRateRegisterEnable_EUSART_V1";
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.Size = new System.Drawing.Size(185, 17);
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.TabIndex = 14;
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.Text = "16-Bit Baud Rate Register Enable";
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBox16BitBaudRateRegisterEnable_EUSART_V1_CheckedChanged);
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V1.MouseHover += new System.EventHandler(this.checkBox16BitBaudRateRegisterEnable_EUSART_V1_MouseHover);
            // 
            // checkBoxClockPolarityHigh_EUSART_V1
            // 
            this.checkBoxClockPolarityHigh_EUSART_V1.AutoSize = true;
            this.checkBoxClockPolarityHigh_EUSART_V1.Enabled = false;
            this.checkBoxClockPolarityHigh_EUSART_V1.Location = new System.Drawing.Point(218, 38);
            this.checkBoxClockPolarityHigh_EUSART_V1.Name = "checkBoxClockPolarityHigh_EUSART_V1";
            this.checkBoxClockPolarityHigh_EUSART_V1.Size = new System.Drawing.Size(115, 17);
            this.checkBoxClockPolarityHigh_EUSART_V1.TabIndex = 13;
            this.checkBoxClockPolarityHigh_EUSART_V1.Text = "Clock Polarity High";
            this.checkBoxClockPolarityHigh_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxClockPolarityHigh_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxClockPolarityHigh_EUSART_V1_CheckedChanged);
            this.checkBoxClockPolarityHigh_EUSART_V1.MouseHover += new System.EventHandler(this.checkBoxClockPolarityHigh_EUSART_V1_MouseHover);
            // 
            // checkBoxAutoBaudAcquisitionRollover_EUSART_V1
            // 
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.AutoSize = true;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.Location = new System.Drawing.Point(218, 58);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.Name = "checkBoxAutoBaudAcquisitionRollover_EUSART_V1";
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.Size = new System.Drawing.Size(172, 17);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.TabIndex = 11;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.Text = "Auto-Baud Acquisition Rollover";
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1_CheckedChanged);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1.MouseHover += new System.EventHandler(this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1_MouseHover);
            // 
            // checkBoxWakeUpEnable_EUSART_V1
            // 
            this.checkBoxWakeUpEnable_EUSART_V1.AutoSize = true;
            this.checkBoxWakeUpEnable_EUSART_V1.Location = new System.Drawing.Point(15, 71);
            this.checkBoxWakeUpEnable_EUSART_V1.Name = "checkBoxWakeUpEnable_EUSART_V1";
            this.checkBoxWakeUpEnable_EUSART_V1.Size = new System.Drawing.Size(106, 17);
            this.checkBoxWakeUpEnable_EUSART_V1.TabIndex = 15;
            this.checkBoxWakeUpEnable_EUSART_V1.Text = "Wake-up Enable";
            this.checkBoxWakeUpEnable_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxWakeUpEnable_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxWakeUpEnable_EUSART_V1_CheckedChanged);
            this.checkBoxWakeUpEnable_EUSART_V1.MouseHover += new System.EventHandler(this.checkBoxWakeUpEnable_EUSART_V1_MouseHover);
            // 
            // checkBoxTransmit_EUSART_V1
            // 
            this.checkBoxTransmit_EUSART_V1.AutoSize = true;
            this.checkBoxTransmit_EUSART_V1.Location = new System.Drawing.Point(315, 107);
            this.checkBoxTransmit_EUSART_V1.Name = "checkBoxTransmit_EUSART_V1";
            this.checkBoxTransmit_EUSART_V1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxTransmit_EUSART_V1.TabIndex = 4;
            this.checkBoxTransmit_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxTransmit_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxTransmit_EUSART_V1_CheckedChanged);
            // 
            // checkBoxReceive_EUSART_V1
            // 
            this.checkBoxReceive_EUSART_V1.AutoSize = true;
            this.checkBoxReceive_EUSART_V1.Location = new System.Drawing.Point(49, 107);
            this.checkBoxReceive_EUSART_V1.Name = "checkBoxReceive_EUSART_V1";
            this.checkBoxReceive_EUSART_V1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxReceive_EUSART_V1.TabIndex = 5;
            this.checkBoxReceive_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxReceive_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxReceive_EUSART_V1_CheckedChanged);
            // 
            // groupBoxTransmit_EUSART_V1
            // 
            this.groupBoxTransmit_EUSART_V1.Controls.Add(this.checkBoxSendBreakCharacterBit_EUSART_V1);
            this.groupBoxTransmit_EUSART_V1.Controls.Add(this.checkBox9BitTransmission_EUSART_V1);
            this.groupBoxTransmit_EUSART_V1.Enabled = false;
            this.groupBoxTransmit_EUSART_V1.Location = new System.Drawing.Point(307, 110);
            this.groupBoxTransmit_EUSART_V1.Name = "groupBoxTransmit_EUSART_V1";
            this.groupBoxTransmit_EUSART_V1.Size = new System.Drawing.Size(183, 61);
            this.groupBoxTransmit_EUSART_V1.TabIndex = 6;
            this.groupBoxTransmit_EUSART_V1.TabStop = false;
            this.groupBoxTransmit_EUSART_V1.Text = "     Transmit";
            // 
            // checkBoxSendBreakCharacterBit_EUSART_V1
            // 
            this.checkBoxSendBreakCharacterBit_EUSART_V1.AutoSize = true;
            this.checkBoxSendBreakCharacterBit_EUSART_V1.Location = new System.Drawing.Point(16, 37);
            this.checkBoxSendBreakCharacterBit_EUSART_V1.Name = "checkBoxSendBreakCharacterBit_EUSART_V1";
            this.checkBoxSendBreakCharacterBit_EUSART_V1.Size = new System.Drawing.Size(146, 17);
            this.checkBoxSendBreakCharacterBit_EUSART_V1.TabIndex = 6;
            this.checkBoxSendBreakCharacterBit_EUSART_V1.Text = "Send Break Character Bit";
            this.checkBoxSendBreakCharacterBit_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxSendBreakCharacterBit_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxSendBreakCharacterBit_EUSART_V1_CheckedChanged);
            this.checkBoxSendBreakCharacterBit_EUSART_V1.MouseHover += new System.EventHandler(this.checkBoxSendBreakCharacterBit_EUSART_V1_MouseHover);
            // 
            // checkBox9BitTransmission_EUSART_V1
            // 
            this.checkBox9BitTransmission_EUSART_V1.AutoSize = true;
            this.checkBox9BitTransmission_EUSART_V1.Location = new System.Drawing.Point(16, 20);
            this.checkBox9BitTransmission_EUSART_V1.Name = "checkBox9BitTransmission_EUSART_V1";
            this.checkBox9BitTransmission_EUSART_V1.Size = new System.Drawing.Size(111, 17);
            this.checkBox9BitTransmission_EUSART_V1.TabIndex = 5;
            this.checkBox9BitTransmission_EUSART_V1.Text = "9-Bit Transmission";
            this.checkBox9BitTransmission_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBox9BitTransmission_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBox9BitTransmission_EUSART_V1_CheckedChanged);
            this.checkBox9BitTransmission_EUSART_V1.MouseHover += new System.EventHandler(this.checkBox9BitTransmission_EUSART_V1_MouseHover);
            // 
            // groupBoxBaudRate_EUSART_V1
            // 
            this.groupBoxBaudRate_EUSART_V1.Controls.Add(this.labelBaudRate_EUSART_V1);
            this.groupBoxBaudRate_EUSART_V1.Controls.Add(this.textBoxBaudRate_EUSART_V1);
            this.groupBoxBaudRate_EUSART_V1.Location = new System.Drawing.Point(307, 178);
            this.groupBoxBaudRate_EUSART_V1.Name = "groupBoxBaudRate_EUSART_V1";
            this.groupBoxBaudRate_EUSART_V1.Size = new System.Drawing.Size(143, 60);
            this.groupBoxBaudRate_EUSART_V1.TabIndex = 9;
            this.groupBoxBaudRate_EUSART_V1.TabStop = false;
            this.groupBoxBaudRate_EUSART_V1.Text = "Baud Rate";
            // 
            // labelBaudRate_EUSART_V1
            // 
            this.labelBaudRate_EUSART_V1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBaudRate_EUSART_V1.AutoSize = true;
            this.labelBaudRate_EUSART_V1.Location = new System.Drawing.Point(9, 17);
            this.labelBaudRate_EUSART_V1.Name = "labelBaudRate_EUSART_V1";
            this.labelBaudRate_EUSART_V1.Size = new System.Drawing.Size(58, 13);
            this.labelBaudRate_EUSART_V1.TabIndex = 1;
            this.labelBaudRate_EUSART_V1.Text = "Buad Rate";
            this.labelBaudRate_EUSART_V1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBaudRate_EUSART_V1
            // 
            this.textBoxBaudRate_EUSART_V1.Location = new System.Drawing.Point(36, 32);
            this.textBoxBaudRate_EUSART_V1.MaxLength = 10;
            this.textBoxBaudRate_EUSART_V1.Name = "textBoxBaudRate_EUSART_V1";
            this.textBoxBaudRate_EUSART_V1.Size = new System.Drawing.Size(66, 20);
            this.textBoxBaudRate_EUSART_V1.TabIndex = 0;
            this.textBoxBaudRate_EUSART_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBaudRate_EUSART_V1.TextChanged += new System.EventHandler(this.textBoxBaudRate_EUSART_V1_TextChanged);
            this.textBoxBaudRate_EUSART_V1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBaudRate_EUSART_V1_KeyPress);
            // 
            // groupBoxReceive_EUSART_V1
            // 
            this.groupBoxReceive_EUSART_V1.Controls.Add(this.checkBoxAddressDetectEnable_EUSART_V1);
            this.groupBoxReceive_EUSART_V1.Controls.Add(this.checkBoxEnablesSingleReceive_EUSART_V1);
            this.groupBoxReceive_EUSART_V1.Controls.Add(this.checkBox9BitReception_EUSART_V1);
            this.groupBoxReceive_EUSART_V1.Controls.Add(this.checkBoxWakeUpEnable_EUSART_V1);
            this.groupBoxReceive_EUSART_V1.Enabled = false;
            this.groupBoxReceive_EUSART_V1.Location = new System.Drawing.Point(41, 109);
            this.groupBoxReceive_EUSART_V1.Name = "groupBoxReceive_EUSART_V1";
            this.groupBoxReceive_EUSART_V1.Size = new System.Drawing.Size(259, 98);
            this.groupBoxReceive_EUSART_V1.TabIndex = 10;
            this.groupBoxReceive_EUSART_V1.TabStop = false;
            this.groupBoxReceive_EUSART_V1.Text = "     Receive";
            // 
            // checkBoxAddressDetectEnable_EUSART_V1
            // 
            this.checkBoxAddressDetectEnable_EUSART_V1.AutoSize = true;
            this.checkBoxAddressDetectEnable_EUSART_V1.Enabled = false;
            this.checkBoxAddressDetectEnable_EUSART_V1.Location = new System.Drawing.Point(15, 54);
            this.checkBoxAddressDetectEnable_EUSART_V1.Name = "checkBoxAddressDetectEnable_EUSART_V1";
            this.checkBoxAddressDetectEnable_EUSART_V1.Size = new System.Drawing.Size(135, 17);
            this.checkBoxAddressDetectEnable_EUSART_V1.TabIndex = 9;
            this.checkBoxAddressDetectEnable_EUSART_V1.Text = "Address Detect Enable";
            this.checkBoxAddressDetectEnable_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxAddressDetectEnable_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxAddressDetectEnable_EUSART_V1_CheckedChanged);
            this.checkBoxAddressDetectEnable_EUSART_V1.MouseHover += new System.EventHandler(this.checkBoxAddressDetectEnable_EUSART_V1_MouseHover);
            // 
            // checkBoxEnablesSingleReceive_EUSART_V1
            // 
            this.checkBoxEnablesSingleReceive_EUSART_V1.AutoSize = true;
            this.checkBoxEnablesSingleReceive_EUSART_V1.Enabled = false;
            this.checkBoxEnablesSingleReceive_EUSART_V1.Location = new System.Drawing.Point(15, 37);
            this.checkBoxEnablesSingleReceive_EUSART_V1.Name = "checkBoxEnablesSingleReceive_EUSART_V1";
            this.checkBoxEnablesSingleReceive_EUSART_V1.Size = new System.Drawing.Size(127, 17);
            this.checkBoxEnablesSingleReceive_EUSART_V1.TabIndex = 7;
            this.checkBoxEnablesSingleReceive_EUSART_V1.Text = "Enable single receive";
            this.checkBoxEnablesSingleReceive_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBoxEnablesSingleReceive_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBoxEnablesSingleReceive_EUSART_V1_CheckedChanged);
            this.checkBoxEnablesSingleReceive_EUSART_V1.MouseHover += new System.EventHandler(this.checkBoxEnablesSingleReceive_EUSART_V1_MouseHover);
            // 
            // checkBox9BitReception_EUSART_V1
            // 
            this.checkBox9BitReception_EUSART_V1.AutoSize = true;
            this.checkBox9BitReception_EUSART_V1.Location = new System.Drawing.Point(15, 20);
            this.checkBox9BitReception_EUSART_V1.Name = "checkBox9BitReception_EUSART_V1";
            this.checkBox9BitReception_EUSART_V1.Size = new System.Drawing.Size(99, 17);
            this.checkBox9BitReception_EUSART_V1.TabIndex = 6;
            this.checkBox9BitReception_EUSART_V1.Text = "9-Bit Reception";
            this.checkBox9BitReception_EUSART_V1.UseVisualStyleBackColor = true;
            this.checkBox9BitReception_EUSART_V1.CheckedChanged += new System.EventHandler(this.checkBox9BitReception_EUSART_V1_CheckedChanged);
            this.checkBox9BitReception_EUSART_V1.MouseHover += new System.EventHandler(this.checkBox9BitReception_EUSART_V1_MouseHover);
            // 
            // buttonCalculate_EUSART_V1
            // 
            this.buttonCalculate_EUSART_V1.Enabled = false;
            this.buttonCalculate_EUSART_V1.Location = new System.Drawing.Point(177, 213);
            this.buttonCalculate_EUSART_V1.Name = "buttonCalculate_EUSART_V1";
            this.buttonCalculate_EUSART_V1.Size = new System.Drawing.Size(100, 25);
            this.buttonCalculate_EUSART_V1.TabIndex = 17;
            this.buttonCalculate_EUSART_V1.Text = "Calculate";
            this.buttonCalculate_EUSART_V1.UseVisualStyleBackColor = true;
            this.buttonCalculate_EUSART_V1.Click += new System.EventHandler(this.buttonCalculate_EUSART_V1_Click);
            // 
            // _EUSART_V1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxTransmit_EUSART_V1);
            this.Controls.Add(this.checkBoxReceive_EUSART_V1);
            this.Controls.Add(this.buttonCalculate_EUSART_V1);
            this.Controls.Add(this.groupBoxReceive_EUSART_V1);
            this.Controls.Add(this.groupBoxBaudRate_EUSART_V1);
            this.Controls.Add(this.groupBoxTransmit_EUSART_V1);
            this.Controls.Add(this.groupBoxOperationMode_EUSART_V1);
            this.Name = "_EUSART_V1";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxOperationMode_EUSART_V1.ResumeLayout(false);
            this.groupBoxOperationMode_EUSART_V1.PerformLayout();
            this.groupBoxTransmit_EUSART_V1.ResumeLayout(false);
            this.groupBoxTransmit_EUSART_V1.PerformLayout();
            this.groupBoxBaudRate_EUSART_V1.ResumeLayout(false);
            this.groupBoxBaudRate_EUSART_V1.PerformLayout();
            this.groupBoxReceive_EUSART_V1.ResumeLayout(false);
            this.groupBoxReceive_EUSART_V1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Resets the six EUSART interrupt bits (bits 4 and 5 of PIR1, PIE1 and IPR1) and clears
        /// the module's register state. This undoes what Calculate_EUSART_V1 recorded.
        /// </summary>
        public static void ClassClear()
        {
            // The two-argument calls name the same six bits, PIR1, PIE1 and IPR1 at bits 4 and 5,
            // that Calculate_EUSART_V1 records with descriptions.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 4);
            MainForm.SP.interruptForm.InterruptSet("PIR1", 5);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 4);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 5);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 4);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 5);
            // Touches no control of this class, so an open instance keeps its checkboxes as they
            // were while the state object is cleared.
            MainForm.SP.eusart_v1.EUSART_V1_CLEAR();
        }

        /// <summary>
        /// The register state is cleared before the controls are built. The designer sets
        /// Asynchronous as checked before its handler is attached, so the asynchronous register
        /// bits are not applied at start-up.
        /// </summary>
        public _EUSART_V1()
        {
            MainForm.SP.eusart_v1.EUSART_V1_CLEAR();
            InitializeComponent();
            // Fills the range label at start; with Asynchronous checked and BRG16 and BRGH clear
            // this takes the first branch of BaudRateRangers, for example "156250 - 1225 [bit/s]"
            // at 20 MHz.
            GetAllowedBaudeRates();
        }

        private void radioButtonAsynch_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // Both refreshes read the radio buttons' current Checked values, which are already
            // updated when this event fires, so they see the new mode.
            CalculateButtonEnable();
            GetAllowedBaudeRates();
            // CheckedChanged fires for the radio button being unchecked as well as for the one
            // being checked. Only the newly checked button writes its mode bits, but every change
            // refreshes the range label and the Calculate button.
            if (radioButtonAsynch_EUSART_V1.Checked)
            {
                // Asynchronous mode: SYNC = 0, CSRC = 0, and the serial port is enabled. Clock
                // polarity and single receive are cleared and locked, because they apply only to
                // the synchronous modes here.
                MainForm.SP.eusart_v1.TXSTA_BIT_SET("SYNC", false);
                // SPEN is set by each of the three mode handlers, so choosing any mode enables the
                // serial port.
                MainForm.SP.eusart_v1.RCSTA_BIT_SET("SPEN", true);
                MainForm.SP.eusart_v1.TXSTA_BIT_SET("CSRC", false);
                checkBoxClockPolarityHigh_EUSART_V1.Checked = false;
                checkBoxClockPolarityHigh_EUSART_V1.Enabled = false;
                // If single receive was checked, its handler runs here, clearing SREN and, while
                // Receive is checked, setting CREN back to 1.
                checkBoxEnablesSingleReceive_EUSART_V1.Checked = false;
                groupBoxBaudRate_EUSART_V1.Enabled = true;
                checkBox16BitBaudRateRegisterEnable_EUSART_V1.Enabled = true;
                checkBoxSendBreakCharacterBit_EUSART_V1.Enabled = true;
                checkBoxHighBaudRate_EUSART_V1.Enabled = true;
                checkBoxEnablesSingleReceive_EUSART_V1.Enabled = false;
                // Wake-up, auto-baud and address detect were unchecked and disabled by the Master
                // or Slave handler; they are only made available here, not checked.
                checkBoxWakeUpEnable_EUSART_V1.Enabled = true;
                checkBoxAutoBaudDetectEnable_EUSART_V1.Enabled = true;
                checkBoxAddressDetectEnable_EUSART_V1.Enabled = true;
            }
        }

        private void radioButtonMaster_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            // The refreshed range now comes from the synchronous branches of BaudRateRangers,
            // which ignore BRGH.
            GetAllowedBaudeRates();
            if (radioButtonMaster_EUSART_V1.Checked)
            {
                // Synchronous Master: SYNC = 1 and CSRC = 1. The options offered only in
                // asynchronous mode are unchecked before they are disabled, so their register bits
                // are cleared by their own handlers.
                MainForm.SP.eusart_v1.TXSTA_BIT_SET("SYNC", true);
                MainForm.SP.eusart_v1.RCSTA_BIT_SET("SPEN", true);
                // Among the three bit writes, only CSRC separates Master (1) from Slave (0).
                MainForm.SP.eusart_v1.TXSTA_BIT_SET("CSRC", true);
                checkBoxSendBreakCharacterBit_EUSART_V1.Checked = false;
                checkBoxHighBaudRate_EUSART_V1.Checked = false;
                checkBoxWakeUpEnable_EUSART_V1.Checked = false;
                checkBoxAutoBaudDetectEnable_EUSART_V1.Checked = false;
                // Clock polarity becomes available but keeps its checked state; the Asynchronous
                // handler is the one that clears it.
                checkBoxClockPolarityHigh_EUSART_V1.Enabled = true;
                checkBoxAddressDetectEnable_EUSART_V1.Checked = false;
                checkBoxAddressDetectEnable_EUSART_V1.Enabled = false;
                groupBoxBaudRate_EUSART_V1.Enabled = true;
                checkBox16BitBaudRateRegisterEnable_EUSART_V1.Enabled = true;
                checkBoxSendBreakCharacterBit_EUSART_V1.Enabled = false;
                checkBoxHighBaudRate_EUSART_V1.Enabled = false;
                // Single receive is offered only in this mode; checking it clears CREN through its
                // handler while Receive is checked.
                checkBoxEnablesSingleReceive_EUSART_V1.Enabled = true;
                checkBoxWakeUpEnable_EUSART_V1.Enabled = false;
                checkBoxAutoBaudDetectEnable_EUSART_V1.Enabled = false;
            }
        }

        private void radioButtonSlave_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            CalculateButtonEnable();
            // The range label still refreshes, although the baud group holding it is disabled
            // below.
            GetAllowedBaudeRates();
            if (radioButtonSlave_EUSART_V1.Checked)
            {
                // Synchronous Slave: SYNC = 1 and CSRC = 0. BRG16 is also cleared and the baud
                // group is disabled, because no baud rate is generated.
                MainForm.SP.eusart_v1.TXSTA_BIT_SET("SYNC", true);
                MainForm.SP.eusart_v1.RCSTA_BIT_SET("SPEN", true);
                MainForm.SP.eusart_v1.TXSTA_BIT_SET("CSRC", false);
                checkBoxSendBreakCharacterBit_EUSART_V1.Checked = false;
                checkBoxHighBaudRate_EUSART_V1.Checked = false;
                checkBoxEnablesSingleReceive_EUSART_V1.Checked = false;
                checkBoxWakeUpEnable_EUSART_V1.Checked = false;
                checkBoxAutoBaudDetectEnable_EUSART_V1.Checked = false;
                // Unchecking BRG16 runs its handler, which refreshes the range and button and
                // writes BRG16 = 0 before the box is disabled.
                checkBox16BitBaudRateRegisterEnable_EUSART_V1.Checked = false;
                checkBoxClockPolarityHigh_EUSART_V1.Enabled = true;
                checkBoxAddressDetectEnable_EUSART_V1.Checked = false;
                checkBoxAddressDetectEnable_EUSART_V1.Enabled = false;
                // The baud text is kept but not used: CalculateButtonEnable enables Calculate in
                // Slave mode without reading it.
                groupBoxBaudRate_EUSART_V1.Enabled = false;
                checkBox16BitBaudRateRegisterEnable_EUSART_V1.Enabled = false;
                checkBoxSendBreakCharacterBit_EUSART_V1.Enabled = false;
                checkBoxHighBaudRate_EUSART_V1.Enabled = false;
                checkBoxEnablesSingleReceive_EUSART_V1.Enabled = false;
                checkBoxWakeUpEnable_EUSART_V1.Enabled = false;
                checkBoxAutoBaudDetectEnable_EUSART_V1.Enabled = false;
            }
        }

        private void checkBox9BitReception_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // This checks whether the Receive box is enabled, not whether it is checked. The
            // designer never disables that box, so RX9 follows this checkbox whenever it changes.
            if (checkBoxReceive_EUSART_V1.Enabled)
            {
                MainForm.SP.eusart_v1.RCSTA_BIT_SET("RX9", checkBox9BitReception_EUSART_V1.Checked);
                if (checkBox9BitReception_EUSART_V1.Checked)
                {
                    // Address detect is only made available here; ADDEN is written when the user
                    // checks the box.
                    checkBoxAddressDetectEnable_EUSART_V1.Enabled = true;
                }
                else
                { 
                    // Address detect needs 9-bit reception, so ADDEN is forced to 0 when RX9 is
                    // turned off.
                    checkBoxAddressDetectEnable_EUSART_V1.Checked = false;
                    checkBoxAddressDetectEnable_EUSART_V1.Enabled = false;
                    // Written directly as well, so ADDEN is 0 even when the box was already
                    // unchecked and its handler did not fire.
                    MainForm.SP.eusart_v1.RCSTA_BIT_SET("ADDEN", false);
                }
            }
        }

        private void checkBoxReceive_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxReceive_EUSART_V1.Checked)
            {
                groupBoxReceive_EUSART_V1.Enabled = true;
                // This direct enable is provisional: CalculateButtonEnable below recomputes the
                // button from the mode, the baud text and the range.
                buttonCalculate_EUSART_V1.Enabled = true;
            }
            else
            {
                // Unchecking Receive clears each receive option, and each handler writes its bit
                // back to 0 before the group is locked.
                checkBox9BitReception_EUSART_V1.Checked = false;
                // Receive is already unchecked here, so the single-receive handler clears SREN
                // without touching CREN, which is written at the end.
                checkBoxEnablesSingleReceive_EUSART_V1.Checked = false;
                checkBoxAddressDetectEnable_EUSART_V1.Checked = false;
                checkBoxWakeUpEnable_EUSART_V1.Checked = false;
                groupBoxReceive_EUSART_V1.Enabled = false;
                if (!checkBoxTransmit_EUSART_V1.Checked)
                { buttonCalculate_EUSART_V1.Enabled = false; }
            }
            // The range does not depend on Receive, so the label text stays the same; only the
            // button result can change.
            GetAllowedBaudeRates();
            CalculateButtonEnable();
            // CREN is written last, after the range and button refresh.
            MainForm.SP.eusart_v1.RCSTA_BIT_SET("CREN", checkBoxReceive_EUSART_V1.Checked);
        }

        private void checkBoxTransmit_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // TXEN is written before the transmit options are cleared. Those options write their
            // own bits through their handlers.
            MainForm.SP.eusart_v1.TXSTA_BIT_SET("TXEN", checkBoxTransmit_EUSART_V1.Checked);
            if (checkBoxTransmit_EUSART_V1.Checked)
            {
                groupBoxTransmit_EUSART_V1.Enabled = true;
                buttonCalculate_EUSART_V1.Enabled = true;
            }
            else
            {
                // Each uncheck fires a handler only if the box was checked, and that handler
                // writes TX9 or SENDB = 0.
                checkBox9BitTransmission_EUSART_V1.Checked = false;
                checkBoxSendBreakCharacterBit_EUSART_V1.Checked = false;
                groupBoxTransmit_EUSART_V1.Enabled = false;
                if (!checkBoxReceive_EUSART_V1.Checked)
                { buttonCalculate_EUSART_V1.Enabled = false; }
            }
            GetAllowedBaudeRates();
            // Recomputed last, so the button reflects Receive, the mode and the baud text rather
            // than the direct assignments above.
            CalculateButtonEnable();
        }

        private void buttonCalculate_EUSART_V1_Click(object sender, EventArgs e)
        {
            // Calculation runs only when both warning checks return true. The second check is
            // passed "EUSART", the same key that is written to dicCodeSet.
            if (MainForm.SP.WanrinngCorrectMainOSC()&&MainForm.SP.WarningOverrideModule("EUSART")) Calculate_EUSART_V1();
        }

        /// <summary>
        /// Builds the set-up code from the current register bits and the main oscillator, rewrites
        /// it for the selected compiler, and stores it under the "EUSART" key. It also records the
        /// receive and transmit interrupt bits (bit 5 and bit 4) with their descriptions.
        /// </summary>
        private void Calculate_EUSART_V1()
        {
            string xSnippet = "";
            // The frequency is copied into the state object before the call, so the code is built
            // from the frequency set at the time of the click.
            MainForm.SP.eusart_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            MainForm.SP.eusart_v1.Calculate_EUSART_V1(MainForm.SP.BitByteMode);
            xSnippet = MainForm.SP.eusart_v1.EUSART_V1_CODE;
            // For microC, binary literals take the '%' prefix and each bare bit name gets its
            // register's bits prefix. RX9 and TX9 are matched as whole words, so RX9D and TX9D
            // are prefixed only once.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For example, a line such as "SPEN = 1;" becomes "RCSTAbits.SPEN = 1;" and a
                // literal "0b00010000" becomes "%00010000".
                xSnippet = xSnippet.Replace("0b", "%");
                xSnippet = xSnippet.Replace("SPEN", "RCSTAbits.SPEN");
                xSnippet = Regex.Replace(xSnippet, @"\bRX9\b", "RCSTAbits.RX9");
                // String.Replace matches any occurrence of the text, so each name below is
                // rewritten wherever it appears, not only as a whole word.
                xSnippet = xSnippet.Replace("SREN", "RCSTAbits.SREN");
                xSnippet = xSnippet.Replace("CREN", "RCSTAbits.CREN");
                xSnippet = xSnippet.Replace("ADDEN", "RCSTAbits.ADDEN");
                xSnippet = xSnippet.Replace("FERR", "RCSTAbits.FERR");
                xSnippet = xSnippet.Replace("OERR", "RCSTAbits.OERR");
                xSnippet = xSnippet.Replace("RX9D", "RCSTAbits.RX9D");
                xSnippet = xSnippet.Replace("CSRC", "TXSTAbits.CSRC");
                xSnippet = Regex.Replace(xSnippet, @"\bTX9\b", "TXSTAbits.TX9");
                xSnippet = xSnippet.Replace("TXEN", "TXSTAbits.TXEN");
                xSnippet = xSnippet.Replace("SYNC", "TXSTAbits.SYNC");
                xSnippet = xSnippet.Replace("SENDB", "TXSTAbits.SENDB");
                // Only a BRGH that starts a line is prefixed, because the match includes the
                // leading newline.
                xSnippet = xSnippet.Replace("\nBRGH", "\nTXSTAbits.BRGH");
                xSnippet = xSnippet.Replace("TRMT", "TXSTAbits.TRMT");
                xSnippet = xSnippet.Replace("TX9D", "TXSTAbits.TX9D");
                xSnippet = xSnippet.Replace("ABDOVF", "BAUDCONbits.ABDOVF");
                xSnippet = xSnippet.Replace("RCIDL", "BAUDCONbits.RCIDL");
                xSnippet = xSnippet.Replace("SCKP", "BAUDCONbits.SCKP");
                // BRG16 is matched in full, and the BRGH rule above needs the letters BRGH, so
                // neither rule touches the other's name.
                xSnippet = xSnippet.Replace("BRG16", "BAUDCONbits.BRG16");
                xSnippet = xSnippet.Replace("WUE", "BAUDCONbits.WUE");
                xSnippet = xSnippet.Replace("ABDEN", "BAUDCONbits.ABDEN");
            }
            // Comments are removed after the compiler rewrite, so names that appear inside
            // comments are rewritten too; the removal only affects what is displayed and stored.
            xSnippet = ModuleForm.staticPassModuleForm.RemoveComments(xSnippet);
            // These six calls run on every calculation, whether Receive, Transmit or both are
            // checked.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 5, "RCIF: EUSART Receive Interrupt Flag bit\r\n1 = The EUSART receive buffer, RCREG, is full (cleared when RCREG is read)\r\n0 = The EUSART receive buffer is empty");
            MainForm.SP.interruptForm.InterruptSet("PIR1", 4, "TXIF: EUSART Transmit Interrupt Flag bit\r\n1 = The EUSART transmit buffer, TXREG, is empty (cleared when TXREG is written)\r\n0 = The EUSART transmit buffer is full");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 5, "RCIE: EUSART Receive Interrupt Enable bit\r\n1 = Enables the EUSART receive interrupt\r\n0 = Disables the EUSART receive interrupt");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 4, "TXIE: EUSART Transmit Interrupt Enable bit\r\n1 = Enables the EUSART transmit interrupt\r\n0 = Disables the EUSART transmit interrupt");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 5, "RCIP: EUSART Receive Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 4, "TXIP: EUSART Transmit Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            // The displayed text and the value stored in dicCodeSet are the same string.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = xSnippet;
            // This key overwrites any earlier EUSART snippet, so only the latest calculation is
            // kept.
            MainForm.SP.dicCodeSet["EUSART"] = xSnippet;
            // These two calls run after the store, once dicCodeSet already holds the new snippet.
            ModuleForm.staticPassModuleForm.SetCalculatedItem("EUSART");
            MainForm.SP.groupBoxSavingSet();
        }

        private void GetAllowedBaudeRates()
        {
            // The label shows the allowed range as "max - min [bit/s]", or a prompt when no valid
            // oscillator frequency is set.
            if (!MainForm.SP.OSCValidateMask)
            {
                // Shown instead of a range whenever OSCValidateMask is false; BaudRateRangers is
                // not called in that case.
                labelBaudRate_EUSART_V1.Text = "Pleace input OSC Freq.";
            }
            else
            {
                int[] BaudRateRange = new int[2];
                BaudRateRange = BaudRateRangers();
                // A range of {0, 0} also occurs when none of the branches in BaudRateRangers
                // matched.
                if (BaudRateRange[0] == 0 & BaudRateRange[1] == 0)
                {
                    labelBaudRate_EUSART_V1.Text = "Pleace input OSC Freq.";
                }
                else
                {
                    // For example, at 20 MHz in the default asynchronous mode this reads "156250 -
                    // 1225 [bit/s]", fastest first.
                    labelBaudRate_EUSART_V1.Text = BaudRateRange[0] + " - " + BaudRateRange[1] + " [bit/s]";
                }
            }
        }

        /// <summary>
        /// Returns {fastest, slowest} baud rate in bit/s: index 0 is the upper bound and index 1
        /// the lower. Both stay 0 when no valid oscillator frequency is set, and callers treat {0,
        /// 0} as "no frequency". Each divisor pair comes from the mode, BRG16 and BRGH choices. The
        /// integer division truncates, so the bounds are rounded down.
        /// </summary>
        private int[] BaudRateRangers()
        {
            // Starts as {0, 0}; when OSCValidateMask is false it is returned unchanged.
            int[] BaudRateRange = new int[2];
            if (!MainForm.SP.OSCValidateMask)
            {
            }
            else
            {
                int oscFreq;
                // The cast makes every division below an integer division; a frequency under 8
                // gives 0 for both bounds in every branch, because the smallest upper-bound
                // divisor is 8.
                oscFreq = (int)MainForm.SP.MicrocontrollerOscillatorFrequency;
                // The four asynchronous branches cover each BRG16 and BRGH pair and the two
                // synchronous ones ignore BRGH, so each combination matches exactly one branch.
                if (radioButtonAsynch_EUSART_V1.Checked & !checkBox16BitBaudRateRegisterEnable_EUSART_V1.Checked & !checkBoxHighBaudRate_EUSART_V1.Checked)
                {
                    // Example with oscFreq = 20 000 000: 20 000 000 / 128 = 156 250 and 20 000 000 / 16
                    // 320 = 1 225, so the range is 1 225 to 156 250 bit/s.
                    BaudRateRange[0] = oscFreq / 128;
                    BaudRateRange[1] = oscFreq / 16320;
                }
                else if (radioButtonAsynch_EUSART_V1.Checked & !checkBox16BitBaudRateRegisterEnable_EUSART_V1.Checked & checkBoxHighBaudRate_EUSART_V1.Checked)
                {
                    // Example with oscFreq = 20 000 000: 625 000 down to 4 901 bit/s.
                    BaudRateRange[0] = oscFreq / 32;
                    BaudRateRange[1] = oscFreq / 4080;
                }
                else if (radioButtonAsynch_EUSART_V1.Checked & checkBox16BitBaudRateRegisterEnable_EUSART_V1.Checked & !checkBoxHighBaudRate_EUSART_V1.Checked)
                {
                    // Example with oscFreq = 20 000 000: 625 000 down to 19 bit/s (20 000 000 / 1 048
                    // 560 = 19.07, truncated).
                    BaudRateRange[0] = oscFreq / 32;
                    BaudRateRange[1] = oscFreq / 1048560;
                }
                else if (radioButtonAsynch_EUSART_V1.Checked & checkBox16BitBaudRateRegisterEnable_EUSART_V1.Checked & checkBoxHighBaudRate_EUSART_V1.Checked)
                {
                    // Example with oscFreq = 20 000 000: 2 500 000 down to 76 bit/s.
                    BaudRateRange[0] = oscFreq / 8;
                    BaudRateRange[1] = oscFreq / 262140;
                }
                else if (!radioButtonAsynch_EUSART_V1.Checked & !checkBox16BitBaudRateRegisterEnable_EUSART_V1.Checked)
                {
                    // Example with oscFreq = 20 000 000: 2 500 000 down to 19 607 bit/s.
                    BaudRateRange[0] = oscFreq / 8;
                    BaudRateRange[1] = oscFreq / 1020;
                }
                else if (!radioButtonAsynch_EUSART_V1.Checked & checkBox16BitBaudRateRegisterEnable_EUSART_V1.Checked)
                {
                    // Only Master reaches this branch, because the Slave handler clears and
                    // disables BRG16. Example with oscFreq = 20 000 000: 2 500 000 down to 76
                    // bit/s (262 140 gives 76.29, truncated).
                    BaudRateRange[0] = oscFreq / 8;
                    BaudRateRange[1] = oscFreq / 262140;
                }
            }
            return BaudRateRange;
        }

        private void textBoxBaudRate_EUSART_V1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key press is tested alone, so the {1,7} count never limits the length;
            // MaxLength (10) does that. Only digits and backspace are let through. Pasted text
            // does not raise KeyPress, and its parse is guarded in TextChanged and
            // CalculateButtonEnable.
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9\b]{1,7}$")) e.Handled = true;
        }

        private void textBoxBaudRate_EUSART_V1_TextChanged(object sender, EventArgs e)
        {
            // Running before the parse does no harm: CalculateButtonEnable reads the text box
            // itself, not desiredBR.
            CalculateButtonEnable();
            // A failed parse leaves desiredBR at 0, so an empty box is stored as 0. Calculate
            // stays disabled in that case, except in Slave mode.
            double.TryParse(textBoxBaudRate_EUSART_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out MainForm.SP.eusart_v1.desiredBR);
        }

        private void CalculateButtonEnable()
        {
            // Checked before anything else, so without a valid oscillator frequency Calculate
            // stays off in every mode, Slave included.
            if (!MainForm.SP.OSCValidateMask)
            {
                buttonCalculate_EUSART_V1.Enabled = false;
            }
            else
            {
                if (checkBoxTransmit_EUSART_V1.Checked | checkBoxReceive_EUSART_V1.Checked)
                {
                    // Slave mode takes its clock from outside, so it needs no baud rate and its
                    // baud box is disabled.
                    if (radioButtonSlave_EUSART_V1.Checked)
                    {
                        buttonCalculate_EUSART_V1.Enabled = true;
                    }
                    else
                    {
                        // An empty baud box disables Calculate even when the other conditions
                        // hold.
                        if (textBoxBaudRate_EUSART_V1.Text == "")
                        {
                            buttonCalculate_EUSART_V1.Enabled = false;
                        }
                        else
                        {
                            int[] BaudRateRange = new int[2];
                            int desiredBaudeRates;
                            // Because & binds tighter than &&, the test below is TryParse && (at
                            // least [1] & at most [0]), so the range is compared only after a
                            // successful parse. Example at 20 MHz, default asynchronous: the range
                            // is 1 225 to 156 250, so 9600 enables Calculate and 1200 disables it.
                            BaudRateRange = BaudRateRangers();
                            // The entered rate must lie between the slowest bound ([1]) and the
                            // fastest bound ([0]), inclusive. Text that does not parse as an int,
                            // such as a value above int.MaxValue, keeps the button disabled.
                            if (int.TryParse(textBoxBaudRate_EUSART_V1.Text, out desiredBaudeRates) && desiredBaudeRates >= BaudRateRange[1] & desiredBaudeRates <= BaudRateRange[0])
                            {
                                buttonCalculate_EUSART_V1.Enabled = true;
                            }
                            else
                            {
                                buttonCalculate_EUSART_V1.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    // With neither Transmit nor Receive checked, Calculate is off whatever the
                    // baud text holds.
                    buttonCalculate_EUSART_V1.Enabled = false;
                }
            }
        }

        private void checkBox16BitBaudRateRegisterEnable_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // The range refresh reads the checkbox, not the register, so it does not matter that
            // BRG16 is written after it.
            CalculateButtonEnable();
            GetAllowedBaudeRates();
            MainForm.SP.eusart_v1.BAUDCON_BIT_SET("BRG16", checkBox16BitBaudRateRegisterEnable_EUSART_V1.Checked);
        }

        private void checkBoxHighBaudRate_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // Same order as for BRG16. Example at 20 MHz, asynchronous with BRG16 clear: checking
            // this moves the range from 1 225 to 156 250 up to 4 901 to 625 000 bit/s.
            CalculateButtonEnable();
            GetAllowedBaudeRates();
            MainForm.SP.eusart_v1.TXSTA_BIT_SET("BRGH", checkBoxHighBaudRate_EUSART_V1.Checked);
        }

        private void checkBoxAutoBaudDetectEnable_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // ABDEN only follows the box; the Master and Slave handlers clear it by unchecking the
            // box.
            MainForm.SP.eusart_v1.BAUDCON_BIT_SET("ABDEN", checkBoxAutoBaudDetectEnable_EUSART_V1.Checked);
        }

        private void checkBoxAutoBaudAcquisitionRollover_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // ABDOVF follows the box in every mode; no mode handler unchecks or disables it.
            MainForm.SP.eusart_v1.BAUDCON_BIT_SET("ABDOVF", checkBoxAutoBaudAcquisitionRollover_EUSART_V1.Checked);
        }

        private void checkBox9BitTransmission_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // TX9 is cleared through this handler when Transmit is unchecked.
            MainForm.SP.eusart_v1.TXSTA_BIT_SET("TX9", checkBox9BitTransmission_EUSART_V1.Checked);
        }

        private void checkBoxSendBreakCharacterBit_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // SENDB is cleared through this handler when Transmit is unchecked or a synchronous
            // mode is chosen.
            MainForm.SP.eusart_v1.TXSTA_BIT_SET("SENDB", checkBoxSendBreakCharacterBit_EUSART_V1.Checked);
        }

        private void checkBoxEnablesSingleReceive_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.eusart_v1.RCSTA_BIT_SET("SREN", checkBoxEnablesSingleReceive_EUSART_V1.Checked);
            // Single receive (SREN) and continuous receive (CREN) are kept mutually exclusive
            // while Receive is checked.
            if (checkBoxReceive_EUSART_V1.Checked)
            { MainForm.SP.eusart_v1.RCSTA_BIT_SET("CREN", !checkBoxEnablesSingleReceive_EUSART_V1.Checked); }
        }

        private void checkBoxAddressDetectEnable_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // ADDEN is also cleared directly by the 9-bit reception handler when RX9 goes off.
            MainForm.SP.eusart_v1.RCSTA_BIT_SET("ADDEN", checkBoxAddressDetectEnable_EUSART_V1.Checked);
        }

        private void checkBoxWakeUpEnable_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // WUE is cleared through this handler by the Master and Slave handlers and when
            // Receive is unchecked.
            MainForm.SP.eusart_v1.BAUDCON_BIT_SET("WUE", checkBoxWakeUpEnable_EUSART_V1.Checked);
        }

        private void checkBoxAddressDetectEnable_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every hover and replaces the one in the field; the same
            // applies to each hover handler below.
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBoxAddressDetectEnable_EUSART_V1, "If cheked enables interrupt and loads the receive buffer when RSR<8> is set" + "\n" + "Default : All bytes are received and ninth bit can be used as parity bit");
            // ShowAlways lets the tip appear even when the form holding this control is not the
            // active one.
            toolTips.ShowAlways = true;
        }

        private void checkBox9BitReception_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBox9BitReception_EUSART_V1, "Default : 8-bit reception ");
            toolTips.ShowAlways = true;
        }

        private void checkBoxSendBreakCharacterBit_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBoxSendBreakCharacterBit_EUSART_V1, "If cheked will Send Sync Break on next transmission" + "\n" + "Note: Will cleared by hardware upon completion");
            toolTips.ShowAlways = true;
        }

        private void checkBoxHighBaudRate_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBoxHighBaudRate_EUSART_V1, "If cheked operate at High speed else Low speed");
            toolTips.ShowAlways = true;
        }

        private void checkBox9BitTransmission_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBox9BitTransmission_EUSART_V1, "If cheked remmeber to set TX9D bit in TXSTA by denamd" + "\n" + "Note : In Synchronous mode if enable Single or Continuous" + "\n" + "       Receive this option will be overridden!" + "\n" + "Default : 8-bit transmission");
            toolTips.ShowAlways = true;
        }

        private void checkBoxAutoBaudAcquisitionRollover_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBoxAutoBaudAcquisitionRollover_EUSART_V1, "If cheked a BRG rollover has occurred during Auto-Baud Rate Detect mode" + "\n" + "Note : must be cleared in software"+ "\n" + "Default : No BRG rollover has occurred");
            toolTips.ShowAlways = true;
        }

        private void checkBox16BitBaudRateRegisterEnable_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBox16BitBaudRateRegisterEnable_EUSART_V1, "Default : 8-bit Baud Rate Generator");
            toolTips.ShowAlways = true;
        }

        private void checkBoxWakeUpEnable_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBoxWakeUpEnable_EUSART_V1, "If cheked EUSART will continue to sample the RX pin" + "\n" + "The interrupt generated on falling edge" + "\n" + "This bit cleared in hardware on following rising edge" + "\n" + "Default : RX pin not monitored or rising edge detected");
            toolTips.ShowAlways = true;
        }

        private void checkBoxAutoBaudDetectEnable_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBoxAutoBaudDetectEnable_EUSART_V1, "If cheked will enable baud rate measurement on the next character" + "\n" + "Note : Requires reception of a Sync field (55h)" + "\n" + "       Cleared in hardware upon completion" + "\n" + "Default : Baud rate measurement disabled or completed");
            toolTips.ShowAlways = true;
        }

        private void checkBoxEnablesSingleReceive_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            // This tooltip is only attached in Master mode, the only mode that enables single
            // receive.
            if (radioButtonMaster_EUSART_V1.Checked)
            {
                toolTips = new ToolTip();
                toolTips.SetToolTip(this.checkBoxEnablesSingleReceive_EUSART_V1, "If cheked will enable single reception" + "\n" + "Note : This bit is cleared after reception is complete" + "\n" + "Default : Disables single receive (Continual set)");
                toolTips.ShowAlways = true;
            }
        }

        private void checkBoxClockPolarityHigh_EUSART_V1_CheckedChanged(object sender, EventArgs e)
        {
            // Only the Master and Slave handlers enable this box, and the Asynchronous handler
            // clears SCKP by unchecking it.
            MainForm.SP.eusart_v1.BAUDCON_BIT_SET("SCKP", checkBoxClockPolarityHigh_EUSART_V1.Checked);
        }

        private void checkBoxClockPolarityHigh_EUSART_V1_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(this.checkBoxClockPolarityHigh_EUSART_V1, "If cheked Idle state for clock (CK) is a high level" + "\n" + "Default : Idle state for clock (CK) is a low level");
            toolTips.ShowAlways = true;
        }       
    }
}
