// Data layer of the table "Personnel", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base bound to the Personnel table; the key column given to the base is the same
	/// string as ColumnNames.PersonnelID.
	/// </summary>
	public abstract class _Personnel : BusinessEntity
	{
		/// <summary>
		/// The second argument names the key column that the base LoadByKey uses when
		/// LoadByPrimaryKey is called.
		/// </summary>
		protected _Personnel() : base("Personnel", "PersonnelID")
		{
		}

		/// <summary>
		/// Hands the id to the base LoadByKey and returns its result unchanged. It is virtual, so a
		/// subclass can replace how a single row is loaded.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int PersonnelID)
		{
			return this.LoadByKey(PersonnelID);
		}

		/// <summary>
		/// Every read returns a new WhereClause over this entity with tearOff false; nothing is
		/// cached here.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// AutoBarcode and PersonnelBarcode are separate string columns, and only PersonnelBarcode
		/// is offered as a where-parameter.
		/// </summary>
		public virtual string AutoBarcode
		{
			get { return this.GetColumn<string>(ColumnNames.AutoBarcode); }
			set { this.SetColumn(ColumnNames.AutoBarcode, value); }
		}

		/// <summary>
		/// DateCreated and DateUpdated are typed as non-nullable DateTime; nothing in this class
		/// fills them in, so any stamping happens outside it.
		/// </summary>
		public virtual DateTime DateCreated
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DateCreated); }
			set { this.SetColumn(ColumnNames.DateCreated, value); }
		}

		public virtual DateTime DateUpdated
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DateUpdated); }
			set { this.SetColumn(ColumnNames.DateUpdated, value); }
		}

		public virtual string EmailAddress
		{
			get { return this.GetColumn<string>(ColumnNames.EmailAddress); }
			set { this.SetColumn(ColumnNames.EmailAddress, value); }
		}

		public virtual string FirstName
		{
			get { return this.GetColumn<string>(ColumnNames.FirstName); }
			set { this.SetColumn(ColumnNames.FirstName, value); }
		}

		/// <summary>
		/// JobTitle_ID and PersonnelGroup_ID hold integer ids. Only PersonnelGroup_ID appears in
		/// WhereClause, so filtering by job title needs another route.
		/// </summary>
		public virtual int JobTitle_ID
		{
			get { return this.GetColumn<int>(ColumnNames.JobTitle_ID); }
			set { this.SetColumn(ColumnNames.JobTitle_ID, value); }
		}

		public virtual string LastName
		{
			get { return this.GetColumn<string>(ColumnNames.LastName); }
			set { this.SetColumn(ColumnNames.LastName, value); }
		}

		/// <summary>
		/// NOTES is a byte array, and its column name is upper-case, unlike the mixed-case names of
		/// the other columns in this table.
		/// </summary>
		public virtual byte[] NOTES
		{
			get { return this.GetColumn<byte[]>(ColumnNames.NOTES); }
			set { this.SetColumn(ColumnNames.NOTES, value); }
		}

		public virtual string PersonnelBarcode
		{
			get { return this.GetColumn<string>(ColumnNames.PersonnelBarcode); }
			set { this.SetColumn(ColumnNames.PersonnelBarcode, value); }
		}

		public virtual int PersonnelGroup_ID
		{
			get { return this.GetColumn<int>(ColumnNames.PersonnelGroup_ID); }
			set { this.SetColumn(ColumnNames.PersonnelGroup_ID, value); }
		}

		public virtual int PersonnelID
		{
			get { return this.GetColumn<int>(ColumnNames.PersonnelID); }
			set { this.SetColumn(ColumnNames.PersonnelID, value); }
		}

		/// <summary>
		/// The s_ properties are read-only strings obtained through GetColumnAsString. One exists
		/// for each string column except NOTES, and none exists for the dates or ids.
		/// </summary>
		public string s_AutoBarcode
		{
			get { return this.GetColumnAsString(ColumnNames.AutoBarcode); }
		}

		public string s_EmailAddress
		{
			get { return this.GetColumnAsString(ColumnNames.EmailAddress); }
		}

		public string s_FirstName
		{
			get { return this.GetColumnAsString(ColumnNames.FirstName); }
		}

		public string s_LastName
		{
			get { return this.GetColumnAsString(ColumnNames.LastName); }
		}

		public string s_PersonnelBarcode
		{
			get { return this.GetColumnAsString(ColumnNames.PersonnelBarcode); }
		}

		/// <summary>
		/// The property getters and setters and the where-parameters all resolve columns through
		/// these strings, so each value must match the table's column name.
		/// </summary>
		public class ColumnNames
		{
			public const string AutoBarcode = "AutoBarcode";
			public const string DateCreated = "DateCreated";
			public const string DateUpdated = "DateUpdated";
			public const string EmailAddress = "EmailAddress";
			public const string FirstName = "FirstName";
			public const string JobTitle_ID = "JobTitle_ID";
			public const string LastName = "LastName";
			public const string NOTES = "NOTES";
			public const string PersonnelBarcode = "PersonnelBarcode";
			public const string PersonnelGroup_ID = "PersonnelGroup_ID";
			public const string PersonnelID = "PersonnelID";
		}

		/// <summary>
		/// Filters cover only the key, the barcode and the group id. Each property passes one
		/// constant from ColumnNames to the base Get.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// Filtering on this column reaches a person by PersonnelBarcode; AutoBarcode cannot be
			/// filtered through this class.
			/// </summary>
			public WhereParameter PersonnelBarcode
			{
				get { return this.Get(ColumnNames.PersonnelBarcode); }
			}

			public WhereParameter PersonnelGroup_ID
			{
				get { return this.Get(ColumnNames.PersonnelGroup_ID); }
			}

			public WhereParameter PersonnelID
			{
				get { return this.Get(ColumnNames.PersonnelID); }
			}
		}
	}
}
