/*
 * Builds depreciation schedules as DataTables: yearly rows per fiscal year, and monthly rows split
 * from those, for one asset or for every asset matching a filter. The inputs (in-service date,
 * price, salvage value, recovery period, method) sit in static properties, which callers set or
 * which the all-asset methods copy from each loaded asset row. GetAnnualDepreciationSchedule asks
 * getDepreciation for each period; getDepreciation picks a formula from the method description and
 * prorates by the partial-year convention through getProRateFactor. Rows pile up in lazily created
 * static tables until ClearDepreciationTable drops them. The monthly builders run the annual
 * builder first and spread each yearly row's MonthlyDepreciation over its months.
 */
namespace AssetManager.BLL
{
    using System;
    using System.Data;

    public static class DepreciationCalculator
    {
        // Private static variables for all the properties
        private static DateTime purchaseDate;
        private static decimal purchasePrice;
        private static decimal salvageValue;
        private static decimal recoveryPeriod;
        private static DepreciationMethodManager method;

        /// <summary>
        /// 1 for the period holding the in-service date. GetAnnualDepreciationSchedule raises it
        /// after each row, and getDepreciation reads it to decide on proration (straight line,
        /// declining balance) or which year's fraction to take (sum of years).
        /// </summary>
        private static int currentPeriodNumber;
        /// <summary>
        /// Reset to 0 when a yearly schedule starts and set to currentPeriodNumber only after the
        /// yearly loop ends; decliningBalanceDepreciation compares the two to apply the last-period
        /// share.
        /// </summary>
        private static int lastPeriodNumber;

        // Private static variables for the depreciation tables
        private static DataTable annualDepreciationDataTable;
        /// <summary>
        /// Both tables are built on first access and keep every row added until
        /// ClearDepreciationTable sets them back to null; the all-asset methods widen them with
        /// asset columns at run time.
        /// </summary>
        private static DataTable monthlyDepreciationDataTable;

        /// <summary>
        /// Asset query object shared by the all-asset methods: loadAllAssetData fills it and
        /// rewinds it, and the merge step flushes it.
        /// </summary>
        private static AllAssetsFieldsView allAssetData;
        /// <summary>
        /// 0 means yearly periods and 1 monthly; it changes how DepreciationPeriodEndDate counts
        /// RecoveryPeriod and which branch getProRateFactor takes. The monthly builders leave it at
        /// 1 on return, and the annual builders set it back to 0 first.
        /// </summary>
        private static int depreciationPeriodUnit;

        public static AllAssetsFieldsView AllAssetData
        {
            get
            {
                if (allAssetData == null)
                {
                    allAssetData = new AllAssetsFieldsView();
                }

                return allAssetData;
            }
        }

        #region Available Properties

        /// <summary>
        /// Backed by purchaseDate; the fiscal-date properties and every proration read it, so it is
        /// set before a schedule is built.
        /// </summary>
        public static DateTime InServiceDate
        {
            get
            {
                return purchaseDate;
            }

            set
            {
                purchaseDate = value;
            }
        }

        public static decimal PurchasePrice
        {
            get
            {
                return purchasePrice;
            }

            set
            {
                purchasePrice = value;
            }
        }

        public static decimal SalvageValue
        {
            get
            {
                return salvageValue;
            }

            set
            {
                salvageValue = value;
            }
        }

        /// <summary>
        /// Periods to depreciate over, in years or, when DepreciationPeriodUnit is 1, months. Zero
        /// makes GetAnnualDepreciationSchedule write a single row expensing the whole price.
        /// </summary>
        public static decimal RecoveryPeriod
        {
            get
            {
                return recoveryPeriod;
            }

            set
            {
                recoveryPeriod = value;
            }
        }

        /// <summary>
        /// Only its Description is used, matched by getDepreciation against the method names it
        /// knows.
        /// </summary>
        public static DepreciationMethodManager Method
        {
            get
            {
                return method;
            }

            set
            {
                method = value;
            }
        }

        public static int DepreciationPeriodUnit
        {
            get
            {
                return depreciationPeriodUnit;
            }

            set
            {
                depreciationPeriodUnit = value;
            }
        }

        /// <summary>
        /// Both fiscal boundaries are those FiscalYearManager returns for InServiceDate, so they
        /// move whenever InServiceDate is set.
        /// </summary>
        public static DateTime FiscalPeriodBeginDate
        {
            get
            {
                return FiscalYearManager.GetBeginDate(InServiceDate);
            }
        }

        public static DateTime FiscalPeriodEndDate
        {
            get
            {
                return FiscalYearManager.GetEndDate(InServiceDate);
            }
        }

        public static DateTime DepreciationPeriodEndDate
        {
            get
            {
                DateTime depreciationPeriodEndDate;
                // Starting from the first day of the in-service month counts a mid-month date as a
                // whole month. Example: in service 2010-03-15, RecoveryPeriod 5, yearly units:
                // 2010-03-01 + 5 years - 1 day = 2015-02-28; in monthly units, 2010-08-01 - 1 day
                // = 2010-07-31. The (int) cast truncates, so 5.5 counts as 5.
                DateTime beginningOfDepreciationPeriod = new DateTime(InServiceDate.Year, InServiceDate.Month, 1);
                
                // Any unit other than 1 is counted in years.
                switch (DepreciationPeriodUnit)
                {
                    case 0:
                    depreciationPeriodEndDate = beginningOfDepreciationPeriod.AddYears((int)RecoveryPeriod).AddDays(-1);
                    break;
                    
                    case 1:
                    depreciationPeriodEndDate = beginningOfDepreciationPeriod.AddMonths((int)RecoveryPeriod).AddDays(-1);
                    break;
                
                    default :
                    depreciationPeriodEndDate = beginningOfDepreciationPeriod.AddYears((int)RecoveryPeriod).AddDays(-1);
                    break;
                }

                return depreciationPeriodEndDate;
            }
        }
        
