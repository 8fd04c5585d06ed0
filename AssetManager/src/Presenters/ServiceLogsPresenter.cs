/*
 * Drives the service-log grid for a single asset. It listens to the view's select, click, add,
 * edit, delete and duplicate events and persists changes through the Service business object. It
 * refreshes the grid by requerying the ServiceEntriesView, filtered to the asset and ordered by
 * completion date. One ServiceEntriesView instance is reused for every grid query and for
 * single-row lookups. Add and edit open a ServiceEntryFormPresenter and reload the grid when it
 * reports a saved entry. Column widths for grid 4 are restored at start and saved on each resize.
 * The report button builds a completed-service report for the asset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AssetManager.UserControls;
using AssetManager.BLL;
using TelreRo.Common;
using TelreRo.Common.Forms;
using AssetManager.Userinterface.Forms;

namespace AssetManager.Presenters
{
	class ServiceLogsPresenter : GridPresenterBase
	{
		private ViewBase viewControl;
		private ServiceEntriesView servicelogs;
		private int assetid;

		public ServiceLogsPresenter(ViewBase viewCtl, int assetID)
		{
			assetid = assetID;
			viewControl = viewCtl;
			servicelogs = new ServiceEntriesView();
			viewControl.SelectedNodeChanged += new EventHandler(assetViewControl_SelectedNodeChanged);
			viewControl.GridClicked += new EventHandler(assetViewControl_ServiceLogClicked);
			viewControl.DeleteItem += new EventHandler(assetViewControl_DeleteServiceLog);
			viewControl.AddItem += new EventHandler(assetViewControl_AddServiceLog);
			viewControl.EditItem += new EventHandler(assetViewControl_EditServiceLog);
			viewControl.DuplicateItem += new EventHandler(assetViewControl_DuplicateServiceLog);
			viewControl.AddGridViewColumn("ServiceID", "ID", 0);
			GridPresenterBase.loadColumnHeaders(4, viewControl);
			viewControl.GridView.ColumnResized += new EventHandler(GridView_ColumnResized);
			((ServiceLog)viewControl).ServiceReportButtonClicked += new EventHandler(ServiceLogsPresenter_ServiceReportButtonClicked);
			loadNodeByGroupID(assetID);
		}

		public int AssetID
		{
			get
			{
				return assetid;
			}
			set
			{
				assetid = value;
				// Changing the asset requeries the grid at once.
				loadNodeByGroupID(assetid);
			}
		}

		void ServiceLogsPresenter_ServiceReportButtonClicked(object sender, EventArgs e)
		{
			this.loadCompletedServiceReport("Asset_ID", "Asset", true);
		}

		

		private void GridView_ColumnResized(object sender, EventArgs e)
		{
			GridPresenterBase.saveGridColumnWidths(4, viewControl);
		}

		

		private void assetViewControl_DuplicateServiceLog(object sender, EventArgs e)
		{
			try
			{
				// The view passes the selected service IDs as the sender, in an int array.
				int[] selectedItems = ((int[])sender);
				int count = selectedItems.Length;
				if (count == 0)
					return;
				Service service = new Service();
				// Each selected row is read from the view and copied into a new Service row with
				// fresh created and updated times. Each copy is saved on its own, so an error
				// midway keeps the copies already saved.
				foreach (int i in selectedItems)
				{
					servicelogs.LoadByPrimaryKey(i);
					service.AddNew();
					service.Asset_ID = servicelogs.ASSET_ID;
					service.CompletionDate = servicelogs.COMPLETIONDATE;
					service.Description = servicelogs.DESCRIPTION;
					service.LaborCost = servicelogs.LABORCOST;
					service.Notes = servicelogs.NOTES;
					service.PartsCost = servicelogs.PARTSCOST;
					service.ServiceType_ID = servicelogs.SERVICETYPE_ID;
					service.TaxCost = servicelogs.TAXCOST;
					service.DateCreated = DateTime.Now;
					service.DateUpdated = DateTime.Now;
					// Nullable columns are copied only when they hold a value; otherwise the new
					// row's field is left unassigned.
					if (!this.servicelogs.IsColumnNull("SERVICEPERSONNEL_ID"))
					{
						service.ServicePersonnel_ID = this.servicelogs.SERVICEPERSONNEL_ID;
					}
					if (!this.servicelogs.IsColumnNull("NEXTDUEDATE"))
						service.NextDueDate = this.servicelogs.NEXTDUEDATE;
					service.Save();
				}
				// The grid is reloaded once after all copies rather than once per item.
				this.loadNodeByGroupID(assetid);
			}
			catch (AuthorizationFailedException)
			{
				DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
				return;
			}
		}

		private void assetViewControl_EditServiceLog(object sender, EventArgs e)
		{
			editServiceLog(sender);
		}

		private void assetViewControl_AddServiceLog(object sender, EventArgs e)
		{
			addServiceLog();
		}

		private void assetViewControl_DeleteServiceLog(object sender, EventArgs e)
		{
			deleteSelectedServiceLogs(sender);
		}

		private void assetViewControl_ServiceLogClicked(object sender, EventArgs e)
		{
			editServiceLog(sender);
		}

		private void editServiceLog(object sender)
		{
			ServiceEntryFormPresenter servicelogFormPresenter = new ServiceEntryFormPresenter(assetid);
			servicelogFormPresenter.OpenEdit(Convert.ToInt32(sender));
			servicelogFormPresenter.ServiceEntrySaved += new EventHandler(servicelogFormPresenter_ServiceLogEdited);
		}

		private void servicelogFormPresenter_ServiceLogEdited(object sender, EventArgs e)
		{
			// The form reports the saved entry's ID as the sender; the grid is refreshed only if
			// that ID loads.
			if (!this.servicelogs.LoadByPrimaryKey((int)sender))
				return;
			this.loadNodeByGroupID(assetid);
		}

		private void deleteSelectedServiceLogs(object sender)
		{
			try
			{
				Service service = new Service();
				if (MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected items?", "Confirm delete") == DialogResult.Yes)
				{
					// Rows are deleted and saved one at a time, reusing one Service object. Each
					// is removed from the grid directly, with no requery.
					int[] selectedItems = ((int[])sender);
					foreach (int i in selectedItems)
					{
						service.LoadByPrimaryKey(i);
						service.MarkAsDeleted();
						service.Save();
						viewControl.DeleteGridViewItem(i);
					}
				}
			}
			catch (AuthorizationFailedException)
			{
				DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
				return;
			}
		}

		/// <summary>
		/// The form presenter gets the asset ID here, and edit passes the asset ID to the same
		/// constructor.
		/// </summary>
		private void addServiceLog()
		{
			ServiceEntryFormPresenter servicelogFormPresenter = new ServiceEntryFormPresenter(assetid);
			servicelogFormPresenter.OpenNew();
			servicelogFormPresenter.ServiceEntrySaved += new EventHandler(servicelogFormPresenter_ServiceLogAdded);
		}

		private void servicelogFormPresenter_ServiceLogAdded(object sender, EventArgs e)
		{
			this.servicelogs.LoadByPrimaryKey((int)sender);
			this.loadNodeByGroupID(assetid);
		}

		private void assetViewControl_SelectedNodeChanged(object sender, EventArgs e)
		{
			this.viewControl.GridViewCaption = this.viewControl.Navigation.SelectedNodeText;
			// Lets the new caption repaint before the wait cursor is set and the query runs.
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;
			// A null EventArgs updates the caption without reloading.
			if (e != null)
			{
				loadNodeByGroupID(assetid);
			}
			Cursor.Current = Cursors.Default;
		}

		private void loadNodeByGroupID(int assetid)
		{
			// The same servicelogs object serves every reload, so earlier filters are cleared
			// before the ASSET_ID condition is set again.
			servicelogs.Where.WhereClauseReset();
			servicelogs.Where.ASSET_ID.Value = assetid;
			servicelogs.Where.ASSET_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			servicelogs.Query.AddOrderBy("CompletionDate", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			// ServiceID is named as the key column, matching the hidden ID column added in the
			// constructor.
			viewControl.LoadGridViewData(servicelogs.Query.ReturnReader(), "ServiceID");
		}

		private void loadCompletedServiceReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
		{
			AssetManager.Reports.CompletedServiceReport rpt;
			SERVICECOMPLETEDVIEW cpv = new SERVICECOMPLETEDVIEW();
			cpv.Where.ASSET_ID.Value = this.AssetID;
			cpv.Where.ASSET_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			cpv.Query.Load();
			cpv.Sort = "CompletionDate ASC";
			cpv.UpdateNotesField();
			DataTable dt = cpv.DefaultView.Table;
			DAL.DataUtilities.SetNansToNull(ref dt);
			// The grouping field and its display name come from the caller; the report button
			// passes Asset_ID and "Asset".
			rpt = new AssetManager.Reports.CompletedServiceReport(groupByFieldName, groupByDisplayName);
			rpt.DataSource = dt;
			rpt.DataMember = dt.TableName;
			// CreateDocument builds the pages; a preview window opens only when openInNewWindow is
			// true.
			rpt.CreateDocument();
			if (openInNewWindow)
			{
				rpt.ShowPreview();
			}
		}

	}
}
