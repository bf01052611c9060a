/*
 * Drives the USART and EUSART module controls and checks several results: the baud-rate registers
 * and control bits in the code they generate, when Calculate is enabled, the messages shown, and
 * the module's tick and interrupt bits. Pick chooses a model after another so that modules start
 * cleared, and Open installs a new instance of the module's control. Val reads one assignment back
 * from the code text. Ticked, Irq and Untick read and work the module list and the interrupt
 * window.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Diviner.Tests
{
    public class SerialTests
    {
        [Theory]
        // class, model, MHz, module, baud rate, synchronous master, BRGH, BRG16, register suffix, microC
        [InlineData("USART_V0", "877A", "20", "USART", 9600, false, true, false, "", false)]
        [InlineData("EUSART_V0", "4550", "48", "EUSART", 9600, false, false, false, "", false)]
        [InlineData("EUSART_V1", "4520", "40", "EUSART", 9600, false, true, true, "", false)]
        [InlineData("EUSART1_V0", "8722", "40", "EUSART1", 2400, false, false, true, "1", false)]
        [InlineData("EUSART2_V0", "8722", "10", "EUSART2", 57600, true, false, false, "2", true)]
        public void BaudRateGivesTheDatasheetsBaudRateRegisters(string cls, string model, string mhz, string module, int baud, bool sync, bool brgh, bool brg16, string n, bool microC)
        {
            Pick(model, mhz);
            // EUSART2's receive and transmit bits sit in PIR3 and PIE3, and every other module's
            // in PIR1 and PIE1.
            string irq = module == "EUSART2" ? "3" : "1";
            try
            {
                var c = Open(cls, module);
                var r = App.Do(() =>
                {
                    // The microC rows pick radioButtoMicroC, which changes how bits are written,
                    // as the bit function below expects.
                    App.Find<RadioButton>(App.Main, microC ? "radioButtoMicroC" : "radioButtonHITECH").Checked = true;
                    if (sync) App.Find<RadioButton>(c, "radioButtonMaster_" + cls).Checked = true;
                    App.Find<CheckBox>(c, "checkBoxTransmit_" + cls).Checked = true;
                    App.Find<CheckBox>(c, "checkBoxHighBaudRate_" + cls).Checked = brgh;
                    // USART_V0 is never asked for a 16-bit baud-rate checkbox, and its code is not
                    // checked for BRG16.
                    if (cls != "USART_V0") App.Find<CheckBox>(c, "checkBox16BitBaudRateRegisterEnable_" + cls).Checked = brg16;
                    App.Find<TextBox>(c, "textBoxBaudRate_" + cls).Text = baud.ToString();
                    App.Find<Button>(c, "buttonCalculate_" + cls).PerformClick();
                    // Everything is read in the same call, right after the click: the pane text,
                    // the stored code, the tick state and the interrupt bits.
                    return Tuple.Create(App.Main.moduleForm.richTextBoxCodeGenerated.Text, App.Main.dicCodeSet[module], Ticked(module), Irq(irq));
                });

                // The divisor follows the mode: synchronous, or BRGH with BRG16, gives 4; either
                // of those bits alone gives 16; neither gives 64.
                int div = sync || (brgh && brg16) ? 4 : brgh || brg16 ? 16 : 64;
                // For example, 40 MHz at 9600 with both bits gives 40e6 / (4 * 9600) - 1 = 1040.7,
                // rounded to 1041, so SPBRG = 17 and SPBRGH = 4.
                int x = (int)Math.Round(double.Parse(mhz) * 1e6 / (div * baud) - 1);
                // HI-TECH code names a bit with the module digit after it, as BRGH1; microC names
                // it through the register's bits, as TXSTA1bits.BRGH.
                Func<string, string, string> bit = (reg, b) => microC ? reg + n + "bits." + b : b + n;
                string code = r.Item1;
                Assert.Equal(code, r.Item2);
                Assert.Equal(x & 0xFF, Val(code, "SPBRG" + n));
                if (brg16) Assert.Equal(x >> 8, Val(code, "SPBRGH" + n));
                // BRGH is checked only in asynchronous rows.
                if (!sync) Assert.Equal(brgh ? 1 : 0, Val(code, bit("TXSTA", "BRGH")));
                if (cls != "USART_V0") Assert.Equal(brg16 ? 1 : 0, Val(code, bit("BAUDCON", "BRG16")));
                Assert.Equal(sync ? 1 : 0, Val(code, bit("TXSTA", "SYNC")));
                Assert.Equal(1, Val(code, bit("TXSTA", "TXEN")));
                Assert.True(r.Item3);
                // Bits 5 and 4 must both be set in PIRn and in PIEn after the calculation.
                Assert.Equal(new[] { 0x30, 0x30 }, r.Item4);

                // Unticking the module drops its code and its interrupt bits.
                Assert.Equal(new[] { 0, 0 }, App.Do(() => { Untick(module); return Irq(irq); }));
                Assert.Null(App.Do(() => App.Main.dicCodeSet[module]));
            }
            finally
            {
                // Puts back the HI-TECH choice even when an assertion fails, since the microC row
                // changes it.
                App.Do(() => App.Find<RadioButton>(App.Main, "radioButtonHITECH").Checked = true);
            }
        }

        [Theory]
        [InlineData("USART_V0", "877A", "USART")]
        [InlineData("EUSART_V0", "4550", "EUSART")]
        [InlineData("EUSART_V1", "4520", "EUSART")]
        [InlineData("EUSART1_V0", "8722", "EUSART1")]
        [InlineData("EUSART2_V0", "8722", "EUSART2")]
        public void CalculateNeedsABaudRateInReachAndAnOscillator(string cls, string model, string module)
        {
            Pick(model, "16");
            // At 16 MHz, hi = 125000 and lo = 16e6 / 16320 = 980 bit/s, the limits the label must
            // show.
            int hi = 16000000 / 128, lo = 16000000 / (64 * 255);
            // Only messages after this count are searched, so messages from earlier tests don't
            // count.
            int messages = App.Messages.Count;

            var c = Open(cls, module);
            var r = App.Do(() =>
            {
                var box = App.Find<TextBox>(c, "textBoxBaudRate_" + cls);
                var calc = App.Find<Button>(c, "buttonCalculate_" + cls);
                App.Find<CheckBox>(c, "checkBoxTransmit_" + cls).Checked = true;
                // Each text is typed in turn and Calculate's state is read: empty, 979 and 125001
                // disable it, while 980 and 125000 enable it.
                var enabled = new[] { "", (lo - 1).ToString(), lo.ToString(), hi.ToString(), (hi + 1).ToString() }
                    .Select(t => { box.Text = t; return calc.Enabled; }).ToArray();
                string range = App.Find<Label>(c, "labelBaudRate_" + cls).Text;
                box.Text = lo.ToString();
                App.Main.textBoxInputOscillatorFrequency.Text = "";
                // With the oscillator empty, the click stores no code and shows the oscillator
                // message.
                calc.PerformClick();
                return Tuple.Create(enabled, range, App.Main.dicCodeSet[module]);
            });

            Assert.Equal(new[] { false, false, true, true, false }, r.Item1);
            Assert.Equal(hi + " - " + lo + " [bit/s]", r.Item2);
            Assert.Null(r.Item3);
            Assert.Contains("Please input correct Main OSC Frequency", App.Messages.Skip(messages));

            // A rate checked at 16 MHz and calculated after the oscillator changed keeps the
            // register within 0 to 255: 1 MHz would give -1, 20 MHz 318.
            string n = char.IsDigit(module.Last()) ? module.Substring(module.Length - 1) : "";
            App.Answer = DialogResult.Yes;
            try
            {
                var registers = App.Do(() => new[] { Tuple.Create(hi, "1"), Tuple.Create(lo, "20") }.Select(t =>
                {
                    // Each rate is typed while the oscillator reads 16 MHz, where it is in reach,
                    // and the oscillator changes only afterwards.
                    App.Main.textBoxInputOscillatorFrequency.Text = "16";
                    App.Find<TextBox>(c, "textBoxBaudRate_" + cls).Text = t.Item1.ToString();
                    App.Main.textBoxInputOscillatorFrequency.Text = t.Item2;
                    App.Find<Button>(c, "buttonCalculate_" + cls).PerformClick();
                    return Val(App.Main.dicCodeSet[module], "SPBRG" + n);
                }).ToArray());
                Assert.Equal(new[] { 0, 255 }, registers);
            }
            finally { App.Answer = DialogResult.OK; }
        }

        [Fact]
        public void SingleReceiveIsEnabledWhenContinuousReceiveIsOff()
        {
            Pick("877A", "20");
            var c = Open("USART_V0", "USART");
            string code = App.Do(() =>
            {
                // A synchronous master with receive and single receive ticked must set SREN and
                // clear CREN.
                App.Find<RadioButton>(c, "radioButtonMaster_USART_V0").Checked = true;
                App.Find<CheckBox>(c, "checkBoxReceive_USART_V0").Checked = true;
                App.Find<CheckBox>(c, "checkBoxEnablesSingleReceive_USART_V0").Checked = true;
                App.Find<TextBox>(c, "textBoxBaudRate_USART_V0").Text = "57600";
                App.Find<Button>(c, "buttonCalculate_USART_V0").PerformClick();
                // The next test's new control finds the class asynchronous again.
                App.Find<RadioButton>(c, "radioButtonAsynch_USART_V0").Checked = true;
                return App.Main.dicCodeSet["USART"];
            });
            Assert.Equal(1, Val(code, "SREN"));
            Assert.Equal(0, Val(code, "CREN"));
        }

        /// <summary>Picks another model first, so that picking this one always cleans all modules.</summary>
        private static void Pick(string model, string mhz)
        {
            App.Model("10F", "1");
            App.Model(model, mhz);
        }

        /// <summary>Creates the module's control as dicUCSetInitAP does and selects the module.</summary>
        private static Control Open(string cls, string module)
        {
            return App.Do(() =>
            {
                // The control is created from SelraRex._ plus the class by reflection and stored
                // under the class name before App.Module opens the module by its own name.
                App.Main.dicUCSet[cls] = (UserControl)Activator.CreateInstance(typeof(SelraRex.MainForm).Assembly.GetType("SelraRex._" + cls));
                return App.Module(module);
            });
        }

        private static int Val(string code, string name)
        {
            // The name is escaped, so the dot in TXSTA1bits.BRGH is literal; a 0x prefix reads as
            // hexadecimal, 0b or % as binary, and no prefix as decimal.
            var m = Regex.Match(code, "(?m)^" + Regex.Escape(name) + " = (0x|0b|%)?(\\w+);");
            Assert.True(m.Success, name + " missing in:\n" + code);
            return Convert.ToInt32(m.Groups[2].Value, m.Groups[1].Value == "0x" ? 16 : m.Groups[1].Value == "" ? 10 : 2);
        }

        private static bool Ticked(string module)
        {
            var list = App.Main.moduleForm.checkedListBoxSelectModule;
            // A module missing from the list gives index -1, and GetItemChecked then throws.
            return list.GetItemChecked(list.Items.IndexOf(module));
        }

        /// <summary>The receive and transmit bits (5 and 4) of PIRn and PIEn in the interrupt window.</summary>
        private static int[] Irq(string n)
        {
            // Masks each register to bits 5 and 4, with PIR first and PIE second.
            return new[] { "PIR", "PIE" }.Select(r => App.Main.interruptForm.InterruptSets[r + n] & 0x30).ToArray();
        }

        /// <summary>Clicks the module's row in the ticked list, as a user unticks it.</summary>
        private static void Untick(string module)
        {
            var list = App.Main.moduleForm.checkedListBoxSelectModule;
            var row = list.GetItemRectangle(list.Items.IndexOf(module));
            // OnMouseDown is protected, so it is raised by reflection at a point 5 px right of and
            // 2 px below the row's top-left corner, inside that row.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, row.X + 5, row.Y + 2, 0) });
        }
    }
}
