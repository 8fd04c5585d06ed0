/*
 * Holds one typed character together with the local time it was recorded; the constructor stamps
 * DateTime.Now, and both values can be overwritten afterwards.
 */
using System;

namespace AssetManager.BLL
{
    public class PressedKeyInfo
    {
        private char pressedKey;
        private DateTime pressedTime;

        public PressedKeyInfo(char KeyChar)
        {
            this.PressedKey = KeyChar;
            this.PressedTime = DateTime.Now;
        }

        public char PressedKey
        {
            get { return this.pressedKey; }
            set { this.pressedKey = value; }
        }

        public DateTime PressedTime
        {
            get { return this.pressedTime; }
            set { this.pressedTime = value; }
        }
    }
}
