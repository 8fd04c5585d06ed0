/*
 * Adds the shared connection string and a DisplayName of last name, comma and first name, so
 * LastName "Lee" and FirstName "Sam" give "Lee, Sam".
 */
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
	public class AllPersonnelFieldsView : _AllPersonnelFieldsView
	{
        #region Constructors
        public AllPersonnelFieldsView()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
        #endregion

        #region Extensions
        public string DisplayName
        {
            get
            {
                return this.LastName + ", " + this.FirstName;
            }
        }
        #endregion
    }
}
