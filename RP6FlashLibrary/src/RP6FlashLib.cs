using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace RP6FlashLibrary {
  #region Enums
  public enum BoardType {
    RP6Base,
    RP6Control,
    Unknown
  }

  public enum ByteDirection {
    Incoming,
    Outgoing
  }
  #endregion

  public static class RP6FlashLib {
    public static event Action<string> DebugMessage;
    
    public static event Action<float> ProgressChanged;

    #region Values
    /// <summary>
    /// Returns the version of the connected RP6
    /// </summary>
    public static string Version { get; private set; }

    public static BoardType BoardType = BoardType.Unknown;
    
    /// <summary>
    /// Returns the batteriy level of the connected RP6 (Not available on Control)
    /// </summary>
    public static float BatteryLevel { get; private set; }

    /// <summary>
    /// Enables<br/>
    /// Disables progress reporting (Default: Disabled)
    /// </summary>
    public static bool ReportProgress { private get; set; }

    /// <summary>
    /// Set to true to disable speed flashing (Base only)
    /// </summary>
    public static bool SlowFlashing { private get; set; }

    /// <summary>
    /// Returns true as soon as one RP6 was detected on connected Port
    /// </summary>
    public static bool RP6Available { get; private set; }

    private static SerialPort Port;

    /// <summary>
    /// Set to the following level to control output of debug messages<br/>
    /// -1 = Disables all debug information<br/>
    /// 0 = Show only errors<br/>
    /// 1 = Show errors and warnings<br/>
    /// 2 = Show errors, warnings and normal messages<br/>
    /// 3 = Show errors, warnings, normal and extended messages<br/>
    /// 4 = Shows anything as above and all time-critical info-messages<br/>
    /// 5 = Same as above but includes logging of all raw data
    /// </summary>
    public static int DebugLevel;
    #endregion

    #region Public Methods
    /// <summary>
    /// Initializes the Library
    /// </summary>
    /// <param name="port">The COM-Port the RP6 is connected to (Must not be open)</param>
    public static void Initialize(SerialPort port) {
      Port = port;

      DebugLevel = 2;

      ResetBoardData();
    }

    /// <summary>
    /// Searches for RP6 on set Port
    /// </summary>
    /// <returns>True, if at least one RP6 was found</returns>
    public static bool SearchForRP6() {
      if (Port.IsOpen) {
        DebugMessageMethod("Enabling Bootmode...", 3, true);

        ResetRP6();

        // Short pause after the reset pulse before the boot string is read.
        Thread.Sleep(10);

        IgnoreIncomingByte();

        // A read that times out returns 0, so a silent board yields nine NUL characters here and
        // the match fails.
        string bootString = ReadString(9);

        if (bootString.Equals("[RP6BOOT]")) {
          IgnoreIncomingByte();

          DebugMessageMethod("Received Answer from RP6", 3, true);

          GetTargetID(2);

          if (BoardType == BoardType.RP6Base) {
            DebugMessageMethod("Getting Battery-Values", 2, true);

            WriteBytes(0x95);

            int batLow = ReadByte();
            int batHigh = ReadByte();

            // Low byte first: batLow 0x20 and batHigh 0x02 give 0x220 = 544, and 544 / 102.4 =
            // 5.3125.
            float bat = (batHigh * 0x100 + batLow) / 102.4f;

            DebugMessageMethod(batLow, "Batlow: {0}", 3, true);
            DebugMessageMethod(batHigh, "Bathigh: {0}", 3, true);
            DebugMessageMethod(bat, "Bat: {0}", 2, true);

            BatteryLevel = bat;
          }

          RP6Available = true;

          return true;
        }
      } else {
        DebugMessageMethod("WARNING: Port not open!!!", 1, true);
      }

      return false;
    }

    /// <summary>
    /// Resets (forgets) the saved bord-values
    /// </summary>
    public static void ResetBoardData() {
      Version = string.Empty;
      BoardType = BoardType.Unknown;

      RP6Available = false;
    }

    /// <summary>
    /// Clears all received bytes on Port
    /// </summary>
    private static void ClearCOMBytes() {
      if (Port != null && Port.IsOpen) {
        Port.DiscardInBuffer();
      }
    }

    private static void ResetRP6() {
      if (Port.IsOpen) {
        ResetBoardData();
        ClearCOMBytes();

        DebugMessageMethod("Resetting RP6...", 2, true);

        Port.RtsEnable = true;
        Thread.Sleep(10);
        Port.RtsEnable = false;
      } else {
        DebugMessageMethod("Port not open, cannot reset RP6!", 1, true);
      }
    }

    private static void GetTargetID(int level) {
			// Clears the old ID first, so a failed read leaves Unknown rather than stale values.
			ResetBoardData();

      DebugMessageMethod("Getting Target ID...", level, true);

      WriteBytes(0x48);

      // Only the first eight entries are filled; the ninth reply byte is read and dropped below.
      var bytes = new int[9];

			for (int i = 0; i < 8; i++) {
				bytes[i] = ReadByte();
			}

      IgnoreIncomingByte();

      // Byte 4 of the reply gives the board kind, and bytes 5 to 7 give the version, e.g. "1.4.2".
      switch (bytes[4]) {
				case 1:
					BoardType = BoardType.RP6Base;
					break;
				case 2:
					BoardType = BoardType.RP6Control;
					break;
				default:
					BoardType = BoardType.Unknown;
					break;
			}

			Version = bytes[5] + "." + bytes[6] + "." + bytes[7];

      DebugMessageMethod(string.Format("Target ID: Board: {0}, Version: {1}", BoardType, Version), level, true);
    }
    #endregion

    #region Upload
    /// <summary>
    /// Uploads a Program to the RP6
    /// </summary>
    /// <param name="Filename">Path of the Program-File</param>
    public static void Upload(string Filename) {
      if (!Port.IsOpen) Port.Open();

      ClearCOMBytes();

      InitFlashConnection();

      UploadHexFile(Filename);

      DebugMessageMethod("Everything finished successfully", 1, true);

      CloseFlashConnection();
    }

    /// <summary>
    /// Handels the Setup-Communication and checks for errors
    /// </summary>
    private static void InitFlashConnection() {
      DebugMessageMethod("Enabling Bootmode...", 2, true);

      ResetRP6();

      IgnoreIncomingByte();

      string bootString = ReadString(9);

      if (bootString.Equals("[RP6BOOT]")) {
        IgnoreIncomingByte();

        DebugMessageMethod("Received Answer from RP6", 2, true);

        GetTargetID(1);

        // Kept so the ID read again at the new speed can be compared; a match shows the link
        // survived the speed change.
        string oldId = Version;

        if (BoardType == BoardType.RP6Base) {
          DebugMessageMethod("Getting Battery-Values", 2, true);

          WriteBytes(0x95);

          int batLow = ReadByte();
          int batHigh = ReadByte();

          // Same value as in SearchForRP6: the high byte shifted by 8 plus the low byte, divided
          // by 102.4.
          float bat = ((batHigh << 8) + batLow) / 102.4f;

          DebugMessageMethod(batLow, "Batlow: {0}", 3, true);
          DebugMessageMethod(batHigh, "Bathigh: {0}", 3, true);
          DebugMessageMethod(bat, "Bat: {0}", 2, true);

          BatteryLevel = bat;
        }

        if (!SlowFlashing) {
          DebugMessageMethod("Enabling Highspeed...", 1, true);

          WriteBytes(0x35);

          if (CheckReceivedByte(0x46)) {
            DebugMessageMethod("Highspeed enabled!", 1, true);
            DebugMessageMethod("Changing COM-Speed to 500000", 2, true);

            // The closed port is replaced, not reconfigured; CloseFlashConnection later builds a
            // new 38400 port the same way.
            Port.Close();

            Port = new SerialPort(Port.PortName, 500000, Parity.None, 8, StopBits.One);

            Port.Open();

            DebugMessageMethod("Done!", 2, true);
            DebugMessageMethod("Waiting for RP6 Highspeed Answer...", 2, true);

            // The board must answer 0xAA then 0x56 at the new speed, or the switch counts as
            // failed.
            WriteBytes(0xAA, 0xAA, 0xAA, 0xAA, 0xAA, 0x99);

            if (CheckReceivedByte(0xAA) && CheckReceivedByte(0x56)) {
              DebugMessageMethod("Highspeed aquired!", 2, true);

              GetTargetID(3);

              if (oldId.Equals(Version)) {
                DebugMessageMethod("Target ID: Comparision successfull", 2, true);
              } else {
                CloseFlashConnection();

                throw new RP6BaudrateChangeFailException(string.Format("Baudratechange failed. Old ID: \"{0}\", new ID: \"{1}\"", oldId, Version));
              }
            } else {
              CloseFlashConnection();

              throw new RP6CommunicationException("Wrong answer from RP6, should be 170, 86");
            }
          } else {
            CloseFlashConnection();

            throw new RP6CommunicationException("Wrong answer from RP6, should be 70");
          }
        }

        IgnoreIncomingByte();
      } else {
        CloseFlashConnection();

        throw new RP6WrongBootStringException(string.Format("Wrong bootstring received: \"{0}\"", bootString));
      }
    }

    /// <summary>
    /// Handles the flash-process
    /// </summary>
    /// <param name="filename">Path of the Programm-File</param>
    private static void UploadHexFile(string filename) {
      WriteBytes(0x49);
      if (CheckReceivedByte(0x67)) {
        WriteBytes(0x4b);
        if (CheckReceivedByte(0x5B)) {
          DebugMessageMethod("Uploading now...", 1, true);

          Queue<byte> fileContent;
          try {
            fileContent = ReadHexFile(filename);
          } catch (Exception) {
            CloseFlashConnection();
            throw;
          }

          int crc16 = GetCRC16(fileContent);

          DebugMessageMethod("CRC of File: 0x" + crc16.ToString("X4"), 2, true);
          DebugMessageMethod(string.Format("{0} Bytes to flash", fileContent.Count), 1, true);

          // Block is a byte, so past 256 blocks (64 KiB) the number wraps to 0.
          byte block = 0x00;
          int byteCount = 0;

          while (fileContent.Count > 0) {
            var curBlock = new List<byte>();

            // This needs the queue length to be a multiple of 0x100, which ReadHexFile's padding
            // guarantees; otherwise Dequeue would throw on an empty queue.
            while (curBlock.Count < 0x100) {
              curBlock.Add(fileContent.Dequeue());
            }

            // Each frame is 260 bytes: 0xAA, 0x80, 0x00, the block number, then 256 data bytes.
            // The CRC covers this header too.
            curBlock.InsertRange(0, new byte[] { 0xAA, 0x80, 0x00, block }); // add Highbyte and Block to block

            int retries = 0;
            bool ACK, space, endLine, wHighByte;

            // Retries resend the same frame. The fifth failed answer throws instead of trying
            // again.
            do {
              if (retries > 0) {
                DebugMessageMethod("RP6 reported wrong data", 2, true);
              }

              int crc_block = GetCRC16(curBlock);

              DebugMessageMethod(string.Format("Writing block {0} @{1} CRC16: 0x{2}", block + 1, block * 0x100, crc_block.ToString("X4")), 2, true);

              WriteBytes(curBlock.ToArray());
              SendChecksum(crc_block);

              WriteBytes(0xAA);

              ACK = CheckReceivedByte(0x42);
              space = true;

              // Only the Control board sends an extra space byte in its answer.
              if (BoardType == BoardType.RP6Control) {
                space = CheckReceivedByte(0x20);
              }

              endLine = CheckReceivedByte(0x5D);
              wHighByte = CheckReceivedByte(0x5B);

              retries++;

              if (retries >= 5 && !(ACK && space && endLine && wHighByte)) {
                DebugMessageMethod("Aborting flash due to too many retries...", 1, true);

                CloseFlashConnection();
                throw new RP6ChecksumException(string.Format("Unable to flash block {0} @{1}, CRC16: 0x{2}", block + 1, block * 0x100, crc_block.ToString("X4")));
              }
            }
            while (!ACK || !space || !endLine || !wHighByte);

            if (ReportProgress) {
              byteCount += 0x100;

              if (ProgressChanged != null) {
                // Fraction done in 0..1, e.g. 512 sent with 768 left gives 0.4.
                ProgressChanged(byteCount / ((float)byteCount + fileContent.Count));
              }
            }

            block++;
          }
          // A zero byte after the last block ends the transfer.
          WriteBytes(0x00);
          DebugMessageMethod("Flashing done!", 1, true);
        } else {
          CloseFlashConnection();
          throw new RP6CommunicationException("Wrong answer from RP6, should be 91");
        }
      } else {
        CloseFlashConnection();
        throw new RP6CommunicationException("Wrong answer from RP6, should be 103");
      }
    }

    /// <summary>
    /// Reads a hexfile and returns a queue of it's nonhex-data
    /// </summary>
    /// <param name="path">Path of the hexfile</param>
    /// <returns>A queue containing all elements of the hex file</returns>
    private static Queue<byte> ReadHexFile(string path) {
      var list = new Queue<byte>();

      if (File.Exists(path)) {
        using var reader = new StreamReader(path);

        while (!reader.EndOfStream) {
          string line = reader.ReadLine();

          if (line != null) {
            // Reads Intel HEX records: characters 1-2 give the data length, and the data starts at
            // character 9. Record type and checksum are not checked; a line too short for its
            // record, an empty one too, is a format error.
            byte[] hexNum;
            try {
              string hexLen = line.Substring(1, 2);

              byte[] number = ParseHex(hexLen);

              // The data of every record is appended in file order; the load address in the
              // record is ignored.
              string hex = line.Substring(9) //Hex-Location
                               .Substring(0, number[0] * 2); //Length

              hexNum = ParseHex(hex);
            } catch (Exception) {
              throw new RP6WrongFileFormatException("Die angebene Datei hat ein falsches Format!");
            }

            foreach (byte b in hexNum) {
              list.Enqueue(b);
            }
          }
        }

        #region Padding
        // The image is padded with 0xFF to a whole number of 256-byte blocks, e.g. 300 bytes
        // become 512.
        if (list.Count % 0x100 != 0) {
          while (list.Count % 0x100 != 0) {
            list.Enqueue(0xff);
          }
        }
        #endregion

        return list;
      } else {
        throw new FileNotFoundException("Die Hex-Datei wurde nicht gefunden!", path);
      }
    }

    /// <summary>
    /// Sends the CRC16 checksum as two bytes (L/H) 
    /// </summary>
    /// <param name="checksum">CRC16 Checksum</param>
    private static void SendChecksum(int checksum) {
      var lo = (byte)(checksum & 0xff);
      var hi = (byte)((checksum >> 8) & 0xff);

      DebugMessageMethod(string.Format("CRC-High: {0}, CRC-Low: {1}", hi, lo), 3, true);

      WriteBytes(lo);
      WriteBytes(hi);
    }

    /// <summary>
    /// Resets the RP6 and Port to a flashable state
    /// </summary>
    private static void CloseFlashConnection() {
      ResetRP6();
      Port.Close();

      // The replacement port is left closed; Upload opens it again on the next call.
      Port = new SerialPort(Port.PortName, 38400, Parity.None, 8, StopBits.One);
    }
    #endregion

    #region CRC16
    /// <summary>
    /// Calculates the CRC16 value of a byte list
    /// </summary>
    /// <param name="bytes">List of bytes</param>
    /// <returns>CRC16 Checksum</returns>
    private static int GetCRC16(IEnumerable<byte> bytes) {
      // The CRC starts at 0xFFFF and is folded in byte by byte. The result always fits in 16 bits.
      int valCRC = 0xFFFF;

      foreach (byte b in bytes) {
        valCRC = GetByteCRC(valCRC, b);
      }

      return valCRC;
    }

    /// <summary>
    /// Calculated the CRC16 value of a new byte
    /// </summary>
    /// <param name="oldValue">The old CRC16 value</param>
    /// <param name="newValue">The new byte</param>
    /// <returns>The new CRC16 value</returns>
    private static int GetByteCRC(int oldValue, int newValue) {
      // One table-free CRC-16 step: the low byte is XORed with the data byte and mixed by shifts
      // of 4 and 3, and the old high byte moves down.
      int temp = (newValue & 0xff) ^ (oldValue & 0xff);

      newValue = temp ^ (temp << 4);

      return ((newValue & 0xff) << 8 | (oldValue >> 8) & 0xff) ^
             (newValue & 0xff) >> 4 ^
             (newValue & 0xff) << 3;
    }
    #endregion

    #region I/O-Operations
    /// <summary>
    /// Writes bytes to Port, displays and logs those
    /// </summary>
    /// <param name="val">The bytes to send</param>
    private static void WriteBytes(params byte[] val) {
      Port.Write(val, 0, val.Length);

      var strB = new StringBuilder(val.Length);

      foreach (byte b in val) {
        FileLogger.Log(b, false, ByteDirection.Outgoing);
        
        strB.Append(b);
        strB.Append("|");
      }

      FileLogger.Log("", true);

      DebugMessageMethod("Bytes sent: " + strB, 5, false);
    }

    /// <summary>
    /// Receives a single byte from connected port with a timeout of 400ms. Displays and logs the received byte
    /// </summary>
    /// <returns>The received Byte as int, 0 if the read timed out or failed</returns>
    private static int ReadByte() {
      // The timeout is set again on every read because the port object can be replaced during a
      // speed change.
      Port.ReadTimeout = 400;

      int b = 0;

      try {
        b = Port.ReadByte();

        DebugMessageMethod("Byte read: " + b, 4, false);
      } catch (TimeoutException) {
        DebugMessageMethod("Read TimeOut...", 4, true);
      } catch (InvalidOperationException ex) {
        DebugMessageMethod("Fehler: " + ex.Message, 4, true);
      }

      // On a timeout or error, 0 is logged and returned, so a missing byte cannot be told apart
      // from a received 0x00.
      FileLogger.Log((byte)b, true, ByteDirection.Incoming);

      return b;
    }

    /// <summary>
    /// Reads a set amount of bytes from connected port and returns them as string
    /// </summary>
    /// <param name="byteCount">The Amount of bytes to read</param>
    /// <returns>The received Bytes as a string</returns>
    private static string ReadString(int byteCount) {
      StringBuilder sB = new StringBuilder(byteCount);

      for (int i = 0; i < byteCount; i++) {
        // Each byte becomes one char directly, so ASCII replies compare as text.
        sB.Append((char)ReadByte());
      }

      return sB.ToString();
    }

    private static void IgnoreIncomingByte() {
      DebugMessageMethod("Byte ignored: " + ReadByte(), 4, true);
    }

    #endregion

    #region Helpers
    private static bool CheckReceivedByte(int shouldBe) {
      int recieved = ReadByte();

      string s = string.Format("Received Byte should be: {0}, is: {1}", shouldBe, recieved);

      DebugMessageMethod(s, 3, true);

      return recieved == shouldBe;
    }

    /// <summary>
    /// Events go out only up to DebugLevel. The file always gets every message that asks for
    /// logToFile, whatever the level.
    /// </summary>
    private static void DebugMessageMethod(string data, int level, bool logToFile) {
      if (DebugMessage != null) {
        if (level <= DebugLevel) {
          DebugMessage(data);
        }
      }

      if (logToFile) {
        FileLogger.Log(data);
      }
    }

    private static void DebugMessageMethod(float data, string text, int level, bool logToFile) {
      DebugMessageMethod(string.Format(text, data), level, logToFile);
    }

    /// <summary>
    /// Converts a hex-string to a byte array
    /// </summary>
    /// <param name="hex">The hex-string</param>
    /// <returns>Byte-array of the hex-values</returns>
    private static byte[] ParseHex(string hex) {
      int offset = hex.StartsWith("0x") ? 2 : 0;

      // The check includes any "0x" prefix, which is two characters long, so the rule still holds
      // for the digits after it.
      if ((hex.Length % 2) != 0) {
        throw new ArgumentException("Invalid length: " + hex.Length);
      }

      byte[] ret = new byte[(hex.Length - offset) / 2];

      for (int i = 0; i < ret.Length; i++) {
        ret[i] = (byte)((ParseNybble(hex[offset]) << 4)
                         | ParseNybble(hex[offset + 1]));
        offset += 2;
      }

      return ret;
    }

    /// <summary>
    /// Converts a hex-character to a byte
    /// </summary>
    /// <param name="c">The hex-character</param>
    /// <returns>The byte representing the hex char</returns>
    private static int ParseNybble(char c) {
      if (c >= '0' && c <= '9') {
        return c - '0';
      }
      if (c >= 'A' && c <= 'F') {
        return c - 'A' + 10;
      }
      if (c >= 'a' && c <= 'f') {
        return c - 'a' + 10;
      }

      throw new ArgumentException("Invalid hex digit: " + c);
    }
    #endregion
  }
}
