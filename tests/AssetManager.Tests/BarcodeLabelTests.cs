/*
 * Tests for laying out barcode labels and for the forms used to choose and edit label templates.
 * Each test starts from a fresh database. BarcodeReport.LayOutLabels turns a template, a skip
 * count and a barcode data source into positioned labels, and the expected bounds below are in
 * hundredths of an inch. The template tests drive BarcodeReportOptions and LabelTemplateForm
 * through their controls, using a timer to fill the template dialogs as they open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.DAL;
using AssetManager.Reports;
using Xunit;

namespace AssetManager.Tests
{
	public class BarcodeLabelTests
	{
		public BarcodeLabelTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		[Fact]
		public void LabelsFillTheTemplateGridAfterTheSkippedPlaces()
		{
			foreach (string name in new[] { "Laptop", "Printer", "Monitor" })
			{
				var asset = new Assets();
				asset.AddNew();
				asset.AssetName = name;
				asset.Save();
			}
			var assets = new Assets();
			assets.LoadAll();
			var template = new Labels();
			template.LoadByPrimaryKey(701); // 3 across, 1" x 2.625", margins 0.5" top, 0.1875" left, 0.125" between

			var report = new BarcodeReport
			{
				SkipLabels = 29,
				SelectedLabel = template,
				BarCodeDataSource = new BarcodeDataSource(Assets.AssetBarcodeDataTable(assets, true), "AssetBarcode", "AssetName")
			};
			// Worked example for template 701: the 29 skipped places are indexes 0 to 28, so the
			// first label takes index 29. That is row 9, column 2 of a grid 3 across and 10 down.
			List<BarcodeLabel> labels = report.LayOutLabels();

			// Place 30 is the last of a Letter sheet's ten rows; the next labels start a new sheet.
			Assert.Equal(new[] { 0, 1, 1 }, labels.ConvertAll(label => label.Page));
			// x = 0.1875 + 2 × (2.625 + 0.125) = 5.6875 inches, which is 568.75. y = 0.5 + 9 × 1 =
			// 9.5 inches, which is 950. The size is 2.625 × 1 inches, which is 262.5 × 100.
			Assert.Equal(new RectangleF(568.75f, 950f, 262.5f, 100f), labels[0].Bounds);
			// The third label is the second place on the new page, in row 0 and column 1. x =
			// 0.1875 + 2.75 = 2.9375 inches, which is 293.75, and y is the 0.5-inch top margin,
			// which is 50.
			Assert.Equal(new PointF(293.75f, 50f), labels[2].Bounds.Location);
			Assert.Equal("Laptop", labels[0].Description);
			// The barcode comes from AssetBarcodeDataTable and is not set in the test, so only its
			// prefix is checked.
			Assert.StartsWith("AST", labels[0].Barcode);
		}

		[Fact]
		public void SkipTypedInTheLabelOptionsIsTaken()
		{
			using (var options = new BarcodeReportOptions())
			{
				options.Show();
				// Sets the Text of the NumericUpDown and not its Value, so OK must pick up the
				// text the user typed.
				Find(options, "numericUpDownSkipLabels").Text = "2";
				((Button)Find(options, "buttonOk")).PerformClick();

				Assert.Equal(2, options.SkipLabels);
			}
		}

		[Fact]
		public void ANewTemplateCopiesTheSelectedOneCanBeEditedAndLaysOutTheLabels()
		{
			foreach (string name in new[] { "Laptop", "Printer", "Monitor", "Scanner", "Router" })
			{
				var asset = new Assets();
				asset.AddNew();
				asset.AssetName = name;
				asset.Save();
			}
			int across;
			int templateId;
			using (var options = new BarcodeReportOptions())
			{
				options.Show();
				var source = new Labels();
				// The source is the template selected by default. Its NUMBERACROSS is kept because
				// the copy is expected to lay out the same number of columns.
				source.LoadByPrimaryKey(Convert.ToInt32(((ComboBox)Find(options, "comboBoxLabelTemplate")).SelectedValue));
				across = source.NUMBERACROSS;
				int opened = 0;
				// New and Edit each open a LabelTemplateForm as a modal dialog, which blocks
				// PerformClick. This Forms timer still ticks inside the modal loop and fills in
				// whatever template form is open. In the first pass, opened++ returns 0 and leaves
				// opened at 1, so the form gets all the sizes and a 2-inch width. In the second
				// pass opened becomes 2, so the width is changed to 2.5.
				var timer = new Timer { Interval = 200 };
				timer.Tick += (sender, e) =>
				{
					foreach (LabelTemplateForm form in Application.OpenForms.OfType<LabelTemplateForm>().ToList())
					{
						// New... sets the sizes; Edit... then widens the label.
						if (opened++ == 0)
						{
							((NumericUpDown)Find(form, "numericUpDownLabelHeight")).Value = 1.5m;
							((NumericUpDown)Find(form, "numericUpDownTopMargin")).Value = 0.5m;
							((NumericUpDown)Find(form, "numericUpDownLeftMargin")).Value = 0.25m;
							((NumericUpDown)Find(form, "numericUpDownHorizontalSpace")).Value = 0.25m;
							((NumericUpDown)Find(form, "numericUpDownVerticalSpace")).Value = 0.5m;
						}
						((NumericUpDown)Find(form, "numericUpDownLabelWidth")).Value = opened == 1 ? 2m : 2.5m;
						((Button)Find(form, "buttonOk")).PerformClick();
					}
				};
				timer.Start();
				((Button)Find(options, "kryptonButtonNewTemplate")).PerformClick();
				// The new template is named after the source's product number.
				Assert.Equal("Copy of " + source.PRODUCTNUMBER, Find(options, "comboBoxLabelTemplate").Text);
				((Button)Find(options, "kryptonButtonEditTemplate")).PerformClick();
				timer.Stop();
				// Read after the edit, so the layout below uses the saved, widened template.
				templateId = Convert.ToInt32(((ComboBox)Find(options, "comboBoxLabelTemplate")).SelectedValue);
			}

			var template = new Labels();
			template.LoadByPrimaryKey(templateId);
			var assets = new Assets();
			assets.LoadAll();
			var report = new BarcodeReport
			{
				SelectedLabel = template,
				BarCodeDataSource = new BarcodeDataSource(Assets.AssetBarcodeDataTable(assets, false), "AssetBarcode", "AssetName")
			};
			List<BarcodeLabel> labels = report.LayOutLabels();

			// The copy is marked with the *Custom* manufacturer.
			Assert.Equal("*Custom*", template.MANUFACTURER);
			// Width 2.5 and height 1.5 inches give 250 × 150. The left and top margins of 0.25 and
			// 0.5 inches give 25 and 50.
			Assert.Equal(new RectangleF(25f, 50f, 250f, 150f), labels[0].Bounds);
			// Next column: 0.25 + 2.5 + 0.25 = 3.0 inches, which is 300.
			Assert.Equal(new PointF(300f, 50f), labels[1].Bounds.Location);
			// First label of the second row: 0.5 + 1.5 + 0.5 = 2.5 inches, which is 250, with x
			// back at the left margin.
			Assert.Equal(new PointF(25f, 250f), labels[across].Bounds.Location);
		}

		[Fact]
		public void ATemplateKeepsTheTypedNameAndSizeWhenTheUnitsAreSwitched()
		{
			var template = new Labels();
			template.LoadByPrimaryKey(701);
			using (var form = new LabelTemplateForm(template, false))
			{
				Find(form, "textBoxLabelName").Text = "Mine";
				((NumericUpDown)Find(form, "numericUpDownLabelWidth")).Value = 3m;
				((ComboBox)Find(form, "comboBoxUnits")).SelectedIndex = 1;

				Assert.Equal("Mine", Find(form, "textBoxLabelName").Text);
				// 3 inches shown in millimetres is 3 × 25.4 = 76.2. The typed name must survive
				// the units change as well.
				Assert.Equal(76.2m, ((NumericUpDown)Find(form, "numericUpDownLabelWidth")).Value);
			}
		}

		/// <summary>
		/// Searches nested controls. Single throws when the name matches no control or more than
		/// one, so a misnamed control fails the test at once.
		/// </summary>
		private static Control Find(Form form, string name)
		{
			return form.Controls.Find(name, true).Single();
		}
	}
}
