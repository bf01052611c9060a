namespace SelraRex
{
    partial class _TIMER2_V1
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
            this.richTextBox_TIMER2_V1 = new System.Windows.Forms.RichTextBox();
            this.textBoxInput_TIMER2_V1 = new System.Windows.Forms.TextBox();
            this.buttonCalc_TIMER2_V1 = new System.Windows.Forms.Button();
            this.comboBoxUnits_TIMER2_V1 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER2_V1
            // 
            this.richTextBox_TIMER2_V1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER2_V1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER2_V1.Name = "richTextBox_TIMER2_V1";
            this.richTextBox_TIMER2_V1.ReadOnly = true;
            this.richTextBox_TIMER2_V1.Size = new System.Drawing.Size(292, 92);
            this.richTextBox_TIMER2_V1.TabIndex = 0;
            this.richTextBox_TIMER2_V1.Text = "• 8-bit timer and period registers (TMR2 and PR2)\n• Readable and writable (both r" +
                "egisters)\n• Software programmable prescaler (1:1, 1:4, 1:16)\n• Software programmab" +
                "le postscaler (1:1 to 1:16)\n• Interrupt on TMR2 to PR2 match";
            // 
            // textBoxInput_TIMER2_V1
            // 
            this.textBoxInput_TIMER2_V1.Location = new System.Drawing.Point(209, 162);
            this.textBoxInput_TIMER2_V1.Name = "textBoxInput_TIMER2_V1";
            this.textBoxInput_TIMER2_V1.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER2_V1.TabIndex = 1;
            this.textBoxInput_TIMER2_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER2_V1.TextChanged += new System.EventHandler(this.textBoxInput_TIMER2_V1_TextChanged);
            this.textBoxInput_TIMER2_V1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER2_V1_KeyPress);
            // 
            // buttonCalc_TIMER2_V1
            // 
            this.buttonCalc_TIMER2_V1.Enabled = false;
            this.buttonCalc_TIMER2_V1.Location = new System.Drawing.Point(209, 194);
            this.buttonCalc_TIMER2_V1.Name = "buttonCalc_TIMER2_V1";
            this.buttonCalc_TIMER2_V1.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER2_V1.TabIndex = 2;
            this.buttonCalc_TIMER2_V1.Text = "Calculate";
            this.buttonCalc_TIMER2_V1.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER2_V1.Click += new System.EventHandler(this.buttonCalc_TIMER2_V1_Click);
            // 
            // comboBoxUnits_TIMER2_V1
            // 
            this.comboBoxUnits_TIMER2_V1.FormattingEnabled = true;
            this.comboBoxUnits_TIMER2_V1.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER2_V1.Location = new System.Drawing.Point(316, 162);
            this.comboBoxUnits_TIMER2_V1.Name = "comboBoxUnits_TIMER2_V1";
            this.comboBoxUnits_TIMER2_V1.Size = new System.Drawing.Size(49, 21);
            this.comboBoxUnits_TIMER2_V1.TabIndex = 3;
            this.comboBoxUnits_TIMER2_V1.Text = "Hz";
            // 
            // _TIMER2_V1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER2_V1);
            this.Controls.Add(this.buttonCalc_TIMER2_V1);
            this.Controls.Add(this.textBoxInput_TIMER2_V1);
            this.Controls.Add(this.richTextBox_TIMER2_V1);
            this.Name = "_TIMER2_V1";
            this.Size = new System.Drawing.Size(540, 250);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_TIMER2_V1;
        private System.Windows.Forms.TextBox textBoxInput_TIMER2_V1;
        private System.Windows.Forms.Button buttonCalc_TIMER2_V1;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER2_V1;
    }
}
