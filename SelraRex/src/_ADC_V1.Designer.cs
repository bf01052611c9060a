namespace SelraRex
{
    partial class _ADC_V1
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
            this.listBoxPortConfigurationControl_ADC_V1 = new System.Windows.Forms.ListBox();
            this.checkBoxVoltageReferenceVDD_ADC_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxVoltageReferenceVSS_ADC_V1 = new System.Windows.Forms.CheckBox();
            this.radioButtonRFRightJustified_ADC_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonRFLeftJustified_ADC_V1 = new System.Windows.Forms.RadioButton();
            this.groupBoxResultFormat_ADC_V1 = new System.Windows.Forms.GroupBox();
            this.buttonCalculate_ADC_V1 = new System.Windows.Forms.Button();
            this.groupBoxVoltageReference_ADC_V1 = new System.Windows.Forms.GroupBox();
            this.textBoxVrefNotes = new System.Windows.Forms.TextBox();
            this.radioButtonIRC = new System.Windows.Forms.RadioButton();
            this.radioButton2TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton4TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton8TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton16TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton32TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton64TOSC = new System.Windows.Forms.RadioButton();
            this.groupBoxChanels_ADC_V1 = new System.Windows.Forms.GroupBox();
            this.comboBoxChanelsNumber_ADC_V1 = new System.Windows.Forms.ComboBox();
            this.groupBoxChanelsNumber_ADC_V1 = new System.Windows.Forms.GroupBox();
            this.groupBoxConversionTime_ADC_V1 = new System.Windows.Forms.GroupBox();
            this.groupBoxResultFormat_ADC_V1.SuspendLayout();
            this.groupBoxVoltageReference_ADC_V1.SuspendLayout();
            this.groupBoxChanels_ADC_V1.SuspendLayout();
            this.groupBoxChanelsNumber_ADC_V1.SuspendLayout();
            this.groupBoxConversionTime_ADC_V1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxPortConfigurationControl_ADC_V1
            // 
            this.listBoxPortConfigurationControl_ADC_V1.BackColor = System.Drawing.SystemColors.Control;
            this.listBoxPortConfigurationControl_ADC_V1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxPortConfigurationControl_ADC_V1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxPortConfigurationControl_ADC_V1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxPortConfigurationControl_ADC_V1.FormattingEnabled = true;
            this.listBoxPortConfigurationControl_ADC_V1.Items.AddRange(new object[] {
            "AN0",
            "AN1",
            "AN2",
            "AN3",
            "AN4",
            "AN5",
            "AN6",
            "AN7"});
            this.listBoxPortConfigurationControl_ADC_V1.Location = new System.Drawing.Point(3, 16);
            this.listBoxPortConfigurationControl_ADC_V1.Name = "listBoxPortConfigurationControl_ADC_V1";
            this.listBoxPortConfigurationControl_ADC_V1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxPortConfigurationControl_ADC_V1.Size = new System.Drawing.Size(97, 109);
            this.listBoxPortConfigurationControl_ADC_V1.TabIndex = 0;
            this.listBoxPortConfigurationControl_ADC_V1.MouseHover += new System.EventHandler(this.listBoxPortConfigurationControl_ADC_V1_MouseHover);
            // 
            // checkBoxVoltageReferenceVDD_ADC_V1
            // 
            this.checkBoxVoltageReferenceVDD_ADC_V1.AutoSize = true;
            this.checkBoxVoltageReferenceVDD_ADC_V1.Enabled = false;
            this.checkBoxVoltageReferenceVDD_ADC_V1.Location = new System.Drawing.Point(6, 87);
            this.checkBoxVoltageReferenceVDD_ADC_V1.Name = "checkBoxVoltageReferenceVDD_ADC_V1";
            this.checkBoxVoltageReferenceVDD_ADC_V1.Size = new System.Drawing.Size(105, 17);
            this.checkBoxVoltageReferenceVDD_ADC_V1.TabIndex = 1;
            this.checkBoxVoltageReferenceVDD_ADC_V1.Text = "Vdd/Vref+ (AN3)";
            this.checkBoxVoltageReferenceVDD_ADC_V1.UseVisualStyleBackColor = true;
            this.checkBoxVoltageReferenceVDD_ADC_V1.CheckedChanged += new System.EventHandler(this.checkBoxVoltageReferenceVDD_ADC_V1_CheckedChanged);
            // 
            // checkBoxVoltageReferenceVSS_ADC_V1
            // 
            this.checkBoxVoltageReferenceVSS_ADC_V1.AutoSize = true;
            this.checkBoxVoltageReferenceVSS_ADC_V1.Enabled = false;
            this.checkBoxVoltageReferenceVSS_ADC_V1.Location = new System.Drawing.Point(6, 64);
            this.checkBoxVoltageReferenceVSS_ADC_V1.Name = "checkBoxVoltageReferenceVSS_ADC_V1";
            this.checkBoxVoltageReferenceVSS_ADC_V1.Size = new System.Drawing.Size(106, 17);
            this.checkBoxVoltageReferenceVSS_ADC_V1.TabIndex = 2;
            this.checkBoxVoltageReferenceVSS_ADC_V1.Text = "Vss/Vref-   (AN2)";
            this.checkBoxVoltageReferenceVSS_ADC_V1.UseVisualStyleBackColor = true;
            this.checkBoxVoltageReferenceVSS_ADC_V1.CheckedChanged += new System.EventHandler(this.checkBoxVoltageReferenceVSS_ADC_V1_CheckedChanged);
            // 
            // radioButtonRFRightJustified_ADC_V1
            // 
            this.radioButtonRFRightJustified_ADC_V1.AutoSize = true;
            this.radioButtonRFRightJustified_ADC_V1.Location = new System.Drawing.Point(6, 19);
            this.radioButtonRFRightJustified_ADC_V1.Name = "radioButtonRFRightJustified_ADC_V1";
            this.radioButtonRFRightJustified_ADC_V1.Size = new System.Drawing.Size(91, 17);
            this.radioButtonRFRightJustified_ADC_V1.TabIndex = 3;
            this.radioButtonRFRightJustified_ADC_V1.Text = "Right Justified";
            this.radioButtonRFRightJustified_ADC_V1.UseVisualStyleBackColor = true;
            this.radioButtonRFRightJustified_ADC_V1.CheckedChanged += new System.EventHandler(this.radioButtonRFRightJustified_ADC_V1_CheckedChanged);
            // 
            // radioButtonRFLeftJustified_ADC_V1
            // 
            this.radioButtonRFLeftJustified_ADC_V1.AutoSize = true;
            this.radioButtonRFLeftJustified_ADC_V1.Checked = true;
            this.radioButtonRFLeftJustified_ADC_V1.Location = new System.Drawing.Point(6, 42);
            this.radioButtonRFLeftJustified_ADC_V1.Name = "radioButtonRFLeftJustified_ADC_V1";
            this.radioButtonRFLeftJustified_ADC_V1.Size = new System.Drawing.Size(84, 17);
            this.radioButtonRFLeftJustified_ADC_V1.TabIndex = 4;
            this.radioButtonRFLeftJustified_ADC_V1.TabStop = true;
            this.radioButtonRFLeftJustified_ADC_V1.Text = "Left Justified";
            this.radioButtonRFLeftJustified_ADC_V1.UseVisualStyleBackColor = true;
            // 
            // groupBoxResultFormat_ADC_V1
            // 
            this.groupBoxResultFormat_ADC_V1.Controls.Add(this.radioButtonRFRightJustified_ADC_V1);
            this.groupBoxResultFormat_ADC_V1.Controls.Add(this.radioButtonRFLeftJustified_ADC_V1);
            this.groupBoxResultFormat_ADC_V1.Location = new System.Drawing.Point(207, 147);
            this.groupBoxResultFormat_ADC_V1.Name = "groupBoxResultFormat_ADC_V1";
            this.groupBoxResultFormat_ADC_V1.Size = new System.Drawing.Size(114, 67);
            this.groupBoxResultFormat_ADC_V1.TabIndex = 5;
            this.groupBoxResultFormat_ADC_V1.TabStop = false;
            this.groupBoxResultFormat_ADC_V1.Text = "Result Format";
            // 
            // buttonCalculate_ADC_V1
            // 
            this.buttonCalculate_ADC_V1.Location = new System.Drawing.Point(352, 189);
            this.buttonCalculate_ADC_V1.Name = "buttonCalculate_ADC_V1";
            this.buttonCalculate_ADC_V1.Size = new System.Drawing.Size(106, 25);
            this.buttonCalculate_ADC_V1.TabIndex = 8;
            this.buttonCalculate_ADC_V1.Text = "Calculate";
            this.buttonCalculate_ADC_V1.UseVisualStyleBackColor = true;
            this.buttonCalculate_ADC_V1.Click += new System.EventHandler(this.buttonCalculate_ADC_V1_Click);
            // 
            // groupBoxVoltageReference_ADC_V1
            // 
            this.groupBoxVoltageReference_ADC_V1.Controls.Add(this.checkBoxVoltageReferenceVSS_ADC_V1);
            this.groupBoxVoltageReference_ADC_V1.Controls.Add(this.textBoxVrefNotes);
            this.groupBoxVoltageReference_ADC_V1.Controls.Add(this.checkBoxVoltageReferenceVDD_ADC_V1);
            this.groupBoxVoltageReference_ADC_V1.Location = new System.Drawing.Point(207, 15);
            this.groupBoxVoltageReference_ADC_V1.Name = "groupBoxVoltageReference_ADC_V1";
            this.groupBoxVoltageReference_ADC_V1.Size = new System.Drawing.Size(114, 110);
            this.groupBoxVoltageReference_ADC_V1.TabIndex = 9;
            this.groupBoxVoltageReference_ADC_V1.TabStop = false;
            this.groupBoxVoltageReference_ADC_V1.Text = "Voltage Reference";
            // 
            // textBoxVrefNotes
            // 
            this.textBoxVrefNotes.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxVrefNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxVrefNotes.Location = new System.Drawing.Point(6, 19);
            this.textBoxVrefNotes.Multiline = true;
            this.textBoxVrefNotes.Name = "textBoxVrefNotes";
            this.textBoxVrefNotes.Size = new System.Drawing.Size(103, 48);
            this.textBoxVrefNotes.TabIndex = 15;
            this.textBoxVrefNotes.Text = "Check to use analog reference voltages  on AN<2:3> chanels";
            // 
            // radioButtonIRC
            // 
            this.radioButtonIRC.AutoSize = true;
            this.radioButtonIRC.Location = new System.Drawing.Point(16, 117);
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
            this.radioButton2TOSC.Location = new System.Drawing.Point(16, 102);
            this.radioButton2TOSC.Name = "radioButton2TOSC";
            this.radioButton2TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton2TOSC.TabIndex = 15;
            this.radioButton2TOSC.TabStop = true;
            this.radioButton2TOSC.Text = "2 --- TOSC";
            this.radioButton2TOSC.UseVisualStyleBackColor = true;
            this.radioButton2TOSC.CheckedChanged += new System.EventHandler(this.radioButton2TOSC_CheckedChanged);
            this.radioButton2TOSC.MouseHover += new System.EventHandler(this.radioButton2TOSC_MouseHover);
            // 
            // radioButton4TOSC
            // 
            this.radioButton4TOSC.AutoSize = true;
            this.radioButton4TOSC.Location = new System.Drawing.Point(16, 87);
            this.radioButton4TOSC.Name = "radioButton4TOSC";
            this.radioButton4TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton4TOSC.TabIndex = 14;
            this.radioButton4TOSC.TabStop = true;
            this.radioButton4TOSC.Text = "4 --- TOSC";
            this.radioButton4TOSC.UseVisualStyleBackColor = true;
            this.radioButton4TOSC.CheckedChanged += new System.EventHandler(this.radioButton4TOSC_CheckedChanged);
            this.radioButton4TOSC.MouseHover += new System.EventHandler(this.radioButton4TOSC_MouseHover);
            // 
            // radioButton8TOSC
            // 
            this.radioButton8TOSC.AutoSize = true;
            this.radioButton8TOSC.Location = new System.Drawing.Point(16, 72);
            this.radioButton8TOSC.Name = "radioButton8TOSC";
            this.radioButton8TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton8TOSC.TabIndex = 13;
            this.radioButton8TOSC.TabStop = true;
            this.radioButton8TOSC.Text = "8 --- TOSC";
            this.radioButton8TOSC.UseVisualStyleBackColor = true;
            this.radioButton8TOSC.CheckedChanged += new System.EventHandler(this.radioButton8TOSC_CheckedChanged);
            this.radioButton8TOSC.MouseHover += new System.EventHandler(this.radioButton8TOSC_MouseHover);
            // 
            // radioButton16TOSC
            // 
            this.radioButton16TOSC.AutoSize = true;
            this.radioButton16TOSC.Location = new System.Drawing.Point(16, 56);
            this.radioButton16TOSC.Name = "radioButton16TOSC";
            this.radioButton16TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton16TOSC.TabIndex = 12;
            this.radioButton16TOSC.TabStop = true;
            this.radioButton16TOSC.Text = "16 - TOSC";
            this.radioButton16TOSC.UseVisualStyleBackColor = true;
            this.radioButton16TOSC.CheckedChanged += new System.EventHandler(this.radioButton16TOSC_CheckedChanged);
            this.radioButton16TOSC.MouseHover += new System.EventHandler(this.radioButton16TOSC_MouseHover);
            // 
            // radioButton32TOSC
            // 
            this.radioButton32TOSC.AutoSize = true;
            this.radioButton32TOSC.Location = new System.Drawing.Point(16, 39);
            this.radioButton32TOSC.Name = "radioButton32TOSC";
            this.radioButton32TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton32TOSC.TabIndex = 11;
            this.radioButton32TOSC.TabStop = true;
            this.radioButton32TOSC.Text = "32 - TOSC";
            this.radioButton32TOSC.UseVisualStyleBackColor = true;
            this.radioButton32TOSC.CheckedChanged += new System.EventHandler(this.radioButton32TOSC_CheckedChanged);
            // 
            // radioButton64TOSC
            // 
            this.radioButton64TOSC.AutoSize = true;
            this.radioButton64TOSC.Location = new System.Drawing.Point(16, 22);
            this.radioButton64TOSC.Name = "radioButton64TOSC";
            this.radioButton64TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton64TOSC.TabIndex = 10;
            this.radioButton64TOSC.TabStop = true;
            this.radioButton64TOSC.Text = "64 - TOSC";
            this.radioButton64TOSC.UseVisualStyleBackColor = true;
            this.radioButton64TOSC.CheckedChanged += new System.EventHandler(this.radioButton64TOSC_CheckedChanged);
            this.radioButton64TOSC.MouseHover += new System.EventHandler(this.radioButton64TOSC_MouseHover);
            // 
            // groupBoxChanels_ADC_V1
            // 
            this.groupBoxChanels_ADC_V1.Controls.Add(this.listBoxPortConfigurationControl_ADC_V1);
            this.groupBoxChanels_ADC_V1.Location = new System.Drawing.Point(67, 15);
            this.groupBoxChanels_ADC_V1.Name = "groupBoxChanels_ADC_V1";
            this.groupBoxChanels_ADC_V1.Size = new System.Drawing.Size(103, 128);
            this.groupBoxChanels_ADC_V1.TabIndex = 11;
            this.groupBoxChanels_ADC_V1.TabStop = false;
            this.groupBoxChanels_ADC_V1.Text = "Chanels";
            // 
            // comboBoxChanelsNumber_ADC_V1
            // 
            this.comboBoxChanelsNumber_ADC_V1.FormattingEnabled = true;
            this.comboBoxChanelsNumber_ADC_V1.Location = new System.Drawing.Point(21, 19);
            this.comboBoxChanelsNumber_ADC_V1.MaxDropDownItems = 14;
            this.comboBoxChanelsNumber_ADC_V1.Name = "comboBoxChanelsNumber_ADC_V1";
            this.comboBoxChanelsNumber_ADC_V1.Size = new System.Drawing.Size(58, 21);
            this.comboBoxChanelsNumber_ADC_V1.TabIndex = 14;
            this.comboBoxChanelsNumber_ADC_V1.SelectedIndexChanged += new System.EventHandler(this.comboBoxChanelsNumber_ADC_V1_SelectedIndexChanged);
            // 
            // groupBoxChanelsNumber_ADC_V1
            // 
            this.groupBoxChanelsNumber_ADC_V1.Controls.Add(this.comboBoxChanelsNumber_ADC_V1);
            this.groupBoxChanelsNumber_ADC_V1.Location = new System.Drawing.Point(67, 165);
            this.groupBoxChanelsNumber_ADC_V1.Name = "groupBoxChanelsNumber_ADC_V1";
            this.groupBoxChanelsNumber_ADC_V1.Size = new System.Drawing.Size(103, 49);
            this.groupBoxChanelsNumber_ADC_V1.TabIndex = 16;
            this.groupBoxChanelsNumber_ADC_V1.TabStop = false;
            this.groupBoxChanelsNumber_ADC_V1.Text = "Chanels Num.";
            // 
            // groupBoxConversionTime_ADC_V1
            // 
            this.groupBoxConversionTime_ADC_V1.Controls.Add(this.radioButtonIRC);
            this.groupBoxConversionTime_ADC_V1.Controls.Add(this.radioButton8TOSC);
            this.groupBoxConversionTime_ADC_V1.Controls.Add(this.radioButton2TOSC);
            this.groupBoxConversionTime_ADC_V1.Controls.Add(this.radioButton64TOSC);
            this.groupBoxConversionTime_ADC_V1.Controls.Add(this.radioButton4TOSC);
            this.groupBoxConversionTime_ADC_V1.Controls.Add(this.radioButton32TOSC);
            this.groupBoxConversionTime_ADC_V1.Controls.Add(this.radioButton16TOSC);
            this.groupBoxConversionTime_ADC_V1.Location = new System.Drawing.Point(352, 15);
            this.groupBoxConversionTime_ADC_V1.Name = "groupBoxConversionTime_ADC_V1";
            this.groupBoxConversionTime_ADC_V1.Size = new System.Drawing.Size(106, 148);
            this.groupBoxConversionTime_ADC_V1.TabIndex = 17;
            this.groupBoxConversionTime_ADC_V1.TabStop = false;
            this.groupBoxConversionTime_ADC_V1.Text = "Conversion Clock";
            // 
            // _ADC_V1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxConversionTime_ADC_V1);
            this.Controls.Add(this.groupBoxChanelsNumber_ADC_V1);
            this.Controls.Add(this.groupBoxChanels_ADC_V1);
            this.Controls.Add(this.groupBoxVoltageReference_ADC_V1);
            this.Controls.Add(this.buttonCalculate_ADC_V1);
            this.Controls.Add(this.groupBoxResultFormat_ADC_V1);
            this.Name = "_ADC_V1";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxResultFormat_ADC_V1.ResumeLayout(false);
            this.groupBoxResultFormat_ADC_V1.PerformLayout();
            this.groupBoxVoltageReference_ADC_V1.ResumeLayout(false);
            this.groupBoxVoltageReference_ADC_V1.PerformLayout();
            this.groupBoxChanels_ADC_V1.ResumeLayout(false);
            this.groupBoxChanelsNumber_ADC_V1.ResumeLayout(false);
            this.groupBoxConversionTime_ADC_V1.ResumeLayout(false);
            this.groupBoxConversionTime_ADC_V1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxPortConfigurationControl_ADC_V1;
        private System.Windows.Forms.CheckBox checkBoxVoltageReferenceVDD_ADC_V1;
        private System.Windows.Forms.CheckBox checkBoxVoltageReferenceVSS_ADC_V1;
        private System.Windows.Forms.RadioButton radioButtonRFRightJustified_ADC_V1;
        private System.Windows.Forms.RadioButton radioButtonRFLeftJustified_ADC_V1;
        private System.Windows.Forms.GroupBox groupBoxResultFormat_ADC_V1;
        private System.Windows.Forms.Button buttonCalculate_ADC_V1;
        private System.Windows.Forms.GroupBox groupBoxVoltageReference_ADC_V1;
        private System.Windows.Forms.GroupBox groupBoxChanels_ADC_V1;
        private System.Windows.Forms.ComboBox comboBoxChanelsNumber_ADC_V1;
        private System.Windows.Forms.TextBox textBoxVrefNotes;
        private System.Windows.Forms.RadioButton radioButton4TOSC;
        private System.Windows.Forms.RadioButton radioButton8TOSC;
        private System.Windows.Forms.RadioButton radioButton16TOSC;
        private System.Windows.Forms.RadioButton radioButton32TOSC;
        private System.Windows.Forms.RadioButton radioButton64TOSC;
        private System.Windows.Forms.RadioButton radioButton2TOSC;
        private System.Windows.Forms.RadioButton radioButtonIRC;
        private System.Windows.Forms.GroupBox groupBoxChanelsNumber_ADC_V1;
        private System.Windows.Forms.GroupBox groupBoxConversionTime_ADC_V1;
    }
}
