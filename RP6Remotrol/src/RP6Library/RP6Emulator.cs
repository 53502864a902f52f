/*
 * Acts as a robot behind RP6EmulatorPort. Initialize hooks the port's CommandWritten and
 * OpenChanged events. Opening the port resets the emulated state and starts a background thread.
 * That thread builds a data block from the enabled features every 1000 / TransfersPerSecond ms and
 * pushes it through Port.Send, adding the firmware block when asked. Each written command goes to
 * Execute, which parses it, acknowledges its ID, applies it through Carry under StateLock and
 * answers with a debug or error block. Self tests run on their own thread and silence the data
 * blocks until their result is ready. Initialize has to come before the port is opened, or no send
 * thread starts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;

namespace RP6Remotrol.RP6Library
{
    /// <summary>
    /// The emulated robot behind RP6EmulatorPort: it sends heartbeats and data blocks while the
    /// port is open and carries out the commands it receives.
    /// </summary>
    internal static class RP6Emulator
    {
        /// <summary>
        /// Guards the feature set, speeds, transfer rate, firmware and test flags, the watch and
        /// the LED values, which the send thread, the thread writing commands and the test thread
        /// all touch.
        /// </summary>
        private static readonly object StateLock = new object();
        /// <summary>
        /// Used only inside StateLock in SendData, so one thread at a time draws from it.
        /// </summary>
        private static readonly Random Noise = new Random();
        /// <summary>
        /// Decides which sensor lines each data block carries; reset to General, Light and INT0
        /// each time the port opens and changed by SetFeatureStatus.
        /// </summary>
        private static readonly HashSet<Features> EnabledFeatures = new HashSet<Features>();
        private static RP6EmulatorPort Port;
        private static SynchronizationContext Context;
        /// <summary>
        /// The current send thread; a loop whose thread is no longer this one stops, so reopening
        /// the port leaves only one loop running.
        /// </summary>
        private static Thread SendThread;
        /// <summary>
        /// Blocks per second, kept within 1 to 50 by Carry; the loop sleeps 1000 / this value in
        /// ms, so 10 gives 100 ms and 50 gives 20 ms.
        /// </summary>
        private static int TransfersPerSecond;
        private static bool FirmwareSendStatus;
        private static bool TestRunning;
        /// <summary>
        /// Time since the last firmware block; it is reset (stopped) whenever firmware sending is
        /// switched, so the first block after switching on carries the firmware at once.
        /// </summary>
        private static readonly Stopwatch FirmwareWatch = new Stopwatch();
        /// <summary>
        /// Magnitudes only; SetSpeed stores the absolute values.
        /// </summary>
        private static int SpeedLeft, SpeedRight;

        /// <summary>
        /// These three go out in every firmware block.
        /// </summary>
        public static string MODEL = "RP6 Emulator";
        public static string VERSION = "1.0";
        public static string FEATURES = "1:2:3:4:5:6:7";

        /// <summary>
        /// Battery value as the robot sends it (737 / 102.4 = 7.2 V).
        /// </summary>
        public static int Battery = 737;

        /// <summary>
        /// Bumpers pressed and obstacles seen by the ACS.
        /// </summary>
        public static bool BumperLeft, BumperRight, ObstacleLeft, ObstacleRight;

        /// <summary>
        /// Set to send the firmware block once more, with the values above.
        /// </summary>
        public static bool SendFirmwareData { get; set; }

        /// <summary>
        /// Last LED byte set per board; SetLED with a board number other than 0 or 1 lands in
        /// LEDsM128.
        /// </summary>
        public static int LEDsBase { get; private set; }
        public static int LEDsM32 { get; private set; }
        public static int LEDsM128 { get; private set; }

        /// <summary>
        /// Raised through Report on the captured context, never directly on the port or test
        /// thread.
        /// </summary>
        public static event Action<string, MessageType> MessageAvailable;
        public static event Action CommandReceived;

        /// <summary>
        /// Unhooks the previous port before hooking the new one, so a second call does not run each
        /// command twice. The argument must be an RP6EmulatorPort, or the cast throws.
        /// </summary>
        public static void Initialize(IRP6Port port)
        {
            if (Port != null)
            {
                Port.CommandWritten -= Execute;
                Port.OpenChanged -= Port_OpenChanged;
            }
            Port = (RP6EmulatorPort)port;
            // The windows hear of each command on the thread that initialized the emulator.
            Context = SynchronizationContext.Current ?? new SynchronizationContext();
            Port.CommandWritten += Execute;
            Port.OpenChanged += Port_OpenChanged;
        }

        /// <summary>
        /// On open it resets the emulated state and starts a new send loop; on close it does
        /// nothing, since the loop ends when it sees the port closed. Battery, bumpers, LEDs and
        /// SendFirmwareData keep their values across a reopen.
        /// </summary>
        private static void Port_OpenChanged(bool open)
        {
            lock (StateLock)
            {
                if (open)
                {
                    EnabledFeatures.Clear();
                    EnabledFeatures.Add(Features.General);
                    EnabledFeatures.Add(Features.Light);
                    EnabledFeatures.Add(Features.INT0);
                    SpeedLeft = SpeedRight = 0;
                    FirmwareSendStatus = false;
                    TestRunning = false;
                    TransfersPerSecond = 10;
                    // Its own thread, not the pool's: the controller's waiting tasks can fill the
                    // pool.
                    SendThread = new Thread(SendLoop) { IsBackground = true, Name = "RP6Emulator" };
                    SendThread.Start();
                }
            }
        }

        /// <summary>
        /// Checks the port and its own thread each round: after a close and an open within one
        /// sleep, the old loop still sees IsOpen true, but SendThread now names the new thread, so
        /// it exits.
        /// </summary>
        private static void SendLoop()
        {
            var thread = Thread.CurrentThread;
            while (Port.IsOpen && SendThread == thread)
            {
                SendData();
                Thread.Sleep(1000 / TransfersPerSecond);
            }
        }

        /// <summary>
        /// Builds the block under StateLock but sends it after the lock is released, so the port's
        /// DataFromRP6Received handlers never run while the emulator state is held.
        /// </summary>
        private static void SendData()
        {
            var text = new StringBuilder();
            lock (StateLock)
            {
                // During a self test only its own output goes out, as on the robot.
                if (TestRunning)
                {
                    return;
                }
                text.Append("#*#*#\n[DATA]\n");
                if (EnabledFeatures.Contains(Features.General))
                {
                    // Power is three quarters of the speed in integer steps: speed 100 gives power
                    // 75, and 30 gives 22.
                    text.AppendFormat("speedl:{0}\nspeedr:{1}\npowerl:{2}\npowerr:{3}\nbat:{4}\n",
                        SpeedLeft, SpeedRight, SpeedLeft * 3 / 4, SpeedRight * 3 / 4, Battery);
                }
                if (EnabledFeatures.Contains(Features.Light))
                {
                    // Next(40) yields 0 to 39, so left light wanders between 480 and 519 and right
                    // between 500 and 539.
                    text.AppendFormat("lightl:{0}\nlightr:{1}\n", 480 + Noise.Next(40), 500 + Noise.Next(40));
                }
                if (EnabledFeatures.Contains(Features.INT0))
                {
                    text.AppendFormat("bumpl:{0}\nbumpr:{1}\nobsl:{2}\nobsr:{3}\n", BumperLeft ? 1 : 0, BumperRight ? 1 : 0, ObstacleLeft ? 1 : 0, ObstacleRight ? 1 : 0);
                }
                if (EnabledFeatures.Contains(Features.Microphone))
                {
                    text.AppendFormat("mic:{0}\n", 20 + Noise.Next(60));
                }
                if (EnabledFeatures.Contains(Features.Temperature))
                {
                    text.AppendFormat("temp:{0}\n", 2350 + Noise.Next(20));
                }
                if (EnabledFeatures.Contains(Features.SRF02))
                {
                    text.AppendFormat("distance:{0}\n", 120 + Noise.Next(10));
                }
                text.Append("[/DATA]\n");
                // While firmware sending is on, the block goes out once a second.
                if ((FirmwareSendStatus && (!FirmwareWatch.IsRunning || FirmwareWatch.ElapsedMilliseconds >= 1000)) || SendFirmwareData)
                {
                    SendFirmwareData = false;
                    FirmwareWatch.Restart();
                    text.AppendFormat("[FIRMWARE]\nfirmware:{0}\nmodel:{1}\nfeatures:{2}\n[/FIRMWARE]\n", VERSION, MODEL, FEATURES);
                }
            }
            Port.Send(text.ToString());
        }

        /// <summary>
        /// Carries out one command "#code:param:...:id*", answers it and reports it.
        /// </summary>
        private static void Execute(string command)
        {
            // Only the outer # and * are stripped here; the check below uses the trimmed command
            // to insist that both were present.
            string[] parts = command.Trim().TrimStart('#').TrimEnd('*').Split(':');
            int[] values;
            int code;
            // Code and ID are both needed, every part must be an integer, and the code must be a
            // defined RP6CMDs value, or an error block goes out with no acknowledgement. code is
            // assigned only after TryParseAll succeeded, so values[0] exists.
            if (!command.Trim().StartsWith("#") || !command.Trim().EndsWith("*") || parts.Length < 2
                || !TryParseAll(parts, out values) || !Enum.IsDefined(typeof(RP6CMDs), code = values[0]))
            {
                Port.Send("[ERROR]\nUnlesbarer Befehl: " + command + "\n[/ERROR]\n");
                Report("Unlesbarer Befehl empfangen: " + command, MessageType.Other);
                return;
            }

            // For "#c:100:-50:7*" the ID is 7 and p is 100, -50; for "#c:7*" p is empty.
            int id = values[values.Length - 1];
            int[] p = values.Skip(1).Take(values.Length - 2).ToArray();
            // The acknowledgement goes out before Carry checks the parameters, so a command it
            // rejects is still acknowledged and then followed by an error block.
            Port.Send("<OK|" + id + "/>\n");

            var type = MessageType.Other;
            string message;
            // Carry runs under StateLock so a data block never shows a half-applied command.
            lock (StateLock)
            {
                message = Carry((RP6CMDs)code, p, ref type);
            }
            if (message == null)
            {
                Port.Send("[ERROR]\nFalsche Parameter: " + command + "\n[/ERROR]\n");
                Report("Befehl mit falschen Parametern empfangen: " + command, MessageType.Other);
                return;
            }
            Port.Send("[DEBUG]\n" + message + "\n[/DEBUG]\n");
            Report(message, type);
        }

        /// <summary>
        /// Stops at the first part that is not an integer; an empty part, as in "#c::7*", fails
        /// too.
        /// </summary>
        private static bool TryParseAll(string[] parts, out int[] values)
        {
            values = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!int.TryParse(parts[i], out values[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the German line that tells what was done, or null when the parameters do not
        /// fit the command.
        /// </summary>
        private static string Carry(RP6CMDs code, int[] p, ref MessageType type)
        {
            // type stays Other unless the command sets it; Report passes it on to
            // MessageAvailable.
            switch (code)
            {
                case RP6CMDs.SetSpeed:
                    if (p.Length != 2) return null;
                    // A block then shows speed 50 for -50, while the message keeps the sign.
                    SpeedLeft = Math.Abs(p[0]);
                    SpeedRight = Math.Abs(p[1]);
                    return string.Format("Geschwindigkeit links {0}, rechts {1}", p[0], p[1]);
                case RP6CMDs.SetStop:
                    // Takes any parameters and checks none of them.
                    SpeedLeft = SpeedRight = 0;
                    return "Stopp";
                case RP6CMDs.SetServo:
                    if (p.Length != 3) return null;
                    type = MessageType.Servo;
                    // Servos are shown from 1, so p[1] = 0 reads as servo 1; board 0 means M32,
                    // and any other value M128.
                    return string.Format("Servo {0} auf {1} auf Position {2} gesetzt", p[1] + 1, p[0] == 0 ? "M32" : "M128", p[2]);
                case RP6CMDs.SetLED:
                    if (p.Length != 2) return null;
                    if (p[0] == 0) LEDsBase = p[1];
                    else if (p[0] == 1) LEDsM32 = p[1];
                    else LEDsM128 = p[1];
                    return string.Format("LEDs {0} gesetzt: {1}", p[0] == 0 ? "RP6" : p[0] == 1 ? "M32" : "M128", p[1]);
                case RP6CMDs.SetBeep:
                    if (p.Length != 3) return null;
                    type = MessageType.Beep;
                    return string.Format("Piepton auf {0}: Tonhöhe {1}, Länge {2} ms", (BeepCodes)p[0], p[1], p[2]);
                case RP6CMDs.SendM32StartMelody:
                    if (p.Length != 4) return null;
                    type = MessageType.StartMelody;
                    // A count of 0 means the melody was aborted, whatever the other three values
                    // are.
                    return p[0] == 0 ? "Startmelodie abgebrochen"
                        : string.Format("Startmelodie Ton {0} von {1}: Tonhöhe {2}, Länge {3} ms", p[1], p[0], p[2], p[3]);
                case RP6CMDs.SetFeatureStatus:
                    if (p.Length != 2) return null;
                    // Any integer is cast to Features and added, defined or not; a feature that
                    // SendData does not check adds no line.
                    if (p[1] != 0) EnabledFeatures.Add((Features)p[0]);
                    else EnabledFeatures.Remove((Features)p[0]);
                    return string.Format("Feature {0} {1}", (Features)p[0], p[1] != 0 ? "eingeschaltet" : "ausgeschaltet");
                case RP6CMDs.SetConnectionSpeed:
                    // Refusing rates outside 1 to 50 also keeps the send loop's 1000 /
                    // TransfersPerSecond from dividing by zero.
                    if (p.Length != 1 || p[0] < 1 || p[0] > 50) return null;
                    TransfersPerSecond = p[0];
                    return string.Format("Verbindungsgeschwindigkeit: {0} Übertragungen/s", p[0]);
                case RP6CMDs.SetFirmwareSendStatus:
                    if (p.Length != 1) return null;
                    // Resetting only on a real change keeps a repeated "on" from restarting the
                    // one-second rhythm.
                    if (FirmwareSendStatus != (p[0] != 0))
                    {
                        FirmwareWatch.Reset();
                    }
                    FirmwareSendStatus = p[0] != 0;
                    return "Firmware-Daten senden: " + (FirmwareSendStatus ? "an" : "aus");
                case RP6CMDs.SetACSPowerLevel:
                    if (p.Length != 1) return null;
                    type = MessageType.ACSPower;
                    return "ACS-Leistung: " + p[0];
                case RP6CMDs.StartTest:
                    if (p.Length != 1 || !Enum.IsDefined(typeof(TestCodes), p[0])) return null;
                    // A test command repeated while its test runs starts no second one.
                    if (!TestRunning)
                    {
                        // Set under StateLock before the thread starts, so no data block slips in
                        // ahead of the test's first text.
                        TestRunning = true;
                        new Thread(() => RunTest((TestCodes)p[0])) { IsBackground = true }.Start();
                    }
                    return "Selbsttest gestartet: " + (TestCodes)p[0];
                // Every remaining defined code lands here, ResetIDCounter among them, with no
                // parameter check.
                default:
                    return "ID-Zähler zurückgesetzt";
            }
        }

        /// <summary>
        /// Sends progress text, then the result frame "#**text*##|digit##*" that RP6SelfTest
        /// reads; the frame stands on its own line so no heartbeat runs into it.
        /// </summary>
        private static void RunTest(TestCodes test)
        {
            // Only the battery test can fail: 737 / 102.4 is about 7.20 V and passes the 5.5 V
            // limit, and any raw value below 564 fails. The two sleeps put about 500 ms between
            // the command and the result.
            bool passed = true;
            string result;
            Thread.Sleep(200);
            Port.Send("\nTeste " + test + "...\n");
            Thread.Sleep(300);
            lock (StateLock)
            {
                switch (test)
                {
                    case TestCodes.Battery:
                        passed = Battery / 102.4f >= 5.5f;
                        result = string.Format("Batteriespannung {0:0.00} V", Battery / 102.4f);
                        break;
                    case TestCodes.Motor:
                    case TestCodes.I2CMotor:
                        result = "Motoren drehen, Geschwindigkeit erreicht";
                        break;
                    case TestCodes.Temperature:
                        result = "Temperatur 23.5 Grad";
                        break;
                    default:
                        result = test + " in Ordnung";
                        break;
                }
                // Cleared under the lock, but the frame is sent after it, so a data block from the
                // send loop can come before the frame.
                TestRunning = false;
            }
            // A passed temperature test sends "Temperatur 23.5 Grad" and then "#**Temperatur 23.5
            // Grad*##|1##*".
            Port.Send(string.Format("{0}\n#**{0}*##|{1}##*\n", result, passed ? 1 : 0));
        }

        private static void Report(string message, MessageType type)
        {
            // Post does not wait, so the port or test thread calling this never waits for the
            // windows; with the fallback context, Post runs the handlers on the thread pool.
            Context.Post(_ =>
            {
                if (MessageAvailable != null)
                {
                    MessageAvailable(message, type);
                }
                if (CommandReceived != null)
                {
                    CommandReceived();
                }
            }, null);
        }
    }
}
