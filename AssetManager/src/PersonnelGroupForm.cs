/*
 * Edits a personnel group's name and parent in a dialog. The constructor fills the parent
 * drop-down from the repository and adds a top-level entry, then loads the given entity's values
 * into the controls. The properties read and write those controls directly, and PersonnelGroup
 * packs their current values into a new entity for the caller. While the form is alive, an
 * application idle handler keeps OK enabled only while a parent is selected, and Dispose removes
 * that handler.
 */
using System;
using System.ComponentModel;
using TelreRo.Common.Forms;
using AssetManager.Properties;
using Label = System.Windows.Forms.Label;

namespace AssetManager
{
    public class PersonnelGroupForm : TwoPanelFormBase
    {
        private IContainer components;

        private Krypton.Toolkit.KryptonManager kryptonManager;
        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private Krypton.Toolkit.KryptonTextBox textBoxPersonnelGroup;
        private Label labelCategory;
        private Label label1;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxParentGroup;

        /// <summary>
        /// The parent list must be bound before ParentPersonnelGroupId is set, because selecting by
        /// value only finds a match once the combo box has its rows. A group whose parent is 0
        /// lands on the added top-level row.
        /// </summary>
        public PersonnelGroupForm(global::BLL.Entities.PersonnelGroup personnelGroup)
        {
            InitializeComponent();
            // bind the parent group list
            BindParentGroups();

            // set properties
            PersonnelGroupId = personnelGroup.PersonnelGroupID;
            PersonnelGroupText = personnelGroup.PersonnelGroupName;
            ParentPersonnelGroupId = personnelGroup.ParentPersonnelGroup_ID;

            // wire events
            System.Windows.Forms.Application.Idle += Application_Idle;
        }

        /// <summary>
        /// Runs each time the message loop goes idle, so the OK button's state follows the combo
        /// box without needing a selection-changed handler.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            buttonOk.Enabled = comboBoxParentGroup.SelectedValue != null;
        }

        private void PersonnelGroupForm_Shown(object sender, EventArgs e)
        {
            this.textBoxPersonnelGroup.Focus();         // put the cursor in the personnel group text area
            this.textBoxPersonnelGroup.SelectAll();     // highlight existing line if there is one
        }

        #region Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PersonnelGroupId { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PersonnelGroupText
        {
            get { return textBoxPersonnelGroup.Text; }
            set { textBoxPersonnelGroup.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ParentPersonnelGroupId
        {
            get
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, the same value the top-level
                // row carries.
                return System.Convert.ToInt32(comboBoxParentGroup.SelectedValue);
            }
            set
            {
                comboBoxParentGroup.SelectedValue = value;
            }
        }

        /// <summary>
        /// Builds a new entity on each read from the current control values, so an entity fetched
        /// earlier does not see later edits made in the form.
        /// </summary>
        public global::BLL.Entities.PersonnelGroup PersonnelGroup
        {
            get
            {
                return new global::BLL.Entities.PersonnelGroup
                { PersonnelGroupID = PersonnelGroupId,
                  ParentPersonnelGroup_ID = ParentPersonnelGroupId,
                  PersonnelGroupName = PersonnelGroupText
                };
                   
            }
        }
        #endregion

        private void BindParentGroups()
        {
            var groups = new BLL.PersonnelGroupsRepository();
            groups.LoadAll();
            // A group at the top of the tree has parent 0; this row offers that place.
            System.Data.DataRow top = groups.DefaultView.Table.NewRow();
            top["PersonnelGroupID"] = 0;
            top["PersonnelGroupName"] = "(Top level)";
            groups.DefaultView.Table.Rows.Add(top);
            // The sort is applied after the extra row is added, so the top-level entry is ordered
            // by name among the real groups rather than left at the end.
            groups.Sort = "PersonnelGroupName ASC";
            comboBoxParentGroup.DisplayMember = "PersonnelGroupName";
            comboBoxParentGroup.ValueMember = "PersonnelGroupID";
            // DataSource is assigned last, after DisplayMember and ValueMember, so the combo box
            // binds with its display and value columns already chosen.
            comboBoxParentGroup.DataSource = groups.DefaultView;
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Application.Idle is a static event, so without this removal it would keep the form
            // referenced and keep calling the handler after disposal.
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new Krypton.Toolkit.KryptonPanel();
            this.textBoxPersonnelGroup = new Krypton.Toolkit.KryptonTextBox();
            this.labelCategory = new System.Windows.Forms.Label();
            this.comboBoxParentGroup = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Values.ExtraText = "";
            this.buttonOk.Values.Image = null;
            this.buttonOk.Values.ImageStates.ImageCheckedNormal = null;
            this.buttonOk.Values.ImageStates.ImageCheckedPressed = null;
            this.buttonOk.Values.ImageStates.ImageCheckedTracking = null;
            this.buttonOk.Values.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.ExtraText = "";
            this.buttonCancel.Values.Image = null;
            this.buttonCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.buttonCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.buttonCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.label1);
            this.panelMiddle.Controls.Add(this.comboBoxParentGroup);
            this.panelMiddle.Controls.Add(this.labelCategory);
            this.panelMiddle.Controls.Add(this.textBoxPersonnelGroup);
            this.panelMiddle.Size = new System.Drawing.Size(320, 111);
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(320, 111);
            this.kryptonPanel.TabIndex = 0;
            // 
            // textBoxPersonnelGroup
            // 
            this.textBoxPersonnelGroup.AcceptsReturn = true;
            this.textBoxPersonnelGroup.Location = new System.Drawing.Point(107, 58);
            this.textBoxPersonnelGroup.Name = "textBoxPersonnelGroup";
            this.textBoxPersonnelGroup.Size = new System.Drawing.Size(197, 20);
            this.textBoxPersonnelGroup.TabIndex = 0;
            // 
            // labelCategory
            // 
            this.labelCategory.AutoSize = true;
            this.labelCategory.BackColor = System.Drawing.Color.Transparent;
            this.labelCategory.Location = new System.Drawing.Point(12, 61);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(89, 13);
            this.labelCategory.TabIndex = 4;
            this.labelCategory.Text = "Personnel Group:";
            // 
            // comboBoxParentGroup
            // 
            this.comboBoxParentGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParentGroup.FormattingEnabled = true;
            this.comboBoxParentGroup.Location = new System.Drawing.Point(107, 31);
            this.comboBoxParentGroup.Name = "comboBoxParentGroup";
            this.comboBoxParentGroup.Size = new System.Drawing.Size(197, 21);
            this.comboBoxParentGroup.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Parent Group:";
            // 
            // PersonnelGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 161);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "PersonnelGroupForm";
            this.Text = "Personnel Groups";
            this.Shown += new System.EventHandler(this.PersonnelGroupForm_Shown);
            this.Controls.SetChildIndex(this.kryptonPanel, 0);
            this.Controls.SetChildIndex(this.panelMiddle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
