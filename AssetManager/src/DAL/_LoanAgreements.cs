// Data layer of the table "LoanAgreements", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _LoanAgreements : BusinessEntity
	{
		protected _LoanAgreements() : base("LoanAgreements", "AgreementID")
		{
		}

		public virtual bool LoadByPrimaryKey(int AgreementID)
		{
			return this.LoadByKey(AgreementID);
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string AgreementText
		{
			get { return this.GetColumn<string>(ColumnNames.AgreementText); }
			set { this.SetColumn(ColumnNames.AgreementText, value); }
		}

		public class ColumnNames
		{
			public const string AgreementID = "AgreementID";
			public const string AgreementText = "AgreementText";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereClause TearOff
			{
				get { return new WhereClause(this.Entity, true); }
			}

			public WhereParameter AgreementID
			{
				get { return this.Get(ColumnNames.AgreementID); }
			}
		}
	}
}
