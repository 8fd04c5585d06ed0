using System;
using System.IO;

namespace TelreRo.Common
{
    /// <summary>
    /// Appends messages to a log file, each under the time it was written.
    /// </summary>
    public static class ExceptionLogger
    {
        /// <summary>The program's error log, beside its database in the user's application data.</summary>
        public static FileInfo ErrorLog
        {
            get { return new FileInfo(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "AssetManager", "ErrorLog.txt")); }
        }

        /// <summary>Writes the exception, with its stack trace, to the error log.</summary>
        public static void Log(Exception exception)
        {
            Log(exception.ToString(), ErrorLog);
        }

        public static void Log(string message, FileInfo logFile)
        {
            logFile.Refresh();
            if (!logFile.Directory.Exists)
                logFile.Directory.Create();
            File.AppendAllText(logFile.FullName, DateTime.Now + System.Environment.NewLine + message + System.Environment.NewLine + System.Environment.NewLine);
        }
    }
}
