namespace SelraRex
{
    partial class _TIMER4_V1
    {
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

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_TIMER4_V1));
            this.richTextBox_TIMER4_V1 = new System.Windows.Forms.RichTextBox();
            this.textBoxInput_TIMER4_V1 = new System.Windows.Forms.TextBox();
            this.buttonCalc_TIMER4_V1 = new System.Windows.Forms.Button();
            this.groupBoxAssignPostscalerManually_TIMER4_V1 = new System.Windows.Forms.GroupBox();
            this.labelPostscalerSelect_TIMER4_V1 = new System.Windows.Forms.Label();
            this.trackBarPostscalerManual_TIMER4_v1 = new System.Windows.Forms.TrackBar();
            this.checkBoxAssignPostscalerManually_TIMER4_V1 = new System.Windows.Forms.CheckBox();
            this.comboBoxUnits_TIMER4_V1 = new System.Windows.Forms.ComboBox();
            this.groupBoxAssignPostscalerManually_TIMER4_V1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPostscalerManual_TIMER4_v1)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER4_V1
            // 
            this.richTextBox_TIMER4_V1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER4_V1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER4_V1.Name = "richTextBox_TIMER4_V1";
            this.richTextBox_TIMER4_V1.ReadOnly = true;
            this.richTextBox_TIMER4_V1.Size = new System.Drawing.Size(292, 92);
            this.richTextBox_TIMER4_V1.TabIndex = 0;
            this.richTextBox_TIMER4_V1.Text = resources.GetString("richTextBox_TIMER4_V1.Text");
            // 
            // textBoxInput_TIMER4_V1
            // 
            this.textBoxInput_TIMER4_V1.Location = new System.Drawing.Point(111, 168);
            this.textBoxInput_TIMER4_V1.Name = "textBoxInput_TIMER4_V1";
            this.textBoxInput_TIMER4_V1.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER4_V1.TabIndex = 1;
            this.textBoxInput_TIMER4_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER4_V1.TextChanged += new System.EventHandler(this.textBoxInput_TIMER4_V1_TextChanged);
            this.textBoxInput_TIMER4_V1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER4_V1_KeyPress);
            // 
            // buttonCalc_TIMER4_V1
            // 
            this.buttonCalc_TIMER4_V1.Enabled = false;
            this.buttonCalc_TIMER4_V1.Location = new System.Drawing.Point(111, 200);
            this.buttonCalc_TIMER4_V1.Name = "buttonCalc_TIMER4_V1";
            this.buttonCalc_TIMER4_V1.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER4_V1.TabIndex = 2;
            this.buttonCalc_TIMER4_V1.Text = "Calculate";
            this.buttonCalc_TIMER4_V1.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER4_V1.Click += new System.EventHandler(this.buttonCalc_TIMER4_V1_Click);
            // 
            // groupBoxAssignPostscalerManually_TIMER4_V1
            // 
            this.groupBoxAssignPostscalerManually_TIMER4_V1.Controls.Add(this.labelPostscalerSelect_TIMER4_V1);
            this.groupBoxAssignPostscalerManually_TIMER4_V1.Controls.Add(this.trackBarPostscalerManual_TIMER4_v1);
            this.groupBoxAssignPostscalerManually_TIMER4_V1.Controls.Add(this.checkBoxAssignPostscalerManually_TIMER4_V1);
            this.groupBoxAssignPostscalerManually_TIMER4_V1.Location = new System.Drawing.Point(318, 139);
            this.groupBoxAssignPostscalerManually_TIMER4_V1.Name = "groupBoxAssignPostscalerManually_TIMER4_V1";
            this.groupBoxAssignPostscalerManually_TIMER4_V1.Size = new System.Drawing.Size(173, 95);
            this.groupBoxAssignPostscalerManually_TIMER4_V1.TabIndex = 4;
            this.groupBoxAssignPostscalerManually_TIMER4_V1.TabStop = false;
            this.groupBoxAssignPostscalerManually_TIMER4_V1.Text = "     Assign Postscaler Manually";
            this.groupBoxAssignPostscalerManually_TIMER4_V1.MouseHover += new System.EventHandler(this.groupBoxAssignPostscalerManually_TIMER4_V1_MouseHover);
            // 
            // labelPostscalerSelect_TIMER4_V1
            // 
            this.labelPostscalerSelect_TIMER4_V1.AutoSize = true;
            this.labelPostscalerSelect_TIMER4_V1.Location = new System.Drawing.Point(32, 67);
            this.labelPostscalerSelect_TIMER4_V1.Name = "labelPostscalerSelect_TIMER4_V1";
            this.labelPostscalerSelect_TIMER4_V1.Size = new System.Drawing.Size(0, 13);
            this.labelPostscalerSelect_TIMER4_V1.TabIndex = 7;
            // 
            // trackBarPostscalerManual_TIMER4_v1
            // 
            this.trackBarPostscalerManual_TIMER4_v1.Enabled = false;
            this.trackBarPostscalerManual_TIMER4_v1.LargeChange = 4;
            this.trackBarPostscalerManual_TIMER4_v1.Location = new System.Drawing.Point(6, 20);
            this.trackBarPostscalerManual_TIMER4_v1.Maximum = 16;
            this.trackBarPostscalerManual_TIMER4_v1.Minimum = 1;
            this.trackBarPostscalerManual_TIMER4_v1.Name = "trackBarPostscalerManual_TIMER4_v1";
            this.trackBarPostscalerManual_TIMER4_v1.Size = new System.Drawing.Size(161, 42);
            this.trackBarPostscalerManual_TIMER4_v1.TabIndex = 6;
            this.trackBarPostscalerManual_TIMER4_v1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPostscalerManual_TIMER4_v1.Value = 1;
            this.trackBarPostscalerManual_TIMER4_v1.Scroll += new System.EventHandler(this.trackBarPostscalerManual_TIMER4_v1_Scroll);
            // 
            // checkBoxAssignPostscalerManually_TIMER4_V1
            // 
            this.checkBoxAssignPostscalerManually_TIMER4_V1.AutoSize = true;
            this.checkBoxAssignPostscalerManually_TIMER4_V1.Location = new System.Drawing.Point(6, 0);
            this.checkBoxAssignPostscalerManually_TIMER4_V1.Name = "checkBoxAssignPostscalerManually_TIMER4_V1";
            this.checkBoxAssignPostscalerManually_TIMER4_V1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxAssignPostscalerManually_TIMER4_V1.TabIndex = 5;
            this.checkBoxAssignPostscalerManually_TIMER4_V1.UseVisualStyleBackColor = true;
            this.checkBoxAssignPostscalerManually_TIMER4_V1.CheckedChanged += new System.EventHandler(this.checkBoxAssignPostscalerManually_TIMER4_V1_CheckedChanged);
            // 
            // comboBoxUnits_TIMER4_V1
            // 
            this.comboBoxUnits_TIMER4_V1.FormattingEnabled = true;
            this.comboBoxUnits_TIMER4_V1.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER4_V1.Location = new System.Drawing.Point(217, 168);
            this.comboBoxUnits_TIMER4_V1.Name = "comboBoxUnits_TIMER4_V1";
            this.comboBoxUnits_TIMER4_V1.Size = new System.Drawing.Size(48, 21);
            this.comboBoxUnits_TIMER4_V1.TabIndex = 5;
            this.comboBoxUnits_TIMER4_V1.Text = "Hz";
            // 
            // _TIMER4_V1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER4_V1);
            this.Controls.Add(this.groupBoxAssignPostscalerManually_TIMER4_V1);
            this.Controls.Add(this.buttonCalc_TIMER4_V1);
            this.Controls.Add(this.textBoxInput_TIMER4_V1);
            this.Controls.Add(this.richTextBox_TIMER4_V1);
            this.Name = "_TIMER4_V1";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxAssignPostscalerManually_TIMER4_V1.ResumeLayout(false);
            this.groupBoxAssignPostscalerManually_TIMER4_V1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPostscalerManual_TIMER4_v1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_TIMER4_V1;
        private System.Windows.Forms.TextBox textBoxInput_TIMER4_V1;
        private System.Windows.Forms.Button buttonCalc_TIMER4_V1;
        private System.Windows.Forms.GroupBox groupBoxAssignPostscalerManually_TIMER4_V1;
        private System.Windows.Forms.CheckBox checkBoxAssignPostscalerManually_TIMER4_V1;
        private System.Windows.Forms.TrackBar trackBarPostscalerManual_TIMER4_v1;
        private System.Windows.Forms.Label labelPostscalerSelect_TIMER4_V1;
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER4_V1;
    }
}
