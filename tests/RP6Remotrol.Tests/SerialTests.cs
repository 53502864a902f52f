/*
 * Connects the program to a pty instead of the emulator, while the test thread plays the robot.
 * The tests check how the program reads data blocks, times out and reconnects, reports unreadable
 * input, and ends a command whose acknowledgement arrives in the same write as other blocks. Each
 * test moves the port off the emulator with ChoosePort and back at the end, so the shared Gui
 * fixture is left on the emulator.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;
using Xunit;

namespace RP6Remotrol.Tests
{
    /// <summary>
    /// The program on a serial port: a pty whose other end plays the robot.
    /// </summary>
    [Collection("gui")]
    public class SerialTests
    {
        private readonly Gui gui;

        public SerialTests(Gui gui)
        {
            this.gui = gui;
        }

        /// <summary>
        /// Takes the same dialog steps as a user. The tab count shows when the change has taken
        /// effect: five tabs with the emulator, four without.
        /// </summary>
        private void ChoosePort(string port, bool emulator)
        {
            gui.ClickLater(gui.Main, "btnPortSettings");
            SelectPortForm form = null;
            gui.WaitFor(() => (form = Application.OpenForms.OfType<SelectPortForm>().FirstOrDefault()) != null, "the port dialog");
            gui.Run(() => { form.cbxUseEmulator.Checked = emulator; form.cbxPort.Text = port; });
            gui.Answer("Port-Einstellungen", DialogResult.OK);
            gui.WaitFor(() => gui.Get<TabControl>(gui.Main, "tabControl1").TabPages.Count == (emulator ? 5 : 4), "the port change");
        }

        [Fact]
        public void ValuesShowCommandsArriveAndGarbageDuringATimeOutIsReported()
        {
            using (var pty = new Pty())
            {
                ChoosePort(pty.Path, false);
                gui.Click(gui.Main, "btnConnect");
                Assert.True(RP6PortWrapper.IsOpen);
                // Writes the start marker and a data block every 100 ms, 20 times or about 2 s,
                // then goes silent so the program times out.
                var robot = new Thread(() =>
                {
                    for (int i = 0; i < 20; i++)
                    {
                        pty.Write("#*#*#\n[DATA]\nspeedl:55\nspeedr:44\nbat:700\n[/DATA]\n");
                        Thread.Sleep(100);
                    }
                });
                robot.Start();
                gui.WaitFor(() => RP6SensorReader.SpeedLeft == 55 && RP6SensorReader.SpeedRight == 44, "the values");
                gui.WaitFor(() => gui.Get<AGauge>(gui.Main, "gaugeSpeedLeft").Value > 30, "the gauge");
                string received = "";
                // Collects everything the program writes. "#99:1*" shows the program reset the
                // command IDs at the robot after connecting.
                gui.WaitFor(() => (received += pty.Read()).Contains("#99:1*"), "the ID reset at the robot");
                robot.Join();
                // Once the writes stop, the status shows a time-out disconnect. A lone start
                // marker is enough to bring it back to "Verbunden".
                gui.WaitFor(() => gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text == "Getrennt (Timeout)", "the time-out");
                pty.Write("#*#*#\n");
                gui.WaitFor(() => gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text == "Verbunden", "the connection again");

                // Waits past the time-out again, then sends 400 '~' that form no block. Answering
                // Yes to the receive error opens the received data, which must be exactly those
                // characters, and the port then closes.
                Thread.Sleep(RP6PortWrapper.TimeOutMilliseconds + 500);
                pty.Write(new string('~', 400));
                gui.Answer("Fehler beim Empfang der Daten", DialogResult.Yes);
                var data = gui.Answer("Empfangene Daten", DialogResult.OK);
                Assert.Equal(new string('~', 400), gui.Run(() => ((TextBox)data.Controls[0]).Text));
                gui.WaitFor(() => !RP6PortWrapper.IsOpen, "the disconnect");
            }
            // An empty port name with the emulator on restores the fixture's setup.
            ChoosePort("", true);
        }

        [Fact]
        public void AnAcknowledgementInOneWriteWithADataBlockEndsTheCommand()
        {
            using (var pty = new Pty())
            {
                ChoosePort(pty.Path, false);
                gui.Click(gui.Main, "btnConnect");
                string received = "";
                bool running = true;
                // Answers each command with debug text, its acknowledgement and a data block in one
                // write; the "/>" in the debug text ends no acknowledgement.
                var robot = new Thread(() =>
                {
                    while (running)
                    {
                        // Each pass starts its answer with the marker even when nothing was read,
                        // so the connection stays alive.
                        string read = pty.Read(), answer = "#*#*#\n";
                        received += read;
                        // Group 1 takes the digits between the last ':' and '*', the command ID.
                        // For example, "#9:1:3*" gives "3". A command starting "#9:1:" also gets a
                        // firmware block that names the model Peer.
                        foreach (Match command in Regex.Matches(read, @"#\d+[^*]*:(\d+)\*"))
                        {
                            answer += "[DEBUG]\nbumper />\n[/DEBUG]\n<OK|" + command.Groups[1].Value + "/>" + (command.Value.StartsWith("#9:1:") ? "[FIRMWARE]\nfirmware:1.0\nmodel:Peer\nfeatures:1\n[/FIRMWARE]\n" : "") + "[DATA]\nspeedl:5\n[/DATA]\n";
                        }
                        pty.Write(answer);
                        Thread.Sleep(50);
                    }
                });
                robot.Start();
                try
                {
                    // The status names the model from the firmware block once that block is
                    // parsed.
                    gui.WaitFor(() => gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text.StartsWith("Verbunden mit Peer"), "the firmware");
                    // Lets the start-up traffic pass before the stops are sent.
                    Thread.Sleep(1500);
                    for (int stops = 1; stops <= 2; stops++)
                    {
                        // Space through ProcessCmdKey sends a stop, "#7:<id>*". After each stop,
                        // the count must still equal the number of stops one second later. So a
                        // stop acknowledged in this mixed write is not sent again.
                        gui.Call(gui.Main, "ProcessCmdKey", new Message(), Keys.Space);
                        gui.WaitFor(() => Regex.Matches(received, @"#7:\d+\*").Count == stops, "stop " + stops);
                        Thread.Sleep(1000);
                        Assert.Equal(stops, Regex.Matches(received, @"#7:\d+\*").Count);
                    }
                }
                finally
                {
                    // Stops and joins the robot thread before the using block disposes the pty, so
                    // no read or write hits a closed descriptor.
                    running = false;
                    robot.Join();
                    gui.Click(gui.Main, "btnDisconnect");
                }
            }
            ChoosePort("", true);
        }
    }
}
