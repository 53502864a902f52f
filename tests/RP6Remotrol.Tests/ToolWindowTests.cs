using System;
using System.Linq;
using System.Windows.Forms;
using RP6Remotrol.Forms.CommandForms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.Forms.GraphForms;
using RP6Remotrol.Forms.SensorForms;
using RP6Remotrol.RP6Library;
using Xunit;

namespace RP6Remotrol.Tests
{
    [Collection("gui")]
    public class ToolWindowTests : IDisposable
    {
        private readonly Gui gui;

        public ToolWindowTests(Gui gui)
        {
            this.gui = gui;
            gui.Connect();
        }

        public void Dispose()
        {
            gui.Run(() => { foreach (var f in gui.Main.Forms.Values.ToList()) f.Close(); });
            gui.Click(gui.Main, "btnDisconnect");
        }

        [Fact]
        public void SteeringDrivesTheGaugesAndStops()
        {
            var form = gui.Open<SteeringForm>("btnOpenSteeringForm");
            gui.Press(form, "Vorwärts");
            gui.WaitFor(() => RP6SensorReader.SpeedLeft == 80 && RP6SensorReader.SpeedRight == 80, "driving");
            gui.WaitFor(() => gui.Get<AGauge>(gui.Main, "gaugeSpeedLeft").Value > 40, "the speed gauge");
            gui.Press(form, "Stopp");
            gui.WaitFor(() => RP6SensorReader.SpeedLeft == 0, "stop");
            Assert.Contains("Geschwindigkeit links 80, rechts 80", gui.EmulatorLog);
        }

        [Fact]
        public void SpaceStopsTheRobotFromAnyWindow()
        {
            var form = gui.Open<SteeringForm>("btnOpenSteeringForm");
            gui.Press(form, "Rechts");
            gui.WaitFor(() => RP6SensorReader.SpeedLeft == 80, "turning");
            gui.Run(() => { var m = new Message(); return form.PreProcessMessage(ref m) || typeof(BaseForm).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { m, Keys.Space }) != null; });
            gui.WaitFor(() => RP6SensorReader.SpeedLeft == 0, "stop on space");
        }

        [Fact]
        public void LedWindowSetsTheEmulatorLeds()
        {
            var form = gui.Open<Forms.CommandForms.LEDForm>("btnOpenLEDForm");
            gui.Run(() => gui.Get<CheckBox>(form, "cbxRP6_3").Checked = true);
            gui.Run(() => gui.Get<CheckBox>(form, "cbxM32_1").Checked = true);
            gui.WaitFor(() => RP6Emulator.LEDsBase == 4 && RP6Emulator.LEDsM32 == 1, "emulator LEDs");
            var emulated = gui.Open<Forms.EmulatorForms.LEDForm>("OpenLEDForm");
            gui.WaitFor(() => gui.Get<Label>(emulated, "lblLEDsRP6").Text == "3 ", "emulator LED window");
            gui.Run(() => gui.Get<CheckBox>(form, "cbxRP6_3").Checked = false);
            gui.WaitFor(() => gui.Get<Label>(emulated, "lblLEDsRP6").Text == "", "LED off");
        }

        [Fact]
        public void BeeperBeepsAndSendsTheMelodyToneByTone()
        {
            var form = gui.Open<BeeperForm>("btnOpenBeeperForm");
            gui.Press(form, "Piepen");
            gui.WaitFor(() => gui.EmulatorLog.Contains("Piepton auf M32: Tonhöhe 100, Länge 200 ms"), "the beep");
            gui.Press(form, "Ton hinzufügen");
            gui.Press(form, "Ton hinzufügen");
            gui.Press(form, "Ton hinzufügen");
            gui.Main.BeginInvoke(new Action(() => ((Button)Gui.Find(form, "Senden")).PerformClick()));
            SendM32MelodyForm send = null;
            gui.WaitFor(() => (send = Application.OpenForms.OfType<SendM32MelodyForm>().FirstOrDefault()) != null, "the send window");
            gui.WaitFor(() => gui.Get<Button>(send, "btnAbort").Text == "Fertig", "all tones acknowledged", 20000);
            var log = gui.EmulatorLog;
            Assert.True(log.IndexOf("Startmelodie Ton 1 von 3") < log.IndexOf("Startmelodie Ton 3 von 3"));
            gui.Click(send, "btnAbort");
        }

