namespace AssetManager.UserControls
{
	partial class AssetNavigation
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
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("All Asset Types");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("All Locations");
			this.tabControlNavigation = new System.Windows.Forms.TabControl();
			this.tabPageAssetTypes = new System.Windows.Forms.TabPage();
			this.treeViewAssetTypes = new AssetManager.Forms.Controls.KZTreeViewForListViews();
			this.toolStripAssetTypes = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonNewAssetType = new System.Windows.Forms.ToolStripButton();
			this.tabPageLocations = new System.Windows.Forms.TabPage();
			this.treeViewLocations = new AssetManager.Forms.Controls.KZTreeViewForListViews();
			this.toolStripLocations = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonNewLocation = new System.Windows.Forms.ToolStripButton();
			this.tabControlNavigation.SuspendLayout();
			this.tabPageAssetTypes.SuspendLayout();
			this.toolStripAssetTypes.SuspendLayout();
			this.tabPageLocations.SuspendLayout();
			this.toolStripLocations.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlNavigation
			// 
			this.tabControlNavigation.Controls.Add(this.tabPageAssetTypes);
			this.tabControlNavigation.Controls.Add(this.tabPageLocations);
			this.tabControlNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlNavigation.Location = new System.Drawing.Point(0, 0);
			this.tabControlNavigation.Name = "tabControlNavigation";
			this.tabControlNavigation.SelectedIndex = 0;
			this.tabControlNavigation.Size = new System.Drawing.Size(222, 404);
			this.tabControlNavigation.TabIndex = 0;
			this.tabControlNavigation.SelectedIndexChanged += new System.EventHandler(this.tabControlNavigation_SelectedIndexChanged);
			// 
			// tabPageAssetTypes
			// 
			this.tabPageAssetTypes.Controls.Add(this.treeViewAssetTypes);
			this.tabPageAssetTypes.Controls.Add(this.toolStripAssetTypes);
			this.tabPageAssetTypes.Location = new System.Drawing.Point(4, 22);
			this.tabPageAssetTypes.Name = "tabPageAssetTypes";
			this.tabPageAssetTypes.Size = new System.Drawing.Size(214, 378);
			this.tabPageAssetTypes.TabIndex = 0;
			this.tabPageAssetTypes.Text = "Asset Types";
			this.tabPageAssetTypes.UseVisualStyleBackColor = true;
			// 
			// treeViewAssetTypes
			// 
			this.treeViewAssetTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewAssetTypes.FullRowSelect = true;
			this.treeViewAssetTypes.HideSelection = false;
			this.treeViewAssetTypes.LabelEdit = false;
			this.treeViewAssetTypes.Location = new System.Drawing.Point(0, 25);
			this.treeViewAssetTypes.Name = "treeViewAssetTypes";
			treeNode1.Name = "0";
			treeNode1.Text = "All Asset Types";
			this.treeViewAssetTypes.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			treeNode1});
			this.treeViewAssetTypes.Size = new System.Drawing.Size(214, 353);
			this.treeViewAssetTypes.TabIndex = 1;
			this.treeViewAssetTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewAssetTypes_AfterSelect);
			// 
			// toolStripAssetTypes
			// 
			this.toolStripAssetTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.toolStripAssetTypes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripAssetTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonNewAssetType});
			this.toolStripAssetTypes.Location = new System.Drawing.Point(0, 0);
			this.toolStripAssetTypes.Name = "toolStripAssetTypes";
			this.toolStripAssetTypes.Size = new System.Drawing.Size(214, 25);
			this.toolStripAssetTypes.TabIndex = 0;
			// 
			// toolStripButtonNewAssetType
			// 
			this.toolStripButtonNewAssetType.Image = global::AssetManager.Properties.Resources.NewFolderHS;
			this.toolStripButtonNewAssetType.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonNewAssetType.Name = "toolStripButtonNewAssetType";
			this.toolStripButtonNewAssetType.Size = new System.Drawing.Size(75, 22);
			this.toolStripButtonNewAssetType.Text = "New Type";
			this.toolStripButtonNewAssetType.Click += new System.EventHandler(this.toolStripButtonNewAssetType_Click);
			// 
			// tabPageLocations
			// 
			this.tabPageLocations.Controls.Add(this.treeViewLocations);
			this.tabPageLocations.Controls.Add(this.toolStripLocations);
			this.tabPageLocations.Location = new System.Drawing.Point(4, 22);
			this.tabPageLocations.Name = "tabPageLocations";
			this.tabPageLocations.Size = new System.Drawing.Size(214, 378);
			this.tabPageLocations.TabIndex = 1;
			this.tabPageLocations.Text = "Locations";
			this.tabPageLocations.UseVisualStyleBackColor = true;
			// 
			// treeViewLocations
			// 
			this.treeViewLocations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewLocations.FullRowSelect = true;
			this.treeViewLocations.HideSelection = false;
			this.treeViewLocations.LabelEdit = false;
			this.treeViewLocations.Location = new System.Drawing.Point(0, 25);
			this.treeViewLocations.Name = "treeViewLocations";
			treeNode2.Name = "0";
			treeNode2.Text = "All Locations";
			this.treeViewLocations.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			treeNode2});
			this.treeViewLocations.Size = new System.Drawing.Size(214, 353);
			this.treeViewLocations.TabIndex = 1;
			this.treeViewLocations.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLocations_AfterSelect);
			// 
			// toolStripLocations
			// 
			this.toolStripLocations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.toolStripLocations.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripLocations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonNewLocation});
			this.toolStripLocations.Location = new System.Drawing.Point(0, 0);
			this.toolStripLocations.Name = "toolStripLocations";
			this.toolStripLocations.Size = new System.Drawing.Size(214, 25);
			this.toolStripLocations.TabIndex = 0;
			// 
			// toolStripButtonNewLocation
			// 
			this.toolStripButtonNewLocation.Image = global::AssetManager.Properties.Resources.NewFolderHS;
			this.toolStripButtonNewLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonNewLocation.Name = "toolStripButtonNewLocation";
			this.toolStripButtonNewLocation.Size = new System.Drawing.Size(93, 22);
			this.toolStripButtonNewLocation.Text = "New Location";
			this.toolStripButtonNewLocation.Click += new System.EventHandler(this.toolStripButtonNewLocation_Click);
			// 
			// AssetNavigation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControlNavigation);
			this.Name = "AssetNavigation";
			this.Size = new System.Drawing.Size(222, 404);
			this.tabControlNavigation.ResumeLayout(false);
			this.tabPageAssetTypes.ResumeLayout(false);
			this.tabPageAssetTypes.PerformLayout();
			this.toolStripAssetTypes.ResumeLayout(false);
			this.toolStripAssetTypes.PerformLayout();
			this.tabPageLocations.ResumeLayout(false);
			this.tabPageLocations.PerformLayout();
			this.toolStripLocations.ResumeLayout(false);
			this.toolStripLocations.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl tabControlNavigation;
		private System.Windows.Forms.TabPage tabPageAssetTypes;
		private AssetManager.Forms.Controls.KZTreeViewForListViews treeViewAssetTypes;
		private System.Windows.Forms.ToolStrip toolStripAssetTypes;
		private System.Windows.Forms.ToolStripButton toolStripButtonNewAssetType;
		private System.Windows.Forms.TabPage tabPageLocations;
		private AssetManager.Forms.Controls.KZTreeViewForListViews treeViewLocations;
		private System.Windows.Forms.ToolStrip toolStripLocations;
		private System.Windows.Forms.ToolStripButton toolStripButtonNewLocation;
	}
}
