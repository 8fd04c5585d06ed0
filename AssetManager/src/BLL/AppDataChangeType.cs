namespace AssetManager.BLL
{
    /// <summary>
    /// The kinds of data whose changes the lists follow. The *RowsChanged names are also the
    /// SystemParams keys that hold each kind's last change time.
    /// </summary>
    public enum AppDataChangeType
    {
        AssetRowsChanged,
        PersonnelRowsChanged,
        VendorRowsChanged,
        AssetGroupRowsChanged,
        AssetLocationRowsChanged,
        PersonnelGroupRowsChanged,
        Database,
        Vendor,
        Vendors,
        PersonnelGroups
    }
}
