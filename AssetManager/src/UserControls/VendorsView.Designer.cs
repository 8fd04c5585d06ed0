namespace AssetManager.UserControls
{
	partial class VendorsView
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
			this.toolStripButtonNewVendor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonEditVendor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonDeleteVendor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonCopyToNew = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStripTextBoxSearch = new TelreRo.Common.Forms.ToolStripTextSearchBox();
			this.vendorsGrid = new AssetManager.UserControls.GridBase();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(1009, 430);
			// 
			// kryptonHeaderRightPane
			// 
			this.kryptonHeaderRightPane.Size = new System.Drawing.Size(1009, 26);
			this.kryptonHeaderRightPane.Text = "Vendors";
			this.kryptonHeaderRightPane.Values.Description = "";
			this.kryptonHeaderRightPane.Values.Heading = "Vendors";
			this.kryptonHeaderRightPane.Values.Image = null;
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.vendorsGrid);
			this.kryptonPanel1.Controls.Add(this.toolStrip1);
			this.kryptonPanel1.Size = new System.Drawing.Size(1009, 404);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButtonNewVendor,
				this.toolStripSeparator3,
				this.toolStripButtonEditVendor,
				this.toolStripSeparator2,
				this.toolStripButtonDeleteVendor,
				this.toolStripSeparator1,
				this.toolStripButtonCopyToNew,
				this.toolStripButtonExport,
				this.toolStripButtonRefresh,
				this.toolStripSeparator5,
				this.toolStripButtonHelp,
				this.toolStripButtonSearch,
				this.toolStripTextBoxSearch});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1009, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonNewVendor
			// 
			this.toolStripButtonNewVendor.Image = AssetManager.Properties.Resources.NewDocumentHS;
			this.toolStripButtonNewVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonNewVendor.Name = "toolStripButtonNewVendor";
			this.toolStripButtonNewVendor.Size = new System.Drawing.Size(86, 22);
			this.toolStripButtonNewVendor.Text = "&New Vendor";
			this.toolStripButtonNewVendor.Click += new System.EventHandler(this.OpenNewRecord);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonEditVendor
			// 
			this.toolStripButtonEditVendor.Image = AssetManager.Properties.Resources.EditTable16;
			this.toolStripButtonEditVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonEditVendor.Name = "toolStripButtonEditVendor";
			this.toolStripButtonEditVendor.Size = new System.Drawing.Size(45, 22);
			this.toolStripButtonEditVendor.Text = "&Edit";
			this.toolStripButtonEditVendor.Click += new System.EventHandler(this.OpenSelectedRecord);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonDeleteVendor
			// 
			this.toolStripButtonDeleteVendor.Image = AssetManager.Properties.Resources.Delete16;
			this.toolStripButtonDeleteVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDeleteVendor.Name = "toolStripButtonDeleteVendor";
			this.toolStripButtonDeleteVendor.Size = new System.Drawing.Size(58, 22);
			this.toolStripButtonDeleteVendor.Text = "&Delete";
			this.toolStripButtonDeleteVendor.Click += new System.EventHandler(this.DeleteSelectedRecords);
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
			this.toolStripTextBoxSearch.DefaultText = " Search Vendors";
			this.toolStripTextBoxSearch.ForeColor = System.Drawing.Color.Gray;
			this.toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
			this.toolStripTextBoxSearch.Size = new System.Drawing.Size(150, 21);
			this.toolStripTextBoxSearch.Text = " Search Vendors";
			this.toolStripTextBoxSearch.TextChanged += new System.EventHandler(this.toolStripTextBoxSearch_TextChanged);
			// 
			// vendorsGrid
			// 
			this.vendorsGrid.BackColor = System.Drawing.Color.White;
			this.vendorsGrid.DataSource = null;
			this.vendorsGrid.DisplayZeroItemsMessage = true;
			this.vendorsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vendorsGrid.GridId = -1;
			this.vendorsGrid.GridItemType = "Vendor";
			this.vendorsGrid.IncludeDefaultContextMenu = true;
			this.vendorsGrid.Location = new System.Drawing.Point(0, 25);
			this.vendorsGrid.Name = "vendorsGrid";
			this.vendorsGrid.RecordType = "Vendors";
			this.vendorsGrid.ShowCopyToNewMenu = true;
			this.vendorsGrid.ShowSelectColumnsMenu = true;
			this.vendorsGrid.Size = new System.Drawing.Size(1009, 379);
			this.vendorsGrid.TabIndex = 1;
			this.vendorsGrid.WarnUserOnDelete = true;
			// 
			// VendorsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "VendorsView";
			this.Size = new System.Drawing.Size(1009, 460);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonNewVendor;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButtonEditVendor;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButtonDeleteVendor;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButtonCopyToNew;
		private System.Windows.Forms.ToolStripButton toolStripButtonExport;
		private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
		private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
		private TelreRo.Common.Forms.ToolStripTextSearchBox toolStripTextBoxSearch;
		private GridBase vendorsGrid;
	}
}
