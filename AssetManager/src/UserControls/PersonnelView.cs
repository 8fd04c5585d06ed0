/*
 * A WinForms view that lists personnel in a grid beside a group tree, with a toolbar, a search box
 * and three header filter buttons. It loads no data itself: nearly every click, group change or
 * filter change is passed on as one of its own events, and a host subscribing to them refreshes
 * the grid. The constructor binds the inherited Grid and SearchBox to controls built by
 * InitializeComponent, so that call must run first. An Application.Idle handler keeps the
 * row-dependent buttons in step with the grid selection, and Dispose unhooks it.
 * ShowNoResultsMessage picks the empty-grid wording from the search box state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AssetManager.Interfaces;
using AssetManager.Properties;
using TelreRo.Common.Forms;
using Krypton.Toolkit;

namespace AssetManager.UserControls
{
	/// <summary>
	/// Members used here but not declared here, such as Grid, SearchBox, InstructionText and the
	/// Krypton split container and headers, are inherited from TwoPanelViewBase.
	/// </summary>
	public class PersonnelView : TwoPanelViewBase, IListView
	{
		#region Events

		/// <summary>
		///     Raised when the selected personnel group has changed.
		/// </summary>
		public event TreeViewEventHandler SelectedPersonnelGroupChanged;

		/// <summary>
		///     Raised when the export button has been clicked.
		/// </summary>
		public event EventHandler ExportPersonnelClicked;

		/// <summary>
		///     Raised when a new filter, either by text or button selection, has been selected
		/// </summary>
		public event EventHandler NewFilterSelected;

		/// <summary>
		///     Raised when the barcode button has been clicked.
		/// </summary>
		public event EventHandler BarcodeClicked;

		/// <summary>
		///     Raised when the refresh button has been clicked.
		/// </summary>
		public event EventHandler RefreshClicked;
		/// <summary>
		/// Raised when the help button is clicked.
		/// </summary>
		public event EventHandler OpenHelpClicked;

		#endregion

		#region Constructor

		public PersonnelView()
		{
			// personnelGrid1, toolStripTextBoxSearch and the tree view are null until this runs,
			// so every later line in the constructor depends on it.
			InitializeComponent();

			InstructionText = string.Empty;

			// The inherited Grid property now points at this view's personnel grid, so inherited
			// actions work on it.
			Grid = personnelGrid1;

			Grid.BeginSearchRequested += Grid_BeginSearchRequested;

			Grid.RefreshClicked += Grid_RefreshClicked;

			personnelGroupsTreeView1.PersonnelGroupChanged += personnelGroupsTreeView1_PersonnelGroupChanged;

			SearchBox = toolStripTextBoxSearch;
			// This replaces the designer's plain " Search" placeholder so it matches the Active
			// filter button, which the designer starts as checked.
			SearchBox.DefaultText = " Search Active Personnel";
			// Application.Idle is a static event, so it keeps a reference to this control until
			// Dispose removes the handler.
			Application.Idle += Application_Idle;
		}

		#endregion

		#region Public Properties

		/// <summary>
		///     Gets or sets the amount of seconds the list view page took to load the list data.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double LoadTime { get; set; }

		/// <summary>
		///     Gets or sets the amount of records shown in the grid on the view.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int RowCount { get; set; }

		/// <summary>
		///     Gets the text of the selected filter button.
		/// </summary>
		public string ActiveFilter
		{
			// The buttons are checked in the order Inactive, Active, All, and the first checked
			// one wins. An empty string comes back only if none is checked. The click handlers
			// below keep exactly one checked.
			get
			{
				if (buttonSpecInactive.Checked == ButtonCheckState.Checked)
				{
					return "Inactive Personnel";
				}

				if (buttonSpecActive.Checked == ButtonCheckState.Checked)
				{
					return "Active Personnel";
				}

				if (buttonSpecAll.Checked == ButtonCheckState.Checked)
				{
					return "All Personnel";
				}

				return string.Empty;
			}
		}

		/// <summary>
		///     Gets the selected personnel group ID in the <see cref="PersonnelGroupsTreeView" />.
		/// </summary>
		public int SelectedPersonnelGroupId
		{
			get { return personnelGroupsTreeView1.SelectedGroupId; }
		}

		/// <summary>
		///     Gets the navigation control used for showing the current list view object type.
		/// </summary>
		public PersonnelGroupsTreeView NavigationControl
		{
			get { return personnelGroupsTreeView1; }
		}

		#endregion

		#region Control/Form Events

		/// <summary>
		/// Idle runs whenever the message queue empties, so the row-dependent buttons follow the
		/// grid selection without hooking every selection change. The handler is removed from
		/// Application.Idle at Dispose.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			// If no rows are selected, Delete, Edit and Copy to new are all disabled; one or more
			// selected rows enables all three.
			toolStripButtonDeletePersonnel.Enabled = Grid.GridView.SelectedRows.Count > 0;
			toolStripButtonEditPersonnel.Enabled = Grid.GridView.SelectedRows.Count > 0;
			toolStripButtonCopyToNew.Enabled = Grid.GridView.SelectedRows.Count > 0;
		}

		private void toolStripButtonCopyToNew_Click(object sender, EventArgs e)
		{
			// No event is raised here; the grid copies its own selected items.
			Grid.DuplicateSelectedItems();
		}

		/// <summary>
		///     This is triggered by the "Export" button.
		/// </summary>
		private void toolStripButtonExport_Click(object sender, EventArgs e)
		{
			// With no subscriber, clicking Export does nothing.
			if (ExportPersonnelClicked != null)
			{
				ExportPersonnelClicked(sender, e);
			}
		}

		private void Grid_BeginSearchRequested(object sender, EventArgs e)
		{
			// A search request from the grid moves keyboard focus to the toolbar search box.
			SearchBox.Focus();
		}

		/// <summary>
		///     Occurs when the selected personnel group has changed in the
		///     <see cref="UserControls.PersonnelGroupsTreeView" />.
		/// </summary>
		private void personnelGroupsTreeView1_PersonnelGroupChanged(object sender, TreeViewEventArgs e)
		{
			if (SelectedPersonnelGroupChanged != null)
			{
				// The tree view's own sender and node args are forwarded unchanged.
				SelectedPersonnelGroupChanged(sender, e);
			}
		}

		/// <summary>
		///     Occurs when the text of the search box has changed.
		/// </summary>
		private void toolStripTextBoxSearch_TextChanged(object sender, EventArgs e)
		{
			// No filter event is raised while the box shows only its placeholder text or while the
			// grid has no data source bound.
			if (SearchBox.Text != SearchBox.DefaultText && personnelGrid1.GridView.DataSource != null)
			{
				if (NewFilterSelected != null)
				{
					NewFilterSelected(sender, e);
				}
			}
		}

		/// <summary>
		///     Shows the active personnel in the grid.
		/// </summary>
		private void buttonSpecActive_Click(object sender, EventArgs e)
		{
			// Set the selected filter to active personnel.
			buttonSpecInactive.Checked = ButtonCheckState.Unchecked;
			// The other two filters are unchecked before the clicked one is checked, so only one
			// stays checked and ActiveFilter reports it.
			buttonSpecAll.Checked = ButtonCheckState.Unchecked;
			((ButtonSpecAny)sender).Checked = ButtonCheckState.Checked;
			// The placeholder follows the filter, and ShowNoResultsMessage compares the search
			// text against this value.
			SearchBox.DefaultText = " Search Active Personnel";

			// Unlike a text change, a filter click raises NewFilterSelected whatever the box
			// contains and whether or not the grid is bound.
			if (NewFilterSelected != null)
			{
				NewFilterSelected(sender, e);
			}
		}

		/// <summary>
		///     Show all of the inactive personnel in the grid.
		/// </summary>
		private void buttonSpecInactive_Click(object sender, EventArgs e)
		{
			// Set the selected filter to in-active personnel.
			buttonSpecActive.Checked = ButtonCheckState.Unchecked;
			buttonSpecAll.Checked = ButtonCheckState.Unchecked;
			((ButtonSpecAny)sender).Checked = ButtonCheckState.Checked;
			// The Inactive placeholder lets ShowNoResultsMessage treat an untouched box as empty
			// under this filter.
			SearchBox.DefaultText = " Search Inactive Personnel";

			if (NewFilterSelected != null)
			{
				NewFilterSelected(sender, e);
			}
		}

		/// <summary>
		///     Show all of the personnel (active and inactive) in the grid.
		/// </summary>
		private void buttonSpecAll_Click(object sender, EventArgs e)
		{
			// Set the selected filter to All personnel.
			buttonSpecInactive.Checked = ButtonCheckState.Unchecked;
			buttonSpecActive.Checked = ButtonCheckState.Unchecked;
			((ButtonSpecAny)sender).Checked = ButtonCheckState.Checked;
			// The placeholder now reads All, matching the filter just checked.
			SearchBox.DefaultText = " Search All Personnel";

			if (NewFilterSelected != null)
			{
				NewFilterSelected(sender, e);
			}
		}

		private void toolStripButtonBarcode_Click(object sender, EventArgs e)
		{
			if (BarcodeClicked != null)
			{
				// The grid's SelectedRows collection is passed as the sender instead of the
				// button, so subscribers must cast sender to read the rows.
				BarcodeClicked(Grid.GridView.SelectedRows, e);
			}
		}

		/// <summary>
		///     Raised by the Help button.
		/// </summary>
		private void toolStripButtonHelp_Click(object sender, EventArgs e)
		{
			if (OpenHelpClicked != null)
			{
				OpenHelpClicked(sender, e);
			}
		}

		/// <summary>
		///     Raised by the Refresh button.
		/// </summary>
		private void toolStripButtonRefresh_Click(object sender, EventArgs e)
		{
			// Raise the refresh event.
			if (RefreshClicked != null)
			{
				// The toolbar Refresh button raises this event with the button as sender.
				RefreshClicked(sender, e);
			}
		}

		/// <summary>
		///     Raised by the grid; reload it's data.
		/// </summary>
		private void Grid_RefreshClicked(object sender, EventArgs e)
		{
			// Raise the refresh event.
			if (RefreshClicked != null)
			{
				// This raises the same RefreshClicked event, but with the grid as sender, so one
				// subscriber handles both sources.
				RefreshClicked(sender, e);
			}
		}

		#endregion

		#region UI Code

		public void ShowNoResultsMessage(bool displayMessage)
		{
			if (displayMessage)
			{
				// Both sides are trimmed so the placeholder still matches despite its leading
				// space. For example, typing "smith" gives No matches found for "smith", while a
				// blank box or the bare placeholder gives the empty-group message. When
				// displayMessage is false, the label text is left as it was.
				if (SearchBox.Text.Trim() != string.Empty && SearchBox.Text.Trim() != SearchBox.DefaultText.Trim())
				{
					Grid.LabelNoResults.Text = "No matches found for \"" + SearchBox.Text + "\"";
				}
				else
				{
					Grid.LabelNoResults.Text = "There are no personnel in the current group.";
				}
			}
		}
		#endregion

		#region Designer Code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removing the handler from the static Idle event lets the control be collected
				// and stops the handler from touching disposed buttons.
				System.Windows.Forms.Application.Idle -= Application_Idle;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonnelView));
      toolStrip1 = new System.Windows.Forms.ToolStrip();
      toolStripButtonNewPersonnel = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      toolStripButtonEditPersonnel = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      toolStripButtonDeletePersonnel = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      toolStripButtonCopyToNew = new System.Windows.Forms.ToolStripButton();
      toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      toolStripButtonBarcode = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
      toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      toolStripTextBoxSearch = new TelreRo.Common.Forms.ToolStripTextSearchBox();
      personnelGrid1 = new AssetManager.UserControls.PersonnelGrid();
      personnelGroupsTreeView1 = new AssetManager.UserControls.PersonnelGroupsTreeView();
      labelNoResults = new System.Windows.Forms.Label();
      buttonSpecActive = new Krypton.Toolkit.ButtonSpecAny();
      buttonSpecInactive = new Krypton.Toolkit.ButtonSpecAny();
      buttonSpecAll = new Krypton.Toolkit.ButtonSpecAny();
      toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
      ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1.Panel1).BeginInit();
      kryptonSplitContainer1.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1.Panel2).BeginInit();
      kryptonSplitContainer1.Panel2.SuspendLayout();
      kryptonSplitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
      kryptonPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)kryptonPanel2).BeginInit();
      kryptonPanel2.SuspendLayout();
      toolStrip1.SuspendLayout();
      SuspendLayout();
      // 
      // kryptonSplitContainer1
      // 
      kryptonSplitContainer1.Size = new System.Drawing.Size(1009, 430);
      kryptonSplitContainer1.SplitterDistance = 222;
      // 
      // kryptonHeaderLeftPane
      // 
      kryptonHeaderLeftPane.Size = new System.Drawing.Size(222, 26);
      kryptonHeaderLeftPane.Text = "Personnel Groups";
      kryptonHeaderLeftPane.Values.Description = "";
      kryptonHeaderLeftPane.Values.Heading = "Personnel Groups";
      kryptonHeaderLeftPane.Values.Image = null;
      // 
      // kryptonHeaderRightPane
      // 
      kryptonHeaderRightPane.ButtonSpecs.AddRange(new Krypton.Toolkit.ButtonSpecAny[] { buttonSpecActive, buttonSpecInactive, buttonSpecAll });
      kryptonHeaderRightPane.Size = new System.Drawing.Size(782, 26);
      kryptonHeaderRightPane.Text = "Personnel";
      kryptonHeaderRightPane.Values.Description = "";
      kryptonHeaderRightPane.Values.Heading = "Personnel";
      kryptonHeaderRightPane.Values.Image = null;
      // 
      // kryptonPanel1
      // 
      kryptonPanel1.Controls.Add(labelNoResults);
      kryptonPanel1.Controls.Add(personnelGrid1);
      kryptonPanel1.Controls.Add(toolStrip1);
      kryptonPanel1.Size = new System.Drawing.Size(782, 404);
      // 
      // kryptonPanel2
      // 
      kryptonPanel2.Controls.Add(personnelGroupsTreeView1);
      kryptonPanel2.Size = new System.Drawing.Size(222, 404);
      // 
      // toolStrip1
      // 
      toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButtonNewPersonnel, toolStripSeparator3, toolStripButtonEditPersonnel, toolStripSeparator2, toolStripButtonDeletePersonnel, toolStripSeparator1, toolStripButtonCopyToNew, toolStripButtonExport, toolStripButtonRefresh, toolStripSeparator5, toolStripButtonBarcode, toolStripSeparator7, toolStripButtonHelp, toolStripButton1, toolStripTextBoxSearch });
      toolStrip1.Location = new System.Drawing.Point(0, 0);
      toolStrip1.Name = "toolStrip1";
      toolStrip1.Size = new System.Drawing.Size(782, 25);
      toolStrip1.TabIndex = 0;
      toolStrip1.Text = "toolStrip1";
      // 
      // toolStripButtonNewPersonnel
      // 
      toolStripButtonNewPersonnel.Image = Properties.Resources.NewDocumentHS;
      toolStripButtonNewPersonnel.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButtonNewPersonnel.Name = "toolStripButtonNewPersonnel";
      toolStripButtonNewPersonnel.Size = new System.Drawing.Size(99, 22);
      toolStripButtonNewPersonnel.Text = "&New Personnel";
      toolStripButtonNewPersonnel.Click += OpenNewRecord;
      // 
      // toolStripSeparator3
      // 
      toolStripSeparator3.Name = "toolStripSeparator3";
      toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButtonEditPersonnel
      // 
      toolStripButtonEditPersonnel.Image = Properties.Resources.EditTable16;
      toolStripButtonEditPersonnel.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButtonEditPersonnel.Name = "toolStripButtonEditPersonnel";
      toolStripButtonEditPersonnel.Size = new System.Drawing.Size(45, 22);
      toolStripButtonEditPersonnel.Text = "&Edit";
      toolStripButtonEditPersonnel.Click += OpenSelectedRecord;
      // 
      // toolStripSeparator2
      // 
      toolStripSeparator2.Name = "toolStripSeparator2";
      toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButtonDeletePersonnel
      // 
      toolStripButtonDeletePersonnel.Image = Properties.Resources.Delete16;
      toolStripButtonDeletePersonnel.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButtonDeletePersonnel.Name = "toolStripButtonDeletePersonnel";
      toolStripButtonDeletePersonnel.Size = new System.Drawing.Size(58, 22);
      toolStripButtonDeletePersonnel.Text = "&Delete";
      toolStripButtonDeletePersonnel.Click += DeleteSelectedRecords;
      // 
      // toolStripSeparator1
      // 
      toolStripSeparator1.Name = "toolStripSeparator1";
      toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButtonCopyToNew
      // 
      toolStripButtonCopyToNew.Image = Properties.Resources.editcopy;
      toolStripButtonCopyToNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButtonCopyToNew.Name = "toolStripButtonCopyToNew";
      toolStripButtonCopyToNew.Size = new System.Drawing.Size(86, 22);
      toolStripButtonCopyToNew.Text = "&Copy to new";
      toolStripButtonCopyToNew.Click += toolStripButtonCopyToNew_Click;
      // 
      // toolStripButtonExport
      // 
      toolStripButtonExport.Image = Properties.Resources.Export1;
      toolStripButtonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButtonExport.Name = "toolStripButtonExport";
      toolStripButtonExport.Size = new System.Drawing.Size(57, 22);
      toolStripButtonExport.Text = "Export";
      toolStripButtonExport.Click += toolStripButtonExport_Click;
      // 
      // toolStripSeparator5
      // 
      toolStripSeparator5.Name = "toolStripSeparator5";
      toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButtonBarcode
      // 
      toolStripButtonBarcode.Image = Properties.Resources.barcode_transparent22;
      toolStripButtonBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButtonBarcode.Name = "toolStripButtonBarcode";
      toolStripButtonBarcode.Size = new System.Drawing.Size(67, 22);
      toolStripButtonBarcode.Text = "&Barcode";
      toolStripButtonBarcode.Click += toolStripButtonBarcode_Click;
      // 
      // toolStripSeparator7
      // 
      toolStripSeparator7.Name = "toolStripSeparator7";
      toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButtonHelp
      // 
      toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      toolStripButtonHelp.Image = Resources.help16;
      toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButtonHelp.Name = "toolStripButtonHelp";
      toolStripButtonHelp.Size = new System.Drawing.Size(23, 22);
      toolStripButtonHelp.Text = "&Help";
      toolStripButtonHelp.ToolTipText = "Help";
      toolStripButtonHelp.Click += toolStripButtonHelp_Click;
      // 
      // toolStripButton1
      // 
      toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      toolStripButton1.Image = Resources.viewmag16;
      toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButton1.Name = "toolStripButton1";
      toolStripButton1.Size = new System.Drawing.Size(23, 22);
      toolStripButton1.Text = "Search";
      // 
      // toolStripTextBoxSearch
      // 
      toolStripTextBoxSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      toolStripTextBoxSearch.AutoSize = false;
      toolStripTextBoxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      toolStripTextBoxSearch.DefaultText = " Search";
      toolStripTextBoxSearch.ForeColor = System.Drawing.Color.Gray;
      toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
      toolStripTextBoxSearch.Size = new System.Drawing.Size(150, 21);
      toolStripTextBoxSearch.Text = " Search Active Personnel";
      toolStripTextBoxSearch.TextChanged += toolStripTextBoxSearch_TextChanged;
      // 
      // personnelGrid1
      // 
      personnelGrid1.BackColor = System.Drawing.Color.White;
      personnelGrid1.DataSource = null;
      personnelGrid1.DisplayZeroItemsMessage = true;
      personnelGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
      personnelGrid1.GridId = -1;
      personnelGrid1.GridItemType = "Item";
      personnelGrid1.IncludeDefaultContextMenu = true;
      personnelGrid1.Location = new System.Drawing.Point(0, 25);
      personnelGrid1.Name = "personnelGrid1";
      personnelGrid1.RecordType = "Record";
      personnelGrid1.ShowCopyToNewMenu = true;
      personnelGrid1.ShowSelectColumnsMenu = true;
      personnelGrid1.Size = new System.Drawing.Size(782, 379);
      personnelGrid1.TabIndex = 1;
      personnelGrid1.WarnUserOnDelete = true;
      personnelGrid1.ZeroItemsMessage = "To add an item to this grid, use the toolbar buttons, or right-click anywhere on the grid to select from the context menu.";
      // 
      // personnelGroupsTreeView1
      // 
      personnelGroupsTreeView1.AllowDrop = true;
      personnelGroupsTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
      personnelGroupsTreeView1.Location = new System.Drawing.Point(0, 0);
      personnelGroupsTreeView1.Name = "personnelGroupsTreeView1";
      personnelGroupsTreeView1.SelectedGroupId = 0;
      personnelGroupsTreeView1.SelectedGroupText = "All Groups";
      personnelGroupsTreeView1.Size = new System.Drawing.Size(222, 404);
      personnelGroupsTreeView1.TabIndex = 0;
      // 
      // labelNoResults
      // 
      labelNoResults.BackColor = System.Drawing.Color.White;
      labelNoResults.Dock = System.Windows.Forms.DockStyle.Top;
      labelNoResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
      labelNoResults.ForeColor = System.Drawing.SystemColors.GrayText;
      labelNoResults.Location = new System.Drawing.Point(0, 25);
      labelNoResults.Name = "labelNoResults";
      labelNoResults.Size = new System.Drawing.Size(782, 67);
      labelNoResults.TabIndex = 2;
      labelNoResults.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      labelNoResults.Visible = false;
      // 
      // buttonSpecActive
      // 
      buttonSpecActive.Checked = Krypton.Toolkit.ButtonCheckState.Checked;
      buttonSpecActive.ExtraText = "";
      buttonSpecActive.Image = null;
      buttonSpecActive.Text = "Active";
      buttonSpecActive.UniqueName = "D068038FAE9349DBD068038FAE9349DB";
      buttonSpecActive.Click += buttonSpecActive_Click;
      // 
      // buttonSpecInactive
      // 
      buttonSpecInactive.Checked = Krypton.Toolkit.ButtonCheckState.Unchecked;
      buttonSpecInactive.ExtraText = "";
      buttonSpecInactive.Image = null;
      buttonSpecInactive.Text = "Inactive";
      buttonSpecInactive.UniqueName = "9C5E5E45D3504C5A9C5E5E45D3504C5A";
      buttonSpecInactive.Click += buttonSpecInactive_Click;
      // 
      // buttonSpecAll
      // 
      buttonSpecAll.Checked = Krypton.Toolkit.ButtonCheckState.Unchecked;
      buttonSpecAll.ExtraText = "";
      buttonSpecAll.Image = null;
      buttonSpecAll.Text = "All";
      buttonSpecAll.UniqueName = "20C7A68DDD12469120C7A68DDD124691";
      buttonSpecAll.Click += buttonSpecAll_Click;
      // 
      // toolStripButtonRefresh
      // 
      toolStripButtonRefresh.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonRefresh.Image");
      toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolStripButtonRefresh.Name = "toolStripButtonRefresh";
      toolStripButtonRefresh.Size = new System.Drawing.Size(64, 22);
      toolStripButtonRefresh.Text = "&Refresh";
      toolStripButtonRefresh.Click += RefreshListData;
      // 
      // PersonnelView
      // 
      AllowDrop = true;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      Name = "PersonnelView";
      Size = new System.Drawing.Size(1009, 460);
      ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1.Panel1).EndInit();
      kryptonSplitContainer1.Panel1.ResumeLayout(false);
      kryptonSplitContainer1.Panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1.Panel2).EndInit();
      kryptonSplitContainer1.Panel2.ResumeLayout(false);
      kryptonSplitContainer1.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1).EndInit();
      kryptonSplitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
      kryptonPanel1.ResumeLayout(false);
      kryptonPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)kryptonPanel2).EndInit();
      kryptonPanel2.ResumeLayout(false);
      toolStrip1.ResumeLayout(false);
      toolStrip1.PerformLayout();
      ResumeLayout(false);

		}

		#endregion

		#endregion

    /// <summary>
    /// These fields are created and wired in InitializeComponent. The constructor and handlers
    /// reach the grid, the tree view, the search box and the filter buttons through them.
    /// </summary>
    private ToolStrip toolStrip1;
    private ToolStripButton toolStripButtonNewPersonnel;
    private ToolStripButton toolStripButtonEditPersonnel;
    private ToolStripButton toolStripButtonDeletePersonnel;
    private ToolStripButton toolStripButtonExport;
    private ToolStripTextSearchBox toolStripTextBoxSearch;
    private PersonnelGrid personnelGrid1;
    private PersonnelGroupsTreeView personnelGroupsTreeView1;
    private ToolStripButton toolStripButton1;
    private Label labelNoResults;
    private ButtonSpecAny buttonSpecActive;
    private ButtonSpecAny buttonSpecInactive;
    private ButtonSpecAny buttonSpecAll;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton toolStripButtonCopyToNew;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripButton toolStripButtonBarcode;
    private ToolStripButton toolStripButtonHelp;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripButton toolStripButtonRefresh;
	}
}
