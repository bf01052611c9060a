namespace SelraRex
{
    partial class _TIMER4_V0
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_TIMER4_V0));
            this.richTextBox_TIMER4_V0 = new System.Windows.Forms.RichTextBox();
            this.textBoxInput_TIMER4_V0 = new System.Windows.Forms.TextBox();
            this.buttonCalc_TIMER4_V0 = new System.Windows.Forms.Button();
            this.comboBoxUnits_TIMER4_V0 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER4_V0
            // 
            this.richTextBox_TIMER4_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER4_V0.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER4_V0.Name = "richTextBox_TIMER4_V0";
            this.richTextBox_TIMER4_V0.ReadOnly = true;
            this.richTextBox_TIMER4_V0.Size = new System.Drawing.Size(292, 92);
            this.richTextBox_TIMER4_V0.TabIndex = 0;
            this.richTextBox_TIMER4_V0.Text = resources.GetString("richTextBox_TIMER4_V0.Text");
            // 
            // textBoxInput_TIMER4_V0
            // 
            this.textBoxInput_TIMER4_V0.Location = new System.Drawing.Point(209, 162);
            this.textBoxInput_TIMER4_V0.Name = "textBoxInput_TIMER4_V0";
            this.textBoxInput_TIMER4_V0.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER4_V0.TabIndex = 1;
            this.textBoxInput_TIMER4_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER4_V0.TextChanged += new System.EventHandler(this.textBoxInput_TIMER4_V0_TextChanged);
            this.textBoxInput_TIMER4_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER4_V0_KeyPress);
            // 
            // buttonCalc_TIMER4_V0
            // 
            this.buttonCalc_TIMER4_V0.Enabled = false;
            this.buttonCalc_TIMER4_V0.Location = new System.Drawing.Point(209, 194);
            this.buttonCalc_TIMER4_V0.Name = "buttonCalc_TIMER4_V0";
            this.buttonCalc_TIMER4_V0.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER4_V0.TabIndex = 2;
            this.buttonCalc_TIMER4_V0.Text = "Calculate";
            this.buttonCalc_TIMER4_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER4_V0.Click += new System.EventHandler(this.buttonCalc_TIMER4_V0_Click);
            // 
            // comboBoxUnits_TIMER4_V0
            // 
            this.comboBoxUnits_TIMER4_V0.FormattingEnabled = true;
            this.comboBoxUnits_TIMER4_V0.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER4_V0.Location = new System.Drawing.Point(316, 162);
            this.comboBoxUnits_TIMER4_V0.Name = "comboBoxUnits_TIMER4_V0";
            this.comboBoxUnits_TIMER4_V0.Size = new System.Drawing.Size(49, 21);
            this.comboBoxUnits_TIMER4_V0.TabIndex = 3;
            this.comboBoxUnits_TIMER4_V0.Text = "Hz";
            // 
            // _TIMER4_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER4_V0);
            this.Controls.Add(this.buttonCalc_TIMER4_V0);
            this.Controls.Add(this.textBoxInput_TIMER4_V0);
            this.Controls.Add(this.richTextBox_TIMER4_V0);
            this.Name = "_TIMER4_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_TIMER4_V0;
        private System.Windows.Forms.TextBox textBoxInput_TIMER4_V0;
        private System.Windows.Forms.Button buttonCalc_TIMER4_V0;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER4_V0;
    }
}
