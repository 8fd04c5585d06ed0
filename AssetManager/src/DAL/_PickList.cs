// Data layer of the table "PickList", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _PickList : BusinessEntity
	{
		protected _PickList() : base("PickList", "PickListID")
		{
		}

		public virtual bool LoadByPrimaryKey(int PickListID)
		{
			return this.LoadByKey(PickListID);
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual int PickListID
		{
			get { return this.GetColumn<int>(ColumnNames.PickListID); }
			set { this.SetColumn(ColumnNames.PickListID, value); }
		}

		public virtual string PickListName
		{
			get { return this.GetColumn<string>(ColumnNames.PickListName); }
			set { this.SetColumn(ColumnNames.PickListName, value); }
		}

		public class ColumnNames
		{
			public const string PickListID = "PickListID";
			public const string PickListName = "PickListName";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter PickListName
			{
				get { return this.Get(ColumnNames.PickListName); }
			}
		}
	}
}
