namespace SelraRex
{
    partial class _TIMER0_V3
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
            this.richTextBox_TIMER0_V3 = new System.Windows.Forms.RichTextBox();
            this.buttonCalc_TIMER0_V3 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER0_V3 = new System.Windows.Forms.TextBox();
            this.checkBoxTransitionOnT0CKI_TIMER0_V3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDontAssignPrescaler_TIMER0_V3 = new System.Windows.Forms.CheckBox();
            this.groupBoxTransitionOnT0CKI_TIMER0_V3 = new System.Windows.Forms.GroupBox();
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3 = new System.Windows.Forms.RadioButton();
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3 = new System.Windows.Forms.RadioButton();
            this.labelFreqTransitionOnT0CKI_TIMER0_V3 = new System.Windows.Forms.Label();
            this.textBoxTransitionOnT0CKI_TIMER0_V3 = new System.Windows.Forms.TextBox();
            this.labelInputTransitionOnT0CKI_TIMER0_V3 = new System.Windows.Forms.Label();
            this.comboBoxUnits_TIMER0_V3 = new System.Windows.Forms.ComboBox();
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER0_V3
            // 
            this.richTextBox_TIMER0_V3.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER0_V3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER0_V3.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER0_V3.Name = "richTextBox_TIMER0_V3";
            this.richTextBox_TIMER0_V3.ReadOnly = true;
            this.richTextBox_TIMER0_V3.Size = new System.Drawing.Size(264, 78);
            this.richTextBox_TIMER0_V3.TabIndex = 0;
            this.richTextBox_TIMER0_V3.Text = "• 8-bit timer/counter register\n• TMR0, Readable and writable\n• 8-bit Software p" +
                "rogrammable prescaler\n• Internal or external clock select:\n  - Edge select for " +
                "external clock";
            // 
            // buttonCalc_TIMER0_V3
            // 
            this.buttonCalc_TIMER0_V3.Enabled = false;
            this.buttonCalc_TIMER0_V3.Location = new System.Drawing.Point(94, 201);
            this.buttonCalc_TIMER0_V3.Name = "buttonCalc_TIMER0_V3";
            this.buttonCalc_TIMER0_V3.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER0_V3.TabIndex = 1;
            this.buttonCalc_TIMER0_V3.Text = "Calculate";
            this.buttonCalc_TIMER0_V3.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER0_V3.Click += new System.EventHandler(this.buttonCalc_TIMER0_V3_Click);
            // 
            // textBoxInput_TIMER0_V3
            // 
            this.textBoxInput_TIMER0_V3.Location = new System.Drawing.Point(94, 171);
            this.textBoxInput_TIMER0_V3.Name = "textBoxInput_TIMER0_V3";
            this.textBoxInput_TIMER0_V3.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER0_V3.TabIndex = 2;
            this.textBoxInput_TIMER0_V3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER0_V3.TextChanged += new System.EventHandler(this.textBoxInput_TIMER0_V3_TextChanged);
            this.textBoxInput_TIMER0_V3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER0_V3_KeyPress);
            // 
            // checkBoxTransitionOnT0CKI_TIMER0_V3
            // 
            this.checkBoxTransitionOnT0CKI_TIMER0_V3.AutoSize = true;
            this.checkBoxTransitionOnT0CKI_TIMER0_V3.Location = new System.Drawing.Point(301, 93);
            this.checkBoxTransitionOnT0CKI_TIMER0_V3.Name = "checkBoxTransitionOnT0CKI_TIMER0_V3";
            this.checkBoxTransitionOnT0CKI_TIMER0_V3.Size = new System.Drawing.Size(122, 17);
            this.checkBoxTransitionOnT0CKI_TIMER0_V3.TabIndex = 4;
            this.checkBoxTransitionOnT0CKI_TIMER0_V3.Text = "Transition On T0CKI";
            this.checkBoxTransitionOnT0CKI_TIMER0_V3.UseVisualStyleBackColor = true;
            this.checkBoxTransitionOnT0CKI_TIMER0_V3.CheckedChanged += new System.EventHandler(this.checkBoxTransitionOnT0CKI_TIMER0_V3_CheckedChanged);
            // 
            // checkBoxDontAssignPrescaler_TIMER0_V3
            // 
            this.checkBoxDontAssignPrescaler_TIMER0_V3.AutoSize = true;
            this.checkBoxDontAssignPrescaler_TIMER0_V3.Location = new System.Drawing.Point(69, 148);
            this.checkBoxDontAssignPrescaler_TIMER0_V3.Name = "checkBoxDontAssignPrescaler_TIMER0_V3";
            this.checkBoxDontAssignPrescaler_TIMER0_V3.Size = new System.Drawing.Size(195, 17);
            this.checkBoxDontAssignPrescaler_TIMER0_V3.TabIndex = 5;
            this.checkBoxDontAssignPrescaler_TIMER0_V3.Text = "Don\'t assign the prescaler to Timer0";
            this.checkBoxDontAssignPrescaler_TIMER0_V3.UseVisualStyleBackColor = true;
            this.checkBoxDontAssignPrescaler_TIMER0_V3.CheckedChanged += new System.EventHandler(this.checkBoxDontAssignPrescaler_TIMER0_V3_CheckedChanged);
            // 
            // groupBoxTransitionOnT0CKI_TIMER0_V3
            // 
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Controls.Add(this.labelInputTransitionOnT0CKI_TIMER0_V3);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Controls.Add(this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Controls.Add(this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Controls.Add(this.labelFreqTransitionOnT0CKI_TIMER0_V3);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Controls.Add(this.textBoxTransitionOnT0CKI_TIMER0_V3);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Enabled = false;
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Location = new System.Drawing.Point(284, 116);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Name = "groupBoxTransitionOnT0CKI_TIMER0_V3";
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Size = new System.Drawing.Size(180, 112);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.TabIndex = 6;
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.TabStop = false;
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.Text = "Timer0 External Clock Input";
            // 
            // radioButtonHtLTransitionOnT0CKI_TIMER0_V3
            // 
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.AutoSize = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.Location = new System.Drawing.Point(17, 42);
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.Name = "radioButtonHtLTransitionOnT0CKI_TIMER0_V3";
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.Size = new System.Drawing.Size(147, 17);
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.TabIndex = 4;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.TabStop = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.Text = "Increment on High-to-Low";
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.UseVisualStyleBackColor = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3.CheckedChanged += new System.EventHandler(this.radioButtonHtLTransitionOnT0CKI_TIMER0_V3_CheckedChanged);
            // 
            // radioButtonLtHTransitionOnT0CKI_TIMER0_V3
            // 
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.AutoSize = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.Location = new System.Drawing.Point(17, 19);
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.Name = "radioButtonLtHTransitionOnT0CKI_TIMER0_V3";
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.Size = new System.Drawing.Size(147, 17);
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.TabIndex = 3;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.TabStop = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.Text = "Increment on Low-to-High";
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.UseVisualStyleBackColor = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3.CheckedChanged += new System.EventHandler(this.radioButtonLtHTransitionOnT0CKI_TIMER0_V3_CheckedChanged);
            // 
            // labelFreqTransitionOnT0CKI_TIMER0_V3
            // 
            this.labelFreqTransitionOnT0CKI_TIMER0_V3.AutoSize = true;
            this.labelFreqTransitionOnT0CKI_TIMER0_V3.Location = new System.Drawing.Point(123, 81);
            this.labelFreqTransitionOnT0CKI_TIMER0_V3.Name = "labelFreqTransitionOnT0CKI_TIMER0_V3";
            this.labelFreqTransitionOnT0CKI_TIMER0_V3.Size = new System.Drawing.Size(27, 13);
            this.labelFreqTransitionOnT0CKI_TIMER0_V3.TabIndex = 2;
            this.labelFreqTransitionOnT0CKI_TIMER0_V3.Text = "KHz";
            // 
            // textBoxTransitionOnT0CKI_TIMER0_V3
            // 
            this.textBoxTransitionOnT0CKI_TIMER0_V3.Location = new System.Drawing.Point(17, 78);
            this.textBoxTransitionOnT0CKI_TIMER0_V3.MaxLength = 15;
            this.textBoxTransitionOnT0CKI_TIMER0_V3.Name = "textBoxTransitionOnT0CKI_TIMER0_V3";
            this.textBoxTransitionOnT0CKI_TIMER0_V3.Size = new System.Drawing.Size(100, 20);
            this.textBoxTransitionOnT0CKI_TIMER0_V3.TabIndex = 1;
            this.textBoxTransitionOnT0CKI_TIMER0_V3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTransitionOnT0CKI_TIMER0_V3.TextChanged += new System.EventHandler(this.textBoxTransitionOnT0CKI_TIMER0_V3_TextChanged);
            this.textBoxTransitionOnT0CKI_TIMER0_V3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTransitionOnT0CKI_TIMER0_V3_KeyPress);
            // 
            // labelInputTransitionOnT0CKI_TIMER0_V3
            // 
            this.labelInputTransitionOnT0CKI_TIMER0_V3.AutoSize = true;
            this.labelInputTransitionOnT0CKI_TIMER0_V3.Location = new System.Drawing.Point(14, 62);
            this.labelInputTransitionOnT0CKI_TIMER0_V3.Name = "labelInputTransitionOnT0CKI_TIMER0_V3";
            this.labelInputTransitionOnT0CKI_TIMER0_V3.Size = new System.Drawing.Size(139, 13);
            this.labelInputTransitionOnT0CKI_TIMER0_V3.TabIndex = 7;
            this.labelInputTransitionOnT0CKI_TIMER0_V3.Text = "Enter external clock source:";
            // 
            // comboBoxUnits_TIMER0_V3
            // 
            this.comboBoxUnits_TIMER0_V3.FormattingEnabled = true;
            this.comboBoxUnits_TIMER0_V3.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER0_V3.Location = new System.Drawing.Point(200, 170);
            this.comboBoxUnits_TIMER0_V3.Name = "comboBoxUnits_TIMER0_V3";
            this.comboBoxUnits_TIMER0_V3.Size = new System.Drawing.Size(46, 21);
            this.comboBoxUnits_TIMER0_V3.TabIndex = 7;
            this.comboBoxUnits_TIMER0_V3.Text = "Hz";
            // 
            // _TIMER0_V3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.comboBoxUnits_TIMER0_V3);
            this.Controls.Add(this.groupBoxTransitionOnT0CKI_TIMER0_V3);
            this.Controls.Add(this.checkBoxDontAssignPrescaler_TIMER0_V3);
            this.Controls.Add(this.checkBoxTransitionOnT0CKI_TIMER0_V3);
            this.Controls.Add(this.textBoxInput_TIMER0_V3);
            this.Controls.Add(this.buttonCalc_TIMER0_V3);
            this.Controls.Add(this.richTextBox_TIMER0_V3);
            this.Name = "_TIMER0_V3";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.ResumeLayout(false);
            this.groupBoxTransitionOnT0CKI_TIMER0_V3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_TIMER0_V3;
        private System.Windows.Forms.Button buttonCalc_TIMER0_V3;
        private System.Windows.Forms.TextBox textBoxInput_TIMER0_V3;
        private System.Windows.Forms.CheckBox checkBoxTransitionOnT0CKI_TIMER0_V3;
        private System.Windows.Forms.CheckBox checkBoxDontAssignPrescaler_TIMER0_V3;
        private System.Windows.Forms.GroupBox groupBoxTransitionOnT0CKI_TIMER0_V3;
        private System.Windows.Forms.Label labelFreqTransitionOnT0CKI_TIMER0_V3;
        private System.Windows.Forms.TextBox textBoxTransitionOnT0CKI_TIMER0_V3;
        private System.Windows.Forms.RadioButton radioButtonHtLTransitionOnT0CKI_TIMER0_V3;
        private System.Windows.Forms.RadioButton radioButtonLtHTransitionOnT0CKI_TIMER0_V3;
        private System.Windows.Forms.Label labelInputTransitionOnT0CKI_TIMER0_V3;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER0_V3;
    }
}
