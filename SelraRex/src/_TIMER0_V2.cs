/*
 * Builds a WinForms panel for Timer0 settings: 8- or 16-bit mode, counting from the external T0CKI
 * pin with its edge and clock rate, and a desired rate with a unit. Each option is written into
 * the shared MainForm.SP.timer0_v2 model through T0CON_BIT_SET as soon as its control changes.
 * Calculate converts the input to Hz, runs the model's calculation and reads back its generated
 * code. For the microC compiler, bit names get a T0CONbits prefix. Only when the model reports the
 * request in scope is the code shown, stored under "TIMER0" and its interrupt bits described.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SelraRex
{
    public class _TIMER0_V2 : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox richTextBox_TIMER0_V2;
        private System.Windows.Forms.TextBox textBoxInput_TIMER0_V2;
        private System.Windows.Forms.Button buttonCalc_TIMER0_V2;
        private System.Windows.Forms.RadioButton radioButton8BIT_TIMER0_V2;
        private System.Windows.Forms.RadioButton radioButton16BIT_TIMER0_V2;
        private System.Windows.Forms.CheckBox checkBoxTransitionOnT0CKI_TIMER0_V2;
        private System.Windows.Forms.GroupBox groupBoxTransitionOn_TIMER0_V2;
        private System.Windows.Forms.RadioButton radioButtonHtLTransitionOnT0CKI_TIMER0_V2;
        private System.Windows.Forms.RadioButton radioButtonLtHTransitionOnT0CKI_TIMER0_V2;
        private System.Windows.Forms.Label labelInputTransitionOnT0CKI_TIMER0_V2;
        private System.Windows.Forms.TextBox textBoxTransitionOnT0CKI_TIMER0_V2;
        private System.Windows.Forms.Label labelFreqTransitionOnT0CKI_TIMER0_V2;
        /// <summary>
        /// The combo box is editable, so its Text can be a typed string that is not one of the four
        /// listed units.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER0_V2;

        /// <summary>
        /// Resets the three register/bit pairs that Calculate_TIMER0_V2 describes, INTCON bits 5
        /// and 2 and INTCON2 bit 2, using the two-argument InterruptSet overload, then clears the
        /// shared model.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.interruptForm.InterruptSet("INTCON", 5);
            MainForm.SP.interruptForm.InterruptSet("INTCON", 2);
            MainForm.SP.interruptForm.InterruptSet("INTCON2", 2);
            MainForm.SP.timer0_v2.TIMER0_V2_CLEAR();
        }

        public _TIMER0_V2()
        {
            // The model is cleared before the controls exist. In InitializeComponent, the 16-bit
            // radio is checked before its CheckedChanged handler is attached, so building the
            // controls writes no T016BIT value.
            MainForm.SP.timer0_v2.TIMER0_V2_CLEAR();
            InitializeComponent();
        }

        /// <summary>
        /// TryParse leaves 0 for empty or unparsable text, so "" or "1.2.3" disables Calculate and
        /// ".5" enables it. The T0CKI box's handler drives the same button, so whichever box was
        /// edited last decides.
        /// </summary>
        private void textBoxInput_TIMER0_V2_TextChanged(object sender, EventArgs e)
        {
            double desiredFrequency = 0;
            Double.TryParse(textBoxInput_TIMER0_V2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out desiredFrequency);
            if (desiredFrequency == 0) { buttonCalc_TIMER0_V2.Enabled = false; }
            else { buttonCalc_TIMER0_V2.Enabled = true; }
        }

        private void textBoxInput_TIMER0_V2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The tested string is always the one typed character, so only digits, '.' and
            // backspace get through. The {1,10} quantifier never limits length; MaxLength 15 does.
            if (Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$") == false)
                e.Handled = true;
        }

        /// <summary>
        /// Both radio handlers write the same value, T016BIT = 8-bit checked. A switch fires both
        /// handlers, so the bit is written twice with the same result.
        /// </summary>
        private void radioButton16BIT_TIMER0_V2_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.timer0_v2.T0CON_BIT_SET("T016BIT", radioButton8BIT_TIMER0_V2.Checked);
        }

        private void radioButton8BIT_TIMER0_V2_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.timer0_v2.T0CON_BIT_SET("T016BIT", radioButton8BIT_TIMER0_V2.Checked);
        }

        /// <summary>
        /// Gives the external-clock box the same rule as the desired-rate box: a parsed 0 disables
        /// Calculate.
        /// </summary>
        private void textBoxtextBoxTransitionOnT0CKI_TIMER0_V2_TextChanged(object sender, EventArgs e)
        {
            double externalClock = 0;
            Double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out externalClock);
            if (externalClock == 0) { buttonCalc_TIMER0_V2.Enabled = false; }
            else { buttonCalc_TIMER0_V2.Enabled = true; }
        }

        private void textBoxtextBoxTransitionOnT0CKI_TIMER0_V2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$") == false)
                e.Handled = true;
        }

        private void buttonCalc_TIMER0_V2_Click(object sender, EventArgs e)
        {
            // Calculation runs only if the main-oscillator check passes and WarningOverrideModule
            // returns true for TIMER0.
            if (MainForm.SP.WanrinngCorrectMainOSC())//check the main frequency calculation
            {
                if (MainForm.SP.WarningOverrideModule("TIMER0") == true)
                {
                    if (checkBoxTransitionOnT0CKI_TIMER0_V2.Checked == true)
                    {
                        double externalClock = 0;
                        Double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out externalClock);
                        // With warnings cancelled, a 0 or unparsable kHz value skips the message
                        // box and calculates with ExternalOSC set to 0.
                        if (externalClock == 0  &&  !MainForm.SP.checkBoxCancelWarnings.Checked)
                        {
                            MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                        else { Calculate_TIMER0_V2(); }
                    }
                    else Calculate_TIMER0_V2();
                }
            }
        }

        private void Calculate_TIMER0_V2()
        {
            string fileLoadString = "";
            double desiredTime;

            // INSCOPE is reset before the calculation so that a true value left from an earlier
            // run cannot count. Only the model's Calculate_TIMER0_V2 can set it again.
            MainForm.SP.timer0_v2.INSCOPE = false;
            MainForm.SP.timer0_v2.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            double khz = 0;
            // Read even when T0CKI is unchecked. kHz becomes Hz: 32.768 gives ExternalOSC 32768.
            Double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out khz);
            MainForm.SP.timer0_v2.ExternalOSC = khz * 1000;
            string unit = comboBoxUnits_TIMER0_V2.Text;
            Double.TryParse(textBoxInput_TIMER0_V2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out desiredTime);
            // Periods are turned into a frequency in Hz. For example, 10 ms gives 1/0.01 = 100, 50
            // µs gives 1/0.00005 = 20000, and 2 kHz gives 2000. "Hz" and any other combo text pass
            // the number through unchanged.
            if (unit == "ms")
            {
                desiredTime = 1 / (desiredTime * 0.001);
            }
            else if (unit == "µs")
            {
                desiredTime = 1 / (desiredTime * 0.000001);
            }
            else if (unit == "kHz")
            {
                desiredTime = desiredTime * 1000;
            }
            MainForm.SP.timer0_v2.desiredFrequency = desiredTime;
            MainForm.SP.timer0_v2.Calculate_TIMER0_V2(MainForm.SP.BitByteMode);
            // The generated code is read after the calculation, because the model fills
            // TIMER0_V2_CODE during that call.
            fileLoadString = MainForm.SP.timer0_v2.TIMER0_V2_CODE;
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // These are plain substring replacements over the whole text, so every "0b"
                // becomes "%" and every occurrence of each bit name gains the prefix.
                fileLoadString = fileLoadString.Replace("0b", "%");
                fileLoadString = fileLoadString.Replace("TMR0ON", "T0CONbits.TMR0ON");
                fileLoadString = fileLoadString.Replace("T0PS0", "T0CONbits.T0PS0");
                fileLoadString = fileLoadString.Replace("T0PS1", "T0CONbits.T0PS1");
                fileLoadString = fileLoadString.Replace("T0PS2", "T0CONbits.T0PS2");
                fileLoadString = fileLoadString.Replace("T016BIT", "T0CONbits.T016BIT");
                fileLoadString = fileLoadString.Replace("T0CS", "T0CONbits.T0CS");
                fileLoadString = fileLoadString.Replace("T0SE", "T0CONbits.T0SE");
                fileLoadString = fileLoadString.Replace("PSA", "T0CONbits.PSA");
            }

            if (MainForm.SP.timer0_v2.INSCOPE == false)
            {
                // On this path, the code box and dicCodeSet keep their previous contents.
                MainForm.SP.ErrorNotInScope("TIMER0");
            }
            else
            {
                fileLoadString = ModuleForm.staticPassModuleForm.RemoveComments(fileLoadString);
                ///set the status of the TIMER0 interrupts
                MainForm.SP.interruptForm.InterruptSet("INTCON", 2, "TMR0IF: TMR0 Overflow Interrupt Flag bit\r\n"
                                            + "1 = TMR0 register has overflowed (must be cleared in software)\r\n"
                                            + "0 = TMR0 register did not overflow");
                MainForm.SP.interruptForm.InterruptSet("INTCON", 5, "TMR0IE: TMR0 Overflow Interrupt Enable bit\r\n"
                                            + "1 = Enables the TMR0 overflow interrupt\r\n"
                                            + "0 = Disables the TMR0 overflow interrupt");
                MainForm.SP.interruptForm.InterruptSet("INTCON2", 2, "TMR0IP: TMR0 Overflow Interrupt Priority bit\r\n"
                                            + "1 = High priority\r\n"
                                            + "0 = Low priority");

                // The cleaned code is shown, stored under the "TIMER0" key and marked as
                // calculated, all in this order.
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = fileLoadString;
                MainForm.SP.dicCodeSet["TIMER0"] = fileLoadString;
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER0");
            }
            // Runs after both the in-scope and the out-of-scope branch.
            MainForm.SP.groupBoxSavingSet();
        }

        private void checkBoxTransitionOnT0CKI_TIMER0_V2_CheckedChanged(object sender, EventArgs e)
        {
            // T0CS follows the checkbox directly.
            MainForm.SP.timer0_v2.T0CON_BIT_SET("T0CS", checkBoxTransitionOnT0CKI_TIMER0_V2.Checked);
            if (checkBoxTransitionOnT0CKI_TIMER0_V2.Checked == true) //user will input kHz
            {
                groupBoxTransitionOn_TIMER0_V2.Enabled = true;
                // Selecting the low-to-high edge fires its handler, which writes T0SE false.
                // Calculate stays disabled until an external clock value is typed.
                radioButtonLtHTransitionOnT0CKI_TIMER0_V2.Checked = true;
                buttonCalc_TIMER0_V2.Enabled = false;
            }
            else //the user will input what wants to be showing
            {
                // The button state is worked out again from the desired-rate box, because the
                // external box may have been the last to set it.
                double desiredFrequency = 0;
                Double.TryParse(textBoxInput_TIMER0_V2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out desiredFrequency);
                if (desiredFrequency == 0) { buttonCalc_TIMER0_V2.Enabled = false; }
                else { buttonCalc_TIMER0_V2.Enabled = true; }
                groupBoxTransitionOn_TIMER0_V2.Enabled = false;
                // Clearing both edge radios fires their handlers, which leave T0SE false.
                radioButtonLtHTransitionOnT0CKI_TIMER0_V2.Checked = false;
                radioButtonHtLTransitionOnT0CKI_TIMER0_V2.Checked = false;
            }
        }

        private void radioButtonLtHTransitionOnT0CKI_TIMER0_V2_CheckedChanged(object sender, EventArgs e)
        {
            // Both edge handlers write T0SE = high-to-low checked, so low-to-high gives false and
            // high-to-low gives true.
            MainForm.SP.timer0_v2.T0CON_BIT_SET("T0SE", radioButtonHtLTransitionOnT0CKI_TIMER0_V2.Checked);
        }

        private void radioButtonHtLTransitionOnT0CKI_TIMER0_V2_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.SP.timer0_v2.T0CON_BIT_SET("T0SE", radioButtonHtLTransitionOnT0CKI_TIMER0_V2.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class release the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout starts with 16-bit checked, unit "Hz", and both Calculate and the
        /// external-clock group disabled. Event handlers are attached after these initial values
        /// are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_TIMER0_V2));
            this.richTextBox_TIMER0_V2 = new System.Windows.Forms.RichTextBox();
            this.textBoxInput_TIMER0_V2 = new System.Windows.Forms.TextBox();
            this.buttonCalc_TIMER0_V2 = new System.Windows.Forms.Button();
            this.radioButton8BIT_TIMER0_V2 = new System.Windows.Forms.RadioButton();
            this.radioButton16BIT_TIMER0_V2 = new System.Windows.Forms.RadioButton();
            this.checkBoxTransitionOnT0CKI_TIMER0_V2 = new System.Windows.Forms.CheckBox();
            this.groupBoxTransitionOn_TIMER0_V2 = new System.Windows.Forms.GroupBox();
            this.textBoxTransitionOnT0CKI_TIMER0_V2 = new System.Windows.Forms.TextBox();
            this.labelFreqTransitionOnT0CKI_TIMER0_V2 = new System.Windows.Forms.Label();
            this.labelInputTransitionOnT0CKI_TIMER0_V2 = new System.Windows.Forms.Label();
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2 = new System.Windows.Forms.RadioButton();
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2 = new System.Windows.Forms.RadioButton();
            this.comboBoxUnits_TIMER0_V2 = new System.Windows.Forms.ComboBox();
            this.groupBoxTransitionOn_TIMER0_V2.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER0_V2
            // 
            this.richTextBox_TIMER0_V2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER0_V2.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER0_V2.Name = "richTextBox_TIMER0_V2";
            this.richTextBox_TIMER0_V2.ReadOnly = true;
            this.richTextBox_TIMER0_V2.Size = new System.Drawing.Size(286, 101);
            this.richTextBox_TIMER0_V2.TabIndex = 0;
            this.richTextBox_TIMER0_V2.Text = resources.GetString("richTextBox_TIMER0_V2.Text");
            // 
            // textBoxInput_TIMER0_V2
            // 
            this.textBoxInput_TIMER0_V2.Location = new System.Drawing.Point(90, 167);
            this.textBoxInput_TIMER0_V2.MaxLength = 15;
            this.textBoxInput_TIMER0_V2.Name = "textBoxInput_TIMER0_V2";
            this.textBoxInput_TIMER0_V2.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER0_V2.TabIndex = 1;
            this.textBoxInput_TIMER0_V2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER0_V2.TextChanged += new System.EventHandler(this.textBoxInput_TIMER0_V2_TextChanged);
            this.textBoxInput_TIMER0_V2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER0_V2_KeyPress);
            // 
            // buttonCalc_TIMER0_V2
            // 
            this.buttonCalc_TIMER0_V2.Enabled = false;
            this.buttonCalc_TIMER0_V2.Location = new System.Drawing.Point(90, 193);
            this.buttonCalc_TIMER0_V2.Name = "buttonCalc_TIMER0_V2";
            this.buttonCalc_TIMER0_V2.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER0_V2.TabIndex = 2;
            this.buttonCalc_TIMER0_V2.Text = "Calculate";
            this.buttonCalc_TIMER0_V2.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER0_V2.Click += new System.EventHandler(this.buttonCalc_TIMER0_V2_Click);
            // 
            // radioButton8BIT_TIMER0_V2
            // 
            this.radioButton8BIT_TIMER0_V2.AutoSize = true;
            this.radioButton8BIT_TIMER0_V2.Location = new System.Drawing.Point(85, 145);
            this.radioButton8BIT_TIMER0_V2.Name = "radioButton8BIT_TIMER0_V2";
            this.radioButton8BIT_TIMER0_V2.Size = new System.Drawing.Size(57, 17);
            this.radioButton8BIT_TIMER0_V2.TabIndex = 3;
            this.radioButton8BIT_TIMER0_V2.Text = "8 - BIT";
            this.radioButton8BIT_TIMER0_V2.UseVisualStyleBackColor = true;
            this.radioButton8BIT_TIMER0_V2.CheckedChanged += new System.EventHandler(this.radioButton8BIT_TIMER0_V2_CheckedChanged);
            // 
            // radioButton16BIT_TIMER0_V2
            // 
            this.radioButton16BIT_TIMER0_V2.AutoSize = true;
            this.radioButton16BIT_TIMER0_V2.Checked = true;
            this.radioButton16BIT_TIMER0_V2.Location = new System.Drawing.Point(154, 145);
            this.radioButton16BIT_TIMER0_V2.Name = "radioButton16BIT_TIMER0_V2";
            this.radioButton16BIT_TIMER0_V2.Size = new System.Drawing.Size(63, 17);
            this.radioButton16BIT_TIMER0_V2.TabIndex = 4;
            this.radioButton16BIT_TIMER0_V2.TabStop = true;
            this.radioButton16BIT_TIMER0_V2.Text = "16 - BIT";
            this.radioButton16BIT_TIMER0_V2.UseVisualStyleBackColor = true;
            this.radioButton16BIT_TIMER0_V2.CheckedChanged += new System.EventHandler(this.radioButton16BIT_TIMER0_V2_CheckedChanged);
            // 
            // checkBoxTransitionOnT0CKI_TIMER0_V2
            // 
            this.checkBoxTransitionOnT0CKI_TIMER0_V2.AutoSize = true;
            this.checkBoxTransitionOnT0CKI_TIMER0_V2.Location = new System.Drawing.Point(283, 84);
            this.checkBoxTransitionOnT0CKI_TIMER0_V2.Name = "checkBoxTransitionOnT0CKI_TIMER0_V2";
            this.checkBoxTransitionOnT0CKI_TIMER0_V2.Size = new System.Drawing.Size(120, 17);
            this.checkBoxTransitionOnT0CKI_TIMER0_V2.TabIndex = 5;
            this.checkBoxTransitionOnT0CKI_TIMER0_V2.Text = "Transition on T0CKI";
            this.checkBoxTransitionOnT0CKI_TIMER0_V2.UseVisualStyleBackColor = true;
            this.checkBoxTransitionOnT0CKI_TIMER0_V2.CheckedChanged += new System.EventHandler(this.checkBoxTransitionOnT0CKI_TIMER0_V2_CheckedChanged);
            // 
            // groupBoxTransitionOn_TIMER0_V2
            // 
            this.groupBoxTransitionOn_TIMER0_V2.Controls.Add(this.textBoxTransitionOnT0CKI_TIMER0_V2);
            this.groupBoxTransitionOn_TIMER0_V2.Controls.Add(this.labelFreqTransitionOnT0CKI_TIMER0_V2);
            this.groupBoxTransitionOn_TIMER0_V2.Controls.Add(this.labelInputTransitionOnT0CKI_TIMER0_V2);
            this.groupBoxTransitionOn_TIMER0_V2.Controls.Add(this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2);
            this.groupBoxTransitionOn_TIMER0_V2.Controls.Add(this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2);
            this.groupBoxTransitionOn_TIMER0_V2.Enabled = false;
            this.groupBoxTransitionOn_TIMER0_V2.Location = new System.Drawing.Point(283, 107);
            this.groupBoxTransitionOn_TIMER0_V2.Name = "groupBoxTransitionOn_TIMER0_V2";
            this.groupBoxTransitionOn_TIMER0_V2.Size = new System.Drawing.Size(168, 111);
            this.groupBoxTransitionOn_TIMER0_V2.TabIndex = 6;
            this.groupBoxTransitionOn_TIMER0_V2.TabStop = false;
            this.groupBoxTransitionOn_TIMER0_V2.Text = "Timer0 External Clock Input";
            // 
            // textBoxTransitionOnT0CKI_TIMER0_V2
            // 
            this.textBoxTransitionOnT0CKI_TIMER0_V2.Location = new System.Drawing.Point(12, 80);
            this.textBoxTransitionOnT0CKI_TIMER0_V2.MaxLength = 15;
            this.textBoxTransitionOnT0CKI_TIMER0_V2.Name = "textBoxTransitionOnT0CKI_TIMER0_V2";
            this.textBoxTransitionOnT0CKI_TIMER0_V2.Size = new System.Drawing.Size(100, 20);
            this.textBoxTransitionOnT0CKI_TIMER0_V2.TabIndex = 4;
            this.textBoxTransitionOnT0CKI_TIMER0_V2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTransitionOnT0CKI_TIMER0_V2.TextChanged += new System.EventHandler(this.textBoxtextBoxTransitionOnT0CKI_TIMER0_V2_TextChanged);
            this.textBoxTransitionOnT0CKI_TIMER0_V2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxtextBoxTransitionOnT0CKI_TIMER0_V2_KeyPress);
            // 
            // labelFreqTransitionOnT0CKI_TIMER0_V2
            // 
            this.labelFreqTransitionOnT0CKI_TIMER0_V2.AutoSize = true;
            this.labelFreqTransitionOnT0CKI_TIMER0_V2.Location = new System.Drawing.Point(118, 83);
            this.labelFreqTransitionOnT0CKI_TIMER0_V2.Name = "labelFreqTransitionOnT0CKI_TIMER0_V2";
            this.labelFreqTransitionOnT0CKI_TIMER0_V2.Size = new System.Drawing.Size(27, 13);
            this.labelFreqTransitionOnT0CKI_TIMER0_V2.TabIndex = 3;
            this.labelFreqTransitionOnT0CKI_TIMER0_V2.Text = "KHz";
            // 
            // labelInputTransitionOnT0CKI_TIMER0_V2
            // 
            this.labelInputTransitionOnT0CKI_TIMER0_V2.AutoSize = true;
            this.labelInputTransitionOnT0CKI_TIMER0_V2.Location = new System.Drawing.Point(5, 59);
            this.labelInputTransitionOnT0CKI_TIMER0_V2.Name = "labelInputTransitionOnT0CKI_TIMER0_V2";
            this.labelInputTransitionOnT0CKI_TIMER0_V2.Size = new System.Drawing.Size(139, 13);
            this.labelInputTransitionOnT0CKI_TIMER0_V2.TabIndex = 2;
            this.labelInputTransitionOnT0CKI_TIMER0_V2.Text = "Enter external clock source:";
            // 
            // radioButtonHtLTransitionOnT0CKI_TIMER0_V2
            // 
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.AutoSize = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.Location = new System.Drawing.Point(8, 39);
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.Name = "radioButtonHtLTransitionOnT0CKI_TIMER0_V2";
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.Size = new System.Drawing.Size(147, 17);
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.TabIndex = 1;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.TabStop = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.Text = "Increment on High-to-Low";
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.UseVisualStyleBackColor = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2.CheckedChanged += new System.EventHandler(this.radioButtonHtLTransitionOnT0CKI_TIMER0_V2_CheckedChanged);
            // 
            // radioButtonLtHTransitionOnT0CKI_TIMER0_V2
            // 
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.AutoSize = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.Location = new System.Drawing.Point(8, 17);
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.Name = "radioButtonLtHTransitionOnT0CKI_TIMER0_V2";
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.Size = new System.Drawing.Size(147, 17);
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.TabIndex = 0;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.TabStop = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.Text = "Increment on Low-to-High";
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.UseVisualStyleBackColor = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2.CheckedChanged += new System.EventHandler(this.radioButtonLtHTransitionOnT0CKI_TIMER0_V2_CheckedChanged);
            // 
            // comboBoxUnits_TIMER0_V2
            // 
            this.comboBoxUnits_TIMER0_V2.FormattingEnabled = true;
            this.comboBoxUnits_TIMER0_V2.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER0_V2.Location = new System.Drawing.Point(196, 167);
            this.comboBoxUnits_TIMER0_V2.Name = "comboBoxUnits_TIMER0_V2";
            this.comboBoxUnits_TIMER0_V2.Size = new System.Drawing.Size(47, 21);
            this.comboBoxUnits_TIMER0_V2.TabIndex = 7;
            this.comboBoxUnits_TIMER0_V2.Text = "Hz";
            // 
            // _TIMER0_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER0_V2);
            this.Controls.Add(this.groupBoxTransitionOn_TIMER0_V2);
            this.Controls.Add(this.checkBoxTransitionOnT0CKI_TIMER0_V2);
            this.Controls.Add(this.radioButton16BIT_TIMER0_V2);
            this.Controls.Add(this.radioButton8BIT_TIMER0_V2);
            this.Controls.Add(this.buttonCalc_TIMER0_V2);
            this.Controls.Add(this.textBoxInput_TIMER0_V2);
            this.Controls.Add(this.richTextBox_TIMER0_V2);
            this.Name = "_TIMER0_V2";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxTransitionOn_TIMER0_V2.ResumeLayout(false);
            this.groupBoxTransitionOn_TIMER0_V2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
