// Data layer of the table "SystemGridColumns", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base bound to SystemGridColumns. Although it names a key column, it offers no
	/// LoadByPrimaryKey, so rows come through the Grid_ID filter.
	/// </summary>
	public abstract class _SystemGridColumns : BusinessEntity
	{
		/// <summary>
		/// The key name SystemGridColumnID has neither a property nor a ColumnNames constant in
		/// this class.
		/// </summary>
		protected _SystemGridColumns() : base("SystemGridColumns", "SystemGridColumnID")
		{
		}

		/// <summary>
		/// Each read returns a new WhereClause over this entity with tearOff false.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// ColumnOrder is a short, so it holds values from -32768 to 32767.
		/// </summary>
		public virtual short ColumnOrder
		{
			get { return this.GetColumn<short>(ColumnNames.ColumnOrder); }
			set { this.SetColumn(ColumnNames.ColumnOrder, value); }
		}

		public virtual int ColumnWidth
		{
			get { return this.GetColumn<int>(ColumnNames.ColumnWidth); }
			set { this.SetColumn(ColumnNames.ColumnWidth, value); }
		}

		public virtual int Field_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Field_ID); }
			set { this.SetColumn(ColumnNames.Field_ID, value); }
		}

		/// <summary>
		/// Grid_ID is listed only for the where-parameter, since the entity exposes no Grid_ID
		/// property.
		/// </summary>
		public class ColumnNames
		{
			public const string ColumnOrder = "ColumnOrder";
			public const string ColumnWidth = "ColumnWidth";
			public const string Field_ID = "Field_ID";
			public const string Grid_ID = "Grid_ID";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// The only filter, which selects the column rows that belong to one grid id.
			/// </summary>
			public WhereParameter Grid_ID
			{
				get { return this.Get(ColumnNames.Grid_ID); }
			}
		}
	}
}
