// Data layer of the table "AssetGroups", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Typed access to rows of AssetGroups, keyed by AssetGroupID, the name the constructor gives
	/// the base class.
	/// </summary>
	public abstract class _AssetGroups : BusinessEntity
	{
		protected _AssetGroups() : base("AssetGroups", "AssetGroupID")
		{
		}

		/// <summary>
		/// Returns whatever LoadByKey returns for the given key, which is passed through unchanged;
		/// for example, 7 asks for the row whose AssetGroupID is 7.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int AssetGroupID)
		{
			return this.LoadByKey(AssetGroupID);
		}

		/// <summary>
		/// Each access builds a new WhereClause over this entity with tearOff false, so filters are
		/// written as Where.ParentAssetGroup_ID.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		public virtual int AssetGroupID
		{
			get { return this.GetColumn<int>(ColumnNames.AssetGroupID); }
			set { this.SetColumn(ColumnNames.AssetGroupID, value); }
		}

		public virtual string AssetGroupName
		{
			get { return this.GetColumn<string>(ColumnNames.AssetGroupName); }
			set { this.SetColumn(ColumnNames.AssetGroupName, value); }
		}

		public virtual string DefaultAccountCode
		{
			get { return this.GetColumn<string>(ColumnNames.DefaultAccountCode); }
			set { this.SetColumn(ColumnNames.DefaultAccountCode, value); }
		}

		public virtual string DefaultBarcodeAssignment
		{
			get { return this.GetColumn<string>(ColumnNames.DefaultBarcodeAssignment); }
			set { this.SetColumn(ColumnNames.DefaultBarcodeAssignment, value); }
		}

		public virtual int ParentAssetGroup_ID
		{
			get { return this.GetColumn<int>(ColumnNames.ParentAssetGroup_ID); }
			set { this.SetColumn(ColumnNames.ParentAssetGroup_ID, value); }
		}

		/// <summary>
		/// These strings are the column names that every property and where-parameter passes to the
		/// base class, so they must match the table's columns.
		/// </summary>
		public class ColumnNames
		{
			public const string AssetGroupID = "AssetGroupID";
			public const string AssetGroupName = "AssetGroupName";
			public const string DefaultAccountCode = "DefaultAccountCode";
			public const string DefaultBarcodeAssignment = "DefaultBarcodeAssignment";
			public const string ParentAssetGroup_ID = "ParentAssetGroup_ID";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// ParentAssetGroup_ID is the only column this clause offers as a filter; the other
			/// columns have names in ColumnNames but no where-parameter.
			/// </summary>
			public WhereParameter ParentAssetGroup_ID
			{
				get { return this.Get(ColumnNames.ParentAssetGroup_ID); }
			}
		}
	}
}
