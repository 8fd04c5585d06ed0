/*
 * Collects assets for check-in from scanned or typed codes, lists them, and lets subscribers to
 * CheckIn and RemoveItems act on that list. Keystrokes in the add-item box go into PressedKeyQueue
 * tagged as text-box input. Its ItemScanned event or the Enter key then runs SearchAssets, which
 * drives the shared Searcher. A single checked-out match is added through AddAsset, while several
 * matches open SearchResults, which calls back into this form. _lastScanTime is shared by the
 * TextChanged clearing and the ItemScanned debounce, and the static subscriptions made in the
 * constructor are removed in FormClosed.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using AssetManager.BLL;
using TelreRo.Common;
using Krypton.Toolkit;
using BLL;
using AssetManager.BLL;
using AssetManager.Presenters;
using AssetManager;
using System.ComponentModel;

namespace AssetManager
{
    /// <summary>
    /// Summary description for Check In.
    /// </summary>
    public class CheckInForm : ThreePanelFormBase
    {
        /// <summary>
        /// One reusable business object: AddAsset reloads it by primary key on every call, so its
        /// fields only describe the most recently loaded asset.
        /// </summary>
        private readonly global::BLL.DooDads.AssetsWithOptionalNotes _assets;
        
        #region WinForm Designer Construction

        #region Form members

        /// <summary>
        /// contextMenuStrip1 is created with this container, so disposing the container in Dispose
        /// also disposes the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Krypton.Toolkit.KryptonLabel label5;
        private System.Windows.Forms.TextBox textBoxComments;
        private KryptonLabel labelSetStatus;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private KryptonButton buttonAddItem;
        private System.Windows.Forms.TextBox textBoxAddItem;
        private System.Windows.Forms.ListView listViewAssets;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderAssetNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;
        private System.Windows.Forms.ColumnHeader columnHeaderCheckedOutDate;
        private System.Windows.Forms.ColumnHeader columnHeaderDueDate;
        private System.Windows.Forms.ColumnHeader columnHeaderCustodian;
        private Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private TelreRo.Common.Forms.Controls.KZComboBox kryptonComboBoxLocation;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private KryptonCheckBox kryptonCheckBoxReceipt;
        private KryptonButton kryptonButtonHelp;
        private System.Windows.Forms.Label LabelScanResult;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeItemsToolStripMenuItem;
        private KryptonButton kryptonButtonStatusSearch;
        private KryptonButton kryptonButtonLocationSearch;
        /// <summary>
        /// Initialised when the form is constructed, so for the first 100 ms any text is cleared
        /// and for the first 500 ms scans are ignored, just as after an accepted scan.
        /// </summary>
        DateTime _lastScanTime = DateTime.Now;

        #endregion

        #region Events

        /// <summary>
        /// Raised only by buttonOk_Click; the form does not check assets in or close itself.
        /// </summary>
        public event System.EventHandler CheckIn;
        /// <summary>
        /// Raised by the Delete key and the context menu; the form removes nothing itself, but
        /// subscribers can read SelectedAssetIDs and call RemoveAsset.
        /// </summary>
        public event System.EventHandler RemoveItems;

        #endregion

        #region Initialization and Disposal

        /// <summary>
        /// InitializeComponent must run first: the following lines subscribe to controls it
        /// creates, and PrintCheckInReceipt writes to the checkbox it creates.
        /// </summary>
        public CheckInForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            _assets = new global::BLL.DooDads.AssetsWithOptionalNotes();

            // Application.Idle is a static event, so this subscription keeps the form reachable
            // for as long as it stays attached.
            Application.Idle += new EventHandler(Application_Idle);

            // With KeyPreview on, the form's KeyDown sees keys before the focused control does, so
            // F1 and Delete work wherever focus is.
            KeyPreview = true;
            KeyDown += new System.Windows.Forms.KeyEventHandler(CheckInForm_KeyDown);

            // This sets the receipt checkbox from the saved setting. Once the form is built, the
            // property reads and writes the checkbox directly.
            PrintCheckInReceipt = AppSettings.Default.PrintCheckInReceipt;

            // PressedKeyQueue.ItemScanned is static. FormClosed removes this handler so a closed
            // form does not keep receiving scans.
            PressedKeyQueue.ItemScanned += new EventHandler(this.PressedKeyQueue_ItemScanned);
            // Every character typed or scanned into the add-item box reaches PressedKeyQueue
            // through this handler.
            textBoxAddItem.KeyPress += new KeyPressEventHandler(this.textBoxAddItem_KeyPress);
            textBoxAddItem.TextChanged += new EventHandler(textBoxAddItem_TextChanged);
            FormClosed += new FormClosedEventHandler(this.CheckInForm_FormClosed);
            textBoxAddItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAddItem_KeyDown);
            // Load runs after construction, when the form is about to be shown, so it is
            // positioned once per showing.
            Load += new EventHandler(CheckInForm_Load);

            //If the barcode terminator is a tab then allow typing of tabs from input devices to be treated as tabs and not as terminate signals
            textBoxAddItem.AcceptsTab = PressedKeyQueue.BarcodeTerminationCharacter == "\t";
        }

        #endregion

        #region WinForms Designer Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call; on the finalizer path the
			// managed components are left alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is always disposed, whichever path is taken.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label5 = new Krypton.Toolkit.KryptonLabel();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.comboBoxStatus = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.labelSetStatus = new Krypton.Toolkit.KryptonLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonAddItem = new Krypton.Toolkit.KryptonButton();
            this.textBoxAddItem = new System.Windows.Forms.TextBox();
            this.listViewAssets = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAssetNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCheckedOutDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDueDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCustodian = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonComboBoxLocation = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.kryptonBorderEdge1 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonCheckBoxReceipt = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonButtonHelp = new Krypton.Toolkit.KryptonButton();
            this.LabelScanResult = new System.Windows.Forms.Label();
            this.kryptonButtonStatusSearch = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonLocationSearch = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStatus)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelTitle.Size = new System.Drawing.Size(699, 50);
            this.labelTitle.Values.Text = "Check In";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(162, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonCancel.Size = new System.Drawing.Size(89, 29);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            this.buttonCancel.Values.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(6, 12);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonOk.Size = new System.Drawing.Size(149, 28);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            this.buttonOk.Values.Image = global::AssetManager.Properties.Resources.CheckIn1;
            this.buttonOk.Values.Text = "Complete Check In";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.HeaderStyle = global::Krypton.Toolkit.HeaderStyle.Primary;
            this.kryptonHeader1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonHeader1.Size = new System.Drawing.Size(699, 50);
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Values.Description = " ";
            this.kryptonHeader1.Values.Heading = " Check In";
            this.kryptonHeader1.Values.Image = null;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.kryptonButtonLocationSearch);
            this.panelMiddle.Controls.Add(this.kryptonButtonStatusSearch);
            this.panelMiddle.Controls.Add(this.kryptonCheckBoxReceipt);
            this.panelMiddle.Controls.Add(this.kryptonBorderEdge1);
            this.panelMiddle.Controls.Add(this.kryptonLabel1);
            this.panelMiddle.Controls.Add(this.kryptonComboBoxLocation);
            this.panelMiddle.Controls.Add(this.groupBox1);
            this.panelMiddle.Controls.Add(this.labelSetStatus);
            this.panelMiddle.Controls.Add(this.comboBoxStatus);
            this.panelMiddle.Controls.Add(this.label5);
            this.panelMiddle.Controls.Add(this.textBoxComments);
            this.panelMiddle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelMiddle.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelMiddle.Size = new System.Drawing.Size(699, 397);
            this.panelMiddle.TabIndex = 0;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.LabelScanResult);
            this.panelBottomLeft.Controls.Add(this.kryptonButtonHelp);
            this.panelBottomLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelBottomLeft.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelBottomLeft.Size = new System.Drawing.Size(434, 48);
            this.panelBottomLeft.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(434, 2);
            this.panel1.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panel1.Size = new System.Drawing.Size(265, 48);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 285);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 16);
            this.label5.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.TabIndex = 15;
            this.label5.Values.Text = "Comments:";
            // 
            // textBoxComments
            // 
            this.textBoxComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxComments.Location = new System.Drawing.Point(126, 284);
            this.textBoxComments.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.Size = new System.Drawing.Size(558, 67);
            this.textBoxComments.TabIndex = 5;
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.DropDownWidth = 197;
            this.comboBoxStatus.Location = new System.Drawing.Point(126, 225);
            this.comboBoxStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size(211, 22);
            this.comboBoxStatus.TabIndex = 1;
            // 
            // labelSetStatus
            // 
            this.labelSetStatus.Location = new System.Drawing.Point(16, 228);
            this.labelSetStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelSetStatus.Name = "labelSetStatus";
            this.labelSetStatus.Size = new System.Drawing.Size(82, 16);
            this.labelSetStatus.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetStatus.TabIndex = 3;
            this.labelSetStatus.Values.Text = "Set Status To:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.buttonAddItem);
            this.groupBox1.Controls.Add(this.textBoxAddItem);
            this.groupBox1.Controls.Add(this.listViewAssets);
            this.groupBox1.Location = new System.Drawing.Point(14, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(671, 204);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Items to Check In";
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.AutoSize = true;
            this.buttonAddItem.Location = new System.Drawing.Point(240, 168);
            this.buttonAddItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(80, 27);
            this.buttonAddItem.TabIndex = 2;
            this.buttonAddItem.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            this.buttonAddItem.Values.Image = global::AssetManager.Properties.Resources.viewmag16;
            this.buttonAddItem.Values.Text = "Search";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // textBoxAddItem
            // 
            this.textBoxAddItem.AcceptsTab = true;
            this.textBoxAddItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxAddItem.Location = new System.Drawing.Point(7, 171);
            this.textBoxAddItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxAddItem.Multiline = true;
            this.textBoxAddItem.Name = "textBoxAddItem";
            this.textBoxAddItem.Size = new System.Drawing.Size(226, 22);
            this.textBoxAddItem.TabIndex = 1;
            // 
            // listViewAssets
            // 
            this.listViewAssets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewAssets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderAssetNumber,
            this.columnHeaderDescription,
            this.columnHeaderCheckedOutDate,
            this.columnHeaderDueDate,
            this.columnHeaderCustodian});
            this.listViewAssets.ContextMenuStrip = this.contextMenuStrip1;
            this.listViewAssets.FullRowSelect = true;
            this.listViewAssets.GridLines = true;
            this.listViewAssets.Location = new System.Drawing.Point(7, 23);
            this.listViewAssets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listViewAssets.Name = "listViewAssets";
            this.listViewAssets.Size = new System.Drawing.Size(656, 140);
            this.listViewAssets.TabIndex = 0;
            this.listViewAssets.UseCompatibleStateImageBehavior = false;
            this.listViewAssets.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderAssetNumber
            // 
            this.columnHeaderAssetNumber.Text = "Asset Number";
            this.columnHeaderAssetNumber.Width = 84;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "Description";
            this.columnHeaderDescription.Width = 185;
            // 
            // columnHeaderCheckedOutDate
            // 
            this.columnHeaderCheckedOutDate.Text = "Checked Out";
            this.columnHeaderCheckedOutDate.Width = 85;
            // 
            // columnHeaderDueDate
            // 
            this.columnHeaderDueDate.Text = "Due";
            this.columnHeaderDueDate.Width = 70;
            // 
            // columnHeaderCustodian
            // 
            this.columnHeaderCustodian.Text = "Custodian";
            this.columnHeaderCustodian.Width = 125;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeItemsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(148, 26);
            // 
            // removeItemsToolStripMenuItem
            // 
            this.removeItemsToolStripMenuItem.Name = "removeItemsToolStripMenuItem";
            this.removeItemsToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.removeItemsToolStripMenuItem.Text = "Remove item(s)";
            this.removeItemsToolStripMenuItem.Click += new System.EventHandler(this.removeItemsToolStripMenuItem_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(16, 259);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(92, 16);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 21;
            this.kryptonLabel1.Values.Text = "Set Location To:";
            // 
            // kryptonComboBoxLocation
            // 
            this.kryptonComboBoxLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kryptonComboBoxLocation.DropDownWidth = 197;
            this.kryptonComboBoxLocation.Location = new System.Drawing.Point(126, 255);
            this.kryptonComboBoxLocation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonComboBoxLocation.Name = "kryptonComboBoxLocation";
            this.kryptonComboBoxLocation.Size = new System.Drawing.Size(211, 22);
            this.kryptonComboBoxLocation.TabIndex = 3;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 396);
            this.kryptonBorderEdge1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(699, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonCheckBoxReceipt
            // 
            this.kryptonCheckBoxReceipt.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxReceipt.Location = new System.Drawing.Point(461, 360);
            this.kryptonCheckBoxReceipt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonCheckBoxReceipt.Name = "kryptonCheckBoxReceipt";
            this.kryptonCheckBoxReceipt.Size = new System.Drawing.Size(143, 20);
            this.kryptonCheckBoxReceipt.TabIndex = 22;
            this.kryptonCheckBoxReceipt.Values.Text = "Print Check In Receipt";
            // 
            // kryptonButtonHelp
            // 
            this.kryptonButtonHelp.AutoSize = true;
            this.kryptonButtonHelp.ButtonStyle = Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButtonHelp.Location = new System.Drawing.Point(16, 13);
            this.kryptonButtonHelp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonButtonHelp.Name = "kryptonButtonHelp";
            this.kryptonButtonHelp.Size = new System.Drawing.Size(37, 29);
            this.kryptonButtonHelp.TabIndex = 11;
            this.kryptonButtonHelp.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            this.kryptonButtonHelp.Values.Image = global::AssetManager.Properties.Resources.help16;
            this.kryptonButtonHelp.Values.Text = "";
            this.kryptonButtonHelp.Click += new System.EventHandler(this.kryptonButtonHelp_Click);
            // 
            // LabelScanResult
            // 
            this.LabelScanResult.BackColor = System.Drawing.Color.Transparent;
            this.LabelScanResult.Dock = System.Windows.Forms.DockStyle.Right;
            this.LabelScanResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelScanResult.ForeColor = System.Drawing.Color.Red;
            this.LabelScanResult.Location = new System.Drawing.Point(183, 0);
            this.LabelScanResult.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelScanResult.Name = "LabelScanResult";
            this.LabelScanResult.Size = new System.Drawing.Size(251, 48);
            this.LabelScanResult.TabIndex = 12;
            this.LabelScanResult.Text = "Scan Result: ";
            this.LabelScanResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelScanResult.Visible = false;
            // 
            // kryptonButtonStatusSearch
            // 
            this.kryptonButtonStatusSearch.Location = new System.Drawing.Point(344, 224);
            this.kryptonButtonStatusSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonButtonStatusSearch.Name = "kryptonButtonStatusSearch";
            this.kryptonButtonStatusSearch.Size = new System.Drawing.Size(26, 25);
            this.kryptonButtonStatusSearch.TabIndex = 2;
            this.kryptonButtonStatusSearch.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            this.kryptonButtonStatusSearch.Values.Image = global::AssetManager.Properties.Resources.magnifier16;
            this.kryptonButtonStatusSearch.Values.Text = "";
            this.kryptonButtonStatusSearch.Click += new System.EventHandler(this.kryptonButtonStatusSearch_Click);
            // 
            // kryptonButtonLocationSearch
            // 
            this.kryptonButtonLocationSearch.Location = new System.Drawing.Point(344, 255);
            this.kryptonButtonLocationSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonButtonLocationSearch.Name = "kryptonButtonLocationSearch";
            this.kryptonButtonLocationSearch.Size = new System.Drawing.Size(26, 25);
            this.kryptonButtonLocationSearch.TabIndex = 4;
            this.kryptonButtonLocationSearch.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            this.kryptonButtonLocationSearch.Values.Image = global::AssetManager.Properties.Resources.magnifier16;
            this.kryptonButtonLocationSearch.Values.Text = "";
            this.kryptonButtonLocationSearch.Click += new System.EventHandler(this.kryptonButtonLocationSearch_Click);
            // 
            // CheckInForm
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.ClientSize = new System.Drawing.Size(699, 497);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "CheckInForm";
            this.Text = "Asset Manager";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStatus)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxLocation)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion

		#endregion

        #region Form Events

        /// <summary>
        /// Form.ActiveForm is read at Load time and can be null when no form of the application is
        /// active.
        /// </summary>
        private void CheckInForm_Load(object sender, EventArgs e)
        {
            TelreRo.Common.Utilities.LoadInActiveScreen(this, Form.ActiveForm);
        }

        /// <summary>
        /// For example, if a scan is accepted at t=0, a stray character at t=40 ms is cleared,
        /// while a character typed at t=150 ms stays.
        /// </summary>
        private void textBoxAddItem_TextChanged(object sender, EventArgs e)
        {
            // Text that arrives within 100 ms of an accepted scan is cleared. This throws away
            // characters the scanner sends after the terminator before they can become the start
            // of the next code.
            if (DateTime.Now - _lastScanTime  < new TimeSpan(0, 0, 0, 0, 100))
            {
                textBoxAddItem.Clear();
            }
        }

        /// <summary>
        /// A Tab in an empty box moves focus to the status combo without being queued, unless Tab
        /// is the terminator. A Tab typed after other text is queued like any other key.
        /// </summary>
        private void textBoxAddItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            //If the barcode terminator is a tab then allow typing of tabs from input devices to be treated as tabs and not as terminate signals
            if (e.KeyChar == '\t' && textBoxAddItem.Text.Length == 0 && AssetManager.BLL.PressedKeyQueue.BarcodeTerminationCharacter != "\t")
            {
                comboBoxStatus.Focus();
                return;
            }
            // Only keys marked as coming from this text box make PressedKeyQueue_ItemScanned run a
            // search. The source has to be set before the key is added.
            AssetManager.BLL.PressedKeyQueue.KeySource = AssetManager.BLL.PressedKeyQueue.KeySourceType.TextBox;
            AssetManager.BLL.PressedKeyQueue.Add(new global::BLL.PressedKeyInfo(e.KeyChar));
        }

        /// <summary>
        /// KeyDown fires before KeyPress, so the Enter check runs before the key reaches the queue.
        /// </summary>
        private void textBoxAddItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is routed through the same handler as a completed scan, so typed codes get
                // the same 500 ms debounce and the same text-box source check.
                this.PressedKeyQueue_ItemScanned(null, null);
            }
        }

        /// <summary>
        /// Worked example: a search that ends at t=1200 ms resets the timestamp, so a call at
        /// t=1500 ms is dropped and one at t=1800 ms is accepted.
        /// </summary>
        private void PressedKeyQueue_ItemScanned(object sender, EventArgs e)
        {
            // Scans arriving within 500 ms of the last accepted one are dropped. The Enter key
            // handler and the queue's ItemScanned event can both fire for one scan, so without
            // this guard the same code would be searched twice.
            if (DateTime.Now - _lastScanTime < new TimeSpan(0, 0, 0, 0, 500))
            {
                return;
            }
            _lastScanTime = DateTime.Now;
            // Calls whose key source is not the text box still update _lastScanTime but run no
            // search, so they also hold off text-box scans for 500 ms.
            if (PressedKeyQueue.KeySource == PressedKeyQueue.KeySourceType.TextBox)
            {
                SearchAssets();
                this.textBoxAddItem.Clear();
            }
            // The timestamp is set again after the search because SearchAssets can run a long time
            // (sound, flashing label, results window). Measuring the 500 ms window from the end
            // keeps a trailing terminator or Enter from starting a second search.
            _lastScanTime = DateTime.Now;
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // OK is enabled whenever the application goes idle and the list is not empty. The
            // handler is attached in the constructor and detached in FormClosed.
            buttonOk.Enabled = listViewAssets.Items.Count > 0;
        }

        /// <summary>
        /// Close raises FormClosed, which detaches the static ItemScanned and Idle handlers.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With no subscriber attached, clicking OK does nothing visible.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            if (CheckIn != null)
            {
                // This passes null as the sender. Subscribers read the form's public properties
                // (AssetIDs, Comments, StatusSelection, LocationSelection) for the data.
                this.CheckIn(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The Search button calls SearchAssets directly, so it skips the 500 ms debounce and does
        /// not update _lastScanTime.
        /// </summary>
        private void buttonAddItem_Click(object sender, System.EventArgs e)
        {
            this.SearchAssets();
        }

        /// <summary>
        /// KeyData includes modifiers, so only a bare F1 or a bare Delete matches; Shift+Delete,
        /// for example, does nothing here.
        /// </summary>
        private void CheckInForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                // F1 builds the help file path from the startup folder here, while the help button
                // goes through Program.OpenHelp with the same topic.
                TelreRo.Common.Utilities.OpenHelp(Application.StartupPath + "\\AssetManagerUserGuide.chm" , "Check_In.htm");
            }

            if (e.KeyData == Keys.Delete && !textBoxComments.Focused && !textBoxAddItem.Focused)
            {
                // The form-level Delete key raises RemoveItems unless a text box has focus.
                if (RemoveItems != null)
                {
                    this.RemoveItems(null, EventArgs.Empty);
                }
            }
        }

        private void kryptonButtonHelp_Click(object sender, EventArgs e)
        {
            Program.OpenHelp("Check_In.htm");
        }

        /// <summary>
        /// Unlike the Delete key, the context menu raises RemoveItems whatever control has focus.
        /// </summary>
        private void removeItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveItems?.Invoke(null, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Removing a new delegate works because delegates compare equal when target and method
        /// match, so these lines undo the constructor's subscriptions.
        /// </summary>
        private void CheckInForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            PressedKeyQueue.ItemScanned -= new EventHandler(this.PressedKeyQueue_ItemScanned);
            Application.Idle -= new EventHandler(Application_Idle);
        }

        private void kryptonButtonStatusSearch_Click(object sender, EventArgs e)
        {
            // The presenter gets the status combo itself and the pick-list name "Status"; the
            // location button below uses a separate hierarchical search on the location combo.
            SearchSelectionFieldValuesFormPresenter.SearchStandardPickList(this.comboBoxStatus, "Status");
        }

        private void kryptonButtonLocationSearch_Click(object sender, EventArgs e)
        {
            SearchSelectionFieldValuesFormPresenter.SearchHierarchicalAssetLocationsPickList(this.kryptonComboBoxLocation);
        }

        #region Public Methods / Properties

        /// <summary>
        /// Unlike SetFocusToAssetSearchField, this keeps any text already in the box.
        /// </summary>
        public void PrepareForAssetScan()
        {
            textBoxAddItem.Focus();
        }

        public void PrepareToAddComments()
        {
            textBoxComments.Focus();
        }

        /// <summary>
        /// AddAsset does not check whether the asset is checked out; SearchAssets checks that
        /// before its single-match call, and SearchResults can also call this through its
        /// CheckInForm reference.
        /// </summary>
        public void AddAsset(int assetId)
        {
            // If the key does not load, nothing happens: no sound, no message and no row.
            if (_assets.LoadByPrimaryKey(assetId))
            {
                // The first column holds the asset ID with width 0. Item.Name is the same ID so
                // ItemExists can find it with Items.Find, and AssetIDs and SelectedAssetIDs parse
                // Text back to int.
                ListViewItem item = new ListViewItem(assetId.ToString());

                item.Name = assetId.ToString();
                // Sub-items follow the column order after the hidden ID: asset number,
                // description, checked-out date, due date, then custodian.
                item.SubItems.Add(_assets.AssetBarcode);
                item.SubItems.Add(_assets.AssetName);
                item.SubItems.Add(_assets.s_CheckOutDate);
                item.SubItems.Add(_assets.s_DueDate);

                AssetManager.BLL.Personnel custodian = _assets.CustodianForDisplayNameOnly;

                // When there is no custodian, the row has one fewer sub-item and the Custodian
                // cell stays blank.
                if (custodian != null)
                {
                    item.SubItems.Add(custodian.DisplayName);
                }

                // The row is built before the duplicate check but is only added when its ID is not
                // already listed. A duplicate scan flashes a message and does not play the click
                // sound.
                if (!ItemExists(_assets.AssetID.ToString()))
                {
                    AMUtilities.PlaySound(AssetManager.Properties.Resources.clickSound);
                    listViewAssets.Items.Add(item);
                    // Add appends at the end, so index Count - 1 is the row just added and the
                    // list scrolls to it.
                    listViewAssets.EnsureVisible(listViewAssets.Items.Count - 1);
                    // A successful add hides any message left visible by an earlier
                    // FlashScanResult.
                    this.LabelScanResult.Visible = false;
                }
                else
                {
                    FlashScanResult("This item is already in the check-in list.");
                }
            }
        }

        /// <summary>
        /// The ID is matched against each row's Text; if no row matches, nothing changes.
        /// </summary>
        public void RemoveAsset(int assetID)
        {
            // If a matching item is found, removing it changes the collection being enumerated.
            // IDs are unique through ItemExists, so at most one row matches.
            foreach (ListViewItem listViewItem in listViewAssets.Items)
            {
                if (listViewItem.Text == assetID.ToString())
                {
                    listViewAssets.Items.Remove(listViewItem);
                }
            }
        }

        public void SetFocusToAssetSearchField()
        {
            // Clearing first means the next scan starts from an empty box.
            this.textBoxAddItem.Clear();
            this.textBoxAddItem.Focus();
        }

        /// <summary>
        /// This blocks the UI thread for about 3 × (100 + 250) = 1050 ms. It uses DoEvents so the
        /// label repaints, which means other input can be processed during the flash.
        /// </summary>
        private void FlashScanResult(string TextToFlash)
        {
            // The loop ends on FlashOn, so the message stays visible afterwards until a successful
            // AddAsset hides it.
            LabelScanResult.Text = TextToFlash;
            for (int i = 1; i <= 3; i++)  //flash message 3 times
            {
                FlashOff(100);
                FlashOn(250);   //show message for 1/4 of a second
            }
        }

        /// <summary>
        /// FlashOff and FlashOn differ only in the visibility they set; both repaint before
        /// sleeping so the change shows during the sleep.
        /// </summary>
        private void FlashOff(int TimeBetweenFlashes)
        {
            LabelScanResult.Visible = false;
            Application.DoEvents();  //we need this so that the form appears while the thread is sleeping
            System.Threading.Thread.Sleep(TimeBetweenFlashes);
        }

        private void FlashOn(int TimeBetweenFlashes)
        {
            LabelScanResult.Visible = true;
            Application.DoEvents(); //we need this so that the form appears while the thread is sleeping
            System.Threading.Thread.Sleep(TimeBetweenFlashes);
        }

        /// <summary>
        /// Hidden from designer serialization, so InitializeComponent never writes a value here.
        /// The constructor loads the value from AppSettings, and the setter changes only the
        /// checkbox, not the saved setting.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool PrintCheckInReceipt
        {
            get { return kryptonCheckBoxReceipt.Checked; }
            set
            {
                kryptonCheckBoxReceipt.Checked = value;
            }
        }

        /// <summary>
        /// Hidden from designer serialization like PrintCheckInReceipt, and read and written
        /// straight through to the comments box.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string Comments
        {
            get
            {
                return textBoxComments.Text;
            }
            set
            {
                textBoxComments.Text = value;
            }
        }

        /// <summary>
        /// The IDs are in list order. Each Text value must parse as an int, or Convert.ToInt32
        /// throws.
        /// </summary>
        public int[] AssetIDs
        {
            get
            {
                // The array is sized to the row count before filling, so an empty list gives an
                // empty array.
                int[] assetIDs = new int[listViewAssets.Items.Count];
                int i = 0;
                foreach (ListViewItem item in listViewAssets.Items)
                {
                    assetIDs[i] = Convert.ToInt32(item.Text);
                    i++;
                }

                return assetIDs;
            }
        }

        public int[] SelectedAssetIDs
        {
            get
            {
                // The IDs follow the order of the SelectedItems collection; with nothing selected
                // this returns an empty array.
                int[] selectedAssetIDs = new int[listViewAssets.SelectedItems.Count];
                int i = 0;
                foreach (ListViewItem selectedItem in listViewAssets.SelectedItems)
                {
                    selectedAssetIDs[i] = Convert.ToInt32(selectedItem.Text);
                    i++;
                }

                return selectedAssetIDs;
            }
        }

        /// <summary>
        /// This returns the control itself, so callers read its current selection and can also
        /// change it.
        /// </summary>
        public KryptonComboBox StatusSelection
        {
            get
            {
                return this.comboBoxStatus;
            }
        }

        public KryptonComboBox LocationSelection
        {
            get
            {
                return this.kryptonComboBoxLocation;
            }
        }

        #endregion

        private void SearchAssets()
        {
            // The wait cursor is restored in finally, even if the search throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Searcher.SearchAssetsOnly = true;
                Searcher.ReturnExactMatchOnBarcode = true;
                // The results of this pass land in Searcher.AssetSearchResult, and the switch
                // reads its row count.
                Searcher.Search(textBoxAddItem.Text, false);
                // Zero rows gives a warning. One row is added only if it is checked out. More than
                // one row opens the results window, which calls back into this form through its
                // CheckInForm reference.
                switch (Searcher.AssetSearchResult.RowCount)
                {
                    case 0:
                        AMUtilities.PlaySound(AssetManager.Properties.Resources.warningSound);
                        FlashScanResult("This item could not be found in the database.");
                        break;
                    case 1:
                        // For example, one row whose IsCheckedOut reads "true" is added; one that
                        // reads "false" plays the warning and flashes the message instead.
                        if (assetIsCheckedOut(Searcher.AssetSearchResult.ASSETID))
                        {
                            AddAsset(Searcher.AssetSearchResult.ASSETID);
                        }
                        else
                        {
                            AMUtilities.PlaySound(AssetManager.Properties.Resources.warningSound);
                            FlashScanResult("This item is already checked in. It must be checked out before it can be checked in again.");
                        }
                        break;
                    default:
                        // A new SearchResults is made for each multi-row search and replaces
                        // whatever Searcher.SearchForm held before.
                        Searcher.SearchForm = new SearchResults();
                        Searcher.SearchForm.CheckInForm = this;
                        Searcher.SearchForm.CheckInOutMode = CheckInOutMode.AddToCheckInList;
                        // The second Search call passes true and shows the results window. It runs
                        // while SearchAssetsOnly and ReturnExactMatchOnBarcode are still set, so
                        // the same filters apply as in the first pass.
                        Searcher.Search(textBoxAddItem.Text, true);
                        break;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Searcher's flags are shared. Resetting them in finally means other screens never
                // inherit asset-only or exact-barcode searching, even when the search throws.
                Searcher.SearchAssetsOnly = false;
                Searcher.ReturnExactMatchOnBarcode = false;
                // The box is cleared here even when the search throws; PressedKeyQueue_ItemScanned
                // clears it again afterwards, which leaves it empty.
                textBoxAddItem.Clear();
            }
        }

        /// <summary>
        /// A separate query loads only the ID and IsCheckedOut columns for this asset, so the check
        /// uses the value in the database at the time of the call.
        /// </summary>
        private bool assetIsCheckedOut(int assetId)
        {
            Assets assets = new Assets();
            assets.Query.AddResultColumn(Assets.ColumnNames.AssetID);
            assets.Query.AddResultColumn(Assets.ColumnNames.IsCheckedOut);
            assets.Where.AssetID.Value = assetId;
            assets.Query.Load();

            // IsCheckedOut is compared as the exact string "true", so any other casing or value
            // counts as not checked out.
            return (assets.IsCheckedOut == "true");
        }

        private bool ItemExists(string itemId)
        {
            // Find with false matches on each item's Name key, which AddAsset sets to the asset
            // ID, and does not search sub-items.
            return listViewAssets.Items.Find(itemId, false).Length > 0;
        }
    }
}
