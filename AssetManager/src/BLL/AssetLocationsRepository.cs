using System;
using System.Collections.Generic;

namespace AssetManager.BLL
{
    /// <summary>
    /// The location rows as the location dialog, the report options and the location tree read
    /// and write them: the <see cref="Locations" /> entity with its cycle check and read-only guard.
    /// </summary>
    public class AssetLocationsRepository : Locations
    {
        /// <summary>
        /// The ids of all sub-locations of the location, at every depth; not the location itself.
        /// </summary>
        public new static List<int> GetChildLocations(int locationId)
        {
            var ids = new List<int>();
            foreach (object id in Locations.GetChildLocations(locationId))
            {
                ids.Add(Convert.ToInt32(id));
            }
            return ids;
        }
    }
}
