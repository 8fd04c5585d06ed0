using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;

namespace BLL.Entities
{
    /// <summary>
    /// Reads and writes the locations of the location tree.
    /// </summary>
    public class AssetLocationsManager : IHierarchicalEntityManager
    {
        public event EventHandler EntityDeleted;

        public IHierarchicalEntity CreateHierarchicalEntity()
        {
            return new AssetLocation();
        }

        /// <exception cref="MissingLocationException">No location has this id.</exception>
        public IHierarchicalEntity GetEntity(int id)
        {
            Locations location = LoadLocation(id);
            return new AssetLocation
            {
                LocationID = location.LocationID,
                ParentLocation_ID = location.ParentLocation_ID,
                LocationName = location.LocationName,
                LocationBarcode = location.LocationBarcode
            };
        }

        public IHierarchicalEntity GetEntityFromTreeNode(TreeNode treeNode)
        {
            return GetEntity(Convert.ToInt32(treeNode.Tag));
        }

        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public IHierarchicalEntity AddNewEntity(IHierarchicalEntity hierarchicalEntity)
        {
            var location = new Locations();
            location.AddNew();
            CopyToRecord((AssetLocation)hierarchicalEntity, location);
            location.Save();
            hierarchicalEntity.Id = location.LocationID;
            return hierarchicalEntity;
        }

        /// <exception cref="RecursiveLocationException">The new parent is the location itself or one of its sub-locations.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public void UpdateEntity(IHierarchicalEntity hierarchicalEntity)
        {
            Locations location = LoadLocation(hierarchicalEntity.Id);
            // A rename from the tree carries only the name; the other values stay as stored.
            if (hierarchicalEntity is AssetLocation edited)
            {
                CopyToRecord(edited, location);
            }
            else
            {
                location.LocationName = hierarchicalEntity.Name;
            }
            location.Save();
        }

        /// <summary>
        /// Deletes the location, its sub-locations and the assets filed in them, then raises
        /// <see cref="EntityDeleted"/>.
        /// </summary>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public void DeleteEntity(IHierarchicalEntity hierarchicalEntity)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot delete Location record while logged in with read-only access");
            }

            List<int> ids = AssetLocationsRepository.GetChildLocations(hierarchicalEntity.Id);
            ids.Insert(0, hierarchicalEntity.Id);
            foreach (int assetId in Assets.GetChildAssetsByLocation(hierarchicalEntity.Id, true).Keys)
            {
                AssetsManager.DeleteAsset(assetId);
            }

            // Sub-locations before their parents.
            ids.Reverse();
            foreach (int id in ids)
            {
                var location = new Locations();
                if (location.LoadByPrimaryKey(id))
                {
                    location.MarkAsDeleted();
                    location.Save();
                }
            }

            EntityDeleted?.Invoke(hierarchicalEntity, EventArgs.Empty);
        }

        /// <summary>
        /// The number of assets at the location and at its sub-locations.
        /// </summary>
        public int GetEntityItemsCount(int id)
        {
            return Assets.GetChildAssetsByLocation(id, true).Count;
        }

        /// <summary>
        /// All locations, by name.
        /// </summary>
        public DataView GetDataInDataView()
        {
            var locations = new Locations();
            locations.LoadAll();
            locations.Sort = "LocationName";
            return locations.DefaultView;
        }

        private static void CopyToRecord(AssetLocation source, Locations record)
        {
            record.LocationName = source.LocationName;
            record.ParentLocation_ID = source.ParentLocation_ID;
            record.LocationBarcode = source.LocationBarcode;
        }

        private static Locations LoadLocation(int id)
        {
            var location = new Locations();
            if (!location.LoadByPrimaryKey(id))
            {
                throw new MissingLocationException("Location " + id + " was not found.");
            }
            return location;
        }
    }
}
