/*
 * Presents service agreements in the contracts view. The constructor wires the view's events to
 * handlers, loads the navigation tree, adds a key column, builds the stored columns for grid 1 and
 * selects a default node. Selecting a node refills the grid, delete asks for confirmation before
 * removing records and grid rows, and add and edit open a form presenter. The view and the
 * agreements entity are static, so every handler shares them, and each LoadByPrimaryKey replaces
 * what the entity held before. Constructing the presenter again adds another set of handlers to
 * the same shared view.
 */
using System;
using System.Windows.Forms;
using AssetManager.BLL;
using System.Data;
using AssetManager.UserControls;
using TelreRo.Common.Forms;

namespace AssetManager.Presenters
{
    class ServiceAgreementGridPresenter : GridPresenterBase
    {
        /// <summary>
        /// The static initializer captures Views.ContractsView once, when the class is first used.
        /// </summary>
        private static ViewBase viewControl = Views.ContractsView;
        private static ServiceAgreements agreements;

        //Constructor
        public ServiceAgreementGridPresenter()
        {
            agreements = new ServiceAgreements();

            viewControl.SelectedNodeChanged += new EventHandler(assetViewControl_SelectedNodeChanged);
            viewControl.GridClicked += new EventHandler(assetViewControl_ServiceAgreementClicked);
            viewControl.DeleteItem += new EventHandler(assetViewControl_DeleteServiceAgreement);
            viewControl.AddItem += new EventHandler(assetViewControl_AddServiceAgreement);
            viewControl.EditItem += new EventHandler(assetViewControl_EditServiceAgreement);

            viewControl.Navigation.SelectGroup("Type");
            // Called with nulls; its body is empty.
            ServiceAgreementPresenter_SelectedGroupChanged(null, null);
            
            // The nodes must be loaded before selectDefaultChildNode below, because that method
            // reads Nodes[0] of the tree.
            Views.ContractsView.Navigation.LoadNavigationNodes();

            // A width of 0 keeps the key column out of sight while grid rows can still be found by
            // ServiceAgreementID.
            viewControl.AddGridViewColumn("ServiceAgreementID", "ID", 0);

            // Grid ID 1 must match the ID used when saving widths in GridView_ColumnResized.
            loadColumnHeaders(1, viewControl);
            selectDefaultChildNode(viewControl.Navigation.SelectedGroup);
            viewControl.GridView.ColumnResized += new EventHandler(GridView_ColumnResized);
        }

        private void GridView_ColumnResized(object sender, EventArgs e)
        {
            // Each resize rewrites the stored widths of every column in grid 1.
            saveGridColumnWidths(1, viewControl);
        }

        /// <summary>
        /// Duplicates the selected service agreements as new records
        /// </summary>
        /// <param name="sender">The IDs of the service agreements to duplicate</param>
        private void assetViewControl_DuplicateServiceAgreement(object sender, EventArgs e)
        {
            // The sender carries the record IDs as an int array.
            int[] ids = (int[])sender;

            if (ids.Length == 0) return;

            ServiceAgreements newAgreements = new ServiceAgreements();

            foreach (int id in ids)
            {
                agreements.LoadByPrimaryKey(id);
                newAgreements.AddNew();

                foreach (DataColumn dc in agreements.DefaultView.Table.Columns)
                {
                    // The barcode and ID are left out, so the copy gets its own ID from the save.
                    if (dc.ColumnName != "ServiceAgreementBarcode" & dc.ColumnName != "ServiceAgreementID")
                    {
                        newAgreements.SetColumn(dc.ColumnName, agreements.DefaultView.Table.Rows[0][dc.ColumnName]);
                    }
                }

                // A placeholder number lets the first save create the record. After that save the
                // number is set to the new ID text, so a copy saved as ID 57 gets number "57". The
                // barcode is then formatted and saved a second time.
                newAgreements.ServiceAgreementNumber = "tempValue";
                newAgreements.Save();
                newAgreements.ServiceAgreementNumber = newAgreements.s_ServiceAgreementID;
                newAgreements.AutoBarcode = true;
                newAgreements.FormatBarcode();
                newAgreements.Save();
            }
        }

        //(Right-Click menu) Edit Service Agreement Item
        private void assetViewControl_EditServiceAgreement(object sender, EventArgs e)
        {
            editServiceAgreement(sender);
        }

        private void assetViewControl_AddServiceAgreement(object sender, EventArgs e)
        {
            addServiceAgreement();
        }

        private void assetViewControl_DeleteServiceAgreement(object sender, EventArgs e)
        {
            deleteSelectedServiceAgreements(sender);
        }

        //Double-click on a Service Agreement
        private void assetViewControl_ServiceAgreementClicked(object sender, EventArgs e)
        {
            editServiceAgreement(sender);
        }

        //Edit the Service Agreement from the Right-Click menu or from Double-Click
        private static void editServiceAgreement(object sender)
        {
            ServiceAgreementFormPresenter assetFormPresenter = new ServiceAgreementFormPresenter();
            // The sender is converted to the record ID to open.
            assetFormPresenter.OpenEdit(Convert.ToInt32(sender));
        }

        //Event handler for when a Service Agreement is edited
        private static void assetFormPresenter_ServiceAgreementEdited(object sender, EventArgs e)
        {
            // If the record can no longer be loaded, the grid row is left unchanged.
            if (!(agreements.LoadByPrimaryKey((int)sender))) return;

            viewControl.UpdateGridViewItem(agreements, "ServiceAgreementID");
        }

        //deletes one or more selected service agreements
        private static void deleteSelectedServiceAgreements(object sender)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected items?", "Confirm delete") == DialogResult.Yes)
            {
                int[] ids = (int[])sender;

                foreach (int id in ids)
                {
                    agreements.LoadByPrimaryKey(id);
                    // Each record is deleted in its own save, and its grid row is removed right
                    // after. Records handled before a failure stay deleted.
                    agreements.MarkAsDeleted();
                    agreements.Save();

                    viewControl.DeleteGridViewItem(id);
                }
            }
        }

        //Event handler for Adding a Service Agreement from the Menu Bar
        private static void addServiceAgreement()
        {
            ServiceAgreementFormPresenter assetFormPresenter = new ServiceAgreementFormPresenter();
            assetFormPresenter.OpenNew();
        }

        //Event handler for when a Service Agreement is Added
        private static void assetFormPresenter_ServiceAgreementAdded(object sender, EventArgs e)
        {
            agreements.LoadByPrimaryKey((int)sender);
        }

        private void assetViewControl_SelectedNodeChanged(object sender, EventArgs e)
        {
            // Pending UI messages are processed before the wait cursor is shown and the grid
            // reloads.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            if (e != null)
            {
                // The node's Name must hold a number, because Convert.ToInt32 throws on other
                // text.
                loadNodeByGroupID(Convert.ToInt32(((TreeViewEventArgs)e).Node.Name));
            }

            Cursor.Current = Cursors.Default;
        }

        //Load the service agreement group
        private static void loadNodeByGroupID(int groupID)
        {
            // The grid is filled from a reader over the agreements query and keyed on
            // ServiceAgreementID.
            viewControl.LoadGridViewData(agreements.Query.ReturnReader(), "ServiceAgreementID");
        }

        private void ServiceAgreementPresenter_SelectedGroupChanged(object sender, EventArgs e)
        {
        }
    }
}
