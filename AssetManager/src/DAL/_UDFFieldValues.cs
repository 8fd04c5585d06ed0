// Data layer of the table "UDFFieldValues", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _UDFFieldValues : BusinessEntity
	{
		protected _UDFFieldValues() : base("UDFFieldValues", "UDFFieldValueID")
		{
		}
	}
}
