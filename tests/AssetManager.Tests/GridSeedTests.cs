/*
 * Checks that a grid set up with the grid id of a person's Checked Out tab shows the barcode of an
 * asset checked out to that person. The grid is bound to AllAssetsFieldsView rows loaded for that
 * custodian, on a freshly created database with security initialized.
 */
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.UserControls;
using MyGeneration.dOOdads;
using Xunit;

namespace AssetManager.Tests
{
	public class GridSeedTests
	{
		public GridSeedTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		[Fact]
		public void CheckedOutGridOfAPersonShowsTheAssetCheckedOutToThem()
		{
			var person = new Personnel();
			person.AddNew();
			person.LastName = "Lee";
			person.Save();
			var laptop = new Assets();
			laptop.AddNew();
			laptop.AssetName = "Laptop";
			laptop.IsCheckedOut = "true";
			laptop.Custodian_Personnel_ID = person.PersonnelID;
			laptop.Save();
			var assets = new AllAssetsFieldsView();
			assets.Where.CUSTODIAN_PERSONNEL_ID.Value = person.PersonnelID;
			assets.Where.CUSTODIAN_PERSONNEL_ID.Operator = WhereParameter.Operand.Equal;
			assets.Query.Load();

			// The grid id AssetsCheckedOutControl gives the grid of the person form's Checked Out tab.
			using (var form = new Form())
			{
				var grid = new GridBase { GridId = 6 };
				form.Controls.Add(grid);
				// The grid sits on a shown form so it has a binding context and creates its rows
				// once the data source is set. SetColumns runs before binding so the ASSETBARCODE
				// column exists.
				form.Show();
				grid.SetColumns();
				grid.GridView.DataSource = assets.DefaultView;

				DataGridViewColumn barcode = grid.GridView.Columns.Cast<DataGridViewColumn>().Single(column => column.DataPropertyName == "ASSETBARCODE");
				Assert.Equal(laptop.AssetBarcode, grid.GridView.Rows.Cast<DataGridViewRow>().Single().Cells[barcode.Index].Value);
			}
		}
	}
}
