namespace SelraRex
{
    partial class _TIMER1_V1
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
            this.buttonCalc_TIMER1_V1 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER1_V1 = new System.Windows.Forms.TextBox();
            this.richTextBox_TIMER1_V1 = new System.Windows.Forms.RichTextBox();
            this.checkBoxExternalClockSource_TIMER1_V1 = new System.Windows.Forms.CheckBox();
            this.groupBoxExternalClockSource_TIMER1_V1 = new System.Windows.Forms.GroupBox();
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1 = new System.Windows.Forms.CheckBox();
            this.labelUnitslExternalClockSource_TIMER1_V1 = new System.Windows.Forms.Label();
            this.labelExternalClockSource_TIMER1_V1 = new System.Windows.Forms.Label();
            this.textBoxEnterExternalClockSource_TIMER1_V1 = new System.Windows.Forms.TextBox();
            this.comboBoxUnits_TIMER1_V1 = new System.Windows.Forms.ComboBox();
            this.groupBoxExternalClockSource_TIMER1_V1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCalc_TIMER1_V1
            // 
            this.buttonCalc_TIMER1_V1.Enabled = false;
            this.buttonCalc_TIMER1_V1.Location = new System.Drawing.Point(94, 194);
            this.buttonCalc_TIMER1_V1.Name = "buttonCalc_TIMER1_V1";
            this.buttonCalc_TIMER1_V1.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER1_V1.TabIndex = 0;
            this.buttonCalc_TIMER1_V1.Text = "Calculate";
            this.buttonCalc_TIMER1_V1.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER1_V1.Click += new System.EventHandler(this.buttonCalc_TIMER1_V1_Click);
            // 
            // textBoxInput_TIMER1_V1
            // 
            this.textBoxInput_TIMER1_V1.Location = new System.Drawing.Point(94, 165);
            this.textBoxInput_TIMER1_V1.MaxLength = 15;
            this.textBoxInput_TIMER1_V1.Name = "textBoxInput_TIMER1_V1";
            this.textBoxInput_TIMER1_V1.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER1_V1.TabIndex = 1;
            this.textBoxInput_TIMER1_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER1_V1.TextChanged += new System.EventHandler(this.textBoxInput_TIMER1_V1_TextChanged);
            this.textBoxInput_TIMER1_V1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER1_V1_KeyPress);
            // 
            // richTextBox_TIMER1_V1
            // 
            this.richTextBox_TIMER1_V1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER1_V1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER1_V1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER1_V1.Name = "richTextBox_TIMER1_V1";
            this.richTextBox_TIMER1_V1.ReadOnly = true;
            this.richTextBox_TIMER1_V1.Size = new System.Drawing.Size(331, 100);
            this.richTextBox_TIMER1_V1.TabIndex = 2;
            this.richTextBox_TIMER1_V1.Text = "TIMER1\r\n" +
                "16-bit timer/counter (TMR1H:TMR1L) with a 1:1, 1:2, 1:4 or 1:8 prescaler. " +
                "It counts the internal clock (FOSC/4) or an external clock, for example a crystal " +
                "on the T1OSI/T1OSO pins (Timer1 oscillator).\r\n" +
                "Enter the wanted overflow frequency (Hz, kHz) or period (ms, µs).";
            // 
            // checkBoxExternalClockSource_TIMER1_V1
            // 
            this.checkBoxExternalClockSource_TIMER1_V1.AutoSize = true;
            this.checkBoxExternalClockSource_TIMER1_V1.Location = new System.Drawing.Point(10, 19);
            this.checkBoxExternalClockSource_TIMER1_V1.Name = "checkBoxExternalClockSource_TIMER1_V1";
            this.checkBoxExternalClockSource_TIMER1_V1.Size = new System.Drawing.Size(157, 17);
            this.checkBoxExternalClockSource_TIMER1_V1.TabIndex = 4;
            this.checkBoxExternalClockSource_TIMER1_V1.Text = "From External Clock Source";
            this.checkBoxExternalClockSource_TIMER1_V1.UseVisualStyleBackColor = true;
            this.checkBoxExternalClockSource_TIMER1_V1.CheckedChanged += new System.EventHandler(this.checkBoxExternalClockSource_TIMER1_V1_CheckedChanged);
            // 
            // groupBoxExternalClockSource_TIMER1_V1
            // 
            this.groupBoxExternalClockSource_TIMER1_V1.Controls.Add(this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1);
            this.groupBoxExternalClockSource_TIMER1_V1.Controls.Add(this.checkBoxExternalClockSource_TIMER1_V1);
            this.groupBoxExternalClockSource_TIMER1_V1.Location = new System.Drawing.Point(269, 165);
            this.groupBoxExternalClockSource_TIMER1_V1.Name = "groupBoxExternalClockSource_TIMER1_V1";
            this.groupBoxExternalClockSource_TIMER1_V1.Size = new System.Drawing.Size(189, 62);
            this.groupBoxExternalClockSource_TIMER1_V1.TabIndex = 5;
            this.groupBoxExternalClockSource_TIMER1_V1.TabStop = false;
            this.groupBoxExternalClockSource_TIMER1_V1.Text = "Timer1 External Clock Input";
            // 
            // checkBoxNotSynchronizeExternalClockSource_TIMER1_V1
            // 
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.AutoSize = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Enabled = false;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Location = new System.Drawing.Point(10, 37);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Name = "checkBoxNotSynchronizeExternalClockSource_TIMER1_V1";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Size = new System.Drawing.Size(168, 17);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.TabIndex = 0;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.Text = "Don\'t synchronize external Clk";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.UseVisualStyleBackColor = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.CheckedChanged += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1_CheckedChanged);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1.MouseHover += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V1_MouseHover);
            // 
            // labelUnitslExternalClockSource_TIMER1_V1
            // 
            this.labelUnitslExternalClockSource_TIMER1_V1.AutoSize = true;
            this.labelUnitslExternalClockSource_TIMER1_V1.Location = new System.Drawing.Point(420, 134);
            this.labelUnitslExternalClockSource_TIMER1_V1.Name = "labelUnitslExternalClockSource_TIMER1_V1";
            this.labelUnitslExternalClockSource_TIMER1_V1.Size = new System.Drawing.Size(27, 13);
            this.labelUnitslExternalClockSource_TIMER1_V1.TabIndex = 3;
            this.labelUnitslExternalClockSource_TIMER1_V1.Text = "KHz";
            // 
            // labelExternalClockSource_TIMER1_V1
            // 
            this.labelExternalClockSource_TIMER1_V1.AutoSize = true;
            this.labelExternalClockSource_TIMER1_V1.Location = new System.Drawing.Point(307, 115);
            this.labelExternalClockSource_TIMER1_V1.Name = "labelExternalClockSource_TIMER1_V1";
            this.labelExternalClockSource_TIMER1_V1.Size = new System.Drawing.Size(112, 13);
            this.labelExternalClockSource_TIMER1_V1.TabIndex = 2;
            this.labelExternalClockSource_TIMER1_V1.Text = "External clock source:";
            // 
            // textBoxEnterExternalClockSource_TIMER1_V1
            // 
            this.textBoxEnterExternalClockSource_TIMER1_V1.Location = new System.Drawing.Point(314, 131);
            this.textBoxEnterExternalClockSource_TIMER1_V1.MaxLength = 15;
            this.textBoxEnterExternalClockSource_TIMER1_V1.Name = "textBoxEnterExternalClockSource_TIMER1_V1";
            this.textBoxEnterExternalClockSource_TIMER1_V1.Size = new System.Drawing.Size(100, 20);
            this.textBoxEnterExternalClockSource_TIMER1_V1.TabIndex = 1;
            this.textBoxEnterExternalClockSource_TIMER1_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxEnterExternalClockSource_TIMER1_V1.TextChanged += new System.EventHandler(this.textBoxEnterExternalClockSource_TIMER1_V1_TextChanged);
            this.textBoxEnterExternalClockSource_TIMER1_V1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEnterExternalClockSource_TIMER1_V1_KeyPress);
            // 
            // comboBoxUnits_TIMER1_V1
            // 
            this.comboBoxUnits_TIMER1_V1.FormattingEnabled = true;
            this.comboBoxUnits_TIMER1_V1.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER1_V1.Location = new System.Drawing.Point(200, 165);
            this.comboBoxUnits_TIMER1_V1.Name = "comboBoxUnits_TIMER1_V1";
            this.comboBoxUnits_TIMER1_V1.Size = new System.Drawing.Size(46, 21);
            this.comboBoxUnits_TIMER1_V1.TabIndex = 6;
            this.comboBoxUnits_TIMER1_V1.Text = "Hz";
            // 
            // _TIMER1_V1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER1_V1);
            this.Controls.Add(this.labelUnitslExternalClockSource_TIMER1_V1);
            this.Controls.Add(this.groupBoxExternalClockSource_TIMER1_V1);
            this.Controls.Add(this.textBoxEnterExternalClockSource_TIMER1_V1);
            this.Controls.Add(this.labelExternalClockSource_TIMER1_V1);
            this.Controls.Add(this.richTextBox_TIMER1_V1);
            this.Controls.Add(this.textBoxInput_TIMER1_V1);
            this.Controls.Add(this.buttonCalc_TIMER1_V1);
            this.Name = "_TIMER1_V1";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxExternalClockSource_TIMER1_V1.ResumeLayout(false);
            this.groupBoxExternalClockSource_TIMER1_V1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonCalc_TIMER1_V1;
        private System.Windows.Forms.TextBox textBoxInput_TIMER1_V1;
        private System.Windows.Forms.RichTextBox richTextBox_TIMER1_V1;
        private System.Windows.Forms.CheckBox checkBoxExternalClockSource_TIMER1_V1;
        private System.Windows.Forms.GroupBox groupBoxExternalClockSource_TIMER1_V1;
        private System.Windows.Forms.CheckBox checkBoxNotSynchronizeExternalClockSource_TIMER1_V1;
        private System.Windows.Forms.Label labelExternalClockSource_TIMER1_V1;
        private System.Windows.Forms.TextBox textBoxEnterExternalClockSource_TIMER1_V1;
        private System.Windows.Forms.Label labelUnitslExternalClockSource_TIMER1_V1;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER1_V1;
    }
}
