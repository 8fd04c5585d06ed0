/*
 * System parameter rows with a guarded, timestamped Save, plus static calls for database server
 * time and data-change times.
 */
using System;
using System.Collections.Specialized;

namespace AssetManager.BLL
{
    public class SystemParams : DAL._SystemParams
    {
        public SystemParams()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Rejects writes from read-only sessions and stamps UpdatedDateTime before saving;
        /// SaveAsAdministrator stamps the time without the check.
        /// </summary>
        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save System Parameter record while " +
                "logged in with read-only access");
            }

            UpdatedDateTime = DateTime.Now;

            base.Save();
        }

        public void SaveAsAdministrator()
        {
            UpdatedDateTime = DateTime.Now;

            base.Save();
        }

        public static DateTime GetDatabaseServerTime()
        {
            return (DateTime)new SystemParams().LoadFromSqlScalar("PL_CURRENTTIMESTAMP");
        }

        public static DateTime GetDataChangeTime(AppDataChangeType dataChangeKey)
        {
            var qry = new SystemParams();
            var parms = new ListDictionary();
            parms.Clear();
            parms.Add("@in_parameterkey", dataChangeKey.ToString());
            return (DateTime)qry.LoadFromSqlScalar("PL_GETPARAMVALUEASTIMESTAMP", parms);
        }

    }
}
