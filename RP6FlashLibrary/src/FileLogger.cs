/*
 * Writes text lines and single logged bytes to one log file shared process-wide. Nothing is
 * written until Initialize succeeds.
 */
using System.IO;
using System;

namespace RP6FlashLibrary {
  public static class FileLogger {
    private static StreamWriter Writer;
    private static bool IsInitialized;


    public static bool Initialize(string path) {
      bool isOK = false;

      // The file of an earlier call is closed first.
      if (Writer != null) {
        // Cleared before disposing, so a failed reopen leaves Log disabled instead of writing to a
        // disposed writer.
        IsInitialized = false;
        Writer.Dispose();
      }

      try {
        Writer = new StreamWriter(path);
        Writer.AutoFlush = true;

        isOK = IsInitialized = Writer != null;
      } catch (Exception) { }

      return isOK;
    }

    public static void Log(byte b, bool newLine, ByteDirection dir) {
      // For example, outgoing byte 72 becomes ">>|: 72 " and incoming uses "<<|".
      string s = (dir == ByteDirection.Incoming ? "<<|" : ">>|") + ": " + b + " ";

      Log(s, newLine);
    }

    public static void Log(string text, bool newLine = true) {
      if (IsInitialized) {
        if (newLine)
          text += "\r\n";

        Writer.Write(text);
      }
    }
  }
}
