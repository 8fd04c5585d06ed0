// Data layer of the table "Assets", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity over the "Assets" table. Each typed property reads or writes one column of
	/// the current row through the base class's GetColumn and SetColumn, keyed by a string from
	/// ColumnNames, so the constant's value, not the property name, decides which column is
	/// touched. Being abstract, it is used through a subclass. Where hands out filter objects bound
	/// to this same entity, and LoadByPrimaryKey fills the entity from a single key value.
	/// </summary>
	public abstract class _Assets : BusinessEntity
	{
		/// <summary>
		/// The table name and key column name go to the base constructor. "AssetID" is the same
		/// text as ColumnNames.AssetID, so the key that LoadByKey uses and the column the AssetID
		/// property reads stay one column only while both strings agree.
		/// </summary>
		protected _Assets() : base("Assets", "AssetID")
		{
		}

		/// <summary>
		/// Returns exactly what LoadByKey returns for the given id. It is virtual, so a subclass
		/// can replace the lookup while callers keep this signature.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int AssetID)
		{
			return this.LoadByKey(AssetID);
		}

		/// <summary>
		/// Each read builds a new WhereClause bound to this entity with tearOff set to false, so
		/// two reads give two separate objects. Only the columns exposed by the nested WhereClause
		/// can be named through it.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// Held as raw bytes rather than text, as Notes is; turning it into readable text is left
		/// to the caller.
		/// </summary>
		public virtual byte[] ADDITIONALNOTES
		{
			get { return this.GetColumn<byte[]>(ColumnNames.ADDITIONALNOTES); }
			set { this.SetColumn(ColumnNames.ADDITIONALNOTES, value); }
		}

		public virtual string AccountCode
		{
			get { return this.GetColumn<string>(ColumnNames.AccountCode); }
			set { this.SetColumn(ColumnNames.AccountCode, value); }
		}

		public virtual string AssetBarcode
		{
			get { return this.GetColumn<string>(ColumnNames.AssetBarcode); }
			set { this.SetColumn(ColumnNames.AssetBarcode, value); }
		}

		public virtual int AssetGroup_ID
		{
			get { return this.GetColumn<int>(ColumnNames.AssetGroup_ID); }
			set { this.SetColumn(ColumnNames.AssetGroup_ID, value); }
		}

		public virtual int AssetID
		{
			get { return this.GetColumn<int>(ColumnNames.AssetID); }
			set { this.SetColumn(ColumnNames.AssetID, value); }
		}

		public virtual string AssetName
		{
			get { return this.GetColumn<string>(ColumnNames.AssetName); }
			set { this.SetColumn(ColumnNames.AssetName, value); }
		}

		public virtual string AutoBarcode
		{
			get { return this.GetColumn<string>(ColumnNames.AutoBarcode); }
			set { this.SetColumn(ColumnNames.AutoBarcode, value); }
		}

		public virtual string Brand
		{
			get { return this.GetColumn<string>(ColumnNames.Brand); }
			set { this.SetColumn(ColumnNames.Brand, value); }
		}

		/// <summary>
		/// The date columns are typed as non-nullable DateTime, so the property type cannot itself
		/// carry a missing value; what comes back for an empty column is decided by GetColumn.
		/// </summary>
		public virtual DateTime CheckOutDate
		{
			get { return this.GetColumn<DateTime>(ColumnNames.CheckOutDate); }
			set { this.SetColumn(ColumnNames.CheckOutDate, value); }
		}

		public virtual int Condition_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Condition_ID); }
			set { this.SetColumn(ColumnNames.Condition_ID, value); }
		}

		public virtual decimal CurrentValue
		{
			get { return this.GetColumn<decimal>(ColumnNames.CurrentValue); }
			set { this.SetColumn(ColumnNames.CurrentValue, value); }
		}

		public virtual int Custodian_Personnel_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Custodian_Personnel_ID); }
			set { this.SetColumn(ColumnNames.Custodian_Personnel_ID, value); }
		}

		public virtual int DEPRECIATIONMETHOD_ID
		{
			get { return this.GetColumn<int>(ColumnNames.DEPRECIATIONMETHOD_ID); }
			set { this.SetColumn(ColumnNames.DEPRECIATIONMETHOD_ID, value); }
		}

		public virtual DateTime DateCreated
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DateCreated); }
			set { this.SetColumn(ColumnNames.DateCreated, value); }
		}

		public virtual DateTime DateInService
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DateInService); }
			set { this.SetColumn(ColumnNames.DateInService, value); }
		}

		public virtual DateTime DatePurchased
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DatePurchased); }
			set { this.SetColumn(ColumnNames.DatePurchased, value); }
		}

		public virtual DateTime DateUpdated
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DateUpdated); }
			set { this.SetColumn(ColumnNames.DateUpdated, value); }
		}

		public virtual DateTime DateWarrantyExpires
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DateWarrantyExpires); }
			set { this.SetColumn(ColumnNames.DateWarrantyExpires, value); }
		}

		public virtual DateTime DueDate
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DueDate); }
			set { this.SetColumn(ColumnNames.DueDate, value); }
		}

		/// <summary>
		/// Typed as short rather than bool, so the setter accepts any 16-bit number, not just a
		/// yes/no value.
		/// </summary>
		public virtual short IncludeInAudit
		{
			get { return this.GetColumn<short>(ColumnNames.IncludeInAudit); }
			set { this.SetColumn(ColumnNames.IncludeInAudit, value); }
		}

		/// <summary>
		/// Held as a string, not a bool, so it holds whatever text is written to it;
		/// Where.IsCheckedOut filters on this same column.
		/// </summary>
		public virtual string IsCheckedOut
		{
			get { return this.GetColumn<string>(ColumnNames.IsCheckedOut); }
			set { this.SetColumn(ColumnNames.IsCheckedOut, value); }
		}

		public virtual int LoanAgreement_ID
		{
			get { return this.GetColumn<int>(ColumnNames.LoanAgreement_ID); }
			set { this.SetColumn(ColumnNames.LoanAgreement_ID, value); }
		}

		public virtual int Location_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Location_ID); }
			set { this.SetColumn(ColumnNames.Location_ID, value); }
		}

		public virtual string Manufacturer
		{
			get { return this.GetColumn<string>(ColumnNames.Manufacturer); }
			set { this.SetColumn(ColumnNames.Manufacturer, value); }
		}

		public virtual string Model
		{
			get { return this.GetColumn<string>(ColumnNames.Model); }
			set { this.SetColumn(ColumnNames.Model, value); }
		}

		public virtual DateTime NextServiceDueDate
		{
			get { return this.GetColumn<DateTime>(ColumnNames.NextServiceDueDate); }
			set { this.SetColumn(ColumnNames.NextServiceDueDate, value); }
		}

		public virtual byte[] Notes
		{
			get { return this.GetColumn<byte[]>(ColumnNames.Notes); }
			set { this.SetColumn(ColumnNames.Notes, value); }
		}

		public virtual decimal PurchasePrice
		{
			get { return this.GetColumn<decimal>(ColumnNames.PurchasePrice); }
			set { this.SetColumn(ColumnNames.PurchasePrice, value); }
		}

		public virtual string PurchaseOrderNumber
		{
			get { return this.GetColumn<string>(ColumnNames.PurchaseOrderNumber); }
			set { this.SetColumn(ColumnNames.PurchaseOrderNumber, value); }
		}

		/// <summary>
		/// A decimal like the price and value columns, so a fractional period can be stored.
		/// </summary>
		public virtual decimal RECOVERYPERIOD
		{
			get { return this.GetColumn<decimal>(ColumnNames.RECOVERYPERIOD); }
			set { this.SetColumn(ColumnNames.RECOVERYPERIOD, value); }
		}

		public virtual decimal ScrapValue
		{
			get { return this.GetColumn<decimal>(ColumnNames.ScrapValue); }
			set { this.SetColumn(ColumnNames.ScrapValue, value); }
		}

		public virtual string SerialNumber
		{
			get { return this.GetColumn<string>(ColumnNames.SerialNumber); }
			set { this.SetColumn(ColumnNames.SerialNumber, value); }
		}

		public virtual int Status_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Status_ID); }
			set { this.SetColumn(ColumnNames.Status_ID, value); }
		}

		public virtual int Vendor_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Vendor_ID); }
			set { this.SetColumn(ColumnNames.Vendor_ID, value); }
		}

		/// <summary>
		/// The s_ properties give a read-only string form of six columns through GetColumnAsString.
		/// Only these six have one, and none has a setter, so writes still go through the typed
		/// properties.
		/// </summary>
		public string s_AssetGroup_ID
		{
			get { return this.GetColumnAsString(ColumnNames.AssetGroup_ID); }
		}

		public string s_CheckOutDate
		{
			get { return this.GetColumnAsString(ColumnNames.CheckOutDate); }
		}

		public string s_DateCreated
		{
			get { return this.GetColumnAsString(ColumnNames.DateCreated); }
		}

		public string s_DueDate
		{
			get { return this.GetColumnAsString(ColumnNames.DueDate); }
		}

		public string s_LoanAgreement_ID
		{
			get { return this.GetColumnAsString(ColumnNames.LoanAgreement_ID); }
		}

		public string s_Location_ID
		{
			get { return this.GetColumnAsString(ColumnNames.Location_ID); }
		}

		/// <summary>
		/// These constants are the lookup keys for every property and filter. Each must be spelled
		/// exactly as the table's column is, for example "ADDITIONALNOTES" in capitals next to
		/// "AccountCode" in mixed case; changing a value changes which column the matching property
		/// reads.
		/// </summary>
		public class ColumnNames
		{
			public const string ADDITIONALNOTES = "ADDITIONALNOTES";
			public const string AccountCode = "AccountCode";
			public const string AssetBarcode = "AssetBarcode";
			public const string AssetGroup_ID = "AssetGroup_ID";
			public const string AssetID = "AssetID";
			public const string AssetName = "AssetName";
			public const string AutoBarcode = "AutoBarcode";
			public const string Brand = "Brand";
			public const string CheckOutDate = "CheckOutDate";
			public const string Condition_ID = "Condition_ID";
			public const string CurrentValue = "CurrentValue";
			public const string Custodian_Personnel_ID = "Custodian_Personnel_ID";
			public const string DEPRECIATIONMETHOD_ID = "DEPRECIATIONMETHOD_ID";
			public const string DateCreated = "DateCreated";
			public const string DateInService = "DateInService";
			public const string DatePurchased = "DatePurchased";
			public const string DateUpdated = "DateUpdated";
			public const string DateWarrantyExpires = "DateWarrantyExpires";
			public const string DueDate = "DueDate";
			public const string IncludeInAudit = "IncludeInAudit";
			public const string IsCheckedOut = "IsCheckedOut";
			public const string LoanAgreement_ID = "LoanAgreement_ID";
			public const string Location_ID = "Location_ID";
			public const string Manufacturer = "Manufacturer";
			public const string Model = "Model";
			public const string NextServiceDueDate = "NextServiceDueDate";
			public const string Notes = "Notes";
			public const string PurchasePrice = "PurchasePrice";
			public const string PurchaseOrderNumber = "PurchaseOrderNumber";
			public const string RECOVERYPERIOD = "RECOVERYPERIOD";
			public const string ScrapValue = "ScrapValue";
			public const string SerialNumber = "SerialNumber";
			public const string Status_ID = "Status_ID";
			public const string Vendor_ID = "Vendor_ID";
		}

		/// <summary>
		/// Each property here passes a column name to Get and returns its WhereParameter. Only
		/// seven columns can be filtered by name: barcode, group, id, custodian, checked-out flag,
		/// location and next service date.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// Builds another clause on the same entity with tearOff set to true, unlike the clause
			/// that Where returns.
			/// </summary>
			public WhereClause TearOff
			{
				get { return new WhereClause(this.Entity, true); }
			}

			public WhereParameter AssetBarcode
			{
				get { return this.Get(ColumnNames.AssetBarcode); }
			}

			public WhereParameter AssetGroup_ID
			{
				get { return this.Get(ColumnNames.AssetGroup_ID); }
			}

			public WhereParameter AssetID
			{
				get { return this.Get(ColumnNames.AssetID); }
			}

			public WhereParameter Custodian_Personnel_ID
			{
				get { return this.Get(ColumnNames.Custodian_Personnel_ID); }
			}

			public WhereParameter IsCheckedOut
			{
				get { return this.Get(ColumnNames.IsCheckedOut); }
			}

			public WhereParameter Location_ID
			{
				get { return this.Get(ColumnNames.Location_ID); }
			}

			/// <summary>
			/// The only date column among the filters, so rows can be selected by the value held in
			/// NextServiceDueDate.
			/// </summary>
			public WhereParameter NextServiceDueDate
			{
				get { return this.Get(ColumnNames.NextServiceDueDate); }
			}
		}
	}
}
