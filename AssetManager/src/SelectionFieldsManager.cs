/*
 * Lets the user maintain pick lists and their ordered values. The left list view shows PickList
 * rows, and the right one shows the PickListValues rows of the selected pick list in SortValue
 * order. Adds, edits and deletes save straight through the BLL objects, then reload the affected
 * list view and reselect a row by position. Moves reorder the list in place and save the sort
 * values of two rows. The depreciation-method pick list takes its own path: its values are rates
 * saved as '<rate>% Reducing Balance' with sort value 30, and only such rows can be edited or
 * deleted. An Application.Idle handler, attached in the constructor and detached in Dispose, keeps
 * a row selected in each list and enables the value buttons to match the selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Presenters;
using Krypton.Toolkit;

namespace AssetManager
{
    /// <summary>
    /// Builds on ThreePanelForm, whose panelMiddle, header, buttonOk and buttonCancel are set up in
    /// InitializeComponent: Ok is hidden and Cancel is relabelled Close.
    /// </summary>
    public class SelectionFieldsManager : ThreePanelForm
    {
        #region Private member variables

        /// <summary>
        /// Required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private KryptonPanel panel2;
        /// <summary>
        /// Pick lists: column 0 holds PickListID at zero width, column 1 the name;
        /// selectedPickListID reads column 0 of the first selected row.
        /// </summary>
        private System.Windows.Forms.ListView listViewPickLists;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderPickList;
        /// <summary>
        /// The three selection-field buttons are created with Visible set to false in
        /// InitializeComponent.
        /// </summary>
        private KryptonButton buttonDeleteSelectionField;
        private KryptonButton buttonEditSelectionField;
        private KryptonButton buttonAddSelectionField;
		private GroupBox groupBox2;
		private KryptonPanel panel3;
        private KryptonButton buttonMoveSelectionValueDown;
        private KryptonButton buttonMoveSelectionValueUp;
        private KryptonButton buttonDeleteSelectionValue;
        private KryptonButton buttonEditSelectionValue;
        private KryptonButton buttonAddSelectionValue;
        /// <summary>
        /// Values of the selected pick list: sub-item 0 is PickListValueID, 1 the sort value, 2 the
        /// display text; the ID and sort columns have zero width, so only the text shows.
        /// </summary>
        private ListView listViewSelectionValues;
        private ColumnHeader columnHeaderSelectionValueID;
        private ColumnHeader columnHeaderSelectionValue;
        private ColumnHeader columnHeaderSortOrder;

        #endregion

        /// <summary>
        /// Controls must exist before loadPickLists fills listViewPickLists; the Idle subscription
        /// made here is removed again in Dispose.
        /// </summary>
        public SelectionFieldsManager()
		{
            InitializeComponent();

            loadPickLists();

            // setup the idle event processing that updates the button states
            Application.Idle += Application_Idle;

        }

        /// <summary>
        /// Routes on the selected pick list: the depreciation-method list gets a rate dialog, every
        /// other list a free-text dialog. selectedPickListID needs a selected pick list, which the
        /// Idle handler normally keeps.
        /// </summary>
        private void buttonAddSelectionValue_Click(object sender, EventArgs e)
        {
            try
            {
                // Modified 30/9/09 to invoke new method rather than having the Value Add and Rates Add methods inline
                // Also, simplified if statement using !=
                if (selectedPickListID != (int)PickList.IDs.DepreciationMethod)
                    this.addSelectionFieldValueFromUserInput();
                else
                    this.addDBRateValueFromUserInput();
            }
            catch (AssetManager.BLL.AuthorizationFailedException)
            {
                Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        /// <summary>
        /// Allows the user to add a picklist value to the currently
        /// selected picklist
        /// </summary>
        private void addSelectionFieldValueFromUserInput()
        {
            using (SelectionFieldValue selectionFieldValueForm = new SelectionFieldValue())
            {
                selectionFieldValueForm.ShowDialog();

                // Cancel or an empty text adds nothing.
                if (selectionFieldValueForm.DialogResult == DialogResult.OK && selectionFieldValueForm.SelectionFieldValueText.Length > 0)
                {
                    AssetManager.BLL.PickListValues pickListValue = new AssetManager.BLL.PickListValues();
                    pickListValue.AddNew();

                    pickListValue.DisplayText = selectionFieldValueForm.SelectionFieldValueText;
                    // The new value goes last: with four rows holding sort values 0 to 3 it gets
                    // 4.
                    pickListValue.SortValue = listViewSelectionValues.Items.Count;
                    pickListValue.PickList_ID = selectedPickListID;
                    pickListValue.Save();

                    loadSelectionValues(selectedPickListID);
                    // Selects by position using the sort value, which lands on the new row when
                    // sort values match row positions.
                    selectSelectionValueByIndex(pickListValue.SortValue, listViewSelectionValues);
                }
            }
        }

        private void addDBRateValueFromUserInput()
        {
            using (DBRateSelectionFieldValue dbRateSelectionFieldValueForm = new DBRateSelectionFieldValue())
            {
                dbRateSelectionFieldValueForm.ShowDialog();

                // A rate of zero or less adds nothing.
                if (dbRateSelectionFieldValueForm.DialogResult == DialogResult.OK && dbRateSelectionFieldValueForm.DBRateFieldValue > 0)
                {
                    AssetManager.BLL.PickListValues pickListValue = new AssetManager.BLL.PickListValues();
                    pickListValue.AddNew();

                    // A rate of 5 is saved as '5% Reducing Balance'; the edit and delete handlers
                    // recognise rate rows by the 'Reducing Balance' text.
                    pickListValue.DisplayText = dbRateSelectionFieldValueForm.DBRateFieldValue + "% Reducing Balance";
                    // Every rate row gets sort value 30, so the selection below picks whatever row
                    // sits at position 30, if any; with fewer rows nothing is selected and the
                    // Idle handler selects the first row.
                    pickListValue.SortValue = 30;
                    pickListValue.PickList_ID = (int)PickList.IDs.DepreciationMethod;
                    pickListValue.Save();

                    loadSelectionValues(selectedPickListID);
                    selectSelectionValueByIndex(pickListValue.SortValue, this.listViewSelectionValues);
                    // Clears the static Methods value after the new rate is saved; the edit path
                    // does the same.
                    global::BLL.Depreciation.DepreciationMethodManager.Methods = null;
                }
            }
        }


        /// <summary>
        /// Loads the selection values for the specified picklist ID
        /// </summary>
        /// <param name="pickListID"></param>
        private void loadSelectionValues(int pickListID)
        {
            // Clear the selection values list
            listViewSelectionValues.Items.Clear();
            // Items are cleared before BeginUpdate, so only the refill is batched.
            listViewSelectionValues.BeginUpdate();

            // Load the selection values for the specified picklist
            AssetManager.BLL.PickListValues pickListValues = new AssetManager.BLL.PickListValues();

            // Loads only rows whose PickList_ID equals the given ID.
            pickListValues.Where.PickList_ID.Value = pickListID;
            pickListValues.Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            pickListValues.Query.Load();

            // Orders the loaded rows by SortValue for the walk below, so a row's position in the
            // list follows its sort value.
            pickListValues.Sort = "SortValue ASC";

            // The do/while reads the current row before calling MoveNext, so it needs this guard
            // when the pick list has no values.
            if (pickListValues.RowCount > 0)
            {
                do
                {
                    // Add item to list
                    ListViewItem item = new ListViewItem(pickListValues.PickListValueID.ToString());
                    // s_SortValue is the string form of SortValue, as a sub-item needs text.
                    item.SubItems.Add(pickListValues.s_SortValue);
                    item.SubItems.Add(pickListValues.DisplayText);
                    listViewSelectionValues.Items.Add(item);
                } while (pickListValues.MoveNext());
            }

            listViewSelectionValues.EndUpdate();
        }

        private void listViewPickLists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, and
            // selectedPickListID needs a selected row.
            if (this.listViewPickLists.SelectedItems.Count > 0)
            {
                loadSelectionValues(selectedPickListID);
            }
        }

        /// <summary>
        /// Reads PickListValueID from column 0 of the first selected value row; throws when no row
        /// is selected.
        /// </summary>
        private int selectedPickListValueID
        {
            get {return Convert.ToInt32(this.listViewSelectionValues.SelectedItems[0].Text);}
        }
        
        /// <summary>
        /// Reads the display text from sub-item 2 of the first selected row.
        /// </summary>
        private string selectedPickListValueText
        {
            get{return this.listViewSelectionValues.SelectedItems[0].SubItems[2].Text;}
        }

        /// <summary>
        /// Also reached by double-click with null arguments. On the depreciation-method list, rows
        /// without 'Reducing Balance' are left unchanged.
        /// </summary>
        private void buttonEditSelectionValue_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.listViewSelectionValues.SelectedItems.Count < 1)
                    return;

                int index = listViewSelectionValues.SelectedIndices[0];
                bool valueContainsReducingBalance = listViewSelectionValues.SelectedItems[0].SubItems[2].Text.Contains("Reducing Balance");

                // Modified 30/9/09 to not allow user to change any existing Selectionvalues from the Depreciation Method PickList
                if (selectedPickListID == (int)PickList.IDs.DepreciationMethod)
                {
                    if (valueContainsReducingBalance)
                        this.editDBRateSelectionValue();
                }
                else
                    this.editSelectionValue();
                
                // Reselects the row's former position, because the reload clears the selection.
                selectSelectionValueByIndex(index, listViewSelectionValues);

            }
            catch (AssetManager.BLL.AuthorizationFailedException)
            {
                Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        /// <summary>
        /// The dialog opens pre-filled with the current text. The selected row's ID is read after
        /// the dialog closes, which works because the list is reloaded only after the save.
        /// </summary>
        private void editSelectionValue()
        {
            using (SelectionFieldValue selectionFieldValueForm = new SelectionFieldValue(this.selectedPickListValueText))
            {
                selectionFieldValueForm.ShowDialog();

                if (selectionFieldValueForm.DialogResult == DialogResult.OK && selectionFieldValueForm.SelectionFieldValueText.Length > 0)
                {
                    AssetManager.BLL.PickListValues pickListValue = new AssetManager.BLL.PickListValues();
                    pickListValue.LoadByPrimaryKey(this.selectedPickListValueID);
                    pickListValue.DisplayText = selectionFieldValueForm.SelectionFieldValueText;
                    pickListValue.Save();
                    loadSelectionValues(selectedPickListID);
                }
            }
        }

        private void editDBRateSelectionValue()
        {
            // The rate dialog receives the current display text; the saved text is rebuilt from
            // the returned rate, as in the add path.
            using (DBRateSelectionFieldValue dbRateSelectionFieldValueForm = new DBRateSelectionFieldValue(this.selectedPickListValueText))
            {
                dbRateSelectionFieldValueForm.ShowDialog();

                if (dbRateSelectionFieldValueForm.DialogResult == DialogResult.OK && dbRateSelectionFieldValueForm.DBRateFieldValue > 0)
                {
                    AssetManager.BLL.PickListValues pickListValue = new AssetManager.BLL.PickListValues();
                    pickListValue.LoadByPrimaryKey(this.selectedPickListValueID);
                    pickListValue.DisplayText = dbRateSelectionFieldValueForm.DBRateFieldValue + "% Reducing Balance";
                    // Saving the edit resets the sort value to 30, as the add path does.
                    pickListValue.SortValue = 30;
                    pickListValue.Save();
                    loadSelectionValues(selectedPickListID);
                    // The cached methods are reloaded, as after an add, so the new rate is used.
                    global::BLL.Depreciation.DepreciationMethodManager.Methods = null;
                }
            }
        }

        // Edit the selected item
        private void listViewSelectionValues_DoubleClick(object sender, EventArgs e)
        {
            // Passing nulls is fine because the edit handler uses neither argument.
            buttonEditSelectionValue_Click(null, null);
        }

        /// <summary>
        /// SelectedIndices[0] is read before any check; the Idle handler enables this button only
        /// while at least one value is selected.
        /// </summary>
        private void buttonDeleteSelectionValue_Click(object sender, EventArgs e)
        {
            // Return if cannot delete the selection value if it is one of the 'hard coded' Depreciation Methods
            int index = listViewSelectionValues.SelectedIndices[0];
            bool valueContainsReducingBalance = listViewSelectionValues.SelectedItems[0].SubItems[2].Text.Contains("Reducing Balance");

            // Modified 30/9/09 to not allow user to delete Selectionvalues from the Depreciation Method PickList
            if (selectedPickListID == (int)PickList.IDs.DepreciationMethod && !valueContainsReducingBalance)
            {
                string Title = "Cannot delete";
                string Message = "Cannot delete system depreciation methods.";
                TelreRo.Common.Services.MessageBoxService msgBox = new TelreRo.Common.Services.MessageBoxService();
                msgBox.ShowInformation(Message, Title);
                return;
            }

            // Display question msg box
            string title = "Confirm delete";
            var dr = TelreRo.Common.Forms.MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected value(s)?", title);

            // Only an explicit No cancels the delete.
            if (dr == DialogResult.No)
                return;

            try
            {
                // Create a new PickList object
                AssetManager.BLL.PickListValues pickListValue = new AssetManager.BLL.PickListValues();

                // Delete each item in the selected items listview
                foreach (ListViewItem item in this.listViewSelectionValues.SelectedItems)
                {
                    // One PickListValues object is reused: each pass loads a row by ID, marks it
                    // deleted and saves it.
                    pickListValue.LoadByPrimaryKey(Convert.ToInt32(item.Text));
                    pickListValue.MarkAsDeleted();
                    pickListValue.Save();
                }

                // Reload the selection values
                loadSelectionValues(selectedPickListID);
                // Reselects the first deleted row's old position, which now holds the next row; if
                // the last row was deleted the index is past the end, nothing is selected, and the
                // Idle handler selects the first row.
                selectSelectionValueByIndex(index, listViewSelectionValues);
                
            }
            catch (AssetManager.BLL.AuthorizationFailedException)
            {
				Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        private void buttonMoveSelectionValueUp_Click(object sender, EventArgs e)
        {
  			moveSelection(-1);
        }

        private void buttonMoveSelectionValueDown_Click(object sender, EventArgs e)
        {
 	   		moveSelection(1);
        }

        /// <summary>
        /// Offset -1 moves the selected value up one row, +1 moves it down one row.
        /// </summary>
        private void moveSelection(int offset)
		{
			// Wait cursor while the two sort values are saved; finally restores it even when
			// saving throws.
			Cursor.Current = Cursors.WaitCursor;
			
            try
            {
            	// Only a single selected row is moved.
            	if(this.listViewSelectionValues.SelectedIndices.Count == 1)
				{
				    int tmpIndex = this.listViewSelectionValues.SelectedIndices[0];
				    // Up from row 0 gives -1 and down from the last row gives Count; both are
				    // rejected, so a move never leaves the list.
				    if((offset < 0 && tmpIndex + offset >= 0) || (offset > 0 && tmpIndex + offset < this.listViewSelectionValues.Items.Count))
				    {
                        ListViewItem lvi = this.listViewSelectionValues.SelectedItems[0];
                        this.listViewSelectionValues.BeginUpdate();
                        // Removing and reinserting the same ListViewItem keeps its ID in Text,
                        // which the saves below read.
                        this.listViewSelectionValues.Items.Remove(lvi);
                        this.listViewSelectionValues.Items.Insert(tmpIndex + offset, lvi);
                        lvi.Selected = true;
                        lvi.Focused = true;
                        this.listViewSelectionValues.Focus();
                        this.listViewSelectionValues.EndUpdate();
                        // Saves row positions as sort values for the two rows that swapped: moving
                        // down from 2, the moved row gets 3 and the row now at 2 gets 3 - 1 = 2.
                        // Other rows keep their stored sort values.
                        setSortValue(Convert.ToInt32(lvi.Text), lvi.Index);
                        setSortValue(Convert.ToInt32(this.listViewSelectionValues.Items[tmpIndex].Text), (lvi.Index - offset));
				    }
				}
			}
			catch (AssetManager.BLL.AuthorizationFailedException)
			{
				Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Loads one row by ID, sets its sort value and saves it on its own; moveSelection makes
		/// two such saves per move.
		/// </summary>
		private static void setSortValue(int pickListValueID, int sortValue)
        {
            AssetManager.BLL.PickListValues pickListValue = new AssetManager.BLL.PickListValues();
            pickListValue.LoadByPrimaryKey(pickListValueID);
            pickListValue.SortValue = sortValue;
            pickListValue.Save();
        }


        private void loadPickLists()
        {
            // Unlike loadSelectionValues, BeginUpdate here comes before Clear.
            listViewPickLists.BeginUpdate();
            listViewPickLists.Items.Clear();

            AssetManager.BLL.PickList p = new AssetManager.BLL.PickList();
			p.LoadAll();

            // don't allow user to change personnel status
            // don't allow editing of partial year convention
			p.Filter = @"PickListName <> 'PersonnelStatus' AND PickListName <> 'Partial Year Convention'" ;

			// Guards the do/while below against an empty result, since it reads a row before
			// calling MoveNext.
			if(p.RowCount > 0)
			{
				do
				{
					//	Add item to list
					ListViewItem item = new ListViewItem(p.PickListID.ToString());
					item.SubItems.Add(p.PickListName);

					listViewPickLists.Items.Add(item);
				}
				while(p.MoveNext());
				
				// Select item
				if(listViewPickLists.Items.Count > 0)
				{
					// Selects the first pick list so selectedPickListID has a row to read.
					listViewPickLists.Items[0].Selected = true;
				}
			}

            listViewPickLists.EndUpdate();
        }

        /// <summary>
        /// Opens the properties dialog with the current name from sub-item 1, then renames the row
        /// by primary key and reloads the list.
        /// </summary>
        private void buttonEditSelectionField_Click(object sender, EventArgs e)
        {
            if (this.listViewPickLists.SelectedItems.Count < 1)
                return;

            int index = listViewPickLists.SelectedIndices[0];
            
            try
            {
                using (SelectionFieldProperties selectionFieldForm = new SelectionFieldProperties(this.listViewPickLists.SelectedItems[0].SubItems[1].Text))
                {
                    selectionFieldForm.ShowDialog();

                    if (selectionFieldForm.DialogResult == DialogResult.OK && selectionFieldForm.SelectionFieldText.Length > 0)
                    {
                        AssetManager.BLL.PickList pickList = new AssetManager.BLL.PickList();
                        pickList.LoadByPrimaryKey(this.selectedPickListID);
                        pickList.PickListName = selectionFieldForm.SelectionFieldText;
                        pickList.Save();
                        loadPickLists();
                    }
                }

                // Reselects the old position whether or not the name was changed.
                selectSelectionValueByIndex(index, this.listViewPickLists);
            }
            catch (AssetManager.BLL.AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        private void buttonAddSelectionField_Click(object sender, EventArgs e)
        {
        	try
			{
                using (SelectionFieldProperties selectionFieldForm = new SelectionFieldProperties())
                {
                    selectionFieldForm.ShowDialog();

                    if (selectionFieldForm.DialogResult == DialogResult.OK && selectionFieldForm.SelectionFieldText.Length > 0)
                    {
                        AssetManager.BLL.PickList pickList = new AssetManager.BLL.PickList();
                        pickList.AddNew();
                        pickList.PickListName = selectionFieldForm.SelectionFieldText;
                        pickList.Save();
                        loadPickLists();
                        // Selects the last row of the reloaded pick-list view.
                        selectSelectionValueByIndex(this.listViewPickLists.Items.Count - 1, this.listViewPickLists);
                    }
                }
			}
			catch (AssetManager.BLL.AuthorizationFailedException)
			{
				DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
			}
		}


        private void listViewPickLists_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An early-binding event handler for the Application.Idle event, that 
        /// reallocates controls as appropriate.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Idle(Object sender, EventArgs e)
        {
            // Idle fires each time the message queue empties, so this reruns often: a list with
            // rows but no selection gets its first row selected, which keeps SelectedItems[0]
            // readable for the handlers.
            if (this.listViewSelectionValues.SelectedItems.Count == 0 && this.listViewSelectionValues.Items.Count > 0)
            {
                selectSelectionValueByIndex(0, this.listViewSelectionValues);
            }

            if (this.listViewPickLists.SelectedItems.Count == 0 && this.listViewPickLists.Items.Count > 0)
            {
                selectSelectionValueByIndex(0, this.listViewPickLists);
            }

            // find out if there is selection in the selection value view
            bool oneValueSelected = this.listViewSelectionValues.SelectedItems.Count == 1;
            // Delete accepts any nonempty selection; edit and both moves need exactly one row.
            bool severalValuesSelected = this.listViewSelectionValues.SelectedItems.Count > 1;

            // if selection set to deletable or not depending on whether it can be deleted
            this.buttonDeleteSelectionValue.Enabled = oneValueSelected || severalValuesSelected;

            this.buttonEditSelectionValue.Enabled = oneValueSelected;
            this.buttonMoveSelectionValueDown.Enabled = oneValueSelected;
            this.buttonMoveSelectionValueUp.Enabled = oneValueSelected;
        }

        /// <summary>
        /// Selects the row at the given position and deselects every other row; works for either
        /// list view, and an index outside 0 to Count - 1 leaves nothing selected.
        /// </summary>
        private static void selectSelectionValueByIndex(int selectedIndex, ListView lv)
        {
            lv.BeginUpdate();
            foreach (ListViewItem item in lv.Items)
                item.Selected = item.Index == selectedIndex;

            lv.EndUpdate();
        }

        /// <summary>
        /// Reads PickListID from column 0 of the first selected pick-list row; throws when no row
        /// is selected.
        /// </summary>
        private int selectedPickListID
        {
            get { return Convert.ToInt32(this.listViewPickLists.SelectedItems[0].Text); }
        }

        /// <summary>
        /// Asks for confirmation before touching the selection, then deletes each selected pick
        /// list the same way values are deleted.
        /// </summary>
        private void buttonDeleteSelectionField_Click(object sender, EventArgs e)
        {
            // Display question msg box
            string title = "Confirm delete";
            var dr = TelreRo.Common.Forms.MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected value(s)?", title);

            if (dr == DialogResult.No)
                return;

            int index = listViewPickLists.SelectedIndices[0];

            try
            {
                // Create a new PickList object
                AssetManager.BLL.PickList p = new AssetManager.BLL.PickList();

                // Delete each item in the selected items listview
                foreach (ListViewItem item in listViewPickLists.SelectedItems)
                {
                    p.LoadByPrimaryKey(Convert.ToInt32(item.Text));
                    p.MarkAsDeleted();
                    p.Save();
                }

                // Reload the picklist
                loadPickLists();
                // Reselects the first deleted row's old position; past the end, the Idle handler
                // falls back to the first row.
                selectSelectionValueByIndex(index, this.listViewPickLists);

            }
            catch (AssetManager.BLL.AuthorizationFailedException)
            {
                Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Application.Idle is a static event, so without detaching it would keep this form
                // referenced and keep calling the handler after its controls are disposed.
                Application.Idle -= Application_Idle;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            panel2 = new KryptonPanel();
            listViewPickLists = new ListView();
            columnHeaderID = new ColumnHeader();
            columnHeaderPickList = new ColumnHeader();
            buttonDeleteSelectionField = new KryptonButton();
            buttonEditSelectionField = new KryptonButton();
            buttonAddSelectionField = new KryptonButton();
            groupBox2 = new GroupBox();
            panel3 = new KryptonPanel();
            listViewSelectionValues = new ListView();
            columnHeaderSelectionValueID = new ColumnHeader();
            columnHeaderSortOrder = new ColumnHeader();
            columnHeaderSelectionValue = new ColumnHeader();
            buttonMoveSelectionValueDown = new KryptonButton();
            buttonMoveSelectionValueUp = new KryptonButton();
            buttonDeleteSelectionValue = new KryptonButton();
            buttonEditSelectionValue = new KryptonButton();
            buttonAddSelectionValue = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)panelMiddle).BeginInit();
            panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelBottomLeft).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panel2).BeginInit();
            panel2.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panel3).BeginInit();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panelMiddle
            //
            panelMiddle.Controls.Add(groupBox2);
            panelMiddle.Controls.Add(groupBox1);
            panelMiddle.Margin = new Padding(5, 3, 5, 3);
            panelMiddle.Size = new System.Drawing.Size(596, 271);
            // 
            // labelTitle
            // 
            labelTitle.Margin = new Padding(5, 0, 5, 0);
            labelTitle.Size = new System.Drawing.Size(596, 58);
            labelTitle.Text = "Manage selection fields and values";
            //
            // panelBottomLeft
            // 
            panelBottomLeft.Margin = new Padding(5, 3, 5, 3);
            panelBottomLeft.Size = new System.Drawing.Size(388, 56);
            // 
            // buttonCancel
            // 
            buttonCancel.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonCancel.Values.Text = "Close";
            //
            // buttonOk
            // 
            buttonOk.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonOk.Values.Text = "Ok";
            buttonOk.Visible = false;
            //
            // kryptonHeader1
            // 
            kryptonHeader1.Margin = new Padding(5, 3, 5, 3);
            kryptonHeader1.Size = new System.Drawing.Size(596, 58);
            kryptonHeader1.Values.Description = " ";
            kryptonHeader1.Values.Heading = " Manage selection fields and values";
            kryptonHeader1.Values.Image = AssetManager.Properties.Resources.view_text32;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(panel2);
            groupBox1.Controls.Add(buttonDeleteSelectionField);
            groupBox1.Controls.Add(buttonEditSelectionField);
            groupBox1.Controls.Add(buttonAddSelectionField);
            groupBox1.Location = new System.Drawing.Point(9, 7);
            groupBox1.Margin = new Padding(4, 3, 4, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(4, 3, 4, 3);
            groupBox1.Size = new System.Drawing.Size(234, 246);
            groupBox1.TabIndex = 20;
            groupBox1.TabStop = false;
            groupBox1.Text = "Selection Fields";
            // 
            // panel2
            // 
            panel2.Controls.Add(listViewPickLists);
            panel2.Location = new System.Drawing.Point(7, 22);
            panel2.Margin = new Padding(4, 3, 4, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(219, 217);
            panel2.TabIndex = 23;
            // 
            // listViewPickLists
            // 
            listViewPickLists.Columns.AddRange(new ColumnHeader[] { columnHeaderID, columnHeaderPickList });
            listViewPickLists.Dock = DockStyle.Fill;
            listViewPickLists.FullRowSelect = true;
            listViewPickLists.HeaderStyle = ColumnHeaderStyle.None;
            listViewPickLists.Location = new System.Drawing.Point(0, 0);
            listViewPickLists.Margin = new Padding(4, 3, 4, 3);
            listViewPickLists.Name = "listViewPickLists";
            listViewPickLists.ShowGroups = false;
            listViewPickLists.Size = new System.Drawing.Size(219, 217);
            listViewPickLists.TabIndex = 0;
            listViewPickLists.UseCompatibleStateImageBehavior = false;
            listViewPickLists.View = View.Details;
            listViewPickLists.SelectedIndexChanged += listViewPickLists_SelectedIndexChanged;
            listViewPickLists.DoubleClick += listViewPickLists_DoubleClick;
            // 
            // columnHeaderID
            // 
            columnHeaderID.Text = "ID";
            columnHeaderID.Width = 0;
            // 
            // columnHeaderPickList
            // 
            columnHeaderPickList.Text = "PickList";
            columnHeaderPickList.Width = 170;
            // 
            // buttonDeleteSelectionField
            // 
            buttonDeleteSelectionField.Location = new System.Drawing.Point(233, 88);
            buttonDeleteSelectionField.Margin = new Padding(4, 3, 4, 3);
            buttonDeleteSelectionField.Name = "buttonDeleteSelectionField";
            buttonDeleteSelectionField.Size = new System.Drawing.Size(88, 27);
            buttonDeleteSelectionField.TabIndex = 20;
            buttonDeleteSelectionField.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonDeleteSelectionField.Values.Text = "Delete";
            buttonDeleteSelectionField.Visible = false;
            buttonDeleteSelectionField.Click += buttonDeleteSelectionField_Click;
            // 
            // buttonEditSelectionField
            // 
            buttonEditSelectionField.Location = new System.Drawing.Point(233, 54);
            buttonEditSelectionField.Margin = new Padding(4, 3, 4, 3);
            buttonEditSelectionField.Name = "buttonEditSelectionField";
            buttonEditSelectionField.Size = new System.Drawing.Size(88, 27);
            buttonEditSelectionField.TabIndex = 19;
            buttonEditSelectionField.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonEditSelectionField.Values.Text = "Edit";
            buttonEditSelectionField.Visible = false;
            buttonEditSelectionField.Click += buttonEditSelectionField_Click;
            // 
            // buttonAddSelectionField
            // 
            buttonAddSelectionField.Location = new System.Drawing.Point(233, 21);
            buttonAddSelectionField.Margin = new Padding(4, 3, 4, 3);
            buttonAddSelectionField.Name = "buttonAddSelectionField";
            buttonAddSelectionField.Size = new System.Drawing.Size(88, 27);
            buttonAddSelectionField.TabIndex = 18;
            buttonAddSelectionField.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonAddSelectionField.Values.Text = "Add";
            buttonAddSelectionField.Visible = false;
            buttonAddSelectionField.Click += buttonAddSelectionField_Click;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.Transparent;
            groupBox2.Controls.Add(panel3);
            groupBox2.Controls.Add(buttonMoveSelectionValueDown);
            groupBox2.Controls.Add(buttonMoveSelectionValueUp);
            groupBox2.Controls.Add(buttonDeleteSelectionValue);
            groupBox2.Controls.Add(buttonEditSelectionValue);
            groupBox2.Controls.Add(buttonAddSelectionValue);
            groupBox2.Location = new System.Drawing.Point(256, 7);
            groupBox2.Margin = new Padding(4, 3, 4, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(4, 3, 4, 3);
            groupBox2.Size = new System.Drawing.Size(330, 246);
            groupBox2.TabIndex = 21;
            groupBox2.TabStop = false;
            groupBox2.Text = "Selection Values";
            // 
            // panel3
            // 
            panel3.Controls.Add(listViewSelectionValues);
            panel3.Location = new System.Drawing.Point(7, 22);
            panel3.Margin = new Padding(4, 3, 4, 3);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(218, 217);
            panel3.TabIndex = 23;
            // 
            // listViewSelectionValues
            // 
            listViewSelectionValues.Columns.AddRange(new ColumnHeader[] { columnHeaderSelectionValueID, columnHeaderSortOrder, columnHeaderSelectionValue });
            listViewSelectionValues.Dock = DockStyle.Fill;
            listViewSelectionValues.FullRowSelect = true;
            listViewSelectionValues.HeaderStyle = ColumnHeaderStyle.None;
            listViewSelectionValues.Location = new System.Drawing.Point(0, 0);
            listViewSelectionValues.Margin = new Padding(4, 3, 4, 3);
            listViewSelectionValues.Name = "listViewSelectionValues";
            listViewSelectionValues.Size = new System.Drawing.Size(218, 217);
            listViewSelectionValues.TabIndex = 0;
            listViewSelectionValues.UseCompatibleStateImageBehavior = false;
            listViewSelectionValues.View = View.Details;
            listViewSelectionValues.DoubleClick += listViewSelectionValues_DoubleClick;
            // 
            // columnHeaderSelectionValueID
            // 
            columnHeaderSelectionValueID.Text = "ID";
            columnHeaderSelectionValueID.Width = 0;
            // 
            // columnHeaderSortOrder
            // 
            columnHeaderSortOrder.DisplayIndex = 2;
            columnHeaderSortOrder.Text = "Sort";
            columnHeaderSortOrder.Width = 0;
            // 
            // columnHeaderSelectionValue
            // 
            columnHeaderSelectionValue.DisplayIndex = 1;
            columnHeaderSelectionValue.Width = 180;
            // 
            // buttonMoveSelectionValueDown
            // 
            buttonMoveSelectionValueDown.Anchor = AnchorStyles.None;
            buttonMoveSelectionValueDown.AutoSize = true;
            buttonMoveSelectionValueDown.Location = new System.Drawing.Point(233, 210);
            buttonMoveSelectionValueDown.Margin = new Padding(4, 3, 4, 3);
            buttonMoveSelectionValueDown.Name = "buttonMoveSelectionValueDown";
            buttonMoveSelectionValueDown.Size = new System.Drawing.Size(88, 27);
            buttonMoveSelectionValueDown.TabIndex = 22;
            buttonMoveSelectionValueDown.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonMoveSelectionValueDown.Values.Text = "Move Down";
            buttonMoveSelectionValueDown.Click += buttonMoveSelectionValueDown_Click;
            // 
            // buttonMoveSelectionValueUp
            // 
            buttonMoveSelectionValueUp.Anchor = AnchorStyles.None;
            buttonMoveSelectionValueUp.AutoSize = true;
            buttonMoveSelectionValueUp.Location = new System.Drawing.Point(233, 177);
            buttonMoveSelectionValueUp.Margin = new Padding(4, 3, 4, 3);
            buttonMoveSelectionValueUp.Name = "buttonMoveSelectionValueUp";
            buttonMoveSelectionValueUp.Size = new System.Drawing.Size(88, 27);
            buttonMoveSelectionValueUp.TabIndex = 21;
            buttonMoveSelectionValueUp.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonMoveSelectionValueUp.Values.Text = "Move Up";
            buttonMoveSelectionValueUp.Click += buttonMoveSelectionValueUp_Click;
            // 
            // buttonDeleteSelectionValue
            // 
            buttonDeleteSelectionValue.Anchor = AnchorStyles.None;
            buttonDeleteSelectionValue.AutoSize = true;
            buttonDeleteSelectionValue.Location = new System.Drawing.Point(233, 88);
            buttonDeleteSelectionValue.Margin = new Padding(4, 3, 4, 3);
            buttonDeleteSelectionValue.Name = "buttonDeleteSelectionValue";
            buttonDeleteSelectionValue.Size = new System.Drawing.Size(88, 27);
            buttonDeleteSelectionValue.TabIndex = 20;
            buttonDeleteSelectionValue.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonDeleteSelectionValue.Values.Text = "Delete";
            buttonDeleteSelectionValue.Click += buttonDeleteSelectionValue_Click;
            // 
            // buttonEditSelectionValue
            // 
            buttonEditSelectionValue.Anchor = AnchorStyles.None;
            buttonEditSelectionValue.AutoSize = true;
            buttonEditSelectionValue.Location = new System.Drawing.Point(233, 54);
            buttonEditSelectionValue.Margin = new Padding(4, 3, 4, 3);
            buttonEditSelectionValue.Name = "buttonEditSelectionValue";
            buttonEditSelectionValue.Size = new System.Drawing.Size(88, 27);
            buttonEditSelectionValue.TabIndex = 19;
            buttonEditSelectionValue.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonEditSelectionValue.Values.Text = "Edit";
            buttonEditSelectionValue.Click += buttonEditSelectionValue_Click;
            // 
            // buttonAddSelectionValue
            // 
            buttonAddSelectionValue.Anchor = AnchorStyles.None;
            buttonAddSelectionValue.AutoSize = true;
            buttonAddSelectionValue.Location = new System.Drawing.Point(233, 21);
            buttonAddSelectionValue.Margin = new Padding(4, 3, 4, 3);
            buttonAddSelectionValue.Name = "buttonAddSelectionValue";
            buttonAddSelectionValue.Size = new System.Drawing.Size(88, 27);
            buttonAddSelectionValue.TabIndex = 18;
            buttonAddSelectionValue.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            buttonAddSelectionValue.Values.Text = "Add";
            buttonAddSelectionValue.Click += buttonAddSelectionValue_Click;
            // 
            // SelectionFieldsManager
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            ClientSize = new System.Drawing.Size(596, 387);
            Margin = new Padding(5, 3, 5, 3);
            Name = "SelectionFieldsManager";
            Text = "DesignToolsServer";
            ((System.ComponentModel.ISupportInitialize)panelMiddle).EndInit();
            panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelBottomLeft).EndInit();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panel2).EndInit();
            panel2.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panel3).EndInit();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
   }
}
