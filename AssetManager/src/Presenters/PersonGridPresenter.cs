/*
 * Shows personnel records in a shared personnel view. The constructor connects the view's events
 * to handlers, and the handlers fill the grid from AllPersonnelFieldsView queries chosen by the
 * selected navigation node, a search string or a group ID. Add, edit and open actions go through a
 * PersonFormPresenter, whose save events either move the navigation to the person's group or
 * refresh the grid. Duplicate and delete act on an array of IDs passed as the event sender,
 * loading each record into one static Personnel object. The view and that object are static, so
 * all instances share them, and each construction attaches another set of handlers to the same
 * view.
 */
using System;
using System.Data;
using System.Windows.Forms;

using AssetManager;

using Krypton.Toolkit;

using TelreRo.UI.Controls;
using TelreRo.Common;
using TelreRo.Common.Forms;

using AssetManager.UserControls;
using AssetManager.BLL;
using AssetManager.DAL;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using MyGeneration.dOOdads;

namespace AssetManager.Presenters
{
    class PersonGridPresenter : GridPresenterBase
    {
        /// <summary>
        /// The view is fetched once when the type is initialised, and static members such as
        /// deleteSelectedItems and the import handler use it without an instance.
        /// </summary>
        private static AssetManager.UserControls.ViewBase viewControl = (ViewBase)Views.PersonnelView;
        /// <summary>
        /// One loader is reused by duplicate, delete and the licence check. Each LoadByPrimaryKey
        /// or LoadAll replaces its contents, so a record must be read right after it is loaded.
        /// </summary>
        private static Personnel personnel;

        public PersonGridPresenter()
        {
            // A new object is made on every construction, and it replaces the loader that all the
            // static handlers use.
            personnel = new Personnel();

            viewControl.SelectedNodeChanged += new EventHandler(viewControl_SelectedNodeChanged);
            viewControl.SelectedGroupChanged += new EventHandler(viewControl_SelectedGroupChanged);
            viewControl.GridClicked += new EventHandler(viewControl_PersonClicked);
            viewControl.AddItem += new EventHandler(viewControl_AddPerson);
            viewControl.EditItem += new EventHandler(viewControl_EditItem);
            viewControl.DeleteItem += new EventHandler(viewControl_DeleteItem);
            viewControl.DuplicateItem += new EventHandler(viewControl_DuplicateItem);
            ((PersonnelView)viewControl).SearchClicked += new EventHandler(PersonGridPresenter_SearchClicked);
            ((PersonnelView)viewControl).ExportClicked += new EventHandler(PersonGridPresenter_ExportClicked);
            ((PersonnelView)viewControl).OpenClicked += new EventHandler(viewControl_EditItem);

            // The "Group" navigation group is selected first, then the group handler is called
            // with nulls so the navigation caption is set before the nodes load.
            viewControl.Navigation.SelectGroup("Group");
            viewControl_SelectedGroupChanged(null, null);
            Views.PersonnelView.Navigation.LoadNavigationNodes();
            // The ID column goes at index 0 before the other headers load. The same 2 is passed to
            // saveGridColumnWidths in the resize handler, so header loading and width saving share
            // that argument.
            viewControl.AddGridViewColumn("PersonnelID", "ID", 0);
            loadColumnHeaders(2, viewControl);
            selectFirstChildNode(viewControl.Navigation.SelectedGroup);

            viewControl.GridView.ColumnResized += new EventHandler(GridView_ColumnResized);
            viewControl.GridView.NewColumnsSelected += new EventHandler(GridView_NewColumnsSelected);
        }

        void GridView_NewColumnsSelected(object sender, EventArgs e)
        {
            // The columns are rebuilt the same way the constructor builds them. Rows are reloaded
            // for the selected node only when a node is selected.
            viewControl.GridView.Columns.Clear();
            viewControl.AddGridViewColumn("PersonnelID", "ID", 0);
            loadColumnHeaders(2, viewControl);
            
            if (viewControl.Navigation.SelectedGroup.SelectedNode != null)
            {
                loadListViewByNodeName(viewControl.Navigation.SelectedGroup.SelectedNode.Name);
            }
        }

        void PersonGridPresenter_ExportClicked(object sender, EventArgs e)
        {
            ((PersonnelView)viewControl).GridView.ExportItems();
        }

        void PersonGridPresenter_SearchClicked(object sender, EventArgs e)
        {
            // The search text arrives as the event sender, not in the EventArgs.
            string searchString = sender.ToString();
            loadNodeBySearchText(searchString);
        }

        void GridView_ColumnResized(object sender, EventArgs e)
        {
            saveGridColumnWidths(2, viewControl);
        }

