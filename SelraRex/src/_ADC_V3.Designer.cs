namespace SelraRex
{
    partial class _ADC_V3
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
            this.listBoxPortConfigurationControl_ADC_V3 = new System.Windows.Forms.ListBox();
            this.checkBoxVoltageReferenceVDD_ADC_V3 = new System.Windows.Forms.CheckBox();
            this.checkBoxVoltageReferenceVSS_ADC_V3 = new System.Windows.Forms.CheckBox();
            this.radioButtonRFRightJustified_ADC_V3 = new System.Windows.Forms.RadioButton();
            this.radioButtonRFLeftJustified_ADC_V3 = new System.Windows.Forms.RadioButton();
            this.groupBoxResultFormat_ADC_V3 = new System.Windows.Forms.GroupBox();
            this.buttonCalculate_ADC_V3 = new System.Windows.Forms.Button();
            this.groupBoxVoltageReference_ADC_V3 = new System.Windows.Forms.GroupBox();
            this.textBoxVrefNotes = new System.Windows.Forms.TextBox();
            this.radioButtonIRC = new System.Windows.Forms.RadioButton();
            this.radioButton2TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton4TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton8TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton16TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton32TOSC = new System.Windows.Forms.RadioButton();
            this.radioButton64TOSC = new System.Windows.Forms.RadioButton();
            this.groupBoxChanels_ADC_V3 = new System.Windows.Forms.GroupBox();
            this.comboBoxChanelsNumber_ADC_V3 = new System.Windows.Forms.ComboBox();
            this.groupBoxChanelsNumber_ADC_V3 = new System.Windows.Forms.GroupBox();
            this.groupBoxConversionTime_ADC_V3 = new System.Windows.Forms.GroupBox();
            this.comboBoxAcquisitionTime_ADC_V3 = new System.Windows.Forms.ComboBox();
            this.groupBoxAcquisitionTime_ADC_V3 = new System.Windows.Forms.GroupBox();
            this.checkBoxCalibration_ADC_V3 = new System.Windows.Forms.CheckBox();
            this.groupBoxCalibration_ADC_V3 = new System.Windows.Forms.GroupBox();
            this.groupBoxResultFormat_ADC_V3.SuspendLayout();
            this.groupBoxVoltageReference_ADC_V3.SuspendLayout();
            this.groupBoxChanels_ADC_V3.SuspendLayout();
            this.groupBoxChanelsNumber_ADC_V3.SuspendLayout();
            this.groupBoxConversionTime_ADC_V3.SuspendLayout();
            this.groupBoxAcquisitionTime_ADC_V3.SuspendLayout();
            this.groupBoxCalibration_ADC_V3.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxPortConfigurationControl_ADC_V3
            // 
            this.listBoxPortConfigurationControl_ADC_V3.BackColor = System.Drawing.SystemColors.Control;
            this.listBoxPortConfigurationControl_ADC_V3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxPortConfigurationControl_ADC_V3.ColumnWidth = 90;
            this.listBoxPortConfigurationControl_ADC_V3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxPortConfigurationControl_ADC_V3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxPortConfigurationControl_ADC_V3.FormattingEnabled = true;
            this.listBoxPortConfigurationControl_ADC_V3.Items.AddRange(new object[] {
            "AN0",
            "AN1",
            "AN2",
            "AN3",
            "AN4",
            "AN5",
            "AN6",
            "AN7",
            "AN8",
            "AN9",
            "AN10",
            "AN11",
            "AN12",
            "AN13",
            "AN14",
            "AN15"});
            this.listBoxPortConfigurationControl_ADC_V3.Location = new System.Drawing.Point(3, 16);
            this.listBoxPortConfigurationControl_ADC_V3.MultiColumn = true;
            this.listBoxPortConfigurationControl_ADC_V3.Name = "listBoxPortConfigurationControl_ADC_V3";
            this.listBoxPortConfigurationControl_ADC_V3.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxPortConfigurationControl_ADC_V3.Size = new System.Drawing.Size(184, 109);
            this.listBoxPortConfigurationControl_ADC_V3.TabIndex = 0;
            // 
            // checkBoxVoltageReferenceVDD_ADC_V3
            // 
            this.checkBoxVoltageReferenceVDD_ADC_V3.AutoSize = true;
            this.checkBoxVoltageReferenceVDD_ADC_V3.Enabled = false;
            this.checkBoxVoltageReferenceVDD_ADC_V3.Location = new System.Drawing.Point(6, 87);
            this.checkBoxVoltageReferenceVDD_ADC_V3.Name = "checkBoxVoltageReferenceVDD_ADC_V3";
            this.checkBoxVoltageReferenceVDD_ADC_V3.Size = new System.Drawing.Size(105, 17);
            this.checkBoxVoltageReferenceVDD_ADC_V3.TabIndex = 1;
            this.checkBoxVoltageReferenceVDD_ADC_V3.Text = "Vdd/Vref+ (AN3)";
            this.checkBoxVoltageReferenceVDD_ADC_V3.UseVisualStyleBackColor = true;
            this.checkBoxVoltageReferenceVDD_ADC_V3.CheckedChanged += new System.EventHandler(this.checkBoxVoltageReference_ADC_V3_CheckedChanged);
            // 
            // checkBoxVoltageReferenceVSS_ADC_V3
            // 
            this.checkBoxVoltageReferenceVSS_ADC_V3.AutoSize = true;
            this.checkBoxVoltageReferenceVSS_ADC_V3.Enabled = false;
            this.checkBoxVoltageReferenceVSS_ADC_V3.Location = new System.Drawing.Point(6, 64);
            this.checkBoxVoltageReferenceVSS_ADC_V3.Name = "checkBoxVoltageReferenceVSS_ADC_V3";
            this.checkBoxVoltageReferenceVSS_ADC_V3.Size = new System.Drawing.Size(106, 17);
            this.checkBoxVoltageReferenceVSS_ADC_V3.TabIndex = 2;
            this.checkBoxVoltageReferenceVSS_ADC_V3.Text = "Vss/Vref-   (AN2)";
            this.checkBoxVoltageReferenceVSS_ADC_V3.UseVisualStyleBackColor = true;
            this.checkBoxVoltageReferenceVSS_ADC_V3.CheckedChanged += new System.EventHandler(this.checkBoxVoltageReference_ADC_V3_CheckedChanged);
            // 
            // radioButtonRFRightJustified_ADC_V3
            // 
            this.radioButtonRFRightJustified_ADC_V3.AutoSize = true;
            this.radioButtonRFRightJustified_ADC_V3.Checked = true;
            this.radioButtonRFRightJustified_ADC_V3.Location = new System.Drawing.Point(6, 19);
            this.radioButtonRFRightJustified_ADC_V3.Name = "radioButtonRFRightJustified_ADC_V3";
            this.radioButtonRFRightJustified_ADC_V3.Size = new System.Drawing.Size(91, 17);
            this.radioButtonRFRightJustified_ADC_V3.TabIndex = 3;
            this.radioButtonRFRightJustified_ADC_V3.TabStop = true;
            this.radioButtonRFRightJustified_ADC_V3.Text = "Right Justified";
            this.radioButtonRFRightJustified_ADC_V3.UseVisualStyleBackColor = true;
            // 
            // radioButtonRFLeftJustified_ADC_V3
            // 
            this.radioButtonRFLeftJustified_ADC_V3.AutoSize = true;
            this.radioButtonRFLeftJustified_ADC_V3.Location = new System.Drawing.Point(6, 42);
            this.radioButtonRFLeftJustified_ADC_V3.Name = "radioButtonRFLeftJustified_ADC_V3";
            this.radioButtonRFLeftJustified_ADC_V3.Size = new System.Drawing.Size(84, 17);
            this.radioButtonRFLeftJustified_ADC_V3.TabIndex = 4;
            this.radioButtonRFLeftJustified_ADC_V3.Text = "Left Justified";
            this.radioButtonRFLeftJustified_ADC_V3.UseVisualStyleBackColor = true;
            // 
            // groupBoxResultFormat_ADC_V3
            // 
            this.groupBoxResultFormat_ADC_V3.Controls.Add(this.radioButtonRFRightJustified_ADC_V3);
            this.groupBoxResultFormat_ADC_V3.Controls.Add(this.radioButtonRFLeftJustified_ADC_V3);
            this.groupBoxResultFormat_ADC_V3.Location = new System.Drawing.Point(210, 147);
            this.groupBoxResultFormat_ADC_V3.Name = "groupBoxResultFormat_ADC_V3";
            this.groupBoxResultFormat_ADC_V3.Size = new System.Drawing.Size(114, 67);
            this.groupBoxResultFormat_ADC_V3.TabIndex = 5;
            this.groupBoxResultFormat_ADC_V3.TabStop = false;
            this.groupBoxResultFormat_ADC_V3.Text = "Result Format";
            // 
            // buttonCalculate_ADC_V3
            // 
            this.buttonCalculate_ADC_V3.Location = new System.Drawing.Point(437, 189);
            this.buttonCalculate_ADC_V3.Name = "buttonCalculate_ADC_V3";
            this.buttonCalculate_ADC_V3.Size = new System.Drawing.Size(95, 25);
            this.buttonCalculate_ADC_V3.TabIndex = 8;
            this.buttonCalculate_ADC_V3.Text = "Calculate";
            this.buttonCalculate_ADC_V3.UseVisualStyleBackColor = true;
            this.buttonCalculate_ADC_V3.Click += new System.EventHandler(this.buttonCalculate_ADC_V3_Click);
            // 
            // groupBoxVoltageReference_ADC_V3
            // 
            this.groupBoxVoltageReference_ADC_V3.Controls.Add(this.checkBoxVoltageReferenceVSS_ADC_V3);
            this.groupBoxVoltageReference_ADC_V3.Controls.Add(this.textBoxVrefNotes);
            this.groupBoxVoltageReference_ADC_V3.Controls.Add(this.checkBoxVoltageReferenceVDD_ADC_V3);
            this.groupBoxVoltageReference_ADC_V3.Location = new System.Drawing.Point(210, 15);
            this.groupBoxVoltageReference_ADC_V3.Name = "groupBoxVoltageReference_ADC_V3";
            this.groupBoxVoltageReference_ADC_V3.Size = new System.Drawing.Size(114, 110);
            this.groupBoxVoltageReference_ADC_V3.TabIndex = 9;
            this.groupBoxVoltageReference_ADC_V3.TabStop = false;
            this.groupBoxVoltageReference_ADC_V3.Text = "Voltage Reference";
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
            this.radioButtonIRC.Location = new System.Drawing.Point(10, 117);
            this.radioButtonIRC.Name = "radioButtonIRC";
            this.radioButtonIRC.Size = new System.Drawing.Size(78, 17);
            this.radioButtonIRC.TabIndex = 16;
            this.radioButtonIRC.Text = "Internal RC";
            this.radioButtonIRC.UseVisualStyleBackColor = true;
            // 
            // radioButton2TOSC
            // 
            this.radioButton2TOSC.AutoSize = true;
            this.radioButton2TOSC.Checked = true;
            this.radioButton2TOSC.Location = new System.Drawing.Point(10, 102);
            this.radioButton2TOSC.Name = "radioButton2TOSC";
            this.radioButton2TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton2TOSC.TabIndex = 15;
            this.radioButton2TOSC.TabStop = true;
            this.radioButton2TOSC.Text = "2 --- TOSC";
            this.radioButton2TOSC.UseVisualStyleBackColor = true;
            // 
            // radioButton4TOSC
            // 
            this.radioButton4TOSC.AutoSize = true;
            this.radioButton4TOSC.Location = new System.Drawing.Point(10, 87);
            this.radioButton4TOSC.Name = "radioButton4TOSC";
            this.radioButton4TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton4TOSC.TabIndex = 14;
            this.radioButton4TOSC.Text = "4 --- TOSC";
            this.radioButton4TOSC.UseVisualStyleBackColor = true;
            // 
            // radioButton8TOSC
            // 
            this.radioButton8TOSC.AutoSize = true;
            this.radioButton8TOSC.Location = new System.Drawing.Point(10, 72);
            this.radioButton8TOSC.Name = "radioButton8TOSC";
            this.radioButton8TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton8TOSC.TabIndex = 13;
            this.radioButton8TOSC.Text = "8 --- TOSC";
            this.radioButton8TOSC.UseVisualStyleBackColor = true;
            // 
            // radioButton16TOSC
            // 
            this.radioButton16TOSC.AutoSize = true;
            this.radioButton16TOSC.Location = new System.Drawing.Point(10, 56);
            this.radioButton16TOSC.Name = "radioButton16TOSC";
            this.radioButton16TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton16TOSC.TabIndex = 12;
            this.radioButton16TOSC.Text = "16 - TOSC";
            this.radioButton16TOSC.UseVisualStyleBackColor = true;
            // 
            // radioButton32TOSC
            // 
            this.radioButton32TOSC.AutoSize = true;
            this.radioButton32TOSC.Location = new System.Drawing.Point(10, 39);
            this.radioButton32TOSC.Name = "radioButton32TOSC";
            this.radioButton32TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton32TOSC.TabIndex = 11;
            this.radioButton32TOSC.Text = "32 - TOSC";
            this.radioButton32TOSC.UseVisualStyleBackColor = true;
            // 
            // radioButton64TOSC
            // 
            this.radioButton64TOSC.AutoSize = true;
            this.radioButton64TOSC.Location = new System.Drawing.Point(10, 22);
            this.radioButton64TOSC.Name = "radioButton64TOSC";
            this.radioButton64TOSC.Size = new System.Drawing.Size(75, 17);
            this.radioButton64TOSC.TabIndex = 10;
            this.radioButton64TOSC.Text = "64 - TOSC";
            this.radioButton64TOSC.UseVisualStyleBackColor = true;
            // 
            // groupBoxChanels_ADC_V3
            // 
            this.groupBoxChanels_ADC_V3.Controls.Add(this.listBoxPortConfigurationControl_ADC_V3);
            this.groupBoxChanels_ADC_V3.Location = new System.Drawing.Point(10, 15);
            this.groupBoxChanels_ADC_V3.Name = "groupBoxChanels_ADC_V3";
            this.groupBoxChanels_ADC_V3.Size = new System.Drawing.Size(190, 128);
            this.groupBoxChanels_ADC_V3.TabIndex = 11;
            this.groupBoxChanels_ADC_V3.TabStop = false;
            this.groupBoxChanels_ADC_V3.Text = "Chanels";
            // 
            // comboBoxChanelsNumber_ADC_V3
            // 
            this.comboBoxChanelsNumber_ADC_V3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChanelsNumber_ADC_V3.FormattingEnabled = true;
            this.comboBoxChanelsNumber_ADC_V3.Location = new System.Drawing.Point(21, 19);
            this.comboBoxChanelsNumber_ADC_V3.MaxDropDownItems = 15;
            this.comboBoxChanelsNumber_ADC_V3.Name = "comboBoxChanelsNumber_ADC_V3";
            this.comboBoxChanelsNumber_ADC_V3.Size = new System.Drawing.Size(58, 21);
            this.comboBoxChanelsNumber_ADC_V3.TabIndex = 14;
            this.comboBoxChanelsNumber_ADC_V3.SelectedIndexChanged += new System.EventHandler(this.comboBoxChanelsNumber_ADC_V3_SelectedIndexChanged);
            // 
            // groupBoxChanelsNumber_ADC_V3
            // 
            this.groupBoxChanelsNumber_ADC_V3.Controls.Add(this.comboBoxChanelsNumber_ADC_V3);
            this.groupBoxChanelsNumber_ADC_V3.Location = new System.Drawing.Point(10, 165);
            this.groupBoxChanelsNumber_ADC_V3.Name = "groupBoxChanelsNumber_ADC_V3";
            this.groupBoxChanelsNumber_ADC_V3.Size = new System.Drawing.Size(190, 49);
            this.groupBoxChanelsNumber_ADC_V3.TabIndex = 16;
            this.groupBoxChanelsNumber_ADC_V3.TabStop = false;
            this.groupBoxChanelsNumber_ADC_V3.Text = "Chanels Num.";
            // 
            // groupBoxConversionTime_ADC_V3
            // 
            this.groupBoxConversionTime_ADC_V3.Controls.Add(this.radioButtonIRC);
            this.groupBoxConversionTime_ADC_V3.Controls.Add(this.radioButton8TOSC);
            this.groupBoxConversionTime_ADC_V3.Controls.Add(this.radioButton2TOSC);
            this.groupBoxConversionTime_ADC_V3.Controls.Add(this.radioButton64TOSC);
            this.groupBoxConversionTime_ADC_V3.Controls.Add(this.radioButton4TOSC);
            this.groupBoxConversionTime_ADC_V3.Controls.Add(this.radioButton32TOSC);
            this.groupBoxConversionTime_ADC_V3.Controls.Add(this.radioButton16TOSC);
            this.groupBoxConversionTime_ADC_V3.Location = new System.Drawing.Point(334, 15);
            this.groupBoxConversionTime_ADC_V3.Name = "groupBoxConversionTime_ADC_V3";
            this.groupBoxConversionTime_ADC_V3.Size = new System.Drawing.Size(95, 148);
            this.groupBoxConversionTime_ADC_V3.TabIndex = 17;
            this.groupBoxConversionTime_ADC_V3.TabStop = false;
            this.groupBoxConversionTime_ADC_V3.Text = "Conversion Clock";
            // 
            // comboBoxAcquisitionTime_ADC_V3
            // 
            this.comboBoxAcquisitionTime_ADC_V3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAcquisitionTime_ADC_V3.FormattingEnabled = true;
            this.comboBoxAcquisitionTime_ADC_V3.Items.AddRange(new object[] {
            "Manual",
            "2 TAD",
            "4 TAD",
            "6 TAD",
            "8 TAD",
            "12 TAD",
            "16 TAD",
            "20 TAD"});
            this.comboBoxAcquisitionTime_ADC_V3.Location = new System.Drawing.Point(8, 19);
            this.comboBoxAcquisitionTime_ADC_V3.Name = "comboBoxAcquisitionTime_ADC_V3";
            this.comboBoxAcquisitionTime_ADC_V3.Size = new System.Drawing.Size(79, 21);
            this.comboBoxAcquisitionTime_ADC_V3.TabIndex = 18;
            // 
            // groupBoxAcquisitionTime_ADC_V3
            // 
            this.groupBoxAcquisitionTime_ADC_V3.Controls.Add(this.comboBoxAcquisitionTime_ADC_V3);
            this.groupBoxAcquisitionTime_ADC_V3.Location = new System.Drawing.Point(437, 15);
            this.groupBoxAcquisitionTime_ADC_V3.Name = "groupBoxAcquisitionTime_ADC_V3";
            this.groupBoxAcquisitionTime_ADC_V3.Size = new System.Drawing.Size(95, 49);
            this.groupBoxAcquisitionTime_ADC_V3.TabIndex = 19;
            this.groupBoxAcquisitionTime_ADC_V3.TabStop = false;
            this.groupBoxAcquisitionTime_ADC_V3.Text = "Acquisition Time";
            // 
            // checkBoxCalibration_ADC_V3
            // 
            this.checkBoxCalibration_ADC_V3.AutoSize = true;
            this.checkBoxCalibration_ADC_V3.Location = new System.Drawing.Point(8, 21);
            this.checkBoxCalibration_ADC_V3.Name = "checkBoxCalibration_ADC_V3";
            this.checkBoxCalibration_ADC_V3.Size = new System.Drawing.Size(62, 17);
            this.checkBoxCalibration_ADC_V3.TabIndex = 20;
            this.checkBoxCalibration_ADC_V3.Text = "ADCAL";
            this.checkBoxCalibration_ADC_V3.UseVisualStyleBackColor = true;
            // 
            // groupBoxCalibration_ADC_V3
            // 
            this.groupBoxCalibration_ADC_V3.Controls.Add(this.checkBoxCalibration_ADC_V3);
            this.groupBoxCalibration_ADC_V3.Location = new System.Drawing.Point(437, 70);
            this.groupBoxCalibration_ADC_V3.Name = "groupBoxCalibration_ADC_V3";
            this.groupBoxCalibration_ADC_V3.Size = new System.Drawing.Size(95, 49);
            this.groupBoxCalibration_ADC_V3.TabIndex = 21;
            this.groupBoxCalibration_ADC_V3.TabStop = false;
            this.groupBoxCalibration_ADC_V3.Text = "Calibration";
            // 
            // _ADC_V3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCalibration_ADC_V3);
            this.Controls.Add(this.groupBoxAcquisitionTime_ADC_V3);
            this.Controls.Add(this.groupBoxConversionTime_ADC_V3);
            this.Controls.Add(this.groupBoxChanelsNumber_ADC_V3);
            this.Controls.Add(this.groupBoxChanels_ADC_V3);
            this.Controls.Add(this.groupBoxVoltageReference_ADC_V3);
            this.Controls.Add(this.buttonCalculate_ADC_V3);
            this.Controls.Add(this.groupBoxResultFormat_ADC_V3);
            this.Name = "_ADC_V3";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxResultFormat_ADC_V3.ResumeLayout(false);
            this.groupBoxResultFormat_ADC_V3.PerformLayout();
            this.groupBoxVoltageReference_ADC_V3.ResumeLayout(false);
            this.groupBoxVoltageReference_ADC_V3.PerformLayout();
            this.groupBoxChanels_ADC_V3.ResumeLayout(false);
            this.groupBoxChanelsNumber_ADC_V3.ResumeLayout(false);
            this.groupBoxConversionTime_ADC_V3.ResumeLayout(false);
            this.groupBoxConversionTime_ADC_V3.PerformLayout();
            this.groupBoxAcquisitionTime_ADC_V3.ResumeLayout(false);
            this.groupBoxCalibration_ADC_V3.ResumeLayout(false);
            this.groupBoxCalibration_ADC_V3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxPortConfigurationControl_ADC_V3;
        private System.Windows.Forms.CheckBox checkBoxVoltageReferenceVDD_ADC_V3;
        private System.Windows.Forms.CheckBox checkBoxVoltageReferenceVSS_ADC_V3;
        private System.Windows.Forms.RadioButton radioButtonRFRightJustified_ADC_V3;
        private System.Windows.Forms.RadioButton radioButtonRFLeftJustified_ADC_V3;
        private System.Windows.Forms.GroupBox groupBoxResultFormat_ADC_V3;
        private System.Windows.Forms.Button buttonCalculate_ADC_V3;
        private System.Windows.Forms.GroupBox groupBoxVoltageReference_ADC_V3;
        private System.Windows.Forms.GroupBox groupBoxChanels_ADC_V3;
        private System.Windows.Forms.ComboBox comboBoxChanelsNumber_ADC_V3;
        private System.Windows.Forms.TextBox textBoxVrefNotes;
        private System.Windows.Forms.RadioButton radioButton4TOSC;
        private System.Windows.Forms.RadioButton radioButton8TOSC;
        private System.Windows.Forms.RadioButton radioButton16TOSC;
        private System.Windows.Forms.RadioButton radioButton32TOSC;
        private System.Windows.Forms.RadioButton radioButton64TOSC;
        private System.Windows.Forms.RadioButton radioButton2TOSC;
        private System.Windows.Forms.RadioButton radioButtonIRC;
        private System.Windows.Forms.GroupBox groupBoxChanelsNumber_ADC_V3;
        private System.Windows.Forms.GroupBox groupBoxConversionTime_ADC_V3;
        private System.Windows.Forms.ComboBox comboBoxAcquisitionTime_ADC_V3;
        private System.Windows.Forms.GroupBox groupBoxAcquisitionTime_ADC_V3;
        private System.Windows.Forms.CheckBox checkBoxCalibration_ADC_V3;
        private System.Windows.Forms.GroupBox groupBoxCalibration_ADC_V3;
    }
}
