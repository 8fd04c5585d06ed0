/*
 * Business-layer wrapper over _MRUValues; it sets no connection string of its own.
 */
using AssetManager.DAL;

namespace AssetManager.BLL
{
    public class MRUValues : _MRUValues
    {
        public MRUValues()
        {
        }
    }
}
