/*
 * Business-layer wrapper over _FieldTemplateFields; it sets no connection string of its own.
 */
using AssetManager.DAL;

namespace AssetManager.BLL
{
    public class FieldTemplateFields : _FieldTemplateFields
    {
        public FieldTemplateFields()
        {
        }
    }
}
