using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Diviner.Tests
{
    public class AdcTests
    {
        [Theory]
        // class, model, MHz, analog channels, Vref+, Vref-, clock in TOSC, acquisition (TAD list index), justification,
        // and the VCFG1:VCFG0 PCFG3:0 bits the datasheet's port table gives for those channels and references
        [InlineData("ADC_V0", "4520", "40", "6", true, true, 32, 4, "right", 0x39)]
        [InlineData("ADC_V1", "877A", "20", "5", true, false, 16, 0, "right", 0x03)]
        [InlineData("ADC_V2", "8722", "40", "16", false, false, 64, 7, "left", 0x00)]
        [InlineData("ADC_V3", "87J10", "40", "11", false, true, 8, 1, "right", 0x24)]
        [InlineData("ADC_V4", "F77", "20", "3", true, false, 32, 0, "", 0x05)]
        public void ChannelsAndClockGiveTheDatasheetsControlBits(string cls, string model, string mhz, string channels, bool vrefPlus, bool vrefMinus, int tosc, int acq, string just, int port)
        {
            Pick(model, mhz);
            var c = Open(cls);
            var r = App.Do(() =>
            {
                App.Find<ComboBox>(c, "comboBoxChanelsNumber_" + cls).SelectedItem = channels;
                App.Find<CheckBox>(c, "checkBoxVoltageReferenceVDD_" + cls).Checked = vrefPlus;
                if (vrefMinus) App.Find<CheckBox>(c, "checkBoxVoltageReferenceVSS_" + cls).Checked = true;
                App.Find<RadioButton>(c, "radioButton" + tosc + "TOSC").Checked = true;
                if (acq > 0) App.Find<ComboBox>(c, "comboBoxAcquisitionTime_" + cls).SelectedIndex = acq;
                if (just == "left") App.Find<RadioButton>(c, "radioButtonRFLeftJustified_" + cls).Checked = true;
                if (cls == "ADC_V3") App.Find<CheckBox>(c, "checkBoxCalibration_ADC_V3").Checked = true;
                App.Find<Button>(c, "buttonCalculate_" + cls).PerformClick();
                return Tuple.Create(App.Main.moduleForm.richTextBoxCodeGenerated.Text, App.Main.dicCodeSet["ADC"], Ticked(), Irq());
            });

            // ADCS2:ADCS0 for Fosc/2, /4, /8, /16, /32, /64
            int adcs = new[] { 0, 4, 1, 5, 2, 6 }[Array.IndexOf(new[] { 2, 4, 8, 16, 32, 64 }, tosc)];
            string code = r.Item1;
            Assert.Equal(code, r.Item2);
            Assert.Equal(port, Bits(code, "PCFG0", "PCFG1", "PCFG2", "PCFG3", "VCFG0", "VCFG1"));
            Assert.Equal(adcs, Bits(code, "ADCS0", "ADCS1", "ADCS2"));
            Assert.Equal(acq, Bits(code, "ACQT0", "ACQT1", "ACQT2"));
            Assert.Equal(just == "right" ? 1 : 0, Bits(code, "ADFM"));
            Assert.Equal(cls == "ADC_V3" ? 1 : 0, Bits(code, "ADCAL"));
            Assert.Equal(0, Bits(code, "CHS0", "CHS1", "CHS2", "CHS3"));
            Assert.Equal(3, Bits(code, "ADON", "GODONE"));
            Assert.True(r.Item3);
            Assert.Equal(new[] { 0x40, 0x40 }, r.Item4);

            // Unticking the module drops its code and its interrupt bits.
            Assert.Equal(new[] { 0, 0 }, App.Do(() => { Untick(); return Irq(); }));
            Assert.Null(App.Do(() => App.Main.dicCodeSet["ADC"]));
        }

        [Fact]
        public void ReferencePinsFollowTheNumberOfAnalogChannels()
        {
            // ADC_V1 has no port setting for 4 channels without both references, nor for Vref- without Vref+.
            Pick("877A", "20");
            var c = Open("ADC_V1");
            var v1 = App.Do(() =>
            {
                var vdd = App.Find<CheckBox>(c, "checkBoxVoltageReferenceVDD_ADC_V1");
                var vss = App.Find<CheckBox>(c, "checkBoxVoltageReferenceVSS_ADC_V1");
                var channels = App.Find<ComboBox>(c, "comboBoxChanelsNumber_ADC_V1");
                channels.SelectedItem = "4";
                bool bothForced = vdd.Checked && vss.Checked;
                channels.SelectedItem = "5";
                vdd.Checked = false;
                bool vssDropped = !vss.Checked && !vss.Enabled;
                App.Find<Button>(c, "buttonCalculate_ADC_V1").PerformClick();
                return Tuple.Create(bothForced, vssDropped, App.Main.dicCodeSet["ADC"]);
            });
            Assert.True(v1.Item1);
            Assert.True(v1.Item2);
            Assert.Equal(0x02, Bits(v1.Item3, "PCFG0", "PCFG1", "PCFG2", "PCFG3"));

            // ADC_V0 takes Vref- (AN2) from 3 channels on and Vref+ (AN3) from 4; fewer channels drop them.
            Pick("4520", "40");
            c = Open("ADC_V0");
            string code = App.Do(() =>
            {
                App.Find<ComboBox>(c, "comboBoxChanelsNumber_ADC_V0").SelectedItem = "6";
                App.Find<CheckBox>(c, "checkBoxVoltageReferenceVDD_ADC_V0").Checked = true;
                App.Find<CheckBox>(c, "checkBoxVoltageReferenceVSS_ADC_V0").Checked = true;
                App.Find<ComboBox>(c, "comboBoxChanelsNumber_ADC_V0").SelectedItem = "2";
                App.Find<Button>(c, "buttonCalculate_ADC_V0").PerformClick();
                return App.Main.dicCodeSet["ADC"];
            });
            Assert.Equal(0x0D, Bits(code, "PCFG0", "PCFG1", "PCFG2", "PCFG3", "VCFG0", "VCFG1"));
            Assert.Contains("| AN0 : A | AN1 : A | AN2 : D | AN3 : D |", code);
        }

        /// <summary>Picks another model first, so that picking this one always cleans all modules.</summary>
        private static void Pick(string model, string mhz)
        {
            App.Model("10F", "1");
            App.Model(model, mhz);
        }

        /// <summary>Creates the module's control as dicUCSetInitAP does and selects the module.</summary>
        private static Control Open(string cls)
        {
            return App.Do(() =>
            {
                App.Main.dicUCSet[cls] = (UserControl)Activator.CreateInstance(typeof(SelraRex.MainForm).Assembly.GetType("SelraRex._" + cls));
                return App.Module("ADC");
            });
        }

        /// <summary>Reads the bit lines "NAME = 0/1;" into a number, the first name being bit 0; a missing line counts 0.</summary>
        private static int Bits(string code, params string[] names)
        {
            return names.Select((n, i) => Regex.IsMatch(code, "(?m)^" + n + " = 1;") ? 1 << i : 0).Sum();
        }

        private static bool Ticked()
        {
            var list = App.Main.moduleForm.checkedListBoxSelectModule;
            return list.GetItemChecked(list.Items.IndexOf("ADC"));
        }

        /// <summary>The A/D bit (6) of PIR1 and PIE1 in the interrupt window.</summary>
        private static int[] Irq()
        {
            return new[] { "PIR1", "PIE1" }.Select(r => App.Main.interruptForm.InterruptSets[r] & 0x40).ToArray();
        }

        /// <summary>Clicks the module's row in the ticked list, as a user unticks it.</summary>
        private static void Untick()
        {
            var list = App.Main.moduleForm.checkedListBoxSelectModule;
            var row = list.GetItemRectangle(list.Items.IndexOf("ADC"));
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, row.X + 5, row.Y + 2, 0) });
        }
    }
}
