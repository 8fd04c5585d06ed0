// Data layer of the table "UserGrids", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _UserGrids : BusinessEntity
	{
		protected _UserGrids() : base("UserGrids", "UserGridID")
		{
		}

		public virtual bool LoadByPrimaryKey(int UserGridID)
		{
			return this.LoadByKey(UserGridID);
		}

		public virtual string GridName
		{
			get { return this.GetColumn<string>(ColumnNames.GridName); }
			set { this.SetColumn(ColumnNames.GridName, value); }
		}

		public class ColumnNames
		{
			public const string GridName = "GridName";
		}
	}
}
