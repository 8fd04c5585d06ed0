/*
 * A reusable WinForms grid control built on a Krypton data grid. It turns mouse, key and
 * context-menu actions into events that the host form handles, and it never edits data itself.
 * Columns can be rebuilt from saved settings keyed by GridId, and a column the user drags is
 * written back as a new saved order. An Application.Idle handler keeps menu enablement, the
 * empty-grid label and the reported row count in step with the grid, alongside the RowsAdded and
 * RowsRemoved handlers. The constructor runs InitializeComponent before wiring anything, because
 * GridView only returns the grid that method creates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AssetManager.DAL;
using AssetManager.BLL;
using TelreRo.Common;

namespace AssetManager.UserControls
{
	/// <summary>
	/// Base grid.
	/// </summary>
	public class GridBase : UserControl
	{
		/// <summary>
		/// Created in the constructor only outside design mode, so it stays null in the designer;
		/// when set, it is preset for choosing a CSV file under My Documents.
		/// </summary>
		public SaveFileDialog SaveFileDialog;
		/// <summary>
		/// The row count last reported by <see cref="RowCountChanged"/>.
		/// </summary>
		private int reportedRowCount;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripMenuItem newItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem selectColumnsToolStripMenuItem;
		/// <summary>
		/// The grid behind GridView; the rest of the class reaches it through GridView cast to
		/// DataGridView.
		/// </summary>
		private TelreRo.AssetManager.UserControls.KZDataGridView kryptonDataGridView1;
		protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem copyToNewToolStripMenuItem;

		/// <summary>
		/// The default matches the designer menu texts "New Item", "Edit Item" and "Delete Item"
		/// until GridItemType is set.
		/// </summary>
		string _gridItemType = "Item";
		bool _includeDefaultContextMenu = true;
		bool _showSelectColumns = true;
		bool _showCopyToNewMenu = true;

		public GridBase()
		{
			// Must come first: the wiring below goes through GridView, which is null until this
			// creates the grid.
			InitializeComponent();

			if (!this.DesignMode)
			{
				((DataGridView)this.GridView).AutoGenerateColumns = false;
				((DataGridView)this.GridView).RowsAdded += GridView_RowsAdded;
				((DataGridView)this.GridView).RowsRemoved += GridView_RowsRemoved;
				// Application.Idle is a static event, so it holds this control until Dispose
				// detaches the handler.
				Application.Idle += Application_Idle;
				((DataGridView)this.GridView).ColumnDisplayIndexChanged += GridView_ColumnDisplayIndexChanged;
        SaveFileDialog = new SaveFileDialog()
        {
          InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
          FileName = string.Empty,
          Filter = "CSV Files|*.csv",
          DefaultExt = ".csv",
          CheckPathExists = true,
          AddExtension = true,
          OverwritePrompt = true,
          Title = "Select export location"
        };

        ((DataGridView)this.GridView).ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			}
		}

		/// <summary>
		/// -1 means no grid id has been set; SetColumns throws while it keeps that value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int GridId { get; set; } = -1;

		/// <summary>
		/// The type of item displayed. Used when displaying columns so the user can select which to display.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string RecordType { get; set; } = "Record";

		/// <summary>
		/// Show a confirmation message when deleting items defaults to true
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool WarnUserOnDelete { get; set; } = true;

		/// <summary>
		/// Event fired when the user clicks the 'new' option
		/// </summary>
		public event EventHandler NewItemClicked;

		/// <summary>
		/// The 'itemClicked' (edit) event.
		/// </summary>
		public event EventHandler ItemClicked;

		/// <summary>
		/// Event fired when the user selects delete
		/// </summary>
		public event EventHandler<DataGridViewSelectedRowCollectionEventArgs> DeleteItemClicked;

		/// <summary>
		/// Event fired when a refresh is initiatated on the grid.
		/// </summary>
		public event EventHandler RefreshClicked;

		/// <summary>
		/// An event fired when the number of rows in the grid changes.
		/// </summary>
		public event EventHandler RowCountChanged;

		/// <summary>
		/// An event fired when the user presses Ctrl+F to search for records in the grid.
		/// </summary>
		public event EventHandler BeginSearchRequested;

		/// <summary>
		/// An event fired when the user wants to duplicate the selected rows.
		/// </summary>
		public event EventHandler DuplicateItemsClicked;

		#region Public Methods
		/// <summary>
		/// Builds the grid columns from the saved column settings of the grid id.
		/// An exception is thrown if the grid id isn't set.
		/// </summary>
		public void SetColumns()
		{
			if (GridId == -1)
			{
				throw new ArgumentNullException("GridID", "The GridID cannot be null");
			}
			else
			{
				((DataGridView)this.GridView).Columns.Clear();
				// Loads only the saved column rows whose GRIDID equals this grid's id.
				UserGridColumnFieldsView userColumns = new UserGridColumnFieldsView();
				userColumns.Where.GRIDID.Value = GridId;
				userColumns.Where.GRIDID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				userColumns.Query.Load();
				// The sort is set before the walk below, so columns are added, and therefore
				// displayed, in COLUMNORDER order.
				userColumns.Sort = "COLUMNORDER ASC";

				// With no saved rows the grid is left with no columns at all, since it was cleared
				// just above.
				if (userColumns.RowCount > 0)
				{
					// A do-while handles the current row first; MoveNext returns false after the
					// last row, ending the loop.
					do
					{
						DataGridViewColumn gridColumn = new DataGridViewColumn();
						gridColumn.DataPropertyName = userColumns.FIELDNAME;
						// FIELDTYPE is read as a .NET type name; names like "Currency" are not
						// types, so Type.GetType returns null and the switch below supplies the
						// type.
						gridColumn.ValueType = Type.GetType(userColumns.FIELDTYPE);
						gridColumn.HeaderText = userColumns.COLUMNNAME;
						gridColumn.CellTemplate = new DataGridViewTextBoxCell();

						#region Formatting
						// "Currency" becomes a decimal column with the "c" format, aligned right,
						// and "ShortDate" becomes a DateTime column using the current culture's
						// short date pattern; any other type keeps the value from above and gets
						// no format.
						switch (userColumns.FIELDTYPE)
						{
							case "Currency":
								gridColumn.ValueType = Type.GetType("System.Decimal");
								gridColumn.DefaultCellStyle.Format = "c";
								gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
								break;
							case "ShortDate":
								gridColumn.ValueType = Type.GetType("System.DateTime");
								gridColumn.DefaultCellStyle.Format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
								break;
						}
						#endregion

						// Automatic lets a header click sort the bound data by this column.
						gridColumn.SortMode = DataGridViewColumnSortMode.Automatic;
						((DataGridView)this.GridView).Columns.Add(gridColumn);
					} while (userColumns.MoveNext());
				}
			}
		}

		/// <summary>
		/// Saves the user grid columns order.
		/// </summary>
		public void SaveColumnOrder()
		{
			// Loads every saved column row, then narrows the set with Filter once per grid column.
			UserGridColumns userColumns = new UserGridColumns();

			if (userColumns.LoadAll())
			{
				foreach (DataGridViewColumn gridColumn in this.GridView.Columns)
				{
					// Matching is by header text, so it must equal the stored ColumnName; single
					// quotes are doubled, so a header such as Owner's Name is matched as 'Owner''s
					// Name'.
					userColumns.Filter = "UserGrid_ID = " + this.GridId + " AND ColumnName = '" + (gridColumn.HeaderText ?? string.Empty).Replace("'", "''") + "'";
					
					// With a match, the current row is the first match and takes the column's
					// display index; headers with no saved row are skipped.
					if (userColumns.RowCount > 0)
					{
						userColumns.ColumnOrder = ((short)gridColumn.DisplayIndex);
					}
				}

				// One Save after the loop writes all the changed orders together.
				userColumns.Save();
			}
		}

		public virtual void ExportData()
		{
			// Two binding shapes are handled: a BindingSource wrapping a DataView (the rows the grid
			// shows are exported) or a dOOdads entity, or a plain DataView. Any other data source
			// exports nothing.
			if (((DataGridView)this.GridView).DataSource is BindingSource bindingSource)
			{
				// When the list is a DataView, ToTable copies just the rows the view shows, in its
				// order; otherwise the source is cast to a dOOdads entity and its whole table is
				// exported, and any other source makes that cast throw.
				new TelreRo.Common.Export("Win").ExportDetails(bindingSource.List is DataView shownRows ? shownRows.ToTable() : ((MyGeneration.dOOdads.BusinessEntity)bindingSource.DataSource).DefaultView.Table, Export.ExportFormat.CSV);
			}
			if (((DataGridView)this.GridView).DataSource is DataView)
			{
				// Exports the view's underlying Table, meaning every row in it, not only the rows
				// the view filters in.
				new TelreRo.Common.Export("Win").ExportDetails(((DataView)((DataGridView)this.GridView).DataSource).Table, Export.ExportFormat.CSV);
			}
		}

		/// <summary>
		/// Host handlers receive the SelectedRows collection as the sender and null event args;
		/// with no selection nothing is raised.
		/// </summary>
		public void DuplicateSelectedItems()
		{
			if (((DataGridView)this.GridView).SelectedRows.Count > 0)
			{
				DuplicateItemsClicked?.Invoke(((DataGridView)this.GridView).SelectedRows, null);
			}
		}
		#endregion

		#region View Events
		private void selectColumnsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog receives RecordType and GridId; on OK the columns are rebuilt from the
			// saved settings it changed.
			SelectColumns sc = new SelectColumns(RecordType, GridId);

			DialogResult result = sc.ShowDialog();

			if (result == DialogResult.OK)
			{
				SetColumns();
			}
		}

		private void kryptonDataGridView1_MouseDown(object sender, MouseEventArgs e)
		{
			// A mouse-down with two clicks is a double-click; the Y check ignores double-clicks on
			// the column headers.
			if (e.Clicks == 2)
			{
				if (e.Y > ((DataGridView)this.GridView).ColumnHeadersHeight)
				{
					if (((DataGridView)this.GridView).SelectedRows.Count > 0)
					{
						// Goes through the same path as the Edit menu, which reads the selection
						// again rather than using this sender.
						editItemToolStripMenuItem_Click(((DataGridView)this.GridView).SelectedRows[0], EventArgs.Empty);
					}
				}
			}
		}

		private void kryptonDataGridView1_KeyDown(object sender, KeyEventArgs e)
		{
			// Each key check is its own if, so Ctrl+F raises only the search event and falls
			// through the other tests.
			if (e.Control && e.KeyCode == Keys.F)
			{
				BeginSearchRequested?.Invoke(sender, e);
			}

			if (e.KeyCode == Keys.Delete)
			{
				if (((DataGridView)this.GridView).SelectedRows.Count > 0)
				{
					// Unlike the menu path, the Delete key raises the event only when rows are
					// selected.
					DeleteItemClicked?.Invoke(sender, new DataGridViewSelectedRowCollectionEventArgs(((DataGridView)this.GridView).SelectedRows));
				}
			}

			if (e.KeyCode == Keys.F5)
			{
				// Raised with a null sender, so handlers must not rely on it.
				this.RefreshClicked?.Invoke(null, e);
			}

			if (e.KeyCode == Keys.Enter)
			{
				if (((DataGridView)this.GridView).SelectedRows.Count > 0)
				{
					if (AssetManager.BLL.PressedKeyQueue.IsScanning)
					{
            // we want to suppress editing if we're in the process of recording scans, so pressing enter will add
            // the scanned value to the field rather than opening an editor accidentally.
						return;
					}

					editItemToolStripMenuItem_Click(((DataGridView)this.GridView).SelectedRows[0], EventArgs.Empty);
          // Stops the grid's own Enter handling, which would otherwise move the selection down a
          // row after the editor opens.
          e.SuppressKeyPress = true;
				}
			}
		}

		private void deleteItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Raised even with no selection, but Application_Idle disables this menu item whenever
			// nothing is selected.
			DeleteItemClicked?.Invoke(sender, new DataGridViewSelectedRowCollectionEventArgs(((DataGridView)this.GridView).SelectedRows));
		}
		#endregion

		#region Properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string GridItemType
		{
			get { return _gridItemType; }
			// For example, setting "Asset" gives "New Asset", "Edit Asset" and "Delete Asset"; the
			// copy and column items keep their text.
			set
			{
				_gridItemType = value;
				newItemToolStripMenuItem.Text = "New " + value;
				editItemToolStripMenuItem.Text = "Edit " + value;
				deleteItemToolStripMenuItem.Text = "Delete " + value;
			}
		}

		/// <summary>
		/// The grid control
		/// </summary>
		public Krypton.Toolkit.KryptonDataGridView GridView
		{
			get
			{
				return kryptonDataGridView1;
			}
		}

		/// <summary>
		/// Get or set the datasource of grid
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DataSource
		{
			get
			{
				return ((DataGridView)this.GridView).DataSource;
			}
			set
			{
				((DataGridView)this.GridView).DataSource = value;
				// Every new data source triggers a column resize, so assigning it repeatedly
				// redoes the layout each time.
				AutoResizeColumns();
			}
		}

		/// <summary>
		/// Include the default context menu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IncludeDefaultContextMenu
		{
			get
			{
				return _includeDefaultContextMenu;
			}
			set
			{
				_includeDefaultContextMenu = value;

				// This swaps only the grid's menu; LabelNoResults keeps the menu the designer gave
				// it.
				if (value)
				{
					((DataGridView)this.GridView).ContextMenuStrip = this.contextMenuStrip1;
				}
				else
				{
					((DataGridView)this.GridView).ContextMenuStrip = null;
				}
			}
		}

		/// <summary>
		/// Should 'Show columns' option be dispalyed in the context menu.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowSelectColumnsMenu
		{
			get
			{
				return _showSelectColumns;
			}
			set
			{
				_showSelectColumns = value;
				// Hides the item without removing it, so turning the property back on restores it.
				selectColumnsToolStripMenuItem.Visible = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowCopyToNewMenu
		{
			get
			{
				return _showCopyToNewMenu;
			}
			set
			{
				_showCopyToNewMenu = value;
				copyToNewToolStripMenuItem.Visible = value;
			}
		}

		/// <summary>
		/// Should the 'new' menu be displayed
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowNewItemMenu
		{
			// This and the next two properties are write-only, and they only toggle item
			// visibility.
			set
			{
				newItemToolStripMenuItem.Visible = value;
			}
		}

		/// <summary>
		/// Should the 'edit' menu be displayed
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowEditItemMenu
		{
			set
			{
				editItemToolStripMenuItem.Visible = value;
			}
		}

		/// <summary>
		/// Should the 'delete' menu be displayed
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowDeleteItemMenu
		{
			set
			{
				deleteItemToolStripMenuItem.Visible = value;
			}
		}

		/// <summary>
		/// Get or set the label used to indicate no results
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Label LabelNoResults { get; set; }

		/// <summary>
		/// Get or set the message that displays when not items are displayed in the grid
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ZeroItemsMessage
		{
			get
			{
				// LabelNoResults has a public setter, so this property and DisplayZeroItemsMessage
				// act on whichever label it holds at the time.
				return LabelNoResults.Text;
			}
			set
			{
				LabelNoResults.Text = value;
			}
		}

		/// <summary>
		/// Get or set whether to display the message that displays when no items are displayed in the grid
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DisplayZeroItemsMessage
		{
			get
			{
				return LabelNoResults.Visible;
			}
			set
			{
				LabelNoResults.Visible = value;
			}
		}
		#endregion

		#region View Methods
		/// <summary>
		/// Autoresizes the columns so they display their content nicely.
		/// </summary>
		public void AutoResizeColumns()
		{
			kryptonDataGridView1.FillColumnsEvenly();
		}

		/// <summary>
		/// The sender is ignored; ItemClicked receives the first selected row as its sender, and
		/// only when a row is selected.
		/// </summary>
		private void editItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (((DataGridView)this.GridView).SelectedRows.Count > 0)
			{
				this.ItemClicked?.Invoke(((DataGridView)this.GridView).SelectedRows[0], e);
			}
		}

		private void newItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NewItemClicked?.Invoke(sender, e);
		}

		private void copyToNewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DuplicateSelectedItems();
		}
		#endregion

		#region Internal Events
		/// <summary>
		/// AutoGenerateColumns was set to false in the constructor, so columns are the saved ones
		/// and each move writes the new order.
		/// </summary>
		private void GridView_ColumnDisplayIndexChanged(Object sender, DataGridViewColumnEventArgs e)
		{
			if (!((DataGridView)this.GridView).AutoGenerateColumns)
			{
				SaveColumnOrder();
			}

			// A moved Fill column is switched to NotSet, so it follows the grid's
			// AutoSizeColumnsMode instead of sharing the fill width.
			if (e.Column.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
			{
				e.Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			}
		}

		/// <summary>
		/// Runs each time the message queue empties, so the menu state and the empty label follow
		/// the selection and row count without extra events; a filter that matches nothing shows
		/// the label.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			editItemToolStripMenuItem.Enabled = ((DataGridView)this.GridView).SelectedRows.Count > 0;
			deleteItemToolStripMenuItem.Enabled = ((DataGridView)this.GridView).SelectedRows.Count > 0;
			copyToNewToolStripMenuItem.Enabled = ((DataGridView)this.GridView).SelectedRows.Count > 0;
			this.DisplayZeroItemsMessage = (((DataGridView)this.GridView).Rows.Count == 0);
			// Under Mono a reset of the bound list (a new filter or sort) removes the rows with an
			// event but binds them again without one, so a count that changed unseen is reported
			// here. Only the grid on the selected tab reports; a hidden grid reports again once shown.
			if (!this.Visible)
			{
				// -1 never equals a row count, so the first idle pass after the grid is shown
				// always reports; for example, a hidden grid with 5 rows is shown, 5 differs from
				// -1, and 5 is raised.
				reportedRowCount = -1;
			}
			else if (((DataGridView)this.GridView).RowCount != reportedRowCount)
			{
				// The count itself is passed as the event sender, boxed as an int.
				reportedRowCount = ((DataGridView)this.GridView).RowCount;
				this.RowCountChanged?.Invoke(reportedRowCount, e);
			}
		}

		private void GridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			// Recording the count here stops the next idle pass from reporting the same number
			// again.
			reportedRowCount = ((DataGridView)this.GridView).RowCount;
			this.RowCountChanged?.Invoke(reportedRowCount, e);
		}

		private void GridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			reportedRowCount = ((DataGridView)this.GridView).RowCount;
			this.RowCountChanged?.Invoke(reportedRowCount, e);
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaches the static Idle handler so it can't run against a disposed control.
				Application.Idle -= Application_Idle;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: the no-results label is docked at the top, starts hidden and
		/// shares the grid's context menu, while the grid fills the control, selects whole rows and
		/// only edits through code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.newItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.selectColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LabelNoResults = new System.Windows.Forms.Label();
			this.kryptonDataGridView1 = new TelreRo.AssetManager.UserControls.KZDataGridView();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newItemToolStripMenuItem,
				this.editItemToolStripMenuItem,
				this.deleteItemToolStripMenuItem,
				this.copyToNewToolStripMenuItem,
				this.toolStripSeparator1,
				this.selectColumnsToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(148, 120);
			// 
			// newItemToolStripMenuItem
			// 
			this.newItemToolStripMenuItem.Image = AssetManager.Properties.Resources.NewDocumentHS;
			this.newItemToolStripMenuItem.Name = "newItemToolStripMenuItem";
			this.newItemToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.newItemToolStripMenuItem.Text = "New Item";
			this.newItemToolStripMenuItem.Click += new System.EventHandler(this.newItemToolStripMenuItem_Click);
			// 
			// editItemToolStripMenuItem
			// 
			this.editItemToolStripMenuItem.Image = AssetManager.Properties.Resources.EditTable16;
			this.editItemToolStripMenuItem.Name = "editItemToolStripMenuItem";
			this.editItemToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.editItemToolStripMenuItem.Text = "Edit Item";
			this.editItemToolStripMenuItem.Click += new System.EventHandler(this.editItemToolStripMenuItem_Click);
			// 
			// deleteItemToolStripMenuItem
			// 
			this.deleteItemToolStripMenuItem.Image = AssetManager.Properties.Resources.Delete16;
			this.deleteItemToolStripMenuItem.Name = "deleteItemToolStripMenuItem";
			this.deleteItemToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.deleteItemToolStripMenuItem.Text = "Delete Item";
			this.deleteItemToolStripMenuItem.Click += new System.EventHandler(this.deleteItemToolStripMenuItem_Click);
			// 
			// copyToNewToolStripMenuItem
			// 
			this.copyToNewToolStripMenuItem.Image = AssetManager.Properties.Resources.editcopy;
			this.copyToNewToolStripMenuItem.Name = "copyToNewToolStripMenuItem";
			this.copyToNewToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.copyToNewToolStripMenuItem.Text = "Copy to new";
			this.copyToNewToolStripMenuItem.Click += new System.EventHandler(this.copyToNewToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(144, 6);
			// 
			// selectColumnsToolStripMenuItem
			// 
			this.selectColumnsToolStripMenuItem.Name = "selectColumnsToolStripMenuItem";
			this.selectColumnsToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.selectColumnsToolStripMenuItem.Text = "Show Columns";
			this.selectColumnsToolStripMenuItem.Click += new System.EventHandler(this.selectColumnsToolStripMenuItem_Click);
			// 
			// LabelNoResults
			// 
			this.LabelNoResults.BackColor = System.Drawing.Color.Transparent;
			this.LabelNoResults.ContextMenuStrip = this.contextMenuStrip1;
			this.LabelNoResults.Dock = System.Windows.Forms.DockStyle.Top;
			this.LabelNoResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNoResults.ForeColor = System.Drawing.Color.Silver;
			this.LabelNoResults.Location = new System.Drawing.Point(0, 0);
			this.LabelNoResults.Name = "LabelNoResults";
			this.LabelNoResults.Size = new System.Drawing.Size(500, 52);
			this.LabelNoResults.TabIndex = 2;
			this.LabelNoResults.Text = "To add an item to this grid, use the toolbar buttons, or right-click anywhere on the grid to select from the context menu.";
			this.LabelNoResults.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.LabelNoResults.Visible = false;
			// 
			// kryptonDataGridView1
			// 
			this.kryptonDataGridView1.AllowUserToAddRows = false;
			this.kryptonDataGridView1.AllowUserToDeleteRows = false;
			this.kryptonDataGridView1.AllowUserToOrderColumns = true;
			this.kryptonDataGridView1.AllowUserToResizeRows = false;
			this.kryptonDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			this.kryptonDataGridView1.ContextMenuStrip = this.contextMenuStrip1;
			this.kryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.kryptonDataGridView1.Location = new System.Drawing.Point(0, 0);
			this.kryptonDataGridView1.Name = "kryptonDataGridView1";
			this.kryptonDataGridView1.RowHeadersVisible = false;
			this.kryptonDataGridView1.RowHeadersWidth = 20;
			this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.kryptonDataGridView1.Size = new System.Drawing.Size(500, 332);
			this.kryptonDataGridView1.StateCommon.BackStyle = (Krypton.Toolkit.PaletteBackStyle)44;
			this.kryptonDataGridView1.StateNormal.Background.Color1 = System.Drawing.Color.White;
			this.kryptonDataGridView1.StateNormal.Background.Color2 = System.Drawing.Color.White;
			this.kryptonDataGridView1.StateNormal.Background.ColorStyle = (Krypton.Toolkit.PaletteColorStyle)2;
			this.kryptonDataGridView1.TabIndex = 1;
			this.kryptonDataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.kryptonDataGridView1_MouseDown);
			this.kryptonDataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kryptonDataGridView1_KeyDown);
			// 
			// GridBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.LabelNoResults);
			this.Controls.Add(this.kryptonDataGridView1);
			this.Name = "GridBase";
			this.Size = new System.Drawing.Size(500, 332);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
