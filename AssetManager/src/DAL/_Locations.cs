// Data layer of the table "Locations", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity over the "Locations" table. Each row has a name, a barcode and a
	/// ParentLocation_ID, and Where can select rows by barcode, by id or by that parent id.
	/// </summary>
	public abstract class _Locations : BusinessEntity
	{
		protected _Locations() : base("Locations", "LocationID")
		{
		}

		/// <summary>
		/// Returns LoadByKey's result for the given id; the method is virtual so a subclass can
		/// change the lookup.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int LocationID)
		{
			return this.LoadByKey(LocationID);
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string LocationBarcode
		{
			get { return this.GetColumn<string>(ColumnNames.LocationBarcode); }
			set { this.SetColumn(ColumnNames.LocationBarcode, value); }
		}

		public virtual int LocationID
		{
			get { return this.GetColumn<int>(ColumnNames.LocationID); }
			set { this.SetColumn(ColumnNames.LocationID, value); }
		}

		public virtual string LocationName
		{
			get { return this.GetColumn<string>(ColumnNames.LocationName); }
			set { this.SetColumn(ColumnNames.LocationName, value); }
		}

		/// <summary>
		/// An int like LocationID. Nothing here checks that its value is the id of an existing row.
		/// </summary>
		public virtual int ParentLocation_ID
		{
			get { return this.GetColumn<int>(ColumnNames.ParentLocation_ID); }
			set { this.SetColumn(ColumnNames.ParentLocation_ID, value); }
		}

		public class ColumnNames
		{
			public const string LocationBarcode = "LocationBarcode";
			public const string LocationID = "LocationID";
			public const string LocationName = "LocationName";
			public const string ParentLocation_ID = "ParentLocation_ID";
		}

		/// <summary>
		/// Three filter columns: LocationBarcode for lookup by barcode, LocationID, and
		/// ParentLocation_ID for selecting every row that holds a given parent id.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter LocationBarcode
			{
				get { return this.Get(ColumnNames.LocationBarcode); }
			}

			public WhereParameter LocationID
			{
				get { return this.Get(ColumnNames.LocationID); }
			}

			public WhereParameter ParentLocation_ID
			{
				get { return this.Get(ColumnNames.ParentLocation_ID); }
			}
		}
	}
}
