/*
 * Edits the finance fields of an asset entity and shows a depreciation schedule computed from
 * them. Setting DataSource binds the text, numeric and date controls to the entity. The vendor and
 * depreciation-method list setters bind their combo selections to whatever DataSource holds when
 * they run, so the entity should be set before them. calculateDepreciation reads the screen values
 * through this control's properties, loads them into the static DepreciationCalculator, and binds
 * the returned table to the grid. IsLoaded is set by the host and holds back recalculation from
 * method and recovery-period changes; the button handlers and RecalculateDepreciation run whatever
 * its value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL.Depreciation;
using BLL.Entities;

namespace AssetManager.UserControls
{
	public class AssetFinance : UserControlBase, IAssetFinanceControl
	{

		/// <summary>
		/// Raised from comboBoxVendor_Validated with the typed vendor text as the sender and null
		/// event args, so handlers must cast the sender to string.
		/// </summary>
		public event EventHandler NewVendorEntered;

		#region Private Fields

		/// <summary>
		/// Assigned only through the DataSource setter, which skips null, so once set it never goes
		/// back to null.
		/// </summary>
		IAssetsEntity datasource;
		/// <summary>
		/// Starts false and is changed only through IsLoaded; nothing in this control sets it to
		/// true.
		/// </summary>
		private bool isLoaded = false;

		private System.ComponentModel.IContainer components;
		private Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private Krypton.Toolkit.KryptonTextBox textBoxComments;
		private Krypton.Toolkit.KryptonTextBox textBoxDisposalCharge;
		private Krypton.Toolkit.KryptonTextBox textBoxSaleAmount;
		private TelreRo.Common.Forms.Controls.KZComboBox comboBoxReason;
		private TelreRo.Common.Forms.Controls.KZComboBox comboBoxMethod;
		private Krypton.Toolkit.KryptonLabel label7;
		private Krypton.Toolkit.KryptonLabel label6;
		private Krypton.Toolkit.KryptonLabel label5;
		private Krypton.Toolkit.KryptonLabel label4;
		private Krypton.Toolkit.KryptonLabel label3;
		private TelreRo.Common.Forms.Controls.KZComboBox comboBoxVendor;
		private Krypton.Toolkit.KryptonLabel labelVendor;
		private Krypton.Toolkit.KryptonLabel labelInServiceDate;
		private TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox dateTimePickerInService;
		private Krypton.Toolkit.KryptonLabel label2;
		private Krypton.Toolkit.KryptonTextBox textBoxPONumber;
		private Krypton.Toolkit.KryptonLabel labelAccountCode;
		private Krypton.Toolkit.KryptonTextBox textBoxAccountCode;
		private Krypton.Toolkit.KryptonLabel labelMarketValue;
		private Krypton.Toolkit.KryptonLabel labelScrapValue;
		private Krypton.Toolkit.KryptonLabel labelPurchasePrice;
		/// <summary>
		/// Bound to the entity's CurrentValue and labelled "Market Value"; calculateDepreciation
		/// does not read it.
		/// </summary>
		private TelreRo.Common.Forms.Controls.KZNumericUpDown textBoxCurrentValue;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown textBoxScrapValue;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown textBoxPurchasePrice;
		private Krypton.Toolkit.KryptonLabel labelPurchaseDate;
		private TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox dateTimePickerPurchased;
		private Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox dateTimePickerWarrantyExpiration;
		private TelreRo.Common.Forms.Controls.KZComboBox kzComboBoxDepreciationMethod;
		private Krypton.Toolkit.KryptonLabel kryptonLabelDepreciationMethod;
		private Krypton.Toolkit.KryptonLabel kryptonLabelRecoveryPeriod;
		/// <summary>
		/// The designer limits this to whole values from 0 to 999999, with a default of 5, and
		/// labels it in years.
		/// </summary>
		private TelreRo.Common.Forms.Controls.KZNumericUpDown kzNumericUpDownRecoveryPeriod;
		private GridBase gridBaseDepreciation;
		private Krypton.Toolkit.KryptonCheckButton kryptonCheckButtonMonthly;
		private Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
		private Krypton.Toolkit.KryptonCheckButton kryptonCheckButtonAnnual;
		private Krypton.Toolkit.KryptonButton kryptonButtonVendorSearch;
		private Krypton.Toolkit.KryptonLabel kryptonLabel2;

		#endregion  //Private Fields
		

		#region Constructor

		public AssetFinance()
		{
			InitializeComponent();

			// The depreciation grid columns are configured only when the executable path contains
			// "Manager".
			if(Application.ExecutablePath.Contains("Manager"))
			{
				configureDepreciationGrid();
			}
		}

		#endregion  //Constructor
		

		#region Public Properties

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IAssetsEntity DataSource
		{
			get{return datasource;}
			set
			{
				// A null value is ignored. The previous entity and its bindings stay in place.
				if(value == null){return;}
				this.datasource = value;
				// Bindings are added without being cleared first, so this runs once per control.
				SetDataBindings();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsLoaded
		{
			get{return isLoaded;}
			set{isLoaded = value;}
		}

		/// <summary>
		/// Write-only. The setter sets DisplayMember and ValueMember before DataSource, so the
		/// combo shows names and returns ids from its first fill.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataView VendorsDataSource
		{
			set
			{
				comboBoxVendor.DisplayMember = "VendorName";
				comboBoxVendor.ValueMember = "VendorID";
				comboBoxVendor.DataSource = value;

				// Adding a second binding to the same property throws, so the old binding is
				// cleared before rebinding.
				comboBoxVendor.DataBindings.Clear();
				comboBoxVendor.DataBindings.Add("SelectedValue",
					DataSource,"NULLABLEVENDOR_ID");
			}
		}

		/// <summary>
		/// Gives callers the combo itself, so they can change its items or selection without going
		/// through VendorsDataSource.
		/// </summary>
		public Krypton.Toolkit.KryptonComboBox VendorComboBox
		{
			get{return comboBoxVendor;}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataView DepreciationMethodDataSource
		{
			set
			{
				// The "*None*" row is added to the underlying table, not only to this view. So
				// every view on that table shows it. Its value of -1 is what calculateDepreciation
				// treats as "no method".
				DataRow noMethodRow = value.Table.NewRow();
				noMethodRow["DisplayText"] = "*None*";
				noMethodRow["PickListValueID"] = -1;
				value.Table.Rows.Add(noMethodRow);

				kzComboBoxDepreciationMethod.DisplayMember = "DisplayText";
				kzComboBoxDepreciationMethod.ValueMember = "PickListValueID";
				kzComboBoxDepreciationMethod.DataSource = value;
				// The sort is applied after the combo is bound, and "*None*" is placed by its
				// SortValue together with its text.
				value.Sort = "SortValue, DisplayText";

				// Same as the vendor binding: the old binding is cleared first so this setter can
				// run more than once.
				kzComboBoxDepreciationMethod.DataBindings.Clear();
				kzComboBoxDepreciationMethod.DataBindings.Add("SelectedValue",
					DataSource,"NULLABLEDEPRECIATIONMETHOD_ID");
			}
		}

		/// <summary>
		/// The *None* row yields -1, which makes calculateDepreciation clear the grid. The fallback
		/// 18 is returned only when no item is selected.
		/// </summary>
		public int SelectedDepreciationMethod
		{
			get
			{
				int val = 18;

				// When nothing is selected, the fallback value is used. A selected value is cast
				// directly to int, so the ValueMember column must hold ints.
				if(kzComboBoxDepreciationMethod.SelectedValue != null)
				{
					val = (int)kzComboBoxDepreciationMethod.SelectedValue;
				}

				return val;
			}
		}

		/// <summary>
		/// Example: purchase date set and in-service date unchecked gives the purchase date; both
		/// set gives the in-service date. A picker counts as unset when its Value is DBNull.
		/// </summary>
		public DateTime InServiceDate
		{
			get
			{
				DateTime inService = DateTime.Today;

				if(dateTimePickerPurchased.Value != System.DBNull.Value)
				{
					inService = (DateTime)dateTimePickerPurchased.Value;
				}

				// The in-service date takes priority over the purchase date. When neither date is
				// set, today is used. The two checks must stay in this order so the in-service
				// date wins.
				if(dateTimePickerInService.Value != System.DBNull.Value)
				{
					inService = (DateTime)dateTimePickerInService.Value;
				}

				return inService;
			}
		}

		/// <summary>
		/// These three getters read the controls rather than the entity. Their OnPropertyChanged
		/// bindings keep the two in step while a value is being typed.
		/// </summary>
		public decimal PurchasePrice
		{
			get{return textBoxPurchasePrice.Value;}
		}

		public decimal RecoveryPeriod
		{
			get{return kzNumericUpDownRecoveryPeriod.Value;}
		}

		public decimal SalvageValue
		{
			get{return textBoxScrapValue.Value;}
		}

		/// <summary>
		/// Public entry for the host. Unlike the change handlers, it is not held back by IsLoaded.
		/// </summary>
		public void RecalculateDepreciation()
		{
			calculateDepreciation();
		}

		#endregion  //Public Properties


		#region Private Methods

		/// <summary>
		/// The text and date bindings use the default update mode, so account code, PO number,
		/// comments and dates reach the entity only when their control validates. The four numeric
		/// controls write through at once.
		/// </summary>
		private void SetDataBindings()
		{
			textBoxAccountCode.DataBindings.Add("Text",this.DataSource,"AccountCode");
			textBoxComments.DataBindings.Add("Text",this.DataSource,"ADDITIONALNOTES");
			// OnPropertyChanged writes each change to the entity immediately rather than on
			// validation. This lets a recalculation see the new value.
			textBoxCurrentValue.DataBindings.Add("Value",this.DataSource,"CurrentValue",true,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textBoxPONumber.DataBindings.Add("Text",this.DataSource,"PurchaseOrderNumber");
			textBoxPurchasePrice.DataBindings.Add("Value",this.DataSource,"PurchasePrice",true,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textBoxScrapValue.DataBindings.Add("Value",this.DataSource,"ScrapValue",true,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

			dateTimePickerInService.DataBindings.Add("Value",this.DataSource,"NULLABLEDATEINSERVICE");
			dateTimePickerPurchased.DataBindings.Add("Value",this.DataSource,"NULLABLEDATEPURCHASED");
			dateTimePickerWarrantyExpiration.DataBindings.Add("Value",this.DataSource,"NULLABLEDATEWARRANTYEXPIRES");

			// The checkbox state tracks whether each nullable date is set on the entity.
			dateTimePickerInService.DataBindings.Add("Checked",this.DataSource,"InServiceDateIsNotNull");
			dateTimePickerPurchased.DataBindings.Add("Checked",this.DataSource,"PurchaseDateIsNotNull");
			dateTimePickerWarrantyExpiration.DataBindings.Add("Checked",this.DataSource,"WarrantyExpiresDateIsNotNull");
			kzNumericUpDownRecoveryPeriod.DataBindings.Add("Value",this.DataSource,"RECOVERYPERIOD",true,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
		}

		/// <summary>
		/// 0 means annual and 1 means monthly. These values must match the cases in
		/// calculateDepreciation.
		/// </summary>
		public int SelectedDepreciationPeriodUnit
		{
			get
			{
				// Annual is the default, and Monthly is returned only when its button is checked.
				// The check set pairs the two buttons, and the designer checks Annual first.
				int selectedUnit = DepreciationPeriodUnit.Annual;

				if(kryptonCheckButtonMonthly.Checked)
				{
					selectedUnit = DepreciationPeriodUnit.Monthly;
				}

				return selectedUnit;
			}
		}

		/// <summary>
		/// Builds the depreciation schedule from the current screen values and shows it in the
		/// grid. A method value of -1 (the "*None*" row) empties the grid and does no calculation.
		/// </summary>
		private void calculateDepreciation()
		{
			if(this.SelectedDepreciationMethod != -1)
			{
				DataTable depSchedule = new DataTable();

				// Fiscal years are reloaded on every run. The calculator inputs are then set
				// before the table is cleared and the schedule is built from them.
				FiscalYearManager.LoadFromDatabase();
				// A new method manager is built from the selected id on each run, so a change of
				// method takes effect on the next calculation.
				DepreciationCalculator.Method = new DepreciationMethodManager(this.SelectedDepreciationMethod);
				DepreciationCalculator.InServiceDate = InServiceDate;
				DepreciationCalculator.PurchasePrice = PurchasePrice;
				DepreciationCalculator.RecoveryPeriod = RecoveryPeriod;
				DepreciationCalculator.SalvageValue = SalvageValue;
				DepreciationCalculator.ClearDepreciationTable();

				DepreciationCalculator.DepreciationPeriodUnitValue = this.SelectedDepreciationPeriodUnit;

				// The unit is read back from the calculator, not from this control. Any value
				// other than 0 or 1 leaves depSchedule as the empty table made above, so the grid
				// shows no rows.
				switch (DepreciationCalculator.DepreciationPeriodUnitValue)
				{
					case DepreciationPeriodUnit.Annual:
						depSchedule = DepreciationCalculator.GetAnnualDepreciationSchedule(-1);
						break;

					case DepreciationPeriodUnit.Monthly:
						depSchedule = DepreciationCalculator.GetMonthlyDepreciationSchedule(-1);
						break;
				}

				// The grid is bound to the table's DefaultView. Columns are resized after binding
				// so their widths fit the new rows.
				gridBaseDepreciation.GridView.DataSource = depSchedule.DefaultView;
				gridBaseDepreciation.AutoResizeColumns();
			}
			else
			{
				// Unbinding empties the grid. No calculator state is set or cleared on this path.
				gridBaseDepreciation.GridView.DataSource = null;
			}
		}

		/// <summary>
		/// Replaces the designer defaults for the grid's id, item type, record type, empty-grid
		/// message and context menu. SetColumns is called after the id and types are set. The empty
		/// message keeps an empty schedule from showing the designer's help text.
		/// </summary>
		private void configureDepreciationGrid()
		{
			gridBaseDepreciation.GridId = 12;
			gridBaseDepreciation.GridItemType = "DepreciationListView";
            gridBaseDepreciation.RecordType = "Depreciation";
            gridBaseDepreciation.SetColumns();
            gridBaseDepreciation.ZeroItemsMessage = string.Empty;
            gridBaseDepreciation.IncludeDefaultContextMenu = false;
		}

		#endregion  //Private Methods
		


		#region EventHandlers

		/// <summary>
		/// Text that matches no list item leaves SelectedValue null. The typed text is then raised
		/// as the sender of NewVendorEntered.
		/// </summary>
		private void comboBoxVendor_Validated(object sender, System.EventArgs e)
		{
			// The handler is wired only to comboBoxVendor.Validated, so the sender is that combo,
			// which is a KryptonComboBox.
			Krypton.Toolkit.KryptonComboBox cb = sender as Krypton.Toolkit.KryptonComboBox;

			// Empty text raises nothing, and so does text that matches a list item, because its
			// SelectedValue is set.
			if((cb.Text.Length > 0) && (cb.SelectedValue == null))
			{
				if(NewVendorEntered != null)
				{
					NewVendorEntered(cb.Text, null);
				}

			}
		}

		/// <summary>
		/// The null check skips the moments when the list has no selection, for example while it is
		/// being rebound.
		/// </summary>
		private void kzComboBoxDepreciationMethod_SelectedIndexChanged(
			object sender, System.EventArgs e)
		{
			// IsLoaded blocks recalculation while the data source and bindings are still being
			// filled in.
			if(this.IsLoaded && (kzComboBoxDepreciationMethod.SelectedValue != null))
			{
				calculateDepreciation();
			}
		}

		/// <summary>
		/// The designer wires this to the Annual button's Click, so pressing Annual recalculates
		/// with the check set's current unit.
		/// </summary>
		private void kryptonButtonRecalculateDepreciation_Click(object sender, System.EventArgs e)
		{
			calculateDepreciation();
		}

		private void kzNumericUpDownRecoveryPeriod_ValueChanged(
			object sender, System.EventArgs e)
		{
			// Without the IsLoaded check, binding the recovery period during load would run a
			// calculation for every value change.
			if(this.IsLoaded)
			{
				calculateDepreciation();
			}
		}

		/// <summary>
		/// The Annual button is wired to the recalculate handler. Either button recalculates using
		/// the unit chosen in the check set.
		/// </summary>
		private void kryptonCheckButtonMonthly_Click(
			object sender, System.EventArgs e)
		{
			calculateDepreciation();
		}

		/// <summary>
		/// Hands the vendor combo to the presenter, which can change its selection directly.
		/// </summary>
		private void kryptonButtonVendorSearch_Click(object sender, EventArgs e)
		{
			Presenters.SearchSelectionFieldValuesFormPresenter.
				SearchVendorPickList(this.comboBoxVendor);
		}


		#endregion  //EventHandlers

		#region Dispose/Component Designer generated code

		/// <summary>
		/// components holds kryptonCheckSet1, which was created with it, so disposing the container
		/// disposes the check set.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out and wires the controls. Changes to the recovery period, depreciation method,
		/// vendor validation and both period buttons route to the handlers above. The Disposal
		/// group box is hidden and only 65 by 45, yet textBoxComments inside it is still bound to
		/// ADDITIONALNOTES. The picker start values are replaced by their bindings once DataSource
		/// is set.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            kryptonPanel1 = new Krypton.Toolkit.KryptonPanel();
            kzNumericUpDownRecoveryPeriod = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            kryptonLabel2 = new Krypton.Toolkit.KryptonLabel();
            kzComboBoxDepreciationMethod = new TelreRo.Common.Forms.Controls.KZComboBox();
            kryptonButtonVendorSearch = new Krypton.Toolkit.KryptonButton();
            kryptonCheckButtonMonthly = new Krypton.Toolkit.KryptonCheckButton();
            gridBaseDepreciation = new AssetManager.UserControls.GridBase();
            kryptonCheckButtonAnnual = new Krypton.Toolkit.KryptonCheckButton();
            kryptonLabelDepreciationMethod = new Krypton.Toolkit.KryptonLabel();
            kryptonLabelRecoveryPeriod = new Krypton.Toolkit.KryptonLabel();
            kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            dateTimePickerWarrantyExpiration = new TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox();
            groupBox1 = new GroupBox();
            textBoxComments = new Krypton.Toolkit.KryptonTextBox();
            textBoxDisposalCharge = new Krypton.Toolkit.KryptonTextBox();
            textBoxSaleAmount = new Krypton.Toolkit.KryptonTextBox();
            comboBoxReason = new TelreRo.Common.Forms.Controls.KZComboBox();
            comboBoxMethod = new TelreRo.Common.Forms.Controls.KZComboBox();
            label7 = new Krypton.Toolkit.KryptonLabel();
            label6 = new Krypton.Toolkit.KryptonLabel();
            label5 = new Krypton.Toolkit.KryptonLabel();
            label4 = new Krypton.Toolkit.KryptonLabel();
            label3 = new Krypton.Toolkit.KryptonLabel();
            comboBoxVendor = new TelreRo.Common.Forms.Controls.KZComboBox();
            labelVendor = new Krypton.Toolkit.KryptonLabel();
            labelInServiceDate = new Krypton.Toolkit.KryptonLabel();
            dateTimePickerInService = new TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox();
            label2 = new Krypton.Toolkit.KryptonLabel();
            textBoxPONumber = new Krypton.Toolkit.KryptonTextBox();
            labelAccountCode = new Krypton.Toolkit.KryptonLabel();
            textBoxAccountCode = new Krypton.Toolkit.KryptonTextBox();
            labelMarketValue = new Krypton.Toolkit.KryptonLabel();
            labelScrapValue = new Krypton.Toolkit.KryptonLabel();
            labelPurchasePrice = new Krypton.Toolkit.KryptonLabel();
            textBoxCurrentValue = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            textBoxScrapValue = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            textBoxPurchasePrice = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            labelPurchaseDate = new Krypton.Toolkit.KryptonLabel();
            dateTimePickerPurchased = new TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox();
            kryptonCheckSet1 = new Krypton.Toolkit.KryptonCheckSet(components);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kzComboBoxDepreciationMethod).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxReason).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxMethod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonCheckSet1).BeginInit();
            SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(kzNumericUpDownRecoveryPeriod);
            kryptonPanel1.Controls.Add(kryptonLabel2);
            kryptonPanel1.Controls.Add(kzComboBoxDepreciationMethod);
            kryptonPanel1.Controls.Add(kryptonButtonVendorSearch);
            kryptonPanel1.Controls.Add(kryptonCheckButtonMonthly);
            kryptonPanel1.Controls.Add(gridBaseDepreciation);
            kryptonPanel1.Controls.Add(kryptonCheckButtonAnnual);
            kryptonPanel1.Controls.Add(kryptonLabelDepreciationMethod);
            kryptonPanel1.Controls.Add(kryptonLabelRecoveryPeriod);
            kryptonPanel1.Controls.Add(kryptonLabel1);
            kryptonPanel1.Controls.Add(dateTimePickerWarrantyExpiration);
            kryptonPanel1.Controls.Add(groupBox1);
            kryptonPanel1.Controls.Add(comboBoxVendor);
            kryptonPanel1.Controls.Add(labelVendor);
            kryptonPanel1.Controls.Add(labelInServiceDate);
            kryptonPanel1.Controls.Add(dateTimePickerInService);
            kryptonPanel1.Controls.Add(label2);
            kryptonPanel1.Controls.Add(textBoxPONumber);
            kryptonPanel1.Controls.Add(labelAccountCode);
            kryptonPanel1.Controls.Add(textBoxAccountCode);
            kryptonPanel1.Controls.Add(labelMarketValue);
            kryptonPanel1.Controls.Add(labelScrapValue);
            kryptonPanel1.Controls.Add(labelPurchasePrice);
            kryptonPanel1.Controls.Add(textBoxCurrentValue);
            kryptonPanel1.Controls.Add(textBoxScrapValue);
            kryptonPanel1.Controls.Add(textBoxPurchasePrice);
            kryptonPanel1.Controls.Add(labelPurchaseDate);
            kryptonPanel1.Controls.Add(dateTimePickerPurchased);
            kryptonPanel1.Dock = DockStyle.Fill;
            kryptonPanel1.Location = new Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new Size(655, 241);
            kryptonPanel1.TabIndex = 0;
            // 
            // kzNumericUpDownRecoveryPeriod
            // 
            kzNumericUpDownRecoveryPeriod.Location = new Point(105, 86);
            kzNumericUpDownRecoveryPeriod.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            kzNumericUpDownRecoveryPeriod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            kzNumericUpDownRecoveryPeriod.Name = "kzNumericUpDownRecoveryPeriod";
            kzNumericUpDownRecoveryPeriod.Size = new Size(60, 19);
            kzNumericUpDownRecoveryPeriod.TabIndex = 4;
            kzNumericUpDownRecoveryPeriod.Value = new decimal(new int[] { 5, 0, 0, 0 });
            kzNumericUpDownRecoveryPeriod.ValueChanged += kzNumericUpDownRecoveryPeriod_ValueChanged;
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            kryptonLabel2.Location = new Point(167, 87);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new Size(47, 16);
            kryptonLabel2.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel2.TabIndex = 92;
            kryptonLabel2.Values.Text = "(Years)";
            // 
            // kzComboBoxDepreciationMethod
            // 
            kzComboBoxDepreciationMethod.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            kzComboBoxDepreciationMethod.AutoCompleteSource = AutoCompleteSource.ListItems;
            kzComboBoxDepreciationMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            kzComboBoxDepreciationMethod.DropDownWidth = 177;
            kzComboBoxDepreciationMethod.Location = new Point(338, 84);
            kzComboBoxDepreciationMethod.MaxLength = 50;
            kzComboBoxDepreciationMethod.Name = "kzComboBoxDepreciationMethod";
            kzComboBoxDepreciationMethod.Size = new Size(152, 20);
            kzComboBoxDepreciationMethod.TabIndex = 8;
            kzComboBoxDepreciationMethod.SelectedIndexChanged += kzComboBoxDepreciationMethod_SelectedIndexChanged;
            // 
            // kryptonButtonVendorSearch
            // 
            kryptonButtonVendorSearch.Location = new Point(213, 6);
            kryptonButtonVendorSearch.Name = "kryptonButtonVendorSearch";
            kryptonButtonVendorSearch.Size = new Size(22, 22);
            kryptonButtonVendorSearch.TabIndex = 1;
            kryptonButtonVendorSearch.Values.Image = Properties.Resources.magnifier16;
            kryptonButtonVendorSearch.Values.Text = "";
            kryptonButtonVendorSearch.Click += kryptonButtonVendorSearch_Click;
            // 
            // kryptonCheckButtonMonthly
            // 
            kryptonCheckButtonMonthly.Location = new Point(590, 80);
            kryptonCheckButtonMonthly.Name = "kryptonCheckButtonMonthly";
            kryptonCheckButtonMonthly.Size = new Size(61, 26);
            kryptonCheckButtonMonthly.TabIndex = 13;
            kryptonCheckButtonMonthly.Values.Text = "Monthly";
            kryptonCheckButtonMonthly.Click += kryptonCheckButtonMonthly_Click;
            // 
            // gridBaseDepreciation
            // 
            gridBaseDepreciation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gridBaseDepreciation.BackColor = Color.White;
            gridBaseDepreciation.DataSource = null;
            gridBaseDepreciation.DisplayZeroItemsMessage = true;
            gridBaseDepreciation.GridId = -1;
            gridBaseDepreciation.GridItemType = "Item";
            gridBaseDepreciation.IncludeDefaultContextMenu = true;
            gridBaseDepreciation.Location = new Point(3, 113);
            gridBaseDepreciation.Name = "gridBaseDepreciation";
            gridBaseDepreciation.RecordType = "Record";
            gridBaseDepreciation.ShowCopyToNewMenu = true;
            gridBaseDepreciation.ShowSelectColumnsMenu = true;
            gridBaseDepreciation.Size = new Size(647, 125);
            gridBaseDepreciation.TabIndex = 14;
            gridBaseDepreciation.WarnUserOnDelete = true;
            gridBaseDepreciation.ZeroItemsMessage = "To add an item to this grid, use the toolbar buttons, or right-click anywhere on the grid to select from the context menu.";
            // 
            // kryptonCheckButtonAnnual
            // 
            kryptonCheckButtonAnnual.Checked = true;
            kryptonCheckButtonAnnual.Location = new Point(523, 80);
            kryptonCheckButtonAnnual.Name = "kryptonCheckButtonAnnual";
            kryptonCheckButtonAnnual.Size = new Size(61, 26);
            kryptonCheckButtonAnnual.TabIndex = 12;
            kryptonCheckButtonAnnual.Values.Text = "Annual";
            kryptonCheckButtonAnnual.Click += kryptonButtonRecalculateDepreciation_Click;
            // 
            // kryptonLabelDepreciationMethod
            // 
            kryptonLabelDepreciationMethod.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            kryptonLabelDepreciationMethod.Location = new Point(220, 88);
            kryptonLabelDepreciationMethod.Name = "kryptonLabelDepreciationMethod";
            kryptonLabelDepreciationMethod.Size = new Size(118, 16);
            kryptonLabelDepreciationMethod.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabelDepreciationMethod.TabIndex = 89;
            kryptonLabelDepreciationMethod.Values.Text = "Depreciation Method:";
            // 
            // kryptonLabelRecoveryPeriod
            // 
            kryptonLabelRecoveryPeriod.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            kryptonLabelRecoveryPeriod.Location = new Point(1, 89);
            kryptonLabelRecoveryPeriod.Name = "kryptonLabelRecoveryPeriod";
            kryptonLabelRecoveryPeriod.Size = new Size(97, 16);
            kryptonLabelRecoveryPeriod.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabelRecoveryPeriod.TabIndex = 87;
            kryptonLabelRecoveryPeriod.Values.Text = "Recovery Period:";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            kryptonLabel1.Location = new Point(449, 58);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(82, 16);
            kryptonLabel1.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel1.TabIndex = 84;
            kryptonLabel1.Values.Text = "Warranty End:";
            // 
            // dateTimePickerWarrantyExpiration
            // 
            dateTimePickerWarrantyExpiration.Checked = false;
            dateTimePickerWarrantyExpiration.Format = DateTimePickerFormat.Short;
            dateTimePickerWarrantyExpiration.Location = new Point(534, 54);
            dateTimePickerWarrantyExpiration.Name = "dateTimePickerWarrantyExpiration";
            dateTimePickerWarrantyExpiration.ShowCheckBox = true;
            dateTimePickerWarrantyExpiration.Size = new Size(116, 20);
            dateTimePickerWarrantyExpiration.TabIndex = 11;
            dateTimePickerWarrantyExpiration.Value = new DateTime(2009, 9, 19, 19, 43, 24, 671);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(textBoxComments);
            groupBox1.Controls.Add(textBoxDisposalCharge);
            groupBox1.Controls.Add(textBoxSaleAmount);
            groupBox1.Controls.Add(comboBoxReason);
            groupBox1.Controls.Add(comboBoxMethod);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label3);
            groupBox1.Location = new Point(442, 30);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(65, 45);
            groupBox1.TabIndex = 82;
            groupBox1.TabStop = false;
            groupBox1.Text = "Disposal";
            groupBox1.Visible = false;
            // 
            // textBoxComments
            // 
            textBoxComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            textBoxComments.Location = new Point(101, 124);
            textBoxComments.Multiline = true;
            textBoxComments.Name = "textBoxComments";
            textBoxComments.Size = new Size(174, 0);
            textBoxComments.TabIndex = 4;
            // 
            // textBoxDisposalCharge
            // 
            textBoxDisposalCharge.Location = new Point(101, 98);
            textBoxDisposalCharge.Name = "textBoxDisposalCharge";
            textBoxDisposalCharge.Size = new Size(174, 20);
            textBoxDisposalCharge.TabIndex = 3;
            // 
            // textBoxSaleAmount
            // 
            textBoxSaleAmount.Location = new Point(101, 72);
            textBoxSaleAmount.Name = "textBoxSaleAmount";
            textBoxSaleAmount.Size = new Size(174, 20);
            textBoxSaleAmount.TabIndex = 2;
            // 
            // comboBoxReason
            // 
            comboBoxReason.DropDownWidth = 174;
            comboBoxReason.Location = new Point(101, 18);
            comboBoxReason.Name = "comboBoxReason";
            comboBoxReason.Size = new Size(174, 20);
            comboBoxReason.TabIndex = 3;
            // 
            // comboBoxMethod
            // 
            comboBoxMethod.DropDownWidth = 174;
            comboBoxMethod.Location = new Point(101, 45);
            comboBoxMethod.Name = "comboBoxMethod";
            comboBoxMethod.Size = new Size(174, 20);
            comboBoxMethod.TabIndex = 4;
            // 
            // label7
            // 
            label7.Location = new Point(6, 127);
            label7.Name = "label7";
            label7.Size = new Size(68, 16);
            label7.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.TabIndex = 56;
            label7.Values.Text = "Comments:";
            // 
            // label6
            // 
            label6.Location = new Point(6, 101);
            label6.Name = "label6";
            label6.Size = new Size(97, 16);
            label6.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.TabIndex = 54;
            label6.Values.Text = "Disposal Charge:";
            // 
            // label5
            // 
            label5.Location = new Point(6, 75);
            label5.Name = "label5";
            label5.Size = new Size(78, 16);
            label5.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.TabIndex = 52;
            label5.Values.Text = "Sale Amount:";
            // 
            // label4
            // 
            label4.Location = new Point(6, 21);
            label4.Name = "label4";
            label4.Size = new Size(52, 16);
            label4.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.TabIndex = 50;
            label4.Values.Text = "Reason:";
            // 
            // label3
            // 
            label3.Location = new Point(6, 48);
            label3.Name = "label3";
            label3.Size = new Size(51, 16);
            label3.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.TabIndex = 48;
            label3.Values.Text = "Method:";
            // 
            // comboBoxVendor
            // 
            comboBoxVendor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBoxVendor.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxVendor.DropDownWidth = 177;
            comboBoxVendor.Location = new Point(59, 7);
            comboBoxVendor.MaxLength = 50;
            comboBoxVendor.Name = "comboBoxVendor";
            comboBoxVendor.Size = new Size(149, 20);
            comboBoxVendor.TabIndex = 0;
            comboBoxVendor.Validated += comboBoxVendor_Validated;
            // 
            // labelVendor
            // 
            labelVendor.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            labelVendor.Location = new Point(3, 11);
            labelVendor.Name = "labelVendor";
            labelVendor.Size = new Size(50, 16);
            labelVendor.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelVendor.TabIndex = 81;
            labelVendor.Values.Text = "Vendor:";
            // 
            // labelInServiceDate
            // 
            labelInServiceDate.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            labelInServiceDate.Location = new Point(449, 33);
            labelInServiceDate.Name = "labelInServiceDate";
            labelInServiceDate.Size = new Size(64, 16);
            labelInServiceDate.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelInServiceDate.TabIndex = 80;
            labelInServiceDate.Values.Text = "In Service:";
            // 
            // dateTimePickerInService
            // 
            dateTimePickerInService.Checked = false;
            dateTimePickerInService.Format = DateTimePickerFormat.Short;
            dateTimePickerInService.Location = new Point(534, 29);
            dateTimePickerInService.Name = "dateTimePickerInService";
            dateTimePickerInService.ShowCheckBox = true;
            dateTimePickerInService.Size = new Size(116, 20);
            dateTimePickerInService.TabIndex = 10;
            dateTimePickerInService.Value = new DateTime(2009, 9, 19, 19, 43, 24, 671);
            // 
            // label2
            // 
            label2.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            label2.Location = new Point(1, 63);
            label2.Name = "label2";
            label2.Size = new Size(73, 16);
            label2.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.TabIndex = 79;
            label2.Values.Text = "PO Number:";
            // 
            // textBoxPONumber
            // 
            textBoxPONumber.Location = new Point(104, 60);
            textBoxPONumber.MaxLength = 50;
            textBoxPONumber.Name = "textBoxPONumber";
            textBoxPONumber.Size = new Size(104, 20);
            textBoxPONumber.TabIndex = 3;
            // 
            // labelAccountCode
            // 
            labelAccountCode.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            labelAccountCode.Location = new Point(1, 37);
            labelAccountCode.Name = "labelAccountCode";
            labelAccountCode.Size = new Size(84, 16);
            labelAccountCode.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelAccountCode.TabIndex = 78;
            labelAccountCode.Values.Text = "Account Code:";
            // 
            // textBoxAccountCode
            // 
            textBoxAccountCode.Location = new Point(104, 34);
            textBoxAccountCode.MaxLength = 50;
            textBoxAccountCode.Name = "textBoxAccountCode";
            textBoxAccountCode.Size = new Size(104, 20);
            textBoxAccountCode.TabIndex = 2;
            // 
            // labelMarketValue
            // 
            labelMarketValue.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            labelMarketValue.Location = new Point(242, 36);
            labelMarketValue.Name = "labelMarketValue";
            labelMarketValue.Size = new Size(80, 16);
            labelMarketValue.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelMarketValue.TabIndex = 77;
            labelMarketValue.Values.Text = "Market Value:";
            // 
            // labelScrapValue
            // 
            labelScrapValue.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            labelScrapValue.Location = new Point(242, 62);
            labelScrapValue.Name = "labelScrapValue";
            labelScrapValue.Size = new Size(75, 16);
            labelScrapValue.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelScrapValue.TabIndex = 76;
            labelScrapValue.Values.Text = "Scrap Value:";
            // 
            // labelPurchasePrice
            // 
            labelPurchasePrice.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            labelPurchasePrice.Location = new Point(242, 10);
            labelPurchasePrice.Name = "labelPurchasePrice";
            labelPurchasePrice.Size = new Size(90, 16);
            labelPurchasePrice.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelPurchasePrice.TabIndex = 75;
            labelPurchasePrice.Values.Text = "Purchase Price:";
            // 
            // textBoxCurrentValue
            // 
            textBoxCurrentValue.DecimalPlaces = 2;
            textBoxCurrentValue.Location = new Point(338, 33);
            textBoxCurrentValue.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            textBoxCurrentValue.Minimum = new decimal(new int[] { 999999999, 0, 0, int.MinValue });
            textBoxCurrentValue.Name = "textBoxCurrentValue";
            textBoxCurrentValue.Size = new Size(96, 19);
            textBoxCurrentValue.TabIndex = 6;
            // 
            // textBoxScrapValue
            // 
            textBoxScrapValue.DecimalPlaces = 2;
            textBoxScrapValue.Location = new Point(338, 59);
            textBoxScrapValue.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            textBoxScrapValue.Minimum = new decimal(new int[] { 999999999, 0, 0, int.MinValue });
            textBoxScrapValue.Name = "textBoxScrapValue";
            textBoxScrapValue.Size = new Size(96, 19);
            textBoxScrapValue.TabIndex = 7;
            // 
            // textBoxPurchasePrice
            // 
            textBoxPurchasePrice.DecimalPlaces = 2;
            textBoxPurchasePrice.Location = new Point(338, 7);
            textBoxPurchasePrice.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            textBoxPurchasePrice.Minimum = new decimal(new int[] { 999999999, 0, 0, int.MinValue });
            textBoxPurchasePrice.Name = "textBoxPurchasePrice";
            textBoxPurchasePrice.Size = new Size(96, 19);
            textBoxPurchasePrice.TabIndex = 5;
            // 
            // labelPurchaseDate
            // 
            labelPurchaseDate.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            labelPurchaseDate.Location = new Point(449, 7);
            labelPurchaseDate.Name = "labelPurchaseDate";
            labelPurchaseDate.Size = new Size(67, 16);
            labelPurchaseDate.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelPurchaseDate.TabIndex = 74;
            labelPurchaseDate.Values.Text = "Purchased:";
            // 
            // dateTimePickerPurchased
            // 
            dateTimePickerPurchased.Checked = false;
            dateTimePickerPurchased.Format = DateTimePickerFormat.Short;
            dateTimePickerPurchased.Location = new Point(534, 3);
            dateTimePickerPurchased.Name = "dateTimePickerPurchased";
            dateTimePickerPurchased.ShowCheckBox = true;
            dateTimePickerPurchased.Size = new Size(116, 20);
            dateTimePickerPurchased.TabIndex = 9;
            dateTimePickerPurchased.Value = new DateTime(2009, 9, 19, 19, 43, 24, 968);
            // 
            // kryptonCheckSet1
            // 
            kryptonCheckSet1.CheckButtons.Add(kryptonCheckButtonMonthly);
            kryptonCheckSet1.CheckButtons.Add(kryptonCheckButtonAnnual);
            kryptonCheckSet1.CheckedButton = kryptonCheckButtonAnnual;
            // 
            // AssetFinance
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(kryptonPanel1);
            Name = "AssetFinance";
            Size = new Size(655, 241);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kzComboBoxDepreciationMethod).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxReason).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxMethod).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonCheckSet1).EndInit();
            ResumeLayout(false);

		}
		#endregion
	}

}
