/*
 * Opens a pseudo-terminal pair through libc, so a test can stand in for a serial device. The
 * program opens Path as its port while the test reads and writes the master end as the robot. The
 * slave side is put into raw mode so bytes pass through unchanged. The master is made
 * non-blocking, so Read returns at once with whatever has arrived. Root finds the folder that
 * holds the stubs directory by walking up from the base directory.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace RP6Remotrol.Tests
{
    /// <summary>
    /// A pseudo-terminal: Path is the serial port's side, Stream the other end's.
    /// </summary>
    public sealed class Pty : IDisposable
    {
        /// <summary>
        /// Returns 0 on success. Passing null for the name, terminal settings and window size
        /// leaves them at their defaults.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern int openpty(out int master, out int slave, IntPtr name, IntPtr termp, IntPtr winp);

        [DllImport("libc")]
        private static extern IntPtr ttyname(int fd);

        [DllImport("libc")]
        private static extern int cfmakeraw(byte[] termios);

        [DllImport("libc")]
        private static extern int tcgetattr(int fd, byte[] termios);

        [DllImport("libc")]
        private static extern int tcsetattr(int fd, int actions, byte[] termios);

        [DllImport("libc")]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc")]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc")]
        private static extern int fcntl(int fd, int command, int argument);

        [DllImport("libc")]
        private static extern int close(int fd);

        private readonly int master, slave;
        public string Path { get; private set; }

        public Pty()
        {
            if (openpty(out master, out slave, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero) != 0)
            {
                throw new IOException("openpty failed");
            }
            // The termios structure is handled as an opaque buffer: tcgetattr fills it, cfmakeraw
            // turns off echo and line processing in it, and tcsetattr applies it.
            var termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            // Actions 0 applies the settings at once.
            tcsetattr(slave, 0, termios);
            // ttyname gives the device path of the slave side, the path the program opens as its
            // serial port.
            Path = Marshal.PtrToStringAnsi(ttyname(slave));
            // F_SETFL O_NONBLOCK: Read returns what is there.
            fcntl(master, 4, 0x800);
        }

        public void Write(string text)
        {
            // Encodes as ASCII, the encoding Read uses too.
            var bytes = System.Text.Encoding.ASCII.GetBytes(text);
            write(master, bytes, (IntPtr)bytes.Length);
        }

        public string Read()
        {
            var buffer = new byte[4096];
            // read gives 0 or a negative value when nothing is waiting on the non-blocking master,
            // and both become an empty string.
            long count = (long)read(master, buffer, (IntPtr)buffer.Length);
            return count > 0 ? System.Text.Encoding.ASCII.GetString(buffer, 0, (int)count) : "";
        }

        public void Dispose()
        {
            // Closes both descriptors, the slave too, even though the program holds its own handle
            // opened by path.
            close(master);
            close(slave);
        }

        public static string Root
        {
            get
            {
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                // Climbs one folder at a time. TrimEnd removes a trailing '/' so GetDirectoryName
                // moves up a level and does not just drop the slash.
                while (!File.Exists(System.IO.Path.Combine(dir, "stubs", "rp6boot.py")))
                {
                    dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }
    }
}
