/*
 * Grid column definitions bound to the shared database connection.
 */
using AssetManager.DAL;

namespace AssetManager.BLL
{
    public class SystemGridColumns : DAL._SystemGridColumns
    {
        public SystemGridColumns()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// A null ColumnOrder reads as 1; writes pass through unchanged.
        /// </summary>
        public override short ColumnOrder
        {
            get
            {
                if (IsColumnNull("ColumnOrder"))
                {
                    return 1;
                }
                else
                {
                    return base.ColumnOrder;
                }
            }
            set
            {
                base.ColumnOrder = value;
            }
        }
    }
}
