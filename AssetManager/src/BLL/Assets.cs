/*
 * Wraps rows of the Assets table with typed, null-tolerant properties and applies business rules
 * on save. Save checks write permission and fills an automatic asset number if needed, which can
 * take an extra base save to obtain the AssetID. It then rejects duplicate or missing numbers,
 * stamps dates, records a location-move audit after the save, and turns foreign key failures into
 * specific missing-record exceptions. Static helpers count assets and collect asset IDs and names
 * by group or location, optionally including descendants. UpdateNextServiceDueDate keeps
 * NextServiceDueDate equal to the earliest due date among the asset's Service records.
 */
using System;
using System.Data;
using System.Linq;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
	public class Assets : DAL._Assets, global::BLL.Entities.IAssetsEntity
	{
		/// <summary>
		/// Defaults to true, so setting AssetGroup_ID copies the group's default account code
		/// unless a caller turns this off first.
		/// </summary>
		private bool setDefaultsWhenGroupChanges = true;

		//Maybe this isn't the place to do checks for the maximum asset number.
		//Since it is a text field, anything can be placed in it, but really only the first 50
		//characters are saved.
		private const int maxAssetBarcodeLength = 50;

		public Assets()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		public string DisplayNameAndNumber
		{
			get { return this.AssetName + " (" + this.AssetBarcode + ")"; }
		}

		/// <summary>
		/// Runs a raw COUNT over the AssetID column on a fresh instance and returns the single
		/// resulting cell.
		/// </summary>
		public static int TotalRecordCount
		{
			get
			{
				Assets testedTable = new Assets();
				string tableName = "Assets";
				string columnName = "AssetID";
				string tempSql = "SELECT COUNT(\"" + columnName + "\") FROM \"" + tableName + "\"";
				testedTable.LoadFromRawSql(tempSql);
				return Convert.ToInt32(testedTable.DefaultView.Table.Rows[0][0]);
			}
		}

		public System.Data.DataRowState RowState
		{
			get
			{
				return this.DataRow.RowState;
			}
		}

		
		public bool SetDefaultsWhenGroupChanges
		{
			get
			{
				return this.setDefaultsWhenGroupChanges;
			}
			set
			{
				this.setDefaultsWhenGroupChanges = value;
			}
		}

		/// <summary>
		/// A null column reads as true. The value is stored as the strings "Yes" and "No".
		/// </summary>
		public bool AutoBarcode
		{
			get
			{
				if (this.IsColumnNull("AutoBarcode"))
				{
					return true;
				}
				return base.AutoBarcode == "Yes";
			}
			set
			{
				if (value)
				{
					base.AutoBarcode = "Yes";
				}
				else
				{
					base.AutoBarcode = "No";
				}
			}
		}

		public bool NotAutoBarcode
		{
			get
			{
				return !this.AutoBarcode;
			}
			set
			{
				this.AutoBarcode = !value;
			}
		}

		
		/// <summary>
		/// Reads 0 instead of the typed value when the string form s_Location_ID is empty.
		/// AssetGroup_ID and LoanAgreement_ID below follow the same pattern.
		/// </summary>
		public override int Location_ID
		{
			get
			{
				if (base.s_Location_ID.Length == 0)
				{
					return 0;
				}
				return base.Location_ID;
			}
			set
			{
				base.Location_ID = value;
			}
		}

		public override int AssetGroup_ID
		{
			get
			{
				if (base.s_AssetGroup_ID.Length == 0)
				{
					return 0;
				}
				return base.AssetGroup_ID;
			}
			set
			{
				base.AssetGroup_ID = value;
				// Every set loads the group, and the account code is overwritten only when the
				// group has a default.
				if (this.SetDefaultsWhenGroupChanges)
				{
					AssetGroups assetGroupInfo = new AssetGroups();
					assetGroupInfo.LoadByPrimaryKey(value);
					if (!assetGroupInfo.IsColumnNull("DefaultAccountCode"))
					{
						this.AccountCode = assetGroupInfo.DefaultAccountCode;
					}
				}
			}
		}

		/// <summary>
		/// Null in either direction means an unset column. The setter accepts anything
		/// Convert.ToInt32 can convert, such as a boxed long or a numeric string. Status_ID below
		/// works the same way.
		/// </summary>
		public object Condition_ID
		{
			get
			{
				if (this.IsColumnNull("Condition_ID"))
				{
					return null;
				}
				else
				{
					return base.Condition_ID;
				}
			}
			set
			{
				if (value == null)
				{
					this.SetColumnNull("Condition_ID");
				}
				else
				{
					base.Condition_ID = Convert.ToInt32(value);
				}
			}
		}

		public override int LoanAgreement_ID
		{
			get
			{
				if (base.s_LoanAgreement_ID.Length == 0)
				{
					return 0;
				}
				return base.LoanAgreement_ID;
			}
			set
			{
				base.LoanAgreement_ID = value;
			}
		}

		/// <summary>
		/// Null or DBNull.Value clears the column, so the null that the getter returns can be
		/// written back. Any other non-int throws on the cast.
		/// </summary>
		public object NULLABLELoanAgreement_ID
		{
			get
			{
				if (this.IsColumnNull("LoanAgreement_ID"))
				{
					return null;
				}
				else
				{
					return base.LoanAgreement_ID;
				}
			}
			set
			{
				// The explicit (int) cast requires a boxed int; a boxed long or a string throws
				// InvalidCastException. The other NULLABLE properties below use the same unboxing.
				if (value != null && value.GetType() != typeof(DBNull))
				{
					base.LoanAgreement_ID = (int)value;
				}
				else
				{
					this.SetColumnNull("LoanAgreement_ID");
				}
			}
		}


		public object Status_ID
		{
			get
			{
				if (this.IsColumnNull("Status_ID"))
				{
					return null;
				}
				else
				{
					return base.Status_ID;
				}
			}
			set
			{
				if (value == null)
				{
					this.SetColumnNull("Status_ID");
				}
				else
				{
					base.Status_ID = Convert.ToInt32(value);
				}
			}
		}

		public DateTime LastAudited
		{
			get
			{
				// Finds this asset's history entries of type Audit, newest first, and returns the
				// newest DateCreated. It returns DateTime.MinValue when the asset has no ID yet or
				// has never been audited.
				if (!this.IsColumnNull("AssetID"))
				{
					AssetHistory lastAudit = new AssetHistory();
					lastAudit.Where.Asset_ID.Operator = WhereParameter.Operand.Equal;
					lastAudit.Where.Asset_ID.Value = this.AssetID;
					lastAudit.Where.Asset_ID.Conjuction = WhereParameter.Conj.And;
					lastAudit.Where.EntryType.Operator = WhereParameter.Operand.Equal;
					lastAudit.Where.EntryType.Value = "Audit";
					lastAudit.Query.AddOrderBy("DateCreated", WhereParameter.Dir.DESC);
					if (lastAudit.Query.Load())
					{
						return lastAudit.DateCreated;
					}	
				}
				return DateTime.MinValue;
			}
		}

		public Personnel Custodian
		{
			get
			{
				// Returns a fully loaded Personnel record, or null when no custodian is set.
				if (!this.IsColumnNull("Custodian_Personnel_ID"))
				{
					Personnel person = new Personnel();
					person.LoadByPrimaryKey(this.Custodian_Personnel_ID);
					return person;
				}
				return null;
			}
		}

		/// <summary>
		/// The custodian with only the columns of the display name and number, so the notes are
		/// not read; null when the asset has none or the person is gone.
		/// </summary>
		public Personnel CustodianForDisplayNameOnly
		{
			get
			{
				if (this.IsColumnNull("Custodian_Personnel_ID"))
				{
					return null;
				}
				Personnel person = new Personnel();
				person.Query.AddResultColumn(Personnel.ColumnNames.PersonnelID);
				person.Query.AddResultColumn(Personnel.ColumnNames.FirstName);
				person.Query.AddResultColumn(Personnel.ColumnNames.LastName);
				person.Query.AddResultColumn(Personnel.ColumnNames.PersonnelBarcode);
				person.Where.PersonnelID.Value = this.Custodian_Personnel_ID;
				// Query.Load reports whether a row matched, so a custodian ID pointing at no
				// person gives null.
				return person.Query.Load() ? person : null;
			}
		}

		/// <summary>
		/// Null money columns read as zero, so callers cannot tell an unset value from a real zero.
		/// ScrapValue and PurchasePrice follow the same rule.
		/// </summary>
		public override decimal CurrentValue
		{
			get
			{
				if (this.IsColumnNull("CurrentValue"))
				{
					return decimal.Zero;
				}
				else
				{
					return base.CurrentValue;
				}
			}
			set
			{
				base.CurrentValue = value;
			}
		}

		public override decimal ScrapValue
		{
			get
			{
				if (this.IsColumnNull("ScrapValue"))
				{
					return decimal.Zero;
				}
				else
				{
					return base.ScrapValue;
				}
			}
			set
			{
				base.ScrapValue = value;
			}
		}

		public override decimal PurchasePrice
		{
			get
			{
				if (this.IsColumnNull("PurchasePrice"))
				{
					return decimal.Zero;
				}
				else
				{
					return base.PurchasePrice;
				}
			}
			set
			{
				base.PurchasePrice = value;
			}
		}

		public object DueDate
		{
			get
			{
				if (this.IsColumnNull("DueDate"))
				{
					// Returns DBNull.Value rather than null, and DBNull.Value is also what the
					// setter takes to clear the date. Any other value must be a boxed DateTime.
					return System.DBNull.Value;
				}
				else
				{
					return base.DueDate;
				}
			}
			set
			{
				if (value.GetType() != typeof(System.DBNull))
				{
					base.DueDate = (DateTime)value;
				}
				else
				{
					this.SetColumnNull("DueDate");
				}
			}
		}

		public bool DueDateIsNotNull
		{
			get
			{
				return !this.IsColumnNull("DueDate");
			}
		}

		public bool InServiceDateIsNotNull
		{
			get
			{
				return !this.IsColumnNull("DateInService");
			}
		}

		public bool PurchaseDateIsNotNull
		{
			get
			{
				return !this.IsColumnNull("DatePurchased");
			}
		}

		public bool WarrantyExpiresDateIsNotNull
		{
			get
			{
				return !this.IsColumnNull("DateWarrantyExpires");
			}
		}

		/// <summary>
		/// OBSOLETE RECORD - DO NOT USE
		/// </summary>
		public object DateAudited
		{
			get
			{
				throw new NotImplementedException("DateAudited property has not been implemented.");
			}
			set
			{
				throw new NotImplementedException("DateAudited property has not been implemented.");
			}
		}

		public string Notes
		{
			get
			{
				return TelreRo.Common.Utilities.ConvertByteArrayToString(base.Notes);
			}
			set
			{
				base.Notes = TelreRo.Common.Utilities.ConvertStringToByteArray(value);
			}
		}

		public string ADDITIONALNOTES
		{
			get
			{
				return TelreRo.Common.Utilities.ConvertByteArrayToString(base.ADDITIONALNOTES);
			}
			set
			{
				// A null or empty value leaves the stored additional notes unchanged, so this
				// setter cannot clear them.
				if (!string.IsNullOrEmpty(value))
				{
					base.ADDITIONALNOTES = TelreRo.Common.Utilities.ConvertStringToByteArray(value);
				}
			}
		}

		public object NULLABLEVENDOR_ID
		{
			get
			{
				if (this.IsColumnNull("Vendor_ID")) {
					return null;
				}
				else {
					return base.Vendor_ID;
				}
			}
			set
			{
				if (value != null && value.GetType() != typeof(DBNull)) {
					base.Vendor_ID = (int)value;
				}
				else {
					this.SetColumnNull("Vendor_ID");
				}
			}
		}

		public object NULLABLEDATEINSERVICE
		{
			get
			{
				if (this.IsColumnNull("DateInService"))
				{
					return null;
				}
				else
				{
					return base.DateInService;
				}
			}
			set
			{
				if (value != null && value.GetType() != typeof(DBNull))
				{
					base.DateInService = (DateTime)value;
				}
				else
				{
					this.SetColumnNull("DateInService");
				}
			}
		}

		public object NULLABLEDATEPURCHASED
		{
			get
			{
				if (this.IsColumnNull("DatePurchased"))
				{
					return null;
				}
				else
				{
					return base.DatePurchased;
				}
			}
			set
			{
				if (value != null && value.GetType() != typeof(DBNull))
				{
					base.DatePurchased = (DateTime)value;
				}
				else
				{
					this.SetColumnNull("DatePurchased");
				}
			}
		}

		public object NULLABLEDATEWARRANTYEXPIRES
		{
			get
			{
				if (this.IsColumnNull("DateWarrantyExpires"))
				{
					return null;
				}
				else
				{
					return base.DateWarrantyExpires;
				}
			}
			set
			{
				if (value != null && value.GetType() != typeof(DBNull))
				{
					base.DateWarrantyExpires = (DateTime)value;
				}
				else
				{
					this.SetColumnNull("DateWarrantyExpires");
				}
			}
		}

		public bool IncludeInAudit
		{
			get
			{
				// A null column counts as included. The value is stored as a short, 1 for true and
				// 0 for false.
				if (this.IsColumnNull("IncludeInAudit"))
				{
					return true;
				}
				else
				{
					return System.Convert.ToBoolean(base.IncludeInAudit);
				}
			}
			set
			{
				base.IncludeInAudit = System.Convert.ToInt16(value);
			}
		}

		public object NULLABLEDEPRECIATIONMETHOD_ID
		{
			get
			{
				if (this.IsColumnNull("DEPRECIATIONMETHOD_ID"))
				{
					return null;
				}
				else
				{
					return base.DEPRECIATIONMETHOD_ID;
				}
			}
			set
			{
				if (value != null && value.GetType() != typeof(DBNull))
				{
					base.DEPRECIATIONMETHOD_ID = (int)value;
				}
				else
				{
					this.SetColumnNull("DEPRECIATIONMETHOD_ID");
				}
			}
		}
		
		/// <summary>
		/// A missing recovery period reads as 5, as in the asset view's depreciation inputs.
		/// </summary>
		public override decimal RECOVERYPERIOD
		{
			get
			{
				if (this.IsColumnNull("RECOVERYPERIOD"))
				{
					return 5;
				}
				return base.RECOVERYPERIOD;
			}
			set
			{
				// Math.Round uses banker's rounding here, so 2.5 is stored as 2 and 3.5 as 4.
				base.RECOVERYPERIOD = Math.Round(value,0);
			}
		}

		public static DataTable AssetBarcodeDataTable(AllAssetsFieldsView AssetData, bool CloneData)
		{
			if (CloneData)
			{
				DataTable dt = AssetData.DefaultView.Table.Clone();
				if (AssetData.RowCount > 0)
				{
					do
					{
						var newRow = dt.NewRow();
						newRow["ASSETBARCODE"] = AssetData.ASSETBARCODE;
						newRow["ASSETNAME"] = AssetData.ASSETNAME;
						dt.Rows.Add(newRow);
						dt.AcceptChanges();
					} while (AssetData.MoveNext());
				}
			}
			return AssetData.DefaultView.Table;
		}

		public static DataTable AssetBarcodeDataTable(Assets AssetData, bool CloneData)
		{
			if (CloneData)
			{
				DataTable dt = AssetData.DefaultView.Table.Clone();
				if (AssetData.RowCount > 0)
				{
					do
					{
						var newRow = dt.NewRow();
						newRow["AssetBarcode"] = AssetData.AssetBarcode;
						newRow["AssetName"] = AssetData.AssetName;
						dt.Rows.Add(newRow);
						dt.AcceptChanges();
					} while (AssetData.MoveNext());
				}
			}
			return AssetData.DefaultView.Table;
		}

		/// <summary>
		/// Attempts to load the asset by the barcode. A barcode is limited to 50 characters so keep that in mind
		/// when passing the string
		/// </summary>
		/// <param name="AssetBarcode">The asset barcode to be loaded</param>
		/// <returns>False if the asset is not found based on the barcode</returns>
		public bool LoadByBarcode(string AssetBarcode)
		{
			bool found = false;
			
			// A barcode longer than 50 characters returns false without querying, since no stored
			// number can match it.
			if (AssetBarcode.Length <= maxAssetBarcodeLength)
			{
				base.Where.AssetBarcode.Value = AssetBarcode;
				base.Where.AssetBarcode.Operator = WhereParameter.Operand.Equal;
				found = Query.Load();
			}
			return found;
		}

		/// <summary>
		/// Loads only the ID of the asset with this asset number (whole number, no wildcards) and
		/// returns it; null when there is none.
		/// </summary>
		public int? GetIdFromBarcode(string AssetBarcode)
		{
			if (AssetBarcode.Length > maxAssetBarcodeLength)
			{
				return null;
			}
			// Only AssetID is loaded into this instance, so other properties are not filled after
			// the call.
			base.Query.AddResultColumn("AssetID");
			base.Where.AssetBarcode.Value = AssetBarcode;
			base.Where.AssetBarcode.Operator = WhereParameter.Operand.Equal;
			if (!this.Query.Load())
			{
				return null;
			}
			return this.AssetID;
		}

		/// <summary>
		/// New rows start with both dates set to now and included in audits.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			this.DateCreated = DateTime.Now;
			this.DateUpdated = DateTime.Now;
			this.IncludeInAudit = true;
		}

		/// <summary>
		/// Raised after each successful Save of this instance, before any location audit entry is
		/// written.
		/// </summary>
		public event EventHandler AssetSaved;
		/// <summary>
		/// Static, so every subscriber hears updates from every asset instance; it is raised with
		/// null event arguments.
		/// </summary>
		public static event EventHandler NextServiceDueDateUpdated;

		public void UpdateNextServiceDueDate()
		{
			// Loads only the single service for this asset with the earliest non-null NextDueDate.
			Service earliestDueService = new Service();
			earliestDueService.Where.Asset_ID.Value = this.AssetID;
			earliestDueService.Where.Asset_ID.Operator = WhereParameter.Operand.Equal;
			earliestDueService.Where.Asset_ID.Conjuction = WhereParameter.Conj.And;
			earliestDueService.Where.NextDueDate.Operator = WhereParameter.Operand.IsNotNull;
			earliestDueService.Query.AddResultColumn("Asset_ID");
			earliestDueService.Query.AddResultColumn("NextDueDate");
			earliestDueService.Query.AddOrderBy("NextDueDate", WhereParameter.Dir.ASC);
			earliestDueService.Query.Top = 1;
			earliestDueService.Query.Load();
			// With no dated services the column is cleared, then saved, and the event is raised
			// even if the column was already null.
			if (earliestDueService.RowCount == 0)
			{
				this.SetColumnNull("NextServiceDueDate");
				this.Save();
				if (NextServiceDueDateUpdated != null)
				{
					NextServiceDueDateUpdated(this,null);
				}
			} 
			else
			{
				// An unset date is compared as DateTime.MinValue, so any real due date counts as a
				// change. The save and event happen only when the date differs.
				DateTime NextDueDate = DateTime.MinValue;
				if (!this.IsColumnNull("NextServiceDueDate"))
				{
					NextDueDate = this.NextServiceDueDate;
				}
				if (NextDueDate != earliestDueService.NextDueDate)
				{
					this.NextServiceDueDate = earliestDueService.NextDueDate;
					this.Save();
					if (NextServiceDueDateUpdated != null)
					{
						NextServiceDueDateUpdated(this,null);
					}
				}
			}


		}

		/// <summary>
		/// Used only when AutoBarcode is on. A new row first gets a random unused number and is
		/// saved so the database assigns AssetID; the number is then replaced with the
		/// AssetID-based one. That base save skips the permission check and the duplicate check.
		/// </summary>
		private void setBarcodeValue()
		{
			if (this.AutoBarcode)
			{
				if (this.DataRow.RowState == DataRowState.Added) {
					//perform a save to get the actual asset id number
					this.AssetBarcode = tempUniqueNumber;//Make the initial save put something in place there so there are not 2 blank just numbers
					base.Save(); //Save the number
					this.AssetBarcode = autoUniqueNumber;
				}
				// Existing rows get an automatic number only when theirs is blank; a number that
				// is already set is kept.
				if (string.IsNullOrEmpty(this.AssetBarcode))
				{
					this.AssetBarcode = autoUniqueNumber;
				}
			}
		}

		private void checkForDuplicateAssetNumber() {

			// Runs only for new rows or when the asset number column changed, so unchanged numbers
			// are not re-queried.
			if (this.DataRow.RowState == DataRowState.Added || TelreRo.Common.Utilities.DataColumnChanged(this.DataRow, "AssetBarcode"))
			{
				//Check for duplicate AssetBarcode/AssetNumber
				if (assetNumberExists(this.AssetBarcode))
				{
					throw new InvalidAssetNumberException("Cannot add duplicate asset numbers.  Asset Number '" + this.AssetBarcode + "' has already been added.");
				}
				else
				{
					// Blank numbers are only rejected after the duplicate lookup, and only when
					// the column is null. An empty string passes this check.
					if (this.IsColumnNull("AssetBarcode"))
					{
						throw new MissingAssetNumberException("The asset number is a required field.");
					}
				}
			}
		}

		/// <summary>
		/// Random.Next(9999999) gives 0 to 9999998, and the loop retries until no other asset has
		/// that number. Each read uses a new Random.
		/// </summary>
		private string tempUniqueNumber
		{
			get
			{
				Random random = new Random();
				string tempAssetNumber;
				do{

					tempAssetNumber = random.Next(9999999).ToString();

				} while (assetNumberExists(tempAssetNumber) == true);
				return tempAssetNumber;
			}
		}

		private string autoUniqueNumber
		{
			get
			{
                // AssetID 42 gives "AST0000042". If that is taken by another asset, a random
                // number padded to 7 digits is used instead, such as "AST0012345".
                string tempAssetNumber = "AST" + this.AssetID.ToString().PadLeft(7, '0');
				if (assetNumberExists(tempAssetNumber) == false)
				{
					return tempAssetNumber;
				}
				else
				{
					return "AST" + this.tempUniqueNumber.PadLeft(7, '0');
				}
			}
		}

		private bool assetNumberExists(string assetNumber)
		{
			Assets checkForDuplicate = new Assets();
			checkForDuplicate.Query.AddResultColumn("AssetID");
			checkForDuplicate.Query.AddResultColumn("AssetBarcode");
			checkForDuplicate.Where.AssetBarcode.Value = assetNumber;
			checkForDuplicate.Where.AssetBarcode.Operator = WhereParameter.Operand.Equal;
			checkForDuplicate.Query.Load();
			// A record without an ID matches against every asset; a saved record ignores a match
			// on its own row.
			if (this.IsColumnNull("AssetID")) {
				return checkForDuplicate.RowCount > 0;
			}
			return (checkForDuplicate.RowCount > 0 && (checkForDuplicate.AssetID != this.AssetID));
		}

		public override void Save()
		{
			this.Save(true);
		}

		public void Save(bool RequiresAuthorization)
		{
			if (RequiresAuthorization)
			{
				if (!DatabaseSecurity.CheckAuthorizationToModify())
				{
					throw new AuthorizationFailedException("Cannot save Asset record while logged in with read-only access");
				}
			}
			// Deleted rows skip all numbering, duplicate and date rules and go straight to the
			// base save.
			if (this.DataRow.RowState != DataRowState.Deleted) {
				setBarcodeValue();
				checkForDuplicateAssetNumber();

				//Set the created date to now if it is a new record
				if (string.IsNullOrEmpty(base.s_DateCreated)) {
					this.DateCreated = DateTime.Now;
				}

				// A null IsCheckedOut is stored as the string "false".
				if (this.IsColumnNull("IsCheckedOut")) {
					IsCheckedOut = "false";
				}

				this.DateUpdated = DateTime.Now;
			}

			//Record the information when the asset has actually physically moved
			//to a different location
            global::BLL.RecordAuditor locationRecordAuditor = new global::BLL.RecordAuditor(this.DataRow, "Location_ID");
			// The location change is detected before base.Save. The audit entry is written only
			// after the save succeeds, using the saved AssetID.
			bool recordLocationMoveHistory = locationRecordAuditor.CheckForChanges();

			// The reload flag is set before the save, so it stays set even when the save throws.
			global::BLL.TimeStamps.SetReloadFlag(AppDataChangeType.AssetRowsChanged);

			try {
				base.Save();
				if (AssetSaved != null) {
					AssetSaved(this, null);
				}
				if (recordLocationMoveHistory) {
					locationRecordAuditor.AddAuditEntry(this.AssetID);
				}
			} 
			catch (Exception ex) {
				// Only foreign key failures are turned into specific missing-record exceptions.
				// Any other exception, or a key failure with no missing record found, is rethrown.
				if (ex.Message.Contains("violation of FOREIGN KEY constraint"))
				{
					this.throwForeignKeyException();
				}
				throw;
			}
		}

		/// <summary>
		/// Returns AssetID to AssetName for assets in the given group and, when recursing, in the
		/// groups returned by AssetGroups.GetChildTypes. One query runs per group. The main group
		/// is added under its ID even when it is not found, with an empty name.
		/// </summary>
		public static System.Collections.Hashtable GetChildAssets(int AssetTypeID, bool RecurseChildTypes)
		{
			System.Collections.Hashtable assetCollection = new System.Collections.Hashtable();
			System.Collections.Hashtable childGroups = new System.Collections.Hashtable();

			string mainAssetGroupName = string.Empty;
			AssetGroups mainGroup = new AssetGroups();
			mainGroup.LoadByPrimaryKey(AssetTypeID);
			if (mainGroup.RowCount > 0)
			{
				mainAssetGroupName = mainGroup.AssetGroupName;
			}

			if (RecurseChildTypes) {
				childGroups = AssetGroups.GetChildTypes(AssetTypeID, true);
			}

			childGroups.Add(AssetTypeID, mainAssetGroupName);

			if (childGroups.Count > 0) {
				foreach (System.Collections.DictionaryEntry grp in childGroups) {
					Assets Assets = new Assets();
					Assets.Query.AddResultColumn("AssetID");
					Assets.Query.AddResultColumn("AssetGroup_ID");
					Assets.Query.AddResultColumn("AssetName");				
					int ChildTypeID = System.Convert.ToInt32(grp.Key);
					Assets.Where.AssetGroup_ID.Value = ChildTypeID;
					Assets.Where.AssetGroup_ID.Operator = WhereParameter.Operand.Equal;
					Assets.Query.Load();
					if (Assets.RowCount > 0) {
						do {
							assetCollection.Add(Assets.AssetID, Assets.AssetName);
						} while (Assets.MoveNext());
					}				
				}
			}
			return assetCollection;
		}
		
		/// <summary>
		/// Same as GetChildAssets, but it walks locations and their descendants from
		/// Locations.GetChildLocations and filters on Location_ID.
		/// </summary>
		public static System.Collections.Hashtable GetChildAssetsByLocation(int AssetLocationID, bool RecurseChildLocations)
		{
			System.Collections.Hashtable assetCollection = new System.Collections.Hashtable();
			System.Collections.Hashtable childLocations = new System.Collections.Hashtable();

			string mainLocationName = string.Empty;
			Locations mainLocation = new Locations();
			mainLocation.LoadByPrimaryKey(AssetLocationID);
			if (mainLocation.RowCount > 0)
			{
				mainLocationName = mainLocation.LocationName;
			}

			if (RecurseChildLocations) {
				childLocations = Locations.GetChildLocations(AssetLocationID, true);
			}
			childLocations.Add(AssetLocationID, mainLocationName);

			if (childLocations.Count > 0) {
				foreach (System.Collections.DictionaryEntry loc in childLocations) {
					Assets Asset = new Assets();
					Asset.Query.AddResultColumn("AssetID");
					Asset.Query.AddResultColumn("Location_ID");
					Asset.Query.AddResultColumn("AssetName");
					int ChildLocationID = System.Convert.ToInt32(loc.Key);
					Asset.Where.Location_ID.Value = ChildLocationID;
					Asset.Where.Location_ID.Operator = WhereParameter.Operand.Equal;
					Asset.Query.Load();
					if (Asset.RowCount > 0) {
						do {
							assetCollection.Add(Asset.AssetID, Asset.AssetName);
						} while (Asset.MoveNext());
					}				
				}
			}
			return assetCollection;
		}

		/// <summary>
		/// Checks each set foreign key in a fixed order and throws for the first one whose record
		/// is missing. If all are found it returns normally, and Save rethrows the original
		/// exception.
		/// </summary>
		private void throwForeignKeyException() {
			//Location_ID, AssetGroup_ID, Vendor_ID, 
			//Custodian_Personnel_ID, LoanAgreement_ID
			//What a mess, have to pre-check each of these ids to see if they exist
			if (!this.IsColumnNull("Location_ID"))
			{
				Locations LocationRecord = new Locations();
				LocationRecord.LoadByPrimaryKey(this.Location_ID);
				if (LocationRecord.RowCount == 0)
				{
					throw new MissingLocationException("Missing Location");
				}
			}
			if (!this.IsColumnNull("AssetGroup_ID"))
			{
				AssetGroups AssetGroupRecord = new AssetGroups();
				AssetGroupRecord.LoadByPrimaryKey(this.AssetGroup_ID);
				if (AssetGroupRecord.RowCount == 0)
				{
					throw new MissingGroupException("Missing Asset Group");
				}
			}
			if (!this.IsColumnNull("Vendor_ID"))
			{
				Vendors VendorRecord = new Vendors();
				VendorRecord.LoadByPrimaryKey(this.Vendor_ID);
				if (VendorRecord.RowCount == 0)
				{
					throw new MissingVendorException("Missing Vendor");
				}
			}
			if (!this.IsColumnNull("Custodian_Personnel_ID"))
			{
				Personnel PersonnelRecord = new Personnel();
				PersonnelRecord.LoadByPrimaryKey(this.Custodian_Personnel_ID);
				if (PersonnelRecord.RowCount == 0)
				{
					throw new MissingCustodianException("Missing Custodian");
				}
			}
			if (!this.IsColumnNull("LoanAgreement_ID"))
			{
				LoanAgreements loanAgreementRecord = new LoanAgreements();
				loanAgreementRecord.LoadByPrimaryKey(this.LoanAgreement_ID);
				if (loanAgreementRecord.RowCount == 0)
				{
					throw new MissingLoanAgreementException("Missing Loan Agreement");
				}
			}
		}

	}

	/// <summary>
	/// Thrown when an asset number is already used by another asset.
	/// </summary>
	public class InvalidAssetNumberException : ApplicationException
	{
		public InvalidAssetNumberException() { }
		public InvalidAssetNumberException(string s) : base(s) { }
		public InvalidAssetNumberException(string s, System.Exception ex) : base(s, ex) { }
	}

	public class MissingAssetNumberException : ApplicationException
	{
		public MissingAssetNumberException() { }
		public MissingAssetNumberException(string s) : base(s) { }
		public MissingAssetNumberException(string s, System.Exception ex) : base(s, ex) { }
	}

	public class MissingAssetException : ApplicationException
	{
		public MissingAssetException() { }
		public MissingAssetException(string s) : base(s) { }
		public MissingAssetException(string s, System.Exception ex) : base(s, ex) { }
	}

	/// <summary>
	/// This and the group, custodian and loan agreement exceptions below are thrown by
	/// throwForeignKeyException when a referenced record is missing.
	/// </summary>
	public class MissingLocationException : ApplicationException
	{
		public MissingLocationException() { }
		public MissingLocationException(string s) : base(s) { }
		public MissingLocationException(string s, System.Exception ex) : base(s, ex) { }
	}

	public class MissingGroupException : ApplicationException
	{
		public MissingGroupException() { }
		public MissingGroupException(string s) : base(s) { }
		public MissingGroupException(string s, System.Exception ex) : base(s, ex) { }
	}

	public class MissingCustodianException : ApplicationException
	{
		public MissingCustodianException() { }
		public MissingCustodianException(string s) : base(s) { }
		public MissingCustodianException(string s, System.Exception ex) : base(s, ex) { }
	}

	public class MissingLoanAgreementException : ApplicationException
	{
		public MissingLoanAgreementException() { }
		public MissingLoanAgreementException(string s) : base(s) { }
		public MissingLoanAgreementException(string s, System.Exception ex) : base(s, ex) { }
	}
}
