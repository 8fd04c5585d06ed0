using System;

namespace TelreRo.Common.Extensions
{
    /// <summary>
    /// Number formatting for display.
    /// </summary>
    public static class NumberExtensions
    {
        /// <summary>
        /// A byte count as text in the largest unit that keeps it at 1 or more, e.g. 2048 with one
        /// decimal gives "2.0 KB"; counts under 1 KB stay in bytes.
        /// </summary>
        public static string FileSizeDescription(this long bytes, int decimals)
        {
            string[] units = { "bytes", "KB", "MB", "GB", "TB" };
            if (Math.Abs(bytes) < 1024)
            {
                return bytes + " bytes";
            }
            double size = bytes;
            int unit = 0;
            while (Math.Abs(size) >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return size.ToString("F" + decimals) + " " + units[unit];
        }
    }
}
