/*
 * Drives the CCP and ECCP module controls of the main form through their widgets and checks the
 * code they generate. Start picks the model and sets the Timer3 control's capture/compare clock
 * source through Source. The timers the module depends on are then calculated, and Licensed
 * installs a fresh module control before its PWM and Compare tabs are worked. Results come from
 * the register assignments in App.Code, read by Reg and ModeBits, and from the main form's stored
 * code, module list and interrupt sets.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SelraRex;
using Xunit;

namespace Diviner.Tests
{
    public class CcpTests
    {
        // Rows: model, class, the Timer3 control's CCP clock-source choice, the timers that choice gives the
        // module for compare and PWM, and the module's interrupt flag.
        [Theory]
        [InlineData("4520", "CCP1_V0", "radioButtonTimer3forAllCCP_TIMER3_V1", "TIMER3", "TIMER2", "PIR1", 2)]
        [InlineData("4520", "CCP2_V0", "radioButtonTimer13forCCP_TIMER3_V1", "TIMER3", "TIMER2", "PIR2", 0)]
        [InlineData("4520", "ECCP1_V0", "radioButtonTimer1forAllCCP_TIMER3_V1", "TIMER1", "TIMER2", "PIR1", 2)]
        [InlineData("8410", "CCP1_V1", "radioButtonTimer3forAllCCP_TIMER3_V5", "TIMER3", "TIMER2", "PIR1", 2)]
        [InlineData("8410", "CCP2_V1", "radioButtonTimer1forCCP1_TIMER3_V5", "TIMER3", "TIMER2", "PIR2", 0)]
        [InlineData("8410", "CCP3_V0", "radioButtonTimer1forCCP1_2_TIMER3_V5", "TIMER3", "TIMER2", "PIR3", 0)]
        [InlineData("8722", "CCP4_V0", "radioButtonTimer3_4forAllCCP_TIMER3_V4", "TIMER3", "TIMER4", "PIR3", 1)]
        [InlineData("8722", "CCP5_V0", "radioButtonTimer1_2forECCP1_TIMER3_V4", "TIMER3", "TIMER4", "PIR3", 2)]
        [InlineData("8722", "ECCP1_V1", "radioButtonTimer1_2forECCP1_2_TIMER3_V4", "TIMER1", "TIMER2", "PIR1", 2)]
        [InlineData("8722", "ECCP2_V0", "radioButtonTimer1_2forECCP1_TIMER3_V4", "TIMER3", "TIMER4", "PIR2", 0)]
        [InlineData("8722", "ECCP3_V0", "radioButtonTimer1_2forAllCCP_TIMER3_V4", "TIMER1", "TIMER2", "PIR3", 0)]
        public void GivesTheDutyAndCompareRegistersOfItsInput(string model, string cls, string source, string compareTimer, string pwmTimer, string flagRegister, int flagBit)
        {
            // The two rates give 4 * (PR + 1) = 1000 at 5 kHz and 500 at 10 kHz, so PR = 249 or
            // 124, both within an 8-bit period register.
            double pwmHz = pwmTimer == "TIMER2" ? 5000 : 10000;
            Start(model, source);
            // The clock source is cleared in finally, so a failed assertion still leaves Timer3
            // without one for the next row.
            try { Run(cls, compareTimer, pwmTimer, pwmHz, flagRegister, flagBit); } finally { Source(null); }
        }

        static void Run(string cls, string compareTimer, string pwmTimer, double pwmHz, string flagRegister, int flagBit)
        {
            // Module is the class up to its first underscore and n is its last character, e.g.
            // "ECCP1_V0" gives "ECCP1" and "1", the digit in register names such as CCPR1L and
            // CCP1M0.
            string module = cls.Split('_')[0], n = module.Substring(module.Length - 1);
            // The compare timer runs at 100 Hz, a 10 ms period that holds the 0.5 ms match set
            // below.
            CalculateTimer(compareTimer, "100");
            CalculateTimer(pwmTimer, pwmHz.ToString());
            // Licensed stores a new instance of the class before the module is opened, so the
            // control does not start from one an earlier row changed.
            var c = Licensed(cls);

            Mode(c, "PWM");
            // A quarter of the slider's maximum must read as a 25.00% duty, so the slider's full
            // range stands for a 100% duty cycle.
            App.Do(() => Slide(Get<TrackBar>(c, "trackBarPWM_"), Get<TrackBar>(c, "trackBarPWM_").Maximum / 4));
            Assert.StartsWith("25.00%", App.Do(() => Get<Label>(c, "labelPWMDC_").Text));
            // Another tab and back, without fetching the timer's values again, keeps that duty.
            Tab(c, "Capture");
            Tab(c, "PWM");
            App.Click(c, "buttonCalc_" + cls);
            // Both frequencies take the 1:4 prescaler at 20 MHz, and 4 * (PR + 1) = FOSC / (FPWM * prescale).
            Assert.Equal((int)(0.25 * 20e6 / (pwmHz * 4)), Reg("CCPR" + n + "L") << 2 | Reg("DC" + n + "B1") << 1 | Reg("DC" + n + "B0"));
            // Mode bits 1100 select PWM.
            Assert.Equal(0b1100, ModeBits(n));
            // The code pane's text must equal what the main form stores for the module, and the
            // module must be ticked in the module list.
            Assert.Equal(App.Code, App.Do(() => App.Main.dicCodeSet[module]));
            Assert.True(App.Do(() => App.Main.moduleForm.checkedListBoxSelectModule.GetItemChecked(App.Main.moduleForm.listBoxSelectModule.Items.IndexOf(module))));

            Mode(c, "Compare");
            App.Click(c, "buttonCompareGetValues_" + cls);
            // 0.5 ms at FOSC/4 = 5 MHz (100 Hz needs no prescaler): the match comes 2500 counts before the overflow.
            App.Do(() => Slide(Get<TrackBar>(c, "trackBarCompare_"), 2500));
            // A compare option picked after the slider keeps its value.
            App.Do(() => Get<RadioButton>(c, "radioButtonCompareSoftwareInterrupt_").Checked = true);
            Assert.EndsWith("0.500ms", App.Do(() => Get<Label>(c, "labelCompareValueUnits_").Text));
            App.Answer = DialogResult.Yes;
            // App.Answer is Yes for this click only and returns to OK even if the click throws.
            try { App.Click(c, "buttonCalc_" + cls); } finally { App.Answer = DialogResult.OK; }
            // The compare registers hold 65536 - 2500 = 63036, which is 0xF63C, so CCPRxH = 246
            // and CCPRxL = 60, written as decimal or binary assignments.
            Assert.Equal(0x10000 - 2500, Reg("CCPR" + n + "H") << 8 | Reg("CCPR" + n + "L"));
            // Mode bits 1010 select compare with a software interrupt on match.
            Assert.Equal(0b1010, ModeBits(n));
            // Only the module's own bit of its flag register is tested, e.g. bit 2 of PIR1 must be
            // set, giving 4 after the mask.
            Assert.Equal(1 << flagBit, App.Do(() => App.Main.interruptForm.InterruptSets[flagRegister]) & 1 << flagBit);
        }

        static void Start(string model, string source)
        {
            // Picking model 1320 first makes the wanted model a new choice, which clears the
            // modules left set by earlier tests.
            App.Model("1320", "20");
            App.Model(model, "20");
            Source(source);
        }

        /// <summary>Chooses the CCP clock source in the Timer3 control, or leaves none (null).</summary>
        static void Source(string radio)
        {
            var t3 = App.Module("TIMER3");
            App.Do(() =>
            {
                // The checkbox is ticked whenever a radio is named; null unticks it and leaves the
                // radio buttons as they were.
                App.Find<CheckBox>(t3, "checkBoxEnableCaptureCompareClockSource" + t3.Name).Checked = radio != null;
                if (radio != null) App.Find<RadioButton>(t3, radio).Checked = true;
            });
        }

        [Fact]
        public void RefusesATimerNotCalculatedOrOutOfReachAndAnEmptyOscillator()
        {
            Start("8410", "radioButtonTimer1forCCP1_2_TIMER3_V5");
            CalculateTimer("TIMER3", "100");
            // Picking the model again cleans Timer3, so the compare below comes before its timer.
            Start("8410", "radioButtonTimer1forCCP1_2_TIMER3_V5");
            var t2 = App.Module("TIMER2");
            // Cleared so that the exact list asserted below holds only this test's messages.
            App.Messages.Clear();
            try
            {
                // With the postscaler kept out, 1 kHz needs PR2 = 20 MHz / (4 * 16 * 1000) - 1 > 255.
                App.Do(() => App.Find<CheckBox>(t2, "checkBoxAssignPostscalerManually_TIMER2_V0").Checked = true);
                CalculateTimer("TIMER2", "1000");
                var c = Licensed("CCP3_V0");
                Mode(c, "PWM");
                // Each Calculate click from here on is refused for a different reason: Timer2
                // failed, Timer3 is not calculated since the second Start, there is no clock
                // source, and then the oscillator is empty.
                App.Click(c, "buttonCalc_CCP3_V0");
                Mode(c, "Compare");
                App.Click(c, "buttonCompareGetValues_CCP3_V0");
                App.Click(c, "buttonCalc_CCP3_V0");
                Source(null);
                App.Click(c, "buttonCalc_CCP3_V0");
                App.Do(() => App.Main.textBoxInputOscillatorFrequency.Text = "");
                App.Click(c, "buttonCalc_CCP3_V0");
            }
            finally { App.Do(() => App.Find<CheckBox>(t2, "checkBoxAssignPostscalerManually_TIMER2_V0").Checked = false); }

            // Exactly five messages in this order: the Timer2 calculation's range error, then one
            // per refused click; fetching the compare values adds none.
            Assert.Equal(new[] { "Your values out of scope!!!\r\nPlease enter a valid values!!!", "Please Calculate Timer 2!", "Please Calculate Timer 3!",
                "Define Capture/Compare clock source in Timer 3!", "Please input correct Main OSC Frequency" }, App.Messages);
            Assert.Null(App.Do(() => App.Main.dicCodeSet["CCP3"]));
        }

        [Theory]
        [InlineData("4520", "ECCP1_V0", "radioButtonTimer1forAllCCP_TIMER3_V1", "PDC")]
        [InlineData("8722", "ECCP1_V1", "radioButtonTimer1_2forAllCCP_TIMER3_V4", "P1DC")]
        [InlineData("8722", "ECCP2_V0", "radioButtonTimer1_2forAllCCP_TIMER3_V4", "P2DC")]
        [InlineData("8722", "ECCP3_V0", "radioButtonTimer1_2forAllCCP_TIMER3_V4", "P3DC")]
        public void TheLongestDeadBandFillsItsSevenDelayBits(string model, string cls, string source, string delayBit)
        {
            Start(model, source);
            try
            {
                CalculateTimer("TIMER2", "5000");
                var c = Licensed(cls);
                Mode(c, "PWM");
                App.Do(() =>
                {
                    Get<RadioButton>(c, "radioButtonPWMHalfBridgeOutput_").Checked = true;
                    Slide(Get<TrackBar>(c, "trackBarPWMDBDelay_"), Get<TrackBar>(c, "trackBarPWMDBDelay_").Maximum);
                });
                Tab(c, "Capture");
                Tab(c, "PWM");
                App.Click(c, "buttonCalc_" + cls);
                // The delay counts FOSC/4 cycles: 127 * 4 / 20 MHz = 25.4 µs.
                Assert.Equal(127, Enumerable.Range(0, 7).Sum(i => Reg(delayBit + i) << i));
                Assert.Contains("Dead-Band Delay is : 25.40µs", App.Code);
            }
            finally { Source(null); }
        }

        static void CalculateTimer(string module, string input)
        {
            var t = App.Module(module);
            App.Set(t, "textBoxInput" + t.Name, input);
            App.Click(t, "buttonCalc" + t.Name);
        }

        static Control Licensed(string cls)
        {
            // Creates SelraRex._ plus the class by reflection and stores it in dicUCSet under the
            // class name; App.Module then opens the module named by the class up to its first
            // underscore.
            App.Do(() => App.Main.dicUCSet[cls] = (UserControl)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("SelraRex._" + cls)));
            return App.Module(cls.Split('_')[0]);
        }

        static T Get<T>(Control c, string prefix) where T : Control
        {
            // A widget's name is the prefix followed by the control's Name without its first
            // character; Single throws when no widget or more than one widget matches.
            return All(c).OfType<T>().Single(x => x.Name == prefix + c.Name.Substring(1));
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            // Walks the tree depth first, each control before its own children, so widgets inside
            // nested tab pages are found too.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>Selects the mode's tab and, for PWM, fetches the timer's values.</summary>
        static void Mode(Control c, string tab)
        {
            Tab(c, tab);
            // Only the PWM tab is searched for the button whose name starts with buttonPWMValues,
            // and exactly one must exist.
            if (tab == "PWM") App.Do(() => All(Get<TabPage>(c, "tabPagePWM_")).OfType<Button>().Single(b => b.Name.StartsWith("buttonPWMValues")).PerformClick());
        }

        static void Tab(Control c, string tab)
        {
            App.Do(() =>
            {
                // Selecting the page through its parent TabControl raises the control's
                // selection-change events, as a click on the tab does.
                var page = Get<TabPage>(c, "tabPage" + tab + "_");
                ((TabControl)page.Parent).SelectedTab = page;
            });
        }

        /// <summary>Moves a slider as the user does: the value changes, then Scroll is raised.</summary>
        static void Slide(TrackBar t, int value)
        {
            t.Value = value;
            // OnScroll is protected, so it is called by reflection; setting Value raises
            // ValueChanged but not Scroll.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { EventArgs.Empty });
        }

        /// <summary>A register or bit as the code pane assigns it, e.g. "CCPR1L = 0b00111110;".</summary>
        static int Reg(string name)
        {
            // Multiline anchors the name to a line start; a leading 0b marks base 2 and no prefix
            // means base 10, so hexadecimal values never match.
            var m = Regex.Match(App.Code, "^" + name + " = (0b)?([0-9]+);", RegexOptions.Multiline);
            Assert.True(m.Success, name + " missing in\n" + App.Code);
            return Convert.ToInt32(m.Groups[2].Value, m.Groups[1].Success ? 2 : 10);
        }

        static int ModeBits(string n)
        {
            // Packs CCPnM3 to CCPnM0 into one 4-bit mode value, with M3 as the highest bit.
            return Reg("CCP" + n + "M3") << 3 | Reg("CCP" + n + "M2") << 2 | Reg("CCP" + n + "M1") << 1 | Reg("CCP" + n + "M0");
        }
    }
}
