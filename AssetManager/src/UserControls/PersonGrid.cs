/*
 * A personnel grid built on the shared grid base, with GridID 2 and record type "Personnel", that
 * supplies its own export and import. Export first asks whether to export all records or only the
 * selected ones. "All" writes an HTML file built from every personnel field except NOTES, while
 * "Selected" falls back to the base export.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AssetManager.BLL;
using TelreRo.Common.Forms;
using TelreRo.Common;


namespace AssetManager.UserControls
{
	public partial class PersonGrid : gridViewBase
	{
		public PersonGrid()
		{
			InitializeComponent();
			this.gridView.AllowColumnReorder = true;
			this.AllowColumnSelection = true;
			this.GridID = 2;
			this.RecordType = "Personnel";
		}

		public override void ExportItems()
		{
			using (SelectExportOption p = new SelectExportOption())
			{
				if (p.ShowDialog() == DialogResult.OK)
				{
					switch (p.SelectedOption)
					{
						case "All":
							// Cancelling the file dialog ends the export with nothing written.
							if (SaveFileDialog.ShowDialog() != DialogResult.OK)
								break;
							AllPersonnelFieldsView pf = new AllPersonnelFieldsView();
							if (pf.LoadAll())
							{
								pf.DefaultView.Table.Columns.Remove("NOTES");
								Export export = new Export("Win");
								export.ExportDetails(pf.DefaultView.Table, TelreRo.Common.Export.ExportFormat.HTML, SaveFileDialog.FileName);
							}
							else
							{
								MessageBoxInformation.Show("There aren't any assets to export.", "Zero assets");
							}
							break;
						case "Selected":
							base.ExportItems();
							break;
					}
				}
			}
		}

		public override void ImportData()
		{
			// Opens the import dialog set up for personnel records and waits for it to close.
			ImportForm import = new ImportForm("Personnel");
			import.ShowDialog();
		}

	}
}
