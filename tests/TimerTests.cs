/*
 * Drives each timer panel of the running application through its calculate button and checks the
 * generated code by reading back the register values it assigns. Open picks a model and
 * oscillator, then the module whose panel class matches the version. Calculate sets unit and input
 * and clicks, and App.Code holds the resulting text. Registers parses the assignments and Decode
 * turns them into prescale, postscale and counts. AssertTiming compares these with its own search
 * over the same divider choices and checks that the period lies within half a timer tick of the
 * request. The Versions rows feed most theories, and Dispose resets the unit box of the panel a
 * test opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

#pragma warning disable xUnit1026 // the version rows are shared by theories that need only part of them

namespace Diviner.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and calls Dispose after it, so opened holds at most
    /// the panel the current test opened.
    /// </summary>
    public class TimerTests : IDisposable
    {
        Control opened;

        /// <summary>Version class, a model listing it, oscillator (MHz), time or frequency, unit, interrupt flag ("register:bit").</summary>
        public static IEnumerable<object[]> Versions = new[]
        {
            new object[] { "TIMER0_V0", "PIC18F452", "4", "500", "ms", "INTCON:2" },
            new object[] { "TIMER0_V1", "PIC10F200", "4", "1", "kHz", "" },
            new object[] { "TIMER0_V2", "PIC18F1320", "8", "10", "Hz", "INTCON:2" },
            new object[] { "TIMER0_V3", "PIC16F877A", "4", "2", "ms", "INTCON:2" },
            new object[] { "TIMER1_V0", "PIC18F452", "40", "20", "Hz", "PIR1:0" },
            new object[] { "TIMER1_V1", "PIC16F877A", "8", "50", "ms", "PIR1:0" },
            new object[] { "TIMER2_V0", "PIC18F452", "4", "250", "Hz", "PIR1:1" },
            new object[] { "TIMER2_V1", "PIC16F877A", "20", "100", "µs", "PIR1:1" },
            new object[] { "TIMER3_V0", "PIC18F1320", "4", "25", "Hz", "PIR2:1" },
            new object[] { "TIMER3_V1", "PIC18F452", "8", "5", "Hz", "PIR2:1" },
            new object[] { "TIMER3_V2", "PIC18F2580", "16", "20", "Hz", "PIR2:1" },
            new object[] { "TIMER3_V3", "PIC18F4580", "20", "40", "Hz", "PIR2:1" },
            new object[] { "TIMER3_V4", "PIC18F8720", "20", "50", "ms", "PIR2:1" },
            new object[] { "TIMER3_V5", "PIC18F8410", "32", "10", "ms", "PIR2:1" },
            new object[] { "TIMER4_V0", "PIC18F8720", "20", "5", "kHz", "PIR3:3" },
            new object[] { "TIMER4_V1", "PIC18F8722", "8", "200", "Hz", "PIR3:3" },
        };

        /// <summary>
        /// Checks the timing, the stored code, the module tick and, where the row names one, the
        /// interrupt flag after a single calculation.
        /// </summary>
        [Theory, MemberData(nameof(Versions))]
        public void CalculateSetsTheRegistersForTheEnteredTime(string version, string model, string mhz, string input, string unit, string flag)
        {
            var panel = Open(version, model, mhz);

            Calculate(panel, input, unit);

            // The module name is the version's first six characters, e.g. "TIMER3" from
            // "TIMER3_V2".
            string module = version.Substring(0, 6), code = App.Code;
            // The instruction clock is the oscillator over four: 4 MHz gives 1 MHz, and an input
            // of 500 ms gives 2 Hz.
            AssertTiming(version, code, double.Parse(mhz) * 1e6 / 4, Hz(input, unit));
            Assert.Equal(code, App.Do(() => App.Main.dicCodeSet[module]));
            Assert.True(Ticked(module));
            if (flag != "")
                Assert.Equal(1, App.Do(() => App.Main.interruptForm.InterruptSets[flag.Split(':')[0]]) >> int.Parse(flag.Split(':')[1]) & 1);
        }

        [Theory, MemberData(nameof(Versions))]
        public void ByteModeGivesTheSameTimingInWholeRegisters(string version, string model, string mhz, string input, string unit, string flag)
        {
            var panel = Open(version, model, mhz);
            try
            {
                // Byte mode writes whole registers; Registers splits them back into named bits, so
                // the same expectation applies.
                ByteMode(true);
                Calculate(panel, input, unit);

                AssertTiming(version, App.Code, double.Parse(mhz) * 1e6 / 4, Hz(input, unit));
            }
            finally { ByteMode(false); }
        }

        [Theory, MemberData(nameof(Versions))]
        public void ATimeOutOfReachClearsTheCode(string version, string model, string mhz, string input, string unit, string flag)
        {
            var panel = Open(version, model, mhz);
            string module = version.Substring(0, 6);
            // Cancel warnings is on for this test and off again in finally; the out-of-scope
            // message is still expected while it is on.
            App.Do(() => App.Main.checkBoxCancelWarnings.Checked = true);
            try
            {
                // 100 s needs more counts than any prescaler leaves; 10 ns is under one count.
                foreach (string time in new[] { "100000", "0.00001" })
                {
                    // A valid calculation first gives a code and a ticked module for the bad time
                    // to clear.
                    Calculate(panel, input, unit);
                    Assert.NotEqual("", App.Code);
                    // Cleared so that the message check below sees only the bad calculation's
                    // messages.
                    App.Messages.Clear();

                    // With unit ms, "100000" is 100 s and "0.00001" is 10 ns.
                    Calculate(panel, time, "ms");

                    // An unreachable time empties the shown code, nulls the module's stored code
                    // and unticks the module.
                    Assert.Equal("", App.Code);
                    Assert.Null(App.Do(() => App.Main.dicCodeSet[module]));
                    Assert.False(Ticked(module));
                    Assert.Contains(App.Messages, m => m.StartsWith("Your values out of scope"));
                }
            }
            finally { App.Do(() => App.Main.checkBoxCancelWarnings.Checked = false); }
        }

        [Theory, MemberData(nameof(Versions))]
        public void AnEmptyOrZeroTimeKeepsCalculateDisabled(string version, string model, string mhz, string input, string unit, string flag)
        {
            var panel = Open(version, model, mhz);
            string v = panel.GetType().Name;
            // Sets the input and reports whether the calculate button is then enabled, all in one
            // UI-thread call.
            Func<string, bool> enabledAfter = text => App.Do(() =>
            {
                App.Find<TextBox>(panel, "textBoxInput" + v).Text = text;
                return App.Find<Button>(panel, "buttonCalc" + v).Enabled;
            });

            // Each bad text is followed by the row's valid input, so every bad text starts from an
            // enabled button.
            foreach (string text in new[] { "0", "", "." })
            {
                Assert.False(enabledAfter(text));
                Assert.True(enabledAfter(input));
            }
        }

        [Theory, MemberData(nameof(Versions))]
        public void ASecondCalculateWarnsBeforeOverridingTheModule(string version, string model, string mhz, string input, string unit, string flag)
        {
            var panel = Open(version, model, mhz);
            // Doubling the input, e.g. 500 ms to 1000 ms, asks for another period, so an accepted
            // override must change the code.
            string module = version.Substring(0, 6), twice = (double.Parse(input) * 2).ToString();
            Calculate(panel, input, unit);
            string first = App.Code;
            try
            {
                // Answering No to the override warning must keep the first code and the tick.
                App.Answer = DialogResult.No;
                Calculate(panel, twice, unit);

                Assert.Contains("You will override current value of " + module + "!", App.Messages);
                Assert.Equal(first, App.Code);
                Assert.True(Ticked(module));

                // Answering Yes replaces the code; the module stays ticked.
                App.Answer = DialogResult.Yes;
                Calculate(panel, twice, unit);

                Assert.NotEqual(first, App.Code);
                Assert.True(Ticked(module));
            }
            finally { App.Answer = DialogResult.OK; }
        }

        /// <summary>
        /// Rows cover timers 0, 1 and 3; the two 8-bit Timer0 versions use 32 Hz, the others 2 Hz.
        /// </summary>
        [Theory]
        [InlineData("TIMER0_V0", "PIC18F452", "2")]
        [InlineData("TIMER0_V1", "PIC10F200", "32")]
        [InlineData("TIMER0_V2", "PIC18F1320", "2")]
        [InlineData("TIMER0_V3", "PIC16F877A", "32")]
        [InlineData("TIMER1_V0", "PIC18F452", "2")]
        [InlineData("TIMER1_V1", "PIC16F877A", "2")]
        [InlineData("TIMER3_V0", "PIC18F1320", "2")]
        [InlineData("TIMER3_V1", "PIC18F452", "2")]
        [InlineData("TIMER3_V2", "PIC18F2580", "2")]
        [InlineData("TIMER3_V3", "PIC18F4580", "2")]
        [InlineData("TIMER3_V4", "PIC18F8720", "2")]
        [InlineData("TIMER3_V5", "PIC18F8410", "2")]
        public void AnExternalClockInKHzIsCountedUndivided(string version, string model, string hz)
        {
            // The oscillator is 4 MHz, yet the expected clock below is 32768 Hz, because the
            // external clock is counted without the divide by four.
            var panel = Open(version, model, "4");
            string module = version.Substring(0, 6), v = "_" + version;
            bool timer0 = module == "TIMER0", timer3 = module == "TIMER3";
            // Timer0 uses its T0CKI transition box; timers 1 and 3 use their external clock source
            // box.
            string tick = (timer0 ? "checkBoxTransitionOnT0CKI" : "checkBoxExternalClockSource") + v;
            // Timer3 counts Timer1's oscillator, entered in the TIMER1 panel.
            var clockPanel = timer3 ? App.Module("TIMER1") : panel;
            // The clock value goes into Timer0's own box, Timer1's own box, or, for Timer3, the
            // box of the TIMER1_V0 panel.
            string clock = timer0 ? "textBoxTransitionOnT0CKI" + v : "textBoxEnterExternalClockSource" + (timer3 ? "_TIMER1_V0" : v);
            try
            {
                // Except for Timer3, a zero external clock is tried first and must yield no code.
                if (!timer3)
                {
                    App.Do(() => App.Find<CheckBox>(panel, tick).Checked = true);
                    App.Set(clockPanel, clock, "0");
                    Calculate(panel, hz, "Hz");
                    Assert.Equal("", App.Code);
                }
                // 32.768 in the kHz box is 32768 Hz.
                App.Set(clockPanel, clock, "32.768");
                // Entering the clock selected the TIMER1 panel, so Timer3 is selected again before
                // its box is ticked.
                if (timer3) App.Module("TIMER3");
                App.Do(() => App.Find<CheckBox>(panel, tick).Checked = true);

                Calculate(panel, hz, "Hz");

                // Counts follow the undivided clock: at 2 Hz a 16-bit timer needs 32768 / 2 =
                // 16384 counts, a preload of 65536 - 16384 = 49152.
                AssertTiming(version, App.Code, 32768, double.Parse(hz));
                // The clock source bit must be 1: T0CS for Timer0, else TMR1CS or TMR3CS, picked
                // by the version's sixth character.
                Assert.Equal(1, Registers(App.Code)[timer0 ? "T0CS" : "TMR" + module[5] + "CS"]);
                // Timer3's label repeats the clock entered in the TIMER1 panel.
                if (timer3) Assert.Equal("32.768 KHz", App.Do(() => App.Find<Label>(panel, "labelExternalClockSource" + v).Text));
            }
            finally
            {
                // Empties the clock and unticks the box, so later tests count the internal clock.
                App.Set(clockPanel, clock, "");
                App.Do(() => App.Find<CheckBox>(panel, tick).Checked = false);
            }
        }

        [Theory, MemberData(nameof(Versions))]
        public void AnEmptyUnitBoxCountsTheInputInHz(string version, string model, string mhz, string input, string unit, string flag)
        {
            var panel = Open(version, model, mhz);
            // Converts the row's input to Hz first, e.g. 500 ms to "2", and passes no unit, so an
            // empty unit box must mean Hz.
            string hz = Hz(input, unit).ToString();
            Calculate(panel, hz, null);

            AssertTiming(version, App.Code, double.Parse(mhz) * 1e6 / 4, double.Parse(hz));
        }

        [Fact]
        public void AnEightBitTimer0WithoutPrescalerLoadsTMR0LInByteMode()
        {
            var panel = Open("TIMER0_V0", "PIC18F452", "4");
            try
            {
                // Picks the 8-bit mode of this Timer0; the 16-bit mode is restored in finally.
                App.Do(() => App.Find<RadioButton>(panel, "radioButton8BIT_TIMER0_V0").Checked = true);
                ByteMode(true);
                // 1 MHz / 10 kHz - 2 = 98 counts fit without the prescaler.
                Calculate(panel, "100", "µs");

                // 98 counts give a preload of 256 - 98 = 158 in TMR0L.
                Assert.Equal(256 - 98, Registers(App.Code)["TMR0L"]);
            }
            finally
            {
                ByteMode(false);
                App.Do(() => App.Find<RadioButton>(panel, "radioButton16BIT_TIMER0_V0").Checked = true);
            }
        }

        /// <summary>Picks another model and then this one, so the modules are cleaned, and selects the version's module.</summary>
        Control Open(string version, string model, string mhz)
        {
            App.Model("PIC16F54", "4");
            App.Model(model, mhz);
            // Cleared after the picks, so each test's message checks see only its own messages.
            App.Messages.Clear();
            var panel = App.Module(version.Substring(0, 6));
            // The panel's class name, e.g. "_TIMER3_V2", shows that the model maps the module to
            // the row's version.
            Assert.Equal("_" + version, panel.GetType().Name);
            return opened = panel;
        }

        /// <summary>Puts the unit back to the control's default, which other tests type their input for.</summary>
        public void Dispose()
        {
            // Nothing is reset when the test failed before opening a panel.
            if (opened != null) App.Do(() => App.Find<ComboBox>(opened, "comboBoxUnits" + opened.Name).SelectedItem = "Hz");
        }

        static void Calculate(Control panel, string input, string unit)
        {
            string v = panel.GetType().Name;
            App.Do(() =>
            {
                // The unit is set before the text; a null unit leaves no item selected.
                App.Find<ComboBox>(panel, "comboBoxUnits" + v).SelectedItem = unit;
                // Setting Text to its current value raises no change, so emptying it first makes a
                // repeated value count as a new entry.
                App.Find<TextBox>(panel, "textBoxInput" + v).Text = "";
                App.Find<TextBox>(panel, "textBoxInput" + v).Text = input;
                // PerformClick does nothing while the button is disabled.
                App.Find<Button>(panel, "buttonCalc" + v).PerformClick();
            });
        }

        static void ByteMode(bool on) { App.Do(() => App.Find<CheckBox>(App.Main, "checkBoxByteMode").Checked = on); }

        static bool Ticked(string module)
        {
            // True when the module's name is ticked in the module window's list.
            return App.Do(() => App.Main.moduleForm.checkedListBoxSelectModule.CheckedItems.Contains(module));
        }

        static double Hz(string input, string unit)
        {
            double x = double.Parse(input);
            // A time in ms or µs is inverted, e.g. 2 ms gives 500 Hz; kHz is multiplied by 1000;
            // any other unit, null included, is taken as Hz.
            return unit == "ms" ? 1e3 / x : unit == "µs" ? 1e6 / x : unit == "kHz" ? x * 1e3 : x;
        }

        /// <summary>Bits 0 up of the control registers, as the datasheets name them.</summary>
        static readonly Dictionary<string, string[]> Layouts = new Dictionary<string, string[]>
        {
            { "T0CON", new[] { "T0PS0", "T0PS1", "T0PS2", "PSA", "T0SE", "T0CS" } },
            { "OPTION", new[] { "PS0", "PS1", "PS2", "PSA", "T0SE", "T0CS" } },
            { "T1CON", new[] { "TMR1ON", "TMR1CS", "T1SYNC", "T1OSCEN", "T1CKPS0", "T1CKPS1" } },
            { "T2CON", new[] { "T2CKPS0", "T2CKPS1", "TMR2ON", "T2OUTPS0", "T2OUTPS1", "T2OUTPS2", "T2OUTPS3" } },
            { "T3CON", new[] { "TMR3ON", "TMR3CS", "T3SYNC", "T3CCP1", "T3CKPS0", "T3CKPS1" } },
            { "T4CON", new[] { "T4CKPS0", "T4CKPS1", "TMR4ON", "T4OUTPS0", "T4OUTPS1", "T4OUTPS2", "T4OUTPS3" } },
        };

        /// <summary>Reads the "NAME = value;" lines (binary, hex or decimal); a whole control register is split into its bits.</summary>
        static Dictionary<string, int> Registers(string code)
        {
            var r = new Dictionary<string, int>();
            // Matches only at line starts, so comment lines and dotted names such as T0CONbits.PSA
            // are not read.
            foreach (Match m in Regex.Matches(code, @"^(\w+) = (0b|0x|%)?(\w+);", RegexOptions.Multiline))
            {
                string prefix = m.Groups[2].Value;
                // No prefix means decimal, 0x hex, and 0b or % binary; e.g. "0b10001000" and
                // "0x88" both give 136.
                int value = Convert.ToInt32(m.Groups[3].Value, prefix == "0x" ? 16 : prefix == "" ? 10 : 2);
                string[] bits;
                // A register listed in Layouts is split into its named bits, e.g. T0CON 136 sets
                // PSA to 1 and T0CS to 0. Bits beyond the list are dropped, and other names keep
                // their whole value.
                if (Layouts.TryGetValue(m.Groups[1].Value, out bits))
                    for (int i = 0; i < bits.Length; i++) r[bits[i]] = value >> i & 1;
                else
                    r[m.Groups[1].Value] = value;
            }
            return r;
        }

        /// <summary>Prescale, postscale and counts per period set up by the registers in the code.</summary>
        static int[] Decode(string version, Dictionary<string, int> r)
        {
            // The sixth character is the timer number.
            char t = version[5];
            // Adds name0, name1 and so on into one field, bit i weighted 2^i; a missing bit name
            // throws KeyNotFoundException.
            Func<string, int, int> field = (name, width) => Enumerable.Range(0, width).Sum(i => r[name + i] << i);
            if (t == '0')
                return new[] { r["PSA"] == 1 ? 1 : 2 << field(r.ContainsKey("PS0") ? "PS" : "T0PS", 3), 1,
                    r.ContainsKey("TMR0") ? 256 - r["TMR0"] : 65536 - (r["TMR0H"] << 8 | r["TMR0L"]) };
            if (t == '1' || t == '3')
                return new[] { 1 << field("T" + t + "CKPS", 2), 1, 65536 - (r["TMR" + t + "H"] << 8 | r["TMR" + t + "L"]) };
            // Timers 2 and 4 map CKPS 0 to 3 onto 1, 4, 16 and 16, postscale by OUTPS + 1 and
            // count PR + 1.
            return new[] { new[] { 1, 4, 16, 16 }[field("T" + t + "CKPS", 2)], field("T" + t + "OUTPS", 4) + 1, r["PR" + t] + 1 };
        }

        /// <summary>
        /// period = prescale * postscale * (counts + lost) / clock, where Timer0 loses two counts after
        /// TMR0 is written; the smallest postscale, then the smallest prescale, whose counts fit is used.
        /// </summary>
        static void AssertTiming(string version, string code, double clock, double hz)
        {
            // Timers 2 and 4 are period timers with an 8-bit period register and a postscaler from
            // 1 to 16.
            bool timer0 = version[5] == '0', period = version[5] == '2' || version[5] == '4';
            bool eightBit = version == "TIMER0_V1" || version == "TIMER0_V3";
            int lost = timer0 ? 2 : 0, max = eightBit || period ? 256 : 65536;
            // Timer0 prescales are powers of two from 1 to 256, where 1 means bypass; the 8-bit
            // versions start at 2.
            var prescales = timer0 ? Enumerable.Range(eightBit ? 1 : 0, eightBit ? 8 : 9).Select(i => 1 << i)
                : period ? new[] { 1, 4, 16 } : new[] { 1, 2, 4, 8 };
            // Takes the first fit, with postscale as the outer loop. E.g. Timer0 at 1 MHz and 2 Hz
            // tries 499998, 249998 and 124998 counts and settles on prescale 8 with 62498.
            var want = Enumerable.Range(1, period ? 16 : 1)
                .SelectMany(post => prescales.Select(pre => new[] { pre, post, (int)Math.Round(clock / (pre * post * hz)) - lost }))
                .First(s => s[2] <= max);

            var got = Decode(version, Registers(code));

            // The code's header comment must name the requested frequency with up to three
            // decimals, e.g. 2 Hz as "2".
            Assert.Contains("// Selected Frequency : " + hz.ToString("#.###") + "[Hz]", code);
            Assert.Equal(want, got);
            double tick = got[0] * got[1] / clock;
            // The produced period must lie within half a tick of the request: prescale 8 at 1 MHz
            // is an 8 µs tick, and 8 µs × 62500 = 0.5 s exactly.
            Assert.InRange(tick * (got[2] + lost) - 1 / hz, -tick / 2, tick / 2);
        }
    }
}
