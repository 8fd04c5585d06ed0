/*
 * Opens the Options dialog inside the thread's transaction: it first adds the PersonnelNameFormat
 * system parameter by script when missing, resets the thread's transaction manager, loads the
 * named report's options with the barcode-label reports filtered out, and begins the transaction
 * before showing the dialog. OK commits; Cancel or any exception rolls back and resets, and the
 * exception is rethrown.
 */
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.DAL;
using TelreRo.Common.DAL;
using MyGeneration.dOOdads;

namespace AssetManager.Presenters {
	internal class OptionsFormPresenter {
		public OptionsFormPresenter() {
		}

		public static DialogResult OpenForm() {
			return OpenForm("Asset List");
		}

		public static DialogResult OpenForm(string ReportName) {
			AddNewSystemParameterIfMissing();
			TransactionMgr.ThreadTransactionMgrReset();
			TransactionMgr transactionMgr = TransactionMgr.ThreadTransactionMgr();
			try {
				var options = new Forms.Options();
				options.reportOptions1.ReportFilter = "REPORTNAME <> 'Asset Barcode Labels' AND REPORTNAME <> 'Personnel Barcode Labels'";
				options.reportOptions1.LoadData(ReportName);
				options.SelectTab("tabPageReports");
				// Begun after the report data is loaded, so only the dialog's saves fall inside
				// the transaction.
				transactionMgr.BeginTransaction();
				if (options.ShowDialog() == DialogResult.OK) {
					transactionMgr.CommitTransaction();
					return DialogResult.OK;
				}
				transactionMgr.RollbackTransaction();
				TransactionMgr.ThreadTransactionMgrReset();
				return DialogResult.Cancel;
			} catch {
				transactionMgr.RollbackTransaction();
				TransactionMgr.ThreadTransactionMgrReset();
				throw;
			}
		}

		private static bool systemParameterExists(string parameterName) {
			var systemParams = new SystemParams();
			systemParams.Where.ParameterKey.Value = parameterName;
			// True when at least one row with that key was loaded.
			return systemParams.Query.Load();
		}

		private static void AddNewSystemParameterIfMissing() {
			if (!systemParameterExists("PersonnelNameFormat")) {
				TelreRoDatabase.UpdateFromScript("DbUpdateScriptAddSystemParameter13");
			}
		}
	}
}
