/*
 * Models the interrupt-related 8-bit registers of a selected device and shows them in two views.
 * InterruptSets holds each register's value, and InterruptInstance holds eight description strings
 * per register, one for each bit. Each InterruptSet overload changes one bit and its text, then
 * InterruptsUpdate rebuilds the list box with only the non-zero registers. Picking a list entry
 * builds a tree of bit7 to bit0, with the stored description lines as child nodes. InterruptsReset
 * is what fills InterruptInstance, so it must run before any InterruptSet call, and InterruptType
 * chooses which check boxes are usable and which texts they write.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class InterruptForm : Form
    {
        /// <summary>
        /// Eight empty strings, one per bit; every register list is built or refilled from it, so
        /// each always has indexes 0 to 7.
        /// </summary>
        private static String[] numerate = {"", "", "", "", "", "", "", ""};
        /// <summary>
        /// Value of each register, with bit n held as 1 &lt;&lt; n; InterruptSet reads through the
        /// indexer, so a register name outside these twelve keys throws KeyNotFoundException.
        /// </summary>
        public Dictionary<String, int> InterruptSets = new Dictionary<String, int>() 
        {{"INTCON", 0},{"INTCON2", 0},{"RCON", 0},{"PIR1", 0},{"PIE1", 0},{"IPR1", 0},{"PIR2", 0},{"PIE2", 0},{"IPR2", 0},{"PIR3", 0},{"PIE3", 0},{"IPR3", 0}};
        /// <summary>
        /// Register name to its per-bit description list; empty until InterruptsReset adds the
        /// twelve entries.
        /// </summary>
        Dictionary<String, List<String>> InterruptInstance = new Dictionary<string, List<string>>();
        /// <summary>
        /// Kept parallel to listBoxInterrupts.Items, so item i's register name can be found without
        /// parsing the displayed "NAME = bits" text.
        /// </summary>
        List<String> listBoxList = new List<string>();
        List<String> INTCON = new List<string>(numerate);
        List<String> INTCON2 = new List<string>(numerate);
        List<String> PIR1 = new List<string>(numerate);
        List<String> IPR1 = new List<string>(numerate);
        List<String> PIE1 = new List<string>(numerate);
        List<String> PIR2 = new List<string>(numerate);
        List<String> IPR2 = new List<string>(numerate);
        List<String> PIE2 = new List<string>(numerate);
        List<String> PIR3 = new List<string>(numerate);
        List<String> IPR3 = new List<string>(numerate);
        List<String> PIE3 = new List<string>(numerate);
        List<String> RCON = new List<string>(numerate);
        List<String> bits = new List<string>() 
        {"bit0", "bit1", "bit2", "bit3", "bit4", "bit5", "bit6", "bit7"};
        /// <summary>
        /// Descriptions currently written into INTCON bits 7 and 6 and RCON bit 7 when their check
        /// boxes are ticked; InterruptType sets them and they stay empty until then.
        /// </summary>
        String INTCON7 = "", INTCON6 = "", RCON7 = "";
        /// <summary>
        /// The V1 to V3 texts below are the alternatives InterruptType copies into INTCON7, INTCON6
        /// and RCON7, with lines separated by CRLF so InterruptsTreeNode can split them.
        /// </summary>
        String INTCON6_V1 = "PEIE/GIEL: Peripheral Interrupt Enable bit" +
            "\r\nWhen IPEN = 0:" +
            "\r\n       1 = Enables all unmasked peripheral interrupts" +
            "\r\n       0 = Disables all peripheral interrupts" +
            "\r\nWhen IPEN = 1:" +
            "\r\n       1 = Enables all low-priority peripheral interrupts" +
            "\r\n       0 = Disables all low-priority peripheral interrupts";
        
        String INTCON7_V1 = "GIE/GIEH: Global Interrupt Enable bit" +
            "\r\nWhen IPEN = 0:" +
            "\r\n       1 = Enables all unmasked interrupts" +
            "\r\n       0 = Disables all interrupts" +
            "\r\nWhen IPEN = 1:" +
            "\r\n       1 = Enables all high-priority interrupts" + 
            "\r\n       0 = Disables all interrupts";
       
        String RCON7_V1 = "IPEN: Interrupt Priority Enable bit" +
            "\r\n1 = Enable priority levels on interrupts" +
            "\r\n0 = Disable priority levels on interrupts (PIC16CXXX Compatibility mode)";
        
        String INTCON7_V2 = "GIE: Global Interrupt Enable bit" +
            "\r\n1 = Enables all active interrupts" +
            "\r\n0 = Disables all interrupts";
        
        String INTCON6_V2 = "PEIE: Peripheral Interrupt Enable bit" +
            "\r\n1 = Enables all active peripheral interrupts" +
            "\r\n0 = Disables all peripheral interrupts";

        String INTCON7_V3 = "GIE: Global Interrupt Enable bit" +
            "\r\n1 = Enables all unmasked interrupts" +
            "\r\n0 = Disables all interrupts";

        String INTCON6_V3 = "PEIE: Peripheral Interrupt Enable bit" +
            "\r\n1 = Enables all unmasked peripheral interrupts" +
            "\r\n0 = Disables all peripheral interrupts";

        public InterruptForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Zeroes every register and refills each description list in place, so the field and the
        /// InterruptInstance entry stay the same list object.
        /// </summary>
        public void InterruptsReset()
        {
            listBoxInterrupts.Items.Clear();
            treeViewInterrupts.Nodes.Clear();
            // Enumerates a copy of the keys, because assigning through the indexer while
            // enumerating Keys directly can throw InvalidOperationException.
            List<String> setKeys = new List<string>(InterruptSets.Keys);
            foreach (String key in setKeys)
            {
                InterruptSets[key] = 0;
            }
            INTCON.Clear();
            INTCON.AddRange(numerate);
            InterruptInstance["INTCON"] = INTCON;

            INTCON2.Clear();
            INTCON2.AddRange(numerate);
            InterruptInstance["INTCON2"] = INTCON2;

            PIR1.Clear();
            PIR1.AddRange(numerate);
            InterruptInstance["PIR1"] = PIR1;

            IPR1.Clear();
            IPR1.AddRange(numerate);
            InterruptInstance["IPR1"] = IPR1;

            PIE1.Clear();
            PIE1.AddRange(numerate);
            InterruptInstance["PIE1"] = PIE1;

            PIR2.Clear();
            PIR2.AddRange(numerate);
            InterruptInstance["PIR2"] = PIR2;

            IPR2.Clear();
            IPR2.AddRange(numerate);
            InterruptInstance["IPR2"] = IPR2;

            PIE2.Clear();
            PIE2.AddRange(numerate);
            InterruptInstance["PIE2"] = PIE2;

            PIR3.Clear();
            PIR3.AddRange(numerate);
            InterruptInstance["PIR3"] = PIR3;

            IPR3.Clear();
            IPR3.AddRange(numerate);
            InterruptInstance["IPR3"] = IPR3;

            PIE3.Clear();
            PIE3.AddRange(numerate);
            InterruptInstance["PIE3"] = PIE3;

            RCON.Clear();
            RCON.AddRange(numerate);
            InterruptInstance["RCON"] = RCON;
        }

        private void InterruptsUpdate()
        {
            // The tree is cleared too, so any bit detail shown for a selection disappears after
            // every change.
            listBoxInterrupts.Items.Clear();
            treeViewInterrupts.Nodes.Clear();
            listBoxList.Clear();
            List<String> setKeys = new List<string>(InterruptSets.Keys);
            foreach (String key in setKeys)
            {
                if (InterruptSets[key] != 0)
                {
                    listBoxList.Add(key);
                    // Binary text padded to eight digits, e.g. 0xC0 gives "INTCON = 11000000" and
                    // 5 gives "00000101".
                    listBoxInterrupts.Items.Add(key + " = " + Convert.ToString(InterruptSets[key], 2).PadLeft(8, '0'));
                }
            }
        }

        /// <summary>
        /// Clears one bit and its description; bitPosition must be 0 to 7, or the list index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void InterruptSet(String registerName, int bitPosition)
        {
            int bit2Make = 0x01;
            bit2Make <<= bitPosition;
            // Inverse mask within one byte, e.g. bitPosition 6 gives bit2Make 0x40 and bit2Keep
            // 0xBF, so 0xC0 becomes 0x80; any bits above 7 are dropped as well.
            int bit2Keep = 0xFF - bit2Make;
            InterruptSets[registerName] = InterruptSets[registerName] & bit2Keep;
            InterruptInstance[registerName][bitPosition] = "";
            InterruptsUpdate();
        }

        /// <summary>
        /// Sets one bit and stores its description; an empty bitComments still sets the bit, but
        /// its tree node then has no children.
        /// </summary>
        public void InterruptSet(String registerName, int bitPosition, String bitComments)
        {
            int bit2Make = 0x01;
            bit2Make <<= bitPosition;
            InterruptSets[registerName] = InterruptSets[registerName] | bit2Make;
            InterruptInstance[registerName][bitPosition] = bitComments;
            InterruptsUpdate();
        }

        /// <summary>
        /// Cancels the close and only hides the form, so all register state survives; the button
        /// reached through MainForm.SP is shown again to reopen it.
        /// </summary>
        private void InterruptForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            MainForm.SP.buttonInterruptsForm.Show();
            this.Visible = false;
        }

        private void listBoxInterrupts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, as after the Items.Clear in
            // InterruptsUpdate, and listBoxList must not be indexed with it.
            if (listBoxInterrupts.SelectedIndex != -1)
            {
                int val = InterruptSets[listBoxList[listBoxInterrupts.SelectedIndex]];
                // BeginUpdate and EndUpdate stop the tree redrawing for each of the eight added
                // nodes.
                treeViewInterrupts.BeginUpdate();
                treeViewInterrupts.Nodes.Clear();
                // mask starts at bit 7 and shifts right with i, so mask always equals 1 << i and
                // nodes appear from bit7 down to bit0.
                int mask = 0x80;

                for (int i = 7; i >= 0; i--)
                {
                    if ((val & mask) == mask)
                    {
                        treeViewInterrupts.Nodes.Add(InterruptsTreeNode(listBoxList[listBoxInterrupts.SelectedIndex], i));
                    }
                    else
                    {
                        // "None" is never a key of InterruptInstance, so clear bits become bare
                        // bitN nodes; with value 0x80 only bit7 gets description children.
                        treeViewInterrupts.Nodes.Add(InterruptsTreeNode("None", i));
                    }
                    mask >>= 1;
                }

                treeViewInterrupts.EndUpdate();
                treeViewInterrupts.Refresh();
            }
        }

        /// <summary>
        /// Builds one bitN node whose children are the lines of that bit's stored text split on
        /// CRLF, e.g. INTCON7_V2 yields three children.
        /// </summary>
        private TreeNode InterruptsTreeNode(String RegisterName, int bitIndex)
        {
            TreeNode node = new TreeNode();
            node.Nodes.Clear();
            if (InterruptInstance.ContainsKey(RegisterName))
            {
                String val = InterruptInstance[RegisterName][bitIndex];
                if (val != "")
                {
                    String[] strSplit = Regex.Split(val, "\r\n");
                    foreach (String temp in strSplit)
                        node.Nodes.Add(temp);
                }
            }
            node.Name = "bit" + bitIndex.ToString();
            node.Text = "bit" + bitIndex.ToString();
            return node;
        }

        /// <summary>
        /// Unchecking first fires CheckedChanged only on boxes that were ticked, which clears their
        /// bits through the text-less overload; the new texts then apply only to later ticks.
        /// </summary>
        public void InterruptType(String getInterruptType)
        {
            checkBoxEnablePriorityLevelsOnInterrupts.Checked = false;
            checkBoxGlobalInterruptEnable.Checked = false;
            checkBoxPeripheralInterruptEnable.Checked = false;
            switch (getInterruptType)
            {
                case "V0":
                    {
                        // V0 and the default branch are the same: all three boxes disabled and all
                        // texts empty.
                        checkBoxGlobalInterruptEnable.Enabled = false;
                        checkBoxPeripheralInterruptEnable.Enabled = false;
                        checkBoxEnablePriorityLevelsOnInterrupts.Enabled = false;
                        INTCON7 = ""; INTCON6 = ""; RCON7 = "";
                        break;
                    }
                case "V1":
                    {
                        checkBoxGlobalInterruptEnable.Enabled = true;
                        checkBoxPeripheralInterruptEnable.Enabled = true;
                        checkBoxEnablePriorityLevelsOnInterrupts.Enabled = true;
                        INTCON7 = INTCON7_V1; INTCON6 = INTCON6_V1; RCON7 = RCON7_V1;
                        break;
                    }
                case "V2":
                    {
                        checkBoxGlobalInterruptEnable.Enabled = true;
                        checkBoxPeripheralInterruptEnable.Enabled = true;
                        checkBoxEnablePriorityLevelsOnInterrupts.Enabled = false;
                        INTCON7 = INTCON7_V2; INTCON6 = INTCON6_V2; RCON7 = "";
                        break;
                    }
                // V3 reuses the V2 global text and offers no peripheral or priority box.
                case "V3":
                    {
                        checkBoxGlobalInterruptEnable.Enabled = true;
                        checkBoxPeripheralInterruptEnable.Enabled = false;
                        checkBoxEnablePriorityLevelsOnInterrupts.Enabled = false;
                        INTCON7 = INTCON7_V2; INTCON6 = ""; RCON7 = "";
                        break;
                    }
                case "V4":
                    {
                        checkBoxGlobalInterruptEnable.Enabled = true;
                        checkBoxPeripheralInterruptEnable.Enabled = true;
                        checkBoxEnablePriorityLevelsOnInterrupts.Enabled = false;
                        INTCON7 = INTCON7_V3; INTCON6 = INTCON6_V3; RCON7 = "";
                        break;
                    }
                default:
                    {
                        checkBoxGlobalInterruptEnable.Enabled = false;
                        checkBoxPeripheralInterruptEnable.Enabled = false;
                        checkBoxEnablePriorityLevelsOnInterrupts.Enabled = false;
                        INTCON7 = ""; INTCON6 = ""; RCON7 = "";
                        break;
                    }
            }
        }

        /// <summary>
        /// Ticking sets INTCON bit 7 with the current variant's text; unticking clears the bit and
        /// its text.
        /// </summary>
        private void checkBoxGlobalInterruptEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxGlobalInterruptEnable.Checked)
                InterruptSet("INTCON", 7, INTCON7);
            else
                InterruptSet("INTCON", 7);
        }

        private void checkBoxPeripheralInterruptEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPeripheralInterruptEnable.Checked)
                InterruptSet("INTCON", 6, INTCON6);
            else
                InterruptSet("INTCON", 6);
        }

        /// <summary>
        /// Priority enable lives in RCON bit 7, not INTCON.
        /// </summary>
        private void checkBoxEnablePriorityLevelsOnInterrupts_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxEnablePriorityLevelsOnInterrupts.Checked)
                InterruptSet("RCON", 7, RCON7);
            else
                InterruptSet("RCON", 7);
        }

        /// <summary>
        /// A new ToolTip is set up on each hover with the current text, so it follows the latest
        /// InterruptType call; an empty text shows no tip.
        /// </summary>
        private void checkBoxGlobalInterruptEnable_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(checkBoxGlobalInterruptEnable, INTCON7);
            toolTip.ShowAlways = true;
        }

        private void checkBoxPeripheralInterruptEnable_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(checkBoxPeripheralInterruptEnable, INTCON6);
            toolTip.ShowAlways = true;
        }

        private void checkBoxEnablePriorityLevelsOnInterrupts_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(checkBoxEnablePriorityLevelsOnInterrupts, RCON7);
            toolTip.ShowAlways = true; 
        }
    }
}
