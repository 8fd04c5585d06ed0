/*
 * Opens modal search dialogs that let the user pick a value for a combo box. Each method sets the
 * header and columns, then gives the dialog its rows either from the combo box itself or from a
 * freshly loaded selection list, and sorts them. When the dialog closes with OK and at least one
 * selection, the first selected id becomes the combo box's SelectedValue and its first data
 * binding is written back at once. The asset type and location searches catch the
 * ArgumentException that setting the value can throw and show a message instead.
 */
namespace AssetManager.Presenters
{
    using System;
    using System.Windows.Forms;

    using AssetManager.BLL;
    using AssetManager.Forms;

    using TelreRo.Common.Forms.Controls;
    using TelreRo.Common.Services;

    /// <summary>
    /// Captures user input to update standard pick list values
    /// </summary>
    class SearchSelectionFieldValuesFormPresenter
    {

        /// <summary>
        /// The rows come from the combo box set as ComboBoxSearchSource, so the dialog searches the
        /// items the box already holds, sorted by DisplayText.
        /// </summary>
        public static void SearchStandardPickList(KZComboBox PickListComboBox, string FieldName)
        {
            using (SearchSelectionFieldValuesForm searchSelectionFieldValuesForm = new SearchSelectionFieldValuesForm())
            {
                searchSelectionFieldValuesForm.HeaderText = "Search " + FieldName + " Values";
                searchSelectionFieldValuesForm.AutoGenerateColumns = false;
                // The id column is added first with no header. DisplayText uses the field name as
                // its header.
                searchSelectionFieldValuesForm.AddColumn("PickListValueID", string.Empty , false);
                searchSelectionFieldValuesForm.AddColumn("DisplayText", FieldName, true);
                searchSelectionFieldValuesForm.ComboBoxSearchSource = PickListComboBox;
                searchSelectionFieldValuesForm.SortGrid("DisplayText");

                // ShowDialog blocks until the dialog closes, so DialogResult and SelectedIDs are
                // read only once the user is done.
                searchSelectionFieldValuesForm.ShowDialog();

                if (searchSelectionFieldValuesForm.DialogResult == DialogResult.OK)
                {
                    // Only the first selected id is used, and an empty selection leaves the combo
                    // box as it was.
                    if (searchSelectionFieldValuesForm.SelectedIDs.Length > 0)
                    {
                        PickListComboBox.SelectedValue = searchSelectionFieldValuesForm.SelectedIDs[0];

                        // WriteValue pushes the new value to the bound record straight away
                        // instead of waiting for the control to validate. An unbound box skips
                        // this, and only its shown value changes.
                        if (PickListComboBox.DataBindings.Count > 0)
                            PickListComboBox.DataBindings[0].WriteValue();
                    }
                }
            }
        }

        /// <summary>
        /// Build and show the personnel group search
        /// </summary>
        /// <param name="GroupComboBox">The combo box to update</param>
        public static void SearchHierarchicalPersonnelGroupsPickList(KZComboBox GroupComboBox)
        {
            using (SearchSelectionFieldValuesForm searchSelectionFieldValuesForm = new SearchSelectionFieldValuesForm())
            {
                // Define the search
                searchSelectionFieldValuesForm.HeaderText = "Search Personnel Groups";
                searchSelectionFieldValuesForm.AutoGenerateColumns = false;
                searchSelectionFieldValuesForm.HideEmptyRows = false;
                searchSelectionFieldValuesForm.AddColumn("CHILDGROUPID", string.Empty , false);
                searchSelectionFieldValuesForm.AddColumn("PERSONNELGROUPNAME", "Personnel Group", true);
                searchSelectionFieldValuesForm.AddColumn("HIERARCHY", "Hierarchy", true);
                searchSelectionFieldValuesForm.AddColumn("SORTORDER", "Sort Order", false);

                // get the data to search
                PersonnelGroupsSelectionValues groups = new PersonnelGroupsSelectionValues();
                // The groups are loaded from the database each time the dialog opens and then
                // sorted by SORTORDER, so the grid follows the stored order.
                groups.Load();
                searchSelectionFieldValuesForm.DataSource = groups;
                searchSelectionFieldValuesForm.SortGrid("SORTORDER");


                searchSelectionFieldValuesForm.ShowDialog();

                if (searchSelectionFieldValuesForm.DialogResult == DialogResult.OK)
                {
                    if (searchSelectionFieldValuesForm.SelectedIDs.Length > 0)
                    {
                        GroupComboBox.SelectedValue = searchSelectionFieldValuesForm.SelectedIDs[0];

                        if (GroupComboBox.DataBindings.Count > 0)
                            GroupComboBox.DataBindings[0].WriteValue();
                    }
                }
            }
        }

