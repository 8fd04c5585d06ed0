// Data layer of the table "FieldTemplates", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _FieldTemplates : BusinessEntity
	{
		protected _FieldTemplates() : base("FieldTemplates", "FieldTemplateID")
		{
		}
	}
}
