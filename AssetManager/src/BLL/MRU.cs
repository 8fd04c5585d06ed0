/*
 * Business-layer wrapper over _MRU; it sets no connection string of its own.
 */
using AssetManager.DAL;

namespace AssetManager.BLL
{
    public class MRU : _MRU
    {
        public MRU()
        {
        }
    }
}