        /// <summary>
        /// Same columns as the monthly table plus MonthlyDepreciation, the per-month amount the
        /// monthly builders charge across each yearly row.
        /// </summary>
        public static DataTable AnnualDepreciationTable
        {
            get
            {
                if (annualDepreciationDataTable == null)
                {
                    annualDepreciationDataTable = new DataTable("Depreciation");
                    annualDepreciationDataTable.Columns.Add("AssetID", Type.GetType("System.Int32"));
                    annualDepreciationDataTable.Columns.Add("BeginDate", Type.GetType("System.DateTime"));
                    annualDepreciationDataTable.Columns.Add("BeginBookValue", Type.GetType("System.Decimal"));
                    annualDepreciationDataTable.Columns.Add("Depreciation", Type.GetType("System.Decimal"));
                    annualDepreciationDataTable.Columns.Add("AccumulatedDepreciation", Type.GetType("System.Decimal"));
                    annualDepreciationDataTable.Columns.Add("EndDate", Type.GetType("System.DateTime"));
                    annualDepreciationDataTable.Columns.Add("EndBookValue", Type.GetType("System.Decimal"));
                    annualDepreciationDataTable.Columns.Add("MonthlyDepreciation", Type.GetType("System.Decimal"));
                }

                return annualDepreciationDataTable;
            }
        }

        public static DataTable MonthlyDepreciationTable
        {
            get
            {
                if (monthlyDepreciationDataTable == null)
                {
                    monthlyDepreciationDataTable = new DataTable("MonthlyDepreciation");
                    monthlyDepreciationDataTable.Columns.Add("AssetID", Type.GetType("System.Int32"));
                    monthlyDepreciationDataTable.Columns.Add("BeginDate", Type.GetType("System.DateTime"));
                    monthlyDepreciationDataTable.Columns.Add("BeginBookValue", Type.GetType("System.Decimal"));
                    monthlyDepreciationDataTable.Columns.Add("Depreciation", Type.GetType("System.Decimal"));
                    monthlyDepreciationDataTable.Columns.Add("AccumulatedDepreciation", Type.GetType("System.Decimal"));
                    monthlyDepreciationDataTable.Columns.Add("EndDate", Type.GetType("System.DateTime"));
                    monthlyDepreciationDataTable.Columns.Add("EndBookValue", Type.GetType("System.Decimal"));
                }

                return monthlyDepreciationDataTable;
            }
        }

        #endregion

        /// <summary>
        /// Only drops the references; the next access to either property builds an empty table. The
        /// merge step relies on this so later runs get tables not yet attached to its DataSet.
        /// </summary>
        public static void ClearDepreciationTable()
        {
            annualDepreciationDataTable = null;
            monthlyDepreciationDataTable = null;
        }

        #region GetAnnualDepreciationSchedule
        
