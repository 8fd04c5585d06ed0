using System.Collections;

namespace AssetManager.BLL
{
    public static partial class KeyData
    {
        private static Hashtable encryptedKeyDates;

        /// <summary>
        /// Static constructor runs once, before first access, so the table exists before loadData
        /// fills it.
        /// </summary>
        static KeyData()
        {
            encryptedKeyDates = new Hashtable();
            loadData();
        }

        public static Hashtable EncryptedKeyDates
        {
            get { return encryptedKeyDates; }
            // Replacing the table affects every caller, and null is accepted as is.
            set { encryptedKeyDates = value; }
        }
    }
}
