namespace AssetManager.UserControls
{
    partial class PersonNavigation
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("All Groups");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonNavigation));
            this.tabControlAssetNavigation = new System.Windows.Forms.TabControl();
            this.tabPageAssetType = new System.Windows.Forms.TabPage();
            this.treeViewGroups = new System.Windows.Forms.TreeView();
            this.contextMenuStripPersonnel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControlAssetNavigation.SuspendLayout();
            this.tabPageAssetType.SuspendLayout();
            this.contextMenuStripPersonnel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlAssetNavigation
            // 
            this.tabControlAssetNavigation.Controls.Add(this.tabPageAssetType);
            this.tabControlAssetNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAssetNavigation.Location = new System.Drawing.Point(0, 0);
            this.tabControlAssetNavigation.Name = "tabControlAssetNavigation";
            this.tabControlAssetNavigation.SelectedIndex = 0;
            this.tabControlAssetNavigation.Size = new System.Drawing.Size(291, 220);
            this.tabControlAssetNavigation.TabIndex = 0;
            this.tabControlAssetNavigation.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlAssetNavigation_Selected);
            // 
            // tabPageAssetType
            // 
            this.tabPageAssetType.Controls.Add(this.treeViewGroups);
            this.tabPageAssetType.Location = new System.Drawing.Point(4, 22);
            this.tabPageAssetType.Name = "tabPageAssetType";
            this.tabPageAssetType.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAssetType.Size = new System.Drawing.Size(283, 194);
            this.tabPageAssetType.TabIndex = 0;
            this.tabPageAssetType.Text = "Group";
            this.tabPageAssetType.UseVisualStyleBackColor = true;
            // 
            // treeViewGroups
            // 
            this.treeViewGroups.AllowDrop = true;
            this.treeViewGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewGroups.ContextMenuStrip = this.contextMenuStripPersonnel;
            this.treeViewGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewGroups.ImageIndex = 5;
            this.treeViewGroups.ImageList = this.imageList1;
            this.treeViewGroups.LabelEdit = true;
            this.treeViewGroups.Location = new System.Drawing.Point(3, 3);
            this.treeViewGroups.Name = "treeViewGroups";
            treeNode1.Name = "0";
            treeNode1.Text = "All Groups";
            this.treeViewGroups.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeViewGroups.SelectedImageIndex = 4;
            this.treeViewGroups.ShowRootLines = false;
            this.treeViewGroups.Size = new System.Drawing.Size(277, 188);
            this.treeViewGroups.TabIndex = 0;
            this.treeViewGroups.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewGroups_DragDrop);
            this.treeViewGroups.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewGroups_DragOver);
            this.treeViewGroups.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewGroups_AfterLabelEdit);
            this.treeViewGroups.DragLeave += new System.EventHandler(this.treeViewGroups_DragLeave);
            this.treeViewGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewGroups_AfterSelect);
            this.treeViewGroups.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewGroups_BeforeLabelEdit);
            this.treeViewGroups.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewGroups_KeyDown);
            this.treeViewGroups.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewGroups_ItemDrag);
            this.treeViewGroups.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewGroups_MouseDown);
            // 
            // contextMenuStripPersonnel
            // 
            this.contextMenuStripPersonnel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGroupToolStripMenuItem,
            this.propertiesToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStripPersonnel.Name = "contextMenuStripPersonnel";
            this.contextMenuStripPersonnel.Size = new System.Drawing.Size(153, 114);
            // 
            // newGroupToolStripMenuItem
            // 
            this.newGroupToolStripMenuItem.Image = global::AssetManager.Properties.Resources.NewFolderHS;
            this.newGroupToolStripMenuItem.Name = "newGroupToolStripMenuItem";
            this.newGroupToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.newGroupToolStripMenuItem.Text = "New Group...";
            this.newGroupToolStripMenuItem.Click += new System.EventHandler(this.newGroupToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = global::AssetManager.Properties.Resources.EditTableHS;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.propertiesToolStripMenuItem.Text = "Properties...";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Image = global::AssetManager.Properties.Resources.RenameFolderHS;
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::AssetManager.Properties.Resources.DeleteFolderHS;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Folder 003.ico");
            this.imageList1.Images.SetKeyName(1, "Folder 002.ico");
            this.imageList1.Images.SetKeyName(2, "Folder.ico");
            this.imageList1.Images.SetKeyName(3, "folderopen.ico");
            this.imageList1.Images.SetKeyName(4, "OpenFolder.bmp");
            this.imageList1.Images.SetKeyName(5, "ClosedFolder.bmp");
            // 
            // PersonNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlAssetNavigation);
            this.Name = "PersonNavigation";
            this.Size = new System.Drawing.Size(291, 220);
            this.tabControlAssetNavigation.ResumeLayout(false);
            this.tabPageAssetType.ResumeLayout(false);
            this.contextMenuStripPersonnel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlAssetNavigation;
        private System.Windows.Forms.TabPage tabPageAssetType;
        private System.Windows.Forms.TreeView treeViewGroups;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPersonnel;
        private System.Windows.Forms.ToolStripMenuItem newGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;

    }
}
