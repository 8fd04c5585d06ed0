using System;
using System.Threading;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using BLL.DataUpdates;
using TelreRo.Common;
using TelreRo.Common.DAL;

namespace AssetManager
{
	/// <summary>
	/// Starts the program: settings, the database (created on the first start), the data updates
	/// around a schema upgrade, the security mode and the main window.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// The main window, once it has been created.
		/// </summary>
		public static MainForm MainForm { get; private set; }

		/// <summary>
		/// Exports the records of a list tab to a file.
		/// </summary>
		public static Presenters.ExportDataPresenter ExportDataPresenter { get; } = new Presenters.ExportDataPresenter();

		/// <summary>
		/// With the argument /recover the program opens the emergency password recovery form
		/// instead of the main window.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += (sender, e) => HandleUnhandledException(e.Exception);
			AppDomain.CurrentDomain.UnhandledException += (sender, e) => HandleUnhandledException(e.ExceptionObject as Exception);

			OpenDatabase();
			if (args.Length > 0 && string.Equals(args[0], "/recover", StringComparison.OrdinalIgnoreCase))
			{
				using (EmergencyPasswordRecoveryForm recoveryForm = new EmergencyPasswordRecoveryForm())
					recoveryForm.ShowDialog();
				return;
			}
			DatabaseSecurity.AuthenticateUser += Presenters.DatabaseSecurityPresenter.AuthenticateUser;
			DatabaseSecurity.Initialize();

			SetBarcodeTerminationCharacter();
			new Presenters.ScannerPresenter();
			MainForm = new MainForm();
			Application.Run(MainForm);
			AppSettings.Default.Save();
		}

		/// <summary>
		/// Opens the database named in the settings, creating it on the first start, and brings an
		/// older database up to the current schema with the data updates before and after.
		/// </summary>
		public static void OpenDatabase()
		{
			TelreRoDatabase.OpenOrCreate();
			int originalSchemaVersion = SchemaVersion.DatabaseVersion;
			if (originalSchemaVersion < TelreRoDatabase.CurrentSchemaVersion)
			{
				DataUpdateManager.ApplyRequiredPreDdlUpdates();
				TelreRoDatabase.UpgradeSchema();
				DataUpdateManager.ApplyRequiredPostDdlUpdates(originalSchemaVersion);
			}
		}

		/// <summary>
		/// Gives the scanner queue the termination character of the settings, which keep it as an
		/// escape sequence (\r\n, \t, ...).
		/// </summary>
		public static void SetBarcodeTerminationCharacter()
		{
			PressedKeyQueue.BarcodeTerminationCharacter = System.Text.RegularExpressions.Regex.Unescape(AppSettings.Default.BarcodeTerminationCharacter ?? string.Empty);
		}

		/// <summary>
		/// Opens the user guide at the topic; an empty topic opens its contents.
		/// </summary>
		public static void OpenHelp(string topic)
		{
			new HelpServiceFactory().CreateAssetManagerHelpService().OpenHelp(topic, null);
		}

		/// <summary>
		/// Tells the user about an error that nothing else handled.
		/// </summary>
		public static void HandleUnhandledException(Exception e)
		{
			MessageBox.Show(e?.Message, Application.ProductName + " - Unexpected Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
