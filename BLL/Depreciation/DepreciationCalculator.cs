/*
 * Builds depreciation schedules as DataTables with one row per fiscal year or per month, for one
 * asset or for every asset matching a filter. Inputs such as in-service date, price, salvage
 * value, recovery period, method and period unit are static properties, so every calculation
 * shares one set of state. Callers set the inputs, then GetAnnualDepreciationSchedule walks the
 * fiscal years and asks GetDepreciation for each period's amount, pro-rating the first period
 * through GetProRateFactor. Monthly schedules split each annual row into calendar months, and the
 * all-asset versions join the rows with asset columns. Fiscal boundaries come from
 * FiscalYearManager, which also reads the period unit.
 */
using System;
using System.Data;
using AssetManager.BLL;
using TelreRo.Common.Forms;

namespace BLL.Depreciation
{
    public static class DepreciationCalculator
    {
        /// <summary>
        /// Zero means unset and reads back as 5 through RecoveryPeriod.
        /// </summary>
        static decimal recoveryPeriod;
        /// <summary>
        /// One-based index of the period being computed; the method calculations read it to
        /// pro-rate period 1 and to place later periods in the sum-of-years sequence.
        /// </summary>
        static int currentPeriodNumber;
        /// <summary>
        /// Compared with currentPeriodNumber in DecliningBalanceDepreciation to scale the last
        /// period.
        /// </summary>
        static int lastPeriodNumber;
        /// <summary>
        /// Shared result tables created lazily by the table properties; rows accumulate across
        /// calls until ClearDepreciationTable or a reset sets them to null.
        /// </summary>
        static DataTable annualDepreciationDataTable;
        static DataTable monthlyDepreciationDataTable;

        static AllAssetsFieldsView allAssetData;

        public static AllAssetsFieldsView AllAssetData
        {
            get { return allAssetData ?? (allAssetData = new AllAssetsFieldsView()); }
        }

        /// <summary>
        /// Inputs read by the schedule and method calculations; set them before
        /// GetAnnualDepreciationSchedule, as GetAllAnnualDepreciationSchedules does for each asset.
        /// </summary>
        public static DateTime InServiceDate { get; set; }

        public static decimal PurchasePrice { get; set; }

        public static decimal SalvageValue { get; set; }

        public static decimal RecoveryPeriod
        {
            get
            {
                decimal returnRecoveryPeriod = recoveryPeriod;
                // Zero, including the unset default, reads as 5.
                if (recoveryPeriod == 0)
                {
                    returnRecoveryPeriod = 5;
                }
                return returnRecoveryPeriod;
            }
            set
            {
                recoveryPeriod = value;
            }
        }

        /// <summary>
        /// GetDepreciation switches on its Description.
        /// </summary>
        public static DepreciationMethodManager Method { get; set; }

        /// <summary>
        /// Holds a DepreciationPeriodUnit code; FiscalYearManager also reads it to choose
        /// fiscal-year or calendar-month boundaries, so changing it changes every later date
        /// calculation.
        /// </summary>
        public static int DepreciationPeriodUnitValue { get; set; }

        /// <summary>
        /// Both fiscal boundaries follow DepreciationPeriodUnitValue through FiscalYearManager.
        /// </summary>
        public static DateTime FiscalPeriodBeginDate
        {
            get { return FiscalYearManager.GetBeginDate(InServiceDate); }
        }

        public static DateTime FiscalPeriodEndDate
        {
            get { return FiscalYearManager.GetEndDate(InServiceDate); }
        }

        public static DateTime DepreciationPeriodEndDate
        {
            get
            {
                DateTime depreciationPeriodEndDate;
                // Counting from the first of the in-service month, the schedule ends on the last
                // day of the month before it, RecoveryPeriod years later (months in monthly mode),
                // and the cast drops any fraction: mid-March in service with a period of 5 ends at
                // the end of February five years on.
                var endDate = new DateTime(InServiceDate.Year, InServiceDate.Month, 1);
                switch (DepreciationPeriodUnitValue)
                {
                    case DepreciationPeriodUnit.Annual:
                        depreciationPeriodEndDate = endDate.AddYears((int)RecoveryPeriod).AddDays(-1);
                        break;
                    case DepreciationPeriodUnit.Monthly:
                        depreciationPeriodEndDate = endDate.AddMonths((int)RecoveryPeriod).AddDays(-1);
                        break;
                    default:
                        depreciationPeriodEndDate = endDate.AddYears((int)RecoveryPeriod).AddDays(-1);
                        break;
                }

                return depreciationPeriodEndDate;
            }
        }