        void viewControl_DuplicateItem(object sender, EventArgs e)
        {
            try
            {
            // The sender carries the selected IDs as int[]. Any other type throws
            // InvalidCastException, which the catch below does not handle.
            int[] items = (int[])sender;
            if (items.Length == 0)
            {
                return;
            }
            string caption;
            // Confirmation is asked only for more than five records. For example, six IDs show
            // "You are about to duplicate 6 records.", while one to five IDs are copied without a
            // prompt.
            if (items.Length > 5)
            {
                caption = "Duplicate these records?";
                string message =
                    "You are about to duplicate " + items.Length.ToString() + " records." + Environment.NewLine +
                    "This will make a copy of each of the selected records." 
                    + Environment.NewLine 
                    + Environment.NewLine + "Are you sure you want to continue?";
                if (MessageBoxYesNoQuestion.Show(message, caption) == DialogResult.No)
                {
                    return;
                }
            }

            // One Personnel object holds every copy. AddNew starts a row for each source record,
            // and Save is called once that row is filled.
            Personnel newPersonnel = new Personnel();
            foreach (int ID in items)
            {
                personnel.LoadByPrimaryKey(ID);
                newPersonnel.AddNew();
                foreach (DataColumn c in personnel.DefaultView.Table.Columns)
                {
                    // don't copy the barcode or the primary key
                    if (c.ColumnName != "PersonnelBarcode" && c.ColumnName != "PersonnelID")
                    {
                        // Null source columns are skipped and left unset on the copy.
                        if (!personnel.IsColumnNull(c.ColumnName))
                        {
                            // Row 0 is read because LoadByPrimaryKey has just loaded the single
                            // record for this ID.
                            newPersonnel.SetColumn(c.ColumnName, personnel.DefaultView.Table.Rows[0][c.ColumnName]);
                        }
                    }
                }
                // The timestamps are set after the column loop, so the dates copied from the
                // source are overwritten.
                newPersonnel.DateCreated = DateTime.Now;
                newPersonnel.DateUpdated = DateTime.Now;
                newPersonnel.Save();
            }
            // The grid reloads the group of newPersonnel's current row, which is the last copy
            // saved. If the selection spans groups, only that last group is shown.
            loadNodeByGroupID(newPersonnel.PersonnelGroup_ID);
            }
            catch (AuthorizationFailedException authorizationException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        void viewControl_DeleteItem(object sender, EventArgs e)
        {
            deleteSelectedItems(sender);
        }

        private static void deleteSelectedItems(object sender)
        {
            try
            {
                // One confirmation covers the whole selection, whatever its size.
                if (MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected personnel records?", "Confirm delete") == DialogResult.Yes)
                {
                    int[] ids = (int[])sender;
                    foreach (int ID in ids)
                    {
                        // An ID that no longer loads shows a message, and the loop goes on with
                        // the remaining IDs.
                        if (personnel.LoadByPrimaryKey(ID))
                        {
                            // Checked-out assets are checked in and the activity history is
                            // cleared before the record is marked deleted and saved. The grid row
                            // is removed only after Save returns. An AuthorizationFailedException
                            // stops the loop, so later IDs are not processed.
                            personnel.CheckInAllCheckedOutAssets();
                            personnel.ClearActivityHistory();
                            personnel.MarkAsDeleted();
                            personnel.Save();
                            viewControl.DeleteGridViewItem(ID);
                        }
                        else
                        {
                            MessageBoxInformation.Show("The selected personnel was not found.  The record may have been deleted by another user.", "Personnel not found.");
                        }
                    }
                }
            }
            catch (AuthorizationFailedException authorizationException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        void viewControl_EditItem(object sender, EventArgs e)
        {
            editItem(sender);
        }

        private void editItem(object sender)
        {
            // Edit requests are ignored while PressedKeyQueue.IsScanning is true.
            if (PressedKeyQueue.IsScanning)
            {
                return;
            }
            PersonFormPresenter personFormPresenter;
            personFormPresenter = new PersonFormPresenter();
            // The sender is the person's ID, converted with Convert.ToInt32. The save and group
            // handlers are attached after OpenEdit is called.
            personFormPresenter.OpenEdit(Convert.ToInt32(sender));
            personFormPresenter.PersonSaved += new EventHandler(personFormPresenter_PersonSaved);
            personFormPresenter.NewPersonnelGroupAdded += new EventHandler(personFormPresenter_NewPersonnelGroupAdded);
        }

        void viewControl_AddPerson(object sender, EventArgs e)
        {
            addPerson();
        }

        private void addPerson()
        {
            // When the program is not licensed, all personnel are loaded and adding is blocked at
            // 10 or more records. With 9 records one more can be added, and with 10 the trial form
            // is shown instead.
            if (!Program.IsLicensed())
            {
                personnel.LoadAll();
                if (personnel.RowCount >= 10)
                {
                    Program.ShowTrialForm();
                    return;
                }
            }

            PersonFormPresenter personFormPresenter = new PersonFormPresenter();
            personFormPresenter.OpenNew();
            personFormPresenter.PersonSaved += new EventHandler(personFormPresenter_PersonAdded);
            personFormPresenter.NewPersonnelGroupAdded += new EventHandler(personFormPresenter_NewPersonnelGroupAdded);
        }

        static void personFormPresenter_NewPersonnelGroupAdded(object sender, EventArgs e)
        {
            viewControl.Navigation.LoadNavigationNodes();
        }

        private static void personFormPresenter_NewJobTitleAdded(object sender, EventArgs e)
        {
            viewControl.Navigation.LoadNavigationNodes();
        }

        void personFormPresenter_PersonSaved(object sender, EventArgs e)
        {
            AllPersonnelFieldsView personnel = new AllPersonnelFieldsView();
            // The sender is the saved person's ID as a boxed int.
            personnel.Where.PersonnelID.Value = (int)sender;
            personnel.Where.PersonnelID.Operator = WhereParameter.Operand.Equal;

            // If the saved record cannot be loaded, nothing is refreshed.
            if (!personnel.Query.Load())
            {
                return;
            }
            
            // The group ID is compared as a string with the selected node value. If they differ,
            // the navigation moves to the person's group; otherwise only that person's row is
            // updated in place.
            if (personnel.PersonnelGroup_ID.ToString() != Views.PersonnelView.Navigation.SelectedNodeValue)
            {
                viewControl.Navigation.SelectNode(personnel.PersonnelGroup_ID.ToString());
            }
            else
            {
                viewControl.UpdateGridViewItem(personnel, "PersonnelID");
            }
        }

        void personFormPresenter_PersonAdded(object sender, EventArgs e)
        {
            AllPersonnelFieldsView personnel = new AllPersonnelFieldsView();
            personnel.Where.PersonnelID.Value = (int)sender;
            personnel.Where.PersonnelID.Operator = WhereParameter.Operand.Equal;
            // The result of Load is not checked here, unlike in the save handler.
            personnel.Query.Load();

            if (personnel.PersonnelGroup_ID.ToString() != Views.PersonnelView.Navigation.SelectedNodeValue)
            {
                viewControl.Navigation.SelectNode(personnel.PersonnelGroup_ID.ToString());
            }
            else
            {
                // In the same group the whole group is reloaded so the new row appears, instead of
                // updating a single row.
                loadNodeByGroupID(personnel.PersonnelGroup_ID);
            }
        }

        private static void loadNodeByGroupID(int groupID)
        {
            AllPersonnelFieldsView personnel = new AllPersonnelFieldsView();
            personnel.Where.PersonnelGroup_ID.Value = groupID;
            personnel.Where.PersonnelGroup_ID.Operator = WhereParameter.Operand.Equal;
            viewControl.LoadGridViewData(personnel.Query.ReturnReader(), "PersonnelID");
        }

        private static void loadListViewByNodeName(string nodeName)
        {
            AllPersonnelFieldsView personnel = new AllPersonnelFieldsView();
            // The node name "0" loads every person. Any other name is parsed as a group ID, so a
            // name that is not a number throws FormatException.
            if (nodeName == "0")
            {
                personnel.LoadAll();
                viewControl.LoadGridViewData(personnel.Query.ReturnReader(), "PersonnelID");
            }
            else
            {
                loadNodeByGroupID(Convert.ToInt32(nodeName));
            }
        }

        
        private static void loadNodeBySearchText(string searchString)
        {
            // The default cursor is restored in the finally block even if loading throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                AllPersonnelFieldsView personnel = new AllPersonnelFieldsView();
                personnel.LoadAll();
                // All personnel are loaded, then filtered in memory. The escaped search text is
                // matched as a substring of first name, last name or barcode; for example, "ann"
                // matches a first name of "Joanna".
                personnel.Filter = "FirstName LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchString) + "%' OR LastName LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchString) + "%' OR PersonnelBarcode LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchString) + "%'";
                // DataTable.Select returns only the matching rows, and these are passed to the
                // grid.
                viewControl.LoadGridViewData(personnel.DefaultView.Table.Select(personnel.Filter), "PersonnelID");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        void viewControl_SelectedGroupChanged(object sender, EventArgs e)
        {
            viewControl.NavigationCaption = "Personnel by " + viewControl.Navigation.SelectedGroupName;
        }

        void viewControl_PersonClicked(object sender, EventArgs e)
        {
            editItem(sender);
        }

        private void viewControl_SelectedNodeChanged(object sender, EventArgs e)
        {
            // When e is null the grid is not reloaded, and only the caption is updated. Otherwise
            // e must be TreeViewEventArgs.
            if (e != null)
            {
                loadListViewByNodeName(((TreeViewEventArgs)e).Node.Name);
            }
            viewControl.GridViewCaption = viewControl.Navigation.SelectedNodeText;
        }

        /// <summary>
        /// The method is static so an import form can be wired without a presenter instance. When
        /// the import completes, the grid reloads the selected node.
        /// </summary>
        public static void AddImportListener(ImportForm importForm)
        {
            importForm.importProcess1.ImportCompleted += new EventHandler(importProcess1_ImportCompleted);
        }

        private static void importProcess1_ImportCompleted(object sender, EventArgs e)
        {
            // This needs a selected node in the selected group; a null SelectedNode throws here.
            loadListViewByNodeName(viewControl.Navigation.SelectedGroup.SelectedNode.Name);
        }

    }
}
