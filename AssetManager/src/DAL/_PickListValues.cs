// Data layer of the table "PickListValues", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base bound to the PickListValues table, with PickListValueID as its key.
	/// </summary>
	public abstract class _PickListValues : BusinessEntity
	{
		/// <summary>
		/// PickListValueID is the key column that LoadByPrimaryKey uses through the base LoadByKey.
		/// </summary>
		protected _PickListValues() : base("PickListValues", "PickListValueID")
		{
		}

		/// <summary>
		/// Returns the base LoadByKey result for the id unchanged. It is virtual, so subclasses can
		/// override it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int PickListValueID)
		{
			return this.LoadByKey(PickListValueID);
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual string DisplayText
		{
			get { return this.GetColumn<string>(ColumnNames.DisplayText); }
			set { this.SetColumn(ColumnNames.DisplayText, value); }
		}

		public virtual int PickListValueID
		{
			get { return this.GetColumn<int>(ColumnNames.PickListValueID); }
			set { this.SetColumn(ColumnNames.PickListValueID, value); }
		}

		/// <summary>
		/// PickList_ID holds the integer id of the pick list that this value belongs to.
		/// </summary>
		public virtual int PickList_ID
		{
			get { return this.GetColumn<int>(ColumnNames.PickList_ID); }
			set { this.SetColumn(ColumnNames.PickList_ID, value); }
		}

		/// <summary>
		/// SortValue is an int; ordering by this property is numeric, so 9 comes before 10.
		/// </summary>
		public virtual int SortValue
		{
			get { return this.GetColumn<int>(ColumnNames.SortValue); }
			set { this.SetColumn(ColumnNames.SortValue, value); }
		}

		/// <summary>
		/// A read-only string form of SortValue. If values are ordered by this text, "10" comes
		/// before "9", unlike the numeric property.
		/// </summary>
		public string s_SortValue
		{
			get { return this.GetColumnAsString(ColumnNames.SortValue); }
		}

		public class ColumnNames
		{
			public const string DisplayText = "DisplayText";
			public const string PickListValueID = "PickListValueID";
			public const string PickList_ID = "PickList_ID";
			public const string SortValue = "SortValue";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// The only typed filter, which selects the values by the PickList_ID they carry.
			/// </summary>
			public WhereParameter PickList_ID
			{
				get { return this.Get(ColumnNames.PickList_ID); }
			}
		}
	}
}
