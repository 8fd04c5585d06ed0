/*
 * Wraps a details-mode list view in a reusable grid control that fills rows from a data reader or
 * an array of data rows. Each row is keyed by a primary-key column whose value becomes the item's
 * Text and Name. Header Tags name the source columns, so callers set up Columns before loading,
 * and UpdateGridViewItem and DeleteGridViewItem later find rows by that key. Context-menu,
 * double-click and key actions are not handled here; they are re-raised as events whose sender
 * carries the selected id, ids or grid id, with null event args. Column widths are rescaled on
 * resize, column moves are saved to stored column orders for GridID, and an Application.Idle
 * handler keeps edit, delete and copy enabled only while rows are selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.DAL;
using TelreRo.Common;
using TelreRo.UI.Controls;

namespace AssetManager.UserControls
{
   public class gridViewBase : UserControl
   {
      /// <summary>
      /// Raised on double-click or Enter with the boxed SelectedItemID as sender, so handlers cast
      /// sender to int and must expect -1 when nothing is selected.
      /// </summary>
      public event System.EventHandler GridClicked;
      public event System.EventHandler AddItem;
      public event System.EventHandler EditItem;
      /// <summary>
      /// DeleteItem and DuplicateItem pass the int[] from SelectedItemIDs as sender. The grid does
      /// not remove rows itself; a handler can call DeleteGridViewItem.
      /// </summary>
      public event System.EventHandler DeleteItem;
      public event System.EventHandler DuplicateItem;
      public event EventHandler ColumnResized;
      /// <summary>
      /// Raised only after the column chooser dialog returns OK, with GridID as sender.
      /// </summary>
      public event EventHandler NewColumnsSelected;
      /// <summary>
      /// Public so callers and subclasses can adjust the CSV export dialog that ExportItems shows.
      /// </summary>
      public SaveFileDialog SaveFileDialog;
     
      /// <summary>
      /// List width at the last rescale, compared in FillColumnWidths to skip small size changes.
      /// It starts at 0, so the first resize to 25 pixels or wider always rescales.
      /// </summary>
      private int recentListWidth;
      /// <summary>
      /// Used in the column-order filter and passed to the column chooser, so it must be set before
      /// columns are reordered or chosen.
      /// </summary>
      private int gridid;
      private bool allowColumnSelection;
      private string recordType;

      private IContainer components;
      private KZListView listViewBusinessEntityGridView;
      private ContextMenuStrip contextMenuStripGridView;
      private ToolStripMenuItem newItemToolStripMenuItem;
      private ToolStripMenuItem editItemToolStripMenuItem;
      private ToolStripMenuItem deleteItemToolStripMenuItem;
      private ToolStripMenuItem copyToNewToolStripMenuItem;
      private ToolStripMenuItem exportDataToolStripMenuItem;
      private ToolStripSeparator toolStripSeparator2;
      private ToolStripMenuItem selectColumnsToolStripMenuItem;
      private ToolStripSeparator toolStripSeparator3;
      private ToolStripMenuItem importDataToolStripMenuItem;

      public gridViewBase()
      {
         InitializeComponent();
         // The field is still false here, so the column chooser item starts hidden until
         // AllowColumnSelection is set to true.
         this.selectColumnsToolStripMenuItem.Visible = this.AllowColumnSelection;
         this.SaveFileDialog = new SaveFileDialog();
         this.SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
         this.SaveFileDialog.FileName = string.Empty;
         this.SaveFileDialog.Filter = "CSV Files|*.csv";
         this.SaveFileDialog.DefaultExt = ".csv";
         this.SaveFileDialog.CheckPathExists = true;
         this.SaveFileDialog.AddExtension = true;
         this.SaveFileDialog.OverwritePrompt = true;
         this.SaveFileDialog.Title = "Select export location";
         // Application.Idle is static, so this subscription must be removed in Dispose.
         System.Windows.Forms.Application.Idle += Application_Idle;
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public int GridID
      {
         get { return gridid; }
         set { gridid = value; }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public bool AllowColumnSelection
      {
         get { return allowColumnSelection; }
         set
         {
            allowColumnSelection = value;
            // Reads the property back so the menu item's visibility always follows the stored
            // flag.
            this.selectColumnsToolStripMenuItem.Visible = this.AllowColumnSelection;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public string RecordType
      {
         get { return recordType; }
         set { recordType = value; }
      }


      /// <summary>
      /// Lets subclasses reach the inner list directly.
      /// </summary>
      protected KZListView gridView
      {
         get { return this.listViewBusinessEntityGridView; }
      }
      /// <summary>
      /// Callers build the grid through this collection. Every header's Tag must hold a data column
      /// name, because the load and update methods call Tag.ToString() on it.
      /// </summary>
      public ListView.ColumnHeaderCollection Columns
      {
         get { return gridView.Columns; }
      }

      public int SelectedItemID
      {
         get
         {
            if (gridView.SelectedItems.Count > 0)
            {
               // Item Text holds the primary key, so a key that is not an integer string makes
               // Convert.ToInt32 throw. With several rows selected, only the first one is used.
               return Convert.ToInt32(gridView.SelectedItems[0].Text);
            }
            else
            {
               return -1;
            }
         }
      }

      public int[] SelectedItemIDs
      {
         get
         {
            // Returns an empty array when nothing is selected. It never returns null, so handlers
            // can loop over it directly.
            int[] SelectedItems = new int[gridView.SelectedItems.Count];
            int itemCounter = 0;
            foreach (ListViewItem lvi in gridView.SelectedItems)
            {
               SelectedItems[itemCounter] = Convert.ToInt32(lvi.Text);
               itemCounter += 1;
            }
            return SelectedItems;
         }
      }

      #region Methods

      /// <summary>
      /// Scales every column by the same factor so the columns together fill the list's client
      /// width. Example: columns of 100 and 200 in a client width of 602 give a factor of 600/300 =
      /// 2.0, so the widths become 200 and 400.
      /// </summary>
      public void FillColumnWidths()
      {
         int ColumnTotalWidth;
         double ColumnWidthMultiplier;

         // Changes smaller than 25 pixels return early, before the width is stored, so small
         // changes are measured against the last rescaled width and cannot pile up unnoticed.
         if (Math.Abs(gridView.Width - recentListWidth) < 25)
         {
            // -- We took less than 25 pixels away from the listview, so there is not much to do.
            return;
         }
         recentListWidth = gridView.Width;

         gridView.BeginUpdate();
         ColumnTotalWidth = 0;

         foreach (ColumnHeader ch in gridView.Columns)
         {
            ColumnTotalWidth += ch.Width;
         }


         ColumnWidthMultiplier = Convert.ToDouble(gridView.ClientSize.Width - 2) / ColumnTotalWidth; //-2 is for ListView teking ~1pix border

         foreach (ColumnHeader ch in gridView.Columns)
         {
            try
            {
               ch.Width = Convert.ToInt32(ch.Width * ColumnWidthMultiplier);
            }
            catch (OverflowException)
            {
               // If every column had zero width, the factor is infinite and 0 times infinity is
               // NaN, which Convert.ToInt32 rejects with OverflowException; that column then gets
               // 100 pixels.
               ch.Width = 100;
            }
         }

         gridView.EndUpdate();
      }

      // Function finds row by recordID and updates all fields
      public void UpdateGridViewItem(DataRow dr, string primaryKey)
      {
         // primaryKey - column name which is tagged as primary key
         string strTemp;
         ListViewItem[] lvi;

         // Items.Find matches item Name, which the load methods set to the key, and false keeps
         // the search to top-level items only. If the key is not found, nothing changes.
         strTemp = dr[primaryKey].ToString();
         lvi = gridView.Items.Find(strTemp, false);
         if (lvi.Length != 0)
         {
            // Clearing the subitems also drops the item text, so Text and Name are set again
            // before the remaining columns are rebuilt in header order.
            lvi[0].SubItems.Clear();
            lvi[0].Text = strTemp;
            lvi[0].Name = strTemp;
            strTemp = string.Empty;

            foreach (ColumnHeader ch in gridView.Columns)
               if (ch.Tag.ToString() != primaryKey)
               {
                  strTemp = dr[ch.Tag.ToString()].ToString();
                  // Both sentinels are compared as strings formatted with the current culture. A
                  // NaN float or a DateTime.MinValue field therefore shows as an empty cell.
                  if (strTemp == float.NaN.ToString() || strTemp == DateTime.MinValue.ToString())
                  {
                     strTemp = string.Empty;
                  }
                  lvi[0].SubItems.Add(strTemp);
               }
         }
      }

      public void DeleteGridViewItem(int ItemID)
      {

         ListViewItem[] lvi;

         // Looks the row up by Name, which holds the key as text.
         lvi = gridView.Items.Find(ItemID.ToString(), false);
         gridView.Items.Remove(lvi[0]);
      }

      /// <summary>
      /// Rebuilds the list from a forward-only reader. The reader is disposed in the finally block
      /// even if reading throws, so the caller must not use it afterwards.
      /// </summary>
      public void LoadGridViewData(IDataReader sqlDataReader, string primaryKey)
      {
         if (sqlDataReader == null)
         {
            throw new System.ArgumentNullException("sqlDataReader");
         }

         // The sorter is removed so items are not sorted on each insert. A new
         // ListViewItemComparer is installed only after every row has loaded.
         gridView.ListViewItemSorter = null;

         Cursor.Current = Cursors.WaitCursor;

         gridView.BeginUpdate();
         gridView.Items.Clear();
         //create a new item collection object
         ListView.ListViewItemCollection items = new ListView.ListViewItemCollection(gridView);

         int rowCounter = 0;
         int columnCounter = 0;
         string dbRead;
         string currentRowItemId;
         string[] subItems = new string[gridView.Columns.Count];

         try
         {
            //loop through and add as many items as you want 
            while (sqlDataReader.Read())
            {
               currentRowItemId = sqlDataReader[primaryKey].ToString();
               //create and add the items
               items.Add(currentRowItemId);
               //fill in item details
               items[rowCounter].Text = currentRowItemId;
               items[rowCounter].Name = currentRowItemId;

               foreach (ColumnHeader ch in gridView.Columns)
               {
                  // The key column is skipped because its value is already the item Text, which
                  // fills the first display column. The remaining headers are filled from the
                  // subitems in collection order.
                  if (ch.Tag.ToString() != primaryKey)
                  {
                     dbRead = sqlDataReader[ch.Tag.ToString()].ToString();
                     if (dbRead == float.NaN.ToString() || dbRead == DateTime.MinValue.ToString())
                     {
                        dbRead = string.Empty;
                     }
                     subItems[columnCounter] = dbRead;
                     columnCounter += 1;
                  }
               }
               items[rowCounter].SubItems.AddRange(subItems);

               // A fresh array is made for each row so the next row's values are not written into
               // the array just added.
               subItems = new string[gridView.Columns.Count];
               columnCounter = 0;
               rowCounter += 1;
            }
            gridView.ListViewItemSorter = new ListViewItemComparer();
            gridView.AlternateListViewColors();
         }
         finally
         {
            Cursor.Current = Cursors.Default;
            gridView.EndUpdate();
            sqlDataReader.Dispose();
         }
      }

      /// <summary>
      /// Same fill as the reader overload, but it reads from data rows and does not dispose
      /// anything. A null array throws before the list is touched.
      /// </summary>
      public void LoadGridViewData(DataRow[] dataRow, string primaryKey)
      {
         if (dataRow == null)
         {
            throw new System.ArgumentNullException("dataTable");
         }

         gridView.ListViewItemSorter = null;
         Cursor.Current = Cursors.WaitCursor;

         gridView.Items.Clear();
         gridView.BeginUpdate();
         //create a new item collection object
         ListView.ListViewItemCollection items = new ListView.ListViewItemCollection(gridView);

         int rowCounter = 0;
         int columnCounter = 0;

         string dbRead;
         string currentRowItemId;

         // -- Create ListViewItem Array with size of ColumnCount
         string[] subItems = new string[gridView.Columns.Count];

         try
         {
            //loop through and add as many items as you want
            foreach (DataRow dr in dataRow)
            {
               currentRowItemId = dr[primaryKey].ToString();
               //create and add the items
               items.Add(currentRowItemId);
               //fill in item details
               items[rowCounter].Text = currentRowItemId;
               items[rowCounter].Name = currentRowItemId;

               foreach (ColumnHeader ch in gridView.Columns)
               {
                  
                  if (ch.Tag.ToString() != primaryKey)
                  {
                     dbRead = dr[ch.Tag.ToString()].ToString();
                     if (dbRead == float.NaN.ToString() || dbRead == DateTime.MinValue.ToString())
                     {
                        dbRead = string.Empty;
                     }
                     subItems[columnCounter] = dbRead;
                     columnCounter += 1;
                  }
               }
               items[rowCounter].SubItems.AddRange(subItems);

               subItems = new string[gridView.Columns.Count];
               columnCounter = 0;
               rowCounter += 1;
            }
            gridView.ListViewItemSorter = new ListViewItemComparer();
            gridView.AlternateListViewColors();
         }
         finally
         {
            Cursor.Current = Cursors.Default;
            gridView.EndUpdate();
         }
      }
      #endregion

      /// <summary>
      /// Virtual so subclasses can change the export. If the dialog is cancelled, nothing is
      /// written.
      /// </summary>
      public virtual void ExportItems()
      {
         if (SaveFileDialog.ShowDialog() == DialogResult.OK)
         {
            Export.ToCSV(gridView, SaveFileDialog.FileName, true);
         }
      }

      /// <summary>
      /// Does nothing here; the Import data menu item calls it, so subclasses override it to supply
      /// an import.
      /// </summary>
      public virtual void ImportData() { }

      /// <summary>
      /// Runs whenever the message queue goes idle, so these items track the selection without any
      /// selection-change handler.
      /// </summary>
      private void Application_Idle(object sender, System.EventArgs e)
      {
         copyToNewToolStripMenuItem.Enabled = listViewBusinessEntityGridView.SelectedItems.Count > 0;
         editItemToolStripMenuItem.Enabled = listViewBusinessEntityGridView.SelectedItems.Count > 0;
         deleteItemToolStripMenuItem.Enabled =
           listViewBusinessEntityGridView.SelectedItems.Count > 0;
      }

      #region Control events

      private void listViewBusinessEntityGridView_DoubleClick(object sender, EventArgs e)
      {
         if (GridClicked != null)
         {
            GridClicked(SelectedItemID,null);
         }
      }

      private void newItemToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (AddItem != null)
         {
            AddItem(null,null);
         }
      }

      private void editItemToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (EditItem != null)
         {
            EditItem(SelectedItemID, null);
         }
      }

      private void deleteItemToolStripMenuItem_Click(object sender, EventArgs e)
      {
         deleteItems();
      }

      private void copyToNewToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (DuplicateItem != null)
         {
            DuplicateItem(SelectedItemIDs,null);
         }
      }

      private void listViewBusinessEntityGridView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
      {
         if (ColumnResized != null)
         {
            ColumnResized(null,null);
         }
      }

      private void listViewBusinessEntityGridView_ItemDrag(object sender, ItemDragEventArgs e)
      {
         // Starts a move drag with the ListViewItem itself as the data. Any target that reads it
         // receives the item object.
         DoDragDrop(e.Item, DragDropEffects.Move);
      }

      private void listViewBusinessEntityGridView_DragOver(object sender, DragEventArgs e)
      {
         // Accepts every drag over the list as a move, whatever data it carries.
         e.Effect = DragDropEffects.Move;
      }

      private void listViewBusinessEntityGridView_Resize(object sender, EventArgs e)
      {
         FillColumnWidths();
      }

      private void exportDataToolStripMenuItem_Click(object sender, EventArgs e)
      {
         ExportItems();
      }

      /// <summary>
      /// Delete and Enter behave like the Delete item menu entry and a double-click.
      /// </summary>
      private void listViewBusinessEntityGridView_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Delete)
         {
            deleteItems();
         }
         if ((e.KeyCode == Keys.Enter) && (GridClicked != null))
         {
            GridClicked(SelectedItemID, null);
         }
      }

      private void listViewBusinessEntityGridView_ColumnReordered(object sender, ColumnReorderedEventArgs e)
      {
         // If column is dragged to first position, cancel it.
         if (e.OldDisplayIndex == 0 || e.NewDisplayIndex == 0)
         {
            e.Cancel = true;
            return;
         }
         // ColumnReordered fires before the move takes effect, so each header's DisplayIndex below
         // is still its old position. Example: moving from 2 to 4 stores 4 for the moved column
         // and lowers the stored order of the columns at 3 and 4 by one.
         SystemGridColumns sgc = new SystemGridColumns();
         if (sgc.LoadAll())
         {
            foreach (ColumnHeader ch in gridView.Columns)
            {
               // Narrows the loaded rows to this grid's row for the header text, with single
               // quotes doubled so names containing apostrophes still match. Headers with no
               // stored row are skipped.
               sgc.Filter = "Grid_ID = " + GridID.ToString() + " AND ColumnName = '" + ch.Text.Replace("'", "''") + "'";
               if (sgc.RowCount > 0)
               {
                  // -- update current column
                  if (ch.DisplayIndex == e.OldDisplayIndex)
                  {
                     sgc.ColumnOrder = (short)e.NewDisplayIndex;
                  }

                  // -- Adjust other column orders to maintain column integrity
                  if (e.NewDisplayIndex > e.OldDisplayIndex)
                  {
                     if ((ch.DisplayIndex <= e.NewDisplayIndex) && (ch.DisplayIndex > e.OldDisplayIndex))
                     {
                        // Adjusts the stored order rather than copying DisplayIndex, so values
                        // already out of line with the display stay offset by the same amount.
                        sgc.ColumnOrder = (short)(sgc.ColumnOrder - 1);
                     }
                  }
                  else
                  {
                     if ((ch.DisplayIndex >= e.NewDisplayIndex) && (ch.DisplayIndex < e.OldDisplayIndex))
                     {
                        sgc.ColumnOrder = (short)(sgc.ColumnOrder + 1);
                     }
                  }
                  sgc.Save();
               }
            }
         }
      }
      #endregion

      private void selectColumnsToolStripMenuItem_Click(object sender, EventArgs e)
      {
         // Opens the column chooser for this record type and grid. The grid does not rebuild its
         // own columns; NewColumnsSelected handlers do that.
         SelectColumns frmSelectColumns = new SelectColumns(this.RecordType, this.GridID);
         if (frmSelectColumns.ShowDialog() == DialogResult.OK)
         {
            if (NewColumnsSelected != null)
            {
               NewColumnsSelected(this.GridID, null);
            }
         }

      }

      private void importDataToolStripMenuItem_Click(object sender, EventArgs e)
      {
         this.ImportData();
      }

      private void deleteItems()
      {
         if (DeleteItem != null)
         {
            DeleteItem(SelectedItemIDs, null);
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Removing the Idle handler releases the static event's reference to this control, so
            // the handler stops running after disposal.
            System.Windows.Forms.Application.Idle -= Application_Idle;
         }
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the docked details list with full-row selection and alternating row colours, wires
      /// its events, and adds the context menu in this order: new, edit, delete, copy, separator,
      /// export, import, separator, show columns.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new Container();
         this.listViewBusinessEntityGridView = new KZListView();
         this.contextMenuStripGridView = new ContextMenuStrip(this.components);
         this.newItemToolStripMenuItem = new ToolStripMenuItem();
         this.editItemToolStripMenuItem = new ToolStripMenuItem();
         this.deleteItemToolStripMenuItem = new ToolStripMenuItem();
         this.copyToNewToolStripMenuItem = new ToolStripMenuItem();
         this.exportDataToolStripMenuItem = new ToolStripMenuItem();
         this.toolStripSeparator2 = new ToolStripSeparator();
         this.selectColumnsToolStripMenuItem = new ToolStripMenuItem();
         this.importDataToolStripMenuItem = new ToolStripMenuItem();
         this.toolStripSeparator3 = new ToolStripSeparator();
         this.contextMenuStripGridView.SuspendLayout();
         this.SuspendLayout();
         // 
         // listViewBusinessEntityGridView
         // 
         this.listViewBusinessEntityGridView.ContextMenuStrip = this.contextMenuStripGridView;
         this.listViewBusinessEntityGridView.Dock = DockStyle.Fill;
         this.listViewBusinessEntityGridView.EvenColor = Color.FromArgb(255, 255, 255);
         this.listViewBusinessEntityGridView.FullRowSelect = true;
         this.listViewBusinessEntityGridView.GridLines = true;
         this.listViewBusinessEntityGridView.HideSelection = false;
         this.listViewBusinessEntityGridView.Location = new Point(0, 0);
         this.listViewBusinessEntityGridView.Name = "listViewBusinessEntityGridView";
         this.listViewBusinessEntityGridView.OddColor = Color.FromArgb(242, 248, 255);
         this.listViewBusinessEntityGridView.Size = new Size(150, 150);
         this.listViewBusinessEntityGridView.TabIndex = 1;
         this.listViewBusinessEntityGridView.UseCompatibleStateImageBehavior = false;
         this.listViewBusinessEntityGridView.View = View.Details;
         this.listViewBusinessEntityGridView.ColumnWidthChanged += new ColumnWidthChangedEventHandler(this.listViewBusinessEntityGridView_ColumnWidthChanged);
         this.listViewBusinessEntityGridView.DoubleClick += new EventHandler(this.listViewBusinessEntityGridView_DoubleClick);
         this.listViewBusinessEntityGridView.Resize += new EventHandler(this.listViewBusinessEntityGridView_Resize);
         this.listViewBusinessEntityGridView.DragOver += new DragEventHandler(this.listViewBusinessEntityGridView_DragOver);
         this.listViewBusinessEntityGridView.KeyDown += new KeyEventHandler(this.listViewBusinessEntityGridView_KeyDown);
         this.listViewBusinessEntityGridView.ColumnReordered += new ColumnReorderedEventHandler(this.listViewBusinessEntityGridView_ColumnReordered);
         this.listViewBusinessEntityGridView.ItemDrag += new ItemDragEventHandler(this.listViewBusinessEntityGridView_ItemDrag);
         // 
         // contextMenuStripGridView
         // 
         this.contextMenuStripGridView.Font = new Font("Microsoft Sans Serif", 8.25F);
         this.contextMenuStripGridView.Items.AddRange(new ToolStripItem[] {
            this.newItemToolStripMenuItem,
            this.editItemToolStripMenuItem,
            this.deleteItemToolStripMenuItem,
            this.copyToNewToolStripMenuItem,
            this.toolStripSeparator3,
            this.exportDataToolStripMenuItem,
            this.importDataToolStripMenuItem,
            this.toolStripSeparator2,
            this.selectColumnsToolStripMenuItem});
         this.contextMenuStripGridView.Name = "contextMenuStripGridView";
         this.contextMenuStripGridView.Size = new Size(156, 192);
         // 
         // newItemToolStripMenuItem
         // 
         this.newItemToolStripMenuItem.Image = AssetManager.Properties.Resources.NewDocumentHS;
         this.newItemToolStripMenuItem.Name = "newItemToolStripMenuItem";
         this.newItemToolStripMenuItem.Size = new Size(155, 22);
         this.newItemToolStripMenuItem.Text = "New item";
         this.newItemToolStripMenuItem.Click += new EventHandler(this.newItemToolStripMenuItem_Click);
         // 
         // editItemToolStripMenuItem
         // 
         this.editItemToolStripMenuItem.Image = AssetManager.Properties.Resources.EditTableHS;
         this.editItemToolStripMenuItem.Name = "editItemToolStripMenuItem";
         this.editItemToolStripMenuItem.Size = new Size(155, 22);
         this.editItemToolStripMenuItem.Text = "Edit item";
         this.editItemToolStripMenuItem.Click += new EventHandler(this.editItemToolStripMenuItem_Click);
         // 
         // deleteItemToolStripMenuItem
         // 
         this.deleteItemToolStripMenuItem.Image = AssetManager.Properties.Resources.DeleteHS;
         this.deleteItemToolStripMenuItem.Name = "deleteItemToolStripMenuItem";
         this.deleteItemToolStripMenuItem.Size = new Size(155, 22);
         this.deleteItemToolStripMenuItem.Text = "Delete item";
         this.deleteItemToolStripMenuItem.Click += new EventHandler(this.deleteItemToolStripMenuItem_Click);
         // 
         // copyToNewToolStripMenuItem
         // 
         this.copyToNewToolStripMenuItem.Image = AssetManager.Properties.Resources.editcopy;
         this.copyToNewToolStripMenuItem.Name = "copyToNewToolStripMenuItem";
         this.copyToNewToolStripMenuItem.Size = new Size(155, 22);
         this.copyToNewToolStripMenuItem.Text = "Copy to new";
         this.copyToNewToolStripMenuItem.Click += new EventHandler(this.copyToNewToolStripMenuItem_Click);
         // 
         // exportDataToolStripMenuItem
         // 
         this.exportDataToolStripMenuItem.Image = AssetManager.Properties.Resources.Export1;
         this.exportDataToolStripMenuItem.Name = "exportDataToolStripMenuItem";
         this.exportDataToolStripMenuItem.Size = new Size(155, 22);
         this.exportDataToolStripMenuItem.Text = "Export data";
         this.exportDataToolStripMenuItem.Click += new EventHandler(this.exportDataToolStripMenuItem_Click);
         // 
         // toolStripSeparator2
         // 
         this.toolStripSeparator2.Name = "toolStripSeparator2";
         this.toolStripSeparator2.Size = new Size(152, 6);
         // 
         // selectColumnsToolStripMenuItem
         // 
         this.selectColumnsToolStripMenuItem.Name = "selectColumnsToolStripMenuItem";
         this.selectColumnsToolStripMenuItem.Size = new Size(155, 22);
         this.selectColumnsToolStripMenuItem.Text = "Show columns...";
         this.selectColumnsToolStripMenuItem.Click += new EventHandler(this.selectColumnsToolStripMenuItem_Click);
         // 
         // importDataToolStripMenuItem
         // 
         this.importDataToolStripMenuItem.Name = "importDataToolStripMenuItem";
         this.importDataToolStripMenuItem.Size = new Size(155, 22);
         this.importDataToolStripMenuItem.Text = "Import data...";
         this.importDataToolStripMenuItem.Click += new EventHandler(this.importDataToolStripMenuItem_Click);
         // 
         // toolStripSeparator3
         // 
         this.toolStripSeparator3.Name = "toolStripSeparator3";
         this.toolStripSeparator3.Size = new Size(152, 6);
         // 
         // gridViewBase
         // 
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.Controls.Add(this.listViewBusinessEntityGridView);
         this.Name = "gridViewBase";
         this.contextMenuStripGridView.ResumeLayout(false);
         this.ResumeLayout(false);
      }
   }
}
