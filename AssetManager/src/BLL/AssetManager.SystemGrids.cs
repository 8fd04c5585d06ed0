/*
 * System grid rows bound to the application's shared database connection.
 */
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class SystemGrids : DAL._SystemGrids
    {
        public SystemGrids()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
