using System;
using System.Collections.Generic;

namespace TelreRo.Common.Mail
{
    /// <summary>
    /// An e-mail message handed to the user's mail client: Send opens a mailto: link with the
    /// recipients, subject and body through the platform's opener, and the user sends it from
    /// the client.
    /// </summary>
    public class KZMail
    {
        public KZMail()
        {
            this.EmailTo = new List<string>();
        }

        public List<string> EmailTo { get; private set; }

        public string EmailSubject { get; set; }

        public string EmailBody { get; set; }

        /// <summary>
        /// The mailto: link for this message (RFC 6068): recipients separated by commas, subject
        /// and body percent-encoded, line breaks as CR LF.
        /// </summary>
        private string mailtoLink()
        {
            var recipients = new List<string>();
            foreach (string address in this.EmailTo)
                recipients.Add(Uri.EscapeDataString(address.Trim()).Replace("%40", "@"));

            var fields = new List<string>();
            if (!string.IsNullOrEmpty(this.EmailSubject))
                fields.Add("subject=" + Uri.EscapeDataString(this.EmailSubject));
            if (!string.IsNullOrEmpty(this.EmailBody))
                fields.Add("body=" + Uri.EscapeDataString(this.EmailBody.Replace("\r\n", "\n").Replace("\n", "\r\n")));

            string link = "mailto:" + string.Join(",", recipients);
            if (fields.Count > 0)
                link += "?" + string.Join("&", fields);
            return link;
        }

        public void Send()
        {
            Utilities.OpenFile(this.mailtoLink());
        }
    }
}