        public static DataTable AnnualDepreciationTable
        {
            get
            {
                // Returns the same instance until ClearDepreciationTable nulls it;
                // MonthlyDepreciation holds the per-month share that the monthly schedules spread
                // across a row's months.
                if (annualDepreciationDataTable != null) return annualDepreciationDataTable;
                annualDepreciationDataTable = new DataTable("Depreciation");
                annualDepreciationDataTable.Columns.Add("AssetID", Type.GetType("System.Int32"));
                annualDepreciationDataTable.Columns.Add("BeginDate", Type.GetType("System.DateTime"));
                annualDepreciationDataTable.Columns.Add("BeginBookValue", Type.GetType("System.Decimal"));
                annualDepreciationDataTable.Columns.Add("Depreciation", Type.GetType("System.Decimal"));
                annualDepreciationDataTable.Columns.Add("AccumulatedDepreciation", Type.GetType("System.Decimal"));
                annualDepreciationDataTable.Columns.Add("EndDate", Type.GetType("System.DateTime"));
                annualDepreciationDataTable.Columns.Add("EndBookValue", Type.GetType("System.Decimal"));
                annualDepreciationDataTable.Columns.Add("MonthlyDepreciation", Type.GetType("System.Decimal"));
                return annualDepreciationDataTable;
            }
        }                                               

        public static DataTable MonthlyDepreciationTable
        {
            get
            {
                // GetAllMonthlyDepreciationSchedules may add further columns to this instance.
                if (monthlyDepreciationDataTable != null) return monthlyDepreciationDataTable;
                monthlyDepreciationDataTable = new DataTable("MonthlyDepreciation");
                monthlyDepreciationDataTable.Columns.Add("AssetID", Type.GetType("System.Int32"));
                monthlyDepreciationDataTable.Columns.Add("BeginDate", Type.GetType("System.DateTime"));
                monthlyDepreciationDataTable.Columns.Add("BeginBookValue", Type.GetType("System.Decimal"));
                monthlyDepreciationDataTable.Columns.Add("Depreciation", Type.GetType("System.Decimal"));
                monthlyDepreciationDataTable.Columns.Add("AccumulatedDepreciation", Type.GetType("System.Decimal"));
                monthlyDepreciationDataTable.Columns.Add("EndDate", Type.GetType("System.DateTime"));
                monthlyDepreciationDataTable.Columns.Add("EndBookValue", Type.GetType("System.Decimal"));
                return monthlyDepreciationDataTable;
            }
        }                                               

        /// <summary>
        /// Needed after MergeAssetDataToDepreciationTable, which puts the annual table into a
        /// DataSet; a DataTable can belong to only one DataSet, so the next run must get a new one.
        /// </summary>
        public static void ClearDepreciationTable()
        {
            annualDepreciationDataTable = null;
            monthlyDepreciationDataTable = null;
        }

