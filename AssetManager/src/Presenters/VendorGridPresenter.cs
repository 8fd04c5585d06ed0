/*
 * Presents the vendor list on the main form. The constructor configures the vendor view as grid 3,
 * restores the saved sort, loads all vendors into a BindingSource, and then subscribes to the
 * view's events. All state is static (view, binding source, vendors entity and sort expression),
 * so the static LoadAll that the import listener calls works on the same grid. Saves from the
 * vendor form come back through vendorFormPresenter_VendorSaved, which updates one row in place or
 * reloads everything. Search sets a filter on the binding source, and grid sorts are written to
 * the app settings so the next load reuses them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.UserControls;
using TelreRo.Common;
using TelreRo.Common.Forms;

namespace AssetManager.Presenters
{
    internal class VendorGridPresenter
    {
        private static VendorsView vendorsView;
        private static BindingSource bindingSource;
        private static CurrencyManager currencyManager;
        private static Vendors vendors;
        /// <summary>
        /// Mirrors AppSettings.Default.SortExpressionVendors and is applied on every reload.
        /// </summary>
        private static string sortExpression;

        public VendorGridPresenter()
        {
            // This must run before LoadAll. LoadAll only binds the data when vendorsView is set,
            // and configurevendorsView is what sets it.
            configurevendorsView(3, "Vendors");
            // The sort is read before LoadAll because setBindingSource applies it.
            sortExpression = AppSettings.Default.SortExpressionVendors;
            LoadAll();

            vendorsView.VendorClicked += new EventHandler(vendorsView_EditItem);
            vendorsView.NewVendorClicked += new EventHandler(vendorsView_NewVendorClicked);
            vendorsView.DeleteVendorClicked += new EventHandler(vendorsView_DeleteVendorClicked);
            vendorsView.SearchClicked += new EventHandler(vendorsView_SearchClicked);
            vendorsView.ExportVendorsClicked += new EventHandler(vendorsView_ExportVendorsClicked);
            vendorsView.Grid.DuplicateItemsClicked += new EventHandler(vendorsView_DuplicateVendor);
            vendorsView.Grid.RowCountChanged += new EventHandler(Grid_RowCountChanged);

            vendorsView.Grid.GridView.Sorted += GridView_Sorted;
        }

        /// <summary>
        /// Handles the Sorted event of the GridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void GridView_Sorted(object sender, EventArgs e)
        {
            if (vendors != null)
            {
                // The grid sorts through the binding source onto the entity's DefaultView, so the
                // entity's Sort holds the grid's current sort.
                sortExpression = vendors.Sort;
                AppSettings.Default.SortExpressionVendors = sortExpression;
            }
        }

        /// <summary>
        /// Handles the RowCountChanged event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void Grid_RowCountChanged(object sender, EventArgs e)
        {
            Program.MainForm.SetCurrentRowCount(vendorsView.Grid.GridView.RowCount);
        }

        /// <summary>
        /// Handles the SearchClicked event of the vendorsView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void vendorsView_SearchClicked(object sender, EventArgs e)
        {
            filterResults();
        }

        /// <summary>
        /// Handle Delete Vendor click from the grid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vendorsView_DeleteVendorClicked(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Vendors vendors = new Vendors();
                // The sender is the selected grid rows, and each row's bound DataRowView supplies
                // its VendorID.
                foreach (DataGridViewRow dgvr in (DataGridViewSelectedRowCollection)sender)
                {
                    int vendorID = Convert.ToInt32(((DataRowView)dgvr.DataBoundItem).Row["VendorID"]);
                    vendors.LoadByPrimaryKey(vendorID);
                    vendors.MarkAsDeleted();
                    // Each vendor is deleted in its own save, so vendors handled before an
                    // exception stay deleted.
                    vendors.Save();
                }

                // Convert.ToInt32(null) returns 0, so updateRowByDbKey looks up VendorID 0. When
                // no vendor has that ID, the whole list reloads and the deleted rows disappear.
                vendorFormPresenter_VendorSaved(null, null);
            }

            catch (NullReferenceException)
            {
                // A NullReferenceException anywhere in the loop is reported as a missing vendor.
                MessageBoxInformation.Show("The vendor you are attempting to delete could not be found in the database. " +
                                "It may have been deleted by another user.", "Missing vendor");
            }

            catch (AuthorizationFailedException)
            {
                MessageBoxInformation.Show("The vendor could not be deleted while logged into the database " +
                                                "with read-only access.", "Database is read-only");
            }

            finally
            {
                // The cursor is restored on every path, including the caught exceptions.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handle New Vendor click from the grid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vendorsView_NewVendorClicked(object sender, EventArgs e)
        {
            if (!Program.IsLicensed())
            {
                // Only unlicensed copies check the trial. When TrialExceeded returns true, no form
                // opens.
                if (Program.TrialExceeded("Vendors"))
                {
                    return;
                }
            }

            // An ID of -1 asks the form presenter for a new vendor.
            VendorFormPresenter vendorFormPresenter = new VendorFormPresenter(-1);
            vendorFormPresenter.OpenForm();
            vendorFormPresenter.VendorSaved += new EventHandler(vendorFormPresenter_VendorSaved);
        }

        /// <summary>
        /// Handle Vendor Item Edit from the Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vendorsView_EditItem(object sender, EventArgs e)
        {
            // The ID is taken from ItemArray[0], so VendorID must be the first column of the bound
            // table.
            VendorFormPresenter vendorFormPresenter = new VendorFormPresenter(Convert.ToInt32(((DataRowView)((DataGridViewRow)(sender)).DataBoundItem).Row.ItemArray[0]));
            vendorFormPresenter.OpenForm();
            vendorFormPresenter.VendorSaved += new EventHandler(vendorFormPresenter_VendorSaved);
        }

        /// <summary>
        /// Handle Vendor Saved event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vendorFormPresenter_VendorSaved(object sender, EventArgs e)
        {
            // The sender is the saved vendor's ID.
            updateRowByDbKey(Convert.ToInt32(sender));
        }

        private void vendorsView_DuplicateVendor(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selRows = (DataGridViewSelectedRowCollection)sender;
            if (selRows.Count == 0)
            {
                MessageBoxInformation.Show("Please select a vendor record in the list view.", "Nothing selected");
                return;
            }

            string msg = "You are about to copy the selected record(s) to a new record(s).  Do you want to continue?";
            string cap = "Copy selected records?";
            DialogResult dlgRes = MessageBoxYesNoQuestion.Show(msg, cap);
            if (dlgRes != DialogResult.Yes) return;

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The selected rows are turned into IDs through their VendorID column.
                int[] ids = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(selRows, "VendorID");

                Vendors oldVendors = new Vendors();
                Vendors newVendors = new Vendors();

                foreach (int id in ids)
                {
                    oldVendors.LoadByPrimaryKey(id);
                    newVendors.AddNew();

                    foreach (DataColumn dc in oldVendors.DefaultView.Table.Columns)
                    {
                        // The ID, number and both dates are not copied. Every other column value
                        // is copied from the loaded row.
                        if (dc.ColumnName != "VendorID" & dc.ColumnName != "VendorNumber" & dc.ColumnName != "DateCreated" & dc.ColumnName != "DateUpdated")
                        {
                            newVendors.SetColumn(dc.ColumnName, oldVendors.DefaultView.Table.Rows[0][dc.ColumnName]);
                        }
                    }

                    newVendors.AutoBarcode = true;
                    newVendors.Save();
                }

                // A full reload is needed so the new copies appear in the grid.
                LoadAll();
            }

            catch (IndexOutOfRangeException)
            {
                MessageBoxInformation.Show("The vendor you are attempting to duplicate could not be found in the database. " +
                                "It may have been deleted by another user.", "Missing vendor");
            }

            catch (AuthorizationFailedException)
            {
                MessageBoxInformation.Show("The vendor could not be duplicated while logged into the database " +
                                                "with read-only access.", "Database is read-only");
            }

            finally
            {
                // The cursor is restored on every path, including the caught exceptions.
                Cursor.Current = Cursors.Default;
            }
        }

        private static void importProcess1_ImportCompleted(object sender, EventArgs e)
        {
            // The list reloads after an import finishes, using the static state.
            LoadAll();
        }

        private void vendorsView_ExportVendorsClicked(object sender, EventArgs e)
        {
            Program.ExportDataPresenter.OpenForm("Vendors");
        }

        public static void AddImportListener(ImportForm importForm)
        {
            // The method is static so an import form can be hooked up without a presenter
            // instance.
            importForm.importProcess1.ImportCompleted += new EventHandler(importProcess1_ImportCompleted);
        }

        /// <summary>
        /// Each call builds a new entity and a new BindingSource. Any search filter set on the old
        /// binding source is not carried over.
        /// </summary>
        public static void LoadAll()
        {
            setBindingSource();

            if (vendorsView != null)
            {
                vendorsView.Grid.DataSource = bindingSource;
            }

            // A vendor timestamp is recorded after each full reload, as updateRowByDbKey also does
            // after an in-place update.
            global::BLL.TimeStamps.UpdateTimeStamp(AppDataChangeType.Vendors);
        }

        private static void configurevendorsView(int gridID, string recordType)
        {
            vendorsView = Program.MainForm.VendorListView;
            // Grid ID, item type and record type are set before SetColumns, which builds the
            // columns.
            vendorsView.Grid.GridID = gridID;
            vendorsView.Grid.GridItemType = "Vendor";
            vendorsView.Grid.RecordType = recordType;
            vendorsView.Grid.SetColumns();
        }

        /// <summary>
        /// Load the DataSet and setup the BindingSource
        /// </summary>
        private static void setBindingSource()
        {
            vendors = new Vendors();
            vendors.LoadAllWithoutNotes();
            try
            {
                // A stored sort the loaded view cannot apply throws. It is cleared in memory and
                // in the settings so the next load does not fail on it again.
                vendors.Sort = sortExpression;
            }
            catch
            {
                sortExpression = string.Empty;
                AppSettings.Default.SortExpressionVendors = string.Empty;
            }
            
            // The binding source is bound to the entity's DefaultView member, so grid sorting and
            // filtering act on that view.
            bindingSource = new BindingSource(vendors, "DefaultView");
            currencyManager = bindingSource.CurrencyManager;
        }

        /// <summary>
        /// Filter results based on the search box text
        /// </summary>
        private static void filterResults()
        {
            string searchText = string.Empty;

            // Text equal to the box's default text, ignoring surrounding spaces, is treated as an
            // empty search.
            if (vendorsView.SearchBox.Text.Length > 0 && vendorsView.SearchBox.Text.Trim() != vendorsView.SearchBox.DefaultText.Trim())
            {
                searchText = vendorsView.SearchBox.Text.Trim();
            }

            string filterString = Searcher.VendorSearchFilter(searchText);

            ((BindingSource)vendorsView.Grid.GridView.DataSource).Filter = filterString;

            // The row count is read after the filter is applied, so zero means nothing matched.
            if (vendorsView.Grid.GridView.Rows.Count == 0)
            {
                vendorsView.ShowNoResultsMessage(true);
            }
            else
            {
                vendorsView.ShowNoResultsMessage(false);
            }
        }

        private static void updateRowByDbKey(int VendorID)
        {
            //bring the selected record back to the DataSet
            Vendors vendors = new Vendors();

            vendors.Where.VendorID.Value = VendorID;
            vendors.Where.VendorID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            // The query fetches the saved vendor's current values from the database.
            vendors.Query.Load();

            // No row means the vendor no longer exists, for example after a delete, so the list
            // reloads.
            if (vendors.RowCount == 0)
            {
                LoadAll();
                return;
            }

            DataRow row = vendors.DefaultView.Table.Rows[0];

            //find the selected record
            int rowIndex = ((BindingSource)vendorsView.Grid.GridView.DataSource).Find("VendorID", VendorID);
            // Find searches the binding list and returns -1 when the vendor is not in it, such as
            // a newly added vendor. A set ReloadFlag also forces a full reload.
            if (rowIndex == -1 || global::BLL.TimeStamps.ReloadFlag)
            {
                LoadAll();
            }

            else
            {
                global::BLL.TimeStamps.UpdateTimeStamp(AppDataChangeType.Vendors);

                // Columns are copied into the found row, whether or not it is the binding's
                // current position. The row is taken once, as a sorted view moves it when a
                // written column changes its place.
                DataRow gridRow = ((DataRowView)((BindingSource)vendorsView.Grid.GridView.DataSource)[rowIndex]).Row;
                // Each grid column is read by name from the queried row, so both tables must share
                // column names.
                foreach (DataColumn dc in gridRow.Table.Columns)
                {
                    //update column values
                    gridRow[dc.ColumnName] = row[dc.ColumnName];
                }

                ((BindingSource)vendorsView.Grid.GridView.DataSource).EndEdit();
            }
        }
    }
}