        /// <summary>
        /// Appends this asset's yearly rows to AnnualDepreciationTable and returns that shared
        /// table, including any rows still in it from earlier calls. The first row runs from
        /// InServiceDate to its fiscal year end, middle rows cover whole fiscal years, and a
        /// closing row writes the book value down to SalvageValue. Example, assuming a calendar
        /// fiscal year, straight line and Full Month: price 10000, salvage 1000, 5 years, in
        /// service 2010-01-01 gives 1800 a year, book values 8200, 6400, 4600, 2800, then a 2014
        /// closing row of 1800 ending at 1000.
        /// </summary>
        public static DataTable GetAnnualDepreciationSchedule(int AssetID)
        {
            try
            {
                DepreciationPeriodUnit = 0;
                FiscalYearManager.LoadFromDatabase();

                // Reset per call, so the first getDepreciation call below sees period 1 and
                // prorates, and lastPeriodNumber is 0 while the yearly loop runs.
                currentPeriodNumber = 1;
                lastPeriodNumber = 0;
                DateTime periodBeginDate = FiscalPeriodBeginDate;
                // A fiscal year ends one day before the next begins, e.g. 2010-01-01 to
                // 2010-12-31.
                DateTime periodEndDate = periodBeginDate.AddYears(1).AddDays(-1);
                DateTime endDepreciationPeriodDate = DepreciationPeriodEndDate;
                //      EndOfYearValue is the Original Purchase Amount or
                //      EndOfYearValue is the Write-Down balance from the Prior Period
                decimal purchasePriceAmount = PurchasePrice;
                // Runs before the zero-recovery check; with RecoveryPeriod 0 the recognised
                // methods all return 0 here, and an unknown method throws into the catch below.
                decimal periodDepreciation = getDepreciation(purchasePriceAmount);                    
                decimal accumulatedDepreciation = periodDepreciation;                    
                decimal endOfYearValue = purchasePriceAmount - periodDepreciation;
                // Months from the in-service date through the fiscal year end, used to turn the
                // first year's amount into a monthly one; 2010-04-01 to 2010-12-31 gives 9.
                decimal monthDifference = Convert.ToDecimal(getMonthDifference(InServiceDate, FiscalPeriodEndDate));

                DataRow newDepreciationRow;
                decimal innerDepreciableBasisOfAsset;

                // A zero recovery period writes one row that expenses the whole price on the
                // in-service date and ends at a book value of 0, not at SalvageValue.
                if (RecoveryPeriod == decimal.Zero)
                {
                    DataRow immediateDepreciationRow = AnnualDepreciationTable.NewRow();
                    immediateDepreciationRow["AssetID"] = AssetID;
                    immediateDepreciationRow["BeginDate"] = InServiceDate;
                    immediateDepreciationRow["BeginBookValue"] = purchasePriceAmount;
                    immediateDepreciationRow["Depreciation"] = purchasePriceAmount;                    
                    immediateDepreciationRow["AccumulatedDepreciation"] = purchasePriceAmount;
                    immediateDepreciationRow["EndDate"] = InServiceDate;
                    immediateDepreciationRow["EndBookValue"] = 0;
                    // Begin and end dates are both InServiceDate, so a monthly split turns this
                    // into one month row carrying the full price.
                    immediateDepreciationRow["MonthlyDepreciation"] = purchasePriceAmount;
                    AnnualDepreciationTable.Rows.Add(immediateDepreciationRow);
                }
                else
                {
                    newDepreciationRow = AnnualDepreciationTable.NewRow();
                    newDepreciationRow["AssetID"] = AssetID;                    
                    newDepreciationRow["BeginDate"] = InServiceDate;
                    newDepreciationRow["BeginBookValue"] = purchasePriceAmount;
                    newDepreciationRow["Depreciation"] = periodDepreciation;                    
                    newDepreciationRow["AccumulatedDepreciation"] = accumulatedDepreciation;
                    newDepreciationRow["EndDate"] = FiscalPeriodEndDate;
                    newDepreciationRow["EndBookValue"] = endOfYearValue;
                    // getMonthDifference never returns 0, so this division cannot fail on a zero
                    // month count.
                    newDepreciationRow["MonthlyDepreciation"] = periodDepreciation / monthDifference;
                    AnnualDepreciationTable.Rows.Add(newDepreciationRow);

                    innerDepreciableBasisOfAsset = endOfYearValue;
                    periodBeginDate = periodBeginDate.AddYears(1);
                    periodEndDate = periodBeginDate.AddYears(1).AddDays(-1);

                    currentPeriodNumber += 1;
                    // The loop stops a year before the recovery end, so the closing row covers the
                    // remaining stretch, at most one fiscal year. Example, calendar fiscal year,
                    // in service 2010-04-01, 5 years: recovery ends 2015-03-31, full-year rows run
                    // 2011 to 2014, and the closing row covers 2015-01-01 to 2015-03-31.
                    while (periodBeginDate < DepreciationPeriodEndDate.AddYears(-1))
                    {
                        periodDepreciation = getDepreciation(innerDepreciableBasisOfAsset);
                        accumulatedDepreciation += periodDepreciation;
                        monthDifference = Convert.ToDecimal(getMonthDifference(periodBeginDate, periodEndDate));

                        // A year is written only while it leaves the book value above
                        // SalvageValue; otherwise the loop stops and the closing row takes that
                        // year.
                        if (innerDepreciableBasisOfAsset - periodDepreciation > SalvageValue)
                        {
                            purchasePriceAmount = innerDepreciableBasisOfAsset;
                            endOfYearValue = purchasePriceAmount - periodDepreciation;
                            newDepreciationRow = AnnualDepreciationTable.NewRow();
                            newDepreciationRow["AssetID"] = AssetID;
                            newDepreciationRow["BeginDate"] = periodBeginDate;
                            newDepreciationRow["BeginBookValue"] = purchasePriceAmount;
                            newDepreciationRow["Depreciation"] = periodDepreciation;
                            newDepreciationRow["AccumulatedDepreciation"] = accumulatedDepreciation;
                            newDepreciationRow["EndDate"] = periodEndDate;
                            newDepreciationRow["EndBookValue"] = endOfYearValue;
                            newDepreciationRow["MonthlyDepreciation"] = periodDepreciation / monthDifference;
                            AnnualDepreciationTable.Rows.Add(newDepreciationRow);
                        }
                        else
                        {
                            // Ends the schedule at this year's end and backs out the amount just
                            // added, because the closing row recomputes this year as book value
                            // minus salvage.
                            DateTime lastPeriodEndBookValue = periodEndDate;
                            endDepreciationPeriodDate = lastPeriodEndBookValue;
                            accumulatedDepreciation -= periodDepreciation;
                            break;
                        }

                        innerDepreciableBasisOfAsset = endOfYearValue;
                        periodBeginDate = periodBeginDate.AddYears(1);
                        periodEndDate = periodBeginDate.AddYears(1).AddDays(-1);
                        currentPeriodNumber += 1;
                    }

                    // The closing row's period number, whether the loop ended on its condition or
                    // on the break.
                    lastPeriodNumber = currentPeriodNumber;

                    // The closing row depreciates the remaining book value exactly down to
                    // salvageValue, and its monthly amount spreads over the months from
                    // periodBeginDate to the end date chosen above.
                    if (innerDepreciableBasisOfAsset > decimal.Zero)
                    {
                        periodDepreciation = innerDepreciableBasisOfAsset - salvageValue;
                        accumulatedDepreciation += periodDepreciation;
                        monthDifference = Convert.ToDecimal(getMonthDifference(periodBeginDate, endDepreciationPeriodDate));

                        newDepreciationRow = AnnualDepreciationTable.NewRow();
                        newDepreciationRow["AssetID"] = AssetID;
                        newDepreciationRow["BeginDate"] = periodBeginDate;
                        newDepreciationRow["BeginBookValue"] = innerDepreciableBasisOfAsset;
                        newDepreciationRow["Depreciation"] = periodDepreciation;
                        newDepreciationRow["AccumulatedDepreciation"] = accumulatedDepreciation;
                        newDepreciationRow["EndDate"] = endDepreciationPeriodDate;
                        newDepreciationRow["EndBookValue"] = innerDepreciableBasisOfAsset - periodDepreciation;
                        newDepreciationRow["MonthlyDepreciation"] = periodDepreciation / monthDifference;
                        AnnualDepreciationTable.Rows.Add(newDepreciationRow);
                    }
                }

                return AnnualDepreciationTable;
            }
            catch (ApplicationException aex)
            {
                // Only ApplicationException is caught. For the Invalid Method message from
                // getDepreciation an information box names the method, and either way the table
                // comes back with the rows added before the failure.
                if (aex.Message.Contains("Invalid Method"))
                {
                    string title = "Invalid Depreciation Method";
                    TelreRo.Common.Forms.MessageBoxInformation.Show("Asset Manager does not recognize the depreciation method: " + Method.Description + ".", title);
                }

                return AnnualDepreciationTable;
            }
        }

