/*
 * Tests RP6FlashLib against a Python bootloader script that each test starts as a process. The
 * script prints the pty path the SerialPort opens as its first line, and it writes the flashed
 * image to image.bin. xUnit creates a new instance per test, so each test gets its own temporary
 * folder, which Dispose deletes after killing a still-running script. The tests cover the board
 * search, an upload with progress and logging, block retries, and the errors for missing or
 * malformed files and for a port with no answer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using RP6FlashLibrary;
using Xunit;

namespace RP6Remotrol.Tests
{
    /// <summary>
    /// RP6FlashLib against the bootloader stand-in stubs/rp6boot.py on a pty.
    /// </summary>
    public class FlashTests : IDisposable
    {
        /// <summary>
        /// A Guid in the name keeps the image and hex files of different test instances apart.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "rp6flash-" + Guid.NewGuid().ToString("N"));
        private Process boot;

        public FlashTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            if (boot != null && !boot.HasExited)
            {
                boot.Kill();
            }
            Directory.Delete(dir, true);
        }

        private SerialPort StartBootloader(params string[] options)
        {
            // The script takes the image path first and the test's options after it; its first
            // output line names the port to open.
            boot = Process.Start(new ProcessStartInfo("python3", string.Join(" ", new[] { Path.Combine(Pty.Root, "stubs", "rp6boot.py"), Path.Combine(dir, "image.bin") }.Concat(options)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            var port = new SerialPort(boot.StandardOutput.ReadLine(), 38400, Parity.None, 8, StopBits.One);
            RP6FlashLib.Initialize(port);
            port.Open();
            return port;
        }

        /// <summary>
        /// The stand-in writes the image when it reads the library's last byte, which may be after Upload returned.
        /// </summary>
        private byte[] ReadImage(int length)
        {
            string path = Path.Combine(dir, "image.bin");
            var watch = Stopwatch.StartNew();
            // This polls every 20 ms for up to 5 s. If the image is still short after that, the
            // byte comparison fails; if it is missing, ReadAllBytes throws.
            while ((!File.Exists(path) || new FileInfo(path).Length < length) && watch.ElapsedMilliseconds < 5000)
            {
                System.Threading.Thread.Sleep(20);
            }
            return File.ReadAllBytes(path);
        }

        private string WriteHex(byte[] data)
        {
            var lines = new List<string>();
            for (int offset = 0; offset < data.Length; offset += 16)
            {
                // This builds an Intel HEX data record: byte count, high and low address byte,
                // type 0, then up to 16 data bytes. For 300 bytes the last record starts at offset
                // 288 and holds 12.
                var record = new[] { (byte)Math.Min(16, data.Length - offset), (byte)(offset >> 8), (byte)offset, (byte)0 }.Concat(data.Skip(offset).Take(16)).ToArray();
                // The checksum is the low byte of minus the sum of all record bytes; for the end
                // record 00 00 00 01 the sum is 1, giving FF.
                lines.Add(":" + BitConverter.ToString(record).Replace("-", "") + ((byte)-record.Sum(b => b)).ToString("X2"));
            }
            lines.Add(":00000001FF");
            string path = Path.Combine(dir, "program.hex");
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void SearchFindsTheBoardTheBootloaderReports()
        {
            StartBootloader("--board", "base", "--version", "1.4.2", "--battery", "737");
            Assert.True(RP6FlashLib.SearchForRP6());
            Assert.Equal(BoardType.RP6Base, RP6FlashLib.BoardType);
            Assert.Equal("1.4.2", RP6FlashLib.Version);
            // This expects the battery value 737 to come back as 737 / 102.4 ≈ 7.197, compared to
            // three decimal places.
            Assert.Equal(737 / 102.4f, RP6FlashLib.BatteryLevel, 3);
        }

        [Fact]
        public void UploadSendsEveryBlockToAControlBoard()
        {
            // i * 7 + 3 wraps in the byte cast and gives no short repeating run, so a block
            // written at the wrong address would show up.
            var data = Enumerable.Range(0, 300).Select(i => (byte)(i * 7 + 3)).ToArray();
            string hex = WriteHex(data);
            string log = Path.Combine(dir, "flash.log");
            FileLogger.Initialize(log);
            StartBootloader("--board", "control", "--version", "2.0.1");
            var progress = new List<float>();
            Action<float> onProgress = progress.Add;
            RP6FlashLib.ProgressChanged += onProgress;
            try
            {
                Assert.True(RP6FlashLib.SearchForRP6());
                Assert.Equal(BoardType.RP6Control, RP6FlashLib.BoardType);
                RP6FlashLib.ReportProgress = true;
                RP6FlashLib.Upload(hex);
            }
            finally
            {
                RP6FlashLib.ProgressChanged -= onProgress;
                // FileLogger is static, so it is pointed away from flash.log before that file is
                // read and before later tests log.
                FileLogger.Initialize(Path.Combine(dir, "rest.log"));
            }
            // 300 bytes take two blocks of the 512-byte image, so progress reports 1/2 and then
            // 2/2; the remaining 512 - 300 = 212 bytes stay 0xFF.
            Assert.Equal(new[] { 0.5f, 1f }, progress);
            Assert.Equal(data.Concat(Enumerable.Repeat((byte)0xFF, 212)), ReadImage(512));
            Assert.Contains(">>|: 72 ", File.ReadAllText(log));
        }

        [Fact]
        public void ABlockAcceptedOnTheFifthTryIsFlashedAndAFifthRejectionAborts()
        {
            var data = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            string hex = WriteHex(data);
            // With four rejections, the fifth try of the block succeeds and the full image must be
            // written.
            StartBootloader("--reject", "4");
            Assert.True(RP6FlashLib.SearchForRP6());
            RP6FlashLib.Upload(hex);
            Assert.Equal(data.Concat(Enumerable.Repeat((byte)0xFF, 212)), ReadImage(512));

            // The old image is deleted and the first script stopped, so that the missing file
            // afterwards proves nothing was flashed after five rejections.
            File.Delete(Path.Combine(dir, "image.bin"));
            boot.Kill();
            StartBootloader("--reject", "5");
            Assert.True(RP6FlashLib.SearchForRP6());
            Assert.Throws<RP6ChecksumException>(() => RP6FlashLib.Upload(hex));
            Assert.False(File.Exists(Path.Combine(dir, "image.bin")));
        }

        [Fact]
        public void MissingOrMalformedFilesAndSilentPortsEndAsDocumented()
        {
            StartBootloader();
            var messages = new List<string>();
            Action<string> onMessage = messages.Add;
            RP6FlashLib.DebugMessage += onMessage;
            try
            {
                Assert.Throws<FileNotFoundException>(() => RP6FlashLib.Upload(Path.Combine(dir, "missing.hex")));
            }
            finally
            {
                RP6FlashLib.DebugMessage -= onMessage;
            }
            // Read after the speed change, the file's fault still resets the board and closes the fast port.
            Assert.Equal(new[] { "Uploading now...", "Resetting RP6..." }, messages.Skip(messages.Count - 2));

            // A fresh script is started because the failed upload reset the board and closed the
            // port.
            StartBootloader();
            // "zz" is not a hex number, so the parser must reject the line with the German
            // message.
            File.WriteAllText(Path.Combine(dir, "bad.hex"), ":zz0000000000\n");
            var ex = Assert.Throws<RP6WrongFileFormatException>(() => RP6FlashLib.Upload(Path.Combine(dir, "bad.hex")));
            Assert.Equal("Die angebene Datei hat ein falsches Format!", ex.ErrorMessage);

            // A pty with nothing behind it stands for a silent port: the search must return false
            // rather than throw.
            using (var pty = new Pty())
            {
                var port = new SerialPort(pty.Path, 38400, Parity.None, 8, StopBits.One);
                RP6FlashLib.Initialize(port);
                port.Open();
                Assert.False(RP6FlashLib.SearchForRP6());
                port.Close();
            }
        }
    }
}