        /// <summary>
        /// Appends rows for assetId to the shared annual table and returns it. The first row runs
        /// from InServiceDate to the fiscal year end, later rows cover whole fiscal years, and a
        /// closing row writes off what remains above salvage value.
        /// </summary>
        public static DataTable GetAnnualDepreciationSchedule(int assetId)
        {
            try
            {
                // Set first because FiscalYearManager and GetProRateFactor read the unit.
                DepreciationPeriodUnitValue = DepreciationPeriodUnit.Annual;

                // Reloading also restores the fiscal year end month that monthly date calculations
                // overwrite.
                FiscalYearManager.LoadFromDatabase();

                currentPeriodNumber = 1;
                // Period numbers start at 1, so 0 keeps the last-period scaling from matching
                // inside the loop.
                lastPeriodNumber = 0;

                var beginDate = FiscalPeriodBeginDate;
                var endDate = DepreciationPeriodEndDate;

                var beginBookValue = PurchasePrice;
                // Computed as period 1, so it is pro-rated for the part of the first fiscal year
                // in service.
                var depreciation = GetDepreciation(beginBookValue);
                var accumulatedDepreciation = depreciation;
                var endBookValue = beginBookValue - depreciation;
                // Counts the start month in full: mid-March to a December year end gives 10.
                var monthCount = GetMonthDifference(InServiceDate, FiscalPeriodEndDate);

                DataRow tableRow;

                if (RecoveryPeriod == 0)
                {
                    var salvageRow = AnnualDepreciationTable.NewRow();
                    salvageRow["AssetID"] = assetId;
                    salvageRow["BeginDate"] = InServiceDate;
                    salvageRow["BeginBookValue"] = beginBookValue;
                    salvageRow["Depreciation"] = beginBookValue;
                    salvageRow["AccumulatedDepreciation"] = beginBookValue;
                    salvageRow["EndDate"] = InServiceDate;
                    salvageRow["EndBookValue"] = 0;
                    salvageRow["MonthlyDepreciation"] = beginBookValue;
                    AnnualDepreciationTable.Rows.Add(salvageRow);
                }                                                                                 
                else
                {
                tableRow = AnnualDepreciationTable.NewRow();
                tableRow["AssetID"] = assetId;
                tableRow["BeginDate"] = InServiceDate;
                tableRow["BeginBookValue"] = beginBookValue;
                tableRow["Depreciation"] = depreciation;
                tableRow["AccumulatedDepreciation"] = accumulatedDepreciation;
                tableRow["EndDate"] = FiscalPeriodEndDate;
                tableRow["EndBookValue"] = endBookValue;
                // Divides the partial first year by the months in service, so the monthly split of
                // this row sums back to its depreciation.
                tableRow["MonthlyDepreciation"] = depreciation/monthCount;
                AnnualDepreciationTable.Rows.Add(tableRow);

                beginBookValue = endBookValue;

                beginDate = beginDate.AddYears(1);
                var tempDate = beginDate.AddYears(1).AddDays(-1);

                // From period 2 on, first-period pro-rating stops and the sum-of-years position
                // advances.
                currentPeriodNumber++;

                // Stops a year short of DepreciationPeriodEndDate; the last stretch, which can be
                // shorter than a year, is left to the closing row.
                while (beginDate < DepreciationPeriodEndDate.AddYears(-1))
                {
                    depreciation = GetDepreciation(beginBookValue);

                    monthCount = GetMonthDifference(beginDate, tempDate);

                    // A full amount is kept only while the book value stays strictly above salvage
                    // value; otherwise this fiscal year becomes the closing row, ending on its
                    // last day.
                    if (beginBookValue - depreciation > SalvageValue)
                    {
                        accumulatedDepreciation = accumulatedDepreciation + depreciation;
                        endBookValue = beginBookValue - depreciation;

                        tableRow = AnnualDepreciationTable.NewRow();
                        tableRow["AssetID"] = assetId;
                        tableRow["BeginDate"] = beginDate;
                        tableRow["BeginBookValue"] = beginBookValue;
                        tableRow["Depreciation"] = depreciation;
                        tableRow["AccumulatedDepreciation"] = accumulatedDepreciation;
                        tableRow["EndDate"] = tempDate;
                        tableRow["EndBookValue"] = endBookValue;
                        tableRow["MonthlyDepreciation"] = depreciation/monthCount;
                        AnnualDepreciationTable.Rows.Add(tableRow);

                    }                                                                                      
                    else
                    {
                        endDate = tempDate;
                        break;
                    }

                    beginBookValue = endBookValue;

                    beginDate = beginDate.AddYears(1);
                    tempDate = beginDate.AddYears(1).AddDays(-1);

                    currentPeriodNumber++;
                }

                lastPeriodNumber = currentPeriodNumber;

                // The closing amount is the book value above salvage, so EndBookValue equals
                // SalvageValue: 1400 remaining with salvage 1000 writes off 400.
                if (beginBookValue > 0)
                {
                    depreciation = beginBookValue - SalvageValue;
                    accumulatedDepreciation = accumulatedDepreciation + depreciation;

                    // At least 1; the first of one month to the last day of the next gives 2.
                    monthCount = GetMonthDifference(beginDate, endDate);

                    tableRow = AnnualDepreciationTable.NewRow();
                    tableRow["AssetID"] = assetId;
                    tableRow["BeginDate"] = beginDate;
                    tableRow["BeginBookValue"] = beginBookValue;
                    tableRow["Depreciation"] = depreciation;
                    tableRow["AccumulatedDepreciation"] = accumulatedDepreciation;
                    tableRow["EndDate"] = endDate;
                    tableRow["EndBookValue"] = beginBookValue - depreciation;
                    tableRow["MonthlyDepreciation"] = depreciation/monthCount;
                    AnnualDepreciationTable.Rows.Add(tableRow);
                }
                }
                return AnnualDepreciationTable;
            }
            catch (ApplicationException ex)
            {
                // Only GetDepreciation's unknown-method error gets a message; the caller still
                // receives the table with the rows added before the failure.
                if (ex.Message.Contains("Invalid Method"))
                {
                    const string caption = "Invalid Depreciation Method";
                    MessageBoxInformation.Show("Asset Manager does not recognize the depreciation method: " + Method.Description + ".", caption);
                }

                return AnnualDepreciationTable;
            }
        }

