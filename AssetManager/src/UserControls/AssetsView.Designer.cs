namespace AssetManager.UserControls
{
	partial class AssetsView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.Windows.Forms.Application.Idle -= Application_Idle;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonNewAsset = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonEditAsset = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonDeleteAsset = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonCopyToNew = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonCheckOut = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonCheckIn = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonAudit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonBarcode = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStripTextBoxSearch = new TelreRo.Common.Forms.ToolStripTextSearchBox();
			this.assetGrid1 = new AssetManager.UserControls.AssetGrid();
			this.assetNavigation1 = new AssetManager.UserControls.AssetNavigation();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(1009, 430);
			this.kryptonSplitContainer1.SplitterDistance = 222;
			// 
			// kryptonHeaderLeftPane
			// 
			this.kryptonHeaderLeftPane.Size = new System.Drawing.Size(222, 26);
			this.kryptonHeaderLeftPane.Text = "Asset Folders";
			this.kryptonHeaderLeftPane.Values.Description = "";
			this.kryptonHeaderLeftPane.Values.Heading = "Asset Folders";
			this.kryptonHeaderLeftPane.Values.Image = null;
			// 
			// kryptonHeaderRightPane
			// 
			this.kryptonHeaderRightPane.Size = new System.Drawing.Size(782, 26);
			this.kryptonHeaderRightPane.Text = "Assets";
			this.kryptonHeaderRightPane.Values.Description = "";
			this.kryptonHeaderRightPane.Values.Heading = "Assets";
			this.kryptonHeaderRightPane.Values.Image = null;
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.assetGrid1);
			this.kryptonPanel1.Controls.Add(this.toolStrip1);
			this.kryptonPanel1.Size = new System.Drawing.Size(782, 404);
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(this.assetNavigation1);
			this.kryptonPanel2.Size = new System.Drawing.Size(222, 404);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButtonNewAsset,
				this.toolStripSeparator3,
				this.toolStripButtonEditAsset,
				this.toolStripSeparator2,
				this.toolStripButtonDeleteAsset,
				this.toolStripSeparator1,
				this.toolStripButtonCopyToNew,
				this.toolStripButtonExport,
				this.toolStripButtonRefresh,
				this.toolStripSeparator4,
				this.toolStripButtonCheckOut,
				this.toolStripButtonCheckIn,
				this.toolStripButtonAudit,
				this.toolStripButtonBarcode,
				this.toolStripSeparator5,
				this.toolStripButtonHelp,
				this.toolStripButtonSearch,
				this.toolStripTextBoxSearch});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(782, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonNewAsset
			// 
			this.toolStripButtonNewAsset.Image = AssetManager.Properties.Resources.NewDocumentHS;
			this.toolStripButtonNewAsset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonNewAsset.Name = "toolStripButtonNewAsset";
			this.toolStripButtonNewAsset.Size = new System.Drawing.Size(79, 22);
			this.toolStripButtonNewAsset.Text = "&New Asset";
			this.toolStripButtonNewAsset.Click += new System.EventHandler(this.OpenNewRecord);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonEditAsset
			// 
			this.toolStripButtonEditAsset.Image = AssetManager.Properties.Resources.EditTable16;
			this.toolStripButtonEditAsset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonEditAsset.Name = "toolStripButtonEditAsset";
			this.toolStripButtonEditAsset.Size = new System.Drawing.Size(45, 22);
			this.toolStripButtonEditAsset.Text = "&Edit";
			this.toolStripButtonEditAsset.Click += new System.EventHandler(this.OpenSelectedRecord);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonDeleteAsset
			// 
			this.toolStripButtonDeleteAsset.Image = AssetManager.Properties.Resources.Delete16;
			this.toolStripButtonDeleteAsset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDeleteAsset.Name = "toolStripButtonDeleteAsset";
			this.toolStripButtonDeleteAsset.Size = new System.Drawing.Size(58, 22);
			this.toolStripButtonDeleteAsset.Text = "&Delete";
			this.toolStripButtonDeleteAsset.Click += new System.EventHandler(this.DeleteSelectedRecords);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonCopyToNew
			// 
			this.toolStripButtonCopyToNew.Image = AssetManager.Properties.Resources.editcopy;
			this.toolStripButtonCopyToNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonCopyToNew.Name = "toolStripButtonCopyToNew";
			this.toolStripButtonCopyToNew.Size = new System.Drawing.Size(86, 22);
			this.toolStripButtonCopyToNew.Text = "&Copy to new";
			this.toolStripButtonCopyToNew.Click += new System.EventHandler(this.toolStripButtonCopyToNew_Click);
			// 
			// toolStripButtonExport
			// 
			this.toolStripButtonExport.Image = AssetManager.Properties.Resources.Export1;
			this.toolStripButtonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonExport.Name = "toolStripButtonExport";
			this.toolStripButtonExport.Size = new System.Drawing.Size(57, 22);
			this.toolStripButtonExport.Text = "Export";
			this.toolStripButtonExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
			// 
			// toolStripButtonRefresh
			// 
			this.toolStripButtonRefresh.Image = AssetManager.Properties.Resources.restore;
			this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
			this.toolStripButtonRefresh.Size = new System.Drawing.Size(64, 22);
			this.toolStripButtonRefresh.Text = "&Refresh";
			this.toolStripButtonRefresh.Click += new System.EventHandler(this.RefreshListData);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonCheckOut
			// 
			this.toolStripButtonCheckOut.Image = AssetManager.Properties.Resources.CheckOut;
			this.toolStripButtonCheckOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonCheckOut.Name = "toolStripButtonCheckOut";
			this.toolStripButtonCheckOut.Size = new System.Drawing.Size(77, 22);
			this.toolStripButtonCheckOut.Text = "Check &Out";
			this.toolStripButtonCheckOut.Click += new System.EventHandler(this.toolStripButtonCheckOut_Click);
			// 
			// toolStripButtonCheckIn
			// 
			this.toolStripButtonCheckIn.Image = AssetManager.Properties.Resources.CheckIn;
			this.toolStripButtonCheckIn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonCheckIn.Name = "toolStripButtonCheckIn";
			this.toolStripButtonCheckIn.Size = new System.Drawing.Size(69, 22);
			this.toolStripButtonCheckIn.Text = "Check &In";
			this.toolStripButtonCheckIn.Click += new System.EventHandler(this.toolStripButtonCheckIn_Click);
			// 
			// toolStripButtonAudit
			// 
			this.toolStripButtonAudit.Image = AssetManager.Properties.Resources.korganizer_todo;
			this.toolStripButtonAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonAudit.Name = "toolStripButtonAudit";
			this.toolStripButtonAudit.Size = new System.Drawing.Size(53, 22);
			this.toolStripButtonAudit.Text = "&Audit";
			this.toolStripButtonAudit.Click += new System.EventHandler(this.toolStripButtonAudit_Click);
			// 
			// toolStripButtonBarcode
			// 
			this.toolStripButtonBarcode.Image = AssetManager.Properties.Resources.barcode_transparent22;
			this.toolStripButtonBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonBarcode.Name = "toolStripButtonBarcode";
			this.toolStripButtonBarcode.Size = new System.Drawing.Size(67, 22);
			this.toolStripButtonBarcode.Text = "&Barcode";
			this.toolStripButtonBarcode.Click += new System.EventHandler(this.toolStripButtonBarcode_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonHelp
			// 
			this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonHelp.Image = AssetManager.Properties.Resources.help16;
			this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonHelp.Name = "toolStripButtonHelp";
			this.toolStripButtonHelp.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonHelp.Text = "&Help";
			this.toolStripButtonHelp.ToolTipText = "Help";
			this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
			// 
			// toolStripButtonSearch
			// 
			this.toolStripButtonSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonSearch.Image = AssetManager.Properties.Resources.viewmag16;
			this.toolStripButtonSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonSearch.Name = "toolStripButtonSearch";
			this.toolStripButtonSearch.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonSearch.Text = "Search";
			this.toolStripButtonSearch.Click += new System.EventHandler(this.toolStripButtonSearch_Click);
			// 
			// toolStripTextBoxSearch
			// 
			this.toolStripTextBoxSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripTextBoxSearch.AutoSize = false;
			this.toolStripTextBoxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolStripTextBoxSearch.DefaultText = " Search Assets";
			this.toolStripTextBoxSearch.ForeColor = System.Drawing.Color.Gray;
			this.toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
			this.toolStripTextBoxSearch.Size = new System.Drawing.Size(150, 21);
			this.toolStripTextBoxSearch.Text = " Search Assets";
			this.toolStripTextBoxSearch.TextChanged += new System.EventHandler(this.toolStripTextBoxSearch_TextChanged);
			// 
			// assetGrid1
			// 
			this.assetGrid1.BackColor = System.Drawing.Color.White;
			this.assetGrid1.DataSource = null;
			this.assetGrid1.DisplayZeroItemsMessage = true;
			this.assetGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assetGrid1.GridId = -1;
			this.assetGrid1.GridItemType = "Asset";
			this.assetGrid1.IncludeDefaultContextMenu = true;
			this.assetGrid1.Location = new System.Drawing.Point(0, 25);
			this.assetGrid1.Name = "assetGrid1";
			this.assetGrid1.RecordType = "Assets";
			this.assetGrid1.ShowCopyToNewMenu = true;
			this.assetGrid1.ShowSelectColumnsMenu = true;
			this.assetGrid1.Size = new System.Drawing.Size(782, 379);
			this.assetGrid1.TabIndex = 1;
			this.assetGrid1.WarnUserOnDelete = true;
			// 
			// assetNavigation1
			// 
			this.assetNavigation1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.assetNavigation1.Location = new System.Drawing.Point(0, 0);
			this.assetNavigation1.Name = "assetNavigation1";
			this.assetNavigation1.Size = new System.Drawing.Size(222, 404);
			this.assetNavigation1.TabIndex = 0;
			// 
			// AssetsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "AssetsView";
			this.Size = new System.Drawing.Size(1009, 460);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonNewAsset;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButtonEditAsset;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButtonDeleteAsset;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButtonCopyToNew;
		private System.Windows.Forms.ToolStripButton toolStripButtonExport;
		private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolStripButtonCheckOut;
		private System.Windows.Forms.ToolStripButton toolStripButtonCheckIn;
		private System.Windows.Forms.ToolStripButton toolStripButtonAudit;
		private System.Windows.Forms.ToolStripButton toolStripButtonBarcode;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
		private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
		private TelreRo.Common.Forms.ToolStripTextSearchBox toolStripTextBoxSearch;
		private AssetGrid assetGrid1;
		private AssetNavigation assetNavigation1;
	}
}
