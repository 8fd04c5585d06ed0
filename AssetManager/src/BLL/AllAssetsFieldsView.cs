/*
 * Wraps a row set from the combined asset view and decides which view columns a grid or report
 * query requests. Callers build the column list first, then call Query.Load; the two
 * Load...ColumnsOnly methods do both. Only after that do they call the row-filling methods, which
 * walk the rows with Rewind and MoveNext and leave the cursor on the last row. The Depreciation
 * properties read the current row and supply defaults for nulls. The custodian properties format
 * names from FIRSTNAME, LASTNAME and PERSONNELBARCODE, so those columns must be loaded for them to
 * give names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using AssetManager.DAL;
using BLL.Depreciation;
using BLL.Extensions;

using TelreRo.Common;
using TelreRo.Common.DAL;

using MyGeneration.dOOdads;


namespace AssetManager.BLL
{
    public class AllAssetsFieldsView : _AllAssetsFieldView
    {
        public AllAssetsFieldsView()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        #region Extensions

        /// <summary>
        /// Makes the current row, as positioned by Rewind and MoveNext, reachable from outside the
        /// class hierarchy.
        /// </summary>
        public System.Data.DataRow DataRow { get { return base.DataRow; } }

        /// <summary>
        /// Falls back from DATEINSERVICE to DATEPURCHASED and then to today's date, so a row with
        /// neither date starts on the day the value is read.
        /// </summary>
        public DateTime DepreciationInServiceDate
        {
            get
            {
                DateTime d = DateTime.Today;
                if (!this.IsColumnNull(_AllAssetsFieldView.ColumnNames.DATEINSERVICE))
                {
                    d = this.DATEINSERVICE;
                }
                else if (!this.IsColumnNull(_AllAssetsFieldView.ColumnNames.DATEPURCHASED))
                {
                    d = this.DATEPURCHASED;
                }
                return d;
            }
        }

        /// <summary>
        /// Defaults to 5 when RECOVERYPERIOD is null.
        /// </summary>
        public decimal DepreciationRecoveryPeriod
        {
            get
            {
                decimal d = 5;
                if (!this.IsColumnNull(_AllAssetsFieldView.ColumnNames.RECOVERYPERIOD))
                {
                    d = this.RECOVERYPERIOD;
                }
                return d;
            }
        }

        /// <summary>
        /// A null scrap value reads as zero.
        /// </summary>
        public decimal DepreciationScrapValue
        {
            get
            {
                decimal d = decimal.Zero;
                if (!this.IsColumnNull(_AllAssetsFieldView.ColumnNames.SCRAPVALUE))
                {
                    d = this.SCRAPVALUE;
                }
                return d;
            }
        }

        /// <summary>
        /// A null purchase price also reads as zero.
        /// </summary>
        public decimal DepreciationPurchasePrice
        {
            get
            {
                decimal d = decimal.Zero;
                if (!this.IsColumnNull(_AllAssetsFieldView.ColumnNames.PURCHASEPRICE))
                {
                    d = this.PURCHASEPRICE;
                }
                return d;
            }
        }

        /// <summary>
        /// The format is chosen before the custodian is checked, and rows with no custodian return
        /// N/A. The format from PersonnelDataView receives first name, last name and personnel
        /// barcode as arguments 0, 1 and 2.
        /// </summary>
        public string CustodianDisplayName
        {
            get
            {
                string retval = PersonnelDataView.DisplayNameAndNumberFormatString;
                // With either name missing, every comma is stripped from the format. A format such
                // as "{1}, {0}" becomes "{1} {0}", and the final Trim removes the space left by
                // the empty name.
                if (string.IsNullOrEmpty(this.s_FIRSTNAME) || string.IsNullOrEmpty(this.s_LASTNAME))
                {
                    retval = PersonnelDataView.DisplayNameAndNumberFormatString.Replace(",", string.Empty); ;
                }

                if (string.IsNullOrEmpty(this.s_CUSTODIAN))
                {
                    return "N/A";
                }

                return String.Format(retval, this.s_FIRSTNAME.Trim(), this.s_LASTNAME.Trim(), this.s_PERSONNELBARCODE.Trim()).Trim();
            }
        }

        /// <summary>
        /// Follows the same rules as CustodianDisplayName but uses the name-only format, and
        /// returns an empty string instead of N/A when there is no custodian.
        /// </summary>
        public string Custodian
        {
            get
            {
                string retval = PersonnelDataView.DisplayNameFormatString;
                if (string.IsNullOrEmpty(this.s_FIRSTNAME) || string.IsNullOrEmpty(this.s_LASTNAME))
                {
                    retval = PersonnelDataView.DisplayNameFormatString.Replace(",", string.Empty); ;
                }

                if (string.IsNullOrEmpty(this.s_CUSTODIAN))
                {
                    return string.Empty;
                }

                return String.Format(retval, this.s_FIRSTNAME.Trim(), this.s_LASTNAME.Trim()).Trim();
            }
        }

        /// <summary>
        /// Replaces each row's CUSTODIAN value with the formatted name from Custodian. Each row's
        /// CUSTODIAN is read before it is overwritten, so afterwards the column holds display text
        /// rather than the loaded value.
        /// </summary>
        public void UpdateCustodianColumn()
        {
            // The grid loader requests CUSTODIAN only when the saved grid columns include it, so
            // its absence is a normal case.
            if (!this.DataTable.Columns.Contains("CUSTODIAN"))
            {
                return;
            }

            // The do-while body runs before MoveNext is first tested, so without this guard an
            // empty set would have a nonexistent current row written to.
            if (base.RowCount == 0)
            {
                return;
            }

            base.Rewind();
            do
            {
                this.DataRow["CUSTODIAN"] = this.Custodian;
            } while (base.MoveNext());
        }

        /// <summary>
        /// Exposes the base class's raw SQL loader to callers and passes the parameters through
        /// unchanged.
        /// </summary>
        public bool LoadFromRawSql (string rawSql, params object[] Parameters)
        {
            return base.LoadFromRawSql(rawSql, Parameters);
        }

        /// <summary>
        /// Adds an AssetSummary column if it is missing, or reuses the existing one, and fills it
        /// for every row.
        /// </summary>
        public void AddAssetSummaryField()
        {
            if (base.RowCount == 0)
            {
                return;
            }

            string s = "AssetSummary";
            if (!this.DefaultView.Table.Columns.Contains(s))
            {
                this.DefaultView.Table.Columns.Add(s);
            }

            base.Rewind();
            do
            {
                // For ASSETNAME "Laptop", ASSETBARCODE "A100" and DEPRECIATIONMETHOD "X", this
                // writes "Asset: Laptop (A100), Depreciation Method: X". DEPRECIATIONMETHOD must
                // be among the loaded columns, or the row indexer throws.
                this.DataRow[s] = "Asset: " + this.ASSETNAME + " (" + this.ASSETBARCODE + "), Depreciation Method: " + this.DataRow["DEPRECIATIONMETHOD"].ToString();
            } while (base.MoveNext());
        }

        /// <summary>
        /// Stores CustodianDisplayName, including N/A for rows with no custodian, in a
        /// CustodianDisplayName column.
        /// </summary>
        public void AddPersonnelDisplayNameField()
        {
            if (base.RowCount == 0)
            {
                return;
            }

            string s = "CustodianDisplayName";
            if (!this.DefaultView.Table.Columns.Contains(s))
            {
                this.DefaultView.Table.Columns.Add(s);
            }

            base.Rewind();
            do
            {
                this.DataRow[s] = this.CustodianDisplayName;
            } while (base.MoveNext());
        }

        /// <summary>
        /// Loads a fixed set of columns the grid always needs, plus every field name saved for the
        /// grid named AssetsListView. It then formats the custodian column if that column came
        /// back.
        /// </summary>
        public void LoadGridViewColumnsOnly()
        {
            //always required, regardless of grid view
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.ASSETID);
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.PARENTASSET_ID);
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.LOCATION_ID);
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.ASSETGROUP_ID);
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.NOTESTEXT1);
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.NOTESTEXT2);

            // The name and barcode columns are requested so that Custodian can format names even
            // when the grid does not show them.
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.FIRSTNAME);
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.LASTNAME);
            base.Query.AddResultColumn(AllAssetsFieldsView.ColumnNames.PERSONNELBARCODE);

            // The saved-column query filters on grid name only. Field names are added as stored,
            // without the upper-casing that AddQueryColumn applies.
            UserGridColumnFieldsView savedColumns = new UserGridColumnFieldsView();
            savedColumns.Query.AddResultColumn( UserGridColumnFieldsView.ColumnNames.FIELDNAME);
            savedColumns.Query.AddResultColumn( UserGridColumnFieldsView.ColumnNames.GRIDNAME);
            savedColumns.Where.GRIDNAME.Value = "AssetsListView";
            savedColumns.Where.GRIDNAME.Operator = WhereParameter.Operand.Equal;
            savedColumns.Query.Load();
            // Skips the loop when no saved grid columns come back.
            if (savedColumns.RowCount > 0)
            do
            {
                base.Query.AddResultColumn(savedColumns.FIELDNAME);

            } while (savedColumns.MoveNext());

            base.Query.Load();
            UpdateCustodianColumn();
        }

        /// <summary>
        /// Always requests a fixed set of identity and custodian columns, then the optional
        /// group-by and filter fields, then the named report's own columns. It then loads the data
        /// and formats the custodian column.
        /// </summary>
        public void LoadReportColumnsOnly(string reportName, string groupByField, string filterField)
        {
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ASSETID);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.LOCATION_ID);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ASSETGROUP_ID);

            AddQueryColumn(AllAssetsFieldsView.ColumnNames.CUSTODIAN);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.PERSONNELBARCODE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.FIRSTNAME);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.LASTNAME);

            // AddQueryColumn skips null or empty group-by and filter names, so reports without
            // grouping or filtering can pass them as they are.
            AddQueryColumn(groupByField);
            AddQueryColumn(filterField);

            AddQueryColumn(AllAssetsFieldsView.ColumnNames.CUSTODIAN_PERSONNEL_ID);

            // Report names must match exactly, including case. An unknown name falls to default
            // and loads only the columns added above.
            switch (reportName)
            {
                case "Asset List":
                    LoadAssetListColumns();
                    break;
                case "Asset List (Finance)":
                    LoadAssetListFinanceColumns();
                    break;
                case "Asset Summary (Finance)" :
                    LoadAssetSummaryFinanceColumns();
                    break;
                case "Asset Barcode Labels" :
                    LoadAssetBarcodeColumns();
                    break;
                case "Overdue Audit" :
                    LoadOverdueAuditColumns();
                    break;
                case "Audit Checklist" :
                    LoadAuditCheckListColumns();
                    break;
                case "Checked Out" :
                    LoadCheckedOutColumns();
                    break;
                case "Overdue Checkout" :
                    LoadOverdueCheckoutColumns();
                    break;
                default:
                    break;
            }

            base.Query.Load();
            UpdateCustodianColumn();
        }

        /// <summary>
        /// Builds a plain-text Notes column for each row from the two notes fields, then swaps it
        /// in for the byte NOTES column. NOTES is decoded as is, while ADDITIONALNOTES is also
        /// converted from RTF. With convertLineBreaksToHtml set, the two parts are joined by
        /// &lt;br/&gt;; otherwise they are joined with nothing between them.
        /// </summary>
        public void ConvertRtfNotesToText(bool convertLineBreaksToHtml)
        {
            if (base.RowCount == 0)
            {
                return;
            }

            string lineBreak = string.Empty;
            if (convertLineBreaksToHtml)
            {
                lineBreak = "<br/>";
            }

            if (!base.DefaultView.Table.Columns.Contains("NotesText"))
            {
                base.DefaultView.Table.Columns.Add("NotesText", Type.GetType("System.String"));
            }

            base.Rewind();
            do
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(TelreRo.Common.Utilities.ConvertByteArrayToString(this.NOTES));

                sb.Append(lineBreak);

                sb.Append(TelreRo.Common.Utilities.ConvertByteArrayToString(this.ADDITIONALNOTES).ConvertRtfToText(convertLineBreaksToHtml));

                base.DataRow["NotesText"] = sb;

            } while (base.MoveNext());

            // Removes the byte NOTES column and gives NotesText the name Notes, so consumers see
            // one Notes column holding text.
            if (base.DefaultView.Table.Columns.Contains("NOTES"))
			{
				base.DefaultView.Table.Columns.Remove("NOTES");
			}

			if (base.DefaultView.Table.Columns.Contains("NotesText"))
			{
				base.DefaultView.Table.Columns["NotesText"].ColumnName = "Notes";
			}
        }

        /// <summary>
        /// This is the base column set of the Asset List report; the finance, overdue audit, audit
        /// checklist and checked-out sets build on it.
        /// </summary>
        private void LoadAssetListColumns()
        {
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ASSETBARCODE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ASSETNAME);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.STATUS);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.LOCATION);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.SERIALNUMBER);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.BRAND);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.MODEL);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.CURRENTVALUE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ASSETTYPE);
        }

        /// <summary>
        /// Adds account code, purchase order, purchase date, price and vendor to the Asset List
        /// columns.
        /// </summary>
        private void LoadAssetListFinanceColumns()
        {
            LoadAssetListColumns();
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ACCOUNTCODE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.PURCHASEORDERNUMBER);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.DATEPURCHASED);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.PURCHASEPRICE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.VENDOR);
        }

        /// <summary>
        /// Does not extend the list set: beyond the fixed columns it requests only current value,
        /// purchase date and purchase price.
        /// </summary>
        private void LoadAssetSummaryFinanceColumns()
        {
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.CURRENTVALUE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.DATEPURCHASED);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.PURCHASEPRICE);
        }

        private void LoadAssetBarcodeColumns()
        {
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ASSETNAME);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ASSETBARCODE);
        }

        /// <summary>
        /// Overdue Audit and Audit Checklist request the same columns and differ only in the report
        /// name passed in.
        /// </summary>
        private void LoadOverdueAuditColumns()
        {
            LoadAssetListColumns();
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.LASTAUDITDATE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.INCLUDEINAUDIT);
        }

        private void LoadAuditCheckListColumns()
        {
            LoadAssetListColumns();
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.LASTAUDITDATE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.INCLUDEINAUDIT);
        }

        /// <summary>
        /// Re-adds CUSTODIAN, FIRSTNAME, LASTNAME and PERSONNELBARCODE, which LoadReportColumnsOnly
        /// has already requested.
        /// </summary>
        private void LoadCheckedOutColumns()
        {
            LoadAssetListColumns();
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.CUSTODIAN);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.FIRSTNAME);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.LASTNAME);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.PERSONNELBARCODE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.CHECKOUTDATE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.DUEDATE);
            AddQueryColumn(AllAssetsFieldsView.ColumnNames.ISCHECKEDOUT);
        }

        /// <summary>
        /// Overdue Checkout requests exactly the Checked Out columns.
        /// </summary>
        private void LoadOverdueCheckoutColumns()
        {
            LoadCheckedOutColumns();
        }

        /// <summary>
        /// Skips null or empty names so optional report fields can be passed straight through.
        /// The view's columns are upper case; a field name from the settings ("Location") is
        /// taken in upper case.
        /// </summary>
        private void AddQueryColumn(string columnName)
        {
            if (string.IsNullOrEmpty(columnName))
            {
                return;
            }
            base.Query.AddResultColumn(columnName.ToUpperInvariant());
        }

        #endregion

    }
}