       /// <summary>
       /// Counts month steps while on or before endDate, so a started month counts in full; at
       /// least 1 because the result is used as a divisor.
       /// </summary>
       static int GetMonthDifference(DateTime startDate, DateTime endDate)
        {
            var monthCount = 0;
            var tempBeginDate = startDate;
            while (tempBeginDate <= endDate)
            {
                tempBeginDate = tempBeginDate.AddMonths(1);
                monthCount++;
            }
            if (monthCount == 0)
            {
                monthCount = 1;
            }
            return monthCount;
        }

        /// <summary>
        /// Computes schedules for every asset the filter leaves, then joins each row with its
        /// asset's columns within fromDate..toDate. With no assets loaded, the new table has no
        /// columns.
        /// </summary>
        public static DataTable GetAllAnnualDepreciationSchedules(string assetFilter, DateTime fromDate, DateTime toDate)
        {
            DepreciationPeriodUnitValue = DepreciationPeriodUnit.Annual;

            FiscalYearManager.LoadFromDatabase();

            // Starts empty so schedules from earlier calls are not merged in.
            ClearDepreciationTable();
            AllAssetData.FlushData();
            var returnTable = new DataTable();
            LoadAllAssetData(assetFilter);

            if (AllAssetData.RowCount > 0)
            {
                do
                {
                    // Assets with method id -1 get no rows.
                    if (AllAssetData.DEPRECIATIONMETHOD_ID != -1)
                    {
                        InServiceDate = AllAssetData.DepreciationInServiceDate;
                        // Throws ApplicationException, uncaught here, if the id is not in the pick
                        // list.
                        Method = new DepreciationMethodManager(AllAssetData.DEPRECIATIONMETHOD_ID);
                        PurchasePrice = AllAssetData.DepreciationPurchasePrice;
                        RecoveryPeriod = AllAssetData.DepreciationRecoveryPeriod;
                        SalvageValue = AllAssetData.DepreciationScrapValue;
                        DepreciationPeriodUnitValue = DepreciationPeriodUnit.Annual;

                        // The result is ignored; rows accumulate in the shared annual table, one
                        // asset block after another.
                        GetAnnualDepreciationSchedule(AllAssetData.ASSETID);
                    }
                } while (AllAssetData.MoveNext());

                MergeAssetDataToDepreciationTable(AllAssetData.DefaultView.Table, AnnualDepreciationTable, returnTable, fromDate, toDate);
            }

            return returnTable;
        }

       /// <summary>
       /// Selects assets with a depreciation method and a purchase price above zero, then sets the
       /// caller's filter and rewinds so the do/while in GetAllAnnualDepreciationSchedules starts
       /// at the first row.
       /// </summary>
       static void LoadAllAssetData(string assetFilter)
        {
            AllAssetData.Query.FlushWhereParameters();

            AllAssetData.Where.DEPRECIATIONMETHOD_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNotNull;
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

            AllAssetData.Query.Load();

            // Set after Load, so it narrows the loaded rows rather than the query.
            AllAssetData.Filter = assetFilter;
            AllAssetData.AddAssetSummaryField();

            AllAssetData.Rewind();
        }

