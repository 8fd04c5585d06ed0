// Data layer of the table "Service", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base bound to the Service table, keyed by ServiceID.
	/// </summary>
	public abstract class _Service : BusinessEntity
	{
		/// <summary>
		/// ServiceID is the key column that the base LoadByKey uses for LoadByPrimaryKey.
		/// </summary>
		protected _Service() : base("Service", "ServiceID")
		{
		}

		/// <summary>
		/// Returns the base LoadByKey result for the id unchanged. It is virtual, so a subclass can
		/// override it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int ServiceID)
		{
			return this.LoadByKey(ServiceID);
		}

		/// <summary>
		/// Every read builds a new WhereClause with tearOff false over this entity.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// Asset_ID holds an integer id and is one of the three filterable columns.
		/// </summary>
		public virtual int Asset_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Asset_ID); }
			set { this.SetColumn(ColumnNames.Asset_ID, value); }
		}

		/// <summary>
		/// CompletionDate and NextDueDate are typed as non-nullable DateTime, and only NextDueDate
		/// has a where-parameter.
		/// </summary>
		public virtual DateTime CompletionDate
		{
			get { return this.GetColumn<DateTime>(ColumnNames.CompletionDate); }
			set { this.SetColumn(ColumnNames.CompletionDate, value); }
		}

		/// <summary>
		/// Nothing in this class fills DateCreated or DateUpdated; any stamping of them happens
		/// outside it.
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
		/// LaborCost, PartsCost and TaxCost are single-precision floats, with about seven
		/// significant digits; 123456.78, for example, is stored as 123456.78125.
		/// </summary>
		public virtual float LaborCost
		{
			get { return this.GetColumn<float>(ColumnNames.LaborCost); }
			set { this.SetColumn(ColumnNames.LaborCost, value); }
		}

		public virtual DateTime NextDueDate
		{
			get { return this.GetColumn<DateTime>(ColumnNames.NextDueDate); }
			set { this.SetColumn(ColumnNames.NextDueDate, value); }
		}

		/// <summary>
		/// Notes is a byte array here, while the matching view column is named NOTES.
		/// </summary>
		public virtual byte[] Notes
		{
			get { return this.GetColumn<byte[]>(ColumnNames.Notes); }
			set { this.SetColumn(ColumnNames.Notes, value); }
		}

		/// <summary>
		/// PONumber is a string column with no filter or s_ form in this class.
		/// </summary>
		public virtual string PONumber
		{
			get { return this.GetColumn<string>(ColumnNames.PONumber); }
			set { this.SetColumn(ColumnNames.PONumber, value); }
		}

		public virtual float PartsCost
		{
			get { return this.GetColumn<float>(ColumnNames.PartsCost); }
			set { this.SetColumn(ColumnNames.PartsCost, value); }
		}

		/// <summary>
		/// ServiceID is the table key, yet it has no where-parameter here; single rows are reached
		/// through LoadByPrimaryKey.
		/// </summary>
		public virtual int ServiceID
		{
			get { return this.GetColumn<int>(ColumnNames.ServiceID); }
			set { this.SetColumn(ColumnNames.ServiceID, value); }
		}

		/// <summary>
		/// ServicePersonnel_ID and ServiceType_ID hold integer ids.
		/// </summary>
		public virtual int ServicePersonnel_ID
		{
			get { return this.GetColumn<int>(ColumnNames.ServicePersonnel_ID); }
			set { this.SetColumn(ColumnNames.ServicePersonnel_ID, value); }
		}

		public virtual int ServiceType_ID
		{
			get { return this.GetColumn<int>(ColumnNames.ServiceType_ID); }
			set { this.SetColumn(ColumnNames.ServiceType_ID, value); }
		}

		public virtual float TaxCost
		{
			get { return this.GetColumn<float>(ColumnNames.TaxCost); }
			set { this.SetColumn(ColumnNames.TaxCost, value); }
		}

		/// <summary>
		/// The properties and filters resolve columns by these exact strings, so each one must
		/// match the table's column name.
		/// </summary>
		public class ColumnNames
		{
			public const string Asset_ID = "Asset_ID";
			public const string CompletionDate = "CompletionDate";
			public const string DateCreated = "DateCreated";
			public const string DateUpdated = "DateUpdated";
			public const string Description = "Description";
			public const string LaborCost = "LaborCost";
			public const string NextDueDate = "NextDueDate";
			public const string Notes = "Notes";
			public const string PONumber = "PONumber";
			public const string PartsCost = "PartsCost";
			public const string ServiceID = "ServiceID";
			public const string ServicePersonnel_ID = "ServicePersonnel_ID";
			public const string ServiceType_ID = "ServiceType_ID";
			public const string TaxCost = "TaxCost";
		}

		/// <summary>
		/// Filters cover Asset_ID, Description and NextDueDate; each passes its ColumnNames
		/// constant to the base Get.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter Asset_ID
			{
				get { return this.Get(ColumnNames.Asset_ID); }
			}

			/// <summary>
			/// Description is the only text column that can be filtered in this class.
			/// </summary>
			public WhereParameter Description
			{
				get { return this.Get(ColumnNames.Description); }
			}

			/// <summary>
			/// Filtering on NextDueDate compares against a date column; the WhereParameter returned
			/// comes straight from the base Get.
			/// </summary>
			public WhereParameter NextDueDate
			{
				get { return this.Get(ColumnNames.NextDueDate); }
			}
		}
	}
}
