// Data layer of the view PERSONNELASSETS, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _PERSONNELASSETS : BusinessEntity
	{
		protected _PERSONNELASSETS() : base("PERSONNELASSETS", null)
		{
		}
	}
}
