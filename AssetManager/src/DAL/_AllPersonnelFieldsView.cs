// Data layer of the view "AllPersonnelFieldsView", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Typed access to rows of AllPersonnelFieldsView; each property reads or writes its column
	/// through GetColumn and SetColumn using the matching ColumnNames constant.
	/// </summary>
	public abstract class _AllPersonnelFieldsView : BusinessEntity
	{
		/// <summary>
		/// Passes null where the table classes pass a key column name, and this class has no
		/// LoadByPrimaryKey wrapper.
		/// </summary>
		protected _AllPersonnelFieldsView() : base("AllPersonnelFieldsView", null)
		{
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string FirstName
		{
			get { return this.GetColumn<string>(ColumnNames.FirstName); }
			set { this.SetColumn(ColumnNames.FirstName, value); }
		}

		public virtual string LastName
		{
			get { return this.GetColumn<string>(ColumnNames.LastName); }
			set { this.SetColumn(ColumnNames.LastName, value); }
		}

		public virtual int PersonnelGroup_ID
		{
			get { return this.GetColumn<int>(ColumnNames.PersonnelGroup_ID); }
			set { this.SetColumn(ColumnNames.PersonnelGroup_ID, value); }
		}

		/// <summary>
		/// Renaming a constant changes which column both the property and the where-parameter use.
		/// </summary>
		public class ColumnNames
		{
			public const string FirstName = "FirstName";
			public const string LastName = "LastName";
			public const string PersonnelGroup_ID = "PersonnelGroup_ID";
			public const string PersonnelID = "PersonnelID";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter PersonnelGroup_ID
			{
				get { return this.Get(ColumnNames.PersonnelGroup_ID); }
			}

			/// <summary>
			/// PersonnelID has a name constant and this where-parameter but no property, so the
			/// code here reaches it only as a filter.
			/// </summary>
			public WhereParameter PersonnelID
			{
				get { return this.Get(ColumnNames.PersonnelID); }
			}
		}
	}
}
