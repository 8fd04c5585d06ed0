/*
 * A WinForms user control that lists the file attachments of one record, chosen by RecordType and
 * RecordNumber, and lets the user add, open, save a copy of and delete them. Build must run after
 * those two properties are set: it loads a listing without file contents into metaDataFiles,
 * creates an empty dataFiles collection for new rows, and fills the list view. Rows added during
 * the session go into both collections and are shown with a "NotSaved" id until Save writes them.
 * Opened attachments are copied to temporary files tracked in openedFiles, and Save reads edited
 * copies back. Deletions are queued in removedFiles and reach the database only through Save.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Collections;
using System.ComponentModel;
using MyGeneration.dOOdads;
using MyGeneration;
using TelreRo.Common.Services;
using TelreRo.Common.Forms;
using TelreRo.Common;
using AssetManager.BLL;
using AssetManager.Presenters;

namespace AssetManager.UserControls
{
    /// <summary>A File Attachment user control for use with forms that have file attachments.</summary>
    public class FileAttachments : System.Windows.Forms.UserControl
    {
        #region Designer Generated Code

        /// <summary>Creates the control and sets up the temporary file location.</summary>
        public FileAttachments()
        {
            InitializeComponent();
            newToolStripButton.DoubleClickEnabled = true;
            // Application.Idle is a static event, so this subscription keeps the control
            // referenced until Dispose removes it.
            Application.Idle += new EventHandler(Application_Idle);
            // These are static settings on TempFileManager; openToolStripButton_Click later
            // overwrites TempFileIdentifier per file before each temporary copy is created.
            TempFileManager.SubFolderName = "AMTEMP1";
            TempFileManager.TempFileIdentifier = "tmp1";
        }

        /// <summary>
        /// Picks an icon from imageListIcons by the last three characters of the name, lower-cased,
        /// so the numbers must match the key order set in InitializeComponent. For example,
        /// "Report.HTML" gives "tml" and returns 13 (rc_html.ico), and "photo.jpeg" gives "peg" and
        /// returns 14. A name shorter than three characters makes Substring throw.
        /// </summary>
        private int imageIndex(string fileName)
        {
            string ext = fileName.Substring(fileName.Length - 3).ToLower();

            switch (ext)
            {
                case "mdb":
                    return 1;
                case "xls":
                    return 7;
                case "txt":
                    return 0;
                case "ini":
                    return 3;
                case "doc":
                    return 10;
                case "pdf":
                    return 11;
                case "bmp":
                    return 12;
                case "tml":
                    return 13;
                case "htm":
                    return 13;
                case "jpg":
                    return 14;
                case "peg":
                    return 14;
                // Any other extension, including a name with no extension, gets index 2 (app.ico).
                default:
                    return 2;
            }
        }

        /// <summary>
        /// Listing rows for the record, loaded without FileData, plus any rows added this session;
        /// it drives the list view. It is null until Build runs.
        /// </summary>
        AssetManager.BLL.FileAttachments metaDataFiles;
        /// <summary>
        /// Holds only rows added this session, with their file contents and record link; Save
        /// writes them. It is null until Build runs.
        /// </summary>
        AssetManager.BLL.FileAttachments dataFiles;
        string recordtype;
        int recordnumber;

        /// <summary>The page to which this FileAttachments User control belongs</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.TabPage TabPageControl
        {
            // loadFiles passes this page to Utilities.AddNumberToTabPageText together with the
            // item count.
            get { return tabPageControl; }
            set { tabPageControl = value; }
        }

        System.Windows.Forms.TabPage tabPageControl;

        /// <summary>Returns a reference to metaDataFiles</summary>
        public AssetManager.BLL.FileAttachments Files
        {
            // Exposes the listing collection, not dataFiles, so callers see names and ids but no
            // file contents.
            get { return metaDataFiles; }
        }

        /// <summary>Gets or sets the RecordType property</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RecordType
        {
            get { return recordtype; }
            set { recordtype = value; }
        }

        /// <summary>Gets or sets the RecordNumber property</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int RecordNumber
        {
            get { return recordnumber; }
            set { recordnumber = value; }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStripFileAttachment;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ListView listViewFileAttachments;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderFileName;
        private System.Windows.Forms.OpenFileDialog openFileDialogAttachment;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAttachment;
        private System.Windows.Forms.ToolStripMenuItem addFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteFileToolStripMenuItem;
        private System.Windows.Forms.ImageList imageListIcons;
        private System.Windows.Forms.ColumnHeader columnHeaderIcon;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveAs;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // The handler is removed only on an explicit dispose, matching the subscription made
            // in the constructor.
            if (disposing)
            {
                Application.Idle -= new EventHandler(Application_Idle);
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ID column is created with width 0, so each item's id stays hidden while the code
        /// reads it as SubItems[1]; the file name is SubItems[2].
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileAttachments));
            this.toolStripFileAttachment = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.listViewFileAttachments = new System.Windows.Forms.ListView();
            this.columnHeaderIcon = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileName = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripAttachment = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialogAttachment = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripFileAttachment.SuspendLayout();
            this.contextMenuStripAttachment.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFileAttachment
            // 
            this.toolStripFileAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStripFileAttachment.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFileAttachment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.toolStripButtonSaveAs,
            this.toolStripButtonDelete});
            this.toolStripFileAttachment.Location = new System.Drawing.Point(0, 0);
            this.toolStripFileAttachment.Name = "toolStripFileAttachment";
            this.toolStripFileAttachment.Size = new System.Drawing.Size(229, 25);
            this.toolStripFileAttachment.TabIndex = 0;
            this.toolStripFileAttachment.Text = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // toolStripButtonSaveAs
            // 
            this.toolStripButtonSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveAs.Image = global::AssetManager.Properties.Resources.editcopy;
            this.toolStripButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAs.Name = "toolStripButtonSaveAs";
            this.toolStripButtonSaveAs.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveAs.Text = "Save As...";
            this.toolStripButtonSaveAs.Click += new System.EventHandler(this.toolStripButtonSaveAs_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = global::AssetManager.Properties.Resources.DeleteHS;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "&Delete";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // listViewFileAttachments
            // 
            this.listViewFileAttachments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderIcon,
            this.columnHeaderID,
            this.columnHeaderFileName});
            this.listViewFileAttachments.ContextMenuStrip = this.contextMenuStripAttachment;
            this.listViewFileAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFileAttachments.FullRowSelect = true;
            this.listViewFileAttachments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewFileAttachments.LargeImageList = this.imageListIcons;
            this.listViewFileAttachments.Location = new System.Drawing.Point(0, 25);
            this.listViewFileAttachments.Name = "listViewFileAttachments";
            this.listViewFileAttachments.Size = new System.Drawing.Size(229, 114);
            this.listViewFileAttachments.SmallImageList = this.imageListIcons;
            this.listViewFileAttachments.TabIndex = 1;
            this.listViewFileAttachments.UseCompatibleStateImageBehavior = false;
            this.listViewFileAttachments.View = System.Windows.Forms.View.Details;
            this.listViewFileAttachments.Resize += new System.EventHandler(this.listViewFileAttachments_Resize);
            this.listViewFileAttachments.DoubleClick += new System.EventHandler(this.listViewFileAttachments_DoubleClick);
            this.listViewFileAttachments.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listViewFileAttachments_KeyUp);
            // 
            // columnHeaderIcon
            // 
            this.columnHeaderIcon.Text = "";
            this.columnHeaderIcon.Width = 20;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderFileName
            // 
            this.columnHeaderFileName.Text = "File Name";
            this.columnHeaderFileName.Width = 160;
            // 
            // contextMenuStripAttachment
            // 
            this.contextMenuStripAttachment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFileToolStripMenuItem,
            this.openFileToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.deleteFileToolStripMenuItem});
            this.contextMenuStripAttachment.Name = "contextMenuStripAttachment";
            this.contextMenuStripAttachment.Size = new System.Drawing.Size(146, 92);
            // 
            // addFileToolStripMenuItem
            // 
            this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
            this.addFileToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.addFileToolStripMenuItem.Text = "Add file...";
            this.addFileToolStripMenuItem.Click += new System.EventHandler(this.addFileToolStripMenuItem_Click);
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.openFileToolStripMenuItem.Text = "Open file...";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // deleteFileToolStripMenuItem
            // 
            this.deleteFileToolStripMenuItem.Name = "deleteFileToolStripMenuItem";
            this.deleteFileToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.deleteFileToolStripMenuItem.Text = "Delete file...";
            this.deleteFileToolStripMenuItem.Click += new System.EventHandler(this.deleteFileToolStripMenuItem_Click);
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "textdoc.ico");
            this.imageListIcons.Images.SetKeyName(1, "Access.ico");
            this.imageListIcons.Images.SetKeyName(2, "app.ico");
            this.imageListIcons.Images.SetKeyName(3, "inifile.ico");
            this.imageListIcons.Images.SetKeyName(4, "IPML.ICO");
            this.imageListIcons.Images.SetKeyName(5, "mail.ico");
            this.imageListIcons.Images.SetKeyName(6, "MSAccess.ico");
            this.imageListIcons.Images.SetKeyName(7, "MSExcel.ico");
            this.imageListIcons.Images.SetKeyName(8, "msi.ico");
            this.imageListIcons.Images.SetKeyName(9, "MSPowerpoint.ico");
            this.imageListIcons.Images.SetKeyName(10, "MSWord.ico");
            this.imageListIcons.Images.SetKeyName(11, "pdf.ico");
            this.imageListIcons.Images.SetKeyName(12, "rc_bitmap.ico");
            this.imageListIcons.Images.SetKeyName(13, "rc_html.ico");
            this.imageListIcons.Images.SetKeyName(14, "rc_tif.ico");
            this.imageListIcons.Images.SetKeyName(15, "Text Document_ico_4.ico");
            // 
            // openFileDialogAttachment
            // 
            this.openFileDialogAttachment.Multiselect = true;
            // 
            // FileAttachments
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.listViewFileAttachments);
            this.Controls.Add(this.toolStripFileAttachment);
            this.Name = "FileAttachments";
            this.Size = new System.Drawing.Size(229, 139);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.FileAttachments_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileAttachments_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileAttachments_DragEnter);
            this.toolStripFileAttachment.ResumeLayout(false);
            this.toolStripFileAttachment.PerformLayout();
            this.contextMenuStripAttachment.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion  //Designer Generated Code
        #region Custom Code
        /// <summary>
        /// Holds the hidden-column id text of every deleted item, such as "15" or "NotSaved3"; Save
        /// deletes only the numeric ones from the database.
        /// </summary>
        System.Collections.ArrayList removedFiles = new System.Collections.ArrayList();
        /// <summary>
        /// Holds one TemporaryFile per attachment opened to disk. Each is keyed by its database id
        /// or, for unsaved rows, by -TemporaryID - 2, and lookups use a new TemporaryFile built
        /// from that key.
        /// </summary>
        System.Collections.ArrayList openedFiles = new System.Collections.ArrayList();

        /// <summary>Fires when FileAttachments object detects a file is added.</summary>
        public event System.EventHandler FileAdded;

        /// <summary>Fires when FileAttachments object detects a file is removed.</summary>
        public event System.EventHandler FileRemoved;


        /// <summary>Returns TRUE if Files control is modified by user and needs to be saved.</summary>
        public bool ContainsUpdatedFiles
        {
            // A 50 ms margin is allowed between creation and modification. A copy modified 30 ms
            // after it was created counts as unchanged, and one modified 80 ms after counts as
            // updated.
            get
            {
                foreach (TemporaryFile file in openedFiles)
                {
                    if (file.ModifiedTimeStamp > file.CreatedTimeStamp.AddMilliseconds(50))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #region UI Events

        private void Application_Idle(object sender, EventArgs e)
        {
            /*Proper way to enable/disable buttons in VS2008 is by using the Application_Idle event and checking the state of your UI to enable/disable buttons.
             * You must not set the Enabled property in an Event handler like the above.
             * This is becuase in VS2008 building a context menu is actually done when the mouse is clicked, not when the contect menu is opened. 
             * What this means is that this event fires and you are setting the state of the Enabled property at a time that isn't useful.
             * So to give you and example we set the Enabled property of the delete button to CanDelete_Menu.Value which is false, and then set delete to enabled, right after that because the mouse still hasn't clicked the context menu and Enabled property does nothing in this scenario.
             * So here is what I do not only for context menus but essentially all programming contingent on the UI state:
             * Use the Application.Idle event to enable/disable your UI elements, because youre already checking the state of the elements UI values.
             * You can't go wrong with this because its Idle, it happens whenever your program "isn't doing anything" which maximizes the UI performance of your program.
             */
            
            deleteFileToolStripMenuItem.Enabled = (listViewFileAttachments.SelectedItems.Count > 0);
            toolStripButtonDelete.Enabled = (listViewFileAttachments.SelectedItems.Count > 0);
            openFileToolStripMenuItem.Enabled = (listViewFileAttachments.SelectedItems.Count > 0);
            openToolStripButton.Enabled = (listViewFileAttachments.SelectedItems.Count > 0);
            // Save As is enabled for exactly one selected item, because saveFileAs only uses
            // SelectedItems[0].
            saveAsToolStripMenuItem.Enabled = (listViewFileAttachments.SelectedItems.Count == 1);
            toolStripButtonSaveAs.Enabled = (listViewFileAttachments.SelectedItems.Count == 1);
        }

        private void newToolStripButton_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the designer-created dialog at the end of the click.
            using (openFileDialogAttachment)
            {
                DialogResult rslt;
                try
                {
                    rslt = openFileDialogAttachment.ShowDialog();
                }
                catch (System.AccessViolationException) //Bug in .NET framework, this way works around it.
                {
                    // The retry turns off AutoUpgradeEnabled so the older dialog style is shown.
                    openFileDialogAttachment.AutoUpgradeEnabled = false;
                    rslt = openFileDialogAttachment.ShowDialog();
                }

                if (rslt == DialogResult.OK)
                {
                    // The dialog allows multiple selection; each file becomes a separate row
                    // through addFile, which also reloads the list.
                    foreach (string file in openFileDialogAttachment.FileNames)
                    {
                        addFile(file);
                    }
                    loadFiles(metaDataFiles);
                }
            }
        }

        private void toolStripButtonDelete_Click(object sender, System.EventArgs e)
        {
            // Nothing is removed from the database here; Save deletes the queued ids later.
            if (MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected files?", "Confirm delete") == DialogResult.Yes)
            {
                foreach (ListViewItem lvi in listViewFileAttachments.SelectedItems)
                {
                    // Marks the matching rows deleted in both metaDataFiles and dataFiles, so the
                    // reload below no longer lists them and dataFiles.Save does not insert them.
                    removeFileFromMetaData(lvi.SubItems[1].Text);
                    if (lvi.SubItems[1].Text.Contains("NotSaved"))
                    {
                        // The key repeats the one used when the file was opened. For example,
                        // "NotSaved3" parses to 3 and gives -5, which drops any temporary copy so
                        // Save does not read it back.
                        openedFiles.Remove(new TemporaryFile(-getSelectedFileID(lvi) - 2));
                    }
                    // Unsaved ids are queued too; Save skips them because their text contains
                    // "NotSaved".
                    removedFiles.Add(lvi.SubItems[1].Text);
                }
                if (FileRemoved != null)
                {
                    FileRemoved(this, null);
                }
                loadFiles(metaDataFiles);
            }
        }

        // Check if File is Opened already => open existing file
        private void openToolStripButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                foreach (ListViewItem lvi in listViewFileAttachments.SelectedItems)
                {
                    if (listViewFileAttachments.SelectedItems.Count < 1) { return; }
                    string tempFilePath;
                    // getSelectedFileData may set the wait cursor and may throw
                    // NullFileDataException; the finally block resets the cursor.
                    string fileName = getSelectedFileName(lvi);
                    byte[] fileData = getSelectedFileData(lvi);
                    int Id = getSelectedFileID(lvi);
                    // Rows not yet saved get a key below -1, kept apart from database ids.
                    if (lvi.SubItems[1].Text.Contains("NotSaved")) { Id = -Id - 2; }

                    TemporaryFile newTempFile = new TemporaryFile(Id);
                    // If the attachment is already open, its earlier temporary path is reused, so
                    // edits made in that copy are not overwritten by a fresh copy.
                    if (openedFiles.Contains(newTempFile))
                    {
                        tempFilePath = ((TemporaryFile)openedFiles[openedFiles.IndexOf(newTempFile)]).TempFilePath;
                    }
                    else
                    {
                        // The identifier includes the key, so different attachments get different
                        // temporary files; for example, key -5 uses "tmp-5".
                        TempFileManager.TempFileIdentifier = "tmp" + Id.ToString();
                        tempFilePath = TempFileManager.CreateFile(fileData, fileName);
                        newTempFile.TempFilePath = tempFilePath;
                    }
                    // Pending window messages are processed before the file is handed to
                    // Utilities.OpenFile.
                    Application.DoEvents();
                    Utilities.OpenFile(tempFilePath);

                    // The entry is added only after CreateFile and OpenFile succeed, so a failure
                    // caught below leaves openedFiles unchanged.
                    if (!openedFiles.Contains(newTempFile))
                    {
                        openedFiles.Add(newTempFile);
                    }
                }
            }
            //No reason to log these.
            catch (IOException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to open the file.  This file might be open in another window or locked by another process.", "Cannot open file");
            }
            catch (UnauthorizedAccessException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to open the file.  The current user may not have access to create temporary files on this computer.", "Cannot open file");
            }
            catch (NotEnoughDiskSpaceException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to open the file.  The computer does not have enough temporary disk space available. You will need to free up some disk space before this file can be opened.", "Cannot open file");
            }
            catch (NullFileDataException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation("Cannot open selected file - file data is null.", "Null File");
            }
            finally
            {
                // Reset here because getSelectedFileData sets the wait cursor for database reads.
                Cursor.Current = Cursors.Default;
            }
        }

        private void listViewFileAttachments_DoubleClick(object sender, System.EventArgs e)
        {
            openToolStripButton_Click(null, null);
        }

        private void addFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            newToolStripButton_Click(null, null);
        }

        private void openFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            openToolStripButton_Click(null, null);
        }

        private void deleteFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            toolStripButtonDelete_Click(null, null);
        }

        private void FileAttachments_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Every drag is accepted here. The files are checked later, in TryGetDroppedFiles.
            e.Effect = DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move;
        }

        /// <summary>
        /// The list is reloaded after each file; addFile also reloads it and shows its own message
        /// when the record is not saved yet.
        /// </summary>
        private void FileAttachments_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] droppedFiles;
            if (TryGetDroppedFiles(out droppedFiles, e))
            {
                foreach (string file_name in droppedFiles)
                {
                    // Empty entries in the dropped array are skipped.
                    if (file_name.Length > 0)
                    {
                        addFile(file_name);
                        loadFiles(metaDataFiles);
                    }
                }
            }
        }

        private void FileAttachments_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Same effects as DragOver, so the cursor shows a drop is allowed as soon as the drag
            // enters.
            e.Effect = DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move;
        }

        private void listViewFileAttachments_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete still asks for confirmation through the delete handler.
            if (e.KeyCode == Keys.Delete) { toolStripButtonDelete_Click(null, null); }
            if (e.KeyCode == Keys.Enter) { openToolStripButton_Click(null, null); }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileAs();
        }

        private void toolStripButtonSaveAs_Click(object sender, EventArgs e)
        {
            saveFileAs();
        }

        private void listViewFileAttachments_Resize(object sender, EventArgs e)
        {
            // Width minus 25 leaves room for the 20-pixel icon column and the 0-width ID column;
            // for example, a width of 229 makes the name column 204.
            columnHeaderFileName.Width = Convert.ToInt32(listViewFileAttachments.Width - 25);
        }

        #endregion

        /// <summary>
        /// Rebuilds every list item from the collection's current rows and updates the tab page
        /// count. A null collection leaves the list untouched, which happens before Build runs.
        /// </summary>
        void loadFiles(BLL.FileAttachments filesToLoad)
        {
            if (filesToLoad == null) { return; }

            listViewFileAttachments.Items.Clear();

            if (filesToLoad.RowCount > 0)
            {
                // Rewind and the do/while with MoveNext step over each row once; the RowCount
                // check avoids reading from an empty collection.
                filesToLoad.Rewind();
                do
                {
                    ListViewItem lvi = new ListViewItem();

                    // A row without a database id is one added this session. For example,
                    // TemporaryID 3 is shown as "NotSaved3", which the other methods parse back to
                    // 3.
                    if (filesToLoad.s_FileAttachmentID.Length < 1)
                    {
                        lvi.SubItems.Add("NotSaved" + filesToLoad.TemporaryID.ToString());
                    }
                    else
                    {
                        lvi.SubItems.Add(filesToLoad.s_FileAttachmentID);
                    }
                    lvi.SubItems.Add(filesToLoad.FileName);
                    // The item's own text stays empty; its icon appears in the first column.
                    lvi.ImageIndex = imageIndex(filesToLoad.FileName);
                    listViewFileAttachments.Items.Add(lvi);
                } while (filesToLoad.MoveNext());
            }
            Utilities.AddNumberToTabPageText(TabPageControl, listViewFileAttachments.Items.Count);
        }

        /// <summary>
        /// Adds one file as a new row in both collections and then reloads the list and raises
        /// FileAdded, whether or not reading the file worked.
        /// </summary>
        void addFile(string filePath)
        {
            // Record number 0 means the owning record has no id yet, so new rows would have no
            // record to link to.
            if (RecordNumber == 0)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation("This record must be saved before file attachments can be added.", "Cannot add file attachment");
                return;
            }

            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);

            //Open the data files and add a blank record.
            dataFiles.AddNew();
            // Only the file name, not the full path, is stored.
            dataFiles.FileName = fileInfo.Name;
            dataFiles.IsPicture = false;
            dataFiles.Record_ID = RecordNumber;
            // Only dataFiles gets the record link; metaDataFiles gets name and IsPicture, which is
            // all the list needs.
            dataFiles.RecordType = RecordType;

            //Open the metadata files and add a blank record.
            metaDataFiles.AddNew();
            metaDataFiles.FileName = fileInfo.Name;
            metaDataFiles.IsPicture = false;

            try
            {
                // The whole file is read into memory. Each catch below shows a message and marks
                // the new row deleted in both collections.
                dataFiles.FileData = Utilities.ReadFileToByteArray(fileInfo.FullName);
            }
            catch (FileInUseException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to attach the file because is is in use by another process.  If the file is open in another window, please close the file and try again.", "Cannot attach file");
                // The new row is removed from both collections, so a failed read leaves no
                // half-added row in the list or in the next save.
                dataFiles.MarkAsDeleted();
                metaDataFiles.MarkAsDeleted();
            }
            catch (System.IO.IOException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to attach the file due to an IO Error attempting to read the file.  Please confirm that the file name is correct and that you have exclusive access to the file.", "Cannot attach file");
                dataFiles.MarkAsDeleted();
                metaDataFiles.MarkAsDeleted();
            }
            catch (UnauthorizedAccessException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to attach the file due to an Unauthorized Access Error when attempting to read the file. Please confirm that you have read permission for the file.", "Cannot attach file");
                dataFiles.MarkAsDeleted();
                metaDataFiles.MarkAsDeleted();
            }

            loadFiles(metaDataFiles);

            if (FileAdded != null)
            {
                FileAdded(this, null);
            }
        }
        /// <summary>
        /// Matches the hidden-column id against each row's "NotSaved" + TemporaryID form and
        /// against its database id. For example, "NotSaved3" matches the new row with TemporaryID
        /// 3, and "15" matches the stored row 15.
        /// </summary>
        void removeFileFromMetaData(string fileAttachmentID)
        {
            if (metaDataFiles.RowCount > 0)
            {
                metaDataFiles.Rewind();
                do
                {
                    if ("NotSaved" + metaDataFiles.TemporaryID.ToString() == fileAttachmentID || metaDataFiles.s_FileAttachmentID == fileAttachmentID)
                    {
                        metaDataFiles.MarkAsDeleted();
                    }
                }
                while (metaDataFiles.MoveNext());
            }

            // dataFiles holds only rows added this session, so a database id normally matches
            // nothing here.
            if (dataFiles.RowCount > 0)
            {
                dataFiles.Rewind();
                do
                {
                    if ("NotSaved" + dataFiles.TemporaryID.ToString() == fileAttachmentID || dataFiles.s_FileAttachmentID == fileAttachmentID)
                    {
                        dataFiles.MarkAsDeleted();
                    }
                }
                while (dataFiles.MoveNext());
            }
        }
        /// <summary>
        /// Returns the bytes of one list item and throws NullFileDataException when there are none.
        /// An unsaved row is read from dataFiles after moving its cursor to the row; a saved row is
        /// read fresh from the database by primary key, so it reflects the stored contents and not
        /// any unsaved temporary edits.
        /// </summary>
        byte[] getSelectedFileData(ListViewItem lvi)
        {
            //Need to get the file from the meta data file.
            if (lvi.SubItems[1].Text.Contains("NotSaved"))
            {
                string tempFileID = lvi.SubItems[1].Text.Replace("NotSaved", string.Empty);
                // Moves the dataFiles cursor as a side effect, so the FileData read below comes
                // from the matching row.
                setFileIndexToSpecifiedTempFileID(Convert.ToInt32(tempFileID));
                if (dataFiles.FileData == null) { throw new NullFileDataException("File index set to null file location."); }
                return dataFiles.FileData;
            }
            //Need to get the file from the database.
            else
            {
                // The cursor is reset in the callers' finally blocks, not in this method.
                Cursor.Current = Cursors.WaitCursor;
                AssetManager.BLL.FileAttachments tempFiles = new AssetManager.BLL.FileAttachments();
                tempFiles.LoadByPrimaryKey(Convert.ToInt32(lvi.SubItems[1].Text));
                if (tempFiles.FileData == null) { throw new NullFileDataException("Null file in database"); }
                return tempFiles.FileData;
            }
        }
        string getSelectedFileName(ListViewItem lvi)
        {
            return lvi.SubItems[2].Text;
        }
        /// <summary>
        /// Returns the number in the hidden id column: "15" gives 15, "NotSaved3" gives 3, and text
        /// that does not parse gives -1. Callers decide whether the number is a database id or a
        /// TemporaryID.
        /// </summary>
        int getSelectedFileID(ListViewItem lvi)
        {
            //Need to get the file from data file.
            string tempFileID = lvi.SubItems[1].Text;
            //Remove NotSaved Word if found. Otherwise we do not have an Integer
            if (tempFileID.Contains("NotSaved"))
            {
                tempFileID = tempFileID.Replace("NotSaved", string.Empty);
            }
            int retVal = -1;
            if (int.TryParse(tempFileID, out retVal))
            {
                return retVal;
            }
            return -1;
        }

        /// <summary>
        /// Loads only the listed columns, leaving out FileData, for rows whose Record_ID and
        /// RecordType match this control's properties and whose IsPicture is false. RecordNumber
        /// and RecordType must be set before this runs.
        /// </summary>
        void buildMetaDataFiles()
        {
            metaDataFiles = new BLL.FileAttachments();
            metaDataFiles.Query.AddResultColumn("FileAttachmentID");
            metaDataFiles.Query.AddResultColumn("FileName");
            metaDataFiles.Query.AddResultColumn("IsPicture");
            metaDataFiles.Query.AddResultColumn("Record_ID");
            metaDataFiles.Query.AddResultColumn("RecordType");
            metaDataFiles.Where.Record_ID.Value = RecordNumber;
            metaDataFiles.Where.Record_ID.Operator = WhereParameter.Operand.Equal;
            metaDataFiles.Where.RecordType.Conjuction = WhereParameter.Conj.And;
            metaDataFiles.Where.RecordType.Value = RecordType;
            metaDataFiles.Where.RecordType.Operator = WhereParameter.Operand.Equal;
            metaDataFiles.Where.IsPicture.Conjuction = WhereParameter.Conj.And;
            metaDataFiles.Where.IsPicture.Value = "false";
            metaDataFiles.Where.IsPicture.Operator = WhereParameter.Operand.Equal;
            metaDataFiles.Query.Load();
        }
        void buildDataFiles()
        {
            dataFiles = new BLL.FileAttachments();
        }
        /// <summary>
        /// Writes edited temporary copies back to their stored rows. When Save calls this, the
        /// entries for new rows have already been removed from openedFiles. Each remaining entry
        /// whose copy was modified after creation is reloaded by FileID, given the copy's bytes,
        /// and saved.
        /// </summary>
        void saveUpdatedFiles()
        {
            foreach (TemporaryFile file in openedFiles)
            {
                if (file.ModifiedTimeStamp > file.CreatedTimeStamp)
                {
                    BLL.FileAttachments files = new BLL.FileAttachments();
                    // Entries whose id loads no row are skipped.
                    if (files.LoadByPrimaryKey(file.FileID))
                    {
                        files.FileData = Utilities.ReadFileToByteArray(file.TempFilePath);
                        files.Save();
                    }
                }
            }
            // Clearing the list makes later opens create new temporary copies instead of reusing
            // these paths.
            openedFiles.Clear();
        }
        void saveFileAs()
        {
            try
            {
                if (listViewFileAttachments.SelectedItems.Count < 1) { return; }
                // The stored file name is offered as the default name in the save dialog.
                string defaultPath = getSelectedFileName(listViewFileAttachments.SelectedItems[0]);
                saveFileDialog1.FileName = defaultPath;

                using (saveFileDialog1)
                {
                    DialogResult rslt;
                    try
                    {
                        rslt = saveFileDialog1.ShowDialog();
                    }
                    catch (System.AccessViolationException) //Bug in .NET framework, this way works around it.
                    {
                        saveFileDialog1.AutoUpgradeEnabled = false;
                        rslt = saveFileDialog1.ShowDialog();
                    }
                    if (rslt == DialogResult.OK)
                    {
                        string savePath = saveFileDialog1.FileName;

                        // For unsaved rows the bytes come from dataFiles, and for saved rows from
                        // the database, so any unsaved edits in an opened temporary copy are not
                        // included.
                        FileManager.CreateFile(getSelectedFileData(listViewFileAttachments.SelectedItems[0]), savePath);
                    }
                }
            }
            catch (IOException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to save the file.  This file might be open in another window or locked by another process.", "Cannot save file");
            }
            catch (UnauthorizedAccessException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to save the file.  The current user may not have access to create files on this location.", "Cannot save file");
            }
            catch (NotEnoughDiskSpaceException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation(Application.ProductName + " is unable to save the file.  The computer does not have enough disk space available. You will need to free up some disk space before this file can be saved.", "Cannot save file");
            }
            catch (NullFileDataException)
            {
                MessageBoxService messageBoxService = new MessageBoxService();
                messageBoxService.ShowInformation("Cannot open selected file - file data is null.", "Null File");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Steps the dataFiles cursor from the start until a row's TemporaryID equals the argument;
        /// the loop body is empty because the condition does the work. With no rows or a negative
        /// id, the cursor is left where it was.
        /// </summary>
        void setFileIndexToSpecifiedTempFileID(int TempFileID)
        {
            if (dataFiles.RowCount > 0)
            {
                if (TempFileID > -1)
                {
                    dataFiles.Rewind();
                    do
                    {
                    } while (dataFiles.TemporaryID != TempFileID && dataFiles.MoveNext());
                }
            }
        }

        /// <summary>Builds files from the database.  Call from Form_Load to setup the control.</summary>
        public void Build()
        {
            // The order matters: the listing must exist before loadFiles fills the list from it,
            // and dataFiles must exist before any add or delete uses it.
            buildMetaDataFiles();
            buildDataFiles();
            loadFiles(metaDataFiles);
        }
        /// <summary>Saves all temporary files created -- call on form Save event.</summary>
        public void Save()
        {
            // Saves without rebuilding, so new rows keep their "NotSaved" ids in the list until
            // Build runs again.
            Save(false);
        }

        /// <summary>
        /// Saves all temporary files created -- call on form Save event.
        /// </summary>
        /// <param name="ReloadGrid">True to force a reload of the grid display.</param>
        public void Save(bool ReloadGrid)
        {
            // The steps run in order: new rows get any edited temporary contents and are saved,
            // edited database files are written back, queued deletions run, and then the control
            // is optionally rebuilt.
            try
            {
                //First check to see if any files are from the database and opened.  If so, write the updates.
                if (dataFiles != null)
                {
                    if (dataFiles.RowCount > 0)
                    {
                        dataFiles.Rewind();
                        do
                        {
                            // Rows are looked up in openedFiles by a key built from TemporaryID. Rows are removed
                            // from openedFiles once handled, so saveUpdatedFiles does not write
                            // them a second time.
                            TemporaryFile checkFileIsOpen = new TemporaryFile(-dataFiles.TemporaryID - 2);
                            if (openedFiles.Contains(checkFileIsOpen))
                            {
                                TemporaryFile retrievedTemporaryFile = (TemporaryFile)openedFiles[openedFiles.IndexOf(checkFileIsOpen)];
                                if (retrievedTemporaryFile.ModifiedTimeStamp > retrievedTemporaryFile.CreatedTimeStamp)
                                {
                                    // This exception is not caught here, so it reaches the caller
                                    // before dataFiles.Save runs, and no new row in the batch is
                                    // written.
                                    if (!System.IO.File.Exists(retrievedTemporaryFile.TempFilePath))
                                    {
                                        throw new System.ApplicationException("Missing temp file.");
                                    }
                                    dataFiles.FileData = Utilities.ReadFileToByteArray(retrievedTemporaryFile.TempFilePath);
                                }

                                // Removing the entry keeps saveUpdatedFiles from trying to load
                                // this row by its negative key.
                                openedFiles.Remove(checkFileIsOpen);
                            }
                        }
                        while (dataFiles.MoveNext());

                        //Now save them.
                        dataFiles.Save();
                    }
                }

                saveUpdatedFiles();


                //Now delete the requested files.
                AssetManager.BLL.FileAttachments tempFiles = new AssetManager.BLL.FileAttachments();
                foreach (string fileID in removedFiles)
                {
                    // Rows never stored have nothing to delete in the database; they were already
                    // marked deleted in the collections.
                    if (!fileID.Contains("NotSaved"))
                    {
                        AssetManager.BLL.FileAttachments.DeleteFile(Convert.ToInt32(fileID));
                    }
                }

                // Build queries again and replaces both collections, so rows saved just now appear
                // with their database ids.
                if (ReloadGrid) { Build(); }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        /// <summary>
        /// Returns the dropped paths from the "FileDrop" format. The result is true only when the
        /// source allows Copy and the array holds at least one entry; a drop of no files, or of
        /// other data, gives false.
        /// </summary>
        protected bool TryGetDroppedFiles(out string[] filename, DragEventArgs e)
        {
            bool accepted = false;
            int index = 0;
            string[] droppedFiles = (string[])e.Data.GetData("FileDrop");

            if (((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                && droppedFiles != null)
            {
                foreach (string fileName in droppedFiles)
                {
                    try
                    {
                        droppedFiles[index] = fileName;
                        index += 1;
                        accepted = true;
                    }
                    catch (Exception error)
                    {
                        MessageBox.Show(error.Message);
                    }
                }
            }
            // The array is returned even when the result is false, so it may be null.
            filename = droppedFiles;
            return accepted;
        }
        #endregion
    }
}
