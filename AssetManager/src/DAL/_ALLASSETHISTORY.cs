// Data layer of the view ALLASSETHISTORY, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _ALLASSETHISTORY : BusinessEntity
	{
		protected _ALLASSETHISTORY() : base("ALLASSETHISTORY", null)
		{
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual byte[] COMMENTS
		{
			get { return this.GetColumn<byte[]>(ColumnNames.COMMENTS); }
			set { this.SetColumn(ColumnNames.COMMENTS, value); }
		}

		public class ColumnNames
		{
			public const string ACTIONDATE = "ACTIONDATE";
			public const string COMMENTS = "COMMENTS";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter ACTIONDATE
			{
				get { return this.Get(ColumnNames.ACTIONDATE); }
			}
		}
	}
}
