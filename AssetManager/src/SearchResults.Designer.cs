namespace AssetManager
{
	partial class SearchResults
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panelHeader = new Krypton.Toolkit.KryptonPanel();
			this.labelSearchString = new Krypton.Toolkit.KryptonLabel();
			this.labelResultCount = new Krypton.Toolkit.KryptonLabel();
			this.listViewResults = new System.Windows.Forms.ListView();
			this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDetails = new System.Windows.Forms.ColumnHeader();
			this.panelButtons = new Krypton.Toolkit.KryptonPanel();
			this.buttonOpen = new Krypton.Toolkit.KryptonButton();
			this.buttonClose = new Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelHeader
			// 
			this.panelHeader.Controls.Add(this.labelSearchString);
			this.panelHeader.Controls.Add(this.labelResultCount);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(584, 30);
			this.panelHeader.TabIndex = 0;
			// 
			// labelSearchString
			// 
			this.labelSearchString.Location = new System.Drawing.Point(8, 5);
			this.labelSearchString.Name = "labelSearchString";
			this.labelSearchString.Size = new System.Drawing.Size(420, 20);
			this.labelSearchString.TabIndex = 0;
			this.labelSearchString.Values.Text = "";
			// 
			// labelResultCount
			// 
			this.labelResultCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelResultCount.Location = new System.Drawing.Point(456, 5);
			this.labelResultCount.Name = "labelResultCount";
			this.labelResultCount.Size = new System.Drawing.Size(120, 20);
			this.labelResultCount.TabIndex = 1;
			this.labelResultCount.Values.Text = "";
			// 
			// listViewResults
			// 
			this.listViewResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderType,
			this.columnHeaderName,
			this.columnHeaderDetails});
			this.listViewResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewResults.FullRowSelect = true;
			this.listViewResults.GridLines = true;
			this.listViewResults.HideSelection = false;
			this.listViewResults.Location = new System.Drawing.Point(0, 30);
			this.listViewResults.MultiSelect = false;
			this.listViewResults.Name = "listViewResults";
			this.listViewResults.Size = new System.Drawing.Size(584, 291);
			this.listViewResults.TabIndex = 1;
			this.listViewResults.UseCompatibleStateImageBehavior = false;
			this.listViewResults.View = System.Windows.Forms.View.Details;
			this.listViewResults.DoubleClick += new System.EventHandler(this.listViewResults_DoubleClick);
			this.listViewResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewResults_KeyDown);
			// 
			// columnHeaderType
			// 
			this.columnHeaderType.Text = "Type";
			this.columnHeaderType.Width = 90;
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "Name";
			this.columnHeaderName.Width = 220;
			// 
			// columnHeaderDetails
			// 
			this.columnHeaderDetails.Text = "Details";
			this.columnHeaderDetails.Width = 250;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonOpen);
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 321);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(584, 40);
			this.panelButtons.TabIndex = 2;
			// 
			// buttonOpen
			// 
			this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOpen.Location = new System.Drawing.Point(398, 8);
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.Size = new System.Drawing.Size(85, 25);
			this.buttonOpen.TabIndex = 0;
			this.buttonOpen.Values.Text = "Open";
			this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Location = new System.Drawing.Point(489, 8);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(85, 25);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Values.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// SearchResults
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 361);
			this.Controls.Add(this.listViewResults);
			this.Controls.Add(this.panelButtons);
			this.Controls.Add(this.panelHeader);
			this.Name = "SearchResults";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Search Results";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchResults_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
			this.panelHeader.ResumeLayout(false);
			this.panelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private Krypton.Toolkit.KryptonPanel panelHeader;
		private Krypton.Toolkit.KryptonLabel labelSearchString;
		private Krypton.Toolkit.KryptonLabel labelResultCount;
		private System.Windows.Forms.ListView listViewResults;
		private System.Windows.Forms.ColumnHeader columnHeaderType;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private System.Windows.Forms.ColumnHeader columnHeaderDetails;
		private Krypton.Toolkit.KryptonPanel panelButtons;
		private Krypton.Toolkit.KryptonButton buttonOpen;
		private Krypton.Toolkit.KryptonButton buttonClose;
	}
}
