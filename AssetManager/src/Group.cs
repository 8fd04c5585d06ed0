/*
 * A dialog that creates a new personnel group or edits an existing one, holding its name, cost
 * center and parent group. The edit constructor stores the ID before filling the parent list, so
 * the group's own row is left out of its choices, and then loads the saved values into the
 * controls. While the form lives, an Application.Idle handler keeps OK enabled only while a parent
 * is selected, and Dispose unhooks it. OK writes the fields through addPersonnelGroup and closes
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using AssetManager.UserControls;
using AssetManager.Presenters;
using AssetManager.Reports;
using AssetManager.BLL;
using DevExpress.XtraReports.UI;

namespace AssetManager
{
	public partial class Group : AssetManager.ThreePanelForm
	{

		/// <summary>
		/// -1 marks a new group; loadSubTypes and addPersonnelGroup both branch on it.
		/// </summary>
		private int personnelgroupid = -1;
		public Group()
		{
			InitializeComponent();
			loadSubTypes();
			Application.Idle += new EventHandler(Application_Idle);
		}

		public Group(int personnelGroupID)
		{
			InitializeComponent();
			// Must be set before loadSubTypes so the query leaves this group out of its own parent
			// list.
			this.PersonnelGroupID = personnelGroupID;
			loadSubTypes();
			PersonnelGroups pg = new PersonnelGroups();
			pg.LoadByPrimaryKey(this.PersonnelGroupID);
			textBoxPersonnelGroupName.Text = pg.PersonnelGroupName;
			textBoxCostCenter.Text = pg.CostCenter;
			comboBoxPersonnelSubGroup.SelectedValue = pg.ParentPersonnelGroup_ID;
			
			Application.Idle += new EventHandler(Application_Idle);
		}

		void Application_Idle(object sender, EventArgs e)
		{
			// Runs on every idle pass, so the button follows the combo box without a change
			// handler.
			this.buttonOk.Enabled = !(this.comboBoxPersonnelSubGroup.SelectedItem == null);
		}

		private void loadSubTypes()
		{
			PersonnelGroups pg = new PersonnelGroups();
			if (personnelgroupid == -1)
			{
				pg.LoadAll();
			}
			else
			{
				pg.Where.PersonnelGroupID.Value = personnelgroupid;
				// Loads every group except this one. For example, editing group 7 lists all rows
				// whose PersonnelGroupID is not 7.
				pg.Where.PersonnelGroupID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.NotEqual;
				pg.Query.Load();
			}
			this.comboBoxPersonnelSubGroup.DataSource = pg.DefaultView;
			this.comboBoxPersonnelSubGroup.ValueMember = "PersonnelGroupID";
			this.comboBoxPersonnelSubGroup.DisplayMember = "PersonnelGroupName";
		}

		public string PersonnelGroupName
		{
			get
			{
				return this.textBoxPersonnelGroupName.Text;
			}
			set
			{
				this.textBoxPersonnelGroupName.Text = value;
			}
		}

		public string CostCenter
		{
			get
			{
				return this.textBoxCostCenter.Text;
			}
			set
			{
				this.textBoxCostCenter.Text = value;
			}
		}

		public int PersonnelGroupID
		{
			get
			{
				return this.personnelgroupid;
			}
			set
			{
				this.personnelgroupid = value;
			}
		}
		
		public int ParentPersonnelGroupID
		{
			get
			{
				return Convert.ToInt32(this.comboBoxPersonnelSubGroup.SelectedValue);
			}
			set
			{
				this.comboBoxPersonnelSubGroup.SelectedValue = value;
			}
		}

		private void Group_Shown(object sender, EventArgs e)
		{
			this.textBoxPersonnelGroupName.Focus();
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// An AuthorizationFailedException is handled inside addPersonnelGroup, so after
				// its message the dialog still closes with OK.
				this.addPersonnelGroup();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (RecursivePersonnelGroupException)
			{
				MessageBoxInformation.Show("A group's parent cannot be set to a child of itself.  Please set the parent group to a group higher in the group hierarchy.", "Invalid personnel group");
				return;
			}
		}

		private void addPersonnelGroup()
		{
			try
			{
				PersonnelGroups pg = new PersonnelGroups();
				if (this.personnelgroupid >= 0)
				{
					pg.LoadByPrimaryKey(this.PersonnelGroupID);
					// Leaves the row unchanged when the selected parent is the group itself.
					if (pg.PersonnelGroupID == (int)comboBoxPersonnelSubGroup.SelectedValue)
						return;
				}
				else
				{
					pg.AddNew();
				}
				pg.PersonnelGroupName = this.textBoxPersonnelGroupName.Text;
				pg.CostCenter = this.textBoxCostCenter.Text;
				pg.ParentPersonnelGroup_ID = (int)this.comboBoxPersonnelSubGroup.SelectedValue;
				pg.Save();
				// For a new row this picks up the ID assigned on save, so the caller can read it
				// from PersonnelGroupID.
				this.PersonnelGroupID = pg.PersonnelGroupID;
			}
			catch (AuthorizationFailedException)
			{
				AssetManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
			}
		}

	}
}