       /// <summary>
       /// Relates schedule rows to asset rows on AssetID, copies asset columns into rows whose
       /// BeginDate and EndDate both lie in fromDate..toDate, and merges them into returnTable; a
       /// row straddling a bound is dropped whole. Both shared tables are discarded in finally,
       /// even on failure.
       /// </summary>
       static void MergeAssetDataToDepreciationTable(DataTable parentTableAllAssetInformation, DataTable childTableDepreciation, DataTable returnTable,
            DateTime fromDate, DateTime toDate)
        {
            try
            {
                parentTableAllAssetInformation.TableName = "parentTableAssets";
                childTableDepreciation.TableName = "childTableDepreciation";

                // The tables become members of this DataSet, which is why the shared annual table
                // is replaced afterwards.
                var dataSetAssetDepreciation = new DataSet("dataSetAssetDepreciation");
                dataSetAssetDepreciation.Tables.Add(parentTableAllAssetInformation);
                dataSetAssetDepreciation.Tables.Add(childTableDepreciation);

                var parentTableAssetFieldColumn =
                    dataSetAssetDepreciation.Tables["parentTableAssets"].Columns["AssetID"];

                var childTableDepreciationFieldColumn =
                    dataSetAssetDepreciation.Tables["childTableDepreciation"].Columns["AssetID"];

                // Adding the relation creates a unique constraint on the asset AssetID and a
                // foreign key on the schedule, so duplicate asset ids or a schedule row without
                // its asset makes Add throw. Column lookups are case-insensitive, so the assets'
                // ASSETID matches.
                var dataRelationDepSchedule = new DataRelation("DepSchedule", parentTableAssetFieldColumn,
                    childTableDepreciationFieldColumn);

                dataSetAssetDepreciation.Relations.Add(dataRelationDepSchedule);

                // Widens the schedule table with every asset column it lacks so the copy below has
                // a target.
                foreach (DataColumn dataColumn in dataSetAssetDepreciation.Tables[0].Columns)
                {
                    if (
                        !dataSetAssetDepreciation.Tables["childTableDepreciation"].Columns.Contains(
                            dataColumn.ColumnName))
                    {
                        dataSetAssetDepreciation.Tables["childTableDepreciation"].Columns.Add(dataColumn.ColumnName,
                            dataColumn.DataType);
                    }
                }

                // Clone takes only the widened schema, giving an empty table for the kept rows.
                var depreciationTableClone = dataSetAssetDepreciation.Tables["childTableDepreciation"].Clone();

                foreach (DataRow row in dataSetAssetDepreciation.Tables["childTableDepreciation"].Rows)
                {
                    // With a calendar-year range and a December year end, a first row from
                    // mid-March is kept, but a closing row ending in February of the next year is
                    // not.
                    if ((DateTime)(row["BeginDate"]) >= fromDate && (DateTime)(row["EndDate"]) <= toDate)
                    {
                        var parentRow = row.GetParentRow(dataRelationDepSchedule);

                        foreach (DataColumn column in parentRow.Table.Columns)
                        {
                            row[column.ColumnName] = parentRow[column.ColumnName];
                        }

                        depreciationTableClone.ImportRow(row);
                    }
                }

                returnTable.Merge(depreciationTableClone);
            }
            finally
            {
                ClearDepreciationTable();
                AllAssetData.FlushData();
            }
        }

