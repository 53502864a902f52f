/*
 * Command-line flasher. It routes the library's debug and progress events to the console and opens
 * the named serial port at 38400 baud, 8N1, after handing it to RP6FlashLib. It then searches for
 * a robot, prints its board data and uploads the hex file. The exit code gives the outcome: 2 for
 * too few arguments, 1 when no robot answers or an RP6Exception or IOException is thrown, and 0
 * once Upload returns.
 */
using System;
using System.IO;
using System.IO.Ports;
using RP6FlashLibrary;

namespace FlashExample
{
    /// <summary>
    /// Finds an RP6 in boot mode and flashes a program: FlashExample PORT HEXFILE [LOGFILE]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // PORT and HEXFILE are required. A third argument, if present, names the log file, and
            // any further ones are ignored.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: FlashExample PORT HEXFILE [LOGFILE]");
                return 2;
            }
            if (args.Length > 2)
            {
                FileLogger.Initialize(args[2]);
            }

            RP6FlashLib.DebugMessage += Console.WriteLine;
            RP6FlashLib.ProgressChanged += progress => Console.WriteLine("Progress: {0:0.00}", progress);

            var port = new SerialPort(args[0], 38400, Parity.None, 8, StopBits.One);
            RP6FlashLib.Initialize(port);
            try
            {
                port.Open();
                if (!RP6FlashLib.SearchForRP6())
                {
                    Console.Error.WriteLine("No RP6 found on " + args[0]);
                    return 1;
                }
                // These values are printed only after a successful search. The battery level gets
                // two decimals, so a reading of 7.2 shows as 7.20 V.
                Console.WriteLine("Board: {0}, version: {1}, battery: {2:0.00} V", RP6FlashLib.BoardType, RP6FlashLib.Version, RP6FlashLib.BatteryLevel);

                RP6FlashLib.ReportProgress = true;
                RP6FlashLib.Upload(args[1]);
                return 0;
            }
            catch (RP6Exception ex)
            {
                Console.Error.WriteLine(ex.ErrorMessage);
                return 1;
            }
            catch (IOException ex)
            {
                // Only these two exception types become exit code 1; any other exception is not
                // caught here and ends the program.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
