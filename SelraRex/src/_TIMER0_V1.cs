/*
 * Turns a desired Timer0 rate, an optional external clock, an edge choice and a prescaler choice
 * into generated code by driving the shared model MainForm.SP.timer0_v1. Checkbox and radio
 * handlers write single option bits into that model as soon as they change. Text handlers turn the
 * Calculate button on or off depending on whether a parsed input is zero. Calculate runs the
 * warnings, then Calculate_TIMER0_V1 converts units, fills the model, runs its calculation and
 * rewrites the text for microC. If the result is in scope, the code is shown and stored under
 * "TIMER0". The constructor clears the shared model before the controls are built.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SelraRex
{
    /// <summary>
    /// Summary description for _TIMER0_V1.
    /// </summary>
    public class _TIMER0_V1 : System.Windows.Forms.UserControl
    {
 
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Code

        #region Event methods

        /// <summary>
        /// Fills the model's input fields first, then calls its calculation, then reads INSCOPE and
        /// TIMER0_V1_CODE back. Those outputs are only meaningful after that call, so the
        /// assignments must stay above it.
        /// </summary>
        private void Calculate_TIMER0_V1()
        {
            string code = "";
            // Cleared before each run so a true value left from an earlier calculation cannot pass
            // the scope check below; only the model's calculation can set it again.
            MainForm.SP.timer0_v1.INSCOPE = false;
            // The main oscillator is copied from the main form on every run, so the model always
            // uses the current setting rather than the one it had when the panel opened.
            MainForm.SP.timer0_v1.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;
            double value;
            // Units are compared as exact strings. Any other text in the combo box leaves the
            // value treated as Hz.
            string units = comboBoxUnits_TIMER0_V1.Text;
            // If parsing fails, value is 0.
            double.TryParse(textBoxInput_TIMER0_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            if (units == "ms")
            {
                // A period in ms becomes a frequency in Hz, e.g. 2 ms gives 1 / 0.002 = 500 Hz.
                value = 1d / (value * 0.001);
            }
            else if (units == "µs")
            {
                // A period in µs becomes a frequency in Hz, e.g. 50 µs gives 1 / 50e-6 = 20000 Hz.
                value = 1d / (value * 1e-06);
            }
            else if (units == "kHz")
            {
                // 2.5 kHz becomes 2500 Hz; with "Hz" the value passes unchanged.
                value *= 1000d;
            }
            MainForm.SP.timer0_v1.desiredFrequency = value;
            // The external clock box is read whether or not T0CKI is checked, so the model
            // receives whatever that box holds.
            double externalClock = 0d;
            double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out externalClock);
            // The external clock is entered in kHz and stored as whole Hz, truncated, e.g. 1.0005
            // kHz gives 1000.
            MainForm.SP.timer0_v1.ExternalOSC = (int)(externalClock * 1000);
            // BitByteMode is passed straight through. INSCOPE and TIMER0_V1_CODE are read only
            // after this call returns.
            MainForm.SP.timer0_v1.Calculate_TIMER0_V1(MainForm.SP.BitByteMode);
            code = MainForm.SP.timer0_v1.TIMER0_V1_CODE;
            // The compiler name must match exactly. For any other compiler the text stays as the
            // model produced it.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // These are plain substring replacements, so they must run once on freshly
                // generated text. Running them again would double the OPTION_REG prefix.
                code = code.Replace("0b", "%");
                // For example, "0b00000111" becomes "%00000111" and "PSA = 1" becomes
                // "OPTION_REG.PSA = 1". Any other occurrence of these substrings is rewritten the
                // same way.
                code = code.Replace("PS0", "OPTION_REG.PS0");
                code = code.Replace("PS1", "OPTION_REG.PS1");
                code = code.Replace("PS2", "OPTION_REG.PS2");
                code = code.Replace("T0CS", "OPTION_REG.T0CS");
                code = code.Replace("T0SE", "OPTION_REG.T0SE");
                code = code.Replace("PSA", "OPTION_REG.PSA");
            }
            // When out of scope, nothing is shown or stored and any earlier TIMER0 entry stays as
            // it was.
            if (!MainForm.SP.timer0_v1.INSCOPE)
            {
                MainForm.SP.ErrorNotInScope("TIMER0");
            }
            else
            {
                // Comments are stripped before the code is displayed and stored, so the code box
                // and dicCodeSet hold the same text.
                code = ModuleForm.staticPassModuleForm.RemoveComments(code);
                ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = code;
                // The indexer either adds the "TIMER0" entry or overwrites it, so recalculating
                // never creates a duplicate.
                MainForm.SP.dicCodeSet["TIMER0"] = code;
                ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER0");
            }
            // This runs whether or not the result was in scope.
            MainForm.SP.groupBoxSavingSet();
        }

        /// <summary>
        /// Runs on every edit of the desired value, including edits that leave text TryParse
        /// rejects.
        /// </summary>
        private void textBoxInput_TIMER0_V1_TextChanged(object sender, System.EventArgs e)
        {
            double value = 0d;
            double.TryParse(textBoxInput_TIMER0_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            // Calculate is enabled only when the input parses to a nonzero number. Unparsable text
            // counts as zero.
            if (value == 0d)
            {
                buttonCalc_TIMER0_V1.Enabled = false;
                return;
            }
            buttonCalc_TIMER0_V1.Enabled = true;
        }

        /// <summary>
        /// KeyChar is one character, so the {1,10} bound never counts more than one. A minus sign
        /// or an exponent letter is blocked here even though NumberStyles.Float would parse it.
        /// </summary>
        private void textBoxInput_TIMER0_V1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Each keystroke is checked on its own: only digits, '.' and backspace get through.
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both warning methods can stop the run. The second one is reached only when the first
        /// returns true.
        /// </summary>
        private void buttonCalc_TIMER0_V1_Click(object sender, System.EventArgs e)
        {
            // The && short-circuits, so the override warning appears only after the oscillator
            // check passes.
            if (MainForm.SP.WanrinngCorrectMainOSC() && MainForm.SP.WarningOverrideModule("TIMER0"))
            {
                // The external clock is validated only when T0CKI is checked. With the internal
                // clock, Calculate runs without reading that box here.
                if (checkBoxTransitionOnT0CKI_TIMER0_V1.Checked)
                {
                    double externalClock = 0d;
                    double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out externalClock);
                    // A zero external clock stops the run only while warnings are not cancelled.
                    // Otherwise the calculation goes on with ExternalOSC at 0.
                    if (externalClock == 0d && !MainForm.SP.checkBoxCancelWarnings.Checked)
                    {
                        MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    Calculate_TIMER0_V1();
                    return;
                }
                Calculate_TIMER0_V1();
            }
        }

        /// <summary>
        /// This reads textBoxInput_TIMER0_V1, not the external clock box, so editing the external
        /// clock applies the same nonzero test as the desired-value box.
        /// </summary>
        private void textBoxTransitionOnT0CKI_TIMER0_V1_TextChanged(object sender, System.EventArgs e)
        {
            double value = 0d;
            double.TryParse(textBoxInput_TIMER0_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            if (value == 0d)
            {
                buttonCalc_TIMER0_V1.Enabled = false;
                return;
            }
            buttonCalc_TIMER0_V1.Enabled = true;
        }

        /// <summary>
        /// Same per-character filter as the desired-value box. The box's MaxLength of 15 limits its
        /// length.
        /// </summary>
        private void textBoxTransitionOnT0CKI_TIMER0_V1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// T0CS follows the checkbox at once, before any calculation. The rest of the handler picks
        /// which input decides the Calculate button.
        /// </summary>
        private void checkBoxTransitionOnT0CKI_TIMER0_V1_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.timer0_v1.OPTION_BIT_SET("T0CS", checkBoxTransitionOnT0CKI_TIMER0_V1.Checked);
            if (checkBoxTransitionOnT0CKI_TIMER0_V1.Checked)
            {
                groupBoxTransitionOnT0CKI_TIMER0_V1.Enabled = true;
                // Enabling the external clock defaults to the low-to-high edge, which writes T0SE
                // false.
                radioButtonLtHTransitionOnT0CKI_TIMER0_V1.Checked = true;
                double externalClock = 0d;
                double.TryParse(textBoxTransitionOnT0CKI_TIMER0_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out externalClock);
                // While T0CKI is checked, only the external clock decides the button here. A zero
                // desired value does not disable it.
                if (externalClock == 0d)
                {
                    buttonCalc_TIMER0_V1.Enabled = false;
                    return;
                }
                buttonCalc_TIMER0_V1.Enabled = true;
                return;
            }
            // Unchecked: the button goes back to depending on the desired value, e.g. "0" or empty
            // text disables it.
            double value = 0d;
            double.TryParse(textBoxInput_TIMER0_V1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            if (value == 0d)
            {
                buttonCalc_TIMER0_V1.Enabled = false;
            }
            else
            {
                buttonCalc_TIMER0_V1.Enabled = true;
            }
            // Clearing both radio buttons fires their handlers, which leaves T0SE false.
            groupBoxTransitionOnT0CKI_TIMER0_V1.Enabled = false;
            radioButtonLtHTransitionOnT0CKI_TIMER0_V1.Checked = false;
            radioButtonHtLTransitionOnT0CKI_TIMER0_V1.Checked = false;
        }

        private void radioButtonLtHTransitionOnT0CKI_TIMER0_V1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both handlers read the high-to-low button, so T0SE is true only for that edge,
            // whichever button fired.
            MainForm.SP.timer0_v1.OPTION_BIT_SET("T0SE", radioButtonHtLTransitionOnT0CKI_TIMER0_V1.Checked);
        }

        /// <summary>
        /// Fires on both checking and unchecking, so T0SE is rewritten on every edge change.
        /// </summary>
        private void radioButtonHtLTransitionOnT0CKI_TIMER0_V1_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.timer0_v1.OPTION_BIT_SET("T0SE", radioButtonHtLTransitionOnT0CKI_TIMER0_V1.Checked);
        }

        private void checkBoxDontAssignPrescaler_TIMER0_V1_CheckedChanged(object sender, System.EventArgs e)
        {
            // PSA is set while the prescaler is not assigned to Timer0.
            MainForm.SP.timer0_v1.OPTION_BIT_SET("PSA", checkBoxDontAssignPrescaler_TIMER0_V1.Checked);
        }

        #endregion
        #endregion

        /// <summary>
        /// Resets only the shared model. This panel's controls keep whatever they currently show.
        /// </summary>
        public static void ClassClear()
        {
            MainForm.SP.timer0_v1.TIMER0_V1_CLEAR();

        }

        #region Designer generated code


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// This method provides the basic interface for this class and supports the Visual Studio.NET form designer.
        /// </summary>
        public _TIMER0_V1()
        {
            // The shared timer0 model is reset for every new panel, before its controls are built.
            MainForm.SP.timer0_v1.TIMER0_V1_CLEAR();
            // Calculate and the external clock group start disabled and the units start at "Hz".
            // The checkboxes start unchecked, so none of their handlers run here.
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.richTextBox_TIMER0_V1 = new System.Windows.Forms.RichTextBox();
            this.buttonCalc_TIMER0_V1 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER0_V1 = new System.Windows.Forms.TextBox();
            this.checkBoxTransitionOnT0CKI_TIMER0_V1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDontAssignPrescaler_TIMER0_V1 = new System.Windows.Forms.CheckBox();
            this.groupBoxTransitionOnT0CKI_TIMER0_V1 = new System.Windows.Forms.GroupBox();
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1 = new System.Windows.Forms.RadioButton();
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1 = new System.Windows.Forms.RadioButton();
            this.labelFreqTransitionOnT0CKI_TIMER0_V1 = new System.Windows.Forms.Label();
            this.textBoxTransitionOnT0CKI_TIMER0_V1 = new System.Windows.Forms.TextBox();
            this.comboBoxUnits_TIMER0_V1 = new System.Windows.Forms.ComboBox();
            this.labelInputTransitionOnT0CKI_TIMER0_V1 = new System.Windows.Forms.Label();
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TIMER0_V1
            // 
            this.richTextBox_TIMER0_V1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER0_V1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER0_V1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER0_V1.Name = "richTextBox_TIMER0_V1";
            this.richTextBox_TIMER0_V1.ReadOnly = true;
            this.richTextBox_TIMER0_V1.Size = new System.Drawing.Size(264, 78);
            this.richTextBox_TIMER0_V1.TabIndex = 0;
            this.richTextBox_TIMER0_V1.Text = "• 8-bit timer/counter register\n• TMR0, Readable and writable\n• 8-bit Software p" +
                "rogrammable prescaler\n• Internal or external clock select:\n  - Edge select fo" +
                "r external clock";
            // 
            // buttonCalc_TIMER0_V1
            // 
            this.buttonCalc_TIMER0_V1.Enabled = false;
            this.buttonCalc_TIMER0_V1.Location = new System.Drawing.Point(79, 201);
            this.buttonCalc_TIMER0_V1.Name = "buttonCalc_TIMER0_V1";
            this.buttonCalc_TIMER0_V1.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER0_V1.TabIndex = 1;
            this.buttonCalc_TIMER0_V1.Text = "Calculate";
            this.buttonCalc_TIMER0_V1.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER0_V1.Click += new System.EventHandler(this.buttonCalc_TIMER0_V1_Click);
            // 
            // textBoxInput_TIMER0_V1
            // 
            this.textBoxInput_TIMER0_V1.Location = new System.Drawing.Point(79, 171);
            this.textBoxInput_TIMER0_V1.Name = "textBoxInput_TIMER0_V1";
            this.textBoxInput_TIMER0_V1.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER0_V1.TabIndex = 2;
            this.textBoxInput_TIMER0_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER0_V1.TextChanged += new System.EventHandler(this.textBoxInput_TIMER0_V1_TextChanged);
            this.textBoxInput_TIMER0_V1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER0_V1_KeyPress);
            // 
            // checkBoxTransitionOnT0CKI_TIMER0_V1
            // 
            this.checkBoxTransitionOnT0CKI_TIMER0_V1.AutoSize = true;
            this.checkBoxTransitionOnT0CKI_TIMER0_V1.Location = new System.Drawing.Point(302, 93);
            this.checkBoxTransitionOnT0CKI_TIMER0_V1.Name = "checkBoxTransitionOnT0CKI_TIMER0_V1";
            this.checkBoxTransitionOnT0CKI_TIMER0_V1.Size = new System.Drawing.Size(122, 17);
            this.checkBoxTransitionOnT0CKI_TIMER0_V1.TabIndex = 4;
            this.checkBoxTransitionOnT0CKI_TIMER0_V1.Text = "Transition On T0CKI";
            this.checkBoxTransitionOnT0CKI_TIMER0_V1.UseVisualStyleBackColor = true;
            this.checkBoxTransitionOnT0CKI_TIMER0_V1.CheckedChanged += new System.EventHandler(this.checkBoxTransitionOnT0CKI_TIMER0_V1_CheckedChanged);
            // 
            // checkBoxDontAssignPrescaler_TIMER0_V1
            // 
            this.checkBoxDontAssignPrescaler_TIMER0_V1.AutoSize = true;
            this.checkBoxDontAssignPrescaler_TIMER0_V1.Location = new System.Drawing.Point(63, 148);
            this.checkBoxDontAssignPrescaler_TIMER0_V1.Name = "checkBoxDontAssignPrescaler_TIMER0_V1";
            this.checkBoxDontAssignPrescaler_TIMER0_V1.Size = new System.Drawing.Size(195, 17);
            this.checkBoxDontAssignPrescaler_TIMER0_V1.TabIndex = 5;
            this.checkBoxDontAssignPrescaler_TIMER0_V1.Text = "Don\'t assign the prescaler to Timer0";
            this.checkBoxDontAssignPrescaler_TIMER0_V1.UseVisualStyleBackColor = true;
            this.checkBoxDontAssignPrescaler_TIMER0_V1.CheckedChanged += new System.EventHandler(this.checkBoxDontAssignPrescaler_TIMER0_V1_CheckedChanged);
            // 
            // groupBoxTransitionOnT0CKI_TIMER0_V1
            // 
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Controls.Add(this.labelInputTransitionOnT0CKI_TIMER0_V1);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Controls.Add(this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Controls.Add(this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Controls.Add(this.labelFreqTransitionOnT0CKI_TIMER0_V1);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Controls.Add(this.textBoxTransitionOnT0CKI_TIMER0_V1);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Enabled = false;
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Location = new System.Drawing.Point(285, 116);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Name = "groupBoxTransitionOnT0CKI_TIMER0_V1";
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Size = new System.Drawing.Size(181, 110);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.TabIndex = 6;
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.TabStop = false;
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.Text = "Timer0 External Clock Input";
            // 
            // radioButtonHtLTransitionOnT0CKI_TIMER0_V1
            // 
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.AutoSize = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.Location = new System.Drawing.Point(17, 42);
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.Name = "radioButtonHtLTransitionOnT0CKI_TIMER0_V1";
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.Size = new System.Drawing.Size(147, 17);
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.TabIndex = 4;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.TabStop = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.Text = "Increment on High-to-Low";
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.UseVisualStyleBackColor = true;
            this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1.CheckedChanged += new System.EventHandler(this.radioButtonHtLTransitionOnT0CKI_TIMER0_V1_CheckedChanged);
            // 
            // radioButtonLtHTransitionOnT0CKI_TIMER0_V1
            // 
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.AutoSize = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.Location = new System.Drawing.Point(17, 19);
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.Name = "radioButtonLtHTransitionOnT0CKI_TIMER0_V1";
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.Size = new System.Drawing.Size(147, 17);
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.TabIndex = 3;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.TabStop = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.Text = "Increment on Low-to-High";
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.UseVisualStyleBackColor = true;
            this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1.CheckedChanged += new System.EventHandler(this.radioButtonLtHTransitionOnT0CKI_TIMER0_V1_CheckedChanged);
            // 
            // labelFreqTransitionOnT0CKI_TIMER0_V1
            // 
            this.labelFreqTransitionOnT0CKI_TIMER0_V1.AutoSize = true;
            this.labelFreqTransitionOnT0CKI_TIMER0_V1.Location = new System.Drawing.Point(123, 84);
            this.labelFreqTransitionOnT0CKI_TIMER0_V1.Name = "labelFreqTransitionOnT0CKI_TIMER0_V1";
            this.labelFreqTransitionOnT0CKI_TIMER0_V1.Size = new System.Drawing.Size(27, 13);
            this.labelFreqTransitionOnT0CKI_TIMER0_V1.TabIndex = 2;
            this.labelFreqTransitionOnT0CKI_TIMER0_V1.Text = "KHz";
            // 
            // textBoxTransitionOnT0CKI_TIMER0_V1
            // 
            this.textBoxTransitionOnT0CKI_TIMER0_V1.Location = new System.Drawing.Point(17, 80);
            this.textBoxTransitionOnT0CKI_TIMER0_V1.MaxLength = 15;
            this.textBoxTransitionOnT0CKI_TIMER0_V1.Name = "textBoxTransitionOnT0CKI_TIMER0_V1";
            this.textBoxTransitionOnT0CKI_TIMER0_V1.Size = new System.Drawing.Size(100, 20);
            this.textBoxTransitionOnT0CKI_TIMER0_V1.TabIndex = 1;
            this.textBoxTransitionOnT0CKI_TIMER0_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTransitionOnT0CKI_TIMER0_V1.TextChanged += new System.EventHandler(this.textBoxTransitionOnT0CKI_TIMER0_V1_TextChanged);
            this.textBoxTransitionOnT0CKI_TIMER0_V1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTransitionOnT0CKI_TIMER0_V1_KeyPress);
            // 
            // comboBoxUnits_TIMER0_V1
            // 
            this.comboBoxUnits_TIMER0_V1.FormattingEnabled = true;
            this.comboBoxUnits_TIMER0_V1.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER0_V1.Location = new System.Drawing.Point(185, 171);
            this.comboBoxUnits_TIMER0_V1.Name = "comboBoxUnits_TIMER0_V1";
            this.comboBoxUnits_TIMER0_V1.Size = new System.Drawing.Size(52, 21);
            this.comboBoxUnits_TIMER0_V1.TabIndex = 7;
            this.comboBoxUnits_TIMER0_V1.Text = "Hz";
            
            // 
            // labelInputTransitionOnT0CKI_TIMER0_V1
            // 
            this.labelInputTransitionOnT0CKI_TIMER0_V1.AutoSize = true;
            this.labelInputTransitionOnT0CKI_TIMER0_V1.Location = new System.Drawing.Point(14, 62);
            this.labelInputTransitionOnT0CKI_TIMER0_V1.Name = "labelInputTransitionOnT0CKI_TIMER0_V1";
            this.labelInputTransitionOnT0CKI_TIMER0_V1.Size = new System.Drawing.Size(139, 13);
            this.labelInputTransitionOnT0CKI_TIMER0_V1.TabIndex = 8;
            this.labelInputTransitionOnT0CKI_TIMER0_V1.Text = "Enter external clock source:";
            // 
            // _TIMER0_V1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.comboBoxUnits_TIMER0_V1);
            this.Controls.Add(this.groupBoxTransitionOnT0CKI_TIMER0_V1);
            this.Controls.Add(this.checkBoxDontAssignPrescaler_TIMER0_V1);
            this.Controls.Add(this.checkBoxTransitionOnT0CKI_TIMER0_V1);
            this.Controls.Add(this.textBoxInput_TIMER0_V1);
            this.Controls.Add(this.buttonCalc_TIMER0_V1);
            this.Controls.Add(this.richTextBox_TIMER0_V1);
            this.Name = "_TIMER0_V1";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.ResumeLayout(false);
            this.groupBoxTransitionOnT0CKI_TIMER0_V1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_TIMER0_V1;

        private System.Windows.Forms.Button buttonCalc_TIMER0_V1;
        /// <summary>
        /// Holds the desired value in the units chosen in comboBoxUnits_TIMER0_V1. Calculate
        /// converts it to Hz.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxInput_TIMER0_V1;

        private System.Windows.Forms.CheckBox checkBoxTransitionOnT0CKI_TIMER0_V1;
        private System.Windows.Forms.CheckBox checkBoxDontAssignPrescaler_TIMER0_V1;
        private System.Windows.Forms.GroupBox groupBoxTransitionOnT0CKI_TIMER0_V1;
        private System.Windows.Forms.Label labelFreqTransitionOnT0CKI_TIMER0_V1;
        /// <summary>
        /// Holds the external clock in kHz. Calculate stores it as whole Hz.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTransitionOnT0CKI_TIMER0_V1;
        private System.Windows.Forms.RadioButton radioButtonHtLTransitionOnT0CKI_TIMER0_V1;
        private System.Windows.Forms.RadioButton radioButtonLtHTransitionOnT0CKI_TIMER0_V1;
        /// <summary>
        /// Its Text is compared exactly against "Hz", "kHz", "ms" and "µs" during calculation.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxUnits_TIMER0_V1;
        private System.Windows.Forms.Label labelInputTransitionOnT0CKI_TIMER0_V1;
    }
}
