// Data layer of the view SERVICESCHEDULEDV2, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class SERVICESCHEDULEDV2 : BusinessEntity
	{
		protected SERVICESCHEDULEDV2() : base("SERVICESCHEDULEDV2", null)
		{
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public class ColumnNames
		{
			public const string NEXTDUEDATE = "NEXTDUEDATE";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter NEXTDUEDATE
			{
				get { return this.Get(ColumnNames.NEXTDUEDATE); }
			}
		}
	}
}