        /// <summary>
        /// Runs the annual schedule, then splits each annual row into calendar months that each
        /// take the row's MonthlyDepreciation. Leaves the unit set to Monthly.
        /// </summary>
        public static DataTable GetMonthlyDepreciationSchedule(int assetId)
        {
            // Only the monthly table is reset; every row already in the annual table is split too.
            monthlyDepreciationDataTable = null;
            GetAnnualDepreciationSchedule(assetId);
            // Monthly makes FiscalYearManager.GetEndDate return the end of the date's own month;
            // the running total below continues across fiscal years.
            DepreciationPeriodUnitValue = DepreciationPeriodUnit.Monthly;
            decimal accumulatedDepreciation = 0;

            try
            {
                foreach (DataRow row in AnnualDepreciationTable.Rows)
                {
                    var beginDate = (DateTime)row["BeginDate"];
                    var endDate = (DateTime)row["EndDate"];

                    var tempDate = beginDate;
                    var beginBookValue = Convert.ToDecimal(row["BeginBookValue"]);
                    var monthlyAmount = Convert.ToDecimal(row["MonthlyDepreciation"]);

                    // A row from mid-March to a December year end yields 10 months, the count used
                    // for MonthlyDepreciation, so the months sum to the row's depreciation.
                    while (tempDate <= endDate)
                    {
                        var tempEndDate = FiscalYearManager.GetEndDate(tempDate);
                        accumulatedDepreciation = accumulatedDepreciation + monthlyAmount;
                        var tempEndBookValue = beginBookValue - monthlyAmount;

                        var tableRow = MonthlyDepreciationTable.NewRow();
                        tableRow["AssetID"] = row["AssetID"];
                        tableRow["BeginDate"] = tempDate;
                        tableRow["BeginBookValue"] = beginBookValue;
                        tableRow["Depreciation"] = monthlyAmount;
                        tableRow["AccumulatedDepreciation"] = accumulatedDepreciation;
                        tableRow["EndDate"] = tempEndDate;
                        tableRow["EndBookValue"] = tempEndBookValue;

                        MonthlyDepreciationTable.Rows.Add(tableRow);
                        tempDate = tempEndDate.AddDays(1);
                        beginBookValue = tempEndBookValue;
                    }
                }

                return MonthlyDepreciationTable;
            }
            catch (ApplicationException ex)
            {
                if (ex.Message.Contains("Invalid Method"))
                {
                    const string caption = "Invalid Depreciation Method";
                    MessageBoxInformation.Show("Asset Manager does not recognize the depreciation method: " + Method.Description + ".", caption);
                }

                return MonthlyDepreciationTable;
            }
        }

        /// <summary>
        /// Splits every filtered asset's annual rows into months carrying the asset columns,
        /// keeping months whose begin date lies within fromDate..toDate. Unlike the single-asset
        /// version it rethrows after the message.
        /// </summary>
        public static DataTable GetAllMonthlyDepreciationSchedules(string assetFilter, DateTime fromDate, DateTime toDate)
        {
            monthlyDepreciationDataTable = null;
            // The full range keeps every annual row; the caller's range is applied per month.
            var allAnnualDepreciationSchedules = GetAllAnnualDepreciationSchedules(assetFilter, DateTime.MinValue, DateTime.MaxValue);
            DepreciationPeriodUnitValue = DepreciationPeriodUnit.Monthly;
            decimal accumulatedDepreciation = 0;
            var currentAssetId = -1;

            foreach (DataColumn dataColumn in allAnnualDepreciationSchedules.Columns)
            {
                if (!MonthlyDepreciationTable.Columns.Contains(dataColumn.ColumnName))
                {
                    MonthlyDepreciationTable.Columns.Add(dataColumn.ColumnName, dataColumn.DataType);
                }
            }

            try
            {
                foreach (DataRow row in allAnnualDepreciationSchedules.Rows)
                {
                    var assetId = Convert.ToInt32(row["AssetID"]);
                    var beginDate = (DateTime)row["BeginDate"];
                    var endDate = (DateTime)row["EndDate"];
                    var beginBookValue = Convert.ToDecimal(row["BeginBookValue"]);
                    var monthlyAmount = Convert.ToDecimal(row["MonthlyDepreciation"]);

                    // Each asset's rows are contiguous, so the running total restarts when the id
                    // changes.
                    if (assetId != currentAssetId)
                    {
                        accumulatedDepreciation = 0;
                        currentAssetId = assetId;
                    }

                    // Uses <= as the single-asset version does, so a row whose begin and end dates
                    // match yields its monthly row.
                    while (beginDate <= endDate)
                    {
                        accumulatedDepreciation = accumulatedDepreciation + monthlyAmount;
                        var tempEndDate = FiscalYearManager.GetEndDate(beginDate);
                        var tempEndBookValue = beginBookValue - monthlyAmount;

                        // Skipped earlier months still add to the total and lower the book value:
                        // with 100 a month and two months before fromDate, the first kept row
                        // shows 300.
                        if ((beginDate.Date < fromDate.Date) || (beginDate.Date > toDate.Date))
                        {
                            beginDate = tempEndDate.AddDays(1);
                            beginBookValue = tempEndBookValue;
                            continue;
                        }

                        var tableRow = MonthlyDepreciationTable.NewRow();

                        // Copies the asset and annual columns, then the lines below overwrite the
                        // per-month values.
                        foreach (DataColumn column in allAnnualDepreciationSchedules.Columns)
                        {
                            tableRow[column.ColumnName] = row[column.ColumnName];
                        }

                        tableRow["AssetID"] = row["AssetID"];
                        tableRow["BeginDate"] = beginDate;
                        tableRow["BeginBookValue"] = beginBookValue;
                        tableRow["Depreciation"] = monthlyAmount;
                        tableRow["AccumulatedDepreciation"] = accumulatedDepreciation;
                        tableRow["EndDate"] = tempEndDate;
                        tableRow["EndBookValue"] = tempEndBookValue;
                        
                        MonthlyDepreciationTable.Rows.Add(tableRow);
                        beginDate = tempEndDate.AddDays(1);
                        beginBookValue = tempEndBookValue;
                    }
                }

                // Returns a copy; the shared monthly table keeps its rows.
                var returnTable = new DataTable();
                returnTable.Merge(MonthlyDepreciationTable);
                return returnTable;
            }
            catch (ApplicationException ex)
            {
                if (ex.Message.Contains("Invalid Method"))
                {
                    const string caption = "Invalid Depreciation Method";
                    MessageBoxInformation.Show("Asset Manager does not recognize the depreciation method: " + Method.Description + ".", caption);
                }

                throw;
            }
        }

