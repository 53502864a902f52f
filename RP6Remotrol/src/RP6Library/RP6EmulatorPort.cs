using System;
using System.Text;

namespace RP6Remotrol.RP6Library
{
    /// <summary>
    /// The link to the built-in emulator: what the program writes goes to RP6Emulator, what the
    /// emulator sends is buffered for ReadExisting.
    /// </summary>
    internal class RP6EmulatorPort : IRP6Port
    {
        private readonly StringBuilder Buffer = new StringBuilder();

        public event Action DataFromRP6Received;
        internal event Action<string> CommandWritten;
        internal event Action<bool> OpenChanged;

        public bool IsOpen { get; private set; }

        public void Open()
        {
            IsOpen = true;
            if (OpenChanged != null)
            {
                OpenChanged(true);
            }
        }

        public void Close()
        {
            IsOpen = false;
            lock (Buffer)
            {
                Buffer.Clear();
            }
            if (OpenChanged != null)
            {
                OpenChanged(false);
            }
        }

        public string ReadExisting()
        {
            lock (Buffer)
            {
                string text = Buffer.ToString();
                Buffer.Clear();
                return text;
            }
        }

        public void WriteForRP6(string cmd)
        {
            // Like a line without a listener, a closed port loses what is written.
            if (IsOpen && CommandWritten != null)
            {
                CommandWritten(cmd);
            }
        }

        /// <summary>
        /// Text from the emulator to the program; dropped while the port is closed.
        /// </summary>
        internal void Send(string text)
        {
            if (!IsOpen)
            {
                return;
            }
            lock (Buffer)
            {
                Buffer.Append(text);
            }
            if (DataFromRP6Received != null)
            {
                DataFromRP6Received();
            }
        }
    }
}
