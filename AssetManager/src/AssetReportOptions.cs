/*
 * Collects grouping, sorting and filtering choices for an asset or service report in a dialog and
 * turns them into upper-case column names and a filter string. The constructor picks the report
 * kind from the report name, and setting SortType refills the sort list, so InitializeComponent
 * has to run first. Choosing a filter-by field clears the filter-value combo and reloads it from
 * the BLL data for that field. The Filter property later reads that combo, the include-children
 * checkbox and the next-due controls to build a clause such as (LOCATION_ID = 3 OR LOCATION_ID =
 * 8). GroupByFieldName and SortFieldName map the displayed combo text to column names and fall
 * back to defaults when nothing matches, while NextDueVisible shows or hides the next-due controls
 * and decides whether a date condition can be added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Krypton.Toolkit;
using TelreRo.Common;
using AssetManager.BLL;

namespace AssetManager
{
    /// <summary>
    /// Dialog built on ThreePanelForm, whose middle panel holds the option controls. The OK button
    /// carries DialogResult.OK, so a form shown modally closes with that result when OK is pressed.
    /// </summary>
    public class AssetReportOptions : AssetManager.ThreePanelForm
    {
        /// <summary>
        /// Report kind that decides which sort fields LoadSortByCombo offers. Asset is 0, so an
        /// unset field starts out as Asset.
        /// </summary>
        public enum ReportSortType
        {
            Asset = 0,
            Service = 1
        }

        /// <summary>
        /// Backing flag for NextDueVisible. Filter reads it to decide whether an empty or NONE
        /// filter choice still lets the next-due clause through.
        /// </summary>
        private bool nextDueVisible;
        /// <summary>
        /// Backing value for SortType. Change it only through the property so that the sort list is
        /// reloaded.
        /// </summary>
        private ReportSortType sortType;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These combos hold display text only. The FieldName properties translate that text to
        /// column names, and comboBoxFilterValue is refilled from data each time the filter-by
        /// choice changes.
        /// </summary>
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxGroupBy;
        private KryptonLabel label3;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxFilterValue;
        private KryptonLabel label2;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxFilterBy;
        private KryptonLabel label1;
        private KryptonLabel label4;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxSortByField;
        private KryptonCheckBox kryptonCheckBoxIncludeChildren;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown kryptonNumericUpDownNextDueDays;
        private KryptonLabel kryptonLabelNextDueDays;
        private KryptonCheckBox kryptonCheckBoxNextDue;

        /// <summary>
        /// InitializeComponent must run first because setting SortType refills comboBoxSortByField.
        /// A name containing "Service" (case-sensitive match) gets the service sort list plus a
        /// "Service Personnel" entry in the group-by and filter-by lists. Any other name gives the
        /// asset list.
        /// </summary>
        public AssetReportOptions(string ReportName)
        {
            InitializeComponent();

            // Initialize Sort By options for this report type.
            if (ReportName.Contains("Service"))
            {
                this.SortType = ReportSortType.Service;
                AddGroupByValue("Service Personnel");
                AddFilterByValue("Service Personnel");
            }
            else
            {
                this.SortType = ReportSortType.Asset;
            }
        }

        #region Public Custom methods

        /// <summary>
        /// Removes the entry only when it is present, so removing a missing value does nothing.
        /// </summary>
        public void RemoveGroupByValue(string GroupByValue)
        {
            if (comboBoxGroupBy.Items.Contains(GroupByValue))
            {
                comboBoxGroupBy.Items.Remove(GroupByValue);
            }
        }

        /// <summary>
        /// Adds the entry only when it is absent, so adding the same value twice leaves one entry.
        /// New entries go at the end of the list.
        /// </summary>
        public void AddGroupByValue(string GroupByValue)
        {
            if (!comboBoxGroupBy.Items.Contains(GroupByValue))
            {
                comboBoxGroupBy.Items.Add(GroupByValue);
            }
        }

        /// <summary>
        /// Same rule as AddGroupByValue. An added value with no case in
        /// comboBoxFilterBy_SelectedIndexChanged falls to that handler's asset-group loader.
        /// </summary>
        public void AddFilterByValue(string FilterByValue)
        {
            if (!comboBoxFilterBy.Items.Contains(FilterByValue))
            {
                comboBoxFilterBy.Items.Add(FilterByValue);
            }
        }

        /// <summary>
        /// Clears and refills the sort list for the current SortType, which drops any current
        /// selection. SortFieldName then returns ASSETTYPE until the user picks again. Every entry
        /// in both lists has a matching case in SortFieldName.
        /// </summary>
        public void LoadSortByCombo()
        {
            switch (this.SortType)
            {
                case ReportSortType.Asset:
                    comboBoxSortByField.Items.Clear();
                    comboBoxSortByField.Items.Add("Account Code");
                    comboBoxSortByField.Items.Add("Asset Type");
                    comboBoxSortByField.Items.Add("Barcode");
                    comboBoxSortByField.Items.Add("Brand");
                    comboBoxSortByField.Items.Add("Custodian");
                    comboBoxSortByField.Items.Add("Description");
                    comboBoxSortByField.Items.Add("Location");
                    comboBoxSortByField.Items.Add("Manufacturer");
                    comboBoxSortByField.Items.Add("Model");
                    comboBoxSortByField.Items.Add("Next Service Due Date");
                    comboBoxSortByField.Items.Add("PO Number");
                    comboBoxSortByField.Items.Add("Serial Number");
                    comboBoxSortByField.Items.Add("Status");
                    comboBoxSortByField.Items.Add("Value");
                    comboBoxSortByField.Items.Add("Vendor");
                    break;
                case ReportSortType.Service:
                    comboBoxSortByField.Items.Clear();
                    comboBoxSortByField.Items.Add("Next Service Due Date");
                    comboBoxSortByField.Items.Add("Service Description");
                    comboBoxSortByField.Items.Add("Service Personnel");
                    comboBoxSortByField.Items.Add("Last Completed");
                    comboBoxSortByField.Items.Add("Personnel Group");
                    break;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Determine what kind of report is this one; an asset report or
        /// a service report.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportSortType SortType
        {
            get { return this.sortType; }
            set
            {
                // The field is stored before the reload because LoadSortByCombo switches on the
                // property.
                this.sortType = value;
                this.LoadSortByCombo();
            }
        }

        /// <summary>
        /// Display name for the field to group by.
        /// The Display name is the text that appears in the combo box.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GroupByDisplayValue
        {
            // Returns the selected text, or an empty string when nothing is selected.
            // GroupByFieldName then maps an empty string to ASSETTYPE.
            get
            {
                if (this.comboBoxGroupBy.SelectedIndex >= 0)
                {
                    return this.comboBoxGroupBy.SelectedItem.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this.comboBoxGroupBy.SelectedItem = value;
            }
        }

        /// <summary>
        /// Actual database field name corresponding to the GroupByDisplayValue.
        /// </summary>
        public string GroupByFieldName
        {
            get
            {
                // Each case upper-cases its column name, so the result is always upper case. For
                // example, "PO Number" gives PURCHASEORDERNUMBER and "Asset" gives
                // ASSETDISPLAYNAME. Empty or unlisted text falls to ASSETTYPE.
                switch (GroupByDisplayValue)
                {

                    case "Account Code":
                        return "AccountCode".ToUpperInvariant();
                    case "Asset Type":
                        return "AssetType".ToUpperInvariant();
                    case "Asset" :
                        return "AssetDisplayName".ToUpperInvariant();
                    case "Brand":
                        return "Brand".ToUpperInvariant();
                    case "Condition":
                        return "Condition".ToUpperInvariant();
                    case "Custodian":
                        return "Custodian".ToUpperInvariant();
                    case "Location":
                        return "Location".ToUpperInvariant();
                    case "Manufacturer":
                        return "Manufacturer".ToUpperInvariant();
                    case "Model":
                        return "Model".ToUpperInvariant();
                    case "PO Number":
                        return "PurchaseOrderNumber".ToUpperInvariant();
                    case "Service Personnel":
                        return "SERVICEPERSONNELNAME".ToUpperInvariant();
                    case "Status":
                        return "Status".ToUpperInvariant();
                    case "Vendor":
                        return "Vendor".ToUpperInvariant();
                    default:
                        return "AssetType".ToUpperInvariant();
                }
            }
        }

        public string FilterFieldName
        {
            get
            {
                // The test is greater than 0, so index 0 of the designer list ("*None*") and no
                // selection both give ASSETTYPE here, not NONE. With "*None*" chosen, the
                // filter-value combo is left empty, and that empty combo is what makes Filter
                // return no clause.
                if (this.comboBoxFilterBy.SelectedIndex > 0)
                {
                    // NONE is returned only when "*None*" sits at an index above 0. A "Service
                    // Personnel" entry added by the constructor maps to SERVICEPERSONNELNAME.
                    switch (this.comboBoxFilterBy.SelectedItem.ToString())
                    {
                        case "*None*":
                            return "None".ToUpperInvariant();
                        case "Account Code":
                            return "AccountCode".ToUpperInvariant();
                        case "Asset Type":
                            return "AssetType".ToUpperInvariant();
                        case "Brand":
                            return "Brand".ToUpperInvariant();
                        case "Location":
                            return "Location".ToUpperInvariant();
                        case "Manufacturer":
                            return "Manufacturer".ToUpperInvariant();
                        case "Model":
                            return "Model".ToUpperInvariant();
                        case "PO Number":
                            return "PurchaseOrderNumber".ToUpperInvariant();
                        case "Condition":
                            return "Condition".ToUpperInvariant();
                        case "Custodian":
                            return "Custodian".ToUpperInvariant();
                        case "Service Personnel":
                            return "ServicePersonnelName".ToUpperInvariant();
                        case "Status":
                            return "Status".ToUpperInvariant();
                        case "Vendor":
                            return "Vendor".ToUpperInvariant();
                        default:
                            return "AssetType".ToUpperInvariant();
                    }
                }
                else
                {
                    return "AssetType".ToUpperInvariant();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FilterFieldDisplayValue
        {
            get
            {
                // Same pattern as GroupByDisplayValue. The setter selects an item by its text.
                if (this.comboBoxFilterBy.SelectedIndex >= 0)
                {
                    return this.comboBoxFilterBy.SelectedItem.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this.comboBoxFilterBy.SelectedItem = value;
            }
        }

        public string SortFieldName
        {
            get
            {
                // No selection gives ASSETTYPE, while selected text with no matching case gives
                // ASSETNAME. "Description" and "Service Description" map to different columns:
                // ASSETNAME and DESCRIPTION.
                if (this.comboBoxSortByField.SelectedIndex >= 0)
                {
                    switch (this.comboBoxSortByField.SelectedItem.ToString())
                    {
                        case "Account Code":
                            return "ACCOUNTCODE";
                        case "Asset Type":
                            return "ASSETTYPE";
                        case "Barcode":
                            return "ASSETBARCODE";
                        case "Brand":
                            return "BRAND";
                        case "Custodian":
                            return "Custodian".ToUpperInvariant();
                        case "Description":
                            return "ASSETNAME";
                        case "Location":
                            return "LOCATION";
                        case "Manufacturer":
                            return "MANUFACTURER";
                        case "Model":
                            return "MODEL";
                        case "PO Number":
                            return "PURCHASEORDERNUMBER";
                        case "Serial Number":
                            return "SERIALNUMBER";
                        case "Status":
                            return "STATUS";
                        case "Value":
                            return "CURRENTVALUE";
                        case "Vendor":
                            return "VENDOR";
                        case "Next Service Due Date":
                            return "NEXTSERVICEDUEDATE";
                        case "Service Description":
                            return "DESCRIPTION";
                        case "Last Completed":
                            return "COMPLETIONDATE";
                        case "Service Personnel":
                            return "SERVICEPERSONNELNAME";
                        case "Personnel Group":
                            return "SERVICEPERSONNELGROUPNAME";
                        default:
                            return "ASSETNAME";
                    }
                }
                else
                {
                    return "ASSETTYPE";
                }
            }
        }

        /// <summary>
        /// Rebuilds the filter from the current control state each time it is read, so the result
        /// reflects the controls at the moment of the read.
        /// </summary>
        public string Filter
        {
            get
            {
                // Starts empty; an empty result means no filter at all.
                string filter = string.Empty;
                // The value is taken from the combo's displayed text, not its SelectedValue. It is
                // passed through EscapeApostrophes because it is placed inside single quotes
                // further down.
                string filterValue = TelreRo.Common.Utilities.EscapeApostrophes(this.comboBoxFilterValue.Text);
                // Without the next-due option, no selection or a NONE field returns an empty
                // filter at once. With the option shown, the code continues so the date clause can
                // still be added.
                if (NextDueVisible == false)
                {
                    if (comboBoxFilterValue.SelectedIndex <= -1 || this.FilterFieldName == "NONE")
                    {
                        return filter;
                    }
                }

                if (!string.IsNullOrEmpty(filterValue))
                {
                    // For asset types the clause uses the group id from SelectedValue, not the
                    // text. Example: value 5 with children 7 and 9 and the checkbox ticked gives
                    // (ASSETGROUP_ID = 5 OR ASSETGROUP_ID = 7 OR ASSETGROUP_ID = 9). With the
                    // checkbox unticked it gives (ASSETGROUP_ID = 5).
                    if (this.FilterFieldName == "ASSETTYPE")
                    {
                        string assetTypeClause = string.Concat(
                            "(ASSETGROUP_ID = ",
                            this.comboBoxFilterValue.SelectedValue != null
                                ? this.comboBoxFilterValue.SelectedValue.ToString()
                                : null);
                        // Convert.ToInt32 turns a null SelectedValue into 0 here.
                        int typeId = Convert.ToInt32(this.comboBoxFilterValue.SelectedValue);
                        global::BLL.Entities.AssetGroupsManager mgr = new global::BLL.Entities.AssetGroupsManager();
                        List<int> groupIds = mgr.GetChildIds(typeId);
                        if (kryptonCheckBoxIncludeChildren.Checked)
                        {
                            foreach (int id in groupIds)
                            {
                                assetTypeClause = assetTypeClause + " OR ASSETGROUP_ID = " + id.ToString();
                            }
                        }

                        // The closing parenthesis comes after any OR terms, so the whole clause
                        // stays one group when AND is appended below.
                        assetTypeClause += ")";

                        filter = assetTypeClause;
                    }
                    else if (this.FilterFieldName == "LOCATION")
                    {
                        string locationClause = string.Concat(
                            "(LOCATION_ID = ", 
                            this.comboBoxFilterValue.SelectedValue != null ? 
                            this.comboBoxFilterValue.SelectedValue.ToString() : null);

                        // Locations follow the same shape with LOCATION_ID. Child ids are looked
                        // up only when the checkbox is ticked, through the static
                        // AssetLocationsRepository.GetChildLocations.
                        if (kryptonCheckBoxIncludeChildren.Checked)
                        {
                            List<int> childLocationIDs = AssetLocationsRepository.GetChildLocations(Convert.ToInt32(this.comboBoxFilterValue.SelectedValue));
                            foreach (int id in childLocationIDs)
                            {
                                locationClause = locationClause + " OR LOCATION_ID = " + id.ToString();
                            }
                        }

                        locationClause += ")";
                        filter = locationClause;
                    }
                    else if (this.FilterFieldName == "CUSTODIAN")
                    {
                        // A custodian filter compares the personnel id and never adds children.
                        // For example, id 12 gives (CUSTODIAN_PERSONNEL_ID = 12).
                        filter = string.Concat(
                            "(CUSTODIAN_PERSONNEL_ID = ", 
                            this.comboBoxFilterValue.SelectedValue != null ? 
                            this.comboBoxFilterValue.SelectedValue.ToString() : null,
                            ")"
                            );
                    }

                    // if the filter field is not 'NONE' then apply the filter.
                    if ((filterValue != "NONE") && (string.IsNullOrEmpty(filter)))
                    {
                        filter = FilterFieldName + " = '" + filterValue + "'";
                    }

                }

                // Include the next due filter if it is visible.
                if (NextDueVisible && kryptonCheckBoxNextDue.Checked)
                {
                    if (!string.IsNullOrEmpty(filter))
                    {
                        filter = filter + " AND ";
                    }
                    // With 30 days entered, the bound is today plus 30 days, written by
                    // ToShortDateString in the current culture's short date format.
                    filter = filter + "(NEXTDUEDATE <= '" + DateTime.Today.AddDays(Convert.ToDouble(kryptonNumericUpDownNextDueDays.Value)).ToShortDateString() + "')";

                }

                return filter;
            }
        }

        public string SortExpression
        {
            get
            {
                // Returns the single sort column from SortFieldName, with no direction added.
                return this.SortFieldName;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool NextDueVisible
        {
            get
            {
                return this.nextDueVisible;
            }
            // Showing the controls also ticks the checkbox and hiding them unticks it, so the date
            // clause is on by default whenever the controls are shown. Filter needs both the flag
            // and the ticked checkbox.
            set
            {
                this.nextDueVisible = value;
                this.kryptonLabelNextDueDays.Visible = value;
                this.kryptonNumericUpDownNextDueDays.Visible = value;
                this.kryptonCheckBoxNextDue.Visible = value;
                this.kryptonCheckBoxNextDue.Checked = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NextDueValue
        {
            get
            {
                // Converts the numeric control's decimal value to an int. The designer sets its
                // maximum to 999999.
                return Convert.ToInt32(this.kryptonNumericUpDownNextDueDays.Value);
            }
            set
            {
                kryptonNumericUpDownNextDueDays.Value = value;
            }
        }

        #endregion

        /// <summary>
        /// Clears the old list first. DataSource is set to null before Items.Clear because WinForms
        /// does not allow changing Items while a data source is bound. The include-children
        /// checkbox is shown again only for Location and the default branch, with text that fits
        /// each branch.
        /// </summary>
        private void comboBoxFilterBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBoxFilterValue.DataBindings.Clear();
            this.comboBoxFilterValue.DataSource = null;
            this.comboBoxFilterValue.Items.Clear();
            this.kryptonCheckBoxIncludeChildren.Visible = false;
           
            // "Custodian" and "Service Personnel" share the personnel list, and "*None*" leaves
            // the combo empty. Any text without a case, including "Asset Type", loads asset
            // groups.
            switch (comboBoxFilterBy.SelectedItem.ToString())
            { 
                case "Location":
                    kryptonCheckBoxIncludeChildren.Text = "Include Sub Locations";
                    this.kryptonCheckBoxIncludeChildren.Visible = true;
                    loadLocationsCombo();
                    break;
                case "Account Code":
                    loadDistinctFieldCombo("AccountCode");
                    break;
                case "PO Number":
                    loadDistinctFieldCombo("PurchaseOrderNumber");
                    break;
                case "Manufacturer":
                    loadDistinctFieldCombo("Manufacturer");
                    break;
                case "Brand":
                    loadDistinctFieldCombo("Brand");
                    break;
                case "Model":
                    loadDistinctFieldCombo("Model");
                    break;
                case "Condition":
                    loadConditionsCombo();
                    break;
                case "Custodian":
                    loadCustodianCombo();
                    break;
                case "Service Personnel":
                    loadCustodianCombo();
                    break;
                case "Status":
                    loadStatusCombo();
                    break;
                case "Vendor":
                    loadVendorsCombo();
                    break;
                case "*None*":
                    break;
                default:
                    kryptonCheckBoxIncludeChildren.Text = "Include Sub Types";
                    this.kryptonCheckBoxIncludeChildren.Visible = true;
                    loadAssetGroupsCombo();
                    break;
            }
        }

        /// <summary>
        /// Loads all asset groups sorted by name. The value member is the group id that Filter
        /// reads through SelectedValue. The members are set before DataSource, so they are in place
        /// when the list is attached.
        /// </summary>
        private void loadAssetGroupsCombo()
        {
            AssetGroupsRepository rep_AssetGroups = new AssetGroupsRepository();
            rep_AssetGroups.LoadAll();
            rep_AssetGroups.Sort = "AssetGroupName";
            this.comboBoxFilterValue.DisplayMember = "AssetGroupName";
            this.comboBoxFilterValue.ValueMember = "AssetGroupID";
            this.comboBoxFilterValue.DataSource = rep_AssetGroups.DefaultView;
        }

        /// <summary>
        /// Loads only the id and name columns of vendors, sorted by name. Filter compares vendors
        /// by the displayed name in its text branch.
        /// </summary>
        private void loadVendorsCombo()
        {
            Vendors qVendors = new Vendors();
            qVendors.Query.AddResultColumn("VendorID");
            qVendors.Query.AddResultColumn("VendorName");
            qVendors.Query.Load();
            qVendors.Sort = "VendorName";
            this.comboBoxFilterValue.DisplayMember = "VendorName";
            this.comboBoxFilterValue.ValueMember = "VendorID";
            this.comboBoxFilterValue.DataSource = qVendors.DefaultView;
        }

        /// <summary>
        /// Loads the pick-list rows whose PickList_ID equals the asset-status list id, sorted by
        /// display text. Filter compares status by the displayed text.
        /// </summary>
        private void loadStatusCombo()
        {
            
                AssetManager.BLL.PickListValues qPickList = new AssetManager.BLL.PickListValues();
                qPickList.Where.PickList_ID.Value = (int)PickList.IDs.AssetStatus;
                qPickList.Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                qPickList.Query.Load();
                qPickList.Sort = "DisplayText";
                this.comboBoxFilterValue.DisplayMember = "DisplayText";
                this.comboBoxFilterValue.ValueMember = "PickListValueID";
                this.comboBoxFilterValue.DataSource = qPickList.DefaultView;
        }

        private void loadCustodianCombo()
        {
       
                // Loads the personnel columns and calls UpdateDisplayNameColumn before sorting, so
                // the sort and the displayed names both use its result. PERSONNELID is the value
                // that Filter puts into the custodian clause.
                AssetManager.BLL.PersonnelDataView qPersonnel = new AssetManager.BLL.PersonnelDataView();
                qPersonnel.Query.AddResultColumn("PERSONNELID");
                qPersonnel.Query.AddResultColumn("DISPLAYNAME");
                qPersonnel.Query.AddResultColumn("DISPLAYNAMEANDNUMBER");
                qPersonnel.Query.AddResultColumn("FIRSTNAME");
                qPersonnel.Query.AddResultColumn("LASTNAME");
                qPersonnel.Query.AddResultColumn("PERSONNELBARCODE");
                qPersonnel.Query.Load();

                qPersonnel.UpdateDisplayNameColumn();

                qPersonnel.Sort = "DISPLAYNAME";
                this.comboBoxFilterValue.DisplayMember = "DISPLAYNAME";
                this.comboBoxFilterValue.ValueMember = "PERSONNELID";
                this.comboBoxFilterValue.DataSource = qPersonnel.DefaultView;
            
        }

        private void loadConditionsCombo()
        {
                // Same query as loadStatusCombo, but for the asset-condition pick list.
                AssetManager.BLL.PickListValues qPickList = new AssetManager.BLL.PickListValues();
                qPickList.Where.PickList_ID.Value = (int)PickList.IDs.AssetCondition;
                qPickList.Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                qPickList.Query.Load();
                qPickList.Sort = "DisplayText";
                this.comboBoxFilterValue.DisplayMember = "DisplayText";
                this.comboBoxFilterValue.ValueMember = "PickListValueID";
                this.comboBoxFilterValue.DataSource = qPickList.DefaultView;
   
        }

        private void loadLocationsCombo()
        {
            // Loads all locations sorted by name, with LocationID as the value used in the
            // LOCATION_ID clause.
            AssetLocationsRepository rep_Locations = new AssetLocationsRepository();
            rep_Locations.LoadAll();
            rep_Locations.Sort = "LocationName";
            this.comboBoxFilterValue.DisplayMember = "LocationName";
            this.comboBoxFilterValue.ValueMember = "LocationID";
            this.comboBoxFilterValue.DataSource = rep_Locations.DefaultView;
        }

        private void loadDistinctFieldCombo(string FieldName)
        {
            // Loads the distinct values of one asset column in ascending order, with the same
            // column as display and value, so the shown text is the filter value itself. FieldName
            // goes to the query builder as a column name, so it must match a column of the assets
            // table.
            AssetManager.BLL.Assets qAssets = new AssetManager.BLL.Assets();
            qAssets.Query.AddResultColumn(FieldName);
            qAssets.Query.AddOrderBy(FieldName, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            qAssets.Query.Distinct = true;
            qAssets.Query.Load();

            this.comboBoxFilterValue.DisplayMember = FieldName;
            this.comboBoxFilterValue.ValueMember = FieldName;
            this.comboBoxFilterValue.DataSource = qAssets.DefaultView;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when there is one, then lets the base form release
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout that creates the controls and fills the group-by, filter-by and
        /// sort lists with fixed display text, which the mapping properties must match exactly.
        /// Only the filter-by combo is wired to a change handler. The include-children checkbox and
        /// the three next-due controls start hidden, and both checkboxes start ticked. Layout stays
        /// suspended until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            comboBoxGroupBy = new TelreRo.Common.Forms.Controls.KZComboBox();
            label1 = new KryptonLabel();
            label2 = new KryptonLabel();
            comboBoxFilterBy = new TelreRo.Common.Forms.Controls.KZComboBox();
            comboBoxFilterValue = new TelreRo.Common.Forms.Controls.KZComboBox();
            label3 = new KryptonLabel();
            comboBoxSortByField = new TelreRo.Common.Forms.Controls.KZComboBox();
            label4 = new KryptonLabel();
            kryptonCheckBoxIncludeChildren = new KryptonCheckBox();
            kryptonLabelNextDueDays = new KryptonLabel();
            kryptonNumericUpDownNextDueDays = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            kryptonCheckBoxNextDue = new KryptonCheckBox();
            ((ISupportInitialize)panelMiddle).BeginInit();
            panelMiddle.SuspendLayout();
            ((ISupportInitialize)panelBottomLeft).BeginInit();
            ((ISupportInitialize)comboBoxGroupBy).BeginInit();
            ((ISupportInitialize)comboBoxFilterBy).BeginInit();
            ((ISupportInitialize)comboBoxFilterValue).BeginInit();
            ((ISupportInitialize)comboBoxSortByField).BeginInit();
            SuspendLayout();
            // 
            // panelMiddle
            // 
            panelMiddle.Controls.Add(kryptonNumericUpDownNextDueDays);
            panelMiddle.Controls.Add(kryptonCheckBoxNextDue);
            panelMiddle.Controls.Add(kryptonLabelNextDueDays);
            panelMiddle.Controls.Add(kryptonCheckBoxIncludeChildren);
            panelMiddle.Controls.Add(comboBoxSortByField);
            panelMiddle.Controls.Add(comboBoxFilterValue);
            panelMiddle.Controls.Add(comboBoxFilterBy);
            panelMiddle.Controls.Add(comboBoxGroupBy);
            panelMiddle.Controls.Add(label4);
            panelMiddle.Controls.Add(label3);
            panelMiddle.Controls.Add(label2);
            panelMiddle.Controls.Add(label1);
            // 
            // buttonCancel
            // 
            buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Values.Text = "Ok";
            // 
            // kryptonHeader1
            // 
            kryptonHeader1.Values.Description = "";
            kryptonHeader1.Values.Heading = @" Set report options";
            kryptonHeader1.Values.Image = null;
            // 
            // comboBoxGroupBy
            // 
            comboBoxGroupBy.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGroupBy.DropDownWidth = 139;
            comboBoxGroupBy.Items.AddRange(new object[] { "Account Code", "Asset", "Asset Type", "Brand", "Condition", "Custodian", "Location", "Manufacturer", "Model", "PO Number", "Status", "Vendor" });
            comboBoxGroupBy.Location = new Point(71, 20);
            comboBoxGroupBy.Name = "comboBoxGroupBy";
            comboBoxGroupBy.Size = new Size(139, 20);
            comboBoxGroupBy.TabIndex = 0;
            // 
            // label1
            // 
            label1.LabelStyle = LabelStyle.BoldPanel;
            label1.Location = new Point(8, 23);
            label1.Name = "label1";
            label1.Size = new Size(60, 16);
            label1.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.TabIndex = 1;
            label1.Values.Text = "Group by:";
            // 
            // label2
            // 
            label2.LabelStyle = LabelStyle.BoldPanel;
            label2.Location = new Point(8, 75);
            label2.Name = "label2";
            label2.Size = new Size(54, 16);
            label2.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.TabIndex = 3;
            label2.Values.Text = "Filter by:";
            // 
            // comboBoxFilterBy
            // 
            comboBoxFilterBy.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFilterBy.DropDownWidth = 139;
            comboBoxFilterBy.Items.AddRange(new object[] { "*None*", "Account Code", "Asset Type", "Brand", "Condition", "Custodian", "Location", "Manufacturer", "Model", "PO Number", "Status", "Vendor" });
            comboBoxFilterBy.Location = new Point(71, 73);
            comboBoxFilterBy.Name = "comboBoxFilterBy";
            comboBoxFilterBy.Size = new Size(139, 20);
            comboBoxFilterBy.TabIndex = 2;
            comboBoxFilterBy.SelectedIndexChanged += comboBoxFilterBy_SelectedIndexChanged;
            // 
            // comboBoxFilterValue
            // 
            comboBoxFilterValue.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFilterValue.DropDownWidth = 139;
            comboBoxFilterValue.Location = new Point(235, 73);
            comboBoxFilterValue.Name = "comboBoxFilterValue";
            comboBoxFilterValue.Size = new Size(184, 20);
            comboBoxFilterValue.TabIndex = 4;
            // 
            // label3
            // 
            label3.Location = new Point(214, 75);
            label3.Name = "label3";
            label3.Size = new Size(17, 16);
            label3.TabIndex = 5;
            label3.Values.Text = "=";
            // 
            // comboBoxSortByField
            // 
            comboBoxSortByField.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSortByField.DropDownWidth = 139;
            comboBoxSortByField.Items.AddRange(new object[] { "Account Code", "Asset Type", "Barcode", "Brand", "Custodian", "Description", "Location", "Manufacturer", "Model", "Next Service Due Date", "PO Number", "Serial Number", "Status", "Value", "Vendor" });
            comboBoxSortByField.Location = new Point(71, 47);
            comboBoxSortByField.Name = "comboBoxSortByField";
            comboBoxSortByField.Size = new Size(139, 20);
            comboBoxSortByField.TabIndex = 6;
            // 
            // label4
            // 
            label4.LabelStyle = LabelStyle.BoldPanel;
            label4.Location = new Point(8, 50);
            label4.Name = "label4";
            label4.Size = new Size(49, 16);
            label4.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.TabIndex = 7;
            label4.Values.Text = "Sort by:";
            // 
            // kryptonCheckBoxIncludeChildren
            // 
            kryptonCheckBoxIncludeChildren.Checked = true;
            kryptonCheckBoxIncludeChildren.CheckState = CheckState.Checked;
            kryptonCheckBoxIncludeChildren.Location = new Point(235, 99);
            kryptonCheckBoxIncludeChildren.Name = "kryptonCheckBoxIncludeChildren";
            kryptonCheckBoxIncludeChildren.Size = new Size(117, 16);
            kryptonCheckBoxIncludeChildren.TabIndex = 8;
            kryptonCheckBoxIncludeChildren.Values.Text = "Include Sub Types";
            kryptonCheckBoxIncludeChildren.Visible = false;
            // 
            // kryptonLabelNextDueDays
            // 
            kryptonLabelNextDueDays.LabelStyle = LabelStyle.BoldPanel;
            kryptonLabelNextDueDays.Location = new Point(287, 122);
            kryptonLabelNextDueDays.Name = "kryptonLabelNextDueDays";
            kryptonLabelNextDueDays.Size = new Size(36, 16);
            kryptonLabelNextDueDays.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabelNextDueDays.TabIndex = 10;
            kryptonLabelNextDueDays.Values.Text = "Days";
            kryptonLabelNextDueDays.Visible = false;
            // 
            // kryptonNumericUpDownNextDueDays
            // 
            kryptonNumericUpDownNextDueDays.Location = new Point(236, 121);
            kryptonNumericUpDownNextDueDays.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            kryptonNumericUpDownNextDueDays.Name = "kryptonNumericUpDownNextDueDays";
            kryptonNumericUpDownNextDueDays.Size = new Size(52, 19);
            kryptonNumericUpDownNextDueDays.TabIndex = 11;
            kryptonNumericUpDownNextDueDays.Visible = false;
            // 
            // kryptonCheckBoxNextDue
            // 
            kryptonCheckBoxNextDue.Checked = true;
            kryptonCheckBoxNextDue.CheckState = CheckState.Checked;
            kryptonCheckBoxNextDue.Location = new Point(75, 123);
            kryptonCheckBoxNextDue.Name = "kryptonCheckBoxNextDue";
            kryptonCheckBoxNextDue.Size = new Size(158, 16);
            kryptonCheckBoxNextDue.TabIndex = 12;
            kryptonCheckBoxNextDue.Values.Text = "And Next Due Date Within:";
            kryptonCheckBoxNextDue.Visible = false;
            // 
            // AssetReportOptions
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(431, 252);
            Name = "AssetReportOptions";
            ((ISupportInitialize)panelMiddle).EndInit();
            panelMiddle.ResumeLayout(false);
            panelMiddle.PerformLayout();
            ((ISupportInitialize)panelBottomLeft).EndInit();
            ((ISupportInitialize)comboBoxGroupBy).EndInit();
            ((ISupportInitialize)comboBoxFilterBy).EndInit();
            ((ISupportInitialize)comboBoxFilterValue).EndInit();
            ((ISupportInitialize)comboBoxSortByField).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