        /// <summary>
        /// Takes the number before % and multiplies by RecoveryPeriod/100, because
        /// DecliningBalanceDepreciation divides by RecoveryPeriod again: 30% with a period of 5
        /// gives a factor of 1.5 and a rate of 0.3.
        /// </summary>
        static decimal GetDecliningBalanceRate(string depreciationMethodDescription)
        {
            return Convert.ToDecimal(depreciationMethodDescription.Substring(0, depreciationMethodDescription.IndexOf("%", StringComparison.Ordinal))) * RecoveryPeriod / 100;
        }

        /// <summary>
        /// Matches the exact description text; reducing-balance descriptions apply their own
        /// percentage to book value above salvage. Unmatched text, null included, throws
        /// ApplicationException("Invalid Method"), which the schedule methods recognise by message.
        /// </summary>
        static decimal GetDepreciation(decimal bookValue)
        {
            switch (Method.Description)
            {
                case "Straight Line":
                    return StraightLineDepreciation();

                case "200% Declining Balance":
                    return DecliningBalanceDepreciation(bookValue, 2);

                case "150% Declining Balance":
                    return DecliningBalanceDepreciation(bookValue, 1.5m);

                case "Sum of Years":
                    return SumOfYearsDepreciation(currentPeriodNumber);

                default:
                    if (Method.Description != null && Method.Description.Contains("% Reducing Balance"))
                    {
                        return DecliningBalanceDepreciation(bookValue - SalvageValue, GetDecliningBalanceRate(Method.Description));
                    }
                    break;
            }
            throw new ApplicationException("Invalid Method");
        }

        /// <summary>
        /// Price 10000, salvage 1000, period 5 gives 1800; in service from mid-March with a
        /// December year end under Full Month, period 1 gets 1800 × 10/12 = 1500.
        /// </summary>
        static decimal StraightLineDepreciation()
        {
            var depreciation = 0m;

            if (RecoveryPeriod != 0)
                depreciation = ((PurchasePrice - SalvageValue) / RecoveryPeriod);

            if (currentPeriodNumber == 1)
            {
                var proRateFactor = GetProRateFactor(InServiceDate, FiscalYearManager.GetEndDate(InServiceDate));

                depreciation = depreciation * proRateFactor;
            }
            return depreciation;
        }

