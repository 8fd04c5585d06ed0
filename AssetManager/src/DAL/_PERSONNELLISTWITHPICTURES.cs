// Data layer of the view PERSONNELLISTWITHPICTURES, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity over the view "PERSONNELLISTWITHPICTURES". It exposes name, display name and
	/// barcode columns and filters on STATUS_ID through Where.
	/// </summary>
	public abstract class _PERSONNELLISTWITHPICTURES : BusinessEntity
	{
		/// <summary>
		/// A null key column is passed, and there is no LoadByPrimaryKey, so rows cannot be loaded
		/// by key through this class.
		/// </summary>
		protected _PERSONNELLISTWITHPICTURES() : base("PERSONNELLISTWITHPICTURES", null)
		{
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string DISPLAYNAME
		{
			get { return this.GetColumn<string>(ColumnNames.DISPLAYNAME); }
			set { this.SetColumn(ColumnNames.DISPLAYNAME, value); }
		}

		/// <summary>
		/// A separate column from DISPLAYNAME; nothing here builds one from the other.
		/// </summary>
		public virtual string DISPLAYNAMEANDNUMBER
		{
			get { return this.GetColumn<string>(ColumnNames.DISPLAYNAMEANDNUMBER); }
			set { this.SetColumn(ColumnNames.DISPLAYNAMEANDNUMBER, value); }
		}

		public virtual string FIRSTNAME
		{
			get { return this.GetColumn<string>(ColumnNames.FIRSTNAME); }
			set { this.SetColumn(ColumnNames.FIRSTNAME, value); }
		}

		public virtual string LASTNAME
		{
			get { return this.GetColumn<string>(ColumnNames.LASTNAME); }
			set { this.SetColumn(ColumnNames.LASTNAME, value); }
		}

		public virtual string PERSONNELBARCODE
		{
			get { return this.GetColumn<string>(ColumnNames.PERSONNELBARCODE); }
			set { this.SetColumn(ColumnNames.PERSONNELBARCODE, value); }
		}

		public class ColumnNames
		{
			public const string DISPLAYNAME = "DISPLAYNAME";
			public const string DISPLAYNAMEANDNUMBER = "DISPLAYNAMEANDNUMBER";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string LASTNAME = "LASTNAME";
			public const string PERSONNELBARCODE = "PERSONNELBARCODE";
			/// <summary>
			/// STATUS_ID has no property on the entity; it is used only by the Where.STATUS_ID
			/// filter.
			/// </summary>
			public const string STATUS_ID = "STATUS_ID";
		}

		/// <summary>
		/// STATUS_ID is the only filter column, and there is no TearOff here.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter STATUS_ID
			{
				get { return this.Get(ColumnNames.STATUS_ID); }
			}
		}
	}
}
