/*
 * Business class over the Status data class; adds no behavior.
 */
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class Status : DAL._Status
    {
        public Status()
        {
        }
    }
}
