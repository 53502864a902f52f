/*
 * Drives the main window through a shared Gui fixture while it is connected to the built-in
 * emulator. The tests cover the connection status, how saved firmware values change the model, the
 * test list and the buttons, the self-tests, the battery check, the reaction to an unreadable
 * command and the silence after disconnecting. Controls are read and changed inside gui.Run, and a
 * message box opened by a ClickLater is closed with gui.Answer. Every test connects first, and
 * most disconnect and restore static emulator state in finally, because the window,
 * RP6Emulator.Battery and RP6SelfTest.TestFinished carry over to the next test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RP6Remotrol.Forms.EmulatorForms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;
using Xunit;

namespace RP6Remotrol.Tests
{
    /// <summary>
    /// Tests in one xUnit collection share its fixture and run one at a time, so they take turns on
    /// the same window and must leave it disconnected.
    /// </summary>
    [Collection("gui")]
    public class EmulatorTests
    {
        private readonly Gui gui;

        public EmulatorTests(Gui gui)
        {
            this.gui = gui;
        }

        [Fact]
        public void ConnectShowsTheEmulatorAndItsTransferRate()
        {
            gui.Connect();
            // Both checks are needed: "... 12 Übertragungen/s" ends the wait, while "... 0
            // Übertragungen/s" keeps it going until data has actually flowed.
            gui.WaitFor(() => gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text.EndsWith(" Übertragungen/s")
                && !gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text.EndsWith(" 0 Übertragungen/s"), "a data rate");
            Assert.StartsWith("Verbunden mit RP6 Emulator 1.0 - ", gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text);
            Assert.True(gui.Run(() => gui.Get<Button>(gui.Main, "btnOpenSteeringForm").Enabled));
            gui.Click(gui.Main, "btnDisconnect");
        }
    
        /// <summary>
        /// Waiting for lblModel and then settling makes sure the main window has taken over the
        /// saved values before the caller reads buttons or the test list.
        /// </summary>
        private void SaveFirmware(string model, string features)
        {
            var form = gui.Open<FirmwareForm>("btnOpenFirmwareForm");
            gui.Run(() => { gui.Get<TextBox>(form, "tbxModel").Text = model; gui.Get<TextBox>(form, "tbxFeatures").Text = features; });
            gui.Click(form, "btnSave");
            gui.WaitFor(() => gui.Get<Label>(gui.Main, "lblModel").Text == model, "the model " + model);
            gui.Settle();
        }

        private string RunSelfTest(string test)
        {
            var log = gui.Get<RichTextBox>(gui.Main, "tbxSelfTestLog");
            gui.ShowTab(2);
            gui.Run(() => { gui.Get<ComboBox>(gui.Main, "cbxSingleTest").Text = test; log.Clear(); });
            // ClickLater lets the test go on to answer the "Selbst-Test" box that the start button
            // brings up.
            gui.ClickLater(gui.Main, "btnStartSingleTest");
            gui.Answer("Selbst-Test", DialogResult.OK);
            // Either outcome ends the wait, so a failed test comes back as log text for the
            // caller's assertion instead of running into the timeout.
            gui.WaitFor(() => log.Text.Contains("Test erfolgreich!") || log.Text.Contains("Test fehlgeschlagen!"), "the result of " + test);
            return gui.Run(() => log.Text);
        }

        [Fact]
        public void FirmwareValuesChangeModelTestsAndButtons()
        {
            gui.Connect();
            try
            {
                SaveFirmware("M32 Emulator", "2:4");
                Assert.False(gui.Run(() => gui.Get<Button>(gui.Main, "btnOpenSteeringForm").Enabled));
                Assert.True(gui.Run(() => gui.Get<Button>(gui.Main, "btnOpenMicrophoneForm").Enabled));
                gui.ShowTab(2);
                Assert.Equal("1:LCD-Test", gui.Run(() => gui.Get<ComboBox>(gui.Main, "cbxSingleTest").Items[0]));
            }
            finally
            {
                // This restores the model and full feature list that the other tests expect, such
                // as the "Verbunden mit RP6 Emulator 1.0" status.
                SaveFirmware("RP6 Emulator", "1:2:3:4:5:6:7");
                gui.Click(gui.Main, "btnDisconnect");
            }
        }

        [Fact]
        public void EachEmulatedModelPassesItsSelfTest()
        {
            gui.Connect();
            try
            {
                foreach (var model in new[] { "M32 Emulator", "M128 Emulator", "RP6 Emulator" })
                {
                    SaveFirmware(model, "1:2:3:4:5:6:7");
                    // The first listed test is read per model, because the list changes with the
                    // model; for "M32 Emulator" it starts with "1:LCD-Test".
                    string test = gui.Run(() => (string)gui.Get<ComboBox>(gui.Main, "cbxSingleTest").Items[0]);
                    Assert.Contains("Test erfolgreich!", RunSelfTest(test));
                }
                // Replacing the comma makes the check pass whatever decimal separator the current
                // culture writes.
                Assert.Contains("Batteriespannung 7.20 V", RunSelfTest("10:Batterie-Test").Replace(',', '.'));
            }
            finally
            {
                gui.Click(gui.Main, "btnDisconnect");
            }
        }

        [Fact]
        public void ATestStartedWhileAnotherWaitsEndsTheWaitingOne()
        {
            gui.Connect();
            var results = new List<TestResult>();
            // The delegate is kept in a variable so that the same instance can be removed in
            // finally; TestFinished is static and would otherwise keep collecting results in later
            // tests.
            Action<TestResult> onFinished = results.Add;
            RP6SelfTest.TestFinished += onFinished;
            try
            {
                var log = gui.Get<RichTextBox>(gui.Main, "tbxSelfTestLog");
                gui.ShowTab(2);
                gui.Run(() => { gui.Get<ComboBox>(gui.Main, "cbxSingleTest").Text = "10:Batterie-Test"; log.Clear(); });
                gui.ClickLater(gui.Main, "btnStartSingleTest");
                gui.Answer("Selbst-Test", DialogResult.OK);
                gui.WaitFor(() => log.Text.Contains("Teste Battery"), "the first test's progress");
                // This second start comes while the first battery test is still waiting. The first
                // result must then report the abort and the second must pass, in that order.
                gui.Run(() => RP6SelfTest.StartTest(TestCodes.Battery));
                gui.WaitFor(() => gui.Run(() => results.Count) == 2, "the end of both tests");
                Assert.Equal("Test wurde abgebrochen!", results[0].ResultString);
                Assert.True(results[1].Result);
            }
            finally
            {
                RP6SelfTest.TestFinished -= onFinished;
                gui.Click(gui.Main, "btnDisconnect");
            }
        }

        [Fact]
        public void BatteryTestFailsOnAnEmptyBattery()
        {
            gui.Connect();
            // Battery is static and is changed only after connecting; it is set back to 737 in
            // finally so that later battery checks see the normal value.
            RP6Emulator.Battery = 500;
            try
            {
                Assert.Contains("Test fehlgeschlagen! Ausgabe: #**Batteriespannung 4", RunSelfTest("10:Batterie-Test"));
            }
            finally
            {
                RP6Emulator.Battery = 737;
                gui.Click(gui.Main, "btnDisconnect");
            }
        }

        [Fact]
        public void UnreadableCommandShowsTheRobotsErrorAndDisconnects()
        {
            gui.Connect();
            var form = gui.Open<TerminalForm>("btnOpenTerminalForm");
            // "hallo" is sent as a command the robot cannot read. The test expects an error box,
            // and the connection must then drop by itself without btnDisconnect.
            gui.Run(() => gui.Get<TextBox>(form, "tbxInput").Text = "hallo");
            gui.Press(form, "Senden");
            gui.Answer("Es ist ein Fehler aufgetreten", DialogResult.OK);
            gui.WaitFor(() => gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text == "Getrennt", "the disconnect");
            Assert.True(gui.Run(() => gui.Get<Button>(gui.Main, "btnConnect").Enabled));
            gui.Run(() => form.Close());
        }

        [Fact]
        public void DisconnectStopsAllTraffic()
        {
            gui.Connect();
            gui.Click(gui.Main, "btnDisconnect");
            // The log is cleared only after the disconnect, so anything logged during the pause
            // would mean the traffic had not stopped.
            gui.Run(() => RP6PortWrapper.ClearLog());
            System.Threading.Thread.Sleep(600);
            Assert.Equal("", gui.Run(() => RP6PortWrapper.DebugLog));
            Assert.Equal("Getrennt", gui.Run(() => gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text));
        }
    }
}
