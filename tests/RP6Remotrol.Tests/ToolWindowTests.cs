/*
 * Opens the main window's tool windows against the emulator and checks what each does. It looks at
 * commands reaching the emulator (log text, LED, bumper and speed values) and sensor values shown
 * in gauges and labels. It also checks windows acting on one another, as with the stop on space or
 * on a bumper. xUnit builds a new instance of this class for each test, so the constructor
 * connects before every test and Dispose closes all windows Main tracks and disconnects afterward.
 * Values are awaited with WaitFor because the emulator answers asynchronously.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DiamondFramework.Logger;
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
            // Forward drives both sides at 80, which the emulator logs as its speed line.
            var form = gui.Open<SteeringForm>("btnOpenSteeringForm");
            gui.Press(form, "Vorwärts");
            gui.WaitFor(() => RP6SensorReader.SpeedLeft == 80 && RP6SensorReader.SpeedRight == 80, "driving");
            // The gauge is checked against a lower bound instead of exactly 80.
            gui.WaitFor(() => gui.Get<AGauge>(gui.Main, "gaugeSpeedLeft").Value > 40, "the speed gauge");
            gui.Press(form, "Stopp");
            gui.WaitFor(() => RP6SensorReader.SpeedLeft == 0, "stop");
            Assert.Contains("Geschwindigkeit links 80, rechts 80", gui.EmulatorLog);
        }

        [Fact]
        public void SpaceStopsTheRobotFromAnyWindow()
        {
            var form = gui.Open<SteeringForm>("btnOpenSteeringForm");
            // Runs twice: space is pressed first in the steering window, then in the main window.
            // ProcessCmdKey must return true, meaning it handled the key.
            foreach (Form window in new Form[] { form, gui.Main })
            {
                // Turning right sets the left speed to 80, giving each round something to stop.
                gui.Press(form, "Rechts");
                gui.WaitFor(() => RP6SensorReader.SpeedLeft == 80, "turning");
                Assert.True((bool)gui.Call(window, "ProcessCmdKey", new Message(), Keys.Space));
                gui.WaitFor(() => RP6SensorReader.SpeedLeft == 0, "stop on space in " + window.Text);
            }
        }

        [Fact]
        public void LedWindowSetsTheEmulatorLeds()
        {
            var form = gui.Open<Forms.CommandForms.LEDForm>("btnOpenLEDForm");
            // Checking base LED 3 and M32 LED 1 gives LEDsBase 4 and LEDsM32 1. LED n sets bit
            // n-1, so 3 becomes 1<<2 = 4.
            gui.Run(() => gui.Get<CheckBox>(form, "cbxRP6_3").Checked = true);
            gui.Run(() => gui.Get<CheckBox>(form, "cbxM32_1").Checked = true);
            gui.WaitFor(() => RP6Emulator.LEDsBase == 4 && RP6Emulator.LEDsM32 == 1, "emulator LEDs");
            var emulated = gui.Open<Forms.EmulatorForms.LEDForm>("OpenLEDForm");
            // The emulator's LED window lists each lit LED's number followed by a space: "3 "
            // here, and empty once the LED is off.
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
            // Senden opens the send window modally, so it is clicked with BeginInvoke to keep the
            // test thread free.
            gui.Main.BeginInvoke(new Action(() => ((Button)Gui.Find(form, "Senden")).PerformClick()));
            SendM32MelodyForm send = null;
            gui.WaitFor(() => (send = Application.OpenForms.OfType<SendM32MelodyForm>().FirstOrDefault()) != null, "the send window");
            // The abort button turns to "Fertig" once all three tones are acknowledged. This is
            // allowed 20 s.
            gui.WaitFor(() => gui.Get<Button>(send, "btnAbort").Text == "Fertig", "all tones acknowledged", 20000);
            var log = gui.EmulatorLog;
            // Tone 1 must be logged before tone 3, so the tones are sent in order.
            Assert.True(log.IndexOf("Startmelodie Ton 1 von 3") < log.IndexOf("Startmelodie Ton 3 von 3"));
            gui.Click(send, "btnAbort");
        }

        [Fact]
        public void EmptyMelodyClosesWithOk()
        {
            // With no tones added, the send window's button closes it with DialogResult OK.
            var form = gui.Open<BeeperForm>("btnOpenBeeperForm");
            gui.Main.BeginInvoke(new Action(() => ((Button)Gui.Find(form, "Senden")).PerformClick()));
            SendM32MelodyForm send = null;
            gui.WaitFor(() => (send = Application.OpenForms.OfType<SendM32MelodyForm>().FirstOrDefault()) != null, "the send window");
            gui.Click(send, "btnAbort");
            Assert.Equal(DialogResult.OK, gui.Run(() => send.DialogResult));
        }

        [Fact]
        public void TerminalSendsATypedLineAndShowsTheAnswerAndKeepsOnlyTheNewestText()
        {
            string arrived = "";
            // Collects everything the port wrapper reports, with line ends turned into CRLF as in
            // the terminal box, so its tail can be compared with the output.
            Action<string> onData = data => arrived += data.Replace("\r", "").Replace("\n", "\r\n");
            RP6PortWrapper.DataAvailable += onData;
            try
            {
                var form = gui.Open<TerminalForm>("btnOpenTerminalForm");
                var input = gui.Get<TextBox>(form, "tbxInput");
                var output = gui.Get<TextBox>(form, "tbxOutput");
                // The first press comes with the input box empty. Press only requires the button
                // to be enabled.
                gui.Press(form, "Senden");
                // A stop with ID 42, which the emulator acknowledges as "<OK|42/>".
                gui.Run(() => input.Text = "#7:42*");
                gui.Press(form, "Senden");
                gui.WaitFor(() => output.Text.Contains("<OK|42/>"), "the answer");
                Assert.Contains("Stopp", gui.EmulatorLog);
                // Once more than 5000 characters have arrived, the output must be shorter than
                // everything received yet equal to its end, so the terminal keeps only the newest
                // text.
                gui.WaitFor(() => arrived.Length > 5000 && output.Text.Length < arrived.Length && arrived.EndsWith(output.Text), "the newest text alone", 30000);
            }
            finally
            {
                // The event is static and would outlive the test, so the handler is removed.
                RP6PortWrapper.DataAvailable -= onData;
            }
        }

        [Fact]
        public void TemperatureShowsOnceItsSensorIsOn()
        {
            var features = gui.Open<HardwareFeatureForm>("btnHardwareFeatures");
            var form = gui.Open<TemperatureForm>("btnOpenTempForm");
            // Before the sensor is switched on, the temperature is 0.
            Assert.Equal(0f, RP6SensorReader.Temperature);
            gui.Click(features, "btnActTemp");
            // The emulator reports a temperature starting with 23.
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
        public void ConnectionSettingsChangeTheTransferRate()
        {
            var form = gui.Open<ConnectionSettingsForm>("btnOpenConnectionSettingsForm");
            // The limits leave slack for measurement: 25 transfers a second must reach at least
            // 20, and 10 must come down to at most 11.
            gui.Run(() => gui.Get<NumericUpDown>(form, "numRate").Value = 25);
            gui.Press(form, "Übernehmen");
            gui.WaitFor(() => RP6SensorReader.DataRate >= 20, "25 transfers a second");
            gui.Run(() => gui.Get<NumericUpDown>(form, "numRate").Value = 10);
            gui.Press(form, "Übernehmen");
            gui.WaitFor(() => RP6SensorReader.DataRate <= 11, "10 transfers a second");
        }
    
        [Fact]
        public void ServoWindowMovesTheChosenServo()
        {
            var form = gui.Open<ServoForm>("btnOpenServoForm");
            gui.Run(() => gui.Get<NumericUpDown>(form, "numUDServoValue").Value = 120);
            // After setting Value, the test calls the MouseUp handler by reflection, as a mouse
            // release would.
            gui.Call(form, "numUDServoValue_MouseUp", null, null);
            gui.WaitFor(() => gui.EmulatorLog.Contains("Servo 1 auf M32 auf Position 120 gesetzt"), "the servo");
            gui.Run(() => gui.Get<RadioButton>(form, "rbtnServo3").Checked = true);
            // Each servo keeps its own value. Servo 3 shows 93, which this test does not set, and
            // going back to servo 1 shows its 120 again.
            Assert.Equal(93m, gui.Run(() => gui.Get<NumericUpDown>(form, "numUDServoValue").Value));
            gui.Run(() => gui.Get<RadioButton>(form, "rbtnServo1").Checked = true);
            Assert.Equal(120m, gui.Run(() => gui.Get<NumericUpDown>(form, "numUDServoValue").Value));
        }

        [Fact]
        public void CollisionWindowShowsBumpersSetsACSPowerAndStopsOnBumper()
        {
            var form = gui.Open<CollisionForm>("btnOpenCollisionForm");
            gui.Run(() => gui.Get<CheckBox>(form, "cbxStopOnBumper").Checked = true);
            gui.Run(() => gui.Get<TrackBar>(form, "tbrACSPower").Value = 2);
            // The power is sent from the MouseUp handler, called by reflection as for the servo.
            gui.Call(form, "tbrACSPower_MouseUp", null, null);
            gui.WaitFor(() => gui.EmulatorLog.Contains("ACS-Leistung: 2"), "the ACS power");
            var steering = gui.Open<SteeringForm>("btnOpenSteeringForm");
            gui.Press(steering, "Vorwärts");
            gui.WaitFor(() => RP6SensorReader.SpeedLeft == 80, "driving");
            // Sets the emulator's left bumper and right obstacle directly. With stop-on-bumper
            // checked, the program must stop the robot.
            RP6Emulator.BumperLeft = RP6Emulator.ObstacleRight = true;
            try
            {
                gui.WaitFor(() => gui.Get<CheckBox>(form, "cbxBumperLeft").Checked && gui.Get<CheckBox>(form, "cbxObstacleRight").Checked, "the bumper");
                gui.WaitFor(() => RP6SensorReader.SpeedLeft == 0, "the stop on the bumper");
            }
            finally
            {
                // Clears both flags and the check box, so later tests can drive without being
                // stopped.
                RP6Emulator.BumperLeft = RP6Emulator.ObstacleRight = false;
                gui.Run(() => gui.Get<CheckBox>(form, "cbxStopOnBumper").Checked = false);
            }
        }

        [Fact]
        public void MicrophoneAndDistanceShowOnceSwitchedOn()
        {
            var features = gui.Open<HardwareFeatureForm>("btnHardwareFeatures");
            var microphone = gui.Open<MicrophoneForm>("btnOpenMicrophoneForm");
            var distance = gui.Open<DistanceForm>("btnOpenDistanceForm");
            gui.Click(features, "btnActMic");
            gui.Click(distance, "btnActivateSRF02");
            gui.WaitFor(() => gui.Get<AGauge>(microphone, "gaugeSoundLevelBig").Value > 10, "the microphone");
            gui.WaitFor(() => gui.Get<AGauge>(distance, "gaugeDistance").Value > 60, "the distance");
            gui.Click(distance, "btnDeactivateSRF02");
            gui.Click(features, "btnDeactMic");
            gui.WaitFor(() => gui.EmulatorLog.Contains("Feature SRF02 ausgeschaltet") && gui.EmulatorLog.Contains("Feature Microphone ausgeschaltet"), "both off");
        }

        [Fact]
        public void DebugLogWindowShowsWhatTheRobotReports()
        {
            var form = gui.Open<RP6DebugLogForm>("btnOpenRP6DebugForm");
            var steering = gui.Open<SteeringForm>("btnOpenSteeringForm");
            gui.Press(steering, "Links");
            // Turning left logs -80 on the left and 80 on the right, and the debug window must
            // show that line.
            gui.WaitFor(() => gui.Get<TextBoxBase>(form, "tbxDebugLog").Text.Contains("Geschwindigkeit links -80, rechts 80"), "the debug text");
            gui.Press(steering, "Stopp");
        }

        [Fact]
        public void GraphWindowsDrawTheLiveValues()
        {
            var form = gui.Open<GraphForm>("btnOpenGraphForm");
            gui.Press(form, "Geschwindigkeit");
            gui.Press(form, "Mikrofon");
            gui.Press(form, "Temperatur");
            // Only the speed graph is drawn. The microphone and temperature graphs only have to be
            // open in Forms.
            Assert.True(gui.Run(() => gui.Main.Forms.ContainsKey(typeof(MicrohponeGraphForm)) && gui.Main.Forms.ContainsKey(typeof(TemperatureGraphForm))));
            var pushGraph = gui.Get<C2DPushGraph.Graphing.C2DPushGraph>(gui.Run(() => gui.Main.Forms[typeof(SpeedGraphForm)]), "pghSpeed");
            var steering = gui.Open<SteeringForm>("btnOpenSteeringForm");
            gui.Press(steering, "Vorwärts");
            gui.WaitFor(() => RP6SensorReader.SpeedLeft == 80, "driving");
            // Gives the graph time to draw some points at 80.
            System.Threading.Thread.Sleep(300);
            string path = System.IO.Path.GetTempFileName();
            // Draws the graph on the UI thread and saves it to a temp file, so the pixels can be
            // read off that thread.
            gui.Run(() => { using (var bitmap = new System.Drawing.Bitmap(pushGraph.Width, pushGraph.Height)) { pushGraph.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height)); bitmap.Save(path); } });
            gui.Press(steering, "Stopp");
            using (var bitmap = new System.Drawing.Bitmap(path))
            {
                // The right speed line (light blue) lies over the left one, both at 80 of 240.
                var line = System.Drawing.Color.LightBlue;
                bool found = false;
                // Searches the last 10 columns for a pixel within a colour distance of 40 of
                // LightBlue, on a row within 10 of two thirds of the height. For example, with a
                // height of 300 the row must lie between 191 and 209.
                for (int x = bitmap.Width - 10; x < bitmap.Width && !found; x++)
                    for (int y = 0; y < bitmap.Height && !found; y++)
                    {
                        var pixel = bitmap.GetPixel(x, y);
                        found = Math.Abs(pixel.R - line.R) + Math.Abs(pixel.G - line.G) + Math.Abs(pixel.B - line.B) < 40
                            && Math.Abs(y - bitmap.Height * 2 / 3) < 10;
                    }
                Assert.True(found, "the speed line is drawn at 80");
            }
        }

        [Fact]
        public void ProgramLogCanBeCleared()
        {
            // A message of its own: "Connecting..." may already have gone with the older half
            // of a log that grew past 5000 characters while connecting.
            var log = gui.Get<RichTextBox>(gui.Main, "tbxProgramLog");
            LogFramework.AddLog("Program log test");
            gui.WaitFor(() => log.Text.Contains("Program log test"), "the log");
            // Autoscroll is stopped before clearing. Starting it again must give the log box the
            // focus.
            gui.Click(gui.Main, "btnStopAutoScroll");
            gui.Click(gui.Main, "btnClearLog");
            Assert.DoesNotContain("Program log test", gui.Run(() => log.Text));
            gui.Click(gui.Main, "btnStartAutoScroll");
            Assert.True(gui.Run(() => log.Focused));
        }
    }
}
