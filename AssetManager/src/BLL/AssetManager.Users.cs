/*
 * Users data class with no added behavior.
 */
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class Users : DAL._Users
    {
        public Users()
        {
        }
    }
}