        /// <summary>
        /// Build and show the asset types search
        /// </summary>
        /// <param name="GroupComboBox">The combo box to update.</param>
        public static void SearchHierarchicalAssetGroupsPickList(KZComboBox GroupComboBox)
        {
            using (SearchSelectionFieldValuesForm searchSelectionFieldValuesForm = new SearchSelectionFieldValuesForm())
            {
                // Define the search
                searchSelectionFieldValuesForm.HeaderText = "Search Asset Types";
                searchSelectionFieldValuesForm.AutoGenerateColumns = false;
                searchSelectionFieldValuesForm.HideEmptyRows = false;
                searchSelectionFieldValuesForm.AddColumn("CHILDGROUPID", string.Empty , false);
                searchSelectionFieldValuesForm.AddColumn("GROUPNAME", "Asset Type", true);
                searchSelectionFieldValuesForm.AddColumn("HIERARCHY", "Hierarchy", true);
                searchSelectionFieldValuesForm.AddColumn("SORTORDER", "Sort Order", false);

                // get the data to search
                AssetGroupsSelectionValues groups = new AssetGroupsSelectionValues();
                // Asset types are reloaded on each call, like the personnel groups, and sorted by
                // SORTORDER.
                groups.Load();
                searchSelectionFieldValuesForm.DataSource = groups;
                searchSelectionFieldValuesForm.SortGrid("SORTORDER");


                searchSelectionFieldValuesForm.ShowDialog();

                if (searchSelectionFieldValuesForm.DialogResult == DialogResult.OK)
                {
                    if (searchSelectionFieldValuesForm.SelectedIDs.Length > 0)
                    {
                        // if the group cannot be found when setting the selected value an exception is thrown
                        try
                        {
                            // When this assignment throws, the WriteValue below is skipped, so the
                            // bound record keeps its previous type.
                            GroupComboBox.SelectedValue = searchSelectionFieldValuesForm.SelectedIDs[0];
                        
                            if (GroupComboBox.DataBindings.Count > 0)
                                GroupComboBox.DataBindings[0].WriteValue();
                        }
                        catch (ArgumentException)
                        {
                            string headerText = "Missing Asset Type";
                            string message = @"The selected asset type has not been loaded. Save the Asset record, and then reopen to select the desired type.";
                            // The static method has no service of its own, so a MessageBoxService
                            // is created just for this message.
                            new MessageBoxService().ShowInformation(message, headerText);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds and shows the asset locations search
        /// </summary>
        /// <param name="LocationsComboBox">The combo box to update.</param>
        public static void SearchHierarchicalAssetLocationsPickList(KZComboBox LocationsComboBox)
        {
            using (SearchSelectionFieldValuesForm searchSelectionFieldValuesForm = new SearchSelectionFieldValuesForm())
            {
                // Define the search
                searchSelectionFieldValuesForm.HeaderText = "Search Asset Locations";
                searchSelectionFieldValuesForm.AutoGenerateColumns = false;
                searchSelectionFieldValuesForm.HideEmptyRows = false;
                searchSelectionFieldValuesForm.AddColumn("CHILDLOCATIONID", string.Empty , false);
                searchSelectionFieldValuesForm.AddColumn("LOCATIONNAME", "Asset Location", true);
                searchSelectionFieldValuesForm.AddColumn("LOCATIONBARCODE", "Location Barcode", true);
                searchSelectionFieldValuesForm.AddColumn("HIERARCHY", "Hierarchy", true);
                searchSelectionFieldValuesForm.AddColumn("SORTORDER", "Sort Order", false);

                // get the data to search
                AssetLocationsSelectionValues locations = new AssetLocationsSelectionValues();
                // Locations are reloaded on each call. LOCATIONBARCODE is added as a visible
                // column next to the name and hierarchy.
                locations.Load();
                searchSelectionFieldValuesForm.DataSource = locations;
                searchSelectionFieldValuesForm.SortGrid("SORTORDER");

                searchSelectionFieldValuesForm.ShowDialog();

                if (searchSelectionFieldValuesForm.DialogResult == DialogResult.OK)
                {
                    if (searchSelectionFieldValuesForm.SelectedIDs.Length > 0)
                    {
                        // if the location can't be found when setting the value an exeption is thrown.
                        try
                        {
                            // If the assignment throws, WriteValue is skipped and the bound record
                            // keeps its previous location.
                            LocationsComboBox.SelectedValue = searchSelectionFieldValuesForm.SelectedIDs[0];
                        
                            if (LocationsComboBox.DataBindings.Count > 0)
                                LocationsComboBox.DataBindings[0].WriteValue();
                        }
                        catch (ArgumentException)
                        {
                            string headerText = "Missing Location";
                            string message = @"The selected location has not been loaded. Save the Asset record, and then reopen to select the desired location.";
                            new MessageBoxService().ShowInformation(message, headerText);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Build and show the vendor search
        /// </summary>
        /// <param name="VendorComboBox">The combo box to update.</param>
        public static void SearchVendorPickList(KZComboBox VendorComboBox)
        {
            using (SearchSelectionFieldValuesForm searchSelectionFieldValuesForm = new SearchSelectionFieldValuesForm())
            {
                searchSelectionFieldValuesForm.HeaderText = "Search Vendors";
                searchSelectionFieldValuesForm.AutoGenerateColumns = false;
                searchSelectionFieldValuesForm.AddColumn("VendorID", string.Empty , false);
                searchSelectionFieldValuesForm.AddColumn("VendorName", "Vendor", true);
                searchSelectionFieldValuesForm.AddColumn("VendorNumber", "Vendor Number", true);
                // As in the standard pick list search, the vendor rows come from the combo box
                // itself. They are ordered by VendorName through SortData.
                searchSelectionFieldValuesForm.ComboBoxSearchSource = VendorComboBox;
                searchSelectionFieldValuesForm.SortData("[VendorName]");
                searchSelectionFieldValuesForm.HideColumn("VendorID");

                searchSelectionFieldValuesForm.ShowDialog();

                // This search also checks SelectedIDs for null before reading its length, all in
                // one condition with the OK check.
                if (searchSelectionFieldValuesForm.DialogResult == DialogResult.OK && searchSelectionFieldValuesForm.SelectedIDs != null && searchSelectionFieldValuesForm.SelectedIDs.Length > 0)
                {
                    VendorComboBox.SelectedValue = searchSelectionFieldValuesForm.SelectedIDs[0];
                    VendorComboBox.DataBindings[0].WriteValue();
                }
            }
        }
    }
}
