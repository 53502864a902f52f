using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ArgumentsLibrary;
using DiamondFramework;
using DiamondFramework.Logger;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.Properties;

namespace RP6Remotrol
{
    internal static class Program
    {
        /// <summary>
        /// Starts RP6 Remotrol: "-port NAME -baud N" for a serial line, "-emulator" for the
        /// built-in emulator.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            string port = SerialPort.GetPortNames().FirstOrDefault() ?? "COM1";
            int baud = 38400;
            bool emulator = false;

            foreach (var argument in CommandLineArguments.ParseCommandLineArguments(args))
            {
                switch (argument.Argument)
                {
                    case "-port":
                        port = argument.Parameter;
                        break;
                    case "-baud":
                        int value;
                        if (int.TryParse(argument.Parameter, out value))
                        {
                            baud = value;
                        }
                        break;
                    case "-emulator":
                        emulator = true;
                        break;
                }
            }

            Initialize();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(port, baud, emulator));

            LogFramework.Close();
        }

        /// <summary>
        /// Registers the program log box's logger and the log file in the program's folder, with
        /// the saved level and upload choice.
        /// </summary>
        internal static void Initialize()
        {
            // Every command waits and resends on a pool thread; Mono's pool starts with one
            // thread a core and grows slowly, which would hold the commands back.
            ThreadPool.SetMinThreads(32, 32);

            LogFramework.RegisterLogger("gui", new GUILogger());
            LogFramework.RegisterLogger("file", new FileLogger(Path.Combine(FileSystem.ApplicationFolder, "RP6Remotrol.log"))
            {
                UploadLogOnClose = LogSettings.Default.UploadLogOnClose,
                UploadFolder = Path.Combine(FileSystem.ApplicationFolder, LogSettings.Default.LogServer)
            });
            LogFramework.LogLevel = LogSettings.Default.LogLevel;
        }
    }
}
