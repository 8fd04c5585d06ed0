using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TelreRo.Common;

namespace AssetManager.UserControls
{
	/// <summary>
	/// User control for viewing service records for a specific asset
	/// </summary>
	public partial class ServiceLog : ViewBase, IServiceLogControl
	{
		int assetid;
		TabPage tabPageControl;

		#region constructors

		/// <summary>
		/// Default constuctor
		/// </summary>
		public ServiceLog()
		{
			InitializeComponent();
			// Grid setup, row-count updates and the idle handler are wired only when the
			// executable path contains "Manager". In any other host the toolbar buttons still
			// raise their events, but the grid does not.
			if (Application.ExecutablePath.Contains("Manager"))
			{
				configureEquipmentSummaryGrid();

				gridBase1.ItemClicked += new EventHandler(openToolStripButton_Click);
				gridBase1.NewItemClicked += new EventHandler(gridBase1_NewItemClicked);
				((DataGridView)gridBase1.GridView).RowsAdded += new DataGridViewRowsAddedEventHandler(GridView_RowsAdded);
				((DataGridView)gridBase1.GridView).RowsRemoved += new DataGridViewRowsRemovedEventHandler(GridView_RowsRemoved);
				// The report button is enabled only while at least one grid row is selected. Its
				// state is rechecked whenever the application goes idle.
				Application.Idle += new EventHandler(Application_Idle);
			}
		}

		#endregion


		#region properties

		/// <summary>
		/// Gets or sets the data source for the user control
		/// </summary>
		/// <value>An object that inherits from MyGeneration.dOOdads.BusinessEntity class</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DataSource
		{
			get { return gridBase1.DataSource; }
			set
			{
				// A null value is ignored, so the grid keeps its previous source. Any non-null
				// value must be a dOOdads BusinessEntity or the cast throws.
				if (value == null)
					return;

				gridBase1.DataSource = ((MyGeneration.dOOdads.BusinessEntity)value).DefaultView;
				gridBase1.AutoResizeColumns();
				// Mono's grid raises no RowsAdded for the rows of a data source, so the tab is counted here.
				GridView_RowsAdded(this, null);
			}
		}

		/// <summary>
		/// Gets or sets the parent asset number
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int AssetID
		{
			get { return assetid; }
			set { assetid = value; }
		}

		/// <summary>
		/// Gets or sets the TabPage control hosting this user control
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TabPage TabPageControl
		{
			get { return tabPageControl; }
			set { tabPageControl = value; }
		} 
		#endregion


		#region event handlers

		void Application_Idle(object sender, EventArgs e)
		{
			toolStripButtonServiceReport.Enabled =
				((DataGridView)gridBase1.GridView).SelectedRows.Count > 0;
		}

		void GridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			// The tab caption shows the row count as it is after the removal. The rows of the bound
			// view are counted: when the tab is first shown, Mono's grid empties itself with this
			// event and binds the rows again without RowsAdded.
			Utilities.AddNumberToTabPageText(TabPageControl, (gridBase1.DataSource as DataView)?.Count ?? 0);
		}

		void GridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// The tab caption shows the row count as it is after the addition.
			Utilities.AddNumberToTabPageText(TabPageControl, ((DataGridView)gridBase1.GridView).Rows.Count);
		}

		private void toolStripButtonServiceReport_Click(object sender, EventArgs e)
		{
			if (ServiceReportButtonClicked != null)
				ServiceReportButtonClicked(this, null);
		}

		private void newToolStripButton_Click(object sender, EventArgs e)
		{
			if (NewServiceEntryButtonClicked != null)
				NewServiceEntryButtonClicked(this, null);
		}

		private void gridBase1_NewItemClicked(object sender, EventArgs e)
		{
			if (NewServiceEntryButtonClicked != null)
				NewServiceEntryButtonClicked(this, null);
		}
				
		private void openToolStripButton_Click(object sender, EventArgs e)
		{
			// At least one row must be selected, or SelectedRows[0] throws. Only the first
			// selected row is used, and it must be a DataRowView row with a SERVICEID column.
			int serviceId = Convert.ToInt32(    ((DataRowView)((DataGridView)gridBase1.GridView).SelectedRows[0].DataBoundItem).Row["SERVICEID"]);
			
			// Handlers receive the service id boxed as the sender, not this control, and null
			// event args.
			if (ServiceEntryClicked != null)
				ServiceEntryClicked(serviceId, null);
		}

		private void gridBase1_DeleteItemClicked(object sender, EventArgs e)
		{
			// Handlers receive the selected row collection as the sender.
			if (DeleteServiceEntryClicked != null)
				DeleteServiceEntryClicked(((DataGridView)gridBase1.GridView).SelectedRows, null);
		}

		#endregion


		#region utility methods

		void configureEquipmentSummaryGrid()
		{
			// These values replace the designer defaults of -1, "Item" and "Record".
			gridBase1.GridId = 4;
			gridBase1.GridItemType = "Service Entry";
			gridBase1.RecordType = "ServiceLog";
			gridBase1.SetColumns();
			gridBase1.IncludeDefaultContextMenu = true;
			gridBase1.ShowCopyToNewMenu = false;
		}

		#endregion

		#region events
		/// <summary>
		/// Occurs when the service report button on the user control toolbary is clicked.  This should be used when opening service entries for one piece of equipment (such as the equipment management window with the service tab open).
		/// </summary>
		public event EventHandler ServiceReportButtonClicked;
		/// <summary>
		/// Occurs when the new service entry button on the user control toolbar is clicked
		/// </summary>
		public event EventHandler NewServiceEntryButtonClicked;
		/// <summary>
		/// Occurs when a service entry record is clicked twice
		/// </summary>
		public event EventHandler ServiceEntryClicked;
		/// <summary>
		/// Occurs when one or more service entry records are deleted
		/// </summary>
		public event EventHandler DeleteServiceEntryClicked;
		#endregion
	}
}
