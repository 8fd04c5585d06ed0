using System;
using System.Windows.Forms;

namespace BLL.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The plain text of RTF notes. Text that is not RTF is taken as it is. Line breaks become
        /// &lt;br/&gt; only when asked, and one trailing &lt;br/&gt; is then removed.
        /// </summary>
        public static string ConvertRtfToText(this string rtf, bool convertLineBreaksToHtml)
        {
            if (string.IsNullOrEmpty(rtf))
                return string.Empty;

            string text = rtf;
            if (rtf.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal))
            {
                using (var box = new RichTextBox())
                {
                    box.Rtf = rtf;
                    text = box.Text;
                }
            }

            if (convertLineBreaksToHtml)
            {
                text = text.Replace("\r\n", "<br/>").Replace("\n", "<br/>");
                if (text.EndsWith("<br/>"))
                    text = text.Remove(text.Length - "<br/>".Length);
            }

            return text;
        }
    }
}
