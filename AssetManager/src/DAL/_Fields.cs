// Data layer of the table "Fields", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity over the "Fields" table. It exposes its columns as typed properties keyed by
	/// ColumnNames, loads one row by FieldID, and filters on FieldID or RecordType through Where.
	/// </summary>
	public abstract class _Fields : BusinessEntity
	{
		/// <summary>
		/// The key column "FieldID" matches ColumnNames.FieldID, which is the column
		/// LoadByPrimaryKey reaches through LoadByKey.
		/// </summary>
		protected _Fields() : base("Fields", "FieldID")
		{
		}

		/// <summary>
		/// Passes the id straight to LoadByKey and returns its result; the method is virtual so a
		/// subclass can change the lookup.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int FieldID)
		{
			return this.LoadByKey(FieldID);
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// FIELDTYPE, FOREIGNKEY and the three SOURCE columns are all plain strings with no checks
		/// here. Any table or field name stored in SOURCETABLE, SOURCEVALUEFIELD or
		/// SOURCEDISPLAYFIELD is therefore kept exactly as written.
		/// </summary>
		public virtual string FIELDTYPE
		{
			get { return this.GetColumn<string>(ColumnNames.FIELDTYPE); }
			set { this.SetColumn(ColumnNames.FIELDTYPE, value); }
		}

		public virtual string FOREIGNKEY
		{
			get { return this.GetColumn<string>(ColumnNames.FOREIGNKEY); }
			set { this.SetColumn(ColumnNames.FOREIGNKEY, value); }
		}

		public virtual int FieldID
		{
			get { return this.GetColumn<int>(ColumnNames.FieldID); }
			set { this.SetColumn(ColumnNames.FieldID, value); }
		}

		public virtual string FieldLabel
		{
			get { return this.GetColumn<string>(ColumnNames.FieldLabel); }
			set { this.SetColumn(ColumnNames.FieldLabel, value); }
		}

		public virtual string FieldName
		{
			get { return this.GetColumn<string>(ColumnNames.FieldName); }
			set { this.SetColumn(ColumnNames.FieldName, value); }
		}

		/// <summary>
		/// An int column. It is not among the Where filters, so rows cannot be selected by it
		/// through this class.
		/// </summary>
		public virtual int PickList_ID
		{
			get { return this.GetColumn<int>(ColumnNames.PickList_ID); }
			set { this.SetColumn(ColumnNames.PickList_ID, value); }
		}

		public virtual string RecordType
		{
			get { return this.GetColumn<string>(ColumnNames.RecordType); }
			set { this.SetColumn(ColumnNames.RecordType, value); }
		}

		public virtual string SOURCEDISPLAYFIELD
		{
			get { return this.GetColumn<string>(ColumnNames.SOURCEDISPLAYFIELD); }
			set { this.SetColumn(ColumnNames.SOURCEDISPLAYFIELD, value); }
		}

		public virtual string SOURCETABLE
		{
			get { return this.GetColumn<string>(ColumnNames.SOURCETABLE); }
			set { this.SetColumn(ColumnNames.SOURCETABLE, value); }
		}

		public virtual string SOURCEVALUEFIELD
		{
			get { return this.GetColumn<string>(ColumnNames.SOURCEVALUEFIELD); }
			set { this.SetColumn(ColumnNames.SOURCEVALUEFIELD, value); }
		}

		/// <summary>
		/// Upper-case and mixed-case names sit side by side here; each value must match the table's
		/// column name exactly, because every property looks its column up by this text.
		/// </summary>
		public class ColumnNames
		{
			public const string FIELDTYPE = "FIELDTYPE";
			public const string FOREIGNKEY = "FOREIGNKEY";
			public const string FieldID = "FieldID";
			public const string FieldLabel = "FieldLabel";
			public const string FieldName = "FieldName";
			public const string PickList_ID = "PickList_ID";
			public const string RecordType = "RecordType";
			public const string SOURCEDISPLAYFIELD = "SOURCEDISPLAYFIELD";
			public const string SOURCETABLE = "SOURCETABLE";
			public const string SOURCEVALUEFIELD = "SOURCEVALUEFIELD";
		}

		/// <summary>
		/// Only FieldID and RecordType can be filtered on. Unlike the Assets clause, there is no
		/// TearOff property here.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter FieldID
			{
				get { return this.Get(ColumnNames.FieldID); }
			}

			public WhereParameter RecordType
			{
				get { return this.Get(ColumnNames.RecordType); }
			}
		}
	}
}
