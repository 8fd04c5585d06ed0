/*
 * User-defined field value rows; all behavior comes from the data class.
 */
using AssetManager.DAL;

namespace AssetManager.BLL
{
    public class UDFFieldValues : DAL._UDFFieldValues
    {
        public UDFFieldValues()
        {
        }
    }
}
