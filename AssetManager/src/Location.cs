/*
 * Dialog that creates or edits one location: the constructor copies an AssetLocation into the
 * name, barcode and parent fields after loading the parent choices, and AssetLocation reads them
 * back as a new object. While the dialog is open, an Application.Idle handler enables Ok only when
 * a parent is selected; the designer's Dispose removes that handler. Ok checks that a non-empty
 * barcode belongs to no other location, then closes with DialogResult.OK; otherwise the dialog
 * stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Presenters;
using BLL.Entities;
using TelreRo.Common.Forms.Controls;
using TelreRo.Common.Services;
using Krypton.Toolkit;
using MyGeneration.dOOdads;

namespace AssetManager
{
    public partial class Location : ThreePanelForm
    {
        /// <summary>
        /// -1 marks a location not yet stored; LoadSubLocations and the barcode check both read it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LocationId { get; set; } = -1;

        public Location(AssetLocation assetLocation)
        {
            this.InitializeComponent();

            // LocationId must be set before LoadSubLocations, which uses it to leave this location
            // out of the parent list, and the list must be bound before SelectedValue is set, or
            // the parent could not be selected.
            LocationId = assetLocation.LocationID;
            LoadSubLocations();
            textBoxLocation.Text = assetLocation.LocationName;
            kryptonTextBoxLocationBarcode.Text = assetLocation.LocationBarcode;
            comboBoxParentLocation.SelectedValue = assetLocation.ParentLocation_ID;

            Application.Idle += Application_Idle;
        }
        
        private void Application_Idle(object sender, EventArgs e)
        {
            // The (Top level) row has value 0, not null, so choosing it still enables Ok.
            buttonOk.Enabled = comboBoxParentLocation.SelectedValue != null;
        }

        private void LoadSubLocations()
        {
            var dt = new AssetLocationsRepository();
           
            // For a new location every stored location can be a parent; otherwise this location
            // itself is left out, so it cannot be chosen as its own parent.
            if (LocationId == -1)
            {
                dt.LoadAll();
            }
            else
            {
                dt.Where.LocationID.Value = LocationId;
                dt.Where.LocationID.Operator = WhereParameter.Operand.NotEqual;
                dt.Query.Load();
            }
          
            // A location at the top of the tree has parent 0; the first row offers that place.
            DataRow top = dt.DefaultView.Table.NewRow();
            top["LocationID"] = 0;
            top["LocationName"] = "(Top level)";
            dt.DefaultView.Table.Rows.InsertAt(top, 0);
            comboBoxParentLocation.DataSource = dt.DefaultView;
            comboBoxParentLocation.ValueMember = "LocationID";
            comboBoxParentLocation.DisplayMember = "LocationName";
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LocationText
        {
            get { return textBoxLocation.Text; }
            set { textBoxLocation.Text = value; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LocationBarcode
        {
            get { return kryptonTextBoxLocationBarcode.Text; }
            set { kryptonTextBoxLocationBarcode.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ParentLocationId
        {
            // Convert.ToInt32 turns a null selection into 0, the same value as the top level.
            get { return Convert.ToInt32(comboBoxParentLocation.SelectedValue); }
            set { comboBoxParentLocation.SelectedValue = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FormHeaderText
        {
            get { return kryptonHeader1.Text; }
            set { kryptonHeader1.Text = value; }
        }

        /// <summary>
        /// Each read builds a new object from the current field values, so later edits are not
        /// reflected in an object already taken.
        /// </summary>
        public AssetLocation AssetLocation => new AssetLocation
        {
            LocationID = LocationId, 
            ParentLocation_ID = ParentLocationId,
            LocationName = LocationText,
            LocationBarcode = LocationBarcode,
        };

        private void buttonCancel_Click(object sender, EventArgs e) => Close();

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // On a clash the message is shown and the method returns without setting DialogResult,
            // so the dialog stays open for another barcode.
            if (!LocationBarcodeIsUniqueOrEmpty(LocationBarcode))
            {
                var title = "Location Barcode Already In-Use";
                var message = "This Location Barcode is already in use. Please enter a unique Location Barcode";
                new MessageBoxService().ShowInformation(message, title);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private bool LocationBarcodeIsUniqueOrEmpty(string locationBarcode)
        {
            // An empty barcode is never compared with other locations.
            if (string.IsNullOrEmpty(LocationBarcode))
            {
                return true;
            }
            
            // Looks for rows with a different LocationID and the same barcode; for a new location,
            // with id -1, every stored location is compared.
            var dt = new AssetLocationsRepository();
            dt.Where.LocationID.Value = LocationId;
            dt.Where.LocationID.Operator = WhereParameter.Operand.NotEqual;
            
            dt.Where.LocationID.Conjuction = WhereParameter.Conj.And;
            dt.Where.LocationBarcode.Value = locationBarcode;
            dt.Where.LocationBarcode.Operator = WhereParameter.Operand.Equal;
            dt.Where.LocationBarcode.Conjuction = WhereParameter.Conj.And;

            // True when the query loads no row, meaning no other location holds this barcode.
            return !dt.Query.Load() || (dt.RowCount == 1 && dt.LocationID == LocationId);
        }

        private void Location_Shown(object sender, EventArgs e)
        {
            textBoxLocation.Focus();
        }

        private void kryptonButtonSubLocationSearch_Click(object sender, EventArgs e)
        {
            // The presenter is given the combo box itself, so its picker works on that control's
            // list and selection.
            SearchSelectionFieldValuesFormPresenter.SearchHierarchicalAssetLocationsPickList(comboBoxParentLocation);
        }
    }
}
