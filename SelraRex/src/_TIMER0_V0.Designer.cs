namespace SelraRex
{
    partial class _TIMER0_V0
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_TIMER0_V0));
            this.buttonCalc_TIMER0_V0 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER0_V0 = new System.Windows.Forms.TextBox();
            this.radioButton8BIT_TIMER0_V0 = new System.Windows.Forms.RadioButton();
            this.radioButton16BIT_TIMER0_V0 = new System.Windows.Forms.RadioButton();
            this.richTextBox_TIMER0_V0 = new System.Windows.Forms.RichTextBox();
            this.textBoxTransitionOnT0CKI_TIMER0_V0 = new System.Windows.Forms.TextBox();
            this.labelFreqTransitionOnT0CKI_TIMER0_V0 = new System.Windows.Forms.Label();
            this.labelInputTransitionOnT0CKI_TIMER0_V0 = new System.Windows.Forms.Label();
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0 = new System.Windows.Forms.RadioButton();
            this.checkBoxTransitionOnT0CKI_TIMER0_V0 = new System.Windows.Forms.CheckBox();
            this.groupBoxTransitionOnT0CKI_TIMER0_V0 = new System.Windows.Forms.GroupBox();
            this.comboBoxUnits_TIMER0_V0 = new System.Windows.Forms.ComboBox();
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCalc_TIMER0_V0
            // 
            this.buttonCalc_TIMER0_V0.Enabled = false;
            this.buttonCalc_TIMER0_V0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCalc_TIMER0_V0.Location = new System.Drawing.Point(89, 184);
            this.buttonCalc_TIMER0_V0.Name = "buttonCalc_TIMER0_V0";
            this.buttonCalc_TIMER0_V0.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER0_V0.TabIndex = 0;
            this.buttonCalc_TIMER0_V0.Text = "Calculate";
            this.buttonCalc_TIMER0_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER0_V0.Click += new System.EventHandler(this.buttonCalc_TIMER0_V0_Click);
            // 
            // textBoxInput_TIMER0_V0
            // 
            this.textBoxInput_TIMER0_V0.Location = new System.Drawing.Point(89, 158);
            this.textBoxInput_TIMER0_V0.MaxLength = 15;
            this.textBoxInput_TIMER0_V0.Name = "textBoxInput_TIMER0_V0";
            this.textBoxInput_TIMER0_V0.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER0_V0.TabIndex = 1;
            this.textBoxInput_TIMER0_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER0_V0.TextChanged += new System.EventHandler(this.textBoxInput_TIMER0_V0_TextChanged);
            this.textBoxInput_TIMER0_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER0_V0_KeyPress);
            // 
            // radioButton8BIT_TIMER0_V0
            // 
            this.radioButton8BIT_TIMER0_V0.AutoSize = true;
            this.radioButton8BIT_TIMER0_V0.Location = new System.Drawing.Point(89, 135);
            this.radioButton8BIT_TIMER0_V0.Name = "radioButton8BIT_TIMER0_V0";
            this.radioButton8BIT_TIMER0_V0.Size = new System.Drawing.Size(57, 17);
            this.radioButton8BIT_TIMER0_V0.TabIndex = 2;
            this.radioButton8BIT_TIMER0_V0.Text = "8 - BIT";
            this.radioButton8BIT_TIMER0_V0.UseVisualStyleBackColor = true;
            this.radioButton8BIT_TIMER0_V0.CheckedChanged += new System.EventHandler(this.radioButton8BIT_TIMER0_V0_CheckedChanged);
            // 
            // radioButton16BIT_TIMER0_V0
            // 
            this.radioButton16BIT_TIMER0_V0.AutoSize = true;
            this.radioButton16BIT_TIMER0_V0.Checked = true;
            this.radioButton16BIT_TIMER0_V0.Location = new System.Drawing.Point(152, 135);
            this.radioButton16BIT_TIMER0_V0.Name = "radioButton16BIT_TIMER0_V0";
            this.radioButton16BIT_TIMER0_V0.Size = new System.Drawing.Size(63, 17);
            this.radioButton16BIT_TIMER0_V0.TabIndex = 3;
            this.radioButton16BIT_TIMER0_V0.TabStop = true;
            this.radioButton16BIT_TIMER0_V0.Text = "16 - BIT";
            this.radioButton16BIT_TIMER0_V0.UseVisualStyleBackColor = true;
            this.radioButton16BIT_TIMER0_V0.CheckedChanged += new System.EventHandler(this.radioButton16BIT_TIMER0_V0_CheckedChanged);
            // 
            // richTextBox_TIMER0_V0
            // 
            this.richTextBox_TIMER0_V0.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER0_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER0_V0.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER0_V0.Name = "richTextBox_TIMER0_V0";
            this.richTextBox_TIMER0_V0.ReadOnly = true;
            this.richTextBox_TIMER0_V0.Size = new System.Drawing.Size(344, 97);
            this.richTextBox_TIMER0_V0.TabIndex = 4;
            this.richTextBox_TIMER0_V0.Text = resources.GetString("richTextBox_TIMER0_V0.Text");
            // 
            // textBoxTransitionOnT0CKI_TIMER0_V0
            // 
            this.textBoxTransitionOnT0CKI_TIMER0_V0.Location = new System.Drawing.Point(6, 79);
            this.textBoxTransitionOnT0CKI_TIMER0_V0.MaxLength = 15;
            this.textBoxTransitionOnT0CKI_TIMER0_V0.Name = "textBoxTransitionOnT0CKI_TIMER0_V0";
            this.textBoxTransitionOnT0CKI_TIMER0_V0.Size = new System.Drawing.Size(100, 20);
            this.textBoxTransitionOnT0CKI_TIMER0_V0.TabIndex = 7;
            this.textBoxTransitionOnT0CKI_TIMER0_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTransitionOnT0CKI_TIMER0_V0.TextChanged += new System.EventHandler(this.textBoxTransitionOnT0CKL_TIMER0_V0_TextChanged);
            this.textBoxTransitionOnT0CKI_TIMER0_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTransitionOnT0CKL_TIMER0_V0_KeyPress);
            // 
            // labelFreqTransitionOnT0CKI_TIMER0_V0
            // 
            this.labelFreqTransitionOnT0CKI_TIMER0_V0.AutoSize = true;
            this.labelFreqTransitionOnT0CKI_TIMER0_V0.Location = new System.Drawing.Point(113, 82);
            this.labelFreqTransitionOnT0CKI_TIMER0_V0.Name = "labelFreqTransitionOnT0CKI_TIMER0_V0";
            this.labelFreqTransitionOnT0CKI_TIMER0_V0.Size = new System.Drawing.Size(27, 13);
            this.labelFreqTransitionOnT0CKI_TIMER0_V0.TabIndex = 8;
            this.labelFreqTransitionOnT0CKI_TIMER0_V0.Text = "KHz";
            // 
            // labelInputTransitionOnT0CKI_TIMER0_V0
            // 
            this.labelInputTransitionOnT0CKI_TIMER0_V0.AutoSize = true;
            this.labelInputTransitionOnT0CKI_TIMER0_V0.Location = new System.Drawing.Point(6, 61);
            this.labelInputTransitionOnT0CKI_TIMER0_V0.Name = "labelInputTransitionOnT0CKI_TIMER0_V0";
            this.labelInputTransitionOnT0CKI_TIMER0_V0.Size = new System.Drawing.Size(139, 13);
            this.labelInputTransitionOnT0CKI_TIMER0_V0.TabIndex = 9;
            this.labelInputTransitionOnT0CKI_TIMER0_V0.Text = "Enter external clock source:";
            // 
            // radioButtonLtHTransitionOnT0CKI_TIMER0_V0
            // 
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.AutoSize = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.Location = new System.Drawing.Point(9, 18);
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.Name = "radioButtonLtHTransitionOnT0CKI_TIMER0_V0";
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.Size = new System.Drawing.Size(147, 17);
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.TabIndex = 10;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.TabStop = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.Text = "Increment on Low-to-High";
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.UseVisualStyleBackColor = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0.CheckedChanged += new System.EventHandler(this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0_CheckedChanged);
            // 
            // radioButtonHtLTransitionOnT0CKI_TIMER0_V0
            // 
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.AutoSize = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.Location = new System.Drawing.Point(9, 41);
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.Name = "radioButtonHtLTransitionOnT0CKI_TIMER0_V0";
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.Size = new System.Drawing.Size(147, 17);
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.TabIndex = 11;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.TabStop = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.Text = "Increment on High-to-Low";
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.UseVisualStyleBackColor = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0.CheckedChanged += new System.EventHandler(this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0_CheckedChanged);
            // 
            // checkBoxTransitionOnT0CKI_TIMER0_V0
            // 
            this.checkBoxTransitionOnT0CKI_TIMER0_V0.AutoSize = true;
            this.checkBoxTransitionOnT0CKI_TIMER0_V0.Location = new System.Drawing.Point(296, 83);
            this.checkBoxTransitionOnT0CKI_TIMER0_V0.Name = "checkBoxTransitionOnT0CKI_TIMER0_V0";
            this.checkBoxTransitionOnT0CKI_TIMER0_V0.Size = new System.Drawing.Size(120, 17);
            this.checkBoxTransitionOnT0CKI_TIMER0_V0.TabIndex = 12;
            this.checkBoxTransitionOnT0CKI_TIMER0_V0.Text = "Transition on T0CKI";
            this.checkBoxTransitionOnT0CKI_TIMER0_V0.UseVisualStyleBackColor = true;
            this.checkBoxTransitionOnT0CKI_TIMER0_V0.CheckedChanged += new System.EventHandler(this.checkBoxTransitionOnT0CKL_TIMER0_V0_CheckedChanged);
            // 
            // groupBoxTransitionOnT0CKI_TIMER0_V0
            // 
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Controls.Add(this.radioButtonLtHTransitionOnT0CKI_TIMER0_V0);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Controls.Add(this.radioButtonHtLTransitionOnT0CKI_TIMER0_V0);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Controls.Add(this.labelFreqTransitionOnT0CKI_TIMER0_V0);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Controls.Add(this.labelInputTransitionOnT0CKI_TIMER0_V0);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Controls.Add(this.textBoxTransitionOnT0CKI_TIMER0_V0);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Enabled = false;
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Location = new System.Drawing.Point(279, 103);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Name = "groupBoxTransitionOnT0CKI_TIMER0_V0";
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Size = new System.Drawing.Size(171, 108);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.TabIndex = 13;
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.TabStop = false;
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.Text = "Timer0 External Clock Input";
            // 
            // comboBoxUnits_TIMER0_V0
            // 
            this.comboBoxUnits_TIMER0_V0.FormattingEnabled = true;
            this.comboBoxUnits_TIMER0_V0.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER0_V0.Location = new System.Drawing.Point(195, 158);
            this.comboBoxUnits_TIMER0_V0.Name = "comboBoxUnits_TIMER0_V0";
            this.comboBoxUnits_TIMER0_V0.Size = new System.Drawing.Size(48, 21);
            this.comboBoxUnits_TIMER0_V0.TabIndex = 14;
            this.comboBoxUnits_TIMER0_V0.Text = "Hz";
            // 
            // _TIMER0_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER0_V0);
            this.Controls.Add(this.groupBoxTransitionOnT0CKI_TIMER0_V0);
            this.Controls.Add(this.checkBoxTransitionOnT0CKI_TIMER0_V0);
            this.Controls.Add(this.richTextBox_TIMER0_V0);
            this.Controls.Add(this.radioButton16BIT_TIMER0_V0);
            this.Controls.Add(this.radioButton8BIT_TIMER0_V0);
            this.Controls.Add(this.textBoxInput_TIMER0_V0);
            this.Controls.Add(this.buttonCalc_TIMER0_V0);
            this.Name = "_TIMER0_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.ResumeLayout(false);
            this.groupBoxTransitionOnT0CKI_TIMER0_V0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCalc_TIMER0_V0;
        private System.Windows.Forms.TextBox textBoxInput_TIMER0_V0;
        private System.Windows.Forms.RadioButton radioButton8BIT_TIMER0_V0;
        private System.Windows.Forms.RadioButton radioButton16BIT_TIMER0_V0;
        private System.Windows.Forms.RichTextBox richTextBox_TIMER0_V0;
        private System.Windows.Forms.TextBox textBoxTransitionOnT0CKI_TIMER0_V0;
        private System.Windows.Forms.Label labelFreqTransitionOnT0CKI_TIMER0_V0;
        private System.Windows.Forms.Label labelInputTransitionOnT0CKI_TIMER0_V0;
        private System.Windows.Forms.RadioButton radioButtonLtHTransitionOnT0CKI_TIMER0_V0;
        private System.Windows.Forms.RadioButton radioButtonHtLTransitionOnT0CKI_TIMER0_V0;
        private System.Windows.Forms.CheckBox checkBoxTransitionOnT0CKI_TIMER0_V0;
        private System.Windows.Forms.GroupBox groupBoxTransitionOnT0CKI_TIMER0_V0;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER0_V0;
    }
}
