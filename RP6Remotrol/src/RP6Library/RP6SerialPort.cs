using System;
using System.IO.Ports;
using System.Threading;

namespace RP6Remotrol.RP6Library
{
    /// <summary>
    /// The serial line to the robot. It reads on its own thread, because Mono never raises
    /// SerialPort.DataReceived.
    /// </summary>
    internal class RP6SerialPort : IRP6Port
    {
        private readonly SerialPort Port;
        private Thread ReadThread;

        public event Action DataFromRP6Received;

        public RP6SerialPort(string portName, int baudRate)
        {
            Port = new SerialPort(portName, baudRate);
        }

        public bool IsOpen
        {
            get { return Port.IsOpen; }
        }

        public void Open()
        {
            Port.Open();
            ReadThread = new Thread(ReadLoop) { IsBackground = true, Name = "RP6SerialPort" };
            ReadThread.Start();
        }

        public void Close()
        {
            // The read loop ends by itself once the port is closed; it is not joined, since Close
            // may be called from a handler of the data it delivers.
            Port.Close();
        }

        public string ReadExisting()
        {
            return Port.ReadExisting();
        }

        public void WriteForRP6(string cmd)
        {
            Port.Write(cmd);
        }

        private void ReadLoop()
        {
            while (Port.IsOpen)
            {
                try
                {
                    if (Port.BytesToRead > 0 && DataFromRP6Received != null)
                    {
                        DataFromRP6Received();
                    }
                }
                catch (Exception)
                {
                    // The port was closed between the check and the read.
                }
                Thread.Sleep(20);
            }
        }
    }
}
