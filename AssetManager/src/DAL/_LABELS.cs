// Data layer of the table LABELS, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity over the "LABELS" table. It holds one label sheet layout per row: sizes,
	/// margins, spacing, count across, orientation and metric flags, along with manufacturer and
	/// product number. Rows load by LABELID or are filtered by MANUFACTURER.
	/// </summary>
	public abstract class _LABELS : BusinessEntity
	{
		/// <summary>
		/// The key column "LABELID" matches ColumnNames.LABELID, which LoadByPrimaryKey reaches
		/// through LoadByKey.
		/// </summary>
		protected _LABELS() : base("LABELS", "LABELID")
		{
		}

		/// <summary>
		/// Returns LoadByKey's result for the given id; the method is virtual so a subclass can
		/// change the lookup.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int LABELID)
		{
			return this.LoadByKey(LABELID);
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// Size, margin and spacing columns are decimals, so fractional measurements are kept. No
		/// unit is fixed here; ISMETRIC is a separate column on the same row.
		/// </summary>
		public virtual decimal HORIZONTALSPACING
		{
			get { return this.GetColumn<decimal>(ColumnNames.HORIZONTALSPACING); }
			set { this.SetColumn(ColumnNames.HORIZONTALSPACING, value); }
		}

		/// <summary>
		/// ISMETRIC and ISPORTRAIT are ints rather than bools, so the setters accept any integer,
		/// not only 0 or 1.
		/// </summary>
		public virtual int ISMETRIC
		{
			get { return this.GetColumn<int>(ColumnNames.ISMETRIC); }
			set { this.SetColumn(ColumnNames.ISMETRIC, value); }
		}

		public virtual int ISPORTRAIT
		{
			get { return this.GetColumn<int>(ColumnNames.ISPORTRAIT); }
			set { this.SetColumn(ColumnNames.ISPORTRAIT, value); }
		}

		public virtual decimal LABELHEIGHT
		{
			get { return this.GetColumn<decimal>(ColumnNames.LABELHEIGHT); }
			set { this.SetColumn(ColumnNames.LABELHEIGHT, value); }
		}

		public virtual int LABELID
		{
			get { return this.GetColumn<int>(ColumnNames.LABELID); }
			set { this.SetColumn(ColumnNames.LABELID, value); }
		}

		public virtual string LABELSIZE
		{
			get { return this.GetColumn<string>(ColumnNames.LABELSIZE); }
			set { this.SetColumn(ColumnNames.LABELSIZE, value); }
		}

		public virtual decimal LABELWIDTH
		{
			get { return this.GetColumn<decimal>(ColumnNames.LABELWIDTH); }
			set { this.SetColumn(ColumnNames.LABELWIDTH, value); }
		}

		public virtual decimal LEFTMARGIN
		{
			get { return this.GetColumn<decimal>(ColumnNames.LEFTMARGIN); }
			set { this.SetColumn(ColumnNames.LEFTMARGIN, value); }
		}

		public virtual string MANUFACTURER
		{
			get { return this.GetColumn<string>(ColumnNames.MANUFACTURER); }
			set { this.SetColumn(ColumnNames.MANUFACTURER, value); }
		}

		/// <summary>
		/// An int count. Nothing here relates it to LABELWIDTH or the margins; any such arithmetic
		/// is done by callers.
		/// </summary>
		public virtual int NUMBERACROSS
		{
			get { return this.GetColumn<int>(ColumnNames.NUMBERACROSS); }
			set { this.SetColumn(ColumnNames.NUMBERACROSS, value); }
		}

		public virtual string PRODUCTNUMBER
		{
			get { return this.GetColumn<string>(ColumnNames.PRODUCTNUMBER); }
			set { this.SetColumn(ColumnNames.PRODUCTNUMBER, value); }
		}

		public virtual decimal RIGHTMARGIN
		{
			get { return this.GetColumn<decimal>(ColumnNames.RIGHTMARGIN); }
			set { this.SetColumn(ColumnNames.RIGHTMARGIN, value); }
		}

		public virtual decimal TOPMARGIN
		{
			get { return this.GetColumn<decimal>(ColumnNames.TOPMARGIN); }
			set { this.SetColumn(ColumnNames.TOPMARGIN, value); }
		}

		public virtual decimal VERTICALSPACING
		{
			get { return this.GetColumn<decimal>(ColumnNames.VERTICALSPACING); }
			set { this.SetColumn(ColumnNames.VERTICALSPACING, value); }
		}

		public class ColumnNames
		{
			public const string HORIZONTALSPACING = "HORIZONTALSPACING";
			public const string ISMETRIC = "ISMETRIC";
			public const string ISPORTRAIT = "ISPORTRAIT";
			public const string LABELHEIGHT = "LABELHEIGHT";
			public const string LABELID = "LABELID";
			public const string LABELSIZE = "LABELSIZE";
			public const string LABELWIDTH = "LABELWIDTH";
			public const string LEFTMARGIN = "LEFTMARGIN";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string NUMBERACROSS = "NUMBERACROSS";
			public const string PRODUCTNUMBER = "PRODUCTNUMBER";
			public const string RIGHTMARGIN = "RIGHTMARGIN";
			public const string TOPMARGIN = "TOPMARGIN";
			public const string VERTICALSPACING = "VERTICALSPACING";
		}

		/// <summary>
		/// MANUFACTURER is the only column that can be filtered on.
		/// </summary>
		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereParameter MANUFACTURER
			{
				get { return this.Get(ColumnNames.MANUFACTURER); }
			}
		}
	}
}
