/*
 * A WinForms user control that collects a desired Timer1 period or frequency and an optional
 * external clock. Check boxes and the external clock box write T1CON bits and ExternalOSC into the
 * shared MainForm.SP.timer1_v0 object as they change. The Calculate button runs two guard checks,
 * then Calculate_TIMER1_V0. That method converts the input to Hz, runs the timer calculator and
 * reads back its code, rewriting names for microC. The code and the interrupt bit descriptions are
 * published only when the calculator leaves INSCOPE true.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelraRex;

namespace SelraRex
{
    /// <summary>
    /// Holds no timer state of its own: all register bits and frequencies live in
    /// MainForm.SP.timer1_v0, which this control writes and then reads back.
    /// </summary>
    public class _TIMER1_V0 : UserControl
    {
        private IContainer components;
        private Button buttonCalc_TIMER1_V0;
        private TextBox textBoxInput_TIMER1_V0;
        private RichTextBox richTextBox_TIMER1_V0;
        private CheckBox checkBoxExternalClockSource_TIMER1_V0;
        private GroupBox groupBoxExternalClockSource_TIMER1_V0;
        private CheckBox checkBoxNotSynchronizeExternalClockSource_TIMER1_V0;
        private Label labelExternalClockSource_TIMER1_V0;
        private TextBox textBoxEnterExternalClockSource_TIMER1_V0;
        private Label labelUnitslExternalClockSource_TIMER1_V0;
        private ComboBox comboBoxUnits_TIMER1_V0;
        
        /// <summary>
        /// Disposes the components container only on an explicit dispose, skipping it when called
        /// from a finalizer, and then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Sets the starting state the handlers rely on: Calculate is disabled, both text boxes
        /// accept at most 15 characters, and the "Don't synchronize" box is disabled. The units
        /// combo offers Hz, kHz, ms and µs, with Hz as its default text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_TIMER1_V0));
            this.buttonCalc_TIMER1_V0 = new System.Windows.Forms.Button();
            this.textBoxInput_TIMER1_V0 = new System.Windows.Forms.TextBox();
            this.richTextBox_TIMER1_V0 = new System.Windows.Forms.RichTextBox();
            this.checkBoxExternalClockSource_TIMER1_V0 = new System.Windows.Forms.CheckBox();
            this.groupBoxExternalClockSource_TIMER1_V0 = new System.Windows.Forms.GroupBox();
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0 = new System.Windows.Forms.CheckBox();
            this.labelUnitslExternalClockSource_TIMER1_V0 = new System.Windows.Forms.Label();
            this.labelExternalClockSource_TIMER1_V0 = new System.Windows.Forms.Label();
            this.textBoxEnterExternalClockSource_TIMER1_V0 = new System.Windows.Forms.TextBox();
            this.comboBoxUnits_TIMER1_V0 = new System.Windows.Forms.ComboBox();
            this.groupBoxExternalClockSource_TIMER1_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCalc_TIMER1_V0
            // 
            this.buttonCalc_TIMER1_V0.Enabled = false;
            this.buttonCalc_TIMER1_V0.Location = new System.Drawing.Point(94, 194);
            this.buttonCalc_TIMER1_V0.Name = "buttonCalc_TIMER1_V0";
            this.buttonCalc_TIMER1_V0.Size = new System.Drawing.Size(100, 25);
            this.buttonCalc_TIMER1_V0.TabIndex = 0;
            this.buttonCalc_TIMER1_V0.Text = "Calculate";
            this.buttonCalc_TIMER1_V0.UseVisualStyleBackColor = true;
            this.buttonCalc_TIMER1_V0.Click += new System.EventHandler(this.buttonCalc_TIMER1_V0_Click);
            // 
            // textBoxInput_TIMER1_V0
            // 
            this.textBoxInput_TIMER1_V0.Location = new System.Drawing.Point(94, 165);
            this.textBoxInput_TIMER1_V0.MaxLength = 15;
            this.textBoxInput_TIMER1_V0.Name = "textBoxInput_TIMER1_V0";
            this.textBoxInput_TIMER1_V0.Size = new System.Drawing.Size(100, 20);
            this.textBoxInput_TIMER1_V0.TabIndex = 1;
            this.textBoxInput_TIMER1_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInput_TIMER1_V0.TextChanged += new System.EventHandler(this.textBoxInput_TIMER1_V0_TextChanged);
            this.textBoxInput_TIMER1_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInput_TIMER1_V0_KeyPress);
            // 
            // richTextBox_TIMER1_V0
            // 
            this.richTextBox_TIMER1_V0.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_TIMER1_V0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_TIMER1_V0.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_TIMER1_V0.Name = "richTextBox_TIMER1_V0";
            this.richTextBox_TIMER1_V0.ReadOnly = true;
            this.richTextBox_TIMER1_V0.Size = new System.Drawing.Size(331, 100);
            this.richTextBox_TIMER1_V0.TabIndex = 2;
            this.richTextBox_TIMER1_V0.Text = resources.GetString("richTextBox_TIMER1_V0.Text");
            // 
            // checkBoxExternalClockSource_TIMER1_V0
            // 
            this.checkBoxExternalClockSource_TIMER1_V0.AutoSize = true;
            this.checkBoxExternalClockSource_TIMER1_V0.Location = new System.Drawing.Point(10, 19);
            this.checkBoxExternalClockSource_TIMER1_V0.Name = "checkBoxExternalClockSource_TIMER1_V0";
            this.checkBoxExternalClockSource_TIMER1_V0.Size = new System.Drawing.Size(157, 17);
            this.checkBoxExternalClockSource_TIMER1_V0.TabIndex = 4;
            this.checkBoxExternalClockSource_TIMER1_V0.Text = "From External Clock Source";
            this.checkBoxExternalClockSource_TIMER1_V0.UseVisualStyleBackColor = true;
            this.checkBoxExternalClockSource_TIMER1_V0.CheckedChanged += new System.EventHandler(this.checkBoxExternalClockSource_TIMER1_V0_CheckedChanged);
            // 
            // groupBoxExternalClockSource_TIMER1_V0
            // 
            this.groupBoxExternalClockSource_TIMER1_V0.Controls.Add(this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0);
            this.groupBoxExternalClockSource_TIMER1_V0.Controls.Add(this.checkBoxExternalClockSource_TIMER1_V0);
            this.groupBoxExternalClockSource_TIMER1_V0.Location = new System.Drawing.Point(269, 165);
            this.groupBoxExternalClockSource_TIMER1_V0.Name = "groupBoxExternalClockSource_TIMER1_V0";
            this.groupBoxExternalClockSource_TIMER1_V0.Size = new System.Drawing.Size(189, 62);
            this.groupBoxExternalClockSource_TIMER1_V0.TabIndex = 5;
            this.groupBoxExternalClockSource_TIMER1_V0.TabStop = false;
            this.groupBoxExternalClockSource_TIMER1_V0.Text = "Timer1 External Clock Input";
            // 
            // checkBoxNotSynchronizeExternalClockSource_TIMER1_V0
            // 
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.AutoSize = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.Enabled = false;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.Location = new System.Drawing.Point(10, 37);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.Name = "checkBoxNotSynchronizeExternalClockSource_TIMER1_V0";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.Size = new System.Drawing.Size(168, 17);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.TabIndex = 0;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.Text = "Don\'t synchronize external Clk";
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.UseVisualStyleBackColor = true;
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.CheckedChanged += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0_CheckedChanged);
            this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.MouseHover += new System.EventHandler(this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0_MouseHover);
            // 
            // labelUnitslExternalClockSource_TIMER1_V0
            // 
            this.labelUnitslExternalClockSource_TIMER1_V0.AutoSize = true;
            this.labelUnitslExternalClockSource_TIMER1_V0.Location = new System.Drawing.Point(420, 134);
            this.labelUnitslExternalClockSource_TIMER1_V0.Name = "labelUnitslExternalClockSource_TIMER1_V0";
            this.labelUnitslExternalClockSource_TIMER1_V0.Size = new System.Drawing.Size(27, 13);
            this.labelUnitslExternalClockSource_TIMER1_V0.TabIndex = 3;
            this.labelUnitslExternalClockSource_TIMER1_V0.Text = "KHz";
            // 
            // labelExternalClockSource_TIMER1_V0
            // 
            this.labelExternalClockSource_TIMER1_V0.AutoSize = true;
            this.labelExternalClockSource_TIMER1_V0.Location = new System.Drawing.Point(307, 115);
            this.labelExternalClockSource_TIMER1_V0.Name = "labelExternalClockSource_TIMER1_V0";
            this.labelExternalClockSource_TIMER1_V0.Size = new System.Drawing.Size(112, 13);
            this.labelExternalClockSource_TIMER1_V0.TabIndex = 2;
            this.labelExternalClockSource_TIMER1_V0.Text = "External clock source:";
            // 
            // textBoxEnterExternalClockSource_TIMER1_V0
            // 
            this.textBoxEnterExternalClockSource_TIMER1_V0.Location = new System.Drawing.Point(314, 131);
            this.textBoxEnterExternalClockSource_TIMER1_V0.MaxLength = 15;
            this.textBoxEnterExternalClockSource_TIMER1_V0.Name = "textBoxEnterExternalClockSource_TIMER1_V0";
            this.textBoxEnterExternalClockSource_TIMER1_V0.Size = new System.Drawing.Size(100, 20);
            this.textBoxEnterExternalClockSource_TIMER1_V0.TabIndex = 1;
            this.textBoxEnterExternalClockSource_TIMER1_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxEnterExternalClockSource_TIMER1_V0.TextChanged += new System.EventHandler(this.textBoxEnterExternalClockSource_TIMER1_V0_TextChanged);
            this.textBoxEnterExternalClockSource_TIMER1_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEnterExternalClockSource_TIMER1_V0_KeyPress);
            // 
            // comboBoxUnits_TIMER1_V0
            // 
            this.comboBoxUnits_TIMER1_V0.FormattingEnabled = true;
            this.comboBoxUnits_TIMER1_V0.Items.AddRange(new object[] {
            "Hz",
            "kHz",
            "ms",
            "µs"});
            this.comboBoxUnits_TIMER1_V0.Location = new System.Drawing.Point(200, 165);
            this.comboBoxUnits_TIMER1_V0.Name = "comboBoxUnits_TIMER1_V0";
            this.comboBoxUnits_TIMER1_V0.Size = new System.Drawing.Size(46, 21);
            this.comboBoxUnits_TIMER1_V0.TabIndex = 6;
            this.comboBoxUnits_TIMER1_V0.Text = "Hz";
            // 
            // _TIMER1_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxUnits_TIMER1_V0);
            this.Controls.Add(this.labelUnitslExternalClockSource_TIMER1_V0);
            this.Controls.Add(this.groupBoxExternalClockSource_TIMER1_V0);
            this.Controls.Add(this.textBoxEnterExternalClockSource_TIMER1_V0);
            this.Controls.Add(this.labelExternalClockSource_TIMER1_V0);
            this.Controls.Add(this.richTextBox_TIMER1_V0);
            this.Controls.Add(this.textBoxInput_TIMER1_V0);
            this.Controls.Add(this.buttonCalc_TIMER1_V0);
            this.Name = "_TIMER1_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxExternalClockSource_TIMER1_V0.ResumeLayout(false);
            this.groupBoxExternalClockSource_TIMER1_V0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        
        #region Constructor
        //////////////////////////////////////////////////
        //function : CONSTRUCTOR
        //          
        //////////////////////////////////////////////////    
        public static void ClassClear()
        {
            // Sets the PIR1, PIE1 and IPR1 interrupt entries to 0, then clears the Timer1
            // calculator state. Being static, it can run without an instance of this control.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 0);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 0);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 0);
            MainForm.SP.timer1_v0.TIMER1_V0_CLEAR();
        }

        public _TIMER1_V0()
        {
            // Clears the calculator before the controls are built, so the unchecked boxes and
            // empty inputs match a cleared T1CON.
            MainForm.SP.timer1_v0.TIMER1_V0_CLEAR();
            InitializeComponent();
        }
        #endregion Constructor

        
        #region TextBox input TIME
        //////////////////////////////////////////////////
        //event : checking TIME in range  
        //////////////////////////////////////////////////
        void textBoxInput_TIMER1_V0_TextChanged(object sender, EventArgs e)
        {  
            // TryParse leaves 0 when parsing fails, so empty text, "." or "1.2.3" all disable
            // Calculate, as does "0.0". Text such as "2.5" enables it.
            double _TIME = 0;
            double.TryParse(textBoxInput_TIMER1_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _TIME);
            if (_TIME == 0)
            {
                buttonCalc_TIMER1_V0.Enabled = false;
            }            
            else
            {
                buttonCalc_TIMER1_V0.Enabled = true;
            }
        }
        #endregion
        
        
        #region Button calculation TIME
        //////////////////////////////////////////////////
        //event : buttonCalc_TIMER1_V0_Click 
        //Calculate CONFIGURATION     
        //////////////////////////////////////////////////
        void buttonCalc_TIMER1_V0_Click(object sender, EventArgs e)
        {
            // Checks run in order, and either one returning false aborts the whole calculation:
            // first the main oscillator, then the warning about overriding an existing TIMER1
            // setup.
            if (!MainForm.SP.WanrinngCorrectMainOSC())
            {
                return;
            }

            if (!MainForm.SP.WarningOverrideModule("TIMER1"))
            {
                return;                
            }
            
            if (checkBoxExternalClockSource_TIMER1_V0.Checked == true)
            {
               double _exteernalClk = 0;
               double.TryParse(textBoxEnterExternalClockSource_TIMER1_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _exteernalClk);
               // A zero or unparsable external frequency blocks the calculation with a message.
               // When the cancel-warnings box is checked, the calculation goes ahead with
               // ExternalOSC set to 0.
               if (_exteernalClk == 0 & !MainForm.SP.checkBoxCancelWarnings.Checked)
               {
                  //Blocking message box
                  MessageBox.Show("Please input correct \"Enter external clock source:\" OSC Freq", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
               }
               else
               {
                     Calculate_TIMER1_V0();
               }
            }
            else{
                     Calculate_TIMER1_V0();

            }
        }        
        #endregion
        
        
        #region keypress input TIME
        //////////////////////////////////////////////////////////////////////////////
        //event : allow only digits, dot and backspace
        //////////////////////////////////////////////////////////////////////////////
        void textBoxInput_TIMER1_V0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The test string is the single typed character, so the {1,10} count has no effect.
            // Only digits, '.' and backspace get through, and repeated dots are not blocked here.
            if( !System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }
        #endregion
        
        #region Check Synchr
        //////////////////////////////////////////////////////////////////////////////
        //event : checkBoxExternalClockSource_TIMER1_V0_CheckedChanged
        //////////////////////////////////////////////////////////////////////////////

        void checkBoxExternalClockSource_TIMER1_V0_CheckedChanged(object sender, EventArgs e)
        {
            // TMR1CS follows the box directly. Checking it enables the synchronize option and
            // re-runs the zero test on the time input. Unchecking only disables that option; its
            // Checked value and the T1SYNC bit stay as they were.
            MainForm.SP.timer1_v0.T1CON_BIT_SET("TMR1CS", checkBoxExternalClockSource_TIMER1_V0.Checked);
            if (checkBoxExternalClockSource_TIMER1_V0.Checked == true)
            {
                checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.Enabled = true;
                 //If the TIMEER input is 0 no button enabled
                double _TIME = 0;
                double.TryParse(textBoxInput_TIMER1_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _TIME);
                if (_TIME == 0)
                {
                    buttonCalc_TIMER1_V0.Enabled = false;
                }            
                else
                {
                    buttonCalc_TIMER1_V0.Enabled = true;
                }
            }
            else
            {
                checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.Enabled = false;
            }
        }

        
        /// <summary>
        /// Filters keys the same way as the time input: digits, '.' and backspace.
        /// </summary>
        void textBoxEnterExternalClockSource_TIMER1_V0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if( !System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region External Clock and OSC enable
        //////////////////////////////////////////////////////////////////////////////
        //event : textBoxEnterExternalClockSource_TIMER1_V0_TextChanged
        //
        //if !=0 the OSC is enable in T1CON register, T1OSCEN bit = 1
        //else it's disable.
        //  
        //////////////////////////////////////////////////////////////////////////////
        void textBoxEnterExternalClockSource_TIMER1_V0_TextChanged(object sender, EventArgs e)
        {
            //Get the value
            double _input = 0;
            // Any nonzero parse sets T1OSCEN, and zero or unparsable text clears it. The value is
            // taken as kHz, so 32.768 becomes an ExternalOSC of 32768 Hz.
            double.TryParse(textBoxEnterExternalClockSource_TIMER1_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _input);

            //Is the 0 then disable OSC
            if (_input == 0)
            {
                MainForm.SP.timer1_v0.T1CON_BIT_SET("T1OSCEN", false);
            }
            else
            {
                MainForm.SP.timer1_v0.T1CON_BIT_SET("T1OSCEN", true);
            }
            
            //Set the external OSC from KHz
            MainForm.SP.timer1_v0.ExternalOSC = _input * 1000;
        }
        #endregion

        
        #region MAIN Calculation
        //////////////////////////////////////////////////////////////////////////////
        //function : Calculate_TIMER1_V0
        //////////////////////////////////////////////////////////////////////////////
        void Calculate_TIMER1_V0()
        {
            string _myCode = "";

            // Reset before each run so a true value left from an earlier run cannot publish code;
            // only the value after the calculator call decides.
            MainForm.SP.timer1_v0.INSCOPE = false;
            
            //Set the main AOSC 
            MainForm.SP.timer1_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            //Set the external AOSC
            double _input = 0;
            double.TryParse(textBoxEnterExternalClockSource_TIMER1_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _input);
            // Recomputed here from the box's text at click time, in kHz to Hz, rather than relying
            // on the last TextChanged event.
            MainForm.SP.timer1_v0.ExternalOSC = _input * 1000;

            //Get the desiered Timer INPUT
            double _time = 0; 
            // The combo's text is read rather than a selected index, so any text other than ms, µs
            // or kHz falls through every branch and is used as Hz.
            string _unit = comboBoxUnits_TIMER1_V0.Text;
            
            double.TryParse(textBoxInput_TIMER1_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _time);
            // The period units are turned into a frequency, so desiredFrequency always holds Hz. For
            // example, 10 ms gives 1/(10*1e-3) = 100 Hz, 50 µs gives 20000 Hz and 2 kHz gives 2000
            // Hz. Hz passes through unchanged.
            if (_unit == "ms")
                _time = (1/((_time) * 1e-3));
            else if (_unit == "µs")
                _time = (1/((_time) * 1e-6));
            else if (_unit == "kHz")
                _time = (_time * 1000);
            
            MainForm.SP.timer1_v0.desiredFrequency = _time;
            
            // The calculator works from MainOSC, ExternalOSC, desiredFrequency and the T1CON bits
            // set earlier, and leaves its result in TIMER1_V0_CODE.
            MainForm.SP.timer1_v0.Calculate_TIMER1_V0(MainForm.SP.BitByteMode);

            //Get the final code
            _myCode = MainForm.SP.timer1_v0.TIMER1_V0_CODE;
            
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                // For microC, every "0b" binary prefix becomes "%", and each T1CON bit name gets
                // the T1CONbits qualifier; T1RD16 maps to T1CONbits.RD16. Each Replace acts on
                // every occurrence in the code.
                _myCode = _myCode.Replace("0b", "%");
                _myCode = _myCode.Replace("TMR1ON", "T1CONbits.TMR1ON");
                _myCode = _myCode.Replace("T1CKPS0", "T1CONbits.T1CKPS0");
                _myCode = _myCode.Replace("T1CKPS1", "T1CONbits.T1CKPS1");
                _myCode = _myCode.Replace("TMR1CS", "T1CONbits.TMR1CS");
                _myCode = _myCode.Replace("T1SYNC", "T1CONbits.T1SYNC");
                _myCode = _myCode.Replace("T1OSCEN", "T1CONbits.T1OSCEN");
                _myCode = _myCode.Replace("T1RD16", "T1CONbits.RD16");                
            }
            
            //if  Is in scope ?
            if (MainForm.SP.timer1_v0.INSCOPE ==false)
            {
                // When out of scope only the error is reported: the interrupt entries, the
                // displayed code and dicCodeSet keep their previous contents.
                MainForm.SP.ErrorNotInScope("TIMER1");
            }
            else
            { 
                
                // Comments are stripped before the code is displayed and stored.
                _myCode = ModuleForm.staticPassModuleForm.RemoveComments(_myCode);
                
                //Initialize the interrupts
                MainForm.SP.interruptForm.InterruptSet("PIR1", 0, "TMR1IF: TMR1 Overflow Interrupt Flag bit\r\n"+
                                                           "1 = TMR1 register overflowed (must be cleared in software)\r\n"+
                                                           "0 = TMR1 register did not overflow");
               // The three interrupt entries are set to 0 together with the description text for
               // TMR1IF, TMR1IE and TMR1IP.
               MainForm.SP.interruptForm.InterruptSet("PIE1", 0, "TMR1IE: TMR1 Overflow Interrupt Enable bit\r\n"+
                                                           "1 = Enabled\r\n"+
                                                           "0 = Disabled");
               MainForm.SP.interruptForm.InterruptSet("IPR1", 0, "TMR1IP: TMR1 Overflow Interrupt Priority bit\r\n"+
                                                           "1 = High priority\r\n"+
                                                           "0 = Low priority");

               // The code is shown in the module form and stored under "TIMER1", replacing any
               // earlier entry. The module is then marked as calculated.
               ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = _myCode; 

               //Update and add to the dicCodeSet
               MainForm.SP.dicCodeSet["TIMER1"] = _myCode;

               ModuleForm.staticPassModuleForm.SetCalculatedItem("TIMER1");
            }
            //Set group click
            MainForm.SP.groupBoxSavingSet();
        }
        #endregion

        void checkBoxNotSynchronizeExternalClockSource_TIMER1_V0_CheckedChanged(object sender, EventArgs e)
        {
            // Checked writes true into T1SYNC; the box caption ties that to running without
            // synchronization.
            MainForm.SP.timer1_v0.T1CON_BIT_SET("T1SYNC", checkBoxNotSynchronizeExternalClockSource_TIMER1_V0.Checked);
        }

        
        void checkBoxNotSynchronizeExternalClockSource_TIMER1_V0_MouseHover(object sender, EventArgs e)
        {       
            // A new ToolTip is created on each hover, explaining that checking the box selects
            // asynchronous counter mode.
            ToolTip _tip = new ToolTip();
            _tip.SetToolTip(this.checkBoxNotSynchronizeExternalClockSource_TIMER1_V0, 
                "If checked Timer1 is in \"Asynchronous Counter\" mode" +"\r\n"+
                "NOTE: This mode is not recommended to use with CCP!");        
            _tip.ShowAlways = true;
        }        
    }        
}
