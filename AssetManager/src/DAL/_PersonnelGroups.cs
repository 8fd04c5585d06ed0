// Data layer of the table "PersonnelGroups", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base bound to the PersonnelGroups table, with PersonnelGroupID as its key.
	/// </summary>
	public abstract class _PersonnelGroups : BusinessEntity
	{
		/// <summary>
		/// The key column name passed here is the one the base LoadByKey uses for LoadByPrimaryKey.
		/// </summary>
		protected _PersonnelGroups() : base("PersonnelGroups", "PersonnelGroupID")
		{
		}

		/// <summary>
		/// Returns whatever the base LoadByKey returns for the given id. It is virtual, so
		/// subclasses may override it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int PersonnelGroupID)
		{
			return this.LoadByKey(PersonnelGroupID);
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string CostCenter
		{
			get { return this.GetColumn<string>(ColumnNames.CostCenter); }
			set { this.SetColumn(ColumnNames.CostCenter, value); }
		}

		/// <summary>
		/// Holds the id of another row in this same table as an int, so groups can refer to a
		/// parent group.
		/// </summary>
		public virtual int ParentPersonnelGroup_ID
		{
			get { return this.GetColumn<int>(ColumnNames.ParentPersonnelGroup_ID); }
			set { this.SetColumn(ColumnNames.ParentPersonnelGroup_ID, value); }
		}

		public virtual int PersonnelGroupID
		{
			get { return this.GetColumn<int>(ColumnNames.PersonnelGroupID); }
			set { this.SetColumn(ColumnNames.PersonnelGroupID, value); }
		}

		public virtual string PersonnelGroupName
		{
			get { return this.GetColumn<string>(ColumnNames.PersonnelGroupName); }
			set { this.SetColumn(ColumnNames.PersonnelGroupName, value); }
		}

		/// <summary>
		/// These strings are the lookup names for both the properties and the where-parameters, so
		/// they must match the table's columns.
		/// </summary>
		public class ColumnNames
		{
			public const string CostCenter = "CostCenter";
			public const string ParentPersonnelGroup_ID = "ParentPersonnelGroup_ID";
			public const string PersonnelGroupID = "PersonnelGroupID";
			public const string PersonnelGroupName = "PersonnelGroupName";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// Filters rows on the stored parent id, which is how callers can reach the groups that
			/// name a given group as parent.
			/// </summary>
			public WhereParameter ParentPersonnelGroup_ID
			{
				get { return this.Get(ColumnNames.ParentPersonnelGroup_ID); }
			}

			public WhereParameter PersonnelGroupID
			{
				get { return this.Get(ColumnNames.PersonnelGroupID); }
			}
		}
	}
}
