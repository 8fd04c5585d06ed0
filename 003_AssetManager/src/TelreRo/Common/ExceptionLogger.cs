using System;
using System.IO;

namespace TelreRo.Common
{
    /// <summary>
    /// Appends messages to a log file, each under the time it was written.
    /// </summary>
    public static class ExceptionLogger
    {
        public static void Log(string message, FileInfo logFile)
        {
            logFile.Refresh();
            if (!logFile.Directory.Exists)
                logFile.Directory.Create();
            File.AppendAllText(logFile.FullName, DateTime.Now + System.Environment.NewLine + message + System.Environment.NewLine + System.Environment.NewLine);
        }
    }
}
