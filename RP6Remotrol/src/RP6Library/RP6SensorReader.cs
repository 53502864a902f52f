/*
 * Turns the robot's serial text into sensor values, firmware details, acknowledgments, errors and
 * debug output. Every chunk from RP6PortWrapper.DataAvailable is appended to ReceivedText while
 * ReadText is set. CheckForACK then takes out acknowledgments, and RefreshSensors handles
 * heartbeats and the tagged blocks before dropping the buffer up to the end of the last complete
 * block. Parsed values sit in two dictionaries read by the static properties, and events report
 * each kind of message. The port's open, close and connection-lost events reset this shared state.
 */
using DiamondFramework.Logger;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace RP6Remotrol.RP6Library
{
    /// <summary>
    /// Contained und verwaltet die eingelesenen Sensorwerte vom RP6.
    /// </summary>
    internal static class RP6SensorReader
    {
        /// <summary>
        /// Both dictionaries must hold every key the properties below read, since those index them
        /// directly; InitializeSensors and ResetSensorValues re-add them after each clear.
        /// </summary>
        private static readonly Dictionary<string, int> sensors = new Dictionary<string, int>();
        private static readonly Dictionary<string, string> firmwareData = new Dictionary<string, string>();

        private static readonly Stopwatch PerformanceTimer = new Stopwatch();

        private static readonly Timer RefreshTimer = new Timer();
        /// <summary>
        /// Unparsed serial text; grows with each chunk and is trimmed after the last complete
        /// block.
        /// </summary>
        private static string ReceivedText = String.Empty;

        /// <summary>
        /// Number of chunks holding a data end token since the last rate update; copied into
        /// dataRate about once per second.
        /// </summary>
        private static int DataCounter = 0;
        private static float dataRate;

        private const string ErrorStartToken = "[ERROR]\n";
        private const string ErrorEndToken = "[/ERROR]";

        private const string FirmwareStartToken = "[FIRMWARE]";
        private const string FirmwareEndToken = "[/FIRMWARE]";

        private const string DataStartToken = "[DATA]";
        private const string DataEndToken = "[/DATA]";

        private const string HeartbeatToken = "#*#*#";

        private const string OKStartToken = "<OK|";
        private const string OKEndToken = "/>";

        private const string DebugStartToken = "[DEBUG]\n";
        private const string DebugEndToken = "[/DEBUG]";

        /// <summary>
        /// Cleared by an error block, by unreadable text and by Close; only Open sets it again, and
        /// while it is false incoming text is discarded.
        /// </summary>
        private static bool ReadText = true;

        public static bool RP6Available { get; private set; }

        public static bool IgnoreFeatures { get; set; }

        public static bool ReceivedFirmwareData { get; private set; }

        public static string RP6DebugLog { get; private set; }

        public static float DataRate
        {
            get
            {
                // A timed-out port reads as 0, so a rate from before the timeout is not shown.
                if (!RP6PortWrapper.IsTimeOut)
                {
                    return dataRate;
                }
                else
                {
                    return 0f;
                }
            }
        }

        public static event Action<String> InvalidDataReceived;
        public static event Action<String> ErrorReceived;
        public static event Action FirmwareReceived;
        public static event Action HeartbeatReceived;
        public static event Action<ACKReceivedEventArgs> ACKReceived;
        public static event Action<string> RP6DebugReceived;



        /// <summary>
        /// Runs before any static member is first used, so the port events are wired up before
        /// Initialize.
        /// </summary>
        static RP6SensorReader()
        {
            RP6PortWrapper.DataAvailable += Port_DataReceived;
            RP6PortWrapper.ConnectionLost += RP6PortWrapper_ConnectionLost;
            RP6PortWrapper.PortOpened += RP6PortWrapper_PortOpened;
            RP6PortWrapper.PortClosed += RP6PortWrapper_PortClosed;
        }

        /// <summary>
        /// Initialisiert den Refreshtimer und die Sensorklasse
        /// </summary>
        public static void Initialize()
        {
            RefreshTimer.Tick += RefreshTimer_Tick;
            RefreshTimer.Interval = 100;
            InitializeSensors();
            PerformanceTimer.Reset();
            // Stays false until a heartbeat, data block or firmware block arrives.
            RP6Available = false;
        }

        /// <summary>
        /// Setzt alle Sensorwerte auf 0
        /// </summary>
        private static void InitializeSensors()
        {
            // Also drops any unparsed text, so a partial block from before a reset is never
            // completed by later data.
            ReceivedText = String.Empty;

            firmwareData.Clear();
            ResetSensorValues();

            // Empty strings mean no firmware block has been parsed yet; Features then returns an
            // empty list.
            firmwareData.Add("firmware", "");
            firmwareData.Add("model", "");
            firmwareData.Add("features", "");
        }

        /// <summary>
        /// Setze Sensorwerte auf 0
        /// </summary>
        private static void ResetSensorValues()
        {
            // Clearing and re-adding resets all fourteen keys to 0; a sensor the robot never sends
            // keeps reading 0.
            sensors.Clear();
            sensors.Add("speedl", 0);
            sensors.Add("speedr", 0);
            sensors.Add("bat", 0);
            sensors.Add("lightl", 0);
            sensors.Add("lightr", 0);
            sensors.Add("powerl", 0);
            sensors.Add("powerr", 0);
            sensors.Add("mic", 0);
            sensors.Add("distance", 0);
            sensors.Add("temp", 0);
            sensors.Add("bumpl", 0);
            sensors.Add("bumpr", 0);
            sensors.Add("obsl", 0);
            sensors.Add("obsr", 0);
        }

        private static void RP6PortWrapper_PortClosed()
        {
            Close();
        }

        private static void RP6PortWrapper_PortOpened()
        {
            Open();
        }

        /// <summary>
        /// Unlike Close, this leaves ReadText and the stopwatch as they are, so parsing goes on if
        /// the robot sends again.
        /// </summary>
        private static void RP6PortWrapper_ConnectionLost()
        {
            RP6Available = false;
            InitializeSensors();
        }

        private static void Port_DataReceived(string data)
        {
            if (ReadText)
            {
                ReceivedText += data;
            }

            // Acknowledgments are taken out before the blocks are parsed: RefreshSensors cuts the
            // buffer up to the end of the last complete block, with any acknowledgment before it.
            CheckForACK();
            RefreshSensors();
        }

        /// <summary>
        /// Removes each complete "&lt;OK|id/&gt;" from ReceivedText in turn and raises ACKReceived
        /// with its number; one still missing "/&gt;" stays for the next chunk.
        /// </summary>
        private static void CheckForACK()
        {
            int OKStart;
            int OKEnd;
            do
            {
                OKStart = ReceivedText.IndexOf(RP6SensorReader.OKStartToken);
                // This is the first "/>" after OKStart; one earlier in the buffer, as in debug
                // text, belongs to no acknowledgment.
                OKEnd = ReceivedText.IndexOf(RP6SensorReader.OKEndToken, Math.Max(OKStart, 0));

                // OKEnd is -1 when no "/>" follows, which ends the loop without changes.
                if (OKStart >= 0 && OKEnd > 0)
                {
                    // Example: for "<OK|12/>" at 0, OKEnd is 6 and idLength is 6 + 2 - 4 - 2 = 2,
                    // so idString is "12".
                    int idLength = OKEnd + RP6SensorReader.OKEndToken.Length - (OKStart + RP6SensorReader.OKStartToken.Length) - 2;
                    int idStart = OKStart + RP6SensorReader.OKStartToken.Length;

                    string idString = ReceivedText.Substring(idStart, idLength);
                    
                    // IDs are at most two digits; the check runs after Substring.
                    if (idLength <= 2)
                    {
                        int id;
                        if (Int32.TryParse(idString, out id))
                        {
                            if (ACKReceived != null)
                            {
                                ACKReceived(new ACKReceivedEventArgs(id));
                            }
                            // Removes 4 + idLength + 2 characters, exactly the matched token, so
                            // the next pass finds the following acknowledgment.
                            ReceivedText = ReceivedText.Remove(OKStart, RP6SensorReader.OKStartToken.Length + idLength + RP6SensorReader.OKEndToken.Length);
                        }
                        else
                        {
                            // An empty id, as in "<OK|/>", also fails to parse; the method returns
                            // without removing the token.
                            LogFramework.AddLog("ID ist kein Int: " + idString);
                            return;
                        }
                    }
                    else
                    {
                        LogFramework.AddLog("ID-String ist länger als zwei zeichen: " + idString);
                        return;
                    }
                }
            } while (OKStart >= 0 && OKEnd > 0);
        }

        /// <summary>
        /// Bereitet das Einlesen nach dem Öffnen des Ports vor und leert die Sensorwerte
        /// </summary>
        public static void Open()
        {
            InitializeSensors();
            ReceivedFirmwareData = false;
            RP6Available = false;
            ReadText = true;
            // Starts the stopwatch that times the one-second windows for DataRate.
            PerformanceTimer.Start();
        }

        /// <summary>
        /// Beendet das Einlesen nach dem Schließen des Ports und leert die Sensorwerte
        /// </summary>
        public static void Close()
        {
            RefreshTimer.Enabled = false;
            RP6Available = false;
            ReadText = false;
            PerformanceTimer.Stop();
            // Reset so that the next Open starts a fresh rate window.
            PerformanceTimer.Reset();
            InitializeSensors();
        }

        private static void RefreshTimer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Liest den aktuellen Puffer des Ports aus und bereitet ihn zur Auswertung vor falls alles ok ist die Sensoren auf.
        /// </summary>
        private static void RefreshSensors()
        {
            // With the port closed or reading stopped, every chunk resets the values, so the
            // properties read 0 and empty strings.
            if (RP6PortWrapper.IsOpen && ReadText)
            {
               

                // All heartbeat tokens are removed before any block is searched, so the end
                // indices used for the cut match the trimmed buffer. The event fires once per
                // chunk, however many heartbeats it held.
                int heartbeatStartIndex = ReceivedText.LastIndexOf(RP6SensorReader.HeartbeatToken);
                if (heartbeatStartIndex >= 0)
                {
                    if (HeartbeatReceived != null)
                    {
                        HeartbeatReceived();
                    }
                    ReceivedText = ReceivedText.Replace(RP6SensorReader.HeartbeatToken, "");

                    if (!RP6Available)
                    {
                        RP6Available = true;
                    }
                    
                    LogFramework.AddLog("Heartbeat", logType: LogType.Debug, sourceID: 4);
                }

                int DataEndIndex, FirmwareEndIndex, ErrorEndIndex, DebugEndIndex;

                // Each check handles only the last complete block of its kind; earlier ones of
                // that kind are cut away unparsed.
                bool haveSensorData = CheckForData(out DataEndIndex);
                CheckForFirmware(out FirmwareEndIndex);
                CheckForError(out ErrorEndIndex);
                CheckForDebug(out DebugEndIndex);

                // The cut lies after the latest end token of any kind, even one with no start
                // token before it.
                int CutIndex = GetCutIndex(DataEndIndex, FirmwareEndIndex, ErrorEndIndex, DebugEndIndex);

                // CheckForError may empty ReceivedText after its index was taken; the length check
                // keeps Substring in range.
                if (CutIndex >= 0 && ReceivedText.Length >= CutIndex)
                {
                    ReceivedText = ReceivedText.Substring(CutIndex);
                }

                // Example: 9 chunks with data in the first 1003 ms give a DataRate of 9, then the
                // count and stopwatch restart.
                if (PerformanceTimer.ElapsedMilliseconds >= 1000)
                {
                    dataRate = DataCounter;
                    DataCounter = 0;
                    PerformanceTimer.Reset();
                    PerformanceTimer.Start();
                }

                // Unreadable input means over 300 characters, no complete data block in this chunk
                // and a port timeout; reading stops and the text goes to InvalidDataReceived
                // before being dropped.
                if (ReceivedText.Length > 300 && !haveSensorData && RP6PortWrapper.IsTimeOut && ReadText)
                {
                    ReadText = false;
                    if (InvalidDataReceived != null)
                    {
                        InvalidDataReceived(ReceivedText);
                    }
                    ReceivedText = String.Empty;
                    return;
                }
            }
            else
            {
                InitializeSensors();
            }
        }

        /// <summary>
        /// Picks the largest end index and adds that block's end-token length. Example: data 50 and
        /// firmware 120 give 120 + 11 = 131. With all four at -1, EndLength stays 1 and the result
        /// is 0, which keeps the whole buffer.
        /// </summary>
        private static int GetCutIndex(int data, int firmware, int error, int debug)
        {
            int Cut = -1;
            int EndLength = 1;
            if (data > Cut)
            {
                Cut = data;
                EndLength = DataEndToken.Length;
            }
            if (firmware > Cut)
            {
                Cut = firmware;
                EndLength = FirmwareEndToken.Length;
            }
            if (error > Cut)
            {
                Cut = error;
                EndLength = ErrorEndToken.Length;
            }
            if (debug > Cut)
            {
                Cut = debug;
                EndLength = DebugEndToken.Length;
            }

            return Cut + EndLength;

        }

        /// <summary>
        /// Prüft ob ein vollständiger Datensatz im ReceivedText enthalten ist und übernimmt die enthaltenen Sensorwerte.
        /// </summary>
        private static bool CheckForData(out int DataEndIndex)
        {
            // An end token at index 0 is ignored, as no start token can come before it.
            DataEndIndex = ReceivedText.LastIndexOf(DataEndToken);

            if (DataEndIndex > 0)
            {
                // Counted before the start token is checked, so several blocks in one chunk count
                // once and a block without a start still counts.
                DataCounter++;
                string Data = ReceivedText.Substring(0, DataEndIndex);
                int DataStartIndex = Data.LastIndexOf(DataStartToken);

                if (DataStartIndex < DataEndIndex && DataStartIndex >= 0)
                {

                    // The first line begins with the start token and matches no key, so it is
                    // skipped below.
                    string SensorData = ReceivedText.Substring(DataStartIndex, DataEndIndex - DataStartIndex);


                    foreach (var sensorDataLines in SensorData.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Keys are lowercased before lookup; unknown keys and non-numeric values
                        // are ignored, and text after a second ':' is dropped.
                        string[] line = sensorDataLines.ToLower().Split(':');
                        int value;

                        if (line.Length > 1 && Int32.TryParse(line[1], out value))
                        {
                            if (sensors.ContainsKey(line[0]))
                            {
                                sensors[line[0]] = value;
                            }
                        }
                    }

                    if (!RP6Available)
                    {
                        RP6Available = true;
                    }

                    return true;
                    
                }
            }
            return false;
        }


        /// <summary>
        /// Prüft ob ein vollständiges FirmwaredatensatzPaket im ReceivedText enthalten ist. Ist dies nicht der Fall wird beim nächsten Datenempfang erneut geprüft.
        /// </summary>
        private static bool CheckForFirmware(out int FirmwareEndIndex)
        {
            // The start token is searched only before the end token, so a newer firmware block
            // that has started but not ended does not hide the complete one.
            FirmwareEndIndex = ReceivedText.LastIndexOf(FirmwareEndToken);

            if (FirmwareEndIndex > 0)
            {

                int FirmwareStartIndex = ReceivedText.LastIndexOf(FirmwareStartToken, FirmwareEndIndex);

                if (FirmwareStartIndex < FirmwareEndIndex && FirmwareStartIndex >= 0)
                {
                    string FirmwareString = ReceivedText.Substring(FirmwareStartIndex, FirmwareEndIndex - FirmwareStartIndex);
                  
                    foreach (var line in FirmwareString.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Keys match case-insensitively; for ordinary keys only the text between
                        // the first and second ':' is kept.
                        var split = line.Split(':');
                        if (firmwareData.ContainsKey(split[0].ToLower()))
                        {
                            if (split[0].ToLower() == "features")
                            {
                                // Rebuilt from scratch for each block. Example: "features:1:6"
                                // becomes "RP6:SRF02:", and parts that are not numbers are
                                // skipped.
                                firmwareData["features"] = "";
                                var features = line.Substring(line.IndexOf(':') + 1);
                                foreach (var feature in features.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    int featureId;
                                    if (Int32.TryParse(feature, out featureId))
                                    {
                                        firmwareData["features"] += GetFeatureName(featureId) + ":";

                                    }
                                }
                            }
                            else
                            {
                                firmwareData[split[0].ToLower()] = split[1];
                            }
                        }
                    }

                    if (!RP6Available)
                    {
                        RP6Available = true;
                    }

                    // Raised once for each complete firmware block, after all its lines are
                    // stored.
                    if (FirmwareReceived != null)
                    {
                        FirmwareReceived();
                    }
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Prüft ob ein vollständiges Fehlerpaket im ReceivedText enthalten ist. Ist dies nicht der Fall wird beim nächsten Datenempfang erneut geprüft.
        /// </summary>
        private static bool CheckForError(out int ErrorEndIndex)
        {
            ErrorEndIndex = ReceivedText.LastIndexOf(ErrorEndToken);

            if (ErrorEndIndex > 0)
            {

                int ErrorStartIndex = ReceivedText.LastIndexOf(ErrorStartToken, ErrorEndIndex);

                if (ErrorStartIndex < ErrorEndIndex && ErrorStartIndex >= 0)
                {
                    // Both tokens are eight characters, so subtracting the end token's length
                    // leaves exactly the inner text. Example: "[ERROR]\nlow\n[/ERROR]" at 0 has
                    // its end at 12 and yields "low\n".
                    string ErrorString = ReceivedText.Substring(ErrorStartIndex + ErrorStartToken.Length, ErrorEndIndex - ErrorStartIndex - ErrorEndToken.Length);
                    // The whole buffer is dropped and reading stops until the port is opened
                    // again.
                    ReceivedText = String.Empty;
                    ReadText = false;
                    if (ErrorReceived != null)
                    {
                        ErrorReceived(ErrorString);
                    }
                    return true;
                }

            }
            return false;
        }

        private static bool CheckForDebug(out int DebugEndIndex)
        {
            DebugEndIndex = ReceivedText.LastIndexOf(DebugEndToken);

            if (DebugEndIndex > 0)
            {

                int DebugStartIndex = ReceivedText.LastIndexOf(DebugStartToken, DebugEndIndex);

                if (DebugStartIndex < DebugEndIndex && DebugStartIndex >= 0)
                {
                    // Same length arithmetic as in CheckForError; "\r\n" is appended before the
                    // text is logged and stored.
                    string DebugString = ReceivedText.Substring(DebugStartIndex + DebugStartToken.Length, DebugEndIndex - DebugStartIndex - DebugEndToken.Length);
                    DebugString += "\r\n";

                    LogFramework.AddLog("[RP6DEBUG]: " + DebugString, logType: LogType.Debug, sourceID: 2);
                    // RP6DebugLog starts as null, which concatenation treats as empty, and grows
                    // until ClearRP6DebugLog.
                    RP6DebugLog += DebugString;
                    if (RP6DebugReceived != null)
                    {
                        RP6DebugReceived(DebugString);
                    }
                    return true;
                }

            }
            return false;
        }


        public static bool HasFirmwareFeature(string feature)
        {
            // Exact, case-sensitive match against names from GetFeatureName; IgnoreFeatures makes
            // every check true.
            return Features.Contains(feature) || IgnoreFeatures;
        }

        public static int SpeedLeft { get { return sensors["speedl"]; } }
        public static int SpeedRight { get { return sensors["speedr"]; } }
        /// <summary>
        /// Raw values are scaled: bat 512 reads as 5.0, and temp 2350 reads as 23.5 two lines
        /// below.
        /// </summary>
        public static float Battery { get { return sensors["bat"] / 102.4f; } }
        public static int LightSensorLeft { get { return sensors["lightl"]; } }
        public static int LightSensorRight { get { return sensors["lightr"]; } }
        public static int MotorPowerLeft { get { return sensors["powerl"]; } }
        public static int MotorPowerRight { get { return sensors["powerr"]; } }
        public static int Microphone { get { return sensors["mic"]; } }
        public static int Distance { get { return sensors["distance"]; } }
        public static float Temperature { get { return sensors["temp"] / 100f; } }
        public static bool BumperLeft { get { return sensors["bumpl"] > 0; } }
        public static bool BumperRight { get { return sensors["bumpr"] > 0; } }
        public static bool ObstacleLeft { get { return sensors["obsl"] > 0; } }
        public static bool ObstacleRight { get { return sensors["obsr"] > 0; } }

        public static string Version { get { return firmwareData["firmware"]; } }
        public static string Model { get { return firmwareData["model"]; } }
        /// <summary>
        /// Splits the stored string again on each read; empty before any firmware block.
        /// </summary>
        public static List<string> Features { get { return firmwareData["features"].Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

        private static string GetFeatureName(int feature)
        {
            // IDs 1 to 7 map to names; any other ID yields a message string that is stored like a
            // name.
            switch (feature)
            {
                case 1:
                    return "RP6";
                case 2:
                    return "M32";
                case 3:
                    return "M128";
                case 4:
                    return "M32SERVO";
                case 5:
                    return "M128SERVO";
                case 6:
                    return "SRF02";
                case 7:
                    return "SRF08RADAR";
                default:
                    return "Falsche Feature-ID: " + feature;
            }
        }
        public static void ClearRP6DebugLog()
        {
            // Only this resets the debug text; Open, Close and InitializeSensors leave it alone.
            RP6DebugLog = string.Empty;
        }
    }
}
