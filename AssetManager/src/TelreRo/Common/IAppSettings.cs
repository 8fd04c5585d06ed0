/*
 * Declares the application settings contract as properties for database connection, barcode and
 * label printing defaults, main window layout, sort expressions, pop-up timestamps, URLs and
 * asset-copy options, plus two parameterless methods, Save and Upgrade. Every property can be both
 * read and assigned except DBServer, which has only a getter. Several properties use WinForms,
 * System.Drawing, printing and Krypton types, so implementers and callers need those assemblies as
 * well as the DAL namespace that supplies DatabaseType.
 */
using TelreRo.Common.DAL;
using Krypton.Toolkit;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TelreRo.Common
{
    internal interface IAppSettings
    {
        int AppOpenCount { get; set; }
        int AuditAgeInDays { get; set; }
        string BarcodeTerminationCharacter { get; set; }
        string ClientGUID { get; set; }
        string DBName { get; set; }
        string DBPasswordHash { get; set; }
        int DBPort { get; set; }
        /// <summary>
        /// This is the only property without a setter, so code holding an IAppSettings can read the
        /// server name but cannot change it through this interface.
        /// </summary>
        string DBServer { get; }
        /// <summary>
        /// DatabaseType comes from TelreRo.Common.DAL, which is the only reason that using
        /// directive is here.
        /// </summary>
        DatabaseType DBType { get; set; }
        int DefaultAssetGroupNode { get; set; }
        int DefaultPersonnelGroupNode { get; set; }
        string DefaultBackupDirectory { get; set; }
        int DefaultBarcodePaperHeight { get; set; }
        /// <summary>
        /// PaperKind comes from System.Drawing.Printing; DefaultPaperKind below uses the same enum
        /// for the non-barcode default.
        /// </summary>
        PaperKind DefaultBarcodePaperKind { get; set; }
        string DefaultBarcodePaperName { get; set; }
        string DefaultBarcodePaperTrayName { get; set; }
        int DefaultBarcodePaperWidth { get; set; }
        string DefaultBarcodePrinterName { get; set; }
        int DefaultCheckInStatus { get; set; }
        int DefaultCheckOutStatus { get; set; }
        string DefaultEmailAddress { get; set; }
        string DefaultGroupByDisplayValue { get; set; }
        string DefaultGroupByField { get; set; }
        int DefaultLabelID { get; set; }
        string DefaultLabelTemplateName { get; set; }
        string DefaultLabelVendor { get; set; }
        bool DefaultLandscapeLabel { get; set; }
        int DefaultNextDueReportValue { get; set; }
        PaperKind DefaultPaperKind { get; set; }
        bool DisplayBarcodeDescription { get; set; }
        bool FirstRun { get; set; }
        bool IncludeFilesWhenCopyingAssets { get; set; }
        bool IncludePictureWhenCopyingAssets { get; set; }
        PaletteMode KryptonPalette { get; set; }
        /// <summary>
        /// The three pop-up timestamps are separate DateTime values, so each pop-up's last-shown
        /// time is kept and compared on its own.
        /// </summary>
        DateTime LastEEPopUpShown { get; set; }
        DateTime LastTMPopUpShown { get; set; }
        DateTime LastWEPopUpShown { get; set; }
        string LocalDatabase { get; set; }
        Point MainWindowLocation { get; set; }
        string MainWindowSelectedTab { get; set; }
        Size MainWindowSize { get; set; }
        FormWindowState MainWindowState { get; set; }
        string ModifyHash { get; set; }
        string MoreInformationUrl { get; set; }
        string OldVersionsUrl { get; set; }
        bool OpenReadOnly { get; set; }
        bool PrintCheckInReceipt { get; set; }
        bool PrintCheckOutReceipt { get; set; }
        string PurchaseURL { get; set; }
        bool RememberPassword { get; set; }
        string RemoteDatabase { get; set; }
        float ReportZoomFactor { get; set; }
        int SkipCounter { get; set; }
        string SortExpressionAssets { get; set; }
        string SortExpressionPersonnel { get; set; }
        string SortExpressionVendors { get; set; }
        bool UpgradeSettings { get; set; }

        /// <summary>
        /// Both methods take no arguments and return nothing, so any outcome reaches callers only
        /// through the properties or through exceptions.
        /// </summary>
        void Save();
        void Upgrade();
    }
}
