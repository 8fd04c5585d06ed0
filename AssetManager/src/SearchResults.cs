using System;
using System.ComponentModel;
using System.Windows.Forms;
using AssetManager.Factories;
using AssetManager.Presenters;
using Krypton.Toolkit;

namespace AssetManager
{
	/// <summary>
	/// The results of a search over assets, persons, vendors and service agreements, one line per
	/// record; opening a line opens the record's form, or, for a search made by the check-in form,
	/// adds the asset to its list. Searcher keeps one instance, so closing the window only hides
	/// it.
	/// </summary>
	public partial class SearchResults : KryptonForm
	{
		public SearchResults()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The check-in form that searched, for the AddToCheckInList mode.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CheckInForm CheckInForm { get; set; }

		/// <summary>
		/// With AddToCheckInList an opened asset goes to the check-in form's list.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CheckInOutMode CheckInOutMode { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SearchString
		{
			get { return labelSearchString.Values.Text; }
			set { labelSearchString.Values.Text = "Search for: " + value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SearchResultCount
		{
			get { return labelResultCount.Values.Text; }
			set { labelResultCount.Values.Text = value; }
		}

		public void ClearSearchResults()
		{
			listViewResults.Items.Clear();
		}

		public void BeginUpdate()
		{
			listViewResults.BeginUpdate();
		}

		public void EndUpdate()
		{
			listViewResults.EndUpdate();
		}

		/// <param name="recordType">"Assets", "Persons", "Vendors" or "Agreements".</param>
		public void AddSearchResult(int recordId, string recordType, string name, string details)
		{
			var item = new ListViewItem(new[] { recordType, name, details });
			item.Tag = recordId;
			listViewResults.Items.Add(item);
		}

		/// <summary>
		/// Opens the form of the selected record.
		/// </summary>
		private void openSelectedResult()
		{
			if (listViewResults.SelectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = listViewResults.SelectedItems[0];
			int recordId = (int)item.Tag;
			if (item.Text == "Assets" && CheckInOutMode == CheckInOutMode.AddToCheckInList && CheckInForm != null && !CheckInForm.IsDisposed)
			{
				CheckInForm.AddAsset(recordId);
				return;
			}
			switch (item.Text)
			{
				case "Assets":
					new AssetFormPresenterFactory().CreateFormPresenter(recordId).OpenForm(Program.MainForm.AssetListPresenter);
					break;
				case "Persons":
					new PersonFormPresenterFactory().CreateFormPresenter(recordId).OpenForm(Program.MainForm.PersonListPresenter);
					break;
				case "Vendors":
					new VendorFormPresenterFactory().CreateFormPresenter(recordId).OpenForm(Program.MainForm.VendorListPresenter);
					break;
				case "Agreements":
					new ServiceAgreementFormPresenter().OpenEdit(recordId);
					break;
			}
		}

		private void listViewResults_DoubleClick(object sender, EventArgs e)
		{
			openSelectedResult();
		}

		private void listViewResults_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				openSelectedResult();
			}
		}

		private void buttonOpen_Click(object sender, EventArgs e)
		{
			openSelectedResult();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Closing by the user or by Searcher hides the window, so that the next search can show
		/// it again.
		/// </summary>
		private void SearchResults_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