        /// <summary>
        /// Rate is factor / RecoveryPeriod: 200% over 5 gives 0.4, so a 10000 book value loses
        /// 4000. Period 1 is scaled by the pro-rate factor, the last period by its complement.
        /// </summary>
        static decimal DecliningBalanceDepreciation(decimal bookValueAtBeginningOfPeriod, decimal depreciationFactor)
        {
            if (RecoveryPeriod == 0)
                return 0;

            var depreciationRate = depreciationFactor / RecoveryPeriod;

            var depreciation = bookValueAtBeginningOfPeriod * depreciationRate;

            if (currentPeriodNumber == 1)
            {
                var proRateFactor = GetProRateFactor(InServiceDate, FiscalYearManager.GetEndDate(InServiceDate));

                depreciation = depreciation * proRateFactor;
            }

            if (currentPeriodNumber == lastPeriodNumber)
            {
                var proRateFactor = 1 - GetProRateFactor(InServiceDate, FiscalYearManager.GetEndDate(InServiceDate));

                depreciation = depreciation * proRateFactor;
            }
            return depreciation;
        }

        /// <summary>
        /// sumOfYears is n(n+1)/2. Period 1 takes the pro-rated first fraction; later fiscal years
        /// blend the rest of the previous asset year with the start of the current one. With n = 5
        /// and 10 of 12 months in year 1, both period 1 and period 2 get about 0.278 of cost minus
        /// salvage.
        /// </summary>
        static decimal SumOfYearsDepreciation(int periodNumber)
        {
            var sumOfYears = (RecoveryPeriod * (RecoveryPeriod + 1)) / 2;

            var proRateFactor = GetProRateFactor(InServiceDate, FiscalYearManager.GetEndDate(InServiceDate));

            var depreciationFactor = 0m;

            if (sumOfYears != 0 && currentPeriodNumber == 1)
            {
                depreciationFactor = proRateFactor * ((RecoveryPeriod - periodNumber + 1) / sumOfYears);
            }

            if (currentPeriodNumber != 1 && proRateFactor <= 1)
            {
                depreciationFactor = (1 - proRateFactor) * ((RecoveryPeriod - periodNumber + 2) / sumOfYears);
                depreciationFactor = depreciationFactor + proRateFactor * ((RecoveryPeriod - periodNumber + 1) / sumOfYears);
            }

            var depreciation = (PurchasePrice - SalvageValue) * depreciationFactor;
            return depreciation;
        }

        /// <summary>
        /// Like GetMonthDifference but returns 0 when fromDate is after toDate.
        /// </summary>
        static int MonthsInUse(DateTime fromDate, DateTime toDate)
        {
            var monthCount = 0;
            var tempBeginDate = fromDate;
            while (tempBeginDate <= toDate)
            {
                tempBeginDate = tempBeginDate.AddMonths(1);
                monthCount++;
            }
            return monthCount;
        }

        /// <summary>
        /// Inclusive: equal dates give 1, fromDate after toDate gives 0.
        /// </summary>
        static int DaysInUse(DateTime fromDate, DateTime toDate)
        {
            var daysCount = 0;
            var tempBeginDate = fromDate;
            while (tempBeginDate <= toDate)
            {
                tempBeginDate = tempBeginDate.AddDays(1);
                daysCount++;
            }
            return daysCount;
        }

        /// <summary>
        /// Full Month gives months in service over 12 in annual mode (mid-March to December: 10/12)
        /// and days in service over the end month's days in monthly mode. Any other convention, Mid
        /// Month included, yields -1.
        /// </summary>
        static decimal GetProRateFactor(DateTime inServiceDate, DateTime fiscalPeriodEndDate)
        {
            decimal proRateFactor;
            switch (PartialYearConvention.Description)
            {
                case "Full Month":
                    if (DepreciationPeriodUnitValue == DepreciationPeriodUnit.Annual)
                    {
                        proRateFactor = (decimal) MonthsInUse(inServiceDate, fiscalPeriodEndDate)/12;
                    }
                    else
                    {
                        proRateFactor = DaysInUse(inServiceDate, fiscalPeriodEndDate)/(decimal) DateTime.DaysInMonth(fiscalPeriodEndDate.Year, fiscalPeriodEndDate.Month);
                    }
                    break;
                case "Mid Month":
                    proRateFactor = -1;
                    break;
                default:
                    proRateFactor = -1;
                    break;
            }
            return proRateFactor;
        }
    }
}
