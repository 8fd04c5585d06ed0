/*
 * Records a date against an encrypted key value in the shared encryptedKeyDates map; a repeated
 * key keeps its first date.
 */
using System;
using System.Collections;

namespace AssetManager.BLL
{
	public static partial class KeyData
	{
        private static void addKeyDate(string encryptedKeyValue, DateTime keyDate)
        {
            if (encryptedKeyDates.ContainsKey(encryptedKeyValue) == false)
            {
                encryptedKeyDates.Add(encryptedKeyValue, keyDate);
            }
        }
	}
}
