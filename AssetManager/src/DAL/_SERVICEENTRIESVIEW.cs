// Data layer of the view SERVICEENTRIESVIEW, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base over SERVICEENTRIESVIEW; its ColumnNames include SERVICEID, which has a
	/// where-parameter but no property.
	/// </summary>
	public abstract class _SERVICEENTRIESVIEW : BusinessEntity
	{
		/// <summary>
		/// The null key column leaves this view without LoadByPrimaryKey, so rows are loaded
		/// through Where filters.
		/// </summary>
		protected _SERVICEENTRIESVIEW() : base("SERVICEENTRIESVIEW", null)
		{
		}

		/// <summary>
		/// Each read constructs a new WhereClause over this entity with tearOff false.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// ASSET_ID is an int column that can also be filtered through WhereClause.ASSET_ID.
		/// </summary>
		public virtual int ASSET_ID
		{
			get { return this.GetColumn<int>(ColumnNames.ASSET_ID); }
			set { this.SetColumn(ColumnNames.ASSET_ID, value); }
		}

		/// <summary>
		/// COMPLETIONDATE and NEXTDUEDATE are typed as non-nullable DateTime.
		/// </summary>
		public virtual DateTime COMPLETIONDATE
		{
			get { return this.GetColumn<DateTime>(ColumnNames.COMPLETIONDATE); }
			set { this.SetColumn(ColumnNames.COMPLETIONDATE, value); }
		}

		public virtual string DESCRIPTION
		{
			get { return this.GetColumn<string>(ColumnNames.DESCRIPTION); }
			set { this.SetColumn(ColumnNames.DESCRIPTION, value); }
		}

		/// <summary>
		/// The cost columns are single-precision floats: near 123456 adjacent values are 0.0078125
		/// apart, so 123456.78 is held as 123456.78125.
		/// </summary>
		public virtual float LABORCOST
		{
			get { return this.GetColumn<float>(ColumnNames.LABORCOST); }
			set { this.SetColumn(ColumnNames.LABORCOST, value); }
		}

		public virtual DateTime NEXTDUEDATE
		{
			get { return this.GetColumn<DateTime>(ColumnNames.NEXTDUEDATE); }
			set { this.SetColumn(ColumnNames.NEXTDUEDATE, value); }
		}

		/// <summary>
		/// NOTES is exchanged as a raw byte array, with no decoding in this class.
		/// </summary>
		public virtual byte[] NOTES
		{
			get { return this.GetColumn<byte[]>(ColumnNames.NOTES); }
			set { this.SetColumn(ColumnNames.NOTES, value); }
		}

		public virtual float PARTSCOST
		{
			get { return this.GetColumn<float>(ColumnNames.PARTSCOST); }
			set { this.SetColumn(ColumnNames.PARTSCOST, value); }
		}

		/// <summary>
		/// SERVICEPERSONNEL_ID and SERVICETYPE_ID are integer ids and have no where-parameter here.
		/// </summary>
		public virtual int SERVICEPERSONNEL_ID
		{
			get { return this.GetColumn<int>(ColumnNames.SERVICEPERSONNEL_ID); }
			set { this.SetColumn(ColumnNames.SERVICEPERSONNEL_ID, value); }
		}

		public virtual int SERVICETYPE_ID
		{
			get { return this.GetColumn<int>(ColumnNames.SERVICETYPE_ID); }
			set { this.SetColumn(ColumnNames.SERVICETYPE_ID, value); }
		}

		public virtual float TAXCOST
		{
			get { return this.GetColumn<float>(ColumnNames.TAXCOST); }
			set { this.SetColumn(ColumnNames.TAXCOST, value); }
		}

		/// <summary>
		/// Every constant's text equals its identifier, and the properties and filters resolve
		/// columns through these strings.
		/// </summary>
		public class ColumnNames
		{
			public const string ASSET_ID = "ASSET_ID";
			public const string COMPLETIONDATE = "COMPLETIONDATE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string LABORCOST = "LABORCOST";
			public const string NEXTDUEDATE = "NEXTDUEDATE";
			public const string NOTES = "NOTES";
			public const string PARTSCOST = "PARTSCOST";
			/// <summary>
			/// SERVICEID is used only by the SERVICEID where-parameter; this class exposes no
			/// property to read it.
			/// </summary>
			public const string SERVICEID = "SERVICEID";
			public const string SERVICEPERSONNEL_ID = "SERVICEPERSONNEL_ID";
			public const string SERVICETYPE_ID = "SERVICETYPE_ID";
			public const string TAXCOST = "TAXCOST";
		}

		/// <summary>
		/// Only ASSET_ID and SERVICEID can be filtered; each property passes its column name to the
		/// base Get.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter ASSET_ID
			{
				get { return this.Get(ColumnNames.ASSET_ID); }
			}

			public WhereParameter SERVICEID
			{
				get { return this.Get(ColumnNames.SERVICEID); }
			}
		}
	}
}
