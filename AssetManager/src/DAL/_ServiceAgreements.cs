// Data layer of the table "ServiceAgreements", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base bound to the ServiceAgreements table. It has no Where property or WhereClause,
	/// so rows are loaded only through LoadByPrimaryKey or base members.
	/// </summary>
	public abstract class _ServiceAgreements : BusinessEntity
	{
		/// <summary>
		/// ServiceAgreementID is the key column that the base LoadByKey uses.
		/// </summary>
		protected _ServiceAgreements() : base("ServiceAgreements", "ServiceAgreementID")
		{
		}

		/// <summary>
		/// Returns the base LoadByKey result unchanged. It is virtual, so subclasses may override
		/// it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int ServiceAgreementID)
		{
			return this.LoadByKey(ServiceAgreementID);
		}

		/// <summary>
		/// AutoBarcode and ServiceAgreementNumber are separate string columns with no s_ form.
		/// </summary>
		public virtual string AutoBarcode
		{
			get { return this.GetColumn<string>(ColumnNames.AutoBarcode); }
			set { this.SetColumn(ColumnNames.AutoBarcode, value); }
		}

		/// <summary>
		/// DateCreated and DateUpdated are non-nullable DateTime values that nothing in this class
		/// fills in.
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

		public virtual string Description
		{
			get { return this.GetColumn<string>(ColumnNames.Description); }
			set { this.SetColumn(ColumnNames.Description, value); }
		}

		/// <summary>
		/// Notes is read and written as a raw byte array.
		/// </summary>
		public virtual byte[] Notes
		{
			get { return this.GetColumn<byte[]>(ColumnNames.Notes); }
			set { this.SetColumn(ColumnNames.Notes, value); }
		}

		public virtual int ServiceAgreementID
		{
			get { return this.GetColumn<int>(ColumnNames.ServiceAgreementID); }
			set { this.SetColumn(ColumnNames.ServiceAgreementID, value); }
		}

		public virtual string ServiceAgreementNumber
		{
			get { return this.GetColumn<string>(ColumnNames.ServiceAgreementNumber); }
			set { this.SetColumn(ColumnNames.ServiceAgreementNumber, value); }
		}

		/// <summary>
		/// The only s_ property here is the string form of the integer key, not of a text column,
		/// and it is read-only.
		/// </summary>
		public string s_ServiceAgreementID
		{
			get { return this.GetColumnAsString(ColumnNames.ServiceAgreementID); }
		}

		/// <summary>
		/// Getters and setters resolve columns through these strings, so each must match the
		/// table's column name.
		/// </summary>
		public class ColumnNames
		{
			public const string AutoBarcode = "AutoBarcode";
			public const string DateCreated = "DateCreated";
			public const string DateUpdated = "DateUpdated";
			public const string Description = "Description";
			public const string Notes = "Notes";
			public const string ServiceAgreementID = "ServiceAgreementID";
			public const string ServiceAgreementNumber = "ServiceAgreementNumber";
		}
	}
}
