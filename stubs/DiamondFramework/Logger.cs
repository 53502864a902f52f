// Stand-in for the DiamondFramework.Logger package, which no registry serves: a small working
// logger with the members RP6 Remotrol calls. Not the original code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DiamondFramework.Logger
{
    public enum LogType
    {
        Debug,
        Information,
        Warning,
        Error
    }

    public class LogMessage
    {
        public string Message { get; private set; }
        public LogType Type { get; private set; }

        public LogMessage(string message, LogType type)
        {
            Message = message;
            Type = type;
        }
    }

    public abstract class LoggerBase
    {
        public abstract void Log(LogMessage message);

        public virtual void Close()
        {
        }
    }

    /// <summary>
    /// Hands every message to the window that listens.
    /// </summary>
    public class GUILogger : LoggerBase
    {
        public event Action<LogMessage> LogReceived;

        public override void Log(LogMessage message)
        {
            var handler = LogReceived;
            if (handler != null)
            {
                handler(message);
            }
        }
    }

    /// <summary>
    /// Appends each message as a line to LogPath. With UploadLogOnClose set, Close hands the log
    /// to the log server; here that server is the local folder UploadFolder.
    /// </summary>
    public class FileLogger : LoggerBase
    {
        private readonly object sync = new object();

        public string LogPath { get; private set; }
        public bool UploadLogOnClose { get; set; }
        public string UploadFolder { get; set; }

        public FileLogger(string logPath)
        {
            LogPath = logPath;
        }

        public override void Log(LogMessage message)
        {
            lock (sync)
            {
                File.AppendAllText(LogPath, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, message.Type, message.Message, Environment.NewLine));
            }
        }

        public override void Close()
        {
            if (UploadLogOnClose && !string.IsNullOrEmpty(UploadFolder) && File.Exists(LogPath))
            {
                Directory.CreateDirectory(UploadFolder);
                File.Copy(LogPath, Path.Combine(UploadFolder, DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Path.GetFileName(LogPath)), true);
            }
        }
    }

    public static class LogFramework
    {
        private static readonly Dictionary<string, LoggerBase> loggers = new Dictionary<string, LoggerBase>();

        /// <summary>
        /// Messages whose level is above this are dropped.
        /// </summary>
        public static int LogLevel { get; set; } = 1;

        public static void RegisterLogger(string name, LoggerBase logger)
        {
            lock (loggers)
            {
                loggers[name] = logger;
            }
        }

        public static T GetLogger<T>(string name) where T : LoggerBase
        {
            lock (loggers)
            {
                LoggerBase logger;
                return loggers.TryGetValue(name, out logger) ? logger as T : null;
            }
        }

        public static List<T> GetLoggers<T>() where T : LoggerBase
        {
            lock (loggers)
            {
                return loggers.Values.OfType<T>().ToList();
            }
        }

        public static void Close()
        {
            foreach (var logger in GetLoggers<LoggerBase>())
            {
                logger.Close();
            }
        }

        public static void AddLog(string message, bool alwaysLog = false, LogType type = LogType.Information, int loglevel = 1)
        {
            if (alwaysLog || loglevel <= LogLevel)
            {
                foreach (var logger in GetLoggers<LoggerBase>())
                {
                    logger.Log(new LogMessage(message, type));
                }
            }
        }

        /// <summary>
        /// The source's number is the message's level.
        /// </summary>
        public static void AddLog(string message, LogType logType, int sourceID = 1)
        {
            AddLog(message, false, logType, sourceID);
        }

        public static void AddLog(string message, string[] args, LogType logType = LogType.Information, int loglevel = 1)
        {
            AddLog(string.Format(message, args), false, logType, loglevel);
        }
    }
}
