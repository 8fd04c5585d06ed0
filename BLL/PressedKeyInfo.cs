using System;

namespace BLL
{
    /// <summary>
    /// This is used in the pressed key queue in the Hid Info view (hand-held wand readers)
    /// </summary>
    public class PressedKeyInfo
    {
        /// <summary>
        /// PressedTime is taken from the local clock at construction, so it marks when the entry
        /// was created rather than when it was dequeued.
        /// </summary>
        public PressedKeyInfo(char keyChar) {
            PressedKey = keyChar;
            PressedTime = System.DateTime.Now;
        }

        public char PressedKey { get; set; }

        public DateTime PressedTime { get; set; }
    }
}
