namespace SelraRex
{
    partial class _TIMER3_V1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_TIMER3_V1));
            this.richTextBox_TIMER3_V1 = new System.Windows.Forms.RichTextBox();
            this.buttonCalc_TIMER3_V1 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER3_V1 = new System.Windows.Forms.TextBox();
            this.checkBoxExternalClockSource_TIMER3_V1 = new System.Windows.Forms.CheckBox();
            this.groupBoxExternalClockSource_TIMER3_V1 = new System.Windows.Forms.GroupBox();
            this.labelExternalClockSource_TIMER3_V1 = new System.Windows.Forms.Label();
            this.labellabelExternalClockSource_TIMER3_V1 = new System.Windows.Forms.Label();
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1 = new System.Windows.Forms.CheckBox();
            this.groupBoxCaptureCompareClockSource_TIMER3_V1 = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1 = new System.Windows.Forms.CheckBox();
            this.radioButtonTimer13forCCP_TIMER3_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonTimer3forAllCCP_TIMER3_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonTimer1forAllCCP_TIMER3_V1 = new System.Windows.Forms.RadioButton();
            this.comboBoxUnits_TIMER3_V1 = new System.Windows.Forms.ComboBox();
            this.groupBoxExternalClockSource_TIMER3_V1.SuspendLayout();
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER3_V1
            // 
            this.richTextBox_TIMER3_V1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER3_V1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER3_V1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER3_V1.Name = "richTextBox_TIMER3_V1";
            this.richTextBox_TIMER3_V1.ReadOnly = true;
            this.richTextBox_TIMER3_V1.Size = new System.Drawing.Size(301, 97);
            this.richTextBox_TIMER3_V1.TabIndex = 0;
            this.richTextBox_TIMER3_V1.Text = resources.GetString("richTextBox_TIMER3_V1.Text");
            // 
            // buttonCalc_TIMER3_V1
            // 
            this.buttonCalc_TIMER3_V1.Enabled = false;
            this.buttonCalc_TIMER3_V1.Location = new System.Drawing.Point(71, 203);
            this.buttonCalc_TIMER3_V1.Name = "buttonCalc_TIMER3_V1";
            this.buttonCalc_TIMER3_V1.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER3_V1.TabIndex = 1;
            this.buttonCalc_TIMER3_V1.Text = "Calculate";
            this.buttonCalc_TIMER3_V1.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER3_V1.Click += new System.EventHandler(this.buttonCalc_TIMER3_V1_Click);
            // 
            // textBoxInput_TIMER3_V1
            // 
            this.textBoxInput_TIMER3_V1.Location = new System.Drawing.Point(71, 177);
            this.textBoxInput_TIMER3_V1.MaxLength = 15;
            this.textBoxInput_TIMER3_V1.Name = "textBoxInput_TIMER3_V1";
            this.textBoxInput_TIMER3_V1.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER3_V1.TabIndex = 2;
            this.textBoxInput_TIMER3_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER3_V1.TextChanged += new System.EventHandler(this.textBoxInput_TIMER3_V1_TextChanged);
            this.textBoxInput_TIMER3_V1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER3_V1_KeyPress);
            // 
            // checkBoxExternalClockSource_TIMER3_V1
            // 
            this.checkBoxExternalClockSource_TIMER3_V1.AutoSize = true;
            this.checkBoxExternalClockSource_TIMER3_V1.Location = new System.Drawing.Point(260, 139);
            this.checkBoxExternalClockSource_TIMER3_V1.Name = "checkBoxExternalClockSource_TIMER3_V1";
            this.checkBoxExternalClockSource_TIMER3_V1.Size = new System.Drawing.Size(131, 17);
            this.checkBoxExternalClockSource_TIMER3_V1.TabIndex = 3;
            this.checkBoxExternalClockSource_TIMER3_V1.Text = "External Clock Source";
            this.checkBoxExternalClockSource_TIMER3_V1.UseVisualStyleBackColor = true;
            this.checkBoxExternalClockSource_TIMER3_V1.CheckedChanged += new System.EventHandler(this.checkBoxExternalClockSource_TIMER3_V1_CheckedChanged);
            // 
            // groupBoxExternalClockSource_TIMER3_V1
            // 
            this.groupBoxExternalClockSource_TIMER3_V1.Controls.Add(this.labelExternalClockSource_TIMER3_V1);
            this.groupBoxExternalClockSource_TIMER3_V1.Controls.Add(this.labellabelExternalClockSource_TIMER3_V1);
            this.groupBoxExternalClockSource_TIMER3_V1.Controls.Add(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1);
            this.groupBoxExternalClockSource_TIMER3_V1.Location = new System.Drawing.Point(251, 162);
            this.groupBoxExternalClockSource_TIMER3_V1.Name = "groupBoxExternalClockSource_TIMER3_V1";
            this.groupBoxExternalClockSource_TIMER3_V1.Size = new System.Drawing.Size(242, 64);
            this.groupBoxExternalClockSource_TIMER3_V1.TabIndex = 4;
            this.groupBoxExternalClockSource_TIMER3_V1.TabStop = false;
            this.groupBoxExternalClockSource_TIMER3_V1.Text = "Timer1 External Clock Input";
            // 
            // labelExternalClockSource_TIMER3_V1
            // 
            this.labelExternalClockSource_TIMER3_V1.AutoSize = true;
            this.labelExternalClockSource_TIMER3_V1.Location = new System.Drawing.Point(119, 41);
            this.labelExternalClockSource_TIMER3_V1.Name = "labelExternalClockSource_TIMER3_V1";
            this.labelExternalClockSource_TIMER3_V1.Size = new System.Drawing.Size(64, 13);
            this.labelExternalClockSource_TIMER3_V1.TabIndex = 4;
            this.labelExternalClockSource_TIMER3_V1.Text = "Not Defined";
            // 
            // labellabelExternalClockSource_TIMER3_V1
            // 
            this.labellabelExternalClockSource_TIMER3_V1.AutoSize = true;
            this.labellabelExternalClockSource_TIMER3_V1.Location = new System.Drawing.Point(7, 41);
            this.labellabelExternalClockSource_TIMER3_V1.Name = "labellabelExternalClockSource_TIMER3_V1";
            this.labellabelExternalClockSource_TIMER3_V1.Size = new System.Drawing.Size(112, 13);
            this.labellabelExternalClockSource_TIMER3_V1.TabIndex = 3;
            this.labellabelExternalClockSource_TIMER3_V1.Text = "External clock source:";
            // 
            // checkBoxNotSynchronizeExternalClockSource_TIMER3_V1
            // 
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.AutoSize = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Enabled = false;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Location = new System.Drawing.Point(10, 21);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Name = "checkBoxNotSynchronizeExternalClockSource_TIMER3_V1";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Size = new System.Drawing.Size(168, 17);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.TabIndex = 0;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.Text = "Don't synchronize external Clk";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.UseVisualStyleBackColor = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.CheckedChanged += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1_CheckedChanged);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1.MouseHover += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V1_MouseHover);
            // 
            // groupBoxCaptureCompareClockSource_TIMER3_V1
            // 
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.Controls.Add(this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1);
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.Controls.Add(this.radioButtonTimer13forCCP_TIMER3_V1);
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.Controls.Add(this.radioButtonTimer3forAllCCP_TIMER3_V1);
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.Controls.Add(this.radioButtonTimer1forAllCCP_TIMER3_V1);
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.Location = new System.Drawing.Point(337, 12);
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.Name = "groupBoxCaptureCompareClockSource_TIMER3_V1";
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.Size = new System.Drawing.Size(195, 105);
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.TabIndex = 6;
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.TabStop = false;
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.Text = "     Capture/Compare Clock Source";
            // 
            // checkBoxEnableCaptureCompareClockSource_TIMER3_V1
            // 
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1.AutoSize = true;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1.Location = new System.Drawing.Point(6, 0);
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1.Name = "checkBoxEnableCaptureCompareClockSource_TIMER3_V1";
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1.TabIndex = 7;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1.UseVisualStyleBackColor = true;
            this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1.CheckedChanged += new System.EventHandler(this.checkBoxEnableCaptureCompareClockSource_TIMER3_V1_CheckedChanged);
            // 
            // radioButtonTimer13forCCP_TIMER3_V1
            // 
            this.radioButtonTimer13forCCP_TIMER3_V1.AutoSize = true;
            this.radioButtonTimer13forCCP_TIMER3_V1.Enabled = false;
            this.radioButtonTimer13forCCP_TIMER3_V1.Location = new System.Drawing.Point(16, 41);
            this.radioButtonTimer13forCCP_TIMER3_V1.Name = "radioButtonTimer13forCCP_TIMER3_V1";
            this.radioButtonTimer13forCCP_TIMER3_V1.Size = new System.Drawing.Size(108, 30);
            this.radioButtonTimer13forCCP_TIMER3_V1.TabIndex = 10;
            this.radioButtonTimer13forCCP_TIMER3_V1.Text = "Timer 1 for CCP1 \r\nTimer 3 for CCP2";
            this.radioButtonTimer13forCCP_TIMER3_V1.UseVisualStyleBackColor = true;
            this.radioButtonTimer13forCCP_TIMER3_V1.CheckedChanged += new System.EventHandler(this.radioButtonTimer13forCCP_TIMER3_V1_CheckedChanged);
            // 
            // radioButtonTimer3forAllCCP_TIMER3_V1
            // 
            this.radioButtonTimer3forAllCCP_TIMER3_V1.AutoSize = true;
            this.radioButtonTimer3forAllCCP_TIMER3_V1.Enabled = false;
            this.radioButtonTimer3forAllCCP_TIMER3_V1.Location = new System.Drawing.Point(16, 77);
            this.radioButtonTimer3forAllCCP_TIMER3_V1.Name = "radioButtonTimer3forAllCCP_TIMER3_V1";
            this.radioButtonTimer3forAllCCP_TIMER3_V1.Size = new System.Drawing.Size(113, 17);
            this.radioButtonTimer3forAllCCP_TIMER3_V1.TabIndex = 9;
            this.radioButtonTimer3forAllCCP_TIMER3_V1.Text = "Timer 3 for All CCP";
            this.radioButtonTimer3forAllCCP_TIMER3_V1.UseVisualStyleBackColor = true;
            this.radioButtonTimer3forAllCCP_TIMER3_V1.CheckedChanged += new System.EventHandler(this.radioButtonTimer3forAllCCP_TIMER3_V1_CheckedChanged);
            // 
            // radioButtonTimer1forAllCCP_TIMER3_V1
            // 
            this.radioButtonTimer1forAllCCP_TIMER3_V1.AutoSize = true;
            this.radioButtonTimer1forAllCCP_TIMER3_V1.Checked = true;
            this.radioButtonTimer1forAllCCP_TIMER3_V1.Enabled = false;
            this.radioButtonTimer1forAllCCP_TIMER3_V1.Location = new System.Drawing.Point(16, 18);
            this.radioButtonTimer1forAllCCP_TIMER3_V1.Name = "radioButtonTimer1forAllCCP_TIMER3_V1";
            this.radioButtonTimer1forAllCCP_TIMER3_V1.Size = new System.Drawing.Size(113, 17);
            this.radioButtonTimer1forAllCCP_TIMER3_V1.TabIndex = 8;
            this.radioButtonTimer1forAllCCP_TIMER3_V1.TabStop = true;
            this.radioButtonTimer1forAllCCP_TIMER3_V1.Text = "Timer 1 for All CCP";
            this.radioButtonTimer1forAllCCP_TIMER3_V1.UseVisualStyleBackColor = true;
            this.radioButtonTimer1forAllCCP_TIMER3_V1.CheckedChanged += new System.EventHandler(this.radioButtonTimer1forAllCCP_TIMER3_V1_CheckedChanged);
            // 
            // comboBoxUnits_TIMER3_V1
            // 
            this.comboBoxUnits_TIMER3_V1.FormattingEnabled = true;
            this.comboBoxUnits_TIMER3_V1.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER3_V1.Location = new System.Drawing.Point(177, 177);
            this.comboBoxUnits_TIMER3_V1.Name = "comboBoxUnits_TIMER3_V1";
            this.comboBoxUnits_TIMER3_V1.Size = new System.Drawing.Size(48, 21);
            this.comboBoxUnits_TIMER3_V1.TabIndex = 7;
            this.comboBoxUnits_TIMER3_V1.Text = "Hz";
            // 
            // _TIMER3_V1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER3_V1);
            this.Controls.Add(this.groupBoxCaptureCompareClockSource_TIMER3_V1);
            this.Controls.Add(this.groupBoxExternalClockSource_TIMER3_V1);
            this.Controls.Add(this.checkBoxExternalClockSource_TIMER3_V1);
            this.Controls.Add(this.textBoxInput_TIMER3_V1);
            this.Controls.Add(this.buttonCalc_TIMER3_V1);
            this.Controls.Add(this.richTextBox_TIMER3_V1);
            this.Name = "_TIMER3_V1";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxExternalClockSource_TIMER3_V1.ResumeLayout(false);
            this.groupBoxExternalClockSource_TIMER3_V1.PerformLayout();
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.ResumeLayout(false);
            this.groupBoxCaptureCompareClockSource_TIMER3_V1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_TIMER3_V1;
        private System.Windows.Forms.Button buttonCalc_TIMER3_V1;
        private System.Windows.Forms.TextBox textBoxInput_TIMER3_V1;
        private System.Windows.Forms.CheckBox checkBoxExternalClockSource_TIMER3_V1;
        private System.Windows.Forms.GroupBox groupBoxExternalClockSource_TIMER3_V1;
        private System.Windows.Forms.CheckBox checkBoxNotSynchronizeExternalClockSource_TIMER3_V1;
        private System.Windows.Forms.Label labellabelExternalClockSource_TIMER3_V1;
        private System.Windows.Forms.Label labelExternalClockSource_TIMER3_V1;
        private System.Windows.Forms.GroupBox groupBoxCaptureCompareClockSource_TIMER3_V1;
        private System.Windows.Forms.RadioButton radioButtonTimer13forCCP_TIMER3_V1;
        private System.Windows.Forms.RadioButton radioButtonTimer3forAllCCP_TIMER3_V1;
        private System.Windows.Forms.RadioButton radioButtonTimer1forAllCCP_TIMER3_V1;
        private System.Windows.Forms.CheckBox checkBoxEnableCaptureCompareClockSource_TIMER3_V1;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER3_V1;
    }
}
