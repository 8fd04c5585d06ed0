using System;

namespace TelreRo.Common
{
    /// <summary>
    /// Carries a piece of text, such as a URL or an e-mail address, with an event.
    /// </summary>
    public class TextEventArgs : EventArgs
    {
        public TextEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
