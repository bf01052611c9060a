/*
 * Checks the main form after start-up and the model picker: a model found by part of its name,
 * with its modules, maximum oscillator and related models, and an oscillator frequency clamped to
 * the model's maximum unless its database row has none.
 */
using System.Linq;
using Xunit;

namespace Diviner.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsAndFindsAModelByPartOfItsName()
        {
            // More than ten models must be loaded, and both the module and interrupt windows must
            // be shown.
            Assert.True(App.Do(() => App.Main.listModels.Count > 10 && App.Main.moduleForm.Visible && App.Main.interruptForm.Visible));

            App.Model("877", "4");

            Assert.Equal("PIC16F877A", App.Do(() => App.Main.comboBoxSelectModel.Text));
            Assert.Equal(new[] { "TIMER0", "TIMER1", "TIMER2", "USART", "ADC" },
                App.Do(() => App.Main.moduleForm.listBoxSelectModule.Items.Cast<string>().ToArray()));
            Assert.Equal("Max OSC : 20[MHz]", App.Do(() => App.Find<System.Windows.Forms.Label>(App.Main, "labelMaxOSCFrequency").Text));
            Assert.Contains("PIC16F876A", App.Do(() => App.Main.moduleForm.richTextBoxModuleRelevantModules.Text));
        }

        [Fact]
        public void AFrequencyAboveTheModelsMaximumIsClampedToIt()
        {
            App.Model("877", "4");
            App.Do(() => App.Main.checkBoxCancelErrors.Checked = true);

            App.Model("877", "64");

            // 64 MHz becomes 20, both in the text box and in the frequency in hertz.
            Assert.Equal("20", App.Do(() => App.Main.textBoxInputOscillatorFrequency.Text));
            Assert.Equal(20000000, App.Do(() => App.Main.MicrocontrollerOscillatorFrequency));
            App.Do(() => App.Main.checkBoxCancelErrors.Checked = false);

            // A model whose row holds no maximum takes the frequency as it is.
            var row = App.Do(() => App.Main.dbFamilyID.dbDataSet.Tables["PICDB"].Rows[App.Main.comboBoxSelectModel.SelectedIndex]);
            App.Do(() => row["MaxOCS"] = System.DBNull.Value);
            try { App.Do(() => App.Main.textBoxInputOscillatorFrequency.Text = "64"); }
            finally { App.Do(() => row["MaxOCS"] = "20"); }
            Assert.Equal(64000000, App.Do(() => App.Main.MicrocontrollerOscillatorFrequency));
        }
    }
}
