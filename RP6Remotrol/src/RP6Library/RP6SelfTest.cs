/*
 * Runs one self-test on the robot in a BackgroundWorker and turns the text that comes back into a
 * TestResult. worker_DoWork sends the test code through RP6Controler and waits for "OK" in
 * RP6PortWrapper.DebugLog. ProcessTestResult then polls that log until "##*" appears and parses
 * the part between "*##" and "##*". Meanwhile, port text collects in deltaLog and leaves as
 * progress, raising ProgressChanged, and the outcome is raised as TestFinished.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using DiamondFramework.Logger;

namespace RP6Remotrol.RP6Library
{
    public static class RP6SelfTest
    {

        static BackgroundWorker worker;

        public static event Action<TestResult> TestFinished;
        public static event Action<string> ProgressChanged;

        private static void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LogFramework.AddLog("Test finished...Cancelled: {0}", new string[] { e.Cancelled.ToString() }, logType: LogType.Debug);
            // worker_DoWork never sets e.Cancel, so Cancelled stays false and a cancelled run
            // still reaches TestFinished, carrying TestResult.Aborted.
            if (TestFinished != null && !e.Cancelled)
            {
                TestFinished((TestResult)e.Result);
            }
        }

        private static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This test's own worker: a test started later replaces the field.
            var worker = (BackgroundWorker)sender;
            LogFramework.AddLog("Worker started, sending Testcode to RP6...", logType: LogType.Debug, sourceID: 2);
            // Clearing before the test code is sent means the "OK" awaited below cannot come from
            // an earlier test's text.
            RP6PortWrapper.ClearLog();
            // Removing before adding keeps the handler registered once, however many tests have
            // run.
            RP6PortWrapper.DataAvailable -= RP6PortWrapper_DataAvailable;
            RP6PortWrapper.DataAvailable += RP6PortWrapper_DataAvailable;

            RP6Controler.StartTest((TestCodes)e.Argument);
            
            // On cancellation this falls through, and ProcessTestResult returns Aborted on its
            // first pass unless "##*" is already in the log.
            while (!worker.CancellationPending)
            {
                if (RP6PortWrapper.DebugLog.Contains("OK"))
                {
                    break;
                }
            }

            LogFramework.AddLog("Waiting for Result...", logType: LogType.Debug, sourceID: 2);
            e.Result = ProcessTestResult(worker);
        }

        private static void RP6PortWrapper_DataAvailable(string obj)
        {
            lock (deltaLock) { deltaLog += obj; }
        }

        public static void StartTest(TestCodes testCode)
        {
            // The old worker only gets a cancel request, which it reads from its own worker. It
            // may still be running when the new worker starts, and both share the static fields.
            if (worker != null)
            {
                worker.CancelAsync();
            }

            // ReportProgress throws unless WorkerReportsProgress is true, so each fresh worker
            // turns on both progress and cancellation.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);

            LogFramework.AddLog("Starting Worker... Testcode: {0}", new string[] { testCode.ToString() }, logType: LogType.Debug);
            worker.RunWorkerAsync(testCode);
        }

        public static void ResetSelfTest()
        {
            // Only asks for cancellation; the worker stops at its next CancellationPending check
            // and still completes normally.
            if (worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
            }
        }

        private static void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if(ProgressChanged != null)
            {
                // UserState carries the text received since the last report; the percentage is
                // always -1 and is not passed on.
                ProgressChanged(e.UserState as string);
            }
        }

        /// <summary>
        /// Port text between two progress reports, appended by RP6PortWrapper_DataAvailable and
        /// drained by ProcessTestResult, always under deltaLock.
        /// </summary>
        static string deltaLog = "";
        static readonly object deltaLock = new object();

        /// <summary>
        /// Wartet darauf, dass der RP6 sein Ergebnis sendet. Wenn dieses erstmal kommt, dann wird es ausgewertet.
        /// </summary>
        private static TestResult ProcessTestResult(BackgroundWorker worker)
        {
            
            LogFramework.AddLog("Now waiting for Testresults...", logType: LogType.Debug, sourceID: 2);
            string log;

            // Polls about every 10 ms; new text is reported before the marker check, so the final
            // chunk is passed on too.
            while (true)
            {
                log = RP6PortWrapper.DebugLog;
                // Reported and cleared under one lock, so no text arrives in between unreported.
                lock (deltaLock)
                {
                    worker.ReportProgress(-1, deltaLog);
                    deltaLog = "";
                }
                if(log.Contains("##*"))
                {
                    break;
                }

                if (worker.CancellationPending)
                {
                    return TestResult.Aborted;
                }

                Thread.Sleep(10);
            }
            RP6PortWrapper.ClearLog();
            LogFramework.AddLog("Endpattern found...", logType: LogType.Debug, sourceID: 2);
            // Example: for "#**Motor ok*##|1##*" the start is 11 and the end 16, ResultString is
            // "#**Motor ok" with its marker, and ResultData is "*##|1##*".
            int ResultStartIndex = log.IndexOf("*##");
            int ResultEndIndex = log.LastIndexOf("##*");
            // The start must be above 0, so a log beginning with "*##" falls through to the
            // failure result.
            if (ResultEndIndex > ResultStartIndex && ResultStartIndex > 0)
            {

                int ResultStringStart = log.IndexOf("#**");
                string ResultString = String.Empty;
                if (ResultStringStart >= 0 && ResultStartIndex >= ResultStringStart)
                {
                    ResultString = log.Substring(ResultStringStart, ResultStartIndex - ResultStringStart);
                }

                string ResultData = log.Substring(ResultStartIndex, ResultEndIndex - ResultStartIndex + 3);

                if (ResultData.IndexOf('|') >= 0)
                {
                    int Result;
                    // Only the single character after the first '|' is parsed; any digit above 0
                    // is a pass, so "|0" fails.
                    if (Int32.TryParse(ResultData.Substring(ResultData.IndexOf('|') + 1, 1), out Result))
                    {
                        LogFramework.AddLog("Testresult: {0}, Resultstring: {1}", new string[] { Result.ToString(), ResultString}, logType: LogType.Debug);
                        return new TestResult()
                        {
                            Result = Result > 0,
                            ResultString = ResultString
                        };
                    }
                }

            }

            // Reached when the markers are out of order, no '|' is present, or the character after
            // it is not a digit.
            LogFramework.AddLog("Could not analyse Testresults...", logType: LogType.Debug);
            return new TestResult()
            {
                Result = false,
                ResultString = "Konnte Testergebnisse nicht auswerten..."
            };
        }
    }

    /// <summary>
    /// Hilfsklasse zum speichern der Selftest-Ergebnisse;
    /// </summary>
    public class TestResult
    {
        public static TestResult Aborted
        {
            get
            {
                return new TestResult()
                {
                    Result = false,
                    ResultString = "Test wurde abgebrochen!"
                };
            }
        }
        /// <summary>
        /// Text from "#**" up to the result data, or a fixed message for aborted and unreadable
        /// tests.
        /// </summary>
        public string ResultString;
        public bool Result;
    }
}
