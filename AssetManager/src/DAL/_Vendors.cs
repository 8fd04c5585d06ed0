// Data layer of the table "Vendors", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Typed access to one Vendors row through BusinessEntity. Every property reads or writes its
	/// column by the name held in ColumnNames, and Where gives filter parameters on two of the
	/// columns.
	/// </summary>
	public abstract class _Vendors : BusinessEntity
	{
		/// <summary>
		/// The base gets the table name and VendorID as the key column, and LoadByKey works from
		/// that key.
		/// </summary>
		protected _Vendors() : base("Vendors", "VendorID")
		{
		}

		/// <summary>
		/// Passes the id to the base's LoadByKey and returns its bool unchanged.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int VendorID)
		{
			return this.LoadByKey(VendorID);
		}

		/// <summary>
		/// Each read makes a new WhereClause over this entity with tearOff set to false.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string Address1
		{
			get { return this.GetColumn<string>(ColumnNames.Address1); }
			set { this.SetColumn(ColumnNames.Address1, value); }
		}

		public virtual string Address2
		{
			get { return this.GetColumn<string>(ColumnNames.Address2); }
			set { this.SetColumn(ColumnNames.Address2, value); }
		}

		public virtual string AutoBarcode
		{
			get { return this.GetColumn<string>(ColumnNames.AutoBarcode); }
			set { this.SetColumn(ColumnNames.AutoBarcode, value); }
		}

		public virtual string City
		{
			get { return this.GetColumn<string>(ColumnNames.City); }
			set { this.SetColumn(ColumnNames.City, value); }
		}

		public virtual string ContactName
		{
			get { return this.GetColumn<string>(ColumnNames.ContactName); }
			set { this.SetColumn(ColumnNames.ContactName, value); }
		}

		public virtual string Country
		{
			get { return this.GetColumn<string>(ColumnNames.Country); }
			set { this.SetColumn(ColumnNames.Country, value); }
		}

		/// <summary>
		/// DateCreated and DateUpdated are read as a non-nullable DateTime, unlike the string
		/// columns. What a null column gives here depends on GetColumn in the base.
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

		public virtual string Email
		{
			get { return this.GetColumn<string>(ColumnNames.Email); }
			set { this.SetColumn(ColumnNames.Email, value); }
		}

		/// <summary>
		/// Notes is held as raw bytes rather than text, so turning it into text is left to the
		/// caller.
		/// </summary>
		public virtual byte[] Notes
		{
			get { return this.GetColumn<byte[]>(ColumnNames.Notes); }
			set { this.SetColumn(ColumnNames.Notes, value); }
		}

		public virtual string PhoneNumber
		{
			get { return this.GetColumn<string>(ColumnNames.PhoneNumber); }
			set { this.SetColumn(ColumnNames.PhoneNumber, value); }
		}

		public virtual string PostalCode
		{
			get { return this.GetColumn<string>(ColumnNames.PostalCode); }
			set { this.SetColumn(ColumnNames.PostalCode, value); }
		}

		public virtual string State
		{
			get { return this.GetColumn<string>(ColumnNames.State); }
			set { this.SetColumn(ColumnNames.State, value); }
		}

		/// <summary>
		/// VendorID is the key column that the constructor names to the base.
		/// </summary>
		public virtual int VendorID
		{
			get { return this.GetColumn<int>(ColumnNames.VendorID); }
			set { this.SetColumn(ColumnNames.VendorID, value); }
		}

		public virtual string VendorName
		{
			get { return this.GetColumn<string>(ColumnNames.VendorName); }
			set { this.SetColumn(ColumnNames.VendorName, value); }
		}

		public virtual string VendorNumber
		{
			get { return this.GetColumn<string>(ColumnNames.VendorNumber); }
			set { this.SetColumn(ColumnNames.VendorNumber, value); }
		}

		public virtual string Website
		{
			get { return this.GetColumn<string>(ColumnNames.Website); }
			set { this.SetColumn(ColumnNames.Website, value); }
		}

		/// <summary>
		/// These constants are the database column names. The properties and WhereClause both find
		/// their columns through them, so a renamed column only needs its constant changed here.
		/// </summary>
		public class ColumnNames
		{
			public const string Address1 = "Address1";
			public const string Address2 = "Address2";
			public const string AutoBarcode = "AutoBarcode";
			public const string City = "City";
			public const string ContactName = "ContactName";
			public const string Country = "Country";
			public const string DateCreated = "DateCreated";
			public const string DateUpdated = "DateUpdated";
			public const string Email = "Email";
			public const string Notes = "Notes";
			public const string PhoneNumber = "PhoneNumber";
			public const string PostalCode = "PostalCode";
			public const string State = "State";
			public const string VendorID = "VendorID";
			public const string VendorName = "VendorName";
			public const string VendorNumber = "VendorNumber";
			public const string Website = "Website";
		}

		/// <summary>
		/// Only VendorID and VendorNumber have filter parameters in this clause. Filtering on any
		/// other column has no property here.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			/// <summary>
			/// tearOff is passed straight through to WhereClauseBase.
			/// </summary>
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter VendorID
			{
				// Get asks the base for the parameter of the column with this name.
				get { return this.Get(ColumnNames.VendorID); }
			}

			public WhereParameter VendorNumber
			{
				get { return this.Get(ColumnNames.VendorNumber); }
			}
		}
	}
}
