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

        /// <summary>
        /// Fills the table through addKeyDate. Its body is in a part of this class that is not in
        /// the source; without that part the call does nothing and the table stays empty.
        /// </summary>
        static partial void loadData();

        public static Hashtable EncryptedKeyDates
        {
            get { return encryptedKeyDates; }
            // Replacing the table affects every caller, and null is accepted as is.
            set { encryptedKeyDates = value; }
        }
    }
}
