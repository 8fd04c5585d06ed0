// Data layer of the table "UserGridColumns", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _UserGridColumns : BusinessEntity
	{
		protected _UserGridColumns() : base("UserGridColumns", "UserGridColumnID")
		{
		}

		public virtual short ColumnOrder
		{
			get { return this.GetColumn<short>(ColumnNames.ColumnOrder); }
			set { this.SetColumn(ColumnNames.ColumnOrder, value); }
		}

		public class ColumnNames
		{
			public const string ColumnOrder = "ColumnOrder";
		}
	}
}
