/*
 * Drives the main window of a tool that generates set-up code for microcontroller peripherals. The
 * user picks a compiler, a model and an oscillator frequency, and the form fills the module and
 * interrupt windows for that model. Two dictionaries carry the shared state: dicUCSet maps module
 * class names to the user controls that edit them, and dicCodeSet maps module names to the code
 * text each produced, which the save and copy handlers join. Start-up runs through jump_to, which
 * loads the controls chosen by the value entity.registr returns, connects both databases and binds
 * the model list before opening the child windows. Selecting a model clears all code and control
 * state, lists that model's modules and rechecks the frequency, while a one-minute timer reruns
 * the registr check.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.DirectoryServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using SelraRex.Properties;

namespace SelraRex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Child windows created with the form. Their positions are saved and restored along with
        /// the main form's and, with docking on, follow it.
        /// </summary>
        public InterruptForm interruptForm = new InterruptForm();
        public ModuleForm moduleForm = new ModuleForm();
        /// <summary>
        /// Static handle to the running form, set in jump_to. ErrorNotInScope reaches the code
        /// dictionary through it.
        /// </summary>
        public static MainForm SP;

        /// <summary>
        /// Holds "Binary", "Decimal" or "Hex" once a format radio button changes. The designer
        /// checks Binary before wiring SelectCodeType, so this keeps its initial text until the
        /// user changes the choice.
        /// </summary>
        public string codeType = "CodeType";
        /// <summary>
        /// True only after InputOscillatorFrequencyCheck has accepted a frequency. It starts false,
        /// so WanrinngCorrectMainOSC reports false until a valid value is entered.
        /// </summary>
        public bool OSCValidateMask = false;
        public bool BitByteMode;
        public bool NoComments;
        /// <summary>
        /// Accepted input frequency in Hz: the text box value in MHz times 1,000,000, so "4" gives
        /// 4,000,000.
        /// </summary>
        public double MicrocontrollerOscillatorFrequency;
        /// <summary>
        /// Comma-separated module class list of the selected model, read from the ModuleClasses
        /// column.
        /// </summary>
        public string CurrentModulesInModel;

        /// <summary>
        /// dbFamilyID holds the PICDB table bound to the model combo, and dbModelsDatasheet holds
        /// PICDATASHEET. Both are indexed by the combo's SelectedIndex, so their rows must be in
        /// the same order.
        /// </summary>
        public DBClasses dbFamilyID = new DBClasses();
        public DBClasses dbModelsDatasheet = new DBClasses();

        /// <summary>
        /// Matches the designer default, where HI-TECH is checked before SelectCompiler is wired.
        /// </summary>
        public string SelectedCompiler = "HI-TECH";

        /// <summary>
        /// Single empty control shared by every module key that dicUCSetSwapFP redirects.
        /// </summary>
        public SelraRex.Empty_Form empty_form = new Empty_Form();
        public TIMER0_V0 timer0_v0 = new TIMER0_V0();
        public TIMER0_V1 timer0_v1 = new TIMER0_V1();
        public TIMER0_V2 timer0_v2 = new TIMER0_V2();
        public TIMER0_V3 timer0_v3 = new TIMER0_V3();

        public TIMER1_V0 timer1_v0 = new TIMER1_V0();
        public TIMER1_V1 timer1_v1 = new TIMER1_V1();

        public TIMER2_V0 timer2_v0 = new TIMER2_V0();
        public TIMER2_V1 timer2_v1 = new TIMER2_V1();

        public TIMER3_V0 timer3_v0 = new TIMER3_V0();
        public TIMER3_V1 timer3_v1 = new TIMER3_V1();
        public TIMER3_V2 timer3_v2 = new TIMER3_V2();
        public TIMER3_V3 timer3_v3 = new TIMER3_V3();
        public TIMER3_V4 timer3_v4 = new TIMER3_V4();
        public TIMER3_V5 timer3_v5 = new TIMER3_V5();

        public TIMER4_V0 timer4_v0 = new TIMER4_V0();
        public TIMER4_V1 timer4_v1 = new TIMER4_V1();
        
        public EUSART_V0 eusart_v0 = new EUSART_V0();
        public EUSART_V1 eusart_v1 = new EUSART_V1();

        public EUSART1_V0 eusart1_v0 = new EUSART1_V0();
        public EUSART2_V0 eusart2_v0 = new EUSART2_V0();
        public USART_V0 usart_v0 = new USART_V0();
        
        public ADC_V0 adc_v0 = new ADC_V0();
        public ADC_V1 adc_v1 = new ADC_V1();
        public ADC_V2 adc_v2 = new ADC_V2();
        public ADC_V3 adc_v3 = new ADC_V3();
        public ADC_V4 adc_v4 = new ADC_V4();

        public CCP1_V0 ccp1_v0 = new CCP1_V0();
        public CCP1_V1 ccp1_v1 = new CCP1_V1();
        
        public CCP2_V0 ccp2_v0 = new CCP2_V0();
        public CCP2_V1 ccp2_v1 = new CCP2_V1();

        public CCP3_V0 ccp3_v0 = new CCP3_V0();
        public CCP4_V0 ccp4_v0 = new CCP4_V0();
        public CCP5_V0 ccp5_v0 = new CCP5_V0();

        public ECCP1_V0 eccp1_v0 = new ECCP1_V0();
        public ECCP1_V1 eccp1_v1 = new ECCP1_V1();

        public ECCP2_V0 eccp2_v0 = new ECCP2_V0();
        public ECCP3_V0 eccp3_v0 = new ECCP3_V0();
        

        /// <summary>
        /// Model names in the same order as the combo items, filled in jump_to. The search box
        /// relies on index i here being index i in the combo.
        /// </summary>
        public List<string> listModels = new List<string>();

        /// <summary>
        /// Source of the registr value kept in code_Empty_Form, which decides which module controls
        /// are loaded.
        /// </summary>
        EntityDATA.EntityDATA entity = new EntityDATA.EntityDATA();
        private Point MainFormCurrentPosition = new Point(0, 0);
        private Point ModuleFormCurrentPosition = new Point(0, 0);
        private Point InerruptFormCurrentPosition = new Point(0, 0);
        /// <summary>
        /// Combo index of the last model the search box matched. It starts at 0 and is reselected
        /// when a search finds nothing.
        /// </summary>
        private int lastMatch;
        /// <summary>
        /// Result of entity.registr, compared against "_TIMER0_V0", "_TIMER0_V1" and "_TIMER0_V2"
        /// in jump_to, EntityCheck and CleanAll.
        /// </summary>
        string code_Empty_Form;
        private static string code_TIMER0;
        private static string code_TIMER1;
        private static string code_TIMER2;
        private static string code_TIMER3;
        private static string code_TIMER4;
        private static string code_EUSART;
        private static string code_EUSART1;
        private static string code_EUSART2;
        private static string code_USART;
        private static string code_ADC;
        private static string code_CCP1;
        private static string code_CCP2;
        private static string code_CCP3;
        private static string code_CCP4;
        private static string code_CCP5;
        private static string code_ECCP1;
        private static string code_ECCP2;
        private static string code_ECCP3;

        /// <summary>
        /// Maps a module name to its generated code text; each key starts with the value of the
        /// matching static field. CleanAll and ErrorNotInScope set entries back to null, and a null
        /// entry adds nothing when the save and copy handlers join them.
        /// </summary>
        public Dictionary<string, string> dicCodeSet = new Dictionary<string, string>
        {
            {"TIMER0", code_TIMER0},
            {"TIMER1", code_TIMER1},
            {"TIMER2", code_TIMER2},
            {"TIMER3", code_TIMER3},
            {"TIMER4", code_TIMER4},
            {"USART", code_USART},
            {"EUSART", code_EUSART},
            {"EUSART1", code_EUSART1},
            {"EUSART2", code_EUSART2},
            {"ADC", code_ADC},
            {"CCP1", code_CCP1},
            {"CCP2", code_CCP2},
            {"CCP3", code_CCP3},
            {"CCP4", code_CCP4},
            {"CCP5", code_CCP5},
            {"ECCP1", code_ECCP1},
            {"ECCP2", code_ECCP2},
            {"ECCP3", code_ECCP3}
        };

        /// <summary>
        /// Maps a module class name such as "TIMER0_V0" to the control that edits it. Filled in
        /// jump_to; a model's module is listed only if its class name is a key here.
        /// </summary>
        public Dictionary<string, UserControl> dicUCSet = new Dictionary<string, UserControl>();

        /// <summary>
        /// All set-up happens in jump_to. The splash window is closed afterwards whether or not
        /// that set-up ran.
        /// </summary>
        public MainForm()
        {
            jump_to();
            FormSplash.CloseSplash();
        }

        #region DICTIONARY CLASSES & CODES METHODS

        public UserControl GetUserControl(string className)
        {
            // Throws KeyNotFoundException for a class name that was never loaded. For example,
            // every name throws when jump_to took neither registr branch.
            return dicUCSet[className];
        }

        /// <summary>
        /// Creates fresh timer controls on every call, replacing any earlier instances and the
        /// settings they held.
        /// </summary>
        private void dicUCSetInitFP() // fullPower
        {
            dicUCSet["TIMER0_V0"] = new _TIMER0_V0();
            dicUCSet["TIMER0_V1"] = new _TIMER0_V1();
            dicUCSet["TIMER0_V2"] = new _TIMER0_V2();
            dicUCSet["TIMER0_V3"] = new _TIMER0_V3();
            dicUCSet["TIMER1_V1"] = new _TIMER1_V1();
            dicUCSet["TIMER1_V0"] = new _TIMER1_V0();
            dicUCSet["TIMER2_V0"] = new _TIMER2_V0();
            dicUCSet["TIMER2_V1"] = new _TIMER2_V1();
            dicUCSet["TIMER3_V0"] = new _TIMER3_V0();
            dicUCSet["TIMER3_V1"] = new _TIMER3_V1();
            dicUCSet["TIMER3_V2"] = new _TIMER3_V2();
            dicUCSet["TIMER3_V3"] = new _TIMER3_V3();
            dicUCSet["TIMER3_V4"] = new _TIMER3_V4();
            dicUCSet["TIMER3_V5"] = new _TIMER3_V5();
            dicUCSet["TIMER4_V0"] = new _TIMER4_V0();
            dicUCSet["TIMER4_V1"] = new _TIMER4_V1();
 
        }

        /// <summary>
        /// Creates fresh serial, ADC, CCP and ECCP controls. Reached only when registr returned
        /// "_TIMER0_V2".
        /// </summary>
        private void dicUCSetInitAP() // all_plugs
        {
            dicUCSet["EUSART_V0"] = new _EUSART_V0();
            dicUCSet["EUSART_V1"] = new _EUSART_V1();
            dicUCSet["EUSART1_V0"] = new _EUSART1_V0();
            dicUCSet["EUSART2_V0"] = new _EUSART2_V0();
            dicUCSet["USART_V0"] = new _USART_V0();

            dicUCSet["ADC_V0"] = new _ADC_V0();
            dicUCSet["ADC_V1"] = new _ADC_V1();
            dicUCSet["ADC_V2"] = new _ADC_V2();
            dicUCSet["ADC_V3"] = new _ADC_V3();
            dicUCSet["ADC_V4"] = new _ADC_V4();
 
            dicUCSet["CCP1_V0"] = new _CCP1_V0();
            dicUCSet["CCP1_V1"] = new _CCP1_V1();
            dicUCSet["CCP2_V0"] = new _CCP2_V0();
            dicUCSet["CCP2_V1"] = new _CCP2_V1();
            dicUCSet["CCP3_V0"] = new _CCP3_V0();
            dicUCSet["CCP4_V0"] = new _CCP4_V0();
            dicUCSet["CCP5_V0"] = new _CCP5_V0();

            dicUCSet["ECCP1_V0"] = new _ECCP1_V0();
            dicUCSet["ECCP1_V1"] = new _ECCP1_V1();
            dicUCSet["ECCP2_V0"] = new _ECCP2_V0();
            dicUCSet["ECCP3_V0"] = new _ECCP3_V0();
        }

        /// <summary>
        /// Keeps every serial, ADC, CCP and ECCP key but points it at the shared empty control.
        /// Those modules still appear in a model's list, but editing them shows nothing.
        /// </summary>
        private void dicUCSetSwapFP() // useless plugs
        {
            dicUCSet["EUSART_V0"] = empty_form;
            dicUCSet["EUSART_V1"] = empty_form;
            dicUCSet["EUSART1_V0"] = empty_form;
            dicUCSet["EUSART2_V0"] = empty_form;
            dicUCSet["USART_V0"] = empty_form;

            dicUCSet["ADC_V0"] = empty_form;
            dicUCSet["ADC_V1"] = empty_form;
            dicUCSet["ADC_V2"] = empty_form;
            dicUCSet["ADC_V3"] = empty_form;
            dicUCSet["ADC_V4"] = empty_form;

            dicUCSet["CCP1_V0"] = empty_form;
            dicUCSet["CCP1_V1"] = empty_form;
            dicUCSet["CCP2_V0"] = empty_form;
            dicUCSet["CCP2_V1"] = empty_form;
            dicUCSet["CCP3_V0"] = empty_form;
            dicUCSet["CCP4_V0"] = empty_form;
            dicUCSet["CCP5_V0"] = empty_form;

            dicUCSet["ECCP1_V0"] = empty_form;
            dicUCSet["ECCP1_V1"] = empty_form;
            dicUCSet["ECCP2_V0"] = empty_form;
            dicUCSet["ECCP3_V0"] = empty_form;
        }
        /// <summary>
        /// Nulls the timer codes. Together with dicCodeSetCleanAP this covers every key in
        /// dicCodeSet.
        /// </summary>
        public void dicCodeSetCleanFP() //fullPower CODES
        {
            dicCodeSet["TIMER0"] = null;
            dicCodeSet["TIMER1"] = null;
            dicCodeSet["TIMER2"] = null;
            dicCodeSet["TIMER3"] = null;
            dicCodeSet["TIMER4"] = null;
        }

        public void dicCodeSetCleanAP() //allPlugs CODES
        {
            dicCodeSet["EUSART"] = null;
            dicCodeSet["USART"] = null;
            dicCodeSet["EUSART1"] = null;
            dicCodeSet["EUSART2"] = null;
            dicCodeSet["ADC"] = null;
            dicCodeSet["CCP1"] = null;
            dicCodeSet["CCP2"] = null;
            dicCodeSet["CCP3"] = null;
            dicCodeSet["CCP4"] = null;
            dicCodeSet["CCP5"] = null;
            dicCodeSet["ECCP1"] = null;
            dicCodeSet["ECCP2"] = null;
            dicCodeSet["ECCP3"] = null;
        }
        #endregion
        
        #region INITIALIZE
        /// <summary>
        /// Called every minute by timerDump. It asks registr again and, unless the answer is
        /// "_TIMER0_V2", disables code options, forces both option flags to false, keeps
        /// notifications enabled only for "_TIMER0_V0", drops non-timer code and swaps those
        /// controls for the empty one. It only narrows: after start-up the full set is rebuilt only
        /// in CleanAll with Clean Upon Change ticked.
        /// </summary>
        private void EntityCheck()
        {
            code_Empty_Form = entity.registr();
            if (code_Empty_Form != "_TIMER0_V2")
            {
                // The flags are reset as well as the group being disabled, so earlier ticks do not
                // stay in force in the public fields.
                groupBoxCodeOptions.Enabled = false;
                NoComments = false;
                BitByteMode = false;
                
                if (code_Empty_Form != "_TIMER0_V0")
                {
                    groupBoxNotifications.Enabled = false;
                }
                else
                {
                    groupBoxNotifications.Enabled = true;
                }

                dicCodeSetCleanAP();
                dicUCSetSwapFP();
            }
        }
        #endregion

        #region FIELD CONSTRAINTS & VERIFICATION
        /// <summary>
        /// Tests each typed character on its own: only digits, '.' and backspace pass, and anything
        /// else is dropped by setting Handled. Several dots can still be typed; "1.2.3" then fails
        /// TryParse in InputOscillatorFrequencyCheck and counts as 0.
        /// </summary>
        void textBoxInputOscillatorFrequency_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9.\b]{1,10}$"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reads MaxOCS from the PICDB row at the combo's index. An empty value clears the label,
        /// and "20" shows "Max OSC : 20[MHz]".
        /// </summary>
        public void labelMAXOSCFrequencyChange()
        {
            string maxOSCFrequency = dbFamilyID.dbDataSet.Tables["PICDB"].Rows[comboBoxSelectModel.SelectedIndex]["MaxOCS"].ToString();
            if (maxOSCFrequency != "")
            {
                labelMaxOSCFrequency.Text = "Max OSC : " + maxOSCFrequency + "[MHz]";
            }
            else
                labelMaxOSCFrequency.Text = "";
        }

        private void textBoxInputOscillatorFrequency_TextChanged(object sender, EventArgs e)
        {
            InputOscillatorFrequencyCheck();
        }

        /// <summary>
        /// Validates the typed frequency, in MHz, against the selected model's MaxOCS and updates
        /// OSCValidateMask and the stored Hz value.
        /// </summary>
        private void InputOscillatorFrequencyCheck()
        {
            // Text that fails to parse, including an empty box, leaves 0 here and is therefore
            // rejected below.
            double inputOSCFreq = 0;
            double.TryParse(textBoxInputOscillatorFrequency.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out inputOSCFreq);
            double inputOSCFreq_KHz = 1000 * inputOSCFreq;
            // Values of 1 kHz or less are rejected: "0.001" gives exactly 1 and fails, while
            // "0.002" gives 2 and goes on.
            if (inputOSCFreq_KHz <= 1)
            {
                OSCValidateMask = false;
            }
            // An empty MaxOCS sets no limit, as in labelMAXOSCFrequencyChange.
            else if (dbFamilyID.dbDataSet.Tables["PICDB"].Rows[comboBoxSelectModel.SelectedIndex]["MaxOCS"].ToString() != ""
                && inputOSCFreq >= double.Parse(dbFamilyID.dbDataSet.Tables["PICDB"].Rows[comboBoxSelectModel.SelectedIndex]["MaxOCS"].ToString()) + .0001)
            {
                // Reached when the input exceeds MaxOCS by at least 0.0001. With MaxOCS "20", an
                // input of 20 passes but 20.5 lands here. The error box is skipped when Cancel
                // Errors is ticked.
                if (!checkBoxCancelErrors.Checked)
                {
                    MessageBox.Show("Only suitable OSC allowed.\nThis operating frequency too high!"
                           , "Error"
                           , MessageBoxButtons.OK
                           , MessageBoxIcon.Warning
                           , MessageBoxDefaultButton.Button1);
                }
                try
                {
                    // Writing the maximum back into the box raises TextChanged, which reruns this
                    // check on the new text. For 20.5 over a maximum of 20, that nested run
                    // accepts 20 and stores 20,000,000 Hz.
                    textBoxInputOscillatorFrequency.Text = dbFamilyID.dbDataSet.Tables["PICDB"].Rows[comboBoxSelectModel.SelectedIndex]["MaxOCS"].ToString();
                    OSCValidateMask = true;
                }
                catch (Exception)
                {
                    OSCValidateMask = false;
                }
            }
            else
            {
                // Converts MHz to Hz, so 8 gives 8,000,000. The stored frequency changes only on
                // this path; a rejected value leaves the previous one in place.
                MicrocontrollerOscillatorFrequency = 1000000 * inputOSCFreq;
                OSCValidateMask = true;
            }
        }
        #endregion

        #region CLEAN ALL & CLASSES METHODS
        /// <summary>
        /// ClassClear is called on each module control class itself rather than on the instances in
        /// dicUCSet. The state it clears is therefore static and is cleared no matter which
        /// instances are loaded.
        /// </summary>
        public void AllClassClean()
        {
            //<!--FULL POWER CLASSES-->
            //TIMERS
            _TIMER0_V0.ClassClear();
            _TIMER0_V1.ClassClear();
            _TIMER0_V2.ClassClear();
            _TIMER0_V3.ClassClear();

            _TIMER1_V0.ClassClear();
            _TIMER1_V1.ClassClear();

            _TIMER2_V0.ClassClear();
            _TIMER2_V1.ClassClear();

            _TIMER3_V0.ClassClear();
            _TIMER3_V1.ClassClear();
            _TIMER3_V2.ClassClear();
            _TIMER3_V3.ClassClear();
            _TIMER3_V4.ClassClear();
            _TIMER3_V5.ClassClear();

            _TIMER4_V0.ClassClear();
            _TIMER4_V1.ClassClear();

            //<!--ALL PLUGS CLASSES-->
            _EUSART_V0.ClassClear();
            _EUSART_V1.ClassClear();
            _EUSART1_V0.ClassClear();
            _EUSART2_V0.ClassClear();
            _USART_V0.ClassClear();

            _ADC_V0.ClassClear();
            _ADC_V1.ClassClear();
            _ADC_V2.ClassClear();
            _ADC_V3.ClassClear();
            _ADC_V4.ClassClear();

            _CCP1_V0.ClassClear();
            _CCP1_V1.ClassClear();
            _CCP2_V0.ClassClear();
            _CCP2_V1.ClassClear();
            _CCP3_V0.ClassClear();
            _CCP4_V0.ClassClear();
            _CCP5_V0.ClassClear();

            _ECCP1_V0.ClassClear();
            _ECCP1_V1.ClassClear();
            _ECCP2_V0.ClassClear();
            _ECCP3_V0.ClassClear();
        }

        /// <summary>
        /// Resets everything tied to the current model: disables every save and copy button,
        /// optionally rebuilds the module controls, then nulls every code entry and clears the
        /// static class state.
        /// </summary>
        public void CleanAll()
        {
            buttonSAVETOCLIPBOARDAPP.Enabled = false;
            buttonSAVECURRENTTOFILEAPP.Enabled = false;
            buttonSAVEALLTOFILE.Enabled = false;
            buttonSAVEALLTOCLIPBOARDAPP.Enabled = false;
            // Fresh controls are created only with Clean Upon Change ticked; otherwise the
            // existing instances keep their field values. The registr value decides again whether
            // the non-timer controls are real or point at the empty one.
            if (checkBoxCleanUponChange.Checked)
            {
                dicUCSetInitFP();
                if (code_Empty_Form != "_TIMER0_V2")
                {
                    dicUCSetSwapFP();
                    groupBoxCodeOptions.Enabled = false;
                    NoComments = false;
                    BitByteMode = false;
                    if (code_Empty_Form != "_TIMER0_V0")
                    {
                        groupBoxNotifications.Enabled = false;
                    }
                    else
                    {
                        groupBoxNotifications.Enabled = true;
                    }
                }
                else
                {
                    dicUCSetInitAP();
                }
            }
            // Codes are cleared whatever the check box says, so a save after a model change holds
            // no code made for the previous model.
            dicCodeSetCleanFP();
            dicCodeSetCleanAP();
            AllClassClean();
        }
        #endregion

        #region APPLICATION BUTTONS (SAVE, COPY & EXIT)

        /// <summary>
        /// Wired to both compiler radio buttons, so a switch runs it twice, once for the button
        /// being unchecked and once for the one being checked. Both runs read radioButtoMicroC and
        /// store the same value.
        /// </summary>
        void SelectCompiler(object sender, EventArgs e)
        {
            if (radioButtoMicroC.Checked)
                SelectedCompiler = "microC";
            else
                SelectedCompiler = "HI-TECH";
        }
        private void buttonSAVETOCLIPBOARDAPP_Click(object sender, EventArgs e)
        {
            // Copies only the text currently shown in the module window's code box.
            System.Windows.Forms.Clipboard.SetText(moduleForm.richTextBoxCodeGenerated.Text);
        }

        private void buttonSAVETOFILEAPP_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "Save Current Generated Code";
            // Offers the name of the model currently selected through the PICDB binding as the
            // file name.
            saveFile.FileName = this.comboBoxSelectModel.BindingContext[dbFamilyID.dbDataSet.Tables["PICDB"], "Model"].Current.ToString();
            saveFile.DefaultExt = "*.txt";
            saveFile.Filter = "Text Files|*.txt|Header Files|*.h|Source Files|*.c|All Files|*.*";
            // Nothing is written when the dialog is cancelled or returns an empty name. The code
            // box is saved as plain text, dropping its formatting.
            if (saveFile.ShowDialog() == DialogResult.OK && saveFile.FileName.Length > 0)
            {
                moduleForm.richTextBoxCodeGenerated.SaveFile(saveFile.FileName
                            , RichTextBoxStreamType.PlainText);
            }
        }

        /// <summary>
        /// Enables both All buttons only when two or more modules are ticked in the module window;
        /// with one or none both stay disabled.
        /// </summary>
        public void groupBoxSavingSet()
        {
            if (ModuleForm.staticPassModuleForm.checkedListBoxSelectModule.CheckedItems.Count >= 2)
            {
                buttonSAVEALLTOFILE.Enabled = true;
                buttonSAVEALLTOCLIPBOARDAPP.Enabled = true;
            }
            else
            {
                buttonSAVEALLTOCLIPBOARDAPP.Enabled = false;
                buttonSAVEALLTOFILE.Enabled = false;
            }
        }

        private void buttonSAVEALLTOFILE_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "Save All Generated Code";
            saveFile.FileName = this.comboBoxSelectModel.BindingContext[dbFamilyID.dbDataSet.Tables["PICDB"], "Model"].Current.ToString();
            saveFile.DefaultExt = "*.txt";
            saveFile.Filter = "Text Files|*.txt|Header Files|*.h|Source Files|*.c|All Files|*.*";
            if (saveFile.ShowDialog() == DialogResult.OK && saveFile.FileName.Length > 0)
            {
                // Writes each code entry in a fixed module order. Null entries write nothing, so
                // only modules with generated code appear in the file.
                StreamWriter sw = new StreamWriter(saveFile.FileName);
                sw.Write(dicCodeSet["TIMER0"]);
                sw.Write(dicCodeSet["TIMER1"]);
                sw.Write(dicCodeSet["TIMER2"]);
                sw.Write(dicCodeSet["TIMER3"]);
                sw.Write(dicCodeSet["TIMER4"]);
                sw.Write(dicCodeSet["EUSART"]);
                sw.Write(dicCodeSet["EUSART1"]);
                sw.Write(dicCodeSet["EUSART2"]);
                sw.Write(dicCodeSet["USART"]);
                sw.Write(dicCodeSet["ADC"]);
                sw.Write(dicCodeSet["CCP1"]);
                sw.Write(dicCodeSet["CCP2"]);
                sw.Write(dicCodeSet["CCP3"]);
                sw.Write(dicCodeSet["CCP4"]);
                sw.Write(dicCodeSet["CCP5"]);
                sw.Write(dicCodeSet["ECCP1"]);
                sw.Write(dicCodeSet["ECCP2"]);
                sw.Write(dicCodeSet["ECCP3"]);
                // Close flushes the writer and releases the file.
                sw.Close();
            }
        }

        /// <summary>
        /// BitByteMode mirrors the Byte Mode box. EntityCheck and CleanAll can force it back to
        /// false while the group is disabled.
        /// </summary>
        private void checkBoxByteMode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxByteMode.Checked)
                BitByteMode = true;
            else BitByteMode = false;
        }

        private void checkBoxNoComments_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxNoComments.Checked)
                NoComments = true;
            else NoComments = false;
        }

        /// <summary>
        /// Joins the same entries as the file save, but places EUSART1 and EUSART2 ahead of EUSART.
        /// Null entries add nothing to the string.
        /// </summary>
        private void buttonSAVEALLTOCLIPBOARDAPP_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(
                dicCodeSet["TIMER0"] +
                dicCodeSet["TIMER1"] +
                dicCodeSet["TIMER2"] +
                dicCodeSet["TIMER3"] +
                dicCodeSet["TIMER4"] +
                dicCodeSet["EUSART1"] +
                dicCodeSet["EUSART2"] +
                dicCodeSet["EUSART"] +
                dicCodeSet["USART"] +
                dicCodeSet["ADC"] +
                dicCodeSet["CCP1"] +
                dicCodeSet["CCP2"] +
                dicCodeSet["CCP3"] +
                dicCodeSet["CCP4"] +
                dicCodeSet["CCP5"] +
                dicCodeSet["ECCP1"] +
                dicCodeSet["ECCP2"] +
                dicCodeSet["ECCP3"]
            );
        }

        #endregion

        #region FORMS EVENTS
        /// <summary>
        /// Restores all three window positions only when the primary working area is the same size
        /// as when they were saved. Otherwise it places the main form itself and docks the child
        /// windows to it.
        /// </summary>
        private void RecallFormsOnLoad()
        {
            int screenWidth, screenHigh, recalledWidth, recalledHigh;

            //Current screen properties
            screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            screenHigh = Screen.PrimaryScreen.WorkingArea.Height;

            //Recalled screen properties, SAVED BY RESOLUTION!!!
            recalledWidth = Settings.Default.SavedScreenWidth;
            recalledHigh = Settings.Default.SavedScreenHeight;

            //check if this is the same as when we last ran the program....
            //this will help if your users have more than one monitor settings.
            if ((screenHigh == recalledHigh) & (screenWidth == recalledWidth))
            {
                //if true do set all forms to pre-recalled settings
                this.Location = new Point(Settings.Default.SavedMainFormWidth, Settings.Default.SavedMainFormHeight);
                // The saved ...Width settings hold X and the ...Height settings hold Y, as
                // SaveFormsOnExit writes them.
                moduleForm.Location = new Point(Settings.Default.SavedModuleFormWidth, Settings.Default.SavedModuleFormHeight);
                interruptForm.Location = new Point(Settings.Default.SavedInterruptFormWidth, Settings.Default.SavedInterruptFormHeight);
            }
            else
            {
                //else do set all forms to a 'safe' default location
                if (screenWidth > 1000)
                {
                    // Centres a 1000-pixel span: a 1920-wide area gives x = 460, y = 0, and an
                    // area 1000 wide or less gives (0, 0).
                    this.Location = new Point((screenWidth - 1000) / 2, 0);
                }
                else
                {
                    this.Location = new Point(0,0);
                }
                
                // The child windows are docked here even with Dock Windows off, so they never
                // start at coordinates that were saved for a different screen size.
                FormsLockDock();
            }
        }

        /// <summary>
        /// Stores the working-area size and the top-left corner of all three windows for
        /// RecallFormsOnLoad.
        /// </summary>
        private void SaveFormsOnExit()
        {
            Settings.Default.SavedScreenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            Settings.Default.SavedScreenHeight = Screen.PrimaryScreen.WorkingArea.Height;

            // Each window is made visible, fully transparent and Normal before its Location is
            // read. A minimized or hidden window then records its normal position without flashing
            // on screen.
            Opacity = 0.0;
            Visible = true;
            WindowState = FormWindowState.Normal;

            moduleForm.Opacity = 0.0;
            moduleForm.Visible = true;
            moduleForm.WindowState = FormWindowState.Normal;

            interruptForm.Opacity = 0.0;
            interruptForm.Visible = true;
            interruptForm.WindowState = FormWindowState.Normal;

            Settings.Default.SavedMainFormWidth = Location.X;
            Settings.Default.SavedMainFormHeight = Location.Y;

            Settings.Default.SavedModuleFormWidth = moduleForm.Location.X;
            Settings.Default.SavedModuleFormHeight = moduleForm.Location.Y;
 
            Settings.Default.SavedInterruptFormWidth = interruptForm.Location.X;
            Settings.Default.SavedInterruptFormHeight = interruptForm.Location.Y;
            Settings.Default.Save();
        }

        /// <summary>
        /// Puts the module window under the main form and the interrupt window at the main form's
        /// bottom-right corner.
        /// </summary>
        private void FormsLockDock()
        {
            moduleForm.Location = PositionReporterEdge(moduleForm.Height, moduleForm.Width, "bottom");
            interruptForm.Location = PositionReporterEdge(interruptForm.Height, interruptForm.Width, "right");
        }

        /// <summary>
        /// Returns the top-left corner for a child window. y is always the main form's bottom edge;
        /// x is its left edge for "bottom" or any unknown value, its right edge for "right", and
        /// one child width left of it for "left". A main form at (10, 0), 696 by 150, gives (10,
        /// 150) for "bottom" and (706, 150) for "right".
        /// </summary>
        private Point PositionReporterEdge(int ChildHeight, int ChildWidth, string Relevance)
        {
            Point MainFormPosition = this.Location;
            int MainFormHigh = this.Height;
            int MainFormWidth = this.Width;
            int x ,y;
            y = MainFormPosition.Y + MainFormHigh;
            
            if (Relevance == "bottom")
                x = MainFormPosition.X;
            else if (Relevance == "right")
                x = MainFormPosition.X + MainFormWidth;
            else if (Relevance == "left")
                x = MainFormPosition.X - ChildWidth;
            else x = MainFormPosition.X;
            return new Point(x,y);
        }

        /// <summary>
        /// Also wired to Dock Windows' CheckedChanged, so ticking the box snaps the child windows
        /// into place at once. After that, every move of the main form keeps them docked.
        /// </summary>
        private void MainForm_Move(object sender, EventArgs e)
        {
            if (checkBoxDockWindows.Checked)
            {
                FormsLockDock();
            }
        }

        #endregion

        #region HI-TECH CATCHERS
        /// <summary>
        /// Asks before a module's code is replaced. It returns false only when the module is
        /// ticked, warnings are shown and the user answers No; otherwise it unticks a ticked module
        /// and returns true. moduleName must be in listBoxSelectModule, whose items are added in
        /// the same order as checkedListBoxSelectModule's, so one index serves both; an unknown
        /// name gives -1, and GetItemChecked throws.
        /// </summary>
        public bool WarningOverrideModule(string moduleName)
        {
            int moduleIndex = moduleForm.listBoxSelectModule.Items.IndexOf(moduleName);
            //Check if our module selected
            if (moduleForm.checkedListBoxSelectModule.GetItemChecked(moduleIndex))
            {
                // Check if module warnings & overriding messages recalled
                if (!checkBoxCancelWarnings.Checked)
                {
                    DialogResult dialog = MessageBox.Show("You will override current value of " + moduleName + "!",
                         "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                         MessageBoxDefaultButton.Button1);

                    //Check Dialog status    
                    if (dialog == DialogResult.Yes)
                    {
                        //If user want to get module overrided, we clean checkState
                        moduleForm.checkedListBoxSelectModule.SetItemChecked(moduleIndex, false);
                        return true;
                    }
                    //If user want to get module sustained, we pass error value
                    else
                        return false;
                }
                //If user have recalled module skip warning, we just cleaning module checkState
                else
                    moduleForm.checkedListBoxSelectModule.SetItemChecked(moduleIndex, false);
                return true;
            }
            //if module not selected we just return true value witch allow writting wares to module-pane
            else
                return true;
        }
        /// <summary>
        /// modelName is used as a dicCodeSet key; setting an unknown key adds it with null.
        /// </summary>
        public void ErrorNotInScope(string modelName)
        {
            //Check MessagesErrors Already recalled..
            if (!checkBoxCancelErrors.Checked)
            {
                MessageBox.Show("Your values out of scope!!!\r\nPlease enter a valid values!!!"
                       , "Error"
                       , MessageBoxButtons.OK
                       , MessageBoxIcon.Error
                       , MessageBoxDefaultButton.Button1);
            }
            //..or not, we unconditionaly clean imagePane..
            SP.dicCodeSet[modelName] = null;
            // Clears the module window's code box through ModuleForm's static handle.
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Clear();
        }

        /// <summary>
        /// Returns OSCValidateMask unchanged. The message appears only when the mask is false and
        /// Cancel Warnings is unticked.
        /// </summary>
        public bool WanrinngCorrectMainOSC()
        {
            if (!OSCValidateMask & !checkBoxCancelWarnings.Checked)
            {
                MessageBox.Show("Please input correct Main OSC Frequency"
                , "Warning"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Warning
                , MessageBoxDefaultButton.Button1);
            }

            return OSCValidateMask;
        }
        #endregion

        #region SYSTEM TIMERS
        /// <summary>
        /// Fires every 60 seconds from start-up, since the designer enables it, and reruns the
        /// registr check each time.
        /// </summary>
        private void timerDump_Tick(object sender, EventArgs e)
        {
            EntityCheck();
        }

        /// <summary>
        /// Rebuilds everything for the newly selected model. CleanAll and the module window clears
        /// run before the new module list is added, and the frequency is rechecked last against the
        /// new model's MaxOCS.
        /// </summary>
        private void comboBoxSelectModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            interruptForm.InterruptsReset();
            labelMAXOSCFrequencyChange();
            CleanAll();
            moduleForm.panelModuleProperties.Controls.Clear();
            moduleForm.richTextBoxCodeGenerated.Clear();
            moduleForm.listBoxSelectModule.Items.Clear();
            moduleForm.checkedListBoxSelectModule.Items.Clear();

            // ModuleClasses holds class names such as "TIMER0_V2,ADC_V1". The text is split on ","
            // only, so a name must have no surrounding spaces to match a dicUCSet key.
            CurrentModulesInModel = dbFamilyID.dbDataSet.Tables["PICDB"].Rows[comboBoxSelectModel.SelectedIndex]["ModuleClasses"].ToString();
            var modules = Regex.Split(CurrentModulesInModel, @",");

            interruptForm.InterruptType(dbFamilyID.dbDataSet.Tables["PICDB"].Rows[comboBoxSelectModel.SelectedIndex]["InterruptType"].ToString());

            // Reads the PICDATASHEET row at the same index as the PICDB row, relying on both
            // tables having the same order.
            moduleForm.richTextBoxModuleRelevantModules.Text = dbModelsDatasheet.dbDataSet.Tables["PICDATASHEET"].Rows[comboBoxSelectModel.SelectedIndex]["SharingModels"].ToString();

            foreach (var module in modules)
            {
                // Modules with no loaded control are not listed. Swapped modules still are, since
                // their keys point at the empty control.
                if (dicUCSet.ContainsKey(module))
                {
                    // Drops the version suffix for display, so "TIMER0_V2" becomes "TIMER0", the
                    // same form the dicCodeSet keys use.
                    string subs = module;
                    subs = subs.Replace("_V0", "");
                    subs = subs.Replace("_V1", "");
                    subs = subs.Replace("_V2", "");
                    subs = subs.Replace("_V3", "");
                    subs = subs.Replace("_V4", "");
                    subs = subs.Replace("_V5", "");
                    subs = subs.Replace("_V6", "");
                    // Both lists get the same items in the same order, which WarningOverrideModule
                    // relies on.
                    moduleForm.listBoxSelectModule.Items.Add(subs);
                    moduleForm.checkedListBoxSelectModule.Items.Add(subs);
                }
            }
            InputOscillatorFrequencyCheck();
        }

        /// <summary>
        /// Selects the first model whose name contains the typed text. Contains is case-sensitive,
        /// and jump_to sets the box to upper-case its input. With no match the last matched model
        /// stays, and an empty box selects the first model. With models "PIC16F84A" and
        /// "PIC18F452", typing "18F" picks index 1, and "18FX" then keeps index 1.
        /// </summary>
        private void textBoxSearchModel_TextChanged(object sender, EventArgs e)
        {
            int i = 0;
            string s = textBoxSearchModel.Text;
            if (textBoxSearchModel.Text.Length != 0)
            {
                bool trigger = true;
                while (trigger)
                {
                    // Reaching the end of listModels means no model matched; this is also true at
                    // once when the list is empty.
                    if (listModels.Count == i)
                    {
                        comboBoxSelectModel.SelectedIndex = lastMatch;
                        trigger = false;
                    }
                    else
                    {
                        s = listModels[i];
                        if (s.Contains(textBoxSearchModel.Text))
                        {
                            // When the index changes, comboBoxSelectModel_SelectedIndexChanged
                            // runs and clears all code for the new model.
                            comboBoxSelectModel.SelectedIndex = i;
                            lastMatch = i;
                            trigger = false;
                        }
                        i++;
                    }
                }
            }
            else
                comboBoxSelectModel.SelectedIndex = 0;
        // Runs after every change to the search text, even when the selected model stayed the
        // same.
        InputOscillatorFrequencyCheck();
        }

        /// <summary>
        /// Wired to all three format radio buttons. When neither Binary nor Decimal is checked, the
        /// value is "Hex".
        /// </summary>
        private void SelectCodeType(object sender, EventArgs e)
        {
            if (radioButtonBinary.Checked)
                codeType = "Binary";
            else if (radioButtonDecimal.Checked)
                codeType = "Decimal";
            else codeType = "Hex";
        }

        #endregion

        #region ABOUT
        #endregion

        #region NOTIFICATIONS & INTERFACE

        /// <summary>
        /// A left click restores and raises each visible window; TopMost is set and then cleared,
        /// so the window comes to the front without staying above others. Any other button opens
        /// the tray menu.
        /// </summary>
        private void NotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.Visible)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.TopMost = true;
                    this.Focus();
                    this.BringToFront();
                    this.TopMost = false;
                }
                if (moduleForm.Visible)
                {
                    moduleForm.WindowState = FormWindowState.Normal;
                    moduleForm.TopMost = true;
                    moduleForm.Focus();
                    moduleForm.BringToFront();
                    moduleForm.TopMost = false;
                }
                if (interruptForm.Visible)
                {
                    interruptForm.WindowState = FormWindowState.Normal;
                    interruptForm.TopMost = true;
                    interruptForm.Focus();
                    interruptForm.BringToFront();
                    interruptForm.TopMost = false;

                }
            }
            else
            {
                 contextMenuStripNI.Show();
            }
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing the window runs the full exit path, which saves positions and ends the thread.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            buttonEXITAPP_Click(sender, e);
        }
        private void toolStripMenuItemNIExit_Click(object sender, EventArgs e)
        {
            buttonEXITAPP_Click(sender, e);
        }
        /// <summary>
        /// Hides the matching header button while the module window is open.
        /// </summary>
        private void toolStripMenuItemNIModules_Click(object sender, EventArgs e)
        {
            buttonModulesForm.Hide();
            moduleForm.Show();
            moduleForm.WindowState = FormWindowState.Normal;
            moduleForm.BringToFront();
        }
        private void toolStripMenuItemNIInterrupts_Click(object sender, EventArgs e)
        {
            buttonInterruptsForm.Hide();
            interruptForm.Show();
            interruptForm.WindowState = FormWindowState.Normal;
            interruptForm.BringToFront();
        }
        private void toolStripMenuItemNIAbout_Click(object sender, EventArgs e)
        {
            ABOUT about = new ABOUT();
            about.Show();
        }
        private void toolStripMenuItemMain_Click(object sender, EventArgs e)
        {
            this.Show();
            WindowState = FormWindowState.Normal;
            this.BringToFront();
        }
        #endregion

        #region BUTTONS

        /// <summary>
        /// The button hides itself, then shares the tray menu item's code.
        /// </summary>
        private void buttonInterruptsForm_Click(object sender, EventArgs e)
        {
            buttonInterruptsForm.Hide();
            toolStripMenuItemNIInterrupts_Click(sender, e);
        }

        private void buttonModulesForm_Click(object sender, EventArgs e)
        {
            buttonModulesForm.Hide();
            toolStripMenuItemNIModules_Click(sender, e);
        }

        /// <summary>
        /// Downloads the datasheet of the selected model; the datasheetID from the PICDATASHEET row
        /// at the combo index names the PDF. A GET on the vendor's datasheet folder checks that it
        /// can be reached. If that throws, the same steps are tried against a second host, and a
        /// message appears only when both fail.
        /// </summary>
        private void buttonDownloadDataSheet_Click(object sender, EventArgs e)
        {
            string dataSheetID = dbModelsDatasheet.dbDataSet.Tables["PICDATASHEET"].Rows[comboBoxSelectModel.SelectedIndex]["datasheetID"].ToString();
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.FileName = this.comboBoxSelectModel.BindingContext[dbFamilyID.dbDataSet.Tables["PICDB"], "Model"].Current.ToString();
            saveFile.Title = "Save " + saveFile.FileName + " Datasheet";
            saveFile.DefaultExt = "*.txt";
            saveFile.Filter = "PDF Files|*.pdf|All Files|*.*";

            if (saveFile.ShowDialog() == DialogResult.OK && saveFile.FileName.Length > 0)
            {
                
                
                try
                {
                    HttpWebRequest request = WebRequest.Create("http://www.vendor.example/Datasheet/") as HttpWebRequest;
                    request.Method = "GET";
                    // GetResponse throws a WebException on a network failure or an error status,
                    // which sends control to the fallback host.
                    HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                    response.Close();
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The button stays disabled until Completed re-enables it, so only one
                        // download runs at a time.
                        buttonDownloadDataSheet.Enabled = false;
                        WebClient wc = new WebClient();
                        wc.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                        wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                        // Downloads in the background. Progress and completion arrive back on the
                        // UI thread through ProgressChanged and Completed.
                        wc.DownloadFileAsync(
                            // Param1 = Link of file
                            new Uri("http://www.vendor.example/Datasheet/" + dataSheetID + ".pdf"),
                            // Param2 = Path to save
                            saveFile.FileName);
                    }
                }
                catch
                {
                    try
                    {
                        HttpWebRequest request = WebRequest.Create("http://ww1.microchip.com/downloads/en/DeviceDoc/") as HttpWebRequest;
                        request.Method = "GET";
                        HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                        response.Close();
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            buttonDownloadDataSheet.Enabled = false;
                            WebClient wc = new WebClient();
                            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                            wc.DownloadFileAsync(
                                // Param1 = Link of file
                                new Uri("http://ww1.microchip.com/downloads/en/DeviceDoc/" + dataSheetID + ".pdf"),
                                // Param2 = Path to save
                                saveFile.FileName);
                        }
                    }
                    catch
                    {
                        // Reached when the fallback host also fails.
                        MessageBox.Show("Check your internet connection!");
                        buttonDownloadDataSheet.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the progress bar and re-enables the button whether the download succeeded or
        /// failed; e.Error is null only on success.
        /// </summary>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                MessageBox.Show("Download completed!", "DATASHEET");
                progressBarDownloadDataSheet.Value = 0;
            }
            else
            {
                MessageBox.Show("Unable to accomplish download", "DATASHEET");
                progressBarDownloadDataSheet.Value = 0;
            }
            buttonDownloadDataSheet.Enabled = true;
        }

        /// <summary>
        /// ProgressPercentage runs from 0 to 100, matching the bar's default Maximum.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Displays the transfer progress.
            progressBarDownloadDataSheet.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Starting a process with a web address lets the shell open it in the default browser.
        /// </summary>
        private void buttonWEBSITEAPP_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process VISIT_US = new System.Diagnostics.Process();
            VISIT_US.EnableRaisingEvents = false;
            VISIT_US.StartInfo.FileName = "http://www.vendor.example";
            VISIT_US.Start();
        }

        private void buttonHELPAPP_Click(object sender, EventArgs e)
        {
            try{
            // Looks for the help file in the program's own folder; any failure to start it offers
            // the website instead.
            Process.Start(Application.StartupPath + @"\Diviner Help.chm");
            }
            catch
            {
                String messageBoxText = "File not found.\r Go to online help?";
                String caption = "Diviner Help File";
                MessageBoxButtons button = MessageBoxButtons.YesNo;
                DialogResult result = MessageBox.Show(this, messageBoxText, caption, button, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (result == DialogResult.Yes)
                {
                    buttonWEBSITEAPP_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Saves window positions first, while all three windows still exist. It then disposes the
        /// tray icon so it does not linger and ends this thread's message loop.
        /// </summary>
        private void buttonEXITAPP_Click(object sender, EventArgs e)
        {
            SaveFormsOnExit();
            NotifyIcon.Dispose();
            Application.ExitThread();
        }

        private void buttonABOUTAPP_Click(object sender, EventArgs e)
        {
            ABOUT about = new ABOUT();
            about.Show();
        }

        private void buttonREGISTERAPP_Click(object sender, EventArgs e)
        {
            entity.registrShow();
        }
        #endregion

        #region START
        /// <summary>
        /// Runs the whole start-up. Without EntityDATA.dll in the current directory it calls
        /// Application.Exit and skips the rest, InitializeComponent included.
        /// </summary>
        private void jump_to()
        {
            if (!File.Exists("EntityDATA.dll"))
            {
                Application.Exit();
            }
            else
            {
                // The location and the registr value are set before InitializeComponent, so
                // code_Empty_Form is known before any control exists.
                Location = new Point(10, 0);
                code_Empty_Form = entity.registr();
                
                InitializeComponent();
                
                textBoxSearchModel.CharacterCasing = CharacterCasing.Upper;
                this.Enabled = true;
                // SP and the tray icon are set before positions are recalled and modules are
                // loaded.
                SP = this;
                NotifyIcon.Visible = true;
                RecallFormsOnLoad();
                
                // For "_TIMER0_V0" or "_TIMER0_V1", the timer controls are real and the rest point
                // at the empty control; code options are disabled, and notifications stay enabled
                // only for "_TIMER0_V0". "_TIMER0_V2" loads every control, and any other value
                // loads none, so no model lists any module.
                if (code_Empty_Form == "_TIMER0_V0" | code_Empty_Form == "_TIMER0_V1")
                {
                    dicUCSetInitFP();
                    groupBoxCodeOptions.Enabled = false;
                    NoComments = false;
                    BitByteMode = false;
                    if (code_Empty_Form != "_TIMER0_V0")
                    {
                        groupBoxNotifications.Enabled = false;
                    }
                    dicUCSetSwapFP();
                }
                else if (code_Empty_Form == "_TIMER0_V2")
                    {
                        dicUCSetInitFP();
                        dicUCSetInitAP();
                    }
            // Each call names the table it loads and its source file; those table names are the
            // ones read throughout this form.
            dbModelsDatasheet.DBGetConnectedToDatabase("PICDATASHEET","BASE.dll");
            dbFamilyID.DBGetConnectedToDatabase("PICDB","DBV.dll");
            
            comboBoxSelectModel.DisplayMember = "Model";
            comboBoxSelectModel.ValueMember = "Model";
            // DisplayMember and ValueMember are set before DataSource, so the combo shows the
            // Model column from the start.
            comboBoxSelectModel.DataSource = dbFamilyID.dbDataSet.Tables["PICDB"];


            // Copies the models in combo order, giving the index match the search box needs.
            foreach (DataRowView c in comboBoxSelectModel.Items)
            {
                listModels.Add(c["Model"].ToString());
            }
            // Opens both child windows and hides their header buttons at start-up; those handlers
            // do not use sender or e.
            buttonInterruptsForm_Click(null, null);
            buttonModulesForm_Click(null, null);
            }
        }

        /// <summary>
        /// Runs once: the timer stops itself on its first tick, one second after start-up, so
        /// appCheck is called a single time.
        /// </summary>
        private void timer_Dump_Tick(object sender, EventArgs e)
        {
            timer_Dump.Stop();
            dbFamilyID.appCheck();
        }

        #endregion
    }
}
