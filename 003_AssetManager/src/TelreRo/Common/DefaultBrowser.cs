using System;
using System.Diagnostics;

namespace TelreRo.Common
{
    /// <summary>
    /// Hands a web address, mailto: link or file to the platform's opener: the shell on Windows,
    /// xdg-open elsewhere.
    /// </summary>
    public static class DefaultBrowser
    {
        public static void Open(string urlOrPath)
        {
            if (System.Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(new ProcessStartInfo(urlOrPath) { UseShellExecute = true });
            }
            else
            {
                var startInfo = new ProcessStartInfo("xdg-open", "\"" + urlOrPath.Replace("\"", "\\\"") + "\"");
                startInfo.UseShellExecute = false;
                Process.Start(startInfo);
            }
        }
    }
}
