// Data layer of the view SERVICECOMPLETEDVIEW, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _SERVICECOMPLETEDVIEW : BusinessEntity
	{
		protected _SERVICECOMPLETEDVIEW() : base("SERVICECOMPLETEDVIEW", null)
		{
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public class ColumnNames
		{
			public const string ASSET_ID = "ASSET_ID";
			public const string COMPLETIONDATE = "COMPLETIONDATE";
			public const string SERVICEID = "SERVICEID";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter ASSET_ID
			{
				get { return this.Get(ColumnNames.ASSET_ID); }
			}

			public WhereParameter COMPLETIONDATE
			{
				get { return this.Get(ColumnNames.COMPLETIONDATE); }
			}

			public WhereParameter SERVICEID
			{
				get { return this.Get(ColumnNames.SERVICEID); }
			}
		}
	}
}
