// Data layer of the table "MRUValues", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _MRUValues : BusinessEntity
	{
		protected _MRUValues() : base("MRUValues", "MRUValueID")
		{
		}
	}
}
