// Data layer of the table "ImportTemplateItems", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity over the "ImportTemplateItems" table. Each row holds an ImportFieldName, a
	/// SystemFieldName and the ImportTemplate_ID it belongs to, and rows are selected by that id
	/// through Where.
	/// </summary>
	public abstract class _ImportTemplateItems : BusinessEntity
	{
		/// <summary>
		/// "ImportTemplateItemID" is passed as the key column, but it has no property, no
		/// ColumnNames entry and no LoadByPrimaryKey, so rows are reached only through Where.
		/// </summary>
		protected _ImportTemplateItems() : base("ImportTemplateItems", "ImportTemplateItemID")
		{
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string ImportFieldName
		{
			get { return this.GetColumn<string>(ColumnNames.ImportFieldName); }
			set { this.SetColumn(ColumnNames.ImportFieldName, value); }
		}

		public virtual int ImportTemplate_ID
		{
			get { return this.GetColumn<int>(ColumnNames.ImportTemplate_ID); }
			set { this.SetColumn(ColumnNames.ImportTemplate_ID, value); }
		}

		/// <summary>
		/// A plain string with no check here against any other table's columns.
		/// </summary>
		public virtual string SystemFieldName
		{
			get { return this.GetColumn<string>(ColumnNames.SystemFieldName); }
			set { this.SetColumn(ColumnNames.SystemFieldName, value); }
		}

		public class ColumnNames
		{
			public const string ImportFieldName = "ImportFieldName";
			public const string ImportTemplate_ID = "ImportTemplate_ID";
			public const string SystemFieldName = "SystemFieldName";
		}

		/// <summary>
		/// ImportTemplate_ID is the one filter column, so every query built through this clause
		/// selects items by the template id they hold.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter ImportTemplate_ID
			{
				get { return this.Get(ColumnNames.ImportTemplate_ID); }
			}
		}
	}
}
