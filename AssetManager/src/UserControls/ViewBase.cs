namespace AssetManager.UserControls
{
   using System;
   using System.ComponentModel;
   using System.Windows.Forms;
   using MyGeneration.dOOdads;
   using System.Data;

   /// <summary>
   /// This is the base class for the Asset, Vendor and Personnel Views that
   /// inherit from IView.
   /// </summary>
   public class ViewBase : System.Windows.Forms.UserControl, AssetManager.Interfaces.IView
   {
      #region Class Members

      private AssetManager.UserControls.gridViewBase gridview;
      private AssetManager.UserControls.GridBase gridbase;
      private System.Windows.Forms.ToolStripButton newToolStripButton;
      private System.Windows.Forms.ToolStripButton deleteToolStripButton;
      private AssetManager.Interfaces.INavigationControl navigation;
      private AssetManager.UserControls.ViewTitle navigationTitleBar;
      private AssetManager.UserControls.ViewTitle gridViewTitleBar;
      private System.ComponentModel.IContainer components = null;

      #endregion

      #region Events

      /// <summary>
      /// This event is raised when the user wants to add a new item to the gridView,
      /// either by pressing the New button on the presenter or clicking on
      /// the add item row in the gridView.
      /// </summary>
      public event System.EventHandler AddItem;

      /// <summary>
      /// This event is raised when the user wants to edit an item in the gridView,
      /// either selecting the edit button on the presenter, or double-clicking on
      /// a grid view row.
      /// </summary>
      public event System.EventHandler<DataGridViewSelectedRowCollectionEventArgs> EditItem;

      /// <summary>
      /// This event is raised when the user wants to delete an item in the gridView,
      /// by selecting the delete button on the view.
      /// </summary>
      public event System.EventHandler<DataGridViewSelectedRowCollectionEventArgs> DeleteItem;

      /// <summary>
      /// This event is raised when the user wants to add refresh the list of items in the gridView,
      /// by clicking on the refresh button.
      /// </summary>
      public event System.EventHandler RefreshList;

      /// <summary>
      /// This event is raised when the selected node changes in the navigation control.
      /// </summary>
      public event System.EventHandler SelectedNodeChanged;

      /// <summary>
      /// This event is raised when the selected group changes in the navigation control.
      /// </summary>
      public event System.EventHandler SelectedNavigationGroupChanged;


      #endregion

      #region Constructors

      /// <summary>
      /// Initializes the ViewBase object with InitializeComponent.
      /// </summary>
      public ViewBase()
      {
         InitializeComponent();
      }


      #endregion

      #region Properties

      #region Designer Visible Properties

      /// <summary>
      /// Gets and sets the GridView property.
      /// </summary>
      /// <value>A gridViewBase object.</value>
      /// <remarks>This property can be set from the designer.</remarks>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public AssetManager.UserControls.gridViewBase GridView
      {
         get { return gridview; }
         set
         {
            // A null value is ignored, so the previous grid view and its handlers stay in place.
            if (value == null)
            {
               return;
            }

            gridview = value;
            // Each assignment adds another handler without removing the ones on the previous grid
            // view, so setting the property twice raises AddItem, EditItem and DeleteItem once per
            // assignment.
            gridview.AddItem += new System.EventHandler(this.OpenNewRecord);
            gridview.EditItem += new System.EventHandler(this.OpenSelectedRecord);
            gridview.DeleteItem += new System.EventHandler(this.DeleteSelectedRecords);
         }
      }

      /// <summary>
      /// Gets and sets the Grid property.
      /// </summary>
      /// <value>A GridBase object.</value>
      /// <remarks>This property can be set from the designer.</remarks>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public GridBase Grid
      {
         get { return gridbase; }
         set
         {
            if (value == null)
            {
               return;
            }
            // Both Grid and GridView can be set at once; edit and delete events from either one
            // are reported with the rows selected in Grid.GridView.
            gridbase = value;
            // Handlers add up on each assignment, as in GridView.
            gridbase.NewItemClicked += new System.EventHandler(this.OpenNewRecord);
            gridbase.ItemClicked += new System.EventHandler(this.OpenSelectedRecord);
            gridbase.DeleteItemClicked += new EventHandler<DataGridViewSelectedRowCollectionEventArgs>(this.DeleteSelectedRecords);
            gridbase.RefreshClicked += new EventHandler(this.RefreshListData);
         }
      }

      /// <summary>
      /// Gets and sets the New toolbar property.
      /// </summary>
      /// <value>A ToolStripButton object.</value>
      /// <remarks>This property can be set from the designer.</remarks>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public System.Windows.Forms.ToolStripButton NewToolStripButton 
      {
         get { return newToolStripButton; }
         set 
         { 
            // Unlike the other setters there is no null check, so assigning null throws here when
            // Click is wired.
            newToolStripButton = value;
            newToolStripButton.Click += new System.EventHandler(this.OpenNewRecord);
         }
      }

      /// <summary>
      /// Gets and sets the Delete toolbar property.
      /// </summary>
      /// <value>A ToolStripButton object.</value>
      /// <remarks>This property can be set from the designer.</remarks>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public System.Windows.Forms.ToolStripButton DeleteToolStripButton 
      {
         get { return deleteToolStripButton; }
         set 
         { 
            // A null value leaves the earlier button and its Click handler in place.
            if (value != null)
            {
               deleteToolStripButton = value;
               deleteToolStripButton.Click += new System.EventHandler(this.DeleteSelectedRecords);
            }
         }
      }

      /// <summary>
      /// Gets and sets the Navigation property.
      /// </summary>
      /// <value>An INavigationControl object.</value>
      /// <remarks>This property can be set from the designer.</remarks>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public AssetManager.Interfaces.INavigationControl Navigation
      {
         get { return navigation; }
         set
         {
            // While the designer hosts the control, no navigation control is kept or wired.
            if (this.DesignMode)
            {
               return;
            }

            if (value != null)
            {
               navigation = value;
               // The handlers are wired through the property getter, which returns the field set
               // just above.
               Navigation.SelectedNodeChanged += this.Navigation_SelectedNodeChanged;
               Navigation.SelectedGroupChanged += this.Navigation_SelectedGroupChanged;
            }
         }
      }

      /// <summary>
      /// Gets ands sets the ViewTitle property.
      /// </summary>
      /// <value>A ViewTitle object.</value>
      protected AssetManager.UserControls.ViewTitle GridViewTitleBar
      {
         get { return gridViewTitleBar; }
         set { gridViewTitleBar = value; }
      }

      /// <summary>
      /// Gets ands sets the ViewTitle property.
      /// </summary>
      /// <value>A ViewTitle object.</value>
      protected AssetManager.UserControls.ViewTitle NavigationTitleBar
      {
         get { return navigationTitleBar; }
         set { navigationTitleBar = value; }
      }

      #endregion

      #region Designer Hidden Properties

      /// <summary>
      /// Gets and sets the title caption for the NavigationControl's dock panel.
      /// </summary>
      /// <value>A string.</value>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public string NavigationCaption
      {
         // NavigationTitleBar must be set before this caption is read or written, or the call
         // throws.
         get { return this.NavigationTitleBar.Caption; }
         set
         {
            // A null caption is ignored and the current caption is kept.
            if (value == null)
            {
               return;
            }
            this.NavigationTitleBar.Caption = value;
         }
      }

      /// <summary>
      /// Gets and sets the title caption for the gridview control's title bar.
      /// </summary>
      /// <value>A string.</value>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public string GridViewCaption
      {
         // Unlike NavigationCaption, null is passed on to the title bar unchanged.
         get { return this.GridViewTitleBar.Caption; }
         set { this.GridViewTitleBar.Caption = value; }
      }
      #endregion

      /// <summary>
      /// This explicit IView.Grid is a separate auto-property and does not return the Grid property
      /// above.
      /// </summary>
      ViewBase AssetManager.Interfaces.IView.Grid
      {
         get;
         set;
      }

      #endregion

      #region Methods

      /// <summary>
      /// Raises the NewItem event.
      /// </summary>
      /// <param name="sender">The event sender.</param>
      /// <param name="e">The EventArgs object.</param>
      protected void OpenNewRecord(object sender, System.EventArgs e)
      {
         // The plain EventArgs and the original sender are passed through unchanged.
         if (AddItem != null)
         {
            AddItem(sender, e);
         }
      }

      /// <summary>
      /// Raises the EditSelectedItem event.
      /// </summary>
      /// <param name="sender">The event sender.</param>
      /// <param name="e">The EventArgs object.</param>
      protected void OpenSelectedRecord(object sender, System.EventArgs e)
      {
         if (EditItem != null)
         {
            // The selection is read from Grid even when the event came from GridView or a toolbar
            // button, so Grid must be set before either fires.
            EditItem(sender, new DataGridViewSelectedRowCollectionEventArgs(this.Grid.GridView.SelectedRows));
         }
      }

      /// <summary>
      /// Raises the DeleteItems event.
      /// </summary>
      /// <param name="sender">The event sender.</param>
      /// <param name="e">The EventArgs object.</param>
      protected void DeleteSelectedRecords(object sender, System.EventArgs e)
      {
         if (DeleteItem != null)
         {
            // Toolbar, GridView and Grid deletes all end up here and send the rows selected in
            // Grid.GridView.
            DeleteItem(sender, new DataGridViewSelectedRowCollectionEventArgs(this.Grid.GridView.SelectedRows));
         }
      }

      /// <summary>
      /// Raises the RefreshList event.
      /// </summary>
      /// <param name="sender">The event sender.</param>
      /// <param name="e">The EventArgs object.</param>
      protected void RefreshListData(object sender, System.EventArgs e)
      {
         if (this.RefreshList != null)
         {
            this.RefreshList(sender, e);
         }
      }

      /// <summary>
      /// Passes the event on to the presenter.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void Navigation_SelectedGroupChanged(object sender, System.EventArgs e)
      {
         if (this.SelectedNavigationGroupChanged != null)
         {
            // Subscribers get null for both sender and event args, so they must read the new group
            // from the navigation control.
            this.SelectedNavigationGroupChanged(null, null);
         }
      }

      /// <summary>
      /// Passes the event on to the presenter.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void Navigation_SelectedNodeChanged(object sender, System.EventArgs e)
      {
         if (this.SelectedNodeChanged != null)
         {
            // Unlike the group change, the sender and args from the navigation control are passed
            // on.
            this.SelectedNodeChanged(sender, e);
         }

      }

      #region IGridView Members

      /// <summary>
      /// Deletes an item from the grid view.
      /// </summary>
      /// <param name="ItemID">The items database id.</param>
      public void DeleteGridViewItem(int ItemID)
      {
         // Needs GridView to be set; each of these members goes straight to it.
         this.GridView.DeleteGridViewItem(ItemID);
      }

      /// <summary>
      /// Loads grid view items from a data reader.
      /// </summary>
      /// <param name="dataReader">the data reader to get data from.</param>
      /// <param name="primaryKeyField">The field mark as the primary key id field.</param>
      public void LoadGridViewData(IDataReader dataReader, String primaryKeyField)
      {
         this.GridView.LoadGridViewData(dataReader, primaryKeyField);
      }

      /// <summary>
      /// Loads grid view items from a datarow.
      /// </summary>
      /// <param name="dataRow">the datarow to retrieve data from.</param>
      /// <param name="primaryKeyField">The database id of the item.</param>
      public void LoadGridViewData(DataRow[] dataRow, String primaryKeyField)
      {
         this.GridView.LoadGridViewData(dataRow, primaryKeyField);
      }

      /// <summary>
      /// Updates a grid view item from the first row of a business entity.
      /// </summary>
      /// <param name="businessEntity">the business entity to retrieve data from.</param>
      /// <param name="primaryKeyField">The database id of the item.</param>
      public void UpdateGridViewItem(BusinessEntity businessEntity, String primaryKeyField)
      {
         // Only the first row of the entity's default view is used; an empty view makes Rows[0]
         // throw.
         DataRow dataRow = businessEntity.DefaultView.ToTable().Rows[0];
         this.GridView.UpdateGridViewItem(dataRow, primaryKeyField);
      }

      /// <summary>
      /// Adds a column to the grid view.
      /// </summary>
      /// <param name="fieldName">The fields name.</param>
      /// <param name="columnName">The name of the field to display in the grid view.</param>
      /// <param name="columnWidth">The width of the column.</param>
      public void AddGridViewColumn(String fieldName, String columnName, int columnWidth)
      {
         ColumnHeader gridColumnHeader = new ColumnHeader();
         // The field name goes in Tag so the column can be matched to data while the header shows
         // columnName.
         gridColumnHeader.Tag = fieldName;
         gridColumnHeader.Text = columnName;
         gridColumnHeader.Width = columnWidth;
         this.GridView.Columns.Add(gridColumnHeader);
      }

      /// <summary>
      /// Brings the form to the front and raises the tabpage to the
      /// front in the main form's tabcontrol.
      /// </summary>
      public new void BringToFront()
      {
         ((TabControl)Parent.Parent).SelectTab((TabPage)Parent);
         // The cast assumes this view sits directly in a TabPage inside a TabControl; any other
         // parent chain throws before the control is raised.
         base.BringToFront();
      }

      /// <summary>
      /// Loads data into the grid view. Does nothing in this base class.
      /// </summary>
      public void LoadData()
      { }

      #endregion

      #region IDisposable Members

      /// <summary>
      /// IDisposable.Dispose implementation
      /// </summary>
      /// <param name="disposing"></param>
      protected override void Dispose(bool disposing)
      {
         // Only managed components are released when disposing; the base class handles the rest.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }

         base.Dispose(disposing);
      }

      #endregion
      #endregion

      #region WinForms Designer Generated Code

      //This control doesn't contain code serialized by the WindowsForms Designer and does not inherit
      //from a control that does. However the Visual Studio designer looks for the InitalizeComponent
      //method and emits an error if it does not find it.
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      }

      #endregion
   }
}
