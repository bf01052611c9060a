/*
 * Shows a chosen module's settings panel and generated code, and marks modules that have stored
 * code with a checkbox column beside the module list. The two lists are read as parallel: the same
 * index names the same module in both. Picking a module reads the current model's comma-separated
 * ModuleClasses value, shows the first matching class's user control, and loads that module's code
 * from MainForm.SP.dicCodeSet. Each change to the code box toggles MainForm's save buttons and
 * recolors its lines. Unchecking a box clears one module's code and classes; Clean All clears
 * every module and resets interrupts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class ModuleForm : Form
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed form.
        /// </summary>
        public static ModuleForm staticPassModuleForm;
        public ModuleForm()
        {
            InitializeComponent();
            staticPassModuleForm = this; 
            // A second TextChanged handler, added after InitializeComponent has wired
            // richTextBoxCodeGenerated_TextChanged, so the save buttons update before lines are
            // recolored.
            richTextBoxCodeGenerated.TextChanged += new EventHandler(TextChangedEvent);
        }

        private void listBoxSelectModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; then the panel and code box are left
            // as they are.
            if (listBoxSelectModule.SelectedIndex != -1)
            {
                richTextBoxCodeGenerated.Clear();
                string classString = null;
                string[] tmpClasses = null;
                // The binding context of the model combo box gives the PICDB row currently
                // selected there, so the class list follows the chosen model.
                classString = MainForm.SP.comboBoxSelectModel.BindingContext[MainForm.SP.dbFamilyID.dbDataSet.Tables["PICDB"], "ModuleClasses"].Current.ToString();
                tmpClasses = System.Text.RegularExpressions.Regex.Split(classString, ",");
                string tempItemName = listBoxSelectModule.SelectedItem.ToString();
                // The panel is emptied before searching, so if no class matches, both the panel
                // and the code box stay empty.
                panelModuleProperties.Controls.Clear();
                foreach (string ClassName in tmpClasses)
                {
                    // The class name must start with the item name and its version's underscore,
                    // and the first listed class wins. The item "CCP1" matches "CCP1_V0" but not
                    // "ECCP1_V0".
                    if (ClassName.StartsWith(tempItemName + "_") && MainForm.SP.dicUCSet.ContainsKey(ClassName) == true && MainForm.SP.dicUCSet[ClassName] != null)
                    {
                         
                        panelModuleProperties.Controls.Add(MainForm.SP.GetUserControl(ClassName));
                        // Setting Text raises both TextChanged handlers, which enable the save
                        // buttons and color the lines.
                        richTextBoxCodeGenerated.Text = MainForm.SP.dicCodeSet[tempItemName];
                        // Stops at the first match, so later classes for the same module are never
                        // shown.
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Clear() also raises this, so an empty box always disables both save buttons on MainForm.
        /// </summary>
        private void richTextBoxCodeGenerated_TextChanged(object sender, EventArgs e)
        {
            if (richTextBoxCodeGenerated.Text == "")
            {
                MainForm.SP.buttonSAVECURRENTTOFILEAPP.Enabled = false;
                MainForm.SP.buttonSAVETOCLIPBOARDAPP.Enabled = false;
            }
            else
            {
                MainForm.SP.buttonSAVECURRENTTOFILEAPP.Enabled = true;
                MainForm.SP.buttonSAVETOCLIPBOARDAPP.Enabled = true;
            }
        }

        /// <summary>
        /// Colors whole lines, not single comments. Each line starting with '/' turns dark green
        /// and every other line black. The inner while moves i onto the '\n', and the for loop's
        /// i++ steps past it to the next line's start. For "a\n//b": i=0 is 'a', so 0..1 is black;
        /// i becomes 2, '/' matches, and 2..5 turns green.
        /// </summary>
        private void TextChangedEvent(object sender, EventArgs e)
        {
            if (richTextBoxCodeGenerated.Text != "")
            {
                int index = 0;

                for (int i = 0; i < richTextBoxCodeGenerated.TextLength; i++)
                {
                    richTextBoxCodeGenerated.ForeColor = Color.Black;
                    // Only a line's first character is tested, because the inner loop consumes the
                    // rest of the line.
                    if (richTextBoxCodeGenerated.Text[i] == '/')
                    {
                        index = i;
                        while (i < richTextBoxCodeGenerated.TextLength && richTextBoxCodeGenerated.Text[i] != '\n')
                        {
                            i++;
                        }
                        richTextBoxCodeGenerated.SelectionStart = index;
                        richTextBoxCodeGenerated.SelectionLength = i - index;
                        richTextBoxCodeGenerated.SelectionColor = Color.FromArgb(255, 00, 82, 00);

                    }
                    else
                    {
                        index = i;
                        while (i < richTextBoxCodeGenerated.TextLength && richTextBoxCodeGenerated.Text[i] != '\n')
                        {
                            i++;
                        }
                        richTextBoxCodeGenerated.SelectionStart = index;
                        richTextBoxCodeGenerated.SelectionLength = i - index;
                        richTextBoxCodeGenerated.SelectionColor = Color.Black;

                    }
                }
            }
        }

        /// <summary>
        /// With NoComments set, splits on "\r\n", always keeps the first line, and drops any later
        /// line containing "//" anywhere. "// hdr\r\nx=1; // c\r\ny=2;" becomes "//
        /// hdr\r\ny=2;\r\n", and the result always ends with a newline. Otherwise the code is
        /// returned unchanged.
        /// </summary>
        public string RemoveComments(string code)
        {
            if (MainForm.SP.NoComments == true)
            {
                string[] strArr = System.Text.RegularExpressions.Regex.Split(code, "\r\n");
                code = strArr[0] + Environment.NewLine;

                for (int i = 1; strArr.Count() > i; i++)
                {
                    if (strArr[i].Contains("//") == false)
                    {
                        code = code + strArr[i] + Environment.NewLine;
                    }
                }
            }
            return code;
        }

        private void richTextBoxCodeGenerated_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.C)
                Clipboard.SetDataObject(richTextBoxCodeGenerated.SelectedText, true);
        }

        private void richTextBoxCodeGenerated_MouseDown(object sender, MouseEventArgs e)
        {
            // Runs on any mouse button press and copies the selection made before this click.
            Clipboard.SetDataObject(richTextBoxCodeGenerated.SelectedText, true);
        }

        private void checkedListBoxSelectModule_MouseDown(object sender, MouseEventArgs e)
        {

            // IndexFromPoint returns -1 when the click is below the last item.
            var index = checkedListBoxSelectModule.IndexFromPoint(e.Location);
              if (index != -1)
              {
                  string tempItemName = checkedListBoxSelectModule.Items[index].ToString();
                  // Clicking can only uncheck an item; items are checked only through
                  // SetCalculatedItem.
                  if (checkedListBoxSelectModule.GetItemChecked(index) == true)
                  {
                      checkedListBoxSelectModule.SetItemChecked(index, false);
                  }
                  // Relies on the two lists sharing indices: the code box is cleared only if the
                  // unchecked module is the one on display.
                  if (listBoxSelectModule.SelectedIndex == index)
                  {
                      richTextBoxCodeGenerated.Clear();
                  }

                  // Clicking any row clears that module's stored code, even if it was not checked.
                  // Module names without a branch below get only this step.
                  MainForm.SP.dicCodeSet[tempItemName] = null;
                  if (tempItemName == "TIMER0")
                  {
                      _TIMER0_V0.ClassClear();
                      _TIMER0_V1.ClassClear();
                      _TIMER0_V2.ClassClear();
                      _TIMER0_V3.ClassClear();
                  }
                  else if (tempItemName == "TIMER1")
                  {
                      _TIMER1_V0.ClassClear();
                      _TIMER1_V1.ClassClear();
                  }
                  else if (tempItemName == "TIMER2")
                  {
                      _TIMER2_V0.ClassClear();
                      _TIMER2_V1.ClassClear();
                  }
                  else if (tempItemName == "TIMER3")
                  {
                      _TIMER3_V0.ClassClear();
                      _TIMER3_V1.ClassClear();
                      _TIMER3_V2.ClassClear();
                      _TIMER3_V3.ClassClear();
                      _TIMER3_V4.ClassClear();
                      _TIMER3_V5.ClassClear();
                  }
                  else if (tempItemName == "TIMER4")
                  {
                      _TIMER4_V0.ClassClear();
                      _TIMER4_V1.ClassClear();
                  }
                  else if (tempItemName == "EUSART")
                  {
                      _EUSART_V0.ClassClear();
                      _EUSART_V1.ClassClear();
                  }
                  else if (tempItemName == "EUSART1")
                  {
                      _EUSART1_V0.ClassClear();
                  }
                  else if (tempItemName == "EUSART2")
                  {
                      _EUSART2_V0.ClassClear();
                  }
                  else if (tempItemName == "USART")
                  {
                      _USART_V0.ClassClear();
                  }
                  else if (tempItemName == "ADC")
                  {
                      _ADC_V0.ClassClear();
                      _ADC_V1.ClassClear();
                      _ADC_V2.ClassClear();
                      _ADC_V3.ClassClear();
                      _ADC_V4.ClassClear();
                  }
                  else if (tempItemName == "CCP1")
                  {
                      _CCP1_V0.ClassClear();
                      _CCP1_V1.ClassClear();
                  }
                  else if (tempItemName == "CCP2")
                  {
                      _CCP2_V0.ClassClear();
                      _CCP2_V1.ClassClear();
                  }
                  else if (tempItemName == "CCP3")
                  {
                      _CCP3_V0.ClassClear();
                  }
                  else if (tempItemName == "CCP4")
                  {
                      _CCP4_V0.ClassClear();
                  }
                  else if (tempItemName == "CCP5")
                  {
                      _CCP5_V0.ClassClear();
                  }
                  else if (tempItemName == "ECCP1")
                  {
                      _ECCP1_V0.ClassClear();
                      _ECCP1_V1.ClassClear();
                  }
                  else if (tempItemName == "ECCP2")
                  {
                      _ECCP2_V0.ClassClear();
                  }
                  else if (tempItemName == "ECCP3")
                  {
                      _ECCP3_V0.ClassClear();
                  }
                  // Lets MainForm refresh its saving controls after the stored code changes.
                  MainForm.SP.groupBoxSavingSet();
              }
        }

        /// <summary>
        /// Marks a module as having code. itemName must be in listBoxSelectModule; if it is not,
        /// IndexOf gives -1 and SetItemChecked throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetCalculatedItem(string itemName)
        {
            int indexInBox = listBoxSelectModule.Items.IndexOf(itemName);
            checkedListBoxSelectModule.SetItemChecked(indexInBox, true);
        }

        private void buttonCleanAll_Click(object sender, EventArgs e)
        {
            // The checked indices are copied to a list first, because unchecking changes
            // CheckedIndices while it is being enumerated.
            foreach ( int indexChecked in checkedListBoxSelectModule.CheckedIndices.Cast<int>().ToList())
               {
                   checkedListBoxSelectModule.SetItemChecked(indexChecked, false);
               }
               richTextBoxCodeGenerated.Clear();
               // Both code sets and all class states on MainForm are cleared, then interrupts are
               // reset and the saving controls refreshed.
               MainForm.SP.dicCodeSetCleanFP();
               MainForm.SP.dicCodeSetCleanAP();
               MainForm.SP.AllClassClean();
               MainForm.SP.interruptForm.InterruptsReset();
               MainForm.SP.groupBoxSavingSet();
        }

        private void ModuleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form alive, so its static reference and state survive; the form
            // is only hidden, and MainForm's button for reopening it is shown.
            e.Cancel = true;
            MainForm.SP.buttonModulesForm.Show();
            this.Visible = false;
        }
    }
}
