using AssetManager.DAL;

namespace AssetManager.BLL
{
    /// <summary>
    /// No connection string is set in this constructor.
    /// </summary>
    public class UserGrids : DAL._UserGrids
    {
        public UserGrids()
        {
        }
    }
}