        /// <summary>
        /// Counts monthly steps from StartDate while they stay on or before EndDate, so partial
        /// months count as whole: 2010-03-15 to 2010-12-31 steps 03-15 through 12-15 and returns
        /// 10. A StartDate after EndDate gives 1 rather than 0 because callers divide by the
        /// result.
        /// </summary>
        private static int getMonthDifference(DateTime StartDate, DateTime EndDate)
        {
            int monthDifference = 0;
            DateTime monthIteratorDate = StartDate;

            while (monthIteratorDate <= EndDate)
            {
                monthIteratorDate = monthIteratorDate.AddMonths(1);
                monthDifference++;
            }

            if (monthDifference == 0)
            {
                monthDifference = 1;
            }

            return monthDifference;
        }

        #endregion

        #region GetAllAnnualScheduleMethods

        /// <summary>
        /// Builds yearly rows for every loaded asset into the shared AnnualDepreciationTable, then
        /// returns a separate table with each asset's columns joined onto the rows lying within
        /// FromDate..ToDate. Rows whose method id is -1 are skipped. If a method id has no
        /// pick-list entry, the DepreciationMethodManager constructor throws, and that exception
        /// leaves this method.
        /// </summary>
        public static DataTable GetAllAnnualDepreciationSchedules(string AssetFilter, DateTime FromDate, DateTime ToDate)
        {
            DepreciationPeriodUnit = 0;
            FiscalYearManager.LoadFromDatabase();
            // Starts from empty tables and asset data so rows from earlier runs are not merged
            // again.
            ClearDepreciationTable();
            AllAssetData.FlushData();

            DataTable returnTable = new DataTable();
            loadAllAssetData(AssetFilter);

            if (AllAssetData.RowCount > 0)
            {
                // do/while fits because loadAllAssetData rewinds to the first row and RowCount
                // above guarantees one; each pass overwrites the static inputs before the schedule
                // call.
                do
                {
                    if (AllAssetData.DEPRECIATIONMETHOD_ID != -1)
                    {
                        InServiceDate = AllAssetData.DepreciationInServiceDate;
                        Method = new DepreciationMethodManager(AllAssetData.DEPRECIATIONMETHOD_ID);
                        PurchasePrice = AllAssetData.DepreciationPurchasePrice;
                        RecoveryPeriod = AllAssetData.DepreciationRecoveryPeriod;
                        SalvageValue = AllAssetData.DepreciationScrapValue;
                        DepreciationPeriodUnit = 0;

                        // Each asset's rows are appended after the previous asset's, so they stay
                        // together; an unrecognised method description is reported inside the call
                        // and the loop goes on.
                        GetAnnualDepreciationSchedule(AllAssetData.ASSETID);
                    }
                }
                while (AllAssetData.MoveNext());

                // Passes the asset object's underlying DataTable rather than its filtered view.
                mergeAssetDataToDepreciationTable(AllAssetData.DefaultView.Table, AnnualDepreciationTable, returnTable, FromDate, ToDate);
            }

            return returnTable;
        }

        /// <summary>
        /// Queries assets priced above 0 with a not-equal test on DEPRECIATIONMETHOD_ID, selecting
        /// only the listed columns; after loading it applies AssetFilter, adds the summary field
        /// and rewinds so the caller starts on the first row.
        /// </summary>
        private static void loadAllAssetData(string AssetFilter)
        {
            AllAssetData.Query.FlushWhereParameters();
            AllAssetData.Where.DEPRECIATIONMETHOD_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.NotEqual;
            AllAssetData.Where.PURCHASEPRICE.Value = 0;
            AllAssetData.Where.PURCHASEPRICE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;

            AllAssetData.Query.AddResultColumn("ACCOUNTCODE");
            AllAssetData.Query.AddResultColumn("ASSETBARCODE");
            AllAssetData.Query.AddResultColumn("ASSETGROUP_ID");
            AllAssetData.Query.AddResultColumn("ASSETID");
            AllAssetData.Query.AddResultColumn("ASSETNAME");
            AllAssetData.Query.AddResultColumn("ASSETTYPE");
            AllAssetData.Query.AddResultColumn("CURRENTVALUE");
            AllAssetData.Query.AddResultColumn("DATEINSERVICE");
            AllAssetData.Query.AddResultColumn("DATEPURCHASED");
            AllAssetData.Query.AddResultColumn("DEPARTMENT_ID");
            AllAssetData.Query.AddResultColumn("DEPRECIATIONMETHOD_ID");
            AllAssetData.Query.AddResultColumn("LOCATION_ID");
            AllAssetData.Query.AddResultColumn("LOCATION");
            AllAssetData.Query.AddResultColumn("PURCHASEORDERNUMBER");
            AllAssetData.Query.AddResultColumn("PURCHASEPRICE");
            AllAssetData.Query.AddResultColumn("RECOVERYPERIOD");
            AllAssetData.Query.AddResultColumn("SCRAPVALUE");
            AllAssetData.Query.AddResultColumn("STATUS_ID");
            AllAssetData.Query.AddResultColumn("STATUS");
            AllAssetData.Query.AddResultColumn("VENDOR");
            AllAssetData.Query.AddResultColumn("VENDOR_ID");
            AllAssetData.Query.AddResultColumn("BRAND");
            AllAssetData.Query.AddResultColumn("SERIALNUMBER");
            AllAssetData.Query.AddResultColumn("MANUFACTURER");
            AllAssetData.Query.AddResultColumn("MODEL");
            AllAssetData.Query.AddResultColumn("CUSTODIAN");
            AllAssetData.Query.AddResultColumn("CUSTODIAN_PERSONNEL_ID");
            AllAssetData.Query.AddResultColumn("CONDITION");
            AllAssetData.Query.AddResultColumn("CONDITION_ID");
            AllAssetData.Query.AddResultColumn("DEPRECIATIONMETHOD");

            // AssetFilter is set after the load, so it narrows the loaded rows, not the database
            // query.
            AllAssetData.Query.Load();
            AllAssetData.Filter = AssetFilter;
            AllAssetData.AddAssetSummaryField();
            AllAssetData.Rewind();
        }

