// Data layer of the view ASSETLISTWITHPICTURES, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _ASSETLISTWITHPICTURES : BusinessEntity
	{
		protected _ASSETLISTWITHPICTURES() : base("ASSETLISTWITHPICTURES", null)
		{
		}
	}
}
