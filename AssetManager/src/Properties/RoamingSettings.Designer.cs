namespace AssetManager.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGene" +
        "rator", "16.1.0.0")]
    internal sealed partial class RoamingSettings : global::System.Configuration.ApplicationSettingsBase, TelreRo.Common.IAppSettings {
        
        private static RoamingSettings defaultInstance = ((RoamingSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new RoamingSettings())));
        
        public static RoamingSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("FirebirdEmbedded")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TelreRo.Common.DAL.DatabaseType DBType {
            get {
                return ((TelreRo.Common.DAL.DatabaseType)(this["DBType"]));
            }
            set {
                this["DBType"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DBServer {
            get {
                return ((string)(this["DBServer"]));
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("AssetManager")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DBName {
            get {
                return ((string)(this["DBName"]));
            }
            set {
                this["DBName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LocalDatabase {
            get {
                return ((string)(this["LocalDatabase"]));
            }
            set {
                this["LocalDatabase"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string RemoteDatabase {
            get {
                return ((string)(this["RemoteDatabase"]));
            }
            set {
                this["RemoteDatabase"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UpgradeSettings {
            get {
                return ((bool)(this["UpgradeSettings"]));
            }
            set {
                this["UpgradeSettings"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DefaultCheckOutStatus {
            get {
                return ((int)(this["DefaultCheckOutStatus"]));
            }
            set {
                this["DefaultCheckOutStatus"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DefaultCheckInStatus {
            get {
                return ((int)(this["DefaultCheckInStatus"]));
            }
            set {
                this["DefaultCheckInStatus"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ModifyHash {
            get {
                return ((string)(this["ModifyHash"]));
            }
            set {
                this["ModifyHash"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OpenReadOnly {
            get {
                return ((bool)(this["OpenReadOnly"]));
            }
            set {
                this["OpenReadOnly"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool RememberPassword {
            get {
                return ((bool)(this["RememberPassword"]));
            }
            set {
                this["RememberPassword"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Avery")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultLabelVendor {
            get {
                return ((string)(this["DefaultLabelVendor"]));
            }
            set {
                this["DefaultLabelVendor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DisplayBarcodeDescription {
            get {
                return ((bool)(this["DisplayBarcodeDescription"]));
            }
            set {
                this["DisplayBarcodeDescription"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("5160")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultLabelTemplateName {
            get {
                return ((string)(this["DefaultLabelTemplateName"]));
            }
            set {
                this["DefaultLabelTemplateName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DefaultLandscapeLabel {
            get {
                return ((bool)(this["DefaultLandscapeLabel"]));
            }
            set {
                this["DefaultLandscapeLabel"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("365")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AuditAgeInDays {
            get {
                return ((int)(this["AuditAgeInDays"]));
            }
            set {
                this["AuditAgeInDays"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("\\r")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BarcodeTerminationCharacter {
            get {
                return ((string)(this["BarcodeTerminationCharacter"]));
            }
            set {
                this["BarcodeTerminationCharacter"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Office 2007 - Blue")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Krypton.Toolkit.PaletteModeManager KryptonPalette {
            get {
                return ((global::Krypton.Toolkit.PaletteModeManager)(this["KryptonPalette"]));
            }
            set {
                this["KryptonPalette"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.vendor.example/purchase/asset_management")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PurchaseURL {
            get {
                return ((string)(this["PurchaseURL"]));
            }
            set {
                this["PurchaseURL"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Maximized")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Windows.Forms.FormWindowState MainWindowState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this["MainWindowState"]));
            }
            set {
                this["MainWindowState"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("780, 580")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size MainWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["MainWindowSize"]));
            }
            set {
                this["MainWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("20, 20")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point MainWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["MainWindowLocation"]));
            }
            set {
                this["MainWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("tabPageAssets")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MainWindowSelectedTab {
            get {
                return ((string)(this["MainWindowSelectedTab"]));
            }
            set {
                this["MainWindowSelectedTab"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultEmailAddress {
            get {
                return ((string)(this["DefaultEmailAddress"]));
            }
            set {
                this["DefaultEmailAddress"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SortExpressionAssets {
            get {
                return ((string)(this["SortExpressionAssets"]));
            }
            set {
                this["SortExpressionAssets"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SortExpressionPersonnel {
            get {
                return ((string)(this["SortExpressionPersonnel"]));
            }
            set {
                this["SortExpressionPersonnel"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SortExpressionVendors {
            get {
                return ((string)(this["SortExpressionVendors"]));
            }
            set {
                this["SortExpressionVendors"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("701")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DefaultLabelID {
            get {
                return ((int)(this["DefaultLabelID"]));
            }
            set {
                this["DefaultLabelID"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Letter")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Printing.PaperKind DefaultBarcodePaperKind {
            get {
                return ((global::System.Drawing.Printing.PaperKind)(this["DefaultBarcodePaperKind"]));
            }
            set {
                this["DefaultBarcodePaperKind"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultBarcodePrinterName {
            get {
                return ((string)(this["DefaultBarcodePrinterName"]));
            }
            set {
                this["DefaultBarcodePrinterName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultBarcodePaperName {
            get {
                return ((string)(this["DefaultBarcodePaperName"]));
            }
            set {
                this["DefaultBarcodePaperName"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("350")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DefaultBarcodePaperWidth {
            get {
                return ((int)(this["DefaultBarcodePaperWidth"]));
            }
            set {
                this["DefaultBarcodePaperWidth"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("125")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DefaultBarcodePaperHeight {
            get {
                return ((int)(this["DefaultBarcodePaperHeight"]));
            }
            set {
                this["DefaultBarcodePaperHeight"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Automatically Select")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultBarcodePaperTrayName {
            get {
                return ((string)(this["DefaultBarcodePaperTrayName"]));
            }
            set {
                this["DefaultBarcodePaperTrayName"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("3050")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DBPort {
            get {
                return ((int)(this["DBPort"]));
            }
            set {
                this["DBPort"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("DB_PASSWORD_HASH_PLACEHOLDER")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DBPasswordHash {
            get {
                return ((string)(this["DBPasswordHash"]));
            }
            set {
                this["DBPasswordHash"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool FirstRun {
            get {
                return ((bool)(this["FirstRun"]));
            }
            set {
                this["FirstRun"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultBackupDirectory {
            get {
                return ((string)(this["DefaultBackupDirectory"]));
            }
            set {
                this["DefaultBackupDirectory"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DefaultNextDueReportValue {
            get {
                return ((int)(this["DefaultNextDueReportValue"]));
            }
            set {
                this["DefaultNextDueReportValue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Location")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultGroupByField {
            get {
                return ((string)(this["DefaultGroupByField"]));
            }
            set {
                this["DefaultGroupByField"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PrintCheckOutReceipt {
            get {
                return ((bool)(this["PrintCheckOutReceipt"]));
            }
            set {
                this["PrintCheckOutReceipt"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PrintCheckInReceipt {
            get {
                return ((bool)(this["PrintCheckInReceipt"]));
            }
            set {
                this["PrintCheckInReceipt"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Location")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultGroupByDisplayValue {
            get {
                return ((string)(this["DefaultGroupByDisplayValue"]));
            }
            set {
                this["DefaultGroupByDisplayValue"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Letter")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Printing.PaperKind DefaultPaperKind {
            get {
                return ((global::System.Drawing.Printing.PaperKind)(this["DefaultPaperKind"]));
            }
            set {
                this["DefaultPaperKind"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ClientGUID {
            get {
                return ((string)(this["ClientGUID"]));
            }
            set {
                this["ClientGUID"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IncludePictureWhenCopyingAssets {
            get {
                return ((bool)(this["IncludePictureWhenCopyingAssets"]));
            }
            set {
                this["IncludePictureWhenCopyingAssets"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IncludeFilesWhenCopyingAssets {
            get {
                return ((bool)(this["IncludeFilesWhenCopyingAssets"]));
            }
            set {
                this["IncludeFilesWhenCopyingAssets"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DefaultAssetGroupNode {
            get {
                return ((int)(this["DefaultAssetGroupNode"]));
            }
            set {
                this["DefaultAssetGroupNode"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float ReportZoomFactor {
            get {
                return ((float)(this["ReportZoomFactor"]));
            }
            set {
                this["ReportZoomFactor"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AppOpenCount {
            get {
                return ((int)(this["AppOpenCount"]));
            }
            set {
                this["AppOpenCount"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1/1/0001 12:00:00 AM")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.DateTime LastEEPopUpShown {
            get {
                return ((global::System.DateTime)(this["LastEEPopUpShown"]));
            }
            set {
                this["LastEEPopUpShown"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SkipCounter {
            get {
                return ((int)(this["SkipCounter"]));
            }
            set {
                this["SkipCounter"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.vendor.example/support/license-update.htm")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MoreInformationUrl {
            get {
                return ((string)(this["MoreInformationUrl"]));
            }
            set {
                this["MoreInformationUrl"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.vendor.example/products/asset_management/archive.htm")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string OldVersionsUrl {
            get {
                return ((string)(this["OldVersionsUrl"]));
            }
            set {
                this["OldVersionsUrl"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1/1/0001 12:00:00 AM")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.DateTime LastWEPopUpShown {
            get {
                return ((global::System.DateTime)(this["LastWEPopUpShown"]));
            }
            set {
                this["LastWEPopUpShown"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("1/1/0001 12:00:00 AM")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.DateTime LastTMPopUpShown {
            get {
                return ((global::System.DateTime)(this["LastTMPopUpShown"]));
            }
            set {
                this["LastTMPopUpShown"] = value;
            }
        }
    }
}
