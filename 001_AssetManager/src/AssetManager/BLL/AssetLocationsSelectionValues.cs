using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
	/// <summary>
	/// The asset locations in tree order with their barcodes, for the pick-list search.
	/// </summary>
	public class AssetLocationsSelectionValues : HierarchicalSelectionValues
	{
		public AssetLocationsSelectionValues()
			: base("LocationID", "LocationName", "ParentLocation_ID", "CHILDLOCATIONID", "LOCATIONNAME", "LocationBarcode", "LOCATIONBARCODE")
		{
		}

		protected override BusinessEntity LoadEntity()
		{
			Locations locations = new Locations();
			locations.LoadAll();
			return locations;
		}
	}
}
