/*
 * Asset disposal record that only sets the shared connection string when it is constructed.
 */
using AssetManager.DAL;

using TelreRo.Common;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
	public class AssetDisposal :  _AssetDisposal
	{

        #region Extensions

        public AssetDisposal()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    
        #endregion
	}
}
