/*
 * Builds the table an export reads, depending on which record type is selected. GetData matches
 * SelectedRecordType from the base class against five fixed labels and loads every row of the
 * matching view or entity. It then names the table, drops columns and converts its dates to text
 * before storing the table in the base DataSource. SelectedRecordType must be set before GetData
 * is called.
 */
using System.Collections.Generic;
using System.Data;
using TelreRo.Common;
using TelreRo.Common.DAL;

namespace AssetManager.BLL {
  public class ExportDataSource : TelreRo.Common.DAL.ExportDataSourceBase {
    public ExportDataSource(string ConnectionString)
      : base(ConnectionString) {
    }


    /// <summary>
    /// Each branch runs in the same order: load, rename, remove columns, convert dates, assign.
    /// Columns are removed before conversion, so the helper only sees the columns being exported. A
    /// label with no matching case leaves DataSource untouched, and that includes a label that
    /// differs only in letter case, because the string switch compares exactly.
    /// </summary>
    public override void GetData() {
      switch (SelectedRecordType) {
        case "Assets":
          AllAssetsFieldsView Assets = new AllAssetsFieldsView();
          Assets.LoadAll();
          Assets.DefaultView.Table.TableName = "Assets";
          // Removing a column by name throws ArgumentException if the table has no such column. A
          // column renamed or dropped in the view therefore makes this export fail instead of
          // being skipped.
          Assets.DefaultView.Table.Columns.Remove("ADDITIONALNOTES");
          Assets.DefaultView.Table.Columns.Remove("NOTESTEXT1");
          Assets.DefaultView.Table.Columns.Remove("NOTESTEXT2");
          Assets.DefaultView.Table.Columns.Remove("DEPRECIATIONMETHOD_ID");          
          DataTable DataSource = Assets.DefaultView.Table;
          // The table is passed by ref, so the helper may hand back a different table. The local
          // variable, read after the call, is what gets assigned below.
          Utilities.ConvertDateTimeColumnsToTextFormat(ref DataSource); 
          base.DataSource = DataSource;
          break;
        case "Asset History":
          AllAssetHistory History = new AllAssetHistory();
          History.LoadAll();
          // The table name has no space, unlike the case label that selects this branch.
          History.DefaultView.Table.TableName = "AssetHistory";
          History.DefaultView.Table.Columns.Remove("ACCOUNTCODE");
          History.DefaultView.Table.Columns.Remove("ASSETGROUP_ID");
          History.DefaultView.Table.Columns.Remove("ASSETID");
          History.DefaultView.Table.Columns.Remove("BRAND");
          History.DefaultView.Table.Columns.Remove("CONDITION");
          History.DefaultView.Table.Columns.Remove("CONDITION_ID");
          History.DefaultView.Table.Columns.Remove("CUSTODIAN_PERSONNEL_ID");
          History.DefaultView.Table.Columns.Remove("CUSTODIAN");
          History.DefaultView.Table.Columns.Remove("DEPARTMENT_ID");
          History.DefaultView.Table.Columns.Remove("LOCATION_ID");
          History.DefaultView.Table.Columns.Remove("MANUFACTURER");
          History.DefaultView.Table.Columns.Remove("MODEL");
          History.DefaultView.Table.Columns.Remove("PURCHASEORDERNUMBER");
          History.DefaultView.Table.Columns.Remove("SERIALNUMBER");
          History.DefaultView.Table.Columns.Remove("STATUS_ID");
          History.DefaultView.Table.Columns.Remove("VENDOR");
          History.DefaultView.Table.Columns.Remove("VENDOR_ID");
          DataTable DataSourceHistory = History.DefaultView.Table;
          Utilities.ConvertDateTimeColumnsToTextFormat(ref DataSourceHistory);
          base.DataSource = DataSourceHistory;
          break;
        case "Personnel":
          PersonnelDataView Personnel = new PersonnelDataView();
          Personnel.LoadAll();
          Personnel.DefaultView.Table.TableName = "Personnel";
          Personnel.DefaultView.Table.Columns.Remove("NOTES");
          DataTable DataSourcePersonnel = Personnel.DefaultView.Table;
          Utilities.ConvertDateTimeColumnsToTextFormat(ref DataSourcePersonnel);
          base.DataSource = DataSourcePersonnel;
          break;
        case "Vendors":
          Vendors Vendors = new Vendors();
          Vendors.LoadAll();
          Vendors.DefaultView.Table.TableName = "Vendors";
          Vendors.DefaultView.Table.Columns.Remove("Notes");
          DataTable DataSourceVendors = Vendors.DefaultView.Table;
          Utilities.ConvertDateTimeColumnsToTextFormat(ref DataSourceVendors);
          base.DataSource = DataSourceVendors;
          break;
        case "Completed Service":
          SERVICECOMPLETEDVIEW Completed = new SERVICECOMPLETEDVIEW();
          Completed.LoadAll();
          Completed.DefaultView.Table.TableName = "CompletedService";
          Completed.DefaultView.Table.Columns.Remove("ASSETGROUP_ID");
          Completed.DefaultView.Table.Columns.Remove("CONDITION_ID");
          Completed.DefaultView.Table.Columns.Remove("CUSTODIAN_PERSONNEL_ID");
          Completed.DefaultView.Table.Columns.Remove("LOCATION_ID");
          Completed.DefaultView.Table.Columns.Remove("SERVICEID");
          Completed.DefaultView.Table.Columns.Remove("SERVICEPERSONNEL_ID");
          // Both SERVICEPERSONNEL_ID and SERVICEPERSONNELID are removed, so the view must contain
          // both, or the second removal throws.
          Completed.DefaultView.Table.Columns.Remove("SERVICEPERSONNELID");
          Completed.DefaultView.Table.Columns.Remove("SERVICETYPE_ID");
          Completed.DefaultView.Table.Columns.Remove("STATUS_ID");
          Completed.DefaultView.Table.Columns.Remove("VENDOR_ID");
          Completed.DefaultView.Table.Columns.Remove("NOTES");
          DataTable DataSourceC = Completed.DefaultView.Table;
          Utilities.ConvertDateTimeColumnsToTextFormat(ref DataSourceC);
          base.DataSource = DataSourceC;
          break;
      }
    }
  }
}
