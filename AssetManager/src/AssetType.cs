using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Presenters;
using BLL.Entities;

namespace AssetManager
{
    /// <summary>
    /// Dialog for a new or edited asset type: its name, the type it sits under, the account code
    /// new assets of the type start with, and whether their asset numbers are made automatically.
    /// </summary>
    public partial class AssetType : ThreePanelForm
    {
        /// <summary>
        /// -1 for a new asset type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AssetGroupId { get; set; } = -1;

        public AssetType(AssetGroup assetGroup)
        {
            this.InitializeComponent();

            AssetGroupId = assetGroup.AssetGroupID;
            if (AssetGroupId != -1)
            {
                kryptonHeader1.Values.Heading = " Edit the asset type";
                Text = "Edit Asset Type";
            }
            // The combo needs its data source before SelectedValue is set.
            LoadParentAssetTypes();
            textBoxAssetType.Text = assetGroup.AssetGroupName;
            comboBoxParentAssetType.SelectedValue = assetGroup.ParentAssetGroup_ID;
            kryptonTextBoxAccountCode.Text = assetGroup.DefaultAccountCode;
            kryptonCheckBoxAutoBarcode.Checked = assetGroup.AutoBarcode;

            Application.Idle += Application_Idle;
        }

        /// <summary>
        /// A new instance is built on each access from the current field values.
        /// </summary>
        public AssetGroup AssetGroup => new AssetGroup
        {
            AssetGroupID = AssetGroupId,
            // Convert.ToInt32 returns 0 for a null SelectedValue.
            ParentAssetGroup_ID = Convert.ToInt32(comboBoxParentAssetType.SelectedValue),
            AssetGroupName = textBoxAssetType.Text.Trim(),
            DefaultAccountCode = kryptonTextBoxAccountCode.Text.Trim(),
            AutoBarcode = kryptonCheckBoxAutoBarcode.Checked
        };

        private void Application_Idle(object sender, EventArgs e)
        {
            // A type needs a name and a place in the tree.
            buttonOk.Enabled = textBoxAssetType.Text.Trim().Length > 0 && comboBoxParentAssetType.SelectedValue != null;
        }

        /// <summary>
        /// Every type but the one edited, under a first row for the top of the tree (id 0).
        /// </summary>
        private void LoadParentAssetTypes()
        {
            var assetGroups = new AssetGroupsRepository();
            assetGroups.LoadAll();
            // A type cannot sit under itself; its sub-types are refused when it is saved.
            assetGroups.Filter = "AssetGroupID <> " + AssetGroupId;
            assetGroups.Sort = "AssetGroupName";
            DataTable table = assetGroups.DefaultView.ToTable();
            DataRow top = table.NewRow();
            top["AssetGroupID"] = 0;
            top["AssetGroupName"] = "(Top level)";
            table.Rows.InsertAt(top, 0);

            comboBoxParentAssetType.DataSource = table;
            comboBoxParentAssetType.ValueMember = "AssetGroupID";
            comboBoxParentAssetType.DisplayMember = "AssetGroupName";
        }

        private void buttonCancel_Click(object sender, EventArgs e) => Close();

        private void buttonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void AssetType_Shown(object sender, EventArgs e)
        {
            textBoxAssetType.Focus();
        }

        private void kryptonButtonParentAssetTypeSearch_Click(object sender, EventArgs e)
        {
            SearchSelectionFieldValuesFormPresenter.SearchHierarchicalAssetGroupsPickList(comboBoxParentAssetType);
        }
    }
}