        /// <summary>
        /// Links depreciation rows to asset rows through a DataRelation on AssetID, copies every
        /// asset column into the depreciation rows inside the date range, and merges those into
        /// returnTable.
        /// </summary>
        private static void mergeAssetDataToDepreciationTable(DataTable ParentTableAllAssetInformation, DataTable ChildTableDepreciation, DataTable returnTable, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                ParentTableAllAssetInformation.TableName = "parentTableAssets";
                ChildTableDepreciation.TableName = "childTableDepreciation";

                // CREATE DATASET AND ADD TABLES
                DataSet dataSetAssetDepreciation = new DataSet("dataSetAssetDepreciation");
                // A DataTable can belong to only one DataSet, so the finally block drops both
                // tables; adding the same instances to another DataSet would throw.
                dataSetAssetDepreciation.Tables.Add(ParentTableAllAssetInformation);
                dataSetAssetDepreciation.Tables.Add(ChildTableDepreciation);

                // DECLARE PARENT AND CHILD COLUMNS TO CREATE RELATION
                DataColumn parentColumn = dataSetAssetDepreciation.Tables["parentTableAssets"].Columns["AssetID"];
                DataColumn childColumn = dataSetAssetDepreciation.Tables["childTableDepreciation"].Columns["AssetID"];

                // The relation adds constraints by default: AssetID must be unique in the asset
                // table and each depreciation row's AssetID must exist there, or adding the
                // relation throws.
                DataRelation dsRelationDepSchedule = new DataRelation("DepSchedule", parentColumn, childColumn);
                dataSetAssetDepreciation.Relations.Add(dsRelationDepSchedule);

                // CREATE NEW COLUMNS IN THE CHILD TABLE FOR EACH PARENT TABLE COLUMN TO 
                // PREPARE THE TABLE FOR MERGING                
                foreach (DataColumn column in dataSetAssetDepreciation.Tables[0].Columns)
                {
                    // Widens the depreciation table with every asset column it lacks (the name
                    // test ignores case, so ASSETID matches AssetID and is skipped); the clone
                    // below then has the wider schema but no rows.
                    if (!dataSetAssetDepreciation.Tables["childTableDepreciation"].Columns.Contains(column.ColumnName))
                    {
                        dataSetAssetDepreciation.Tables["childTableDepreciation"].Columns.Add(column.ColumnName, column.DataType);
                    }
                }

                DataTable cloneDataTable = dataSetAssetDepreciation.Tables["childTableDepreciation"].Clone();

                foreach (DataRow dataRowDepSchedule in dataSetAssetDepreciation.Tables["childTableDepreciation"].Rows)
                {
                    // Keeps only rows lying wholly within the range: one that starts before
                    // FromDate or ends after ToDate is dropped even when it overlaps.
                    if (((DateTime)dataRowDepSchedule["BeginDate"] >= FromDate) && ((DateTime)dataRowDepSchedule["EndDate"] <= ToDate))
                    {
                        DataRow parent = dataRowDepSchedule.GetParentRow(dsRelationDepSchedule);

                        foreach (DataColumn column in parent.Table.Columns)
                        {
                            // Writes into the depreciation table's own row before ImportRow copies
                            // it into the clone.
                            dataRowDepSchedule[column.ColumnName] = parent[column.ColumnName];
                        }

                        cloneDataTable.ImportRow(dataRowDepSchedule);
                    }
                }

                // returnTable starts with no columns, so Merge gives it the clone's schema as well
                // as its rows.
                returnTable.Merge(cloneDataTable);
            }
            finally
            {
                // Runs on failure too, so the next call builds fresh tables and asset data.
                ClearDepreciationTable();
                AllAssetData.FlushData();
            }
        }

        #endregion