        [Fact]
        public void EmptyMelodyClosesWithOk()
        {
            var form = gui.Open<BeeperForm>("btnOpenBeeperForm");
            gui.Main.BeginInvoke(new Action(() => ((Button)Gui.Find(form, "Senden")).PerformClick()));
            SendM32MelodyForm send = null;
            gui.WaitFor(() => (send = Application.OpenForms.OfType<SendM32MelodyForm>().FirstOrDefault()) != null, "the send window");
            gui.Click(send, "btnAbort");
            Assert.Equal(DialogResult.OK, gui.Run(() => send.DialogResult));
        }

        [Fact]
        public void TerminalSendsATypedLineAndShowsTheAnswer()
        {
            var form = gui.Open<TerminalForm>("btnOpenTerminalForm");
            var input = gui.Get<TextBox>(form, "tbxInput");
            gui.Press(form, "Senden");
            gui.Run(() => input.Text = "#7:42*");
            gui.Press(form, "Senden");
            gui.WaitFor(() => gui.Get<TextBox>(form, "tbxOutput").Text.Contains("<OK|42/>"), "the answer");
            Assert.Contains("Stopp", gui.EmulatorLog);
        }

        [Fact]
        public void TemperatureShowsOnceItsSensorIsOn()
        {
            var features = gui.Open<HardwareFeatureForm>("btnHardwareFeatures");
            var form = gui.Open<TemperatureForm>("btnOpenTempForm");
            Assert.Equal(0f, RP6SensorReader.Temperature);
            gui.Click(features, "btnActTemp");
            gui.WaitFor(() => gui.Get<Label>(form, "lblTemperature").Text.StartsWith("23."), "the temperature");
            gui.Click(features, "btnDeactTemp");
            gui.WaitFor(() => gui.EmulatorLog.Contains("Feature Temperature ausgeschaltet"), "sensor off");
        }

        [Fact]
        public void FeatureWindowListsTheEmulatorsFeatures()
        {
            var form = gui.Open<FeatureForm>("btnFeatures");
            Assert.Equal(new[] { "RP6", "M32", "M128", "M32SERVO", "M128SERVO", "SRF02", "SRF08RADAR" },
                gui.Run(() => gui.Get<ListBox>(form, "lbxFeatures").Items.Cast<string>().ToArray()));
            Assert.Equal("Modell: RP6 Emulator", gui.Run(() => gui.Get<Label>(form, "lblModel").Text));
        }

        [Fact]
        public void GraphWindowOpensTheThreeGraphs()
        {
            var form = gui.Open<GraphForm>("btnOpenGraphForm");
            gui.Press(form, "Geschwindigkeit");
            gui.Press(form, "Mikrofon");
            gui.Press(form, "Temperatur");
            Assert.True(gui.Run(() => gui.Main.Forms.ContainsKey(typeof(SpeedGraphForm)) && gui.Main.Forms.ContainsKey(typeof(MicrohponeGraphForm))
                && gui.Main.Forms.ContainsKey(typeof(TemperatureGraphForm))));
        }

        [Fact]
        public void ConnectionSettingsChangeTheTransferRate()
        {
            var form = gui.Open<ConnectionSettingsForm>("btnOpenConnectionSettingsForm");
            gui.Run(() => gui.Get<NumericUpDown>(form, "numRate").Value = 25);
            gui.Press(form, "Übernehmen");
            gui.WaitFor(() => RP6SensorReader.DataRate >= 20, "25 transfers a second");
            gui.Run(() => gui.Get<NumericUpDown>(form, "numRate").Value = 10);
            gui.Press(form, "Übernehmen");
            gui.WaitFor(() => RP6SensorReader.DataRate <= 11, "10 transfers a second");
        }
    }
}
