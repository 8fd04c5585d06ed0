// Data layer of the table "SystemParams", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract base bound to SystemParams; it has a key column but no LoadByPrimaryKey, so lookups
	/// go through the ParameterKey filter.
	/// </summary>
	public abstract class _SystemParams : BusinessEntity
	{
		/// <summary>
		/// The key name SystemParamID has no property or ColumnNames constant in this class.
		/// </summary>
		protected _SystemParams() : base("SystemParams", "SystemParamID")
		{
		}

		/// <summary>
		/// Every read constructs a new WhereClause with tearOff false over this entity.
		/// </summary>
		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// CreatedDateTime and UpdatedDateTime are non-nullable DateTime values that this class
		/// never sets itself.
		/// </summary>
		public virtual DateTime CreatedDateTime
		{
			get { return this.GetColumn<DateTime>(ColumnNames.CreatedDateTime); }
			set { this.SetColumn(ColumnNames.CreatedDateTime, value); }
		}

		/// <summary>
		/// ParameterKey is the column that WhereClause exposes, so parameters are found by key
		/// rather than by name.
		/// </summary>
		public virtual string ParameterKey
		{
			get { return this.GetColumn<string>(ColumnNames.ParameterKey); }
			set { this.SetColumn(ColumnNames.ParameterKey, value); }
		}

		public virtual string ParameterName
		{
			get { return this.GetColumn<string>(ColumnNames.ParameterName); }
			set { this.SetColumn(ColumnNames.ParameterName, value); }
		}

		/// <summary>
		/// ParameterValue is always a string here, so callers convert numbers or dates themselves.
		/// </summary>
		public virtual string ParameterValue
		{
			get { return this.GetColumn<string>(ColumnNames.ParameterValue); }
			set { this.SetColumn(ColumnNames.ParameterValue, value); }
		}

		public virtual DateTime UpdatedDateTime
		{
			get { return this.GetColumn<DateTime>(ColumnNames.UpdatedDateTime); }
			set { this.SetColumn(ColumnNames.UpdatedDateTime, value); }
		}

		public class ColumnNames
		{
			public const string CreatedDateTime = "CreatedDateTime";
			public const string ParameterKey = "ParameterKey";
			public const string ParameterName = "ParameterName";
			public const string ParameterValue = "ParameterValue";
			public const string UpdatedDateTime = "UpdatedDateTime";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// The only typed filter; it passes ColumnNames.ParameterKey to the base Get.
			/// </summary>
			public WhereParameter ParameterKey
			{
				get { return this.Get(ColumnNames.ParameterKey); }
			}
		}
	}
}
