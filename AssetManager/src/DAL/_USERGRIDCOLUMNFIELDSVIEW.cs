// Data layer of the view USERGRIDCOLUMNFIELDSVIEW, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base over USERGRIDCOLUMNFIELDSVIEW; grid id and grid name can be filtered but are
	/// not exposed as properties.
	/// </summary>
	public abstract class _USERGRIDCOLUMNFIELDSVIEW : BusinessEntity
	{
		/// <summary>
		/// The null key column means there is no LoadByPrimaryKey; rows are reached through Where.
		/// </summary>
		protected _USERGRIDCOLUMNFIELDSVIEW() : base("USERGRIDCOLUMNFIELDSVIEW", null)
		{
		}

		/// <summary>
		/// Each read constructs a new WhereClause over this entity with tearOff false.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// COLUMNNAME, FIELDNAME and FIELDTYPE are all plain strings, including the field type.
		/// </summary>
		public virtual string COLUMNNAME
		{
			get { return this.GetColumn<string>(ColumnNames.COLUMNNAME); }
			set { this.SetColumn(ColumnNames.COLUMNNAME, value); }
		}

		public virtual string FIELDNAME
		{
			get { return this.GetColumn<string>(ColumnNames.FIELDNAME); }
			set { this.SetColumn(ColumnNames.FIELDNAME, value); }
		}

		public virtual string FIELDTYPE
		{
			get { return this.GetColumn<string>(ColumnNames.FIELDTYPE); }
			set { this.SetColumn(ColumnNames.FIELDTYPE, value); }
		}

		/// <summary>
		/// GRIDID and GRIDNAME are present only so the where-parameters can name those view
		/// columns.
		/// </summary>
		public class ColumnNames
		{
			public const string COLUMNNAME = "COLUMNNAME";
			public const string FIELDNAME = "FIELDNAME";
			public const string FIELDTYPE = "FIELDTYPE";
			public const string GRIDID = "GRIDID";
			public const string GRIDNAME = "GRIDNAME";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// The two filters let rows be selected either by numeric grid id or by grid name.
			/// </summary>
			public WhereParameter GRIDID
			{
				get { return this.Get(ColumnNames.GRIDID); }
			}

			public WhereParameter GRIDNAME
			{
				get { return this.Get(ColumnNames.GRIDNAME); }
			}
		}
	}
}
