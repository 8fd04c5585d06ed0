// Data layer of the table SCHEMAVERSION, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _SCHEMAVERSION : BusinessEntity
	{
		protected _SCHEMAVERSION() : base("SCHEMAVERSION", "SCHEMAVERSION")
		{
		}

		public virtual int SCHEMAVERSION
		{
			get { return this.GetColumn<int>(ColumnNames.SCHEMAVERSION); }
			set { this.SetColumn(ColumnNames.SCHEMAVERSION, value); }
		}

		public class ColumnNames
		{
			public const string SCHEMAVERSION = "SCHEMAVERSION";
		}
	}
}
