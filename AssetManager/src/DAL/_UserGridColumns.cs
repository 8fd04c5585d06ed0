// Data layer of the table "UserGridColumns", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base bound to UserGridColumns; it names a key column but has no LoadByPrimaryKey,
	/// so rows come through the UserGrid_ID filter.
	/// </summary>
	public abstract class _UserGridColumns : BusinessEntity
	{
		/// <summary>
		/// The key name UserGridColumnID has no property or ColumnNames constant in this class.
		/// </summary>
		protected _UserGridColumns() : base("UserGridColumns", "UserGridColumnID")
		{
		}

		/// <summary>
		/// Every read creates a new WhereClause with tearOff false over this entity.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// ColumnName is stored as text alongside the Field_ID id.
		/// </summary>
		public virtual string ColumnName
		{
			get { return this.GetColumn<string>(ColumnNames.ColumnName); }
			set { this.SetColumn(ColumnNames.ColumnName, value); }
		}

		/// <summary>
		/// ColumnOrder is a short, limited to the range -32768 to 32767.
		/// </summary>
		public virtual short ColumnOrder
		{
			get { return this.GetColumn<short>(ColumnNames.ColumnOrder); }
			set { this.SetColumn(ColumnNames.ColumnOrder, value); }
		}

		public virtual int Field_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Field_ID); }
			set { this.SetColumn(ColumnNames.Field_ID, value); }
		}

		/// <summary>
		/// UserGrid_ID holds the integer id of the owning user grid and is the only filterable
		/// column.
		/// </summary>
		public virtual int UserGrid_ID
		{
			get { return this.GetColumn<int>(ColumnNames.UserGrid_ID); }
			set { this.SetColumn(ColumnNames.UserGrid_ID, value); }
		}

		public class ColumnNames
		{
			public const string ColumnName = "ColumnName";
			public const string ColumnOrder = "ColumnOrder";
			public const string Field_ID = "Field_ID";
			public const string UserGrid_ID = "UserGrid_ID";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// Passes ColumnNames.UserGrid_ID to the base Get to select the column rows of one user
			/// grid.
			/// </summary>
			public WhereParameter UserGrid_ID
			{
				get { return this.Get(ColumnNames.UserGrid_ID); }
			}
		}
	}
}