        #region GetMonthlyScheduleForAsset
        /// <summary>
        /// Runs the annual schedule for the asset, then splits each row now in
        /// AnnualDepreciationTable into fiscal months, each charged that row's MonthlyDepreciation.
        /// Example: a yearly row 2010-04-01 to 2010-12-31 with MonthlyDepreciation 150 (1350 over 9
        /// months) gives nine rows if GetEndDate returns calendar month ends, the book value
        /// falling by 150 each time.
        /// </summary>
        public static DataTable GetMonthlyDepreciationSchedule(int AssetID)
        {
            monthlyDepreciationDataTable = null;
            GetAnnualDepreciationSchedule(AssetID);

            // set the DepreciationPeriodUnit to monthly so the FiscalYearManager can return the
            // period start and end dates as monthly end dates
            DepreciationPeriodUnit = 1;
            // Never reset inside this call, so the running total carries from one yearly row into
            // the next.
            decimal accumulatedDepreciation = 0;

            try
            {
                foreach (DataRow newRow in AnnualDepreciationTable.Rows)
                {
                    DateTime annualizedFromDate = (DateTime)newRow["BeginDate"];
                    DateTime annualizedToDate = (DateTime)newRow["EndDate"];

                    DateTime fromDate = annualizedFromDate;
                    DateTime toDate = FiscalYearManager.GetEndDate(fromDate);
                    decimal beginBookValue = Convert.ToDecimal(newRow["BeginBookValue"]);
                    decimal monthlyDepreciation = Convert.ToDecimal(newRow["MonthlyDepreciation"]);

                    // Each pass moves fromDate to the day after the month end FiscalYearManager
                    // returns, and the month's end book value becomes the next month's beginning
                    // value.
                    while (fromDate <= annualizedToDate)
                    {
                        toDate = FiscalYearManager.GetEndDate(fromDate);
                        accumulatedDepreciation += monthlyDepreciation;
                        decimal endBookValue = beginBookValue - monthlyDepreciation;

                        DataRow dr = MonthlyDepreciationTable.NewRow();
                        dr["AssetID"] = newRow["AssetID"];
                        dr["BeginDate"] = fromDate;
                        dr["BeginBookValue"] = beginBookValue;
                        dr["Depreciation"] = monthlyDepreciation;                        
                        dr["AccumulatedDepreciation"] = accumulatedDepreciation;
                        dr["EndDate"] = toDate;
                        dr["EndBookValue"] = endBookValue;
                        MonthlyDepreciationTable.Rows.Add(dr);

                        fromDate = toDate.AddDays(1);
                        beginBookValue = endBookValue;
                    }
                }

                return MonthlyDepreciationTable;
            }
            catch (ApplicationException aex)
            {
                // Same handling as the annual builder: the message for an unknown method, then the
                // monthly rows built so far.
                if (aex.Message.Contains("Invalid Method"))
                {
                    string title = "Invalid Depreciation Method";
                    TelreRo.Common.Forms.MessageBoxInformation.Show("Asset Manager does not recognize the depreciation method: " + Method.Description + ".", title);
                }

                return MonthlyDepreciationTable;
            }
        }
        #endregion

        #region GetAllMonthlyScheduleMethods

