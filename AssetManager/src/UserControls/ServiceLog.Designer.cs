namespace AssetManager.UserControls
{
	partial class ServiceLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceLog));
            this.toolStripServiceLog = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonServiceReport = new System.Windows.Forms.ToolStripButton();
            this.gridBase1 = new GridBase();
            this.toolStripServiceLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripServiceLog
            // 
            this.toolStripServiceLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStripServiceLog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripServiceLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.helpToolStripButton,
            this.toolStripButtonServiceReport});
            this.toolStripServiceLog.Location = new System.Drawing.Point(0, 0);
            this.toolStripServiceLog.Name = "toolStripServiceLog";
            this.toolStripServiceLog.Size = new System.Drawing.Size(388, 25);
            this.toolStripServiceLog.TabIndex = 0;
            this.toolStripServiceLog.Text = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(115, 22);
            this.newToolStripButton.Text = "&New Service Entry";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(53, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Visible = false;
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Visible = false;
            // 
            // toolStripButtonServiceReport
            // 
            this.toolStripButtonServiceReport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonServiceReport.Image")));
            this.toolStripButtonServiceReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonServiceReport.Name = "toolStripButtonServiceReport";
            this.toolStripButtonServiceReport.Size = new System.Drawing.Size(98, 22);
            this.toolStripButtonServiceReport.Text = "&Service Report";
            this.toolStripButtonServiceReport.Click += new System.EventHandler(this.toolStripButtonServiceReport_Click);
            // 
            // gridBase1
            // 
            this.gridBase1.BackColor = System.Drawing.Color.White;
            this.gridBase1.DataSource = null;
            this.gridBase1.DisplayZeroItemsMessage = false;
            this.gridBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBase1.GridId = -1;
            this.gridBase1.GridItemType = "Item";
            this.gridBase1.IncludeDefaultContextMenu = false;
            this.gridBase1.Location = new System.Drawing.Point(0, 25);
            this.gridBase1.Name = "gridBase1";
            this.gridBase1.RecordType = "Record";
            this.gridBase1.Size = new System.Drawing.Size(329, 184);
            this.gridBase1.TabIndex = 4;
            this.gridBase1.WarnUserOnDelete = true;
            this.gridBase1.ZeroItemsMessage = "To add an item to this grid, use the toolbar buttons, or right-click anywhere on " +
                "the grid to select from the context menu.";
            this.gridBase1.DeleteItemClicked += new System.EventHandler<DataGridViewSelectedRowCollectionEventArgs>(this.gridBase1_DeleteItemClicked);
            // 
            // ServiceLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gridBase1);
            this.Controls.Add(this.toolStripServiceLog);
            this.Name = "ServiceLog";
            this.Size = new System.Drawing.Size(388, 255);
            this.toolStripServiceLog.ResumeLayout(false);
            this.toolStripServiceLog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.ToolStrip toolStripServiceLog;
		private System.Windows.Forms.ToolStripButton newToolStripButton;
		private System.Windows.Forms.ToolStripButton openToolStripButton;
		private System.Windows.Forms.ToolStripButton helpToolStripButton;
		private GridBase gridBase1;
		private System.Windows.Forms.ToolStripButton toolStripButtonServiceReport;
	}
}
