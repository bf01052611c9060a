namespace SelraRex
{
    partial class _TIMER3_V0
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_TIMER3_V0));
            this.richTextBox_TIMER3_V0 = new System.Windows.Forms.RichTextBox();
            this.buttonCalc_TIMER3_V0 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER3_V0 = new System.Windows.Forms.TextBox();
            this.checkBoxExternalClockSource_TIMER3_V0 = new System.Windows.Forms.CheckBox();
            this.groupBoxExternalClockSource_TIMER3_V0 = new System.Windows.Forms.GroupBox();
            this.labelExternalClockSource_TIMER3_V0 = new System.Windows.Forms.Label();
            this.labellabelExternalClockSource_TIMER3_V0 = new System.Windows.Forms.Label();
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0 = new System.Windows.Forms.CheckBox();
            this.comboBoxUnits_TIMER3_V0 = new System.Windows.Forms.ComboBox();
            this.groupBoxExternalClockSource_TIMER3_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER3_V0
            // 
            this.richTextBox_TIMER3_V0.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER3_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER3_V0.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER3_V0.Name = "richTextBox_TIMER3_V0";
            this.richTextBox_TIMER3_V0.ReadOnly = true;
            this.richTextBox_TIMER3_V0.Size = new System.Drawing.Size(301, 97);
            this.richTextBox_TIMER3_V0.TabIndex = 0;
            this.richTextBox_TIMER3_V0.Text = resources.GetString("richTextBox_TIMER3_V0.Text");
            // 
            // buttonCalc_TIMER3_V0
            // 
            this.buttonCalc_TIMER3_V0.Enabled = false;
            this.buttonCalc_TIMER3_V0.Location = new System.Drawing.Point(68, 196);
            this.buttonCalc_TIMER3_V0.Name = "buttonCalc_TIMER3_V0";
            this.buttonCalc_TIMER3_V0.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER3_V0.TabIndex = 1;
            this.buttonCalc_TIMER3_V0.Text = "Calculate";
            this.buttonCalc_TIMER3_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER3_V0.Click += new System.EventHandler(this.buttonCalc_TIMER3_V0_Click);
            // 
            // textBoxInput_TIMER3_V0
            // 
            this.textBoxInput_TIMER3_V0.Location = new System.Drawing.Point(68, 170);
            this.textBoxInput_TIMER3_V0.MaxLength = 15;
            this.textBoxInput_TIMER3_V0.Name = "textBoxInput_TIMER3_V0";
            this.textBoxInput_TIMER3_V0.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER3_V0.TabIndex = 2;
            this.textBoxInput_TIMER3_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER3_V0.TextChanged += new System.EventHandler(this.textBoxInput_TIMER3_V0_TextChanged);
            this.textBoxInput_TIMER3_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER3_V0_KeyPress);
            // 
            // checkBoxExternalClockSource_TIMER3_V0
            // 
            this.checkBoxExternalClockSource_TIMER3_V0.AutoSize = true;
            this.checkBoxExternalClockSource_TIMER3_V0.Location = new System.Drawing.Point(262, 132);
            this.checkBoxExternalClockSource_TIMER3_V0.Name = "checkBoxExternalClockSource_TIMER3_V0";
            this.checkBoxExternalClockSource_TIMER3_V0.Size = new System.Drawing.Size(131, 17);
            this.checkBoxExternalClockSource_TIMER3_V0.TabIndex = 3;
            this.checkBoxExternalClockSource_TIMER3_V0.Text = "External Clock Source";
            this.checkBoxExternalClockSource_TIMER3_V0.UseVisualStyleBackColor = true;
            this.checkBoxExternalClockSource_TIMER3_V0.CheckedChanged += new System.EventHandler(this.checkBoxExternalClockSource_TIMER3_V0_CheckedChanged);
            // 
            // groupBoxExternalClockSource_TIMER3_V0
            // 
            this.groupBoxExternalClockSource_TIMER3_V0.Controls.Add(this.labelExternalClockSource_TIMER3_V0);
            this.groupBoxExternalClockSource_TIMER3_V0.Controls.Add(this.labellabelExternalClockSource_TIMER3_V0);
            this.groupBoxExternalClockSource_TIMER3_V0.Controls.Add(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0);
            this.groupBoxExternalClockSource_TIMER3_V0.Location = new System.Drawing.Point(253, 155);
            this.groupBoxExternalClockSource_TIMER3_V0.Name = "groupBoxExternalClockSource_TIMER3_V0";
            this.groupBoxExternalClockSource_TIMER3_V0.Size = new System.Drawing.Size(242, 64);
            this.groupBoxExternalClockSource_TIMER3_V0.TabIndex = 4;
            this.groupBoxExternalClockSource_TIMER3_V0.TabStop = false;
            this.groupBoxExternalClockSource_TIMER3_V0.Text = "Timer1 External Clock Input";
            // 
            // labelExternalClockSource_TIMER3_V0
            // 
            this.labelExternalClockSource_TIMER3_V0.AutoSize = true;
            this.labelExternalClockSource_TIMER3_V0.Location = new System.Drawing.Point(119, 41);
            this.labelExternalClockSource_TIMER3_V0.Name = "labelExternalClockSource_TIMER3_V0";
            this.labelExternalClockSource_TIMER3_V0.Size = new System.Drawing.Size(64, 13);
            this.labelExternalClockSource_TIMER3_V0.TabIndex = 4;
            this.labelExternalClockSource_TIMER3_V0.Text = "Not Defined";
            // 
            // labellabelExternalClockSource_TIMER3_V0
            // 
            this.labellabelExternalClockSource_TIMER3_V0.AutoSize = true;
            this.labellabelExternalClockSource_TIMER3_V0.Location = new System.Drawing.Point(7, 41);
            this.labellabelExternalClockSource_TIMER3_V0.Name = "labellabelExternalClockSource_TIMER3_V0";
            this.labellabelExternalClockSource_TIMER3_V0.Size = new System.Drawing.Size(112, 13);
            this.labellabelExternalClockSource_TIMER3_V0.TabIndex = 3;
            this.labellabelExternalClockSource_TIMER3_V0.Text = "External clock source:";
            // 
            // checkBoxNotSynchronizeExternalClockSource_TIMER3_V0
            // 
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.AutoSize = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.Enabled = false;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.Location = new System.Drawing.Point(10, 21);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.Name = "checkBoxNotSynchronizeExternalClockSource_TIMER3_V0";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.Size = new System.Drawing.Size(168, 17);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.TabIndex = 0;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.Text = "Don't synchronize external Clk";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.UseVisualStyleBackColor = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.CheckedChanged += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0_CheckedChanged);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0.MouseHover += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER3_V0_MouseHover);
            // 
            // comboBoxUnits_TIMER3_V0
            // 
            this.comboBoxUnits_TIMER3_V0.FormattingEnabled = true;
            this.comboBoxUnits_TIMER3_V0.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER3_V0.Location = new System.Drawing.Point(175, 170);
            this.comboBoxUnits_TIMER3_V0.Name = "comboBoxUnits_TIMER3_V0";
            this.comboBoxUnits_TIMER3_V0.Size = new System.Drawing.Size(47, 21);
            this.comboBoxUnits_TIMER3_V0.TabIndex = 6;
            this.comboBoxUnits_TIMER3_V0.Text = "Hz";
            // 
            // _TIMER3_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER3_V0);
            this.Controls.Add(this.groupBoxExternalClockSource_TIMER3_V0);
            this.Controls.Add(this.checkBoxExternalClockSource_TIMER3_V0);
            this.Controls.Add(this.textBoxInput_TIMER3_V0);
            this.Controls.Add(this.buttonCalc_TIMER3_V0);
            this.Controls.Add(this.richTextBox_TIMER3_V0);
            this.Name = "_TIMER3_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxExternalClockSource_TIMER3_V0.ResumeLayout(false);
            this.groupBoxExternalClockSource_TIMER3_V0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_TIMER3_V0;
        private System.Windows.Forms.Button buttonCalc_TIMER3_V0;
        private System.Windows.Forms.TextBox textBoxInput_TIMER3_V0;
        private System.Windows.Forms.CheckBox checkBoxExternalClockSource_TIMER3_V0;
        private System.Windows.Forms.GroupBox groupBoxExternalClockSource_TIMER3_V0;
        private System.Windows.Forms.CheckBox checkBoxNotSynchronizeExternalClockSource_TIMER3_V0;
        private System.Windows.Forms.Label labellabelExternalClockSource_TIMER3_V0;
        private System.Windows.Forms.Label labelExternalClockSource_TIMER3_V0;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER3_V0;
    }
}
