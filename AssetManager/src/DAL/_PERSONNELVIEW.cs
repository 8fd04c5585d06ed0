// Data layer of the view PERSONNELVIEW, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract, so callers work through a concrete subclass; the protected constructor below is
	/// the only way to create one.
	/// </summary>
	public abstract class _PERSONNELVIEW : BusinessEntity
	{
		/// <summary>
		/// Passes the view name and a null key column to the base entity, so, unlike the table
		/// classes here, this class offers no LoadByPrimaryKey and rows are reached through Where
		/// filters instead.
		/// </summary>
		protected _PERSONNELVIEW() : base("PERSONNELVIEW", null)
		{
		}

		/// <summary>
		/// Holds no clause of its own: every read constructs a new WhereClause over this same
		/// entity with tearOff set to false.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string DISPLAYNAME
		{
			get { return this.GetColumn<string>(ColumnNames.DISPLAYNAME); }
			set { this.SetColumn(ColumnNames.DISPLAYNAME, value); }
		}

		public virtual string DISPLAYNAMEANDNUMBER
		{
			get { return this.GetColumn<string>(ColumnNames.DISPLAYNAMEANDNUMBER); }
			set { this.SetColumn(ColumnNames.DISPLAYNAMEANDNUMBER, value); }
		}

		public virtual string EMAILADDRESS
		{
			get { return this.GetColumn<string>(ColumnNames.EMAILADDRESS); }
			set { this.SetColumn(ColumnNames.EMAILADDRESS, value); }
		}

		public virtual string FIRSTNAME
		{
			get { return this.GetColumn<string>(ColumnNames.FIRSTNAME); }
			set { this.SetColumn(ColumnNames.FIRSTNAME, value); }
		}

		public virtual string HOMEPHONENUMBER
		{
			get { return this.GetColumn<string>(ColumnNames.HOMEPHONENUMBER); }
			set { this.SetColumn(ColumnNames.HOMEPHONENUMBER, value); }
		}

		public virtual string LASTNAME
		{
			get { return this.GetColumn<string>(ColumnNames.LASTNAME); }
			set { this.SetColumn(ColumnNames.LASTNAME, value); }
		}

		/// <summary>
		/// NOTES is read and written as a raw byte array; this class applies no text decoding to
		/// it.
		/// </summary>
		public virtual byte[] NOTES
		{
			get { return this.GetColumn<byte[]>(ColumnNames.NOTES); }
			set { this.SetColumn(ColumnNames.NOTES, value); }
		}

		public virtual string PERSONNELBARCODE
		{
			get { return this.GetColumn<string>(ColumnNames.PERSONNELBARCODE); }
			set { this.SetColumn(ColumnNames.PERSONNELBARCODE, value); }
		}

		/// <summary>
		/// PERSONNELID is the only integer column exposed as a property here, and
		/// GetColumn&lt;int&gt; returns it as a non-nullable int.
		/// </summary>
		public virtual int PERSONNELID
		{
			get { return this.GetColumn<int>(ColumnNames.PERSONNELID); }
			set { this.SetColumn(ColumnNames.PERSONNELID, value); }
		}

		public virtual string WORKPHONENUMBER
		{
			get { return this.GetColumn<string>(ColumnNames.WORKPHONENUMBER); }
			set { this.SetColumn(ColumnNames.WORKPHONENUMBER, value); }
		}

		/// <summary>
		/// A read-only string form of FIRSTNAME taken through GetColumnAsString instead of the
		/// typed getter. Only the first and last names have such a form in this class, and there is
		/// no setter, so writes go through FIRSTNAME.
		/// </summary>
		public string s_FIRSTNAME
		{
			get { return this.GetColumnAsString(ColumnNames.FIRSTNAME); }
		}

		public string s_LASTNAME
		{
			get { return this.GetColumnAsString(ColumnNames.LASTNAME); }
		}

		/// <summary>
		/// Each constant's text equals its own identifier. The properties and where-parameters look
		/// columns up by these strings, so renaming a view column means changing the value here.
		/// </summary>
		public class ColumnNames
		{
			public const string DISPLAYNAME = "DISPLAYNAME";
			public const string DISPLAYNAMEANDNUMBER = "DISPLAYNAMEANDNUMBER";
			public const string EMAILADDRESS = "EMAILADDRESS";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string HOMEPHONENUMBER = "HOMEPHONENUMBER";
			public const string LASTNAME = "LASTNAME";
			public const string NOTES = "NOTES";
			public const string PERSONNELBARCODE = "PERSONNELBARCODE";
			public const string PERSONNELID = "PERSONNELID";
			/// <summary>
			/// STATUS_ID has no property on the entity and is used only by the STATUS_ID
			/// where-parameter, so rows can be filtered on it but its value is not read back
			/// through this class.
			/// </summary>
			public const string STATUS_ID = "STATUS_ID";
			public const string WORKPHONENUMBER = "WORKPHONENUMBER";
		}

		/// <summary>
		/// Each property passes a column name to the base Get and returns the WhereParameter for
		/// that column; only PERSONNELID and STATUS_ID can be filtered here.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// Builds another clause over the same Entity with tearOff set to true, whereas the
			/// entity's Where property always passes false.
			/// </summary>
			public WhereClause TearOff
			{
				get { return new WhereClause(this.Entity, true); }
			}

			public WhereParameter PERSONNELID
			{
				get { return this.Get(ColumnNames.PERSONNELID); }
			}

			public WhereParameter STATUS_ID
			{
				get { return this.Get(ColumnNames.STATUS_ID); }
			}
		}
	}
}
