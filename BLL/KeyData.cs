using System;
using System.Collections;

namespace BLL
{
    public static partial class KeyData
    {
        // Key: string, encrypted key value, Value: DateTime, key date
        public static Hashtable EncryptedKeyDates { get; set; }

        /// <summary>
        /// Keeps the first date stored for a key; a later call with the same key and a different
        /// date is ignored. The table must be assigned before the first call.
        /// </summary>
        private static void addKeyDate(string encryptedKeyValue, DateTime keyDate) {
            if (!EncryptedKeyDates.ContainsKey(encryptedKeyValue)) {
                EncryptedKeyDates.Add(encryptedKeyValue, keyDate);
            }
        }

    }
}
