/*
 * Collects design-time items with nulls and duplicates dropped. It takes a data adapter and, if
 * the adapter implements IDbDataAdapter, also its insert, select, delete and update commands and
 * the select command's connection.
 */
using DevExpress.XtraReports.UI;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Resources;

namespace DevExpress.XtraReports.Native {
	public class DesignItemList : UniqueItemList {
		public void AddDataAdapter(object dataAdapter) {
			this.Add(dataAdapter);
			this.AddIDbDataAdapterComponents(dataAdapter as IDbDataAdapter);
		}
		public void AddIDbDataAdapterComponents(IDbDataAdapter dbDataAdapter) {
			if(dbDataAdapter != null) {
				Add(dbDataAdapter.InsertCommand);
				Add(dbDataAdapter.SelectCommand);
				Add(dbDataAdapter.DeleteCommand);
				Add(dbDataAdapter.UpdateCommand);
				// The connection is taken only from the select command, and only when that command
				// exists.
				if(dbDataAdapter.SelectCommand != null)
					Add(dbDataAdapter.SelectCommand.Connection);
			}
		}
	}
}
