using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class _USART_V0 : UserControl
    {
        private IContainer components;

        private RadioButton radioButtonAsynch_USART_V0;

        private RadioButton radioButtonMaster_USART_V0;

        private RadioButton radioButtonSlave_USART_V0;

        private GroupBox groupBoxOperationMode_USART_V0;
        
        private CheckBox checkBoxTransmit_USART_V0;

        private CheckBox checkBoxReceive_USART_V0;

        private GroupBox groupBoxTransmit_USART_V0;

        private GroupBox groupBoxBaudRate_USART_V0;

        private GroupBox groupBoxReceive_USART_V0;

        private CheckBox checkBoxEnablesSingleReceive_USART_V0;

        private CheckBox checkBox9BitReception_USART_V0;

        private CheckBox checkBox9BitTransmission_USART_V0;

        private CheckBox checkBoxHighBaudRate_USART_V0;

        private Button buttonCalculate_USART_V0;

        private CheckBox checkBoxAddressDetectEnable_USART_V0;

        private TextBox textBoxBaudRate_USART_V0;

        private Label labelBaudRate_USART_V0;

        private void InitializeComponent()
        {
            this.radioButtonAsynch_USART_V0 = new RadioButton();
            this.radioButtonMaster_USART_V0 = new RadioButton();
            this.radioButtonSlave_USART_V0 = new RadioButton();
            this.groupBoxOperationMode_USART_V0 = new GroupBox();
            this.checkBoxHighBaudRate_USART_V0 = new CheckBox();
            this.checkBoxTransmit_USART_V0 = new CheckBox();
            this.checkBoxReceive_USART_V0 = new CheckBox();
            this.groupBoxTransmit_USART_V0 = new GroupBox();   
            this.checkBox9BitTransmission_USART_V0 = new CheckBox();
            this.groupBoxBaudRate_USART_V0 = new GroupBox();
            this.labelBaudRate_USART_V0 = new Label();            
            this.textBoxBaudRate_USART_V0 = new TextBox();            
            this.groupBoxReceive_USART_V0 = new GroupBox();
            this.checkBoxAddressDetectEnable_USART_V0 = new CheckBox();
            this.checkBoxEnablesSingleReceive_USART_V0 = new CheckBox();
            this.checkBox9BitReception_USART_V0 = new CheckBox();
            this.buttonCalculate_USART_V0 = new Button();
            this.groupBoxOperationMode_USART_V0.SuspendLayout();
            this.groupBoxTransmit_USART_V0.SuspendLayout();
            this.groupBoxBaudRate_USART_V0.SuspendLayout();
            this.groupBoxReceive_USART_V0.SuspendLayout();
            base.SuspendLayout();
            this.radioButtonAsynch_USART_V0.AutoSize = true;
            this.radioButtonAsynch_USART_V0.Checked = true;
            this.radioButtonAsynch_USART_V0.Location = new Point(15, 17);
            this.radioButtonAsynch_USART_V0.Name = "radioButtonAsynch_USART_V0";
            this.radioButtonAsynch_USART_V0.Size = new Size(92, 17);
            this.radioButtonAsynch_USART_V0.TabIndex = 0;
            this.radioButtonAsynch_USART_V0.TabStop = true;
            this.radioButtonAsynch_USART_V0.Text = "Asynchronous";
            this.radioButtonAsynch_USART_V0.UseVisualStyleBackColor = true;
            this.radioButtonAsynch_USART_V0.CheckedChanged += new EventHandler(radioButtonAsynch_USART_V0_CheckedChanged);
            this.radioButtonMaster_USART_V0.AutoSize = true;
            this.radioButtonMaster_USART_V0.Location = new Point(136, 17);
            this.radioButtonMaster_USART_V0.Name = "radioButtonMaster_USART_V0";
            this.radioButtonMaster_USART_V0.Size = new Size(130, 17);
            this.radioButtonMaster_USART_V0.TabIndex = 1;
            this.radioButtonMaster_USART_V0.Text = "Synchronous – Master";
            this.radioButtonMaster_USART_V0.UseVisualStyleBackColor = true;
            this.radioButtonMaster_USART_V0.CheckedChanged += new EventHandler(radioButtonMaster_USART_V0_CheckedChanged);
            this.radioButtonSlave_USART_V0.AutoSize = true;
            this.radioButtonSlave_USART_V0.Location = new Point(284, 17);
            this.radioButtonSlave_USART_V0.Name = "radioButtonSlave_USART_V0";
            this.radioButtonSlave_USART_V0.Size = new Size(125, 17);
            this.radioButtonSlave_USART_V0.TabIndex = 2;
            this.radioButtonSlave_USART_V0.Text = "Synchronous – Slave";
            this.radioButtonSlave_USART_V0.UseVisualStyleBackColor = true;
            this.radioButtonSlave_USART_V0.CheckedChanged += new EventHandler(radioButtonSlave_USART_V0_CheckedChanged);
            this.groupBoxOperationMode_USART_V0.Controls.Add(this.checkBoxHighBaudRate_USART_V0);
            this.groupBoxOperationMode_USART_V0.Controls.Add(this.radioButtonSlave_USART_V0);
            this.groupBoxOperationMode_USART_V0.Controls.Add(this.radioButtonAsynch_USART_V0);
            this.groupBoxOperationMode_USART_V0.Controls.Add(this.radioButtonMaster_USART_V0);
            this.groupBoxOperationMode_USART_V0.Location = new Point(60, 13);
            this.groupBoxOperationMode_USART_V0.Name = "groupBoxOperationMode_USART_V0";
            this.groupBoxOperationMode_USART_V0.Size = new Size(420, 66);
            this.groupBoxOperationMode_USART_V0.TabIndex = 3;
            this.groupBoxOperationMode_USART_V0.TabStop = false;
            this.groupBoxOperationMode_USART_V0.Text = "Operation Mode";
            this.checkBoxHighBaudRate_USART_V0.AutoSize = true;
            this.checkBoxHighBaudRate_USART_V0.Location = new Point(15, 40);
            this.checkBoxHighBaudRate_USART_V0.Name = "checkBoxHighBaudRate_USART_V0";
            this.checkBoxHighBaudRate_USART_V0.Size = new Size(102, 17);
            this.checkBoxHighBaudRate_USART_V0.TabIndex = 7;
            this.checkBoxHighBaudRate_USART_V0.Text = "High Baud Rate";
            this.checkBoxHighBaudRate_USART_V0.UseVisualStyleBackColor = true;
            this.checkBoxHighBaudRate_USART_V0.CheckedChanged += new EventHandler(checkBoxHighBaudRate_USART_V0_CheckedChanged);
            this.checkBoxHighBaudRate_USART_V0.MouseHover += new EventHandler(checkBoxHighBaudRate_USART_V0_MouseHover);
            this.checkBoxTransmit_USART_V0.AutoSize = true;
            this.checkBoxTransmit_USART_V0.Location = new Point(315, 95);
            this.checkBoxTransmit_USART_V0.Name = "checkBoxTransmit_USART_V0";
            this.checkBoxTransmit_USART_V0.Size = new Size(15, 14);
            this.checkBoxTransmit_USART_V0.TabIndex = 4;
            this.checkBoxTransmit_USART_V0.UseVisualStyleBackColor = true;
            this.checkBoxTransmit_USART_V0.CheckedChanged += new EventHandler(checkBoxTransmit_USART_V0_CheckedChanged);
            this.checkBoxReceive_USART_V0.AutoSize = true;
            this.checkBoxReceive_USART_V0.Location = new Point(105, 95);
            this.checkBoxReceive_USART_V0.Name = "checkBoxReceive_USART_V0";
            this.checkBoxReceive_USART_V0.Size = new Size(15, 14);
            this.checkBoxReceive_USART_V0.TabIndex = 5;
            this.checkBoxReceive_USART_V0.UseVisualStyleBackColor = true;
            this.checkBoxReceive_USART_V0.CheckedChanged += new EventHandler(checkBoxReceive_USART_V0_CheckedChanged);
            this.groupBoxTransmit_USART_V0.Controls.Add(this.checkBox9BitTransmission_USART_V0);
            this.groupBoxTransmit_USART_V0.Enabled = false;
            this.groupBoxTransmit_USART_V0.Location = new Point(307, 98);
            this.groupBoxTransmit_USART_V0.Name = "groupBoxTransmit_USART_V0";
            this.groupBoxTransmit_USART_V0.Size = new Size(143, 53);
            this.groupBoxTransmit_USART_V0.TabIndex = 6;
            this.groupBoxTransmit_USART_V0.TabStop = false;
            this.groupBoxTransmit_USART_V0.Text = "     Transmit";
            this.checkBox9BitTransmission_USART_V0.AutoSize = true;
            this.checkBox9BitTransmission_USART_V0.Location = new Point(16, 20);
            this.checkBox9BitTransmission_USART_V0.Name = "checkBox9BitTransmission_USART_V0";
            this.checkBox9BitTransmission_USART_V0.Size = new Size(111, 17);
            this.checkBox9BitTransmission_USART_V0.TabIndex = 5;
            this.checkBox9BitTransmission_USART_V0.Text = "9-Bit Transmission";
            this.checkBox9BitTransmission_USART_V0.UseVisualStyleBackColor = true;
            this.checkBox9BitTransmission_USART_V0.CheckedChanged += new EventHandler(checkBox9BitTransmission_USART_V0_CheckedChanged);
            this.checkBox9BitTransmission_USART_V0.MouseHover += new EventHandler(checkBox9BitTransmission_USART_V0_MouseHover);
            this.groupBoxBaudRate_USART_V0.Controls.Add(this.labelBaudRate_USART_V0);
            this.groupBoxBaudRate_USART_V0.Controls.Add(this.textBoxBaudRate_USART_V0);
            this.groupBoxBaudRate_USART_V0.Location = new Point(307, 157);
            this.groupBoxBaudRate_USART_V0.Name = "groupBoxBaudRate_USART_V0";
            this.groupBoxBaudRate_USART_V0.Size = new Size(143, 58);
            this.groupBoxBaudRate_USART_V0.TabIndex = 9;
            this.groupBoxBaudRate_USART_V0.TabStop = false;
            this.groupBoxBaudRate_USART_V0.Text = "Baud Rate";
            this.labelBaudRate_USART_V0.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.labelBaudRate_USART_V0.AutoSize = true;
            this.labelBaudRate_USART_V0.Location = new Point(13, 16);
            this.labelBaudRate_USART_V0.Name = "labelBaudRate_USART_V0";
            this.labelBaudRate_USART_V0.Size = new Size(58, 13);
            this.labelBaudRate_USART_V0.TabIndex = 1;
            this.labelBaudRate_USART_V0.Text = "Buad Rate";
            this.labelBaudRate_USART_V0.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxBaudRate_USART_V0.Location = new Point(36, 32);
            this.textBoxBaudRate_USART_V0.MaxLength = 10;
            this.textBoxBaudRate_USART_V0.Name = "textBoxBaudRate_USART_V0";
            this.textBoxBaudRate_USART_V0.Size = new Size(66, 20);
            this.textBoxBaudRate_USART_V0.TabIndex = 0;
            this.textBoxBaudRate_USART_V0.TextAlign = HorizontalAlignment.Center;
            this.textBoxBaudRate_USART_V0.TextChanged += new EventHandler(textBoxBaudRate_USART_V0_TextChanged);
            this.textBoxBaudRate_USART_V0.KeyPress += new KeyPressEventHandler(textBoxBaudRate_USART_V0_KeyPress);
            this.groupBoxReceive_USART_V0.Controls.Add(this.checkBoxAddressDetectEnable_USART_V0);
            this.groupBoxReceive_USART_V0.Controls.Add(this.checkBoxEnablesSingleReceive_USART_V0);
            this.groupBoxReceive_USART_V0.Controls.Add(this.checkBox9BitReception_USART_V0);
            this.groupBoxReceive_USART_V0.Enabled = false;
            this.groupBoxReceive_USART_V0.Location = new Point(97, 98);
            this.groupBoxReceive_USART_V0.Name = "groupBoxReceive_USART_V0";
            this.groupBoxReceive_USART_V0.Size = new Size(185, 76);
            this.groupBoxReceive_USART_V0.TabIndex = 10;
            this.groupBoxReceive_USART_V0.TabStop = false;
            this.groupBoxReceive_USART_V0.Text = "     Receive";
            this.checkBoxAddressDetectEnable_USART_V0.AutoSize = true;
            this.checkBoxAddressDetectEnable_USART_V0.Enabled = false;
            this.checkBoxAddressDetectEnable_USART_V0.Location = new Point(15, 54);
            this.checkBoxAddressDetectEnable_USART_V0.Name = "checkBoxAddressDetectEnable_USART_V0";
            this.checkBoxAddressDetectEnable_USART_V0.Size = new Size(135, 17);
            this.checkBoxAddressDetectEnable_USART_V0.TabIndex = 9;
            this.checkBoxAddressDetectEnable_USART_V0.Text = "Address Detect Enable";
            this.checkBoxAddressDetectEnable_USART_V0.UseVisualStyleBackColor = true;
            this.checkBoxAddressDetectEnable_USART_V0.CheckedChanged += new EventHandler(checkBoxAddressDetectEnable_USART_V0_CheckedChanged);
            this.checkBoxAddressDetectEnable_USART_V0.MouseHover += new EventHandler(checkBoxAddressDetectEnable_USART_V0_MouseHover);
            this.checkBoxEnablesSingleReceive_USART_V0.AutoSize = true;
            this.checkBoxEnablesSingleReceive_USART_V0.Enabled = false;
            this.checkBoxEnablesSingleReceive_USART_V0.Location = new Point(15, 37);
            this.checkBoxEnablesSingleReceive_USART_V0.Name = "checkBoxEnablesSingleReceive_USART_V0";
            this.checkBoxEnablesSingleReceive_USART_V0.Size = new Size(127, 17);
            this.checkBoxEnablesSingleReceive_USART_V0.TabIndex = 7;
            this.checkBoxEnablesSingleReceive_USART_V0.Text = "Enable single receive";
            this.checkBoxEnablesSingleReceive_USART_V0.UseVisualStyleBackColor = true;
            this.checkBoxEnablesSingleReceive_USART_V0.CheckedChanged += new EventHandler(checkBoxEnablesSingleReceive_USART_V0_CheckedChanged);
            this.checkBox9BitReception_USART_V0.AutoSize = true;
            this.checkBox9BitReception_USART_V0.Location = new Point(15, 20);
            this.checkBox9BitReception_USART_V0.Name = "checkBox9BitReception_USART_V0";
            this.checkBox9BitReception_USART_V0.Size = new Size(99, 17);
            this.checkBox9BitReception_USART_V0.TabIndex = 6;
            this.checkBox9BitReception_USART_V0.Text = "9-Bit Reception";
            this.checkBox9BitReception_USART_V0.UseVisualStyleBackColor = true;
            this.checkBox9BitReception_USART_V0.CheckedChanged += new EventHandler(checkBox9BitReception_USART_V0_CheckedChanged);
            this.checkBox9BitReception_USART_V0.MouseHover += new EventHandler(checkBox9BitReception_USART_V0_MouseHover);
            this.buttonCalculate_USART_V0.Enabled = false;
            this.buttonCalculate_USART_V0.Location = new Point(160, 190);
            this.buttonCalculate_USART_V0.Name = "buttonCalculate_USART_V0";
            this.buttonCalculate_USART_V0.Size = new Size(100, 25);
            this.buttonCalculate_USART_V0.TabIndex = 17;
            this.buttonCalculate_USART_V0.Text = "Calculate";
            this.buttonCalculate_USART_V0.UseVisualStyleBackColor = true;
            this.buttonCalculate_USART_V0.Click += new EventHandler(buttonCalculate_USART_V0_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.checkBoxTransmit_USART_V0);
            base.Controls.Add(this.checkBoxReceive_USART_V0);
            base.Controls.Add(this.buttonCalculate_USART_V0);
            base.Controls.Add(this.groupBoxReceive_USART_V0);
            base.Controls.Add(this.groupBoxBaudRate_USART_V0);
            base.Controls.Add(this.groupBoxTransmit_USART_V0);
            base.Controls.Add(this.groupBoxOperationMode_USART_V0);
            base.Name = "_USART_V0";
            base.Size = new Size(540, 250);
            this.groupBoxOperationMode_USART_V0.ResumeLayout(false);
            this.groupBoxOperationMode_USART_V0.PerformLayout();
            this.groupBoxTransmit_USART_V0.ResumeLayout(false);
            this.groupBoxTransmit_USART_V0.PerformLayout();
            this.groupBoxBaudRate_USART_V0.ResumeLayout(false);
            this.groupBoxBaudRate_USART_V0.PerformLayout();
            this.groupBoxReceive_USART_V0.ResumeLayout(false);
            this.groupBoxReceive_USART_V0.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
