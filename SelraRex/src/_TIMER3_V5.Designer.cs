namespace SelraRex
{
    partial class _TIMER3_V5
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.richTextBox_TIMER3_V5 = new System.Windows.Forms.RichTextBox();
            this.buttonCalc_TIMER3_V5 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER3_V5 = new System.Windows.Forms.TextBox();
            this.checkBoxExternalClockSource_TIMER3_V5 = new System.Windows.Forms.CheckBox();
            this.groupBoxExternalClockSource_TIMER3_V5 = new System.Windows.Forms.GroupBox();
            this.labelExternalClockSource_TIMER3_V5 = new System.Windows.Forms.Label();
            this.labellabelExternalClockSource_TIMER3_V5 = new System.Windows.Forms.Label();
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5 = new System.Windows.Forms.CheckBox();
            this.groupBoxCaptureCompareClockSource_TIMER3_V5 = new System.Windows.Forms.GroupBox();
            this.radioButtonTimer3forAllCCP_TIMER3_V5 = new System.Windows.Forms.RadioButton();
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5 = new System.Windows.Forms.CheckBox();
            this.radioButtonTimer1forCCP1_TIMER3_V5 = new System.Windows.Forms.RadioButton();
            this.radioButtonTimer1forCCP1_2_TIMER3_V5 = new System.Windows.Forms.RadioButton();
            this.radioButtonTimer1forAllCCP_TIMER3_V5 = new System.Windows.Forms.RadioButton();
            this.comboBoxUnits_TIMER3_V5 = new System.Windows.Forms.ComboBox();
            this.groupBoxExternalClockSource_TIMER3_V5.SuspendLayout();
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER3_V5
            // 
            this.richTextBox_TIMER3_V5.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER3_V5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER3_V5.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER3_V5.Name = "richTextBox_TIMER3_V5";
            this.richTextBox_TIMER3_V5.ReadOnly = true;
            this.richTextBox_TIMER3_V5.Size = new System.Drawing.Size(301, 97);
            this.richTextBox_TIMER3_V5.TabIndex = 0;
            this.richTextBox_TIMER3_V5.Text = "TIMER3\r\n" +
                "16-bit timer/counter (TMR3H:TMR3L) with a 1:1, 1:2, 1:4 or 1:8 prescaler, " +
                "read and written in one 16-bit operation. It counts the internal clock (FOSC/4) " +
                "or the Timer1 oscillator / T13CKI input, and can clock the CCP modules.\r\n" +
                "Enter the wanted overflow frequency (Hz, kHz) or period (ms, µs).";
            // 
            // buttonCalc_TIMER3_V5
            // 
            this.buttonCalc_TIMER3_V5.Enabled = false;
            this.buttonCalc_TIMER3_V5.Location = new System.Drawing.Point(46, 212);
            this.buttonCalc_TIMER3_V5.Name = "buttonCalc_TIMER3_V5";
            this.buttonCalc_TIMER3_V5.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER3_V5.TabIndex = 1;
            this.buttonCalc_TIMER3_V5.Text = "Calculate";
            this.buttonCalc_TIMER3_V5.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER3_V5.Click += new System.EventHandler(this.buttonCalc_TIMER3_V5_Click);
            // 
            // textBoxInput_TIMER3_V5
            // 
            this.textBoxInput_TIMER3_V5.Location = new System.Drawing.Point(46, 186);
            this.textBoxInput_TIMER3_V5.MaxLength = 15;
            this.textBoxInput_TIMER3_V5.Name = "textBoxInput_TIMER3_V5";
            this.textBoxInput_TIMER3_V5.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER3_V5.TabIndex = 2;
            this.textBoxInput_TIMER3_V5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER3_V5.TextChanged += new System.EventHandler(this.textBoxInput_TIMER3_V5_TextChanged);
            this.textBoxInput_TIMER3_V5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER3_V5_KeyPress);
            // 
            // checkBoxExternalClockSource_TIMER3_V5
            // 
            this.checkBoxExternalClockSource_TIMER3_V5.AutoSize = true;
            this.checkBoxExternalClockSource_TIMER3_V5.Location = new System.Drawing.Point(239, 154);
            this.checkBoxExternalClockSource_TIMER3_V5.Name = "checkBoxExternalClockSource_TIMER3_V5";
            this.checkBoxExternalClockSource_TIMER3_V5.Size = new System.Drawing.Size(131, 17);
            this.checkBoxExternalClockSource_TIMER3_V5.TabIndex = 3;
            this.checkBoxExternalClockSource_TIMER3_V5.Text = "External Clock Source";
            this.checkBoxExternalClockSource_TIMER3_V5.UseVisualStyleBackColor = true;
            this.checkBoxExternalClockSource_TIMER3_V5.CheckedChanged += new System.EventHandler(this.checkBoxExternalClockSource_TIMER3_V5_CheckedChanged);
            // 
            // groupBoxExternalClockSource_TIMER3_V5
            // 
            this.groupBoxExternalClockSource_TIMER3_V5.Controls.Add(this.labelExternalClockSource_TIMER3_V5);
            this.groupBoxExternalClockSource_TIMER3_V5.Controls.Add(this.labellabelExternalClockSource_TIMER3_V5);
            this.groupBoxExternalClockSource_TIMER3_V5.Controls.Add(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5);
            this.groupBoxExternalClockSource_TIMER3_V5.Location = new System.Drawing.Point(230, 177);
            this.groupBoxExternalClockSource_TIMER3_V5.Name = "groupBoxExternalClockSource_TIMER3_V5";
            this.groupBoxExternalClockSource_TIMER3_V5.Size = new System.Drawing.Size(242, 64);
            this.groupBoxExternalClockSource_TIMER3_V5.TabIndex = 4;
            this.groupBoxExternalClockSource_TIMER3_V5.TabStop = false;
            this.groupBoxExternalClockSource_TIMER3_V5.Text = "Timer1 External Clock Input";
            // 
            // labelExternalClockSource_TIMER3_V5
            // 
            this.labelExternalClockSource_TIMER3_V5.AutoSize = true;
            this.labelExternalClockSource_TIMER3_V5.Location = new System.Drawing.Point(119, 41);
            this.labelExternalClockSource_TIMER3_V5.Name = "labelExternalClockSource_TIMER3_V5";
            this.labelExternalClockSource_TIMER3_V5.Size = new System.Drawing.Size(64, 13);
            this.labelExternalClockSource_TIMER3_V5.TabIndex = 4;
            this.labelExternalClockSource_TIMER3_V5.Text = "Not Defined";
            // 
            // labellabelExternalClockSource_TIMER3_V5
            // 
            this.labellabelExternalClockSource_TIMER3_V5.AutoSize = true;
            this.labellabelExternalClockSource_TIMER3_V5.Location = new System.Drawing.Point(7, 41);
            this.labellabelExternalClockSource_TIMER3_V5.Name = "labellabelExternalClockSource_TIMER3_V5";
            this.labellabelExternalClockSource_TIMER3_V5.Size = new System.Drawing.Size(112, 13);
            this.labellabelExternalClockSource_TIMER3_V5.TabIndex = 3;
            this.labellabelExternalClockSource_TIMER3_V5.Text = "External clock source:";
            // 
            // checkBoxNotSynchronizeExternalClockSource_TIMER3_V5
            // 
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.AutoSize = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.Enabled = false;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.Location = new System.Drawing.Point(10, 21);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.Name = "checkBoxNotSynchronizeExternalClockSource_TIMER3_V5";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.Size = new System.Drawing.Size(168, 17);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.TabIndex = 0;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.Text = "Don't synchronize external Clk";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.UseVisualStyleBackColor = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.CheckedChanged += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5_CheckedChanged);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5.MouseHover += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V5_MouseHover);
            // 
            // groupBoxCaptureCompareClockSource_TIMER3_V5
            // 
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Controls.Add(this.radioButtonTimer3forAllCCP_TIMER3_V5);
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Controls.Add(this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5);
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Controls.Add(this.radioButtonTimer1forCCP1_TIMER3_V5);
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Controls.Add(this.radioButtonTimer1forCCP1_2_TIMER3_V5);
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Controls.Add(this.radioButtonTimer1forAllCCP_TIMER3_V5);
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Location = new System.Drawing.Point(296, 5);
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Name = "groupBoxCaptureCompareClockSource_TIMER3_V5";
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Size = new System.Drawing.Size(241, 139);
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.TabIndex = 6;
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.TabStop = false;
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.Text = "     Capture/Compare Clock Source";
            // 
            // radioButtonTimer3forAllCCP_TIMER3_V5
            // 
            this.radioButtonTimer3forAllCCP_TIMER3_V5.AutoSize = true;
            this.radioButtonTimer3forAllCCP_TIMER3_V5.Enabled = false;
            this.radioButtonTimer3forAllCCP_TIMER3_V5.Location = new System.Drawing.Point(6, 113);
            this.radioButtonTimer3forAllCCP_TIMER3_V5.Name = "radioButtonTimer3forAllCCP_TIMER3_V5";
            this.radioButtonTimer3forAllCCP_TIMER3_V5.Size = new System.Drawing.Size(204, 17);
            this.radioButtonTimer3forAllCCP_TIMER3_V5.TabIndex = 11;
            this.radioButtonTimer3forAllCCP_TIMER3_V5.TabStop = true;
            this.radioButtonTimer3forAllCCP_TIMER3_V5.Text = "Timer 3 for all CCP";
            this.radioButtonTimer3forAllCCP_TIMER3_V5.UseVisualStyleBackColor = true;
            this.radioButtonTimer3forAllCCP_TIMER3_V5.CheckedChanged += new System.EventHandler(this.CCP_Mode);
            // 
            // checkBoxEnableCaptureCompareClockSource_TIMER3_V5
            // 
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5.AutoSize = true;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5.Location = new System.Drawing.Point(6, 0);
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5.Name = "checkBoxEnableCaptureCompareClockSource_TIMER3_V5";
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5.TabIndex = 7;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5.UseVisualStyleBackColor = true;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5.CheckedChanged += new System.EventHandler(this.checkBoxEnableCaptureCompareClockSource_TIMER3_V5_CheckedChanged);
            // 
            // radioButtonTimer1forCCP1_TIMER3_V5
            // 
            this.radioButtonTimer1forCCP1_TIMER3_V5.AutoSize = true;
            this.radioButtonTimer1forCCP1_TIMER3_V5.Enabled = false;
            this.radioButtonTimer1forCCP1_TIMER3_V5.Location = new System.Drawing.Point(6, 41);
            this.radioButtonTimer1forCCP1_TIMER3_V5.Name = "radioButtonTimer1forCCP1_TIMER3_V5";
            this.radioButtonTimer1forCCP1_TIMER3_V5.Size = new System.Drawing.Size(226, 30);
            this.radioButtonTimer1forCCP1_TIMER3_V5.TabIndex = 10;
            this.radioButtonTimer1forCCP1_TIMER3_V5.Text = "Timer 1 for CCP1 \r\nTimer 3 for CCP2\\3";
            this.radioButtonTimer1forCCP1_TIMER3_V5.UseVisualStyleBackColor = true;
            this.radioButtonTimer1forCCP1_TIMER3_V5.CheckedChanged += new System.EventHandler(this.CCP_Mode);
            // 
            // radioButtonTimer1forCCP1_2_TIMER3_V5
            // 
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.AutoSize = true;
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.Enabled = false;
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.Location = new System.Drawing.Point(6, 77);
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.Name = "radioButtonTimer1forCCP1_2_TIMER3_V5";
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.Size = new System.Drawing.Size(215, 30);
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.TabIndex = 9;
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.Text = "Timer 1 for CCP1\\2\r\nTimer 3 for CCP3";
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.UseVisualStyleBackColor = true;
            this.radioButtonTimer1forCCP1_2_TIMER3_V5.CheckedChanged += new System.EventHandler(this.CCP_Mode);
            // 
            // radioButtonTimer1forAllCCP_TIMER3_V5
            // 
            this.radioButtonTimer1forAllCCP_TIMER3_V5.AutoSize = true;
            this.radioButtonTimer1forAllCCP_TIMER3_V5.Checked = true;
            this.radioButtonTimer1forAllCCP_TIMER3_V5.Enabled = false;
            this.radioButtonTimer1forAllCCP_TIMER3_V5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonTimer1forAllCCP_TIMER3_V5.Location = new System.Drawing.Point(6, 18);
            this.radioButtonTimer1forAllCCP_TIMER3_V5.Name = "radioButtonTimer1forAllCCP_TIMER3_V5";
            this.radioButtonTimer1forAllCCP_TIMER3_V5.Size = new System.Drawing.Size(204, 17);
            this.radioButtonTimer1forAllCCP_TIMER3_V5.TabIndex = 8;
            this.radioButtonTimer1forAllCCP_TIMER3_V5.TabStop = true;
            this.radioButtonTimer1forAllCCP_TIMER3_V5.Text = "Timer 1 for all CCP";
            this.radioButtonTimer1forAllCCP_TIMER3_V5.UseVisualStyleBackColor = true;
            this.radioButtonTimer1forAllCCP_TIMER3_V5.CheckedChanged += new System.EventHandler(this.CCP_Mode);
            // 
            // comboBoxUnits_TIMER3_V5
            // 
            this.comboBoxUnits_TIMER3_V5.FormattingEnabled = true;
            this.comboBoxUnits_TIMER3_V5.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER3_V5.Location = new System.Drawing.Point(152, 186);
            this.comboBoxUnits_TIMER3_V5.Name = "comboBoxUnits_TIMER3_V5";
            this.comboBoxUnits_TIMER3_V5.Size = new System.Drawing.Size(45, 21);
            this.comboBoxUnits_TIMER3_V5.TabIndex = 7;
            this.comboBoxUnits_TIMER3_V5.Text = "Hz";
            // 
            // _TIMER3_V5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER3_V5);
            this.Controls.Add(this.groupBoxCaptureCompareClockSource_TIMER3_V5);
            this.Controls.Add(this.groupBoxExternalClockSource_TIMER3_V5);
            this.Controls.Add(this.checkBoxExternalClockSource_TIMER3_V5);
            this.Controls.Add(this.textBoxInput_TIMER3_V5);
            this.Controls.Add(this.buttonCalc_TIMER3_V5);
            this.Controls.Add(this.richTextBox_TIMER3_V5);
            this.Name = "_TIMER3_V5";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxExternalClockSource_TIMER3_V5.ResumeLayout(false);
            this.groupBoxExternalClockSource_TIMER3_V5.PerformLayout();
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.ResumeLayout(false);
            this.groupBoxCaptureCompareClockSource_TIMER3_V5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox richTextBox_TIMER3_V5;
        private System.Windows.Forms.Button buttonCalc_TIMER3_V5;
        private System.Windows.Forms.TextBox textBoxInput_TIMER3_V5;
        private System.Windows.Forms.CheckBox checkBoxExternalClockSource_TIMER3_V5;
        private System.Windows.Forms.GroupBox groupBoxExternalClockSource_TIMER3_V5;
        private System.Windows.Forms.CheckBox checkBoxNotSynchronizeExternalClockSource_TIMER3_V5;
        private System.Windows.Forms.Label labellabelExternalClockSource_TIMER3_V5;
        private System.Windows.Forms.Label labelExternalClockSource_TIMER3_V5;
        private System.Windows.Forms.GroupBox groupBoxCaptureCompareClockSource_TIMER3_V5;
        private System.Windows.Forms.RadioButton radioButtonTimer1forCCP1_TIMER3_V5;
        private System.Windows.Forms.RadioButton radioButtonTimer1forCCP1_2_TIMER3_V5;
        private System.Windows.Forms.RadioButton radioButtonTimer1forAllCCP_TIMER3_V5;
        private System.Windows.Forms.CheckBox checkBoxEnableCaptureCompareClockSource_TIMER3_V5;
        private System.Windows.Forms.RadioButton radioButtonTimer3forAllCCP_TIMER3_V5;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER3_V5;
    }
}
