namespace SelraRex
{
    partial class _TIMER3_V2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_TIMER3_V2));
            this.richTextBox_TIMER3_V2 = new System.Windows.Forms.RichTextBox();
            this.buttonCalc_TIMER3_V2 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER3_V2 = new System.Windows.Forms.TextBox();
            this.checkBoxExternalClockSource_TIMER3_V2 = new System.Windows.Forms.CheckBox();
            this.groupBoxExternalClockSource_TIMER3_V2 = new System.Windows.Forms.GroupBox();
            this.labelExternalClockSource_TIMER3_V2 = new System.Windows.Forms.Label();
            this.labellabelExternalClockSource_TIMER3_V2 = new System.Windows.Forms.Label();
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2 = new System.Windows.Forms.CheckBox();
            this.groupBoxCaptureCompareClockSource_TIMER3_V2 = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2 = new System.Windows.Forms.CheckBox();
            this.radioButtonTimer3forCCP_TIMER3_V2 = new System.Windows.Forms.RadioButton();
            this.radioButtonTimer1forCCP_TIMER3_V2 = new System.Windows.Forms.RadioButton();
            this.comboBoxUnits_TIMER3_V2 = new System.Windows.Forms.ComboBox();
            this.groupBoxExternalClockSource_TIMER3_V2.SuspendLayout();
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER3_V2
            // 
            this.richTextBox_TIMER3_V2.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER3_V2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER3_V2.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER3_V2.Name = "richTextBox_TIMER3_V2";
            this.richTextBox_TIMER3_V2.ReadOnly = true;
            this.richTextBox_TIMER3_V2.Size = new System.Drawing.Size(301, 97);
            this.richTextBox_TIMER3_V2.TabIndex = 0;
            this.richTextBox_TIMER3_V2.Text = resources.GetString("richTextBox_TIMER3_V2.Text");
            // 
            // buttonCalc_TIMER3_V2
            // 
            this.buttonCalc_TIMER3_V2.Enabled = false;
            this.buttonCalc_TIMER3_V2.Location = new System.Drawing.Point(69, 201);
            this.buttonCalc_TIMER3_V2.Name = "buttonCalc_TIMER3_V2";
            this.buttonCalc_TIMER3_V2.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER3_V2.TabIndex = 1;
            this.buttonCalc_TIMER3_V2.Text = "Calculate";
            this.buttonCalc_TIMER3_V2.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER3_V2.Click += new System.EventHandler(this.buttonCalc_TIMER3_V2_Click);
            // 
            // textBoxInput_TIMER3_V2
            // 
            this.textBoxInput_TIMER3_V2.Location = new System.Drawing.Point(69, 175);
            this.textBoxInput_TIMER3_V2.MaxLength = 15;
            this.textBoxInput_TIMER3_V2.Name = "textBoxInput_TIMER3_V2";
            this.textBoxInput_TIMER3_V2.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER3_V2.TabIndex = 2;
            this.textBoxInput_TIMER3_V2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER3_V2.TextChanged += new System.EventHandler(this.textBoxInput_TIMER3_V2_TextChanged);
            this.textBoxInput_TIMER3_V2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER3_V2_KeyPress);
            // 
            // checkBoxExternalClockSource_TIMER3_V2
            // 
            this.checkBoxExternalClockSource_TIMER3_V2.AutoSize = true;
            this.checkBoxExternalClockSource_TIMER3_V2.Location = new System.Drawing.Point(264, 137);
            this.checkBoxExternalClockSource_TIMER3_V2.Name = "checkBoxExternalClockSource_TIMER3_V2";
            this.checkBoxExternalClockSource_TIMER3_V2.Size = new System.Drawing.Size(131, 17);
            this.checkBoxExternalClockSource_TIMER3_V2.TabIndex = 3;
            this.checkBoxExternalClockSource_TIMER3_V2.Text = "External Clock Source";
            this.checkBoxExternalClockSource_TIMER3_V2.UseVisualStyleBackColor = true;
            this.checkBoxExternalClockSource_TIMER3_V2.CheckedChanged += new System.EventHandler(this.checkBoxExternalClockSource_TIMER3_V2_CheckedChanged);
            // 
            // groupBoxExternalClockSource_TIMER3_V2
            // 
            this.groupBoxExternalClockSource_TIMER3_V2.Controls.Add(this.labelExternalClockSource_TIMER3_V2);
            this.groupBoxExternalClockSource_TIMER3_V2.Controls.Add(this.labellabelExternalClockSource_TIMER3_V2);
            this.groupBoxExternalClockSource_TIMER3_V2.Controls.Add(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2);
            this.groupBoxExternalClockSource_TIMER3_V2.Location = new System.Drawing.Point(255, 160);
            this.groupBoxExternalClockSource_TIMER3_V2.Name = "groupBoxExternalClockSource_TIMER3_V2";
            this.groupBoxExternalClockSource_TIMER3_V2.Size = new System.Drawing.Size(242, 64);
            this.groupBoxExternalClockSource_TIMER3_V2.TabIndex = 4;
            this.groupBoxExternalClockSource_TIMER3_V2.TabStop = false;
            this.groupBoxExternalClockSource_TIMER3_V2.Text = "Timer1 External Clock Input";
            // 
            // labelExternalClockSource_TIMER3_V2
            // 
            this.labelExternalClockSource_TIMER3_V2.AutoSize = true;
            this.labelExternalClockSource_TIMER3_V2.Location = new System.Drawing.Point(119, 41);
            this.labelExternalClockSource_TIMER3_V2.Name = "labelExternalClockSource_TIMER3_V2";
            this.labelExternalClockSource_TIMER3_V2.Size = new System.Drawing.Size(64, 13);
            this.labelExternalClockSource_TIMER3_V2.TabIndex = 4;
            this.labelExternalClockSource_TIMER3_V2.Text = "Not Defined";
            // 
            // labellabelExternalClockSource_TIMER3_V2
            // 
            this.labellabelExternalClockSource_TIMER3_V2.AutoSize = true;
            this.labellabelExternalClockSource_TIMER3_V2.Location = new System.Drawing.Point(7, 41);
            this.labellabelExternalClockSource_TIMER3_V2.Name = "labellabelExternalClockSource_TIMER3_V2";
            this.labellabelExternalClockSource_TIMER3_V2.Size = new System.Drawing.Size(112, 13);
            this.labellabelExternalClockSource_TIMER3_V2.TabIndex = 3;
            this.labellabelExternalClockSource_TIMER3_V2.Text = "External clock source:";
            // 
            // checkBoxNotSynchronizeExternalClockSource_TIMER3_V2
            // 
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.AutoSize = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Enabled = false;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Location = new System.Drawing.Point(10, 21);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Name = "checkBoxNotSynchronizeExternalClockSource_TIMER3_V2";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Size = new System.Drawing.Size(168, 17);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.TabIndex = 0;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.Text = "Don't synchronize external Clk";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.UseVisualStyleBackColor = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.CheckedChanged += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2_CheckedChanged);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2.MouseHover += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V2_MouseHover);
            // 
            // groupBoxCaptureCompareClockSource_TIMER3_V2
            // 
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.Controls.Add(this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2);
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.Controls.Add(this.radioButtonTimer3forCCP_TIMER3_V2);
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.Controls.Add(this.radioButtonTimer1forCCP_TIMER3_V2);
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.Location = new System.Drawing.Point(337, 12);
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.Name = "groupBoxCaptureCompareClockSource_TIMER3_V2";
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.Size = new System.Drawing.Size(195, 66);
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.TabIndex = 6;
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.TabStop = false;
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.Text = "     Capture/Compare Clock Source";
            // 
            // checkBoxEnableCaptureCompareClockSource_TIMER3_V2
            // 
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2.AutoSize = true;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2.Location = new System.Drawing.Point(6, 0);
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2.Name = "checkBoxEnableCaptureCompareClockSource_TIMER3_V2";
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2.TabIndex = 7;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2.UseVisualStyleBackColor = true;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2.CheckedChanged += new System.EventHandler(this.checkBoxEnableCaptureCompareClockSource_TIMER3_V2_CheckedChanged);
            // 
            // radioButtonTimer3forCCP_TIMER3_V2
            // 
            this.radioButtonTimer3forCCP_TIMER3_V2.AutoSize = true;
            this.radioButtonTimer3forCCP_TIMER3_V2.Enabled = false;
            this.radioButtonTimer3forCCP_TIMER3_V2.Location = new System.Drawing.Point(16, 41);
            this.radioButtonTimer3forCCP_TIMER3_V2.Name = "radioButtonTimer3forCCP_TIMER3_V2";
            this.radioButtonTimer3forCCP_TIMER3_V2.Size = new System.Drawing.Size(99, 17);
            this.radioButtonTimer3forCCP_TIMER3_V2.TabIndex = 9;
            this.radioButtonTimer3forCCP_TIMER3_V2.Text = "Timer 3 for CCP";
            this.radioButtonTimer3forCCP_TIMER3_V2.UseVisualStyleBackColor = true;
            this.radioButtonTimer3forCCP_TIMER3_V2.CheckedChanged += new System.EventHandler(this.radioButtonTimer3forAllCCP_TIMER3_V2_CheckedChanged);
            // 
            // radioButtonTimer1forCCP_TIMER3_V2
            // 
            this.radioButtonTimer1forCCP_TIMER3_V2.AutoSize = true;
            this.radioButtonTimer1forCCP_TIMER3_V2.Checked = true;
            this.radioButtonTimer1forCCP_TIMER3_V2.Enabled = false;
            this.radioButtonTimer1forCCP_TIMER3_V2.Location = new System.Drawing.Point(16, 18);
            this.radioButtonTimer1forCCP_TIMER3_V2.Name = "radioButtonTimer1forCCP_TIMER3_V2";
            this.radioButtonTimer1forCCP_TIMER3_V2.Size = new System.Drawing.Size(99, 17);
            this.radioButtonTimer1forCCP_TIMER3_V2.TabIndex = 8;
            this.radioButtonTimer1forCCP_TIMER3_V2.TabStop = true;
            this.radioButtonTimer1forCCP_TIMER3_V2.Text = "Timer 1 for CCP";
            this.radioButtonTimer1forCCP_TIMER3_V2.UseVisualStyleBackColor = true;
            this.radioButtonTimer1forCCP_TIMER3_V2.CheckedChanged += new System.EventHandler(this.radioButtonTimer1forAllCCP_TIMER3_V2_CheckedChanged);
            // 
            // comboBoxUnits_TIMER3_V2
            // 
            this.comboBoxUnits_TIMER3_V2.FormattingEnabled = true;
            this.comboBoxUnits_TIMER3_V2.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER3_V2.Location = new System.Drawing.Point(175, 175);
            this.comboBoxUnits_TIMER3_V2.Name = "comboBoxUnits_TIMER3_V2";
            this.comboBoxUnits_TIMER3_V2.Size = new System.Drawing.Size(45, 21);
            this.comboBoxUnits_TIMER3_V2.TabIndex = 7;
            this.comboBoxUnits_TIMER3_V2.Text = "Hz";
            // 
            // _TIMER3_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER3_V2);
            this.Controls.Add(this.groupBoxCaptureCompareClockSource_TIMER3_V2);
            this.Controls.Add(this.groupBoxExternalClockSource_TIMER3_V2);
            this.Controls.Add(this.checkBoxExternalClockSource_TIMER3_V2);
            this.Controls.Add(this.textBoxInput_TIMER3_V2);
            this.Controls.Add(this.buttonCalc_TIMER3_V2);
            this.Controls.Add(this.richTextBox_TIMER3_V2);
            this.Name = "_TIMER3_V2";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxExternalClockSource_TIMER3_V2.ResumeLayout(false);
            this.groupBoxExternalClockSource_TIMER3_V2.PerformLayout();
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.ResumeLayout(false);
            this.groupBoxCaptureCompareClockSource_TIMER3_V2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_TIMER3_V2;
        private System.Windows.Forms.Button buttonCalc_TIMER3_V2;
        private System.Windows.Forms.TextBox textBoxInput_TIMER3_V2;
        private System.Windows.Forms.CheckBox checkBoxExternalClockSource_TIMER3_V2;
        private System.Windows.Forms.GroupBox groupBoxExternalClockSource_TIMER3_V2;
        private System.Windows.Forms.CheckBox checkBoxNotSynchronizeExternalClockSource_TIMER3_V2;
        private System.Windows.Forms.Label labellabelExternalClockSource_TIMER3_V2;
        private System.Windows.Forms.Label labelExternalClockSource_TIMER3_V2;
        private System.Windows.Forms.GroupBox groupBoxCaptureCompareClockSource_TIMER3_V2;
        private System.Windows.Forms.RadioButton radioButtonTimer3forCCP_TIMER3_V2;
        private System.Windows.Forms.RadioButton radioButtonTimer1forCCP_TIMER3_V2;
        private System.Windows.Forms.CheckBox checkBoxEnableCaptureCompareClockSource_TIMER3_V2;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER3_V2;
    }
}
