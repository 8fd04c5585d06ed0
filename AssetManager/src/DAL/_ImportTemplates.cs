// Data layer of the table "ImportTemplates", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _ImportTemplates : BusinessEntity
	{
		protected _ImportTemplates() : base("ImportTemplates", "ImportTemplateID")
		{
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual int ImportTemplateID
		{
			get { return this.GetColumn<int>(ColumnNames.ImportTemplateID); }
			set { this.SetColumn(ColumnNames.ImportTemplateID, value); }
		}

		public class ColumnNames
		{
			public const string ImportTemplateID = "ImportTemplateID";
			public const string TemplateName = "TemplateName";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter TemplateName
			{
				get { return this.Get(ColumnNames.TemplateName); }
			}
		}
	}
}
