/*
 * Exercises wider workflows on the running main window: code format options, the interrupt window,
 * saving and copying code, cleaning modules, window docking, the tray menu and remembered window
 * positions. Most tests start from a model pick and one or two timer calculations through the
 * Calculate helper, which works on V0 panels only. They then read the results from dicCodeSet,
 * App.Code, the module list and the interrupt list. Private handlers, fields and settings are
 * reached through reflection. Every option a test changes is put back in a finally block, since
 * App.Main is shared by all tests.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelraRex;
using Xunit;

namespace Diviner.Tests
{
    public class WorkflowTests
    {
        /// <summary>
        /// Binding flags for the private instance members reached by reflection.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        // PIC18F4520 at 8 MHz, TIMER0 at 1 kHz: 16-bit, no prescaler, Fosc/4 / f - 2 counts before overflow.
        const int T0Preload = 65536 - (8000000 / 4 / 1000 - 2);

        // A pick cleans the modules only when the selection changes, so the search box is emptied first.
        static void Model(string search, string mhz)
        {
            App.Do(() => App.Find<TextBox>(App.Main, "textBoxSearchModel").Text = "");
            App.Model(search, mhz);
        }

        /// <summary>
        /// Works only on V0 panels, as the control names are built with _V0; the unit is always Hz.
        /// </summary>
        static void Calculate(string module, string hz)
        {
            var c = App.Module(module);
            App.Do(() =>
            {
                App.Find<ComboBox>(c, "comboBoxUnits_" + module + "_V0").SelectedItem = "Hz";
                // Emptying first makes a repeated value still count as a change.
                App.Find<TextBox>(c, "textBoxInput_" + module + "_V0").Text = "";
                App.Find<TextBox>(c, "textBoxInput_" + module + "_V0").Text = hz;
                App.Find<Button>(c, "buttonCalc_" + module + "_V0").PerformClick();
            });
        }

        static void TwoTimers()
        {
            // Shared start: TIMER0 at 1 kHz and TIMER1 at 100 Hz, on the "4520" search at 8 MHz.
            Model("4520", "8");
            Calculate("TIMER0", "1000");
            Calculate("TIMER1", "100");
        }

        static void Set(string name, bool on)
        {
            App.Do(() =>
            {
                var c = App.Find<Control>(App.Main, name);
                // Any control that is neither a radio button nor a check box makes the cast throw.
                if (c is RadioButton) ((RadioButton)c).Checked = on; else ((CheckBox)c).Checked = on;
            });
        }

        static bool Enabled(string button) { return App.Do(() => App.Find<Button>(App.Main, button).Enabled); }

        /// <summary>
        /// Pads to at least eight binary digits, e.g. 36 gives "00100100"; longer values keep every
        /// digit.
        /// </summary>
        static string Bin(int value) { return Convert.ToString(value, 2).PadLeft(8, '0'); }

        static string[] Ticked() { return App.Do(() => App.Main.moduleForm.checkedListBoxSelectModule.CheckedItems.Cast<string>().ToArray()); }

        static string[] Interrupts() { return App.Do(() => App.Find<ListBox>(App.Main.interruptForm, "listBoxInterrupts").Items.Cast<string>().ToArray()); }

        static string Code(string module) { return App.Do(() => App.Main.dicCodeSet[module]); }

        /// <summary>
        /// Normalises Windows line ends, so text read from files compares with the stored code.
        /// </summary>
        static string Lf(string text) { return text.Replace("\r\n", "\n"); }

        [Theory]
        [InlineData("radioButtonHITECH", "radioButtonHex", true, false)]
        [InlineData("radioButtoMicroC", "radioButtonBinary", false, true)]
        [InlineData("radioButtoMicroC", "radioButtonDecimal", true, true)]
        public void CodeOptionsShapeTheGeneratedCode(string compiler, string format, bool byteMode, bool noComments)
        {
            Model("4520", "8");
            try
            {
                Set(compiler, true);
                Set(format, true);
                Set("checkBoxByteMode", byteMode);
                Set("checkBoxNoComments", noComments);

                Calculate("TIMER0", "1000");

                bool microC = compiler == "radioButtoMicroC";
                // Hex takes two upper-case digits and decimal none; binary takes the % prefix with
                // radioButtoMicroC, else 0b. E.g. 0x88 in binary is 0b10001000.
                Func<int, string> number = v => format == "radioButtonHex" ? "0x" + v.ToString("X2")
                    : format == "radioButtonDecimal" ? v.ToString() : (microC ? "%" : "0b") + Bin(v);
                var lines = Lf(App.Code).Split('\n');
                // TMR0ON (bit 7) and PSA (bit 3): timer on, prescaler bypassed.
                Assert.Contains(byteMode ? "T0CON = " + number(0x88) + ";" : (microC ? "T0CONbits." : "") + "PSA = 1;", lines);
                Assert.Contains("TMR0H = " + number(T0Preload >> 8) + ";", lines);
                Assert.Contains("TMR0L = " + number(T0Preload & 0xFF) + ";", lines);
                // With comments off, no line after the first may hold //; with comments on, at
                // least one must.
                Assert.Equal(noComments, !lines.Skip(1).Any(l => l.Contains("//")));
            }
            finally
            {
                // Puts the options back to the first compiler, binary, bit mode and comments on.
                Set("radioButtonHITECH", true);
                Set("radioButtonBinary", true);
                Set("checkBoxByteMode", false);
                Set("checkBoxNoComments", false);
            }
        }

        [Fact]
        public void InterruptWindowListsTheModulesRegistersAndExplainsTheirBits()
        {
            TwoTimers();
            var form = App.Main.interruptForm;
            // GIE is ticked so that the INTCON line also has bit 7.
            App.Do(() => form.checkBoxGlobalInterruptEnable.Checked = true);

            // GIE is INTCON bit 7; TIMER0 sets TMR0IE (5), TMR0IF (2) and TMR0IP (INTCON2 bit 2); TIMER1 bit 0 of PIR1, PIE1, IPR1.
            Assert.Equal(new[] { "INTCON = " + Bin(1 << 7 | 1 << 5 | 1 << 2), "INTCON2 = " + Bin(1 << 2), "PIR1 = " + Bin(1), "PIE1 = " + Bin(1), "IPR1 = " + Bin(1) },
                Interrupts());
            var tree = App.Do(() =>
            {
                // Selecting the first line, INTCON, fills the tree with its eight bits, bit 7
                // first.
                App.Find<ListBox>(form, "listBoxInterrupts").SelectedIndex = 0;
                // Each node reads as its text plus its first child's text, the bit's description;
                // bits with no child stay bare.
                return App.Find<TreeView>(form, "treeViewInterrupts").Nodes.Cast<TreeNode>()
                    .Select(n => n.Text + (n.Nodes.Count > 0 ? " " + n.Nodes[0].Text : "")).ToArray();
            });
            Assert.Equal(new[] { "bit7 GIE/GIEH: Global Interrupt Enable bit", "bit6", "bit5 TMR0IE: TMR0 Overflow Interrupt Enable bit", "bit4", "bit3",
                "bit2 TMR0IF: TMR0 Overflow Interrupt Flag bit", "bit1", "bit0" }, tree);
        }

        [Theory]
        [InlineData("10F200", false, false, false)] // V0
        [InlineData("4520", true, true, true)]      // V1
        [InlineData("1827", true, true, false)]     // V2
        [InlineData("84A", true, false, false)]     // V3
        [InlineData("877A", true, true, false)]     // V4
        public void EachInterruptTypeOffersItsOwnEnables(string model, bool global, bool peripheral, bool priority)
        {
            Model(model, "4");
            var form = App.Main.interruptForm;
            // The global, peripheral and priority-level enables, in that order.
            var boxes = new[] { form.checkBoxGlobalInterruptEnable, form.checkBoxPeripheralInterruptEnable, form.checkBoxEnablePriorityLevelsOnInterrupts };

            Assert.Equal(new[] { global, peripheral, priority }, App.Do(() => boxes.Select(b => b.Enabled).ToArray()));
            // Ticks only the boxes this interrupt type offers.
            App.Do(() => { foreach (var b in boxes.Where(b => b.Enabled)) b.Checked = true; });

            // The global enable sets INTCON bit 7 and the peripheral enable sets bit 6; priority
            // levels add RCON bit 7. E.g. the second row expects INTCON = 11000000 and RCON =
            // 10000000, and the first row expects nothing.
            var expected = new[] { "INTCON = " + Bin((global ? 1 << 7 : 0) | (peripheral ? 1 << 6 : 0)), "RCON = " + Bin(1 << 7) };
            // The INTCON line appears only with a global enable, the RCON line only with priority
            // levels.
            Assert.Equal(expected.Take(global ? 1 : 0).Concat(expected.Skip(1).Take(priority ? 1 : 0)), Interrupts());
        }

        [Fact]
        public void SavesAndCopiesTheCurrentAndAllModulesCodeInTheProgramsOrder()
        {
            Model("4520", "8");
            // TIMER1 is calculated before TIMER0, so the save-all order can be checked.
            Calculate("TIMER1", "100");
            Calculate("TIMER0", "1000");
            string current = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".c"), all = current + ".all.c";
            try
            {
                App.SaveAs = current;
                App.Click(App.Main, "buttonSAVECURRENTTOFILEAPP");
                // The file is compared with line ends normalised, the clipboard exactly.
                Assert.Equal(Lf(Code("TIMER0")), Lf(File.ReadAllText(current)));
                App.Click(App.Main, "buttonSAVETOCLIPBOARDAPP");
                Assert.Equal(Code("TIMER0"), App.Do(() => Clipboard.GetText()));

                // TIMER0 comes first although it was calculated last.
                App.SaveAs = all;
                App.Click(App.Main, "buttonSAVEALLTOFILE");
                // All-modules output is the codes joined with nothing between them, TIMER0 first.
                Assert.Equal(Code("TIMER0") + Code("TIMER1"), File.ReadAllText(all));
                App.Click(App.Main, "buttonSAVEALLTOCLIPBOARDAPP");
                Assert.Equal(Code("TIMER0") + Code("TIMER1"), App.Do(() => Clipboard.GetText()));
            }
            finally
            {
                File.Delete(current);
                File.Delete(all);
            }
        }

        [Fact]
        public void CleansAClickedModuleThenAllThenFreshControlsUponAModelChange()
        {
            TwoTimers();
            App.Do(() =>
            {
                var box = App.Main.moduleForm.checkedListBoxSelectModule;
                var r = box.GetItemRectangle(box.Items.IndexOf("TIMER1"));
                // Invokes the list's private MouseDown handler with a left click at the centre of
                // TIMER1's item; renaming the handler breaks this reflection call.
                typeof(ModuleForm).GetMethod("checkedListBoxSelectModule_MouseDown", Hidden).Invoke(App.Main.moduleForm,
                    new object[] { box, new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
            });

            // Only TIMER1 is cleaned: its tick and stored code go, and TIMER0 stays.
            Assert.Equal(new[] { "TIMER0" }, Ticked());
            Assert.Null(Code("TIMER1"));
            Assert.Equal("", App.Code);
            // TIMER1's PIR1, PIE1 and IPR1 lines are gone. INTCON keeps TMR0IE and TMR0IF but not
            // GIE, which this test never ticks.
            Assert.Equal(new[] { "INTCON = " + Bin(1 << 5 | 1 << 2), "INTCON2 = " + Bin(1 << 2) }, Interrupts());
            // Both save-all buttons must be disabled with one module left.
            Assert.False(Enabled("buttonSAVEALLTOFILE") || Enabled("buttonSAVEALLTOCLIPBOARDAPP"));

            // Clean all then empties the ticks, the codes and the interrupt list.
            App.Click(App.Main.moduleForm, "buttonCleanAll");

            Assert.Empty(Ticked());
            Assert.Null(Code("TIMER0"));
            Assert.Empty(Interrupts());

            Set("checkBoxCleanUponChange", true);
            try
            {
                var before = App.Module("TIMER0");
                // With clean upon change on, a model change replaces the TIMER0 panel with a new,
                // empty one; in the last test the panel and its input survive.
                Model("4550", "8");
                var after = App.Module("TIMER0");
                Assert.NotSame(before, after);
                Assert.Equal("", App.Do(() => App.Find<TextBox>(after, "textBoxInput_TIMER0_V0").Text));
            }
            finally { Set("checkBoxCleanUponChange", false); }
        }

        [Fact]
        public void DocksTheWindowsUnderTheMainOneAndTheTrayMenuShowsThem()
        {
            var main = App.Main;
            Set("checkBoxDockWindows", true);
            try
            {
                // Moving the main window moves the docked ones: the module window under its left
                // corner, the interrupt window under its right.
                App.Do(() => main.Location = new Point(30, 20));
                var b = App.Do(() => main.Bounds);
                Assert.Equal(new Point(b.Left, b.Bottom), App.Do(() => main.moduleForm.Location));
                Assert.Equal(new Point(b.Right, b.Bottom), App.Do(() => main.interruptForm.Location));
            }
            finally { Set("checkBoxDockWindows", false); }

            // The tray icon is a private field, read by reflection.
            var menu = App.Do(() => ((NotifyIcon)typeof(MainForm).GetField("NotifyIcon", Hidden).GetValue(main)).ContextMenuStrip);
            Action<string> click = item => App.Do(() => menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick());
            // With all three windows closed or hidden, the tray items must bring each one back.
            App.Do(() => { main.moduleForm.Close(); main.interruptForm.Close(); main.Hide(); });
            click("Modules");
            click("Interrupts");
            click("Main");
            Assert.True(App.Do(() => main.Visible && main.moduleForm.Visible && main.interruptForm.Visible));

            // About must open exactly one about box, which is closed again at once.
            click("About");
            var about = App.Do(() => Application.OpenForms.OfType<ABOUT>().SingleOrDefault());
            Assert.NotNull(about);
            App.Do(() => about.Close());
        }

        [Fact]
        public void PositionsSavedOnExitAreRestoredOnTheSameScreenOnly()
        {
            var main = App.Main;
            var forms = new Form[] { main, main.moduleForm, main.interruptForm };
            // The settings singleton is reached by reflection on the program assembly.
            var settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("SelraRex.Properties.Settings").GetProperty("Default").GetValue(null);
            Action<string> call = method => App.Do(() => typeof(MainForm).GetMethod(method, Hidden).Invoke(main, null));
            Func<Point[]> places = () => App.Do(() => forms.Select(f => f.Location).ToArray());
            var saved = new[] { new Point(40, 30), new Point(20, 300), new Point(900, 320) };
            try
            {
                // Place, save, scatter to (5, 5), then recall: every window must be back where it
                // was saved.
                App.Do(() => { for (int i = 0; i < 3; i++) forms[i].Location = saved[i]; });
                call("SaveFormsOnExit");
                App.Do(() => { foreach (var f in forms) f.Location = new Point(5, 5); });
                call("RecallFormsOnLoad");
                Assert.Equal(saved, places());

                // Saved on another screen: the main window goes to its default place, the others dock under it.
                settings["SavedScreenWidth"] = 1;
                // A saved width of 1 cannot match the current screen.
                call("RecallFormsOnLoad");
                int width = App.Do(() => Screen.PrimaryScreen.WorkingArea.Width);
                var b = App.Do(() => main.Bounds);
                // The main window is centred for a 1000-pixel width at the top, e.g. x = 460 on a
                // 1920-pixel working area, or placed at 0 when the area is narrower. The others
                // dock under it.
                Assert.Equal(new[] { new Point(width > 1000 ? (width - 1000) / 2 : 0, 0), new Point(b.Left, b.Bottom), new Point(b.Right, b.Bottom) }, places());
            }
            finally
            {
                // Reload re-reads the stored settings, dropping the changed width held in memory.
                settings.Reload();
                // All three forms are set back to full opacity, whatever the recall calls left.
                App.Do(() => { foreach (var f in forms) f.Opacity = 1; });
            }
        }

        [Theory]
        [InlineData("radioButtonBinary", "0b100101100")]
        [InlineData("radioButtonHex", "0x12C")]
        [InlineData("radioButtonDecimal", "300")]
        public void NumbersWiderThanEightBitsKeepEveryDigit(string format, string expected)
        {
            Set(format, true);
            try
            {
                // 300 needs nine bits; binary keeps all nine digits and hex all three, and each
                // ends with ";\r\n".
                Assert.Equal(expected + ";\r\n", App.Do(() => 300.CodeType()));
                // A double is cut, not rounded: 300.7 gives 300, not 301.
                Assert.Equal(expected + ";\r\n", App.Do(() => 300.7.CodeType()));
            }
            finally { Set("radioButtonBinary", true); }
        }

        [Fact]
        public void AModelChangeClearsTheCodeButKeepsTheControlsInput()
        {
            TwoTimers();
            var timer0 = App.Module("TIMER0");

            // With clean upon change off, the model change clears ticks, interrupts, stored codes,
            // the shown code and the save buttons. It keeps the same TIMER0 panel and its typed
            // 1000.
            Model("4550", "8");

            Assert.Empty(Ticked());
            Assert.Empty(Interrupts());
            Assert.True(App.Do(() => App.Main.dicCodeSet.Values.All(c => c == null)));
            Assert.False(new[] { "buttonSAVECURRENTTOFILEAPP", "buttonSAVETOCLIPBOARDAPP", "buttonSAVEALLTOFILE", "buttonSAVEALLTOCLIPBOARDAPP" }.Any(Enabled));
            Assert.Same(timer0, App.Module("TIMER0"));
            Assert.Equal("", App.Code);
            Assert.Equal("1000", App.Do(() => App.Find<TextBox>(timer0, "textBoxInput_TIMER0_V0").Text));
        }
    }
}
