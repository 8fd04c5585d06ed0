// Data layer of the table "AssetHistory", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Typed access to rows of AssetHistory, keyed by AssetHistoryID; unlike _AssetGroups it has no
	/// LoadByPrimaryKey, so this class reaches rows only through the where-parameters below.
	/// </summary>
	public abstract class _AssetHistory : BusinessEntity
	{
		protected _AssetHistory() : base("AssetHistory", "AssetHistoryID")
		{
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// Also offered as a where-parameter, so entries can be selected by this value.
		/// </summary>
		public virtual int Asset_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Asset_ID); }
			set { this.SetColumn(ColumnNames.Asset_ID, value); }
		}

		/// <summary>
		/// Typed byte[], unlike the string columns, so comment text must be turned into bytes
		/// before it is set here.
		/// </summary>
		public virtual byte[] Comments
		{
			get { return this.GetColumn<byte[]>(ColumnNames.Comments); }
			set { this.SetColumn(ColumnNames.Comments, value); }
		}

		public virtual string ComputerName
		{
			get { return this.GetColumn<string>(ColumnNames.ComputerName); }
			set { this.SetColumn(ColumnNames.ComputerName, value); }
		}

		public virtual string ComputerUserName
		{
			get { return this.GetColumn<string>(ColumnNames.ComputerUserName); }
			set { this.SetColumn(ColumnNames.ComputerUserName, value); }
		}

		/// <summary>
		/// DateCreated is both a property and a where-parameter, so entries can be read and
		/// filtered by this date.
		/// </summary>
		public virtual DateTime DateCreated
		{
			get { return this.GetColumn<DateTime>(ColumnNames.DateCreated); }
			set { this.SetColumn(ColumnNames.DateCreated, value); }
		}

		public virtual string Description
		{
			get { return this.GetColumn<string>(ColumnNames.Description); }
			set { this.SetColumn(ColumnNames.Description, value); }
		}

		/// <summary>
		/// EntryType is a plain string here; the class puts no limit on its values, and it can be
		/// filtered through Where.EntryType.
		/// </summary>
		public virtual string EntryType
		{
			get { return this.GetColumn<string>(ColumnNames.EntryType); }
			set { this.SetColumn(ColumnNames.EntryType, value); }
		}

		public virtual string FieldName
		{
			get { return this.GetColumn<string>(ColumnNames.FieldName); }
			set { this.SetColumn(ColumnNames.FieldName, value); }
		}

		public virtual string NewValue
		{
			get { return this.GetColumn<string>(ColumnNames.NewValue); }
			set { this.SetColumn(ColumnNames.NewValue, value); }
		}

		public virtual string OldValue
		{
			get { return this.GetColumn<string>(ColumnNames.OldValue); }
			set { this.SetColumn(ColumnNames.OldValue, value); }
		}

		public virtual int Personnel_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Personnel_ID); }
			set { this.SetColumn(ColumnNames.Personnel_ID, value); }
		}

		/// <summary>
		/// Reads the same column as Description, but through GetColumnAsString, and has no setter.
		/// </summary>
		public string s_Description
		{
			get { return this.GetColumnAsString(ColumnNames.Description); }
		}

		/// <summary>
		/// AssetHistoryID has a constant for the key and a where-parameter but no typed property.
		/// </summary>
		public class ColumnNames
		{
			public const string AssetHistoryID = "AssetHistoryID";
			public const string Asset_ID = "Asset_ID";
			public const string Comments = "Comments";
			public const string ComputerName = "ComputerName";
			public const string ComputerUserName = "ComputerUserName";
			public const string DateCreated = "DateCreated";
			public const string Description = "Description";
			public const string EntryType = "EntryType";
			public const string FieldName = "FieldName";
			public const string NewValue = "NewValue";
			public const string OldValue = "OldValue";
			public const string Personnel_ID = "Personnel_ID";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			/// <summary>
			/// Builds a fresh WhereClause over the same entity with tearOff true, whereas Where on
			/// the entity passes false.
			/// </summary>
			public WhereClause TearOff
			{
				get { return new WhereClause(this.Entity, true); }
			}

			/// <summary>
			/// Only five columns can be filtered through this clause: the key, Asset_ID,
			/// DateCreated, EntryType and Personnel_ID.
			/// </summary>
			public WhereParameter AssetHistoryID
			{
				get { return this.Get(ColumnNames.AssetHistoryID); }
			}

			public WhereParameter Asset_ID
			{
				get { return this.Get(ColumnNames.Asset_ID); }
			}

			public WhereParameter DateCreated
			{
				get { return this.Get(ColumnNames.DateCreated); }
			}

			public WhereParameter EntryType
			{
				get { return this.Get(ColumnNames.EntryType); }
			}

			public WhereParameter Personnel_ID
			{
				get { return this.Get(ColumnNames.Personnel_ID); }
			}
		}
	}
}
