/*
 * Loan agreement records whose parameterless Save always requires modify authorization and throws
 * AuthorizationFailedException when it is refused. Save(false) skips that check and goes straight
 * to the base save. DataRow exposes the current row.
 */
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class LoanAgreements : _LoanAgreements
    {
        public LoanAgreements()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public override void Save()
        {
            this.Save(true);
        }
        
        public void Save(bool RequiresAuthorization)
        {
            if(RequiresAuthorization)
            {
                if(!DatabaseSecurity.CheckAuthorizationToModify())
                    throw new AuthorizationFailedException("Cannot save Loan Agreement while logged in with read-only access.");
            }

            base.Save();
        }

        /// <summary>
        /// Provided to make it easier to access the individual row properties.
        /// </summary>
        public System.Data.DataRow DataRow
        {
            get { return base.DataRow; }
        }
    }
}
