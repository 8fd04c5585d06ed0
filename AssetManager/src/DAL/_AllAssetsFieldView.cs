// Data layer of the view "AllAssetsFieldView", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity over the AllAssetsFieldView columns, so instances come from a subclass.
	/// Every property reaches its column through a ColumnNames constant passed to the base-class
	/// accessors, and that string is the only link between a property and its view column.
	/// </summary>
	public abstract class _AllAssetsFieldView : BusinessEntity
	{
		/// <summary>
		/// Protected, so only subclasses call it. It passes the view name "AllAssetsFieldView" and
		/// null to BusinessEntity.
		/// </summary>
		protected _AllAssetsFieldView() : base("AllAssetsFieldView", null)
		{
		}

		public WhereClause Where
		{
			// A new WhereClause, bound to this entity with tearOff false, is built on every read
			// of Where. Reading Where twice therefore gives two separate objects, so keep one
			// reference when several parameters belong to the same clause.
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// The two notes columns are read and written as raw byte arrays, not as text, so callers
		/// must convert them to a string themselves.
		/// </summary>
		public virtual byte[] ADDITIONALNOTES
		{
			get { return this.GetColumn<byte[]>(ColumnNames.ADDITIONALNOTES); }
			set { this.SetColumn(ColumnNames.ADDITIONALNOTES, value); }
		}

		public virtual string ASSETBARCODE
		{
			get { return this.GetColumn<string>(ColumnNames.ASSETBARCODE); }
			set { this.SetColumn(ColumnNames.ASSETBARCODE, value); }
		}

		/// <summary>
		/// The id columns ASSETID, CUSTODIAN_PERSONNEL_ID and DEPRECIATIONMETHOD_ID are typed int.
		/// The name and barcode columns are typed string.
		/// </summary>
		public virtual int ASSETID
		{
			get { return this.GetColumn<int>(ColumnNames.ASSETID); }
			set { this.SetColumn(ColumnNames.ASSETID, value); }
		}

		public virtual string ASSETNAME
		{
			get { return this.GetColumn<string>(ColumnNames.ASSETNAME); }
			set { this.SetColumn(ColumnNames.ASSETNAME, value); }
		}

		/// <summary>
		/// CHECKOUTDATE, DATEINSERVICE and DATEPURCHASED are read and written as DateTime.
		/// </summary>
		public virtual DateTime CHECKOUTDATE
		{
			get { return this.GetColumn<DateTime>(ColumnNames.CHECKOUTDATE); }
			set { this.SetColumn(ColumnNames.CHECKOUTDATE, value); }
		}

		public virtual string CUSTODIAN
		{
			get { return this.GetColumn<string>(ColumnNames.CUSTODIAN); }
			set { this.SetColumn(ColumnNames.CUSTODIAN, value); }
		}

		public virtual int CUSTODIAN_PERSONNEL_ID
		{
			get { return this.GetColumn<int>(ColumnNames.CUSTODIAN_PERSONNEL_ID); }
			set { this.SetColumn(ColumnNames.CUSTODIAN_PERSONNEL_ID, value); }
		}

		public virtual DateTime DATEINSERVICE
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DATEINSERVICE); }
			set { this.SetColumn(ColumnNames.DATEINSERVICE, value); }
		}

		public virtual DateTime DATEPURCHASED
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DATEPURCHASED); }
			set { this.SetColumn(ColumnNames.DATEPURCHASED, value); }
		}

		public virtual int DEPRECIATIONMETHOD_ID
		{
			get { return this.GetColumn<int>(ColumnNames.DEPRECIATIONMETHOD_ID); }
			set { this.SetColumn(ColumnNames.DEPRECIATIONMETHOD_ID, value); }
		}

		/// <summary>
		/// ISCHECKEDOUT is typed string rather than bool, so callers test its text value.
		/// </summary>
		public virtual string ISCHECKEDOUT
		{
			get { return this.GetColumn<string>(ColumnNames.ISCHECKEDOUT); }
			set { this.SetColumn(ColumnNames.ISCHECKEDOUT, value); }
		}

		public virtual byte[] NOTES
		{
			get { return this.GetColumn<byte[]>(ColumnNames.NOTES); }
			set { this.SetColumn(ColumnNames.NOTES, value); }
		}

		/// <summary>
		/// PURCHASEPRICE, RECOVERYPERIOD and SCRAPVALUE are all read and written as decimal.
		/// </summary>
		public virtual decimal PURCHASEPRICE
		{
			get { return this.GetColumn<decimal>(ColumnNames.PURCHASEPRICE); }
			set { this.SetColumn(ColumnNames.PURCHASEPRICE, value); }
		}

		public virtual decimal RECOVERYPERIOD
		{
			get { return this.GetColumn<decimal>(ColumnNames.RECOVERYPERIOD); }
			set { this.SetColumn(ColumnNames.RECOVERYPERIOD, value); }
		}

		public virtual decimal SCRAPVALUE
		{
			get { return this.GetColumn<decimal>(ColumnNames.SCRAPVALUE); }
			set { this.SetColumn(ColumnNames.SCRAPVALUE, value); }
		}

		/// <summary>
		/// The s_ properties are read-only strings built by GetColumnAsString. Where a column has a
		/// typed property, writes go through that property. DUEDATE, FIRSTNAME, LASTNAME and
		/// PERSONNELBARCODE have only this string form in this class, so they cannot be set from
		/// here.
		/// </summary>
		public string s_ASSETNAME
		{
			get { return this.GetColumnAsString(ColumnNames.ASSETNAME); }
		}

		public string s_CUSTODIAN
		{
			get { return this.GetColumnAsString(ColumnNames.CUSTODIAN); }
		}

		public string s_CUSTODIAN_PERSONNEL_ID
		{
			get { return this.GetColumnAsString(ColumnNames.CUSTODIAN_PERSONNEL_ID); }
		}

		public string s_DUEDATE
		{
			get { return this.GetColumnAsString(ColumnNames.DUEDATE); }
		}

		public string s_FIRSTNAME
		{
			get { return this.GetColumnAsString(ColumnNames.FIRSTNAME); }
		}

		public string s_LASTNAME
		{
			get { return this.GetColumnAsString(ColumnNames.LASTNAME); }
		}

		public string s_PERSONNELBARCODE
		{
			get { return this.GetColumnAsString(ColumnNames.PERSONNELBARCODE); }
		}

		/// <summary>
		/// Each constant's value is spelled exactly like its identifier; for example, ASSETID holds
		/// "ASSETID". These strings are what GetColumn, SetColumn, GetColumnAsString and
		/// WhereClause.Get receive. Changing one value therefore redirects every typed property,
		/// string property and where-parameter that uses it.
		/// </summary>
		public class ColumnNames
		{
			public const string ACCOUNTCODE = "ACCOUNTCODE";
			public const string ADDITIONALNOTES = "ADDITIONALNOTES";
			public const string ASSETBARCODE = "ASSETBARCODE";
			public const string ASSETGROUP_ID = "ASSETGROUP_ID";
			public const string ASSETID = "ASSETID";
			public const string ASSETNAME = "ASSETNAME";
			public const string ASSETTYPE = "ASSETTYPE";
			public const string BRAND = "BRAND";
			public const string CHECKOUTDATE = "CHECKOUTDATE";
			public const string CURRENTVALUE = "CURRENTVALUE";
			public const string CUSTODIAN = "CUSTODIAN";
			public const string CUSTODIAN_PERSONNEL_ID = "CUSTODIAN_PERSONNEL_ID";
			public const string DATEINSERVICE = "DATEINSERVICE";
			public const string DATEPURCHASED = "DATEPURCHASED";
			public const string DATEWARRANTYEXPIRES = "DATEWARRANTYEXPIRES";
			public const string DEPRECIATIONMETHOD_ID = "DEPRECIATIONMETHOD_ID";
			public const string DUEDATE = "DUEDATE";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string INCLUDEINAUDIT = "INCLUDEINAUDIT";
			public const string ISCHECKEDOUT = "ISCHECKEDOUT";
			public const string LASTAUDITDATE = "LASTAUDITDATE";
			public const string LASTNAME = "LASTNAME";
			public const string LOCATION = "LOCATION";
			public const string LOCATION_ID = "LOCATION_ID";
			public const string MODEL = "MODEL";
			public const string NOTES = "NOTES";
			public const string NOTESTEXT1 = "NOTESTEXT1";
			public const string NOTESTEXT2 = "NOTESTEXT2";
			public const string PARENTASSET_ID = "PARENTASSET_ID";
			public const string PERSONNELBARCODE = "PERSONNELBARCODE";
			public const string PURCHASEORDERNUMBER = "PURCHASEORDERNUMBER";
			public const string PURCHASEPRICE = "PURCHASEPRICE";
			public const string RECOVERYPERIOD = "RECOVERYPERIOD";
			public const string SCRAPVALUE = "SCRAPVALUE";
			public const string SERIALNUMBER = "SERIALNUMBER";
			public const string STATUS = "STATUS";
			public const string VENDOR = "VENDOR";
		}

		/// <summary>
		/// Exposes filter parameters for thirteen of the view's columns, each fetched by Get with
		/// its ColumnNames constant. Columns that are missing here have no typed where-parameter in
		/// this class.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			/// <summary>
			/// The entity and the tearOff flag are handed straight to WhereClauseBase. The Where
			/// and TearOff properties are the two places in this class that call this constructor.
			/// </summary>
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereClause TearOff
			{
				// Builds a second WhereClause over the same Entity with tearOff true. It differs
				// from the clause returned by the entity's Where property only in that flag.
				get { return new WhereClause(this.Entity, true); }
			}

			/// <summary>
			/// Each parameter property calls Get with the matching column-name string. Filtering by
			/// asset barcode goes through the ASSETBARCODE parameter.
			/// </summary>
			public WhereParameter ASSETBARCODE
			{
				get { return this.Get(ColumnNames.ASSETBARCODE); }
			}

			public WhereParameter ASSETGROUP_ID
			{
				get { return this.Get(ColumnNames.ASSETGROUP_ID); }
			}

			public WhereParameter ASSETID
			{
				get { return this.Get(ColumnNames.ASSETID); }
			}

			public WhereParameter CUSTODIAN_PERSONNEL_ID
			{
				get { return this.Get(ColumnNames.CUSTODIAN_PERSONNEL_ID); }
			}

			public WhereParameter DATEPURCHASED
			{
				get { return this.Get(ColumnNames.DATEPURCHASED); }
			}

			public WhereParameter DATEWARRANTYEXPIRES
			{
				get { return this.Get(ColumnNames.DATEWARRANTYEXPIRES); }
			}

			public WhereParameter DEPRECIATIONMETHOD_ID
			{
				get { return this.Get(ColumnNames.DEPRECIATIONMETHOD_ID); }
			}

			/// <summary>
			/// DUEDATE and LASTAUDITDATE can be filtered here even though the entity exposes
			/// DUEDATE only as a string and has no property for LASTAUDITDATE.
			/// </summary>
			public WhereParameter DUEDATE
			{
				get { return this.Get(ColumnNames.DUEDATE); }
			}

			public WhereParameter INCLUDEINAUDIT
			{
				get { return this.Get(ColumnNames.INCLUDEINAUDIT); }
			}

			public WhereParameter ISCHECKEDOUT
			{
				get { return this.Get(ColumnNames.ISCHECKEDOUT); }
			}

			public WhereParameter LASTAUDITDATE
			{
				get { return this.Get(ColumnNames.LASTAUDITDATE); }
			}

			public WhereParameter LOCATION_ID
			{
				get { return this.Get(ColumnNames.LOCATION_ID); }
			}

			/// <summary>
			/// PURCHASEPRICE is the last parameter. It uses the same PURCHASEPRICE constant that
			/// the decimal property reads and writes.
			/// </summary>
			public WhereParameter PURCHASEPRICE
			{
				get { return this.Get(ColumnNames.PURCHASEPRICE); }
			}
		}
	}
}
