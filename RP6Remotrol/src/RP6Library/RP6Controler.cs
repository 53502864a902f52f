using System;
using System.Collections.Generic;
using System.Linq;
using RP6Remotrol.AppResources;

namespace RP6Remotrol.RP6Library
{
    /// <summary>
    /// Builds the commands for the robot and hands them to the RP6AsyncControler, which sends
    /// each until it is acknowledged.
    /// </summary>
    internal static class RP6Controler
    {
        private static readonly object IDLock = new object();
        private static RP6AsyncControler Controler;
        private static int IDCounter;

        /// <summary>
        /// Every command sent since the last ClearLog, one a line.
        /// </summary>
        public static string Log { get; private set; } = string.Empty;

        public static event Action<ACKReceivedEventArgs> ACKReceived;

        public static void Initialize()
        {
            Controler = new RP6AsyncControler();
            RP6SensorReader.ACKReceived -= RP6SensorReader_ACKReceived;
            RP6SensorReader.ACKReceived += RP6SensorReader_ACKReceived;
        }

        private static void RP6SensorReader_ACKReceived(ACKReceivedEventArgs e)
        {
            if (ACKReceived != null)
            {
                ACKReceived(e);
            }
        }

        /// <summary>
        /// IDs run from 1 to 99: an acknowledgement has at most two digits, and 0 is the
        /// controller's initial "last acknowledged" value.
        /// </summary>
        private static int NextID()
        {
            lock (IDLock)
            {
                IDCounter = IDCounter % 99 + 1;
                return IDCounter;
            }
        }

        /// <summary>
        /// canAbort: a newer command may replace this one before it is acknowledged.
        /// </summary>
        private static void Send(RP6CMDs code, bool canAbort, params object[] parameters)
        {
            var cmd = new RP6Command(code, parameters.Select(p => Convert.ToString(p)).ToList(), NextID());
            Log += cmd + Environment.NewLine;
            if (Controler != null)
            {
                Controler.EnqueueCommand(cmd, canAbort);
            }
        }

        public static void SetSpeed(int left, int right)
        {
            Send(RP6CMDs.SetSpeed, true, left, right);
        }

        public static void Stop()
        {
            Send(RP6CMDs.SetStop, false);
        }

        public static void SetLEDs(LEDCodes board, byte leds)
        {
            Send(RP6CMDs.SetLED, false, (int)board, leds);
        }

        public static void SetServoPosition(ServoCodes board, int servo, int value)
        {
            Send(RP6CMDs.SetServo, false, (int)board, servo, value);
        }

        public static void SetBeep(BeepCodes board, int pitch, int length)
        {
            Send(RP6CMDs.SetBeep, false, (int)board, pitch, length);
        }

        public static void SendM32StartMelody(int count, int current, Tone tone)
        {
            Send(RP6CMDs.SendM32StartMelody, false, count, current, tone.Pitch, tone.Length);
        }

        public static void SetFeatureStatus(Features feature, bool enabled)
        {
            Send(RP6CMDs.SetFeatureStatus, false, (int)feature, enabled ? 1 : 0);
        }

        /// <summary>
        /// How many data blocks the robot sends per second.
        /// </summary>
        public static void SetConnectionSpeed(int transfersPerSecond)
        {
            Send(RP6CMDs.SetConnectionSpeed, true, transfersPerSecond);
        }

        public static void SetFirmwareSendStatus(bool enabled)
        {
            Send(RP6CMDs.SetFirmwareSendStatus, false, enabled ? 1 : 0);
        }

        public static void SetRP6ACSPowerLevel(int level)
        {
            Send(RP6CMDs.SetACSPowerLevel, true, level);
        }

        public static void StartTest(TestCodes test)
        {
            Send(RP6CMDs.StartTest, false, (int)test);
        }

        /// <summary>
        /// Restarts the IDs and tells the robot so.
        /// </summary>
        public static void ResetIDCounter()
        {
            lock (IDLock)
            {
                IDCounter = 0;
            }
            Send(RP6CMDs.ResetIDCounter, false);
        }

        public static void ClearLog()
        {
            Log = string.Empty;
        }
    }
}
