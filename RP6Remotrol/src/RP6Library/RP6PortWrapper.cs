/*
 * Wraps the IRP6Port the program talks to. Data the port signals is read at once, appended to
 * DebugLog and raised as DataAvailable, posted to the context captured in Initialize when there is
 * one. It also tracks the connection: heartbeats from RP6SensorReader restart a watch and raise
 * ConnectionEstablished on the first one. A Windows Forms timer checks that watch every 100 ms and
 * raises ConnectionLost once after 2000 ms without a heartbeat. Initialize can be called again to
 * swap ports; the old port's handler is removed first.
 */
using System;
using System.Diagnostics;
using System.Threading;
using DiamondFramework.Logger;
using Timer = System.Windows.Forms.Timer;

namespace RP6Remotrol.RP6Library
{
    /// <summary>
    /// Holds the port to the robot, logs what it receives and watches the heartbeats.
    /// </summary>
    internal static class RP6PortWrapper
    {
        /// <summary>
        /// Without a heartbeat for this long the connection counts as lost.
        /// </summary>
        public const int TimeOutMilliseconds = 2000;

        private static readonly object LogLock = new object();
        private static readonly Stopwatch HeartbeatWatch = new Stopwatch();
        /// <summary>
        /// A Windows Forms timer raises Tick through a message loop, so CheckTimeOut runs there; a
        /// loss is noticed within about 100 ms after the 2000 ms pass.
        /// </summary>
        private static readonly Timer TimeOutTimer = new Timer();
        private static IRP6Port Port;
        private static SynchronizationContext Context;
        /// <summary>
        /// Whether ConnectionEstablished was raised since the last reset; it lets each of the two
        /// events fire once per change.
        /// </summary>
        private static bool Established;

        public static string DebugLog { get; private set; } = string.Empty;

        public static bool IsOpen
        {
            get { return Port != null && Port.IsOpen; }
        }

        /// <summary>
        /// True while no heartbeat came within the time-out, including before the first one.
        /// </summary>
        public static bool IsTimeOut
        {
            // A reset watch is not running, so right after Initialize, Open or Close this is true
            // until a heartbeat arrives.
            get { return !IsOpen || !HeartbeatWatch.IsRunning || HeartbeatWatch.ElapsedMilliseconds > TimeOutMilliseconds; }
        }

        public static event Action<string> DataAvailable;
        public static event Action PortOpened;
        public static event Action PortClosed;
        public static event Action ConnectionEstablished;
        public static event Action ConnectionLost;

        public static void Initialize(IRP6Port port)
        {
            if (Port != null)
            {
                Port.DataFromRP6Received -= Port_DataFromRP6Received;
            }
            Port = port;
            if (Port != null)
            {
                Port.DataFromRP6Received += Port_DataFromRP6Received;
            }

            // Data is handed on on the thread that initialized the wrapper, where one exists.
            Context = SynchronizationContext.Current;
            RP6SensorReader.HeartbeatReceived -= RP6SensorReader_HeartbeatReceived;
            RP6SensorReader.HeartbeatReceived += RP6SensorReader_HeartbeatReceived;
            TimeOutTimer.Tick -= TimeOutTimer_Tick;
            TimeOutTimer.Tick += TimeOutTimer_Tick;
            TimeOutTimer.Interval = 100;
            TimeOutTimer.Enabled = true;
            ResetWatch();
        }

        public static bool Open()
        {
            try
            {
                Port.Open();
            }
            catch (Exception ex)
            {
                // A null port also ends here: Port.Open throws NullReferenceException, which is
                // logged and gives false.
                LogFramework.AddLog("Port could not be opened: {0}", new[] { ex.Message }, LogType.Error);
                return false;
            }

            ResetWatch();
            if (PortOpened != null)
            {
                PortOpened();
            }
            return true;
        }

        public static void Close()
        {
            // Resetting clears Established, so a deliberate close raises no ConnectionLost.
            ResetWatch();
            if (Port == null)
            {
                return;
            }
            Port.Close();
            if (PortClosed != null)
            {
                PortClosed();
            }
        }

        public static void WriteString(string text)
        {
            if (IsOpen)
            {
                Port.WriteForRP6(text);
            }
        }

        public static void ClearLog()
        {
            lock (LogLock)
            {
                DebugLog = string.Empty;
            }
        }

        /// <summary>
        /// Checks the heartbeat watch; raises ConnectionLost once when the heartbeats stop.
        /// </summary>
        public static void CheckTimeOut()
        {
            if (Established && IsTimeOut)
            {
                Established = false;
                if (ConnectionLost != null)
                {
                    ConnectionLost();
                }
            }
        }

        private static void ResetWatch()
        {
            HeartbeatWatch.Reset();
            Established = false;
        }

        private static void TimeOutTimer_Tick(object sender, EventArgs e)
        {
            CheckTimeOut();
        }

        private static void RP6SensorReader_HeartbeatReceived()
        {
            HeartbeatWatch.Restart();
            if (!Established)
            {
                Established = true;
                if (ConnectionEstablished != null)
                {
                    ConnectionEstablished();
                }
            }
        }

        private static void Port_DataFromRP6Received()
        {
            // Read at once on the port's thread so the buffer is drained; only the captured string
            // is posted.
            string data = Port.ReadExisting();
            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            if (Context != null)
            {
                Context.Post(_ => Deliver(data), null);
            }
            else
            {
                Deliver(data);
            }
        }

        private static void Deliver(string data)
        {
            lock (LogLock)
            {
                DebugLog += data;
            }
            if (DataAvailable != null)
            {
                DataAvailable(data);
            }
        }
    }
}
