namespace SelraRex
{
    partial class _ADC_V4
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.listBoxPortConfigurationControl_ADC_V4 = new System.Windows.Forms.ListBox();
            this.checkBoxVoltageReferenceVDD_ADC_V4 = new System.Windows.Forms.CheckBox();
            this.buttonCalculate_ADC_V4 = new System.Windows.Forms.Button();
            this.groupBoxVoltageReference_ADC_V4 = new System.Windows.Forms.GroupBox();
            this.textBoxVrefNotes = new System.Windows.Forms.TextBox();
            this.radioButtonIRC = new System.Windows.Forms.RadioButton();
            this.radioButton2TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton8TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton32TOSC = new System.Windows.Forms.RadioButton();
            this.groupBoxChanels_ADC_V4 = new System.Windows.Forms.GroupBox();
            this.comboBoxChanelsNumber_ADC_V4 = new System.Windows.Forms.ComboBox();
            this.groupBoxChanelsNumber_ADC_V4 = new System.Windows.Forms.GroupBox();
            this.groupBoxConversionTime_ADC_V4 = new System.Windows.Forms.GroupBox();
            this.groupBoxVoltageReference_ADC_V4.SuspendLayout();
            this.groupBoxChanels_ADC_V4.SuspendLayout();
            this.groupBoxChanelsNumber_ADC_V4.SuspendLayout();
            this.groupBoxConversionTime_ADC_V4.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxPortConfigurationControl_ADC_V4
            // 
            this.listBoxPortConfigurationControl_ADC_V4.BackColor = System.Drawing.SystemColors.Control;
            this.listBoxPortConfigurationControl_ADC_V4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxPortConfigurationControl_ADC_V4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxPortConfigurationControl_ADC_V4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxPortConfigurationControl_ADC_V4.FormattingEnabled = true;
            this.listBoxPortConfigurationControl_ADC_V4.Items.AddRange(new object[] {
            "AN0",
            "AN1",
            "AN2",
            "AN3",
            "AN4",
            "AN5",
            "AN6",
            "AN7"});
            this.listBoxPortConfigurationControl_ADC_V4.Location = new System.Drawing.Point(3, 16);
            this.listBoxPortConfigurationControl_ADC_V4.Name = "listBoxPortConfigurationControl_ADC_V4";
            this.listBoxPortConfigurationControl_ADC_V4.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxPortConfigurationControl_ADC_V4.Size = new System.Drawing.Size(99, 107);
            this.listBoxPortConfigurationControl_ADC_V4.TabIndex = 0;
            this.listBoxPortConfigurationControl_ADC_V4.MouseHover += new System.EventHandler(this.listBoxPortConfigurationControl_ADC_V4_MouseHover);
            // 
            // checkBoxVoltageReferenceVDD_ADC_V4
            // 
            this.checkBoxVoltageReferenceVDD_ADC_V4.AutoSize = true;
            this.checkBoxVoltageReferenceVDD_ADC_V4.Location = new System.Drawing.Point(6, 87);
            this.checkBoxVoltageReferenceVDD_ADC_V4.Name = "checkBoxVoltageReferenceVDD_ADC_V4";
            this.checkBoxVoltageReferenceVDD_ADC_V4.Size = new System.Drawing.Size(105, 17);
            this.checkBoxVoltageReferenceVDD_ADC_V4.TabIndex = 1;
            this.checkBoxVoltageReferenceVDD_ADC_V4.Text = "Vdd/Vref+ (AN3)";
            this.checkBoxVoltageReferenceVDD_ADC_V4.UseVisualStyleBackColor = true;
            this.checkBoxVoltageReferenceVDD_ADC_V4.CheckedChanged += new System.EventHandler(this.checkBoxVoltageReferenceVDD_ADC_V4_CheckedChanged);
            // 
            // buttonCalculate_ADC_V4
            // 
            this.buttonCalculate_ADC_V4.Location = new System.Drawing.Point(425, 154);
            this.buttonCalculate_ADC_V4.Name = "buttonCalculate_ADC_V4";
            this.buttonCalculate_ADC_V4.Size = new System.Drawing.Size(91, 25);
            this.buttonCalculate_ADC_V4.TabIndex = 8;
            this.buttonCalculate_ADC_V4.Text = "Calculate";
            this.buttonCalculate_ADC_V4.UseVisualStyleBackColor = true;
            this.buttonCalculate_ADC_V4.Click += new System.EventHandler(this.buttonCalculate_ADC_V4_Click);
            // 
            // groupBoxVoltageReference_ADC_V4
            // 
            this.groupBoxVoltageReference_ADC_V4.Controls.Add(this.textBoxVrefNotes);
            this.groupBoxVoltageReference_ADC_V4.Controls.Add(this.checkBoxVoltageReferenceVDD_ADC_V4);
            this.groupBoxVoltageReference_ADC_V4.Location = new System.Drawing.Point(154, 57);
            this.groupBoxVoltageReference_ADC_V4.Name = "groupBoxVoltageReference_ADC_V4";
            this.groupBoxVoltageReference_ADC_V4.Size = new System.Drawing.Size(114, 110);
            this.groupBoxVoltageReference_ADC_V4.TabIndex = 9;
            this.groupBoxVoltageReference_ADC_V4.TabStop = false;
            this.groupBoxVoltageReference_ADC_V4.Text = "Voltage Reference";
            // 
            // textBoxVrefNotes
            // 
            this.textBoxVrefNotes.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxVrefNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxVrefNotes.Location = new System.Drawing.Point(6, 19);
            this.textBoxVrefNotes.Multiline = true;
            this.textBoxVrefNotes.Name = "textBoxVrefNotes";
            this.textBoxVrefNotes.Size = new System.Drawing.Size(103, 62);
            this.textBoxVrefNotes.TabIndex = 15;
            this.textBoxVrefNotes.Text = "Check to use positive analog reference voltage  on AN<3> channel ";
            // 
            // radioButtonIRC
            // 
            this.radioButtonIRC.AutoSize = true;
            this.radioButtonIRC.Location = new System.Drawing.Point(16, 88);
            this.radioButtonIRC.Name = "radioButtonIRC";
            this.radioButtonIRC.Size = new System.Drawing.Size(78, 17);
            this.radioButtonIRC.TabIndex = 16;
            this.radioButtonIRC.TabStop = true;
            this.radioButtonIRC.Text = "Internal RC";
            this.radioButtonIRC.UseVisualStyleBackColor = true;
            this.radioButtonIRC.CheckedChanged += new System.EventHandler(this.radioButtonIRC_CheckedChanged);
            this.radioButtonIRC.MouseHover += new System.EventHandler(this.radioButtonIRC_MouseHover);
            // 
            // radioButton2TOSC
            // 
            this.radioButton2TOSC.AutoSize = true;
            this.radioButton2TOSC.Checked = true;
            this.radioButton2TOSC.Location = new System.Drawing.Point(16, 65);
            this.radioButton2TOSC.Name = "radioButton2TOSC";
            this.radioButton2TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton2TOSC.TabIndex = 15;
            this.radioButton2TOSC.TabStop = true;
            this.radioButton2TOSC.Text = "2 --- TOSC";
            this.radioButton2TOSC.UseVisualStyleBackColor = true;
            this.radioButton2TOSC.CheckedChanged += new System.EventHandler(this.radioButton2TOSC_CheckedChanged);
            this.radioButton2TOSC.MouseHover += new System.EventHandler(this.radioButton2TOSC_MouseHover);
            // 
            // radioButton8TOSC
            // 
            this.radioButton8TOSC.AutoSize = true;
            this.radioButton8TOSC.Location = new System.Drawing.Point(16, 42);
            this.radioButton8TOSC.Name = "radioButton8TOSC";
            this.radioButton8TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton8TOSC.TabIndex = 13;
            this.radioButton8TOSC.TabStop = true;
            this.radioButton8TOSC.Text = "8 --- TOSC";
            this.radioButton8TOSC.UseVisualStyleBackColor = true;
            this.radioButton8TOSC.CheckedChanged += new System.EventHandler(this.radioButton8TOSC_CheckedChanged);
            this.radioButton8TOSC.MouseHover += new System.EventHandler(this.radioButton8TOSC_MouseHover);
            // 
            // radioButton32TOSC
            // 
            this.radioButton32TOSC.AutoSize = true;
            this.radioButton32TOSC.Location = new System.Drawing.Point(16, 19);
            this.radioButton32TOSC.Name = "radioButton32TOSC";
            this.radioButton32TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton32TOSC.TabIndex = 11;
            this.radioButton32TOSC.TabStop = true;
            this.radioButton32TOSC.Text = "32 - TOSC";
            this.radioButton32TOSC.UseVisualStyleBackColor = true;
            this.radioButton32TOSC.CheckedChanged += new System.EventHandler(this.radioButton32TOSC_CheckedChanged);
            this.radioButton32TOSC.MouseHover += new System.EventHandler(this.radioButton32TOSC_MouseHover);
            // 
            // groupBoxChanels_ADC_V4
            // 
            this.groupBoxChanels_ADC_V4.Controls.Add(this.listBoxPortConfigurationControl_ADC_V4);
            this.groupBoxChanels_ADC_V4.Location = new System.Drawing.Point(29, 57);
            this.groupBoxChanels_ADC_V4.Name = "groupBoxChanels_ADC_V4";
            this.groupBoxChanels_ADC_V4.Size = new System.Drawing.Size(105, 126);
            this.groupBoxChanels_ADC_V4.TabIndex = 11;
            this.groupBoxChanels_ADC_V4.TabStop = false;
            this.groupBoxChanels_ADC_V4.Text = "Chanels";
            // 
            // comboBoxChanelsNumber_ADC_V4
            // 
            this.comboBoxChanelsNumber_ADC_V4.FormattingEnabled = true;
            this.comboBoxChanelsNumber_ADC_V4.Location = new System.Drawing.Point(13, 19);
            this.comboBoxChanelsNumber_ADC_V4.MaxDropDownItems = 14;
            this.comboBoxChanelsNumber_ADC_V4.Name = "comboBoxChanelsNumber_ADC_V4";
            this.comboBoxChanelsNumber_ADC_V4.Size = new System.Drawing.Size(64, 21);
            this.comboBoxChanelsNumber_ADC_V4.TabIndex = 14;
            this.comboBoxChanelsNumber_ADC_V4.SelectedIndexChanged += new System.EventHandler(this.comboBoxChanelsNumber_ADC_V4_SelectedIndexChanged);
            // 
            // groupBoxChanelsNumber_ADC_V4
            // 
            this.groupBoxChanelsNumber_ADC_V4.Controls.Add(this.comboBoxChanelsNumber_ADC_V4);
            this.groupBoxChanelsNumber_ADC_V4.Location = new System.Drawing.Point(425, 57);
            this.groupBoxChanelsNumber_ADC_V4.Name = "groupBoxChanelsNumber_ADC_V4";
            this.groupBoxChanelsNumber_ADC_V4.Size = new System.Drawing.Size(91, 49);
            this.groupBoxChanelsNumber_ADC_V4.TabIndex = 16;
            this.groupBoxChanelsNumber_ADC_V4.TabStop = false;
            this.groupBoxChanelsNumber_ADC_V4.Text = "Chanels Num.";
            // 
            // groupBoxConversionTime_ADC_V4
            // 
            this.groupBoxConversionTime_ADC_V4.Controls.Add(this.radioButtonIRC);
            this.groupBoxConversionTime_ADC_V4.Controls.Add(this.radioButton8TOSC);
            this.groupBoxConversionTime_ADC_V4.Controls.Add(this.radioButton2TOSC);
            this.groupBoxConversionTime_ADC_V4.Controls.Add(this.radioButton32TOSC);
            this.groupBoxConversionTime_ADC_V4.Location = new System.Drawing.Point(292, 57);
            this.groupBoxConversionTime_ADC_V4.Name = "groupBoxConversionTime_ADC_V4";
            this.groupBoxConversionTime_ADC_V4.Size = new System.Drawing.Size(106, 122);
            this.groupBoxConversionTime_ADC_V4.TabIndex = 17;
            this.groupBoxConversionTime_ADC_V4.TabStop = false;
            this.groupBoxConversionTime_ADC_V4.Text = "Conversion Clock";
            // 
            // _ADC_V4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxConversionTime_ADC_V4);
            this.Controls.Add(this.groupBoxChanelsNumber_ADC_V4);
            this.Controls.Add(this.groupBoxChanels_ADC_V4);
            this.Controls.Add(this.groupBoxVoltageReference_ADC_V4);
            this.Controls.Add(this.buttonCalculate_ADC_V4);
            this.Name = "_ADC_V4";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxVoltageReference_ADC_V4.ResumeLayout(false);
            this.groupBoxVoltageReference_ADC_V4.PerformLayout();
            this.groupBoxChanels_ADC_V4.ResumeLayout(false);
            this.groupBoxChanelsNumber_ADC_V4.ResumeLayout(false);
            this.groupBoxConversionTime_ADC_V4.ResumeLayout(false);
            this.groupBoxConversionTime_ADC_V4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxPortConfigurationControl_ADC_V4;
        private System.Windows.Forms.CheckBox checkBoxVoltageReferenceVDD_ADC_V4;
        private System.Windows.Forms.Button buttonCalculate_ADC_V4;
        private System.Windows.Forms.GroupBox groupBoxVoltageReference_ADC_V4;
        private System.Windows.Forms.GroupBox groupBoxChanels_ADC_V4;
        private System.Windows.Forms.ComboBox comboBoxChanelsNumber_ADC_V4;
        private System.Windows.Forms.TextBox textBoxVrefNotes;
        private System.Windows.Forms.RadioButton radioButton8TOSC;
        private System.Windows.Forms.RadioButton radioButton32TOSC;
        private System.Windows.Forms.RadioButton radioButton2TOSC;
        private System.Windows.Forms.RadioButton radioButtonIRC;
        private System.Windows.Forms.GroupBox groupBoxChanelsNumber_ADC_V4;
        private System.Windows.Forms.GroupBox groupBoxConversionTime_ADC_V4;
    }
}
