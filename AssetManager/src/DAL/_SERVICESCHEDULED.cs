// Data layer of the view SERVICESCHEDULED, in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _SERVICESCHEDULED : BusinessEntity
	{
		protected _SERVICESCHEDULED() : base("SERVICESCHEDULED", null)
		{
		}
	}
}
