/*
 * A user control that shows one picture attached to a database record, identified by RecordNumber
 * and RecordType, and lets the user replace it through a file dialog or drag and drop, open it in
 * the system viewer, or remove it. Build queries the FileAttachments rows for that record with
 * IsPicture set, then decodes the current row's bytes into the picture box. addFile stages a new
 * row holding the file's bytes, and nothing reaches the database until Save stamps the rows with
 * the record keys and saves them. Clear, by contrast, deletes from the database at once after
 * asking the user. Set RecordNumber and RecordType before calling Build, Clear or Save, because
 * each reads them.
 */
namespace AssetManager.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using AssetManager.BLL;
    using AssetManager.DAL;
    using AssetManager.Presenters;

    using TelreRo.Common;
    using TelreRo.Common.Forms;
    using TelreRo.Common.Services;

    using MessageBox = System.Windows.Forms.MessageBox;

    using MyGeneration.dOOdads;

    /// <summary>
    /// A "Picture Navigator" control, which is a photo album viewer, which can add/populate files.
    /// </summary>
    public class PictureNavigator : UserControl
    {
        /// <summary>
        /// Designer variable required.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private PictureBox pictureBox;
        /// <summary>
        /// Attachment rows shared by every method here; null until Build, Clear or the first
        /// addFile creates them.
        /// </summary>
        private AssetManager.BLL.FileAttachments files;
        /// <summary>
        /// Record type used in the Build and Clear filters and stamped onto rows by Save.
        /// </summary>
        private string recordtype;
        /// <summary>
        /// Record key used with recordtype to filter queries and stamped onto rows by Save.
        /// </summary>
        private int recordnumber;

        #region UserControl Items
        private Krypton.Toolkit.KryptonButton btnBrowse;
        private OpenFileDialog openFileDialogPicture;
        private Krypton.Toolkit.KryptonButton btnClear;
        #endregion

        /// <summary>
        /// Initializes a new instance of the PictureNavigator class.
        /// </summary>
        public PictureNavigator()
        {
            // Creates the child controls and hooks up the click and drag handlers.
            this.InitializeComponent();
        }

        #region Public Properties
        /// <summary>
        /// Determines what type of tied item is stored from the database.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RecordType
        {
            get
            {
                return recordtype;
            }
            set
            {
                recordtype = value;
            }
        }
        /// <summary>
        /// Gets and sets the parent class ID for file attachment control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int RecordNumber
        {
            get 
            {
                return this.recordnumber;
            }
            set 
            {
                this.recordnumber = value;
            }
        }
        /// <summary>
        /// Gets file attachments that are loaded into the manager.
        /// </summary>
        public AssetManager.BLL.FileAttachments Files
        {
            get
            {
                return files;
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Add a file to the attachments.
        /// </summary>
        /// <param name="filePath">The image file path.</param>
        private void addFile(string filePath)
        {
            // Created on demand so that browsing or dropping works even if Build was never called.
            if (files == null)
            {
                files = new AssetManager.BLL.FileAttachments();
            }
            // When rows already exist, MarkAsDeleted is called before the new row is added, so the
            // next Save replaces rather than adds to what was loaded.
            if (files.RowCount > 0)
            {
                files.MarkAsDeleted();
            }
            // AddNew appends a row and makes it current, so the property assignments below fill in
            // that new row.
            files.AddNew();

            // Only the name part is stored, for example "C:\pics\cat.JPG" gives "cat.JPG".
            files.FileName = new FileInfo(filePath).Name;
            files.IsPicture = true;

            FileInfo myFile = new FileInfo(filePath);
            // The extension is upper-cased before matching, so ".jpg" and ".JPG" both count;
            // ".TIFF" matches both the ".TIF" and ".TIFF" tests.
            bool imageFile = myFile.Extension.ToUpper().Contains(".JPG") || myFile.Extension.ToUpper().Contains(".JPEG") || myFile.Extension.ToUpper().Contains(".PNG") || myFile.Extension.ToUpper().Contains(".TIF") || myFile.Extension.ToUpper().Contains(".TIFF") || myFile.Extension.ToUpper().Contains(".GIF") || myFile.Extension.ToUpper().Contains(".BMP");
            try
            {
                if (imageFile)
                {
                    // Inside this branch imageFile is always true, so the bitmap reader is always
                    // told it has an image.
                    files.FileData = Utilities.ReadBitmapToByteArray(myFile.FullName, imageFile);
                }
                else
                {
                    files.FileData = Utilities.ReadFileToByteArray(myFile.FullName);
                }
            }
            catch (InvalidImageException)
            {
                MessageBoxService mb = new MessageBoxService();
                mb.ShowInformation(Application.ProductName + " is unable to attach the file.  The file appeared to be a type of image, but the graphics processing could not complete.", "Cannot attach file");
                // RejectChanges discards the pending edits, which drops the half-filled new row so
                // it cannot be saved with no data.
                files.RejectChanges();
            }
            catch (FileInUseException)
            {
                MessageBoxService mb = new MessageBoxService();
                mb.ShowInformation(Application.ProductName + " is unable to attach the file because is is in use by another process.  If the file is open in another window, please close the file and try again.", "Cannot attach file");
                files.RejectChanges();
            }
            catch (IOException)
            {
                MessageBoxService mb = new MessageBoxService();
                mb.ShowInformation(Application.ProductName + " is unable to attach the file due to an IO Error attempting to read the file.  Please confirm that the file name is correct and that you have exclusive access to the file.", "Cannot attach file");
                files.RejectChanges();
            }
        }
        /// <summary>
        /// Loads the image from byte array into the picture box.
        /// </summary>
        /// <param name="filesToLoad">The file attachments BLL object</param>
        private void loadFiles(AssetManager.BLL.FileAttachments filesToLoad)
        {
            // With no rows the picture box keeps whatever image it already shows.
            if (filesToLoad.RowCount > 0)
            {
                // FileData is read from the current row; after addFile that is the row just added,
                // and after Build it is the first row loaded.
                MemoryStream newFileStream = new MemoryStream(filesToLoad.FileData);
                try
                {
                    // The stream is left open because an image built with Image.FromStream needs
                    // its stream for as long as the image is in use.
                    Image imageBMP = Image.FromStream(newFileStream);
                    imageBMP.NormalizeOrientation();
                    this.pictureBox.Image = imageBMP;
                }
                catch (System.ArgumentException)
                {
                    // Image.FromStream throws ArgumentException when the bytes are not a format
                    // GDI+ can decode.
                    string msg = Application.ProductName + " does not recognize the image format.  Please save the image in a different format and try again.";
                    string caption = "Unrecognized format";
                    MessageBoxService service = new MessageBoxService();
                    service.ShowInformation(msg, caption);
                    // unable to open picture file
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Builds the collection of pictures for display in the picture control.
        /// </summary>
        public void Build()
        {
            // A fresh object replaces any rows staged by addFile, so unsaved pictures are dropped
            // on rebuild.
            this.files = new AssetManager.BLL.FileAttachments();
            // The filter built here reads Record_ID = RecordNumber AND RecordType = RecordType AND
            // IsPicture = "true".
            this.files.Where.Record_ID.Value = this.RecordNumber;
            this.files.Where.Record_ID.Operator = WhereParameter.Operand.Equal;
            this.files.Where.RecordType.Conjuction = WhereParameter.Conj.And;
            this.files.Where.RecordType.Value = this.RecordType;
            this.files.Where.RecordType.Operator = WhereParameter.Operand.Equal;
            this.files.Where.IsPicture.Conjuction = WhereParameter.Conj.And;
            this.files.Where.IsPicture.Value = "true";
            this.files.Where.IsPicture.Operator = WhereParameter.Operand.Equal;
            this.files.Query.Load();
            this.loadFiles(files);
        }
        /// <summary>
        /// Clears the collection of pictures.
        /// </summary>
        public void Clear()
        {
            // With no picture showing, there is nothing to remove and the user is not asked.
            if (this.pictureBox.Image == null)
            {
                return;
            }
            string title = "Remove Picture?";
            if (MessageBoxYesNoQuestion.Show("Are you sure you want to remove this picture?", title) == DialogResult.No)
            {
                return;
            }

            // Otherwise, the picture needs to be removed.
            this.files = new AssetManager.BLL.FileAttachments();
            // Stored rows are reloaded rather than reusing files, so the deletion targets what is
            // in the database, using the same filter as Build.
            this.files.Where.Record_ID.Value = this.RecordNumber;
            this.files.Where.Record_ID.Operator = WhereParameter.Operand.Equal;
            this.files.Where.RecordType.Conjuction = WhereParameter.Conj.And;
            this.files.Where.RecordType.Value = this.RecordType;
            this.files.Where.RecordType.Operator = WhereParameter.Operand.Equal;
            this.files.Where.IsPicture.Conjuction = WhereParameter.Conj.And;
            this.files.Where.IsPicture.Value = "true";
            this.files.Where.IsPicture.Operator = WhereParameter.Operand.Equal;
            this.files.Query.Load();
            if (this.files.RowCount > 0)
            {
                this.files.MarkAsDeleted();
                try
                {
                    // Unlike addFile, removal is saved immediately; the picture box is cleared
                    // only if the save succeeds.
                    this.files.Save();
                    this.pictureBox.Image = null;
                }
                catch (AuthorizationFailedException)
                {
                    // On an authorization failure the picture stays visible and the rows remain
                    // unsaved.
                    DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                }
            }
        }
        /// <summary>
        /// Saves all pictures in image collection.
        /// </summary>
        public void Save()
        {
            try
            {
                // Nothing has been built or added, so there is nothing to save.
                if (files == null)
                {
                    return;
                }
                if (files.RowCount < 1)
                {
                    return;
                }
                // The record keys are written to the current row and then to each row after it
                // until MoveNext returns false; staged rows from addFile get their keys here.
                do
                {
                    this.files.Record_ID = RecordNumber;
                    this.files.RecordType = RecordType;
                } while (files.MoveNext());
                // Saving commits both the new rows and any rows marked deleted by addFile.
                files.Save();
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }
        #endregion

        #region UI Event Handlers
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (this.openFileDialogPicture)
            {
                // A picture is only staged and displayed when the user confirms the dialog.
                if (openFileDialogPicture.ShowDialog() == DialogResult.OK)
                {
                    this.addFile(openFileDialogPicture.FileName); // add to collection immediately
                    // loadFiles shows the row addFile just made current.
                    this.loadFiles(this.Files);
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        /// <summary>
        /// The picture box was clicked -- open the system viewer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_Click(object sender, EventArgs e)
        {
            // No rows means no picture has been loaded or added, so there is nothing to open.
            if (this.files == null)
            {
                return;
            }
            if (files.RowCount < 1)
            {
                return;
            }
            // The picture is re-encoded as JPEG whatever its original format, to a fixed name in
            // the temp folder, for example "%TEMP%\AssetManager.jpg".
            string filePath = Path.GetTempPath() + "AssetManager.jpg";
            try
            {
                this.pictureBox.Image.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                filePath = Path.GetTempPath() + "AssetManager";
                // try to write to the same file with a different name --
                // this can happen when scrolling through pictures
                // having the same name repeatedly within a different directory
                Random randomNumber = new Random();
                // Next(99999) returns 0 to 99998, giving names such as "AssetManager4821.jpg".
                filePath = filePath + (randomNumber.Next(99999)).ToString() + ".jpg";
                this.pictureBox.Image.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // Pending window messages are processed before the external viewer is launched.
            Application.DoEvents();
            TelreRo.Common.Utilities.OpenFile(filePath);
        }

        /// <summary>
        /// Interrogates a drag event argument for expected parameters and returns a value reflecting the validity of the arguments
        /// and the expected file names.
        /// </summary>
        /// <param name="filename">An assignable array of filenames, passed into the method</param>
        /// <param name="e">Standard Drag event arguments</param>
        /// <returns>A boolean true if it is a valid filename for download.</returns>
        protected Boolean TryGetDroppedFiles([Out()] out string[] filename, DragEventArgs e)
        {
            Boolean ret = false;

            int i = 0;

            // "FileDrop" is the clipboard format for dropped file paths; the array is null when
            // something other than files is dragged.
            filename = (string[])e.Data.GetData("FileDrop");
            // Files are only accepted when the drag source allows copying; otherwise the raw array
            // is returned with false.
            if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                if (filename != null)
                {
                    foreach (string realfilename in filename)
                    {
                        string ext = Path.GetExtension(realfilename).ToLower();
                        // Matching is on the lower-cased extension; unlike addFile, ".tiff" is not
                        // in this list.
                        if (ext == ".jpg" || ext == ".png" || ext == ".bmp" || ext == ".tif" || ext == ".jpeg" || ext == ".gif")
                        {
                            try
                            {
                                // Accepted paths are packed to the front of the same array; i
                                // never passes the loop's position, so only entries already read
                                // are overwritten.
                                filename[i] = realfilename;
                                i++;
                                ret = true;
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                        }
                    }
                    // The array is trimmed to the accepted count, for example {a.txt, b.PNG}
                    // becomes {b.PNG} and the method returns true.
                    Array.Resize(ref filename, i);
                }

            }
            return ret;
        }

        private void PictureNavigator_DragEnter(object sender, DragEventArgs e)
        {
            // Every effect is offered on enter and over; the real filtering happens in
            // TryGetDroppedFiles on drop.
            e.Effect = DragDropEffects.All;
        }

        private void PictureNavigator_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void PictureNavigator_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileName;

            // Nothing is added when no dropped file has an accepted extension.
            if (TryGetDroppedFiles(out fileName, e))
            {
                foreach (string file in fileName)
                {
                    // Empty paths are skipped, but the display still refreshes.
                    if (file.Length > 0)
                    {
                        this.addFile(file);
                    }

                    // Refreshing after each file means that when several are dropped, the last one
                    // is left showing.
                    this.loadFiles(this.files);
                }
            }
        }
        #endregion
        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped
            // unless it is set elsewhere.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Initialized Code
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClear = new Krypton.Toolkit.KryptonButton();
            this.btnBrowse = new Krypton.Toolkit.KryptonButton();
            this.openFileDialogPicture = new System.Windows.Forms.OpenFileDialog();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 239);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(297, 36);
            this.panel1.TabIndex = 0;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.AutoSize = true;
            this.btnClear.DirtyPaletteCounter = 2;
            this.btnClear.Location = new System.Drawing.Point(136, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(76, 25);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.Values.ExtraText = "";
            this.btnClear.Values.Image = null;
            this.btnClear.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClear.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClear.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClear.Values.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.DirtyPaletteCounter = 2;
            this.btnBrowse.Location = new System.Drawing.Point(217, 6);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(77, 25);
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Values.ExtraText = "";
            this.btnBrowse.Values.Image = null;
            this.btnBrowse.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBrowse.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBrowse.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBrowse.Values.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // openFileDialogPicture
            // 
            this.openFileDialogPicture.Filter = "Image Files|*.jpg;*.tif;*.png;*.gif;*.bmp;*.jpeg";
            // 
            // pictureBox
            // 
            this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(297, 239);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            this.pictureBox.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // PictureNavigator
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.panel1);
            this.Name = "PictureNavigator";
            this.Size = new System.Drawing.Size(297, 275);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureNavigator_DragEnter);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.PictureNavigator_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureNavigator_DragDrop);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