        /// <summary>
        /// Splits every filtered asset's yearly rows into fiscal months that keep the asset
        /// columns, and returns a copy holding only months whose start date falls within
        /// FromDate..ToDate. Yearly rows are requested over the full date range so no year is
        /// dropped before splitting.
        /// </summary>
        public static DataTable GetAllMonthlyDepreciationSchedules(string AssetFilter, DateTime FromDate, DateTime ToDate)
        {
            monthlyDepreciationDataTable = null;
            DataTable annualDepreciationTable = GetAllAnnualDepreciationSchedules(AssetFilter, DateTime.MinValue, DateTime.MaxValue);

            // set the DepreciationPeriodUnit to monthly so the FiscalYearManager can return the
            // period start and end dates as monthly end dates
            DepreciationPeriodUnit = 1;
            decimal accumulatedDepreciation = 0;
            // -1 makes the first row count as a change of asset and start a fresh total.
            int currentAssetID = -1;

            // Add the columns from the AnnualDepreciationTable to the MonthlyDepreciationTable
            foreach (DataColumn dc in annualDepreciationTable.Columns)
            {
                // The merged yearly result already carries the asset columns; adding them here
                // lets each monthly row keep the asset details, with MonthlyDepreciation along as
                // an extra column.
                if (!MonthlyDepreciationTable.Columns.Contains(dc.ColumnName))
                {
                    MonthlyDepreciationTable.Columns.Add(dc.ColumnName, dc.DataType);
                }
            }

            try
            {
                foreach (DataRow newRow in annualDepreciationTable.Rows)
                {
                    // Store the AssetID in a local variable
                    int assetID = Convert.ToInt32(newRow["AssetID"]);

                    // Reset the local accumulated depreciation if the assetID changed
                    if (assetID != currentAssetID)
                    {
                        // Works because each asset's yearly rows are consecutive, as
                        // GetAllAnnualDepreciationSchedules appends them asset by asset.
                        accumulatedDepreciation = 0;
                        currentAssetID = assetID;
                    }

                    // Get BeginDate, EndDate, Begin Book Value and Monthly Depreciation from annual depreciation table
                    DateTime annualizedFromDate = (DateTime)newRow["BeginDate"];
                    DateTime annualizedToDate = (DateTime)newRow["EndDate"];
                    DateTime fromDate = annualizedFromDate;
                    DateTime toDate = FiscalYearManager.GetEndDate(fromDate);
                    decimal beginBookValue = Convert.ToDecimal(newRow["BeginBookValue"]);
                    decimal monthlyDepreciation = Convert.ToDecimal(newRow["MonthlyDepreciation"]);

                    // The loop is inclusive of the annual end date, as in the single-asset loop,
                    // so a month starting exactly on the annual end date is produced.
                    while (fromDate <= annualizedToDate)
                    {
                        accumulatedDepreciation += monthlyDepreciation;
                        toDate = FiscalYearManager.GetEndDate(fromDate);
                        decimal endBookValue = beginBookValue - monthlyDepreciation;

                        // Months outside the range still add to the running total and lower the
                        // book value before being skipped, so the first kept row's
                        // AccumulatedDepreciation and BeginBookValue include earlier months. Only
                        // the month's start date is tested, so a month starting on ToDate is kept
                        // even if it ends later.
                        if ((fromDate.Date < FromDate.Date) || (fromDate.Date > ToDate.Date))
                        {
                            fromDate = toDate.AddDays(1);
                            beginBookValue = endBookValue;
                            continue;
                        }

                        DataRow dr = MonthlyDepreciationTable.NewRow();

                        // Copy the table information from the AnnualDepreciationTable into the MonthlyDepreciationTable
                        foreach (DataColumn dc in annualDepreciationTable.Columns)
                        {
                            // Copies every yearly column, asset details and MonthlyDepreciation
                            // included, before the lines below overwrite the per-month fields.
                            dr[dc.ColumnName] = newRow[dc.ColumnName];
                        }

                        // Assign the newly calculated information to the correct fields
                        dr["AssetID"] = newRow["AssetID"];
                        dr["BeginDate"] = fromDate;
                        dr["BeginBookValue"] = beginBookValue;
                        dr["Depreciation"] = monthlyDepreciation;
                        dr["AccumulatedDepreciation"] = accumulatedDepreciation;
                        dr["EndDate"] = toDate;
                        dr["EndBookValue"] = endBookValue;
                        MonthlyDepreciationTable.Rows.Add(dr);

                        fromDate = toDate.AddDays(1);
                        beginBookValue = endBookValue;
                    }
                }

                DataTable returnTable = new DataTable();
                // Returns a copy, so later resets of MonthlyDepreciationTable leave the caller's
                // table unchanged.
                returnTable.Merge(MonthlyDepreciationTable);

                return returnTable;
            }
            catch (ApplicationException aex)
            {
                if (aex.Message.Contains("Invalid Method"))
                {
                    string title = "Invalid Depreciation Method";
                    TelreRo.Common.Forms.MessageBoxInformation.Show("Asset Manager does not recognize the depreciation method: " + Method.Description + ".", title);
                }

                // Unlike the single-asset builders, this rethrows after the message so the caller
                // sees the failure.
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Gives AnnualDepreciationTable every asset column it lacks, with the same type;
        /// addAssetValuesToDepreciationTable writes into these columns, so this runs first or those
        /// assignments throw on an unknown column.
        /// </summary>
        private static void addAssetColumnsToDepreciationTable()
        {
            foreach (DataColumn dc in AllAssetData.DefaultView.Table.Columns)
            {
                if (!AnnualDepreciationTable.Columns.Contains(dc.ColumnName))
                {
                    AnnualDepreciationTable.Columns.Add(dc.ColumnName, dc.DataType);
                }
            }
        }

        private static void addAssetValuesToDepreciationTable()
        {
            // -99 makes the first row set the filter; later rows of the same asset reuse it, and
            // each row then takes every asset column from AllAssetData.DataRow.
            int currentAssetID = -99;

            foreach (DataRow newRow in AnnualDepreciationTable.Rows)
            {
                int assetID = Convert.ToInt32(newRow["AssetID"]);
                if (assetID != currentAssetID)
                {
                    AllAssetData.Filter = "AssetID = " + assetID;
                    currentAssetID = assetID;
                }

                foreach (DataColumn dc in AllAssetData.DefaultView.Table.Columns)
                {
                    newRow[dc.ColumnName] = AllAssetData.DataRow[dc.ColumnName];
                }
            }
        }

        /// <summary>
        /// Parses the number before the first % and multiplies it by RecoveryPeriod / 100;
        /// decliningBalanceDepreciation divides by RecoveryPeriod again, so the yearly rate is the
        /// percentage itself. Example: '20% Reducing Balance' over 5 years gives 20 × 5 / 100 = 1,
        /// then 1 / 5 = 0.2 of book value less salvage. A non-numeric prefix makes
        /// Convert.ToDecimal throw FormatException.
        /// </summary>
        private static decimal getDecliningBalanceRate(string DepreciationMethodDescription)
        {
            return Convert.ToDecimal(DepreciationMethodDescription.Substring(0, DepreciationMethodDescription.IndexOf("%"))) * RecoveryPeriod / 100;
        }

        /// <summary>
        /// Matches the exact description text, so any spelling not listed here reaches the throw
        /// with the Invalid Method message the schedule builders catch. Straight line and sum of
        /// years ignore BookValue and work from PurchasePrice; the declining methods use BookValue,
        /// and the reducing-balance family uses BookValue less SalvageValue.
        /// </summary>
        private static decimal getDepreciation(decimal BookValue)
        {
            string methodDescription = Method.Description;

            switch (methodDescription)
            {
                case "Straight Line":
                    return straightLineDepreciation();

                case "200% Declining Balance":
                    return decliningBalanceDepreciation(BookValue, 2);
                
                case "150% Declining Balance":
                    return decliningBalanceDepreciation(BookValue, (decimal)1.5);
                
                case "Sum of Years":
                    return sumOfYearsDepreciation(currentPeriodNumber);
            }

            if (methodDescription.Contains("% Reducing Balance"))
            {
                return decliningBalanceDepreciation(BookValue - SalvageValue, getDecliningBalanceRate(methodDescription));
            }

            throw new ApplicationException("Invalid Method");
        }

        /// <summary>
        /// (PurchasePrice - SalvageValue) / RecoveryPeriod per year, prorated in period 1 only.
        /// Example under Full Month: price 10000, salvage 1000, 5 years, in service 2010-04-01,
        /// fiscal year ending 2010-12-31 gives 1800 × 9/12 = 1350.
        /// </summary>
        private static decimal straightLineDepreciation()
        {           
            decimal straightDepreciationAmount = decimal.Zero;

            if (RecoveryPeriod != decimal.Zero)
            {
                straightDepreciationAmount = (PurchasePrice - SalvageValue) / RecoveryPeriod;
            }

            if (currentPeriodNumber == 1)
            {
                decimal proRateFactor = getProRateFactor(InServiceDate, FiscalYearManager.GetEndDate(InServiceDate));
                straightDepreciationAmount = straightDepreciationAmount * proRateFactor;
            }

            return straightDepreciationAmount;
        }

        /// <summary>
        /// The yearly rate is DepreciationFactor / RecoveryPeriod: 200% over 5 years gives 0.4, so
        /// a book value of 10000 yields 4000 before proration. Period 1 keeps the prorate share,
        /// and the period equal to lastPeriodNumber keeps the rest (1 minus that share), both
        /// measured on the in-service year.
        /// </summary>
        private static decimal decliningBalanceDepreciation(decimal BookValueAtBeginningOfPeriod, decimal DepreciationFactor)
        {
            if (RecoveryPeriod == decimal.Zero)
            {
                return decimal.Zero;
            }

            decimal depreciationRate = DepreciationFactor / RecoveryPeriod;
            decimal decliningDepreciationAmount = BookValueAtBeginningOfPeriod * depreciationRate;

            if (currentPeriodNumber == 1)
            {
                // The self referencing call to the FiscalYearManager is interesting
                // because normally we would have to pass in the current Date we are working with in
                // the loop that calls getDepreciation to properly calculate the first and last rows
                // in the depreciation table.  However, since we are declaring the InServiceDate as a
                // static variable and update it when the different informational properties are created
                // we can call the Manager objects directly.  Our requirement however is that you must
                // call the objects in order to get the data you expect back (of course).
                decimal proRateFactor = getProRateFactor(InServiceDate, FiscalYearManager.GetEndDate(InServiceDate));
                decliningDepreciationAmount = decliningDepreciationAmount * proRateFactor;
            }

            if (currentPeriodNumber == lastPeriodNumber)
            {
                decimal proRateFactor = 1 - getProRateFactor(InServiceDate, FiscalYearManager.GetEndDate(InServiceDate));
                decliningDepreciationAmount = decliningDepreciationAmount * proRateFactor;
            }

            return decliningDepreciationAmount;
        }

        /// <summary>
        /// Spreads PurchasePrice - SalvageValue by year-digit fractions, n being RecoveryPeriod.
        /// Period 1 takes the prorate share p of the first fraction; later periods blend the
        /// previous fraction with the current one: n 5, p 0.75, period 2 gives 0.25 × 5/15 + 0.75 ×
        /// 4/15 = 4.25/15. The tests read currentPeriodNumber and the formulas PeriodNumber; the
        /// caller passes the same value.
        /// </summary>
        private static decimal sumOfYearsDepreciation(int PeriodNumber)
        {
            // (n * (n + 1)) / 2

            decimal periodSum = RecoveryPeriod * (RecoveryPeriod + 1) / 2;
            decimal proRateFactor = getProRateFactor(InServiceDate, FiscalYearManager.GetEndDate(InServiceDate));
            decimal sumOfYearsRate = decimal.Zero;

            if ((periodSum != decimal.Zero) && (currentPeriodNumber == 1))
            {
                sumOfYearsRate = proRateFactor * ((RecoveryPeriod - PeriodNumber + 1) / periodSum);
            }

            if ((currentPeriodNumber != 1) && (proRateFactor <= 1))
            {
               sumOfYearsRate = (1 - proRateFactor) * ((RecoveryPeriod - PeriodNumber + 2) / periodSum);
               sumOfYearsRate += proRateFactor * ((RecoveryPeriod - PeriodNumber + 1) / periodSum);
            }

            return (PurchasePrice - SalvageValue) * sumOfYearsRate;
        }

        /// <summary>
        /// Same month stepping as getMonthDifference without the minimum of 1: 2010-04-01 to
        /// 2010-12-31 gives 9, and a FromDate after ToDate gives 0.
        /// </summary>
        private static int monthsInUse(DateTime FromDate, DateTime ToDate)
        {
            int monthDifference = 0;
            DateTime monthIteratorDate = FromDate;

            while (monthIteratorDate <= ToDate)
            {
                monthIteratorDate = monthIteratorDate.AddMonths(1);
                monthDifference++;
            }

            return monthDifference;
        }

        /// <summary>
        /// Counts days inclusively: 2010-03-15 to 2010-03-31 gives 17; a FromDate after ToDate
        /// gives 0.
        /// </summary>
        private static int daysInUse(DateTime FromDate, DateTime ToDate)
        {
            int dayDifference = 0;
            DateTime dayIteratorDate = FromDate;

            while (dayIteratorDate <= ToDate)
            {
                dayIteratorDate = dayIteratorDate.AddDays(1);
                dayDifference++;
            }

            return dayDifference;
        }

        /// <summary>
        /// The parameters hide the InServiceDate and FiscalPeriodEndDate properties, so inside this
        /// method those names mean the arguments. Under Full Month, yearly units give months in use
        /// / 12 (2010-04-01 to 2010-12-31: 9/12 = 0.75), and monthly units give days in use over
        /// the days in the end date's month; any other PartialYearConvention description returns
        /// -1.
        /// </summary>
        private static decimal getProRateFactor(DateTime InServiceDate, DateTime FiscalPeriodEndDate)
        {
            decimal factor;
            
            switch (PartialYearConvention.Description)
            {
                case "Full Month":
                    if (DepreciationPeriodUnit == 0)
                    {
                        factor = (decimal)monthsInUse(InServiceDate, FiscalPeriodEndDate) / (decimal)12;
                    }
                    else
                    {
                        factor = (decimal)daysInUse(InServiceDate, FiscalPeriodEndDate) / (decimal)DateTime.DaysInMonth(FiscalPeriodEndDate.Year, FiscalPeriodEndDate.Month);
                    }

                    break;
                
                case "Mid Month":
                    factor = -1.00M;
                    break;
                
                default:
                    factor = -1.00M;
                    break;
            }

            return factor;
        }
    }
}
