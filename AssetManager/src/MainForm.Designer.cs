namespace AssetManager
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemImportAssets = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemImportPersonnel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemImportVendors = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemScannerSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.panelSearch = new System.Windows.Forms.Panel();
			this.labelSearch = new System.Windows.Forms.Label();
			this.textBoxSearch = new System.Windows.Forms.TextBox();
			this.toolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemOverdueReminder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSelectionFields = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDatabaseSecurity = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemHelpContents = new System.Windows.Forms.ToolStripMenuItem();
			this.kryptonPanel1 = new Krypton.Toolkit.KryptonPanel();
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPageAssets = new System.Windows.Forms.TabPage();
			this.tabPagePersonnel = new System.Windows.Forms.TabPage();
			this.tabPageVendors = new System.Windows.Forms.TabPage();
			this.tabPageReports = new System.Windows.Forms.TabPage();
			this.assetsControl = new AssetManager.UserControls.AssetsView();
			this.personnelControl = new AssetManager.UserControls.PersonnelView();
			this.vendorsControl = new AssetManager.UserControls.VendorsView();
			this.reportsControl = new AssetManager.UserControls.ReportsView();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelRowCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelLoadTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStripMain.SuspendLayout();
			this.panelSearch.SuspendLayout();
			this.kryptonPanel1.SuspendLayout();
			this.tabControlMain.SuspendLayout();
			this.tabPageAssets.SuspendLayout();
			this.tabPagePersonnel.SuspendLayout();
			this.tabPageVendors.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStripMain
			// 
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemFile,
			this.toolStripMenuItemTools,
			this.toolStripMenuItemHelp});
			this.menuStripMain.Name = "menuStripMain";
			// 
			// toolStripMenuItemFile
			// 
			this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemImport});
			this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
			this.toolStripMenuItemFile.Text = "&File";
			// 
			// toolStripMenuItemImport
			// 
			this.toolStripMenuItemImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemImportAssets,
			this.toolStripMenuItemImportPersonnel,
			this.toolStripMenuItemImportVendors});
			this.toolStripMenuItemImport.Name = "toolStripMenuItemImport";
			this.toolStripMenuItemImport.Text = "&Import";
			// 
			// toolStripMenuItemImportAssets
			// 
			this.toolStripMenuItemImportAssets.Name = "toolStripMenuItemImportAssets";
			this.toolStripMenuItemImportAssets.Tag = "Assets";
			this.toolStripMenuItemImportAssets.Text = "&Assets...";
			this.toolStripMenuItemImportAssets.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
			// 
			// toolStripMenuItemImportPersonnel
			// 
			this.toolStripMenuItemImportPersonnel.Name = "toolStripMenuItemImportPersonnel";
			this.toolStripMenuItemImportPersonnel.Tag = "Personnel";
			this.toolStripMenuItemImportPersonnel.Text = "&Personnel...";
			this.toolStripMenuItemImportPersonnel.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
			// 
			// toolStripMenuItemImportVendors
			// 
			this.toolStripMenuItemImportVendors.Name = "toolStripMenuItemImportVendors";
			this.toolStripMenuItemImportVendors.Tag = "Vendors";
			this.toolStripMenuItemImportVendors.Text = "&Vendors...";
			this.toolStripMenuItemImportVendors.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
			// 
			// toolStripMenuItemTools
			// 
			this.toolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemScannerSetup,
			this.toolStripMenuItemSelectionFields,
			this.toolStripMenuItemDatabaseSecurity,
			this.toolStripMenuItemOverdueReminder});
			this.toolStripMenuItemTools.Name = "toolStripMenuItemTools";
			this.toolStripMenuItemTools.Text = "&Tools";
			// 
			// toolStripMenuItemScannerSetup
			// 
			this.toolStripMenuItemScannerSetup.Name = "toolStripMenuItemScannerSetup";
			this.toolStripMenuItemScannerSetup.Text = "Barcode &Scanner Setup...";
			this.toolStripMenuItemScannerSetup.Click += new System.EventHandler(this.toolStripMenuItemScannerSetup_Click);
			// 
			// toolStripMenuItemSelectionFields
			// 
			this.toolStripMenuItemSelectionFields.Name = "toolStripMenuItemSelectionFields";
			this.toolStripMenuItemSelectionFields.Text = "Selection &Fields...";
			this.toolStripMenuItemSelectionFields.Click += new System.EventHandler(this.toolStripMenuItemSelectionFields_Click);
			// 
			// toolStripMenuItemDatabaseSecurity
			// 
			this.toolStripMenuItemDatabaseSecurity.Name = "toolStripMenuItemDatabaseSecurity";
			this.toolStripMenuItemDatabaseSecurity.Text = "&Database Security...";
			this.toolStripMenuItemDatabaseSecurity.Click += new System.EventHandler(this.toolStripMenuItemDatabaseSecurity_Click);
			// 
			// toolStripMenuItemOverdueReminder
			// 
			this.toolStripMenuItemOverdueReminder.Name = "toolStripMenuItemOverdueReminder";
			this.toolStripMenuItemOverdueReminder.Text = "Send &Overdue Check-Out Reminder";
			this.toolStripMenuItemOverdueReminder.Click += new System.EventHandler(this.toolStripMenuItemOverdueReminder_Click);
			// 
			// toolStripMenuItemHelp
			// 
			this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemHelpContents});
			this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
			this.toolStripMenuItemHelp.Text = "&Help";
			// 
			// toolStripMenuItemHelpContents
			// 
			this.toolStripMenuItemHelpContents.Name = "toolStripMenuItemHelpContents";
			this.toolStripMenuItemHelpContents.Text = "&Contents";
			this.toolStripMenuItemHelpContents.Click += new System.EventHandler(this.toolStripMenuItemHelpContents_Click);
			// 
			// panelSearch
			// 
			this.panelSearch.Controls.Add(this.textBoxSearch);
			this.panelSearch.Controls.Add(this.labelSearch);
			this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.panelSearch.Size = new System.Drawing.Size(1000, 28);
			// 
			// labelSearch
			// 
			this.labelSearch.AutoSize = true;
			this.labelSearch.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelSearch.Name = "labelSearch";
			this.labelSearch.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelSearch.Text = "Search:";
			// 
			// textBoxSearch
			// 
			this.textBoxSearch.Dock = System.Windows.Forms.DockStyle.Left;
			this.textBoxSearch.Name = "textBoxSearch";
			this.textBoxSearch.Size = new System.Drawing.Size(200, 20);
			this.textBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearch_KeyDown);
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.tabControlMain);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Padding = new System.Windows.Forms.Padding(4);
			// 
			// tabControlMain
			// 
			this.tabControlMain.Controls.Add(this.tabPageAssets);
			this.tabControlMain.Controls.Add(this.tabPagePersonnel);
			this.tabControlMain.Controls.Add(this.tabPageVendors);
			this.tabControlMain.Controls.Add(this.tabPageReports);
			this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			// 
			// tabPageAssets
			// 
			this.tabPageAssets.Controls.Add(this.assetsControl);
			this.tabPageAssets.Name = "tabPageAssets";
			this.tabPageAssets.Text = "Assets";
			// 
			// assetsControl
			// 
			this.assetsControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assetsControl.Name = "assetsControl";
			// 
			// tabPagePersonnel
			// 
			this.tabPagePersonnel.Controls.Add(this.personnelControl);
			this.tabPagePersonnel.Name = "tabPagePersonnel";
			this.tabPagePersonnel.Text = "Personnel";
			// 
			// personnelControl
			// 
			this.personnelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.personnelControl.Name = "personnelControl";
			// 
			// tabPageVendors
			// 
			this.tabPageVendors.Controls.Add(this.vendorsControl);
			this.tabPageVendors.Name = "tabPageVendors";
			this.tabPageVendors.Text = "Vendors";
			// 
			// vendorsControl
			// 
			this.vendorsControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vendorsControl.Name = "vendorsControl";
			// 
			// tabPageReports
			// 
			this.tabPageReports.Controls.Add(this.reportsControl);
			this.tabPageReports.Name = "tabPageReports";
			this.tabPageReports.Text = "Reports";
			// 
			// reportsControl
			// 
			this.reportsControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportsControl.Name = "reportsControl";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabelRowCount,
			this.toolStripStatusLabelLoadTime});
			this.statusStrip1.Name = "statusStrip1";
			// 
			// toolStripStatusLabelRowCount
			// 
			this.toolStripStatusLabelRowCount.Name = "toolStripStatusLabelRowCount";
			// 
			// toolStripStatusLabelLoadTime
			// 
			this.toolStripStatusLabelLoadTime.Name = "toolStripStatusLabelLoadTime";
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Controls.Add(this.kryptonPanel1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.panelSearch);
			this.Controls.Add(this.menuStripMain);
			this.MainMenuStrip = this.menuStripMain;
			this.Name = "MainForm";
			this.KeyPreview = true;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.panelSearch.ResumeLayout(false);
			this.panelSearch.PerformLayout();
			this.kryptonPanel1.ResumeLayout(false);
			this.tabControlMain.ResumeLayout(false);
			this.tabPageAssets.ResumeLayout(false);
			this.tabPagePersonnel.ResumeLayout(false);
			this.tabPageVendors.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImport;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImportAssets;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImportPersonnel;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImportVendors;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemScannerSetup;
		private System.Windows.Forms.Panel panelSearch;
		private System.Windows.Forms.Label labelSearch;
		private System.Windows.Forms.TextBox textBoxSearch;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTools;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOverdueReminder;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectionFields;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDatabaseSecurity;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpContents;
		private Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPageAssets;
		private System.Windows.Forms.TabPage tabPagePersonnel;
		private System.Windows.Forms.TabPage tabPageVendors;
		private System.Windows.Forms.TabPage tabPageReports;
		private AssetManager.UserControls.AssetsView assetsControl;
		private AssetManager.UserControls.PersonnelView personnelControl;
		private AssetManager.UserControls.VendorsView vendorsControl;
		private AssetManager.UserControls.ReportsView reportsControl;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelRowCount;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLoadTime;
	}
}
