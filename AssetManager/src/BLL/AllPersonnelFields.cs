/*
 * Loads every personnel record and adds two display columns, PersonnelGroupName and JobTitle. They
 * are filled by matching each row's PersonnelGroup_ID and JobTitle_ID against all personnel groups
 * and all pick-list values. Each lookup row triggers a full scan of the personnel rows, so the
 * work grows with the personnel count times the lookup count.
 */
using System;
using System.Linq;
using System.Data;
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class AllPersonnelFields : Personnel
    {
        /// <summary>
        /// These hold the lookup sets loaded by the update methods; each Build loads new instances.
        /// </summary>
        private PickListValues _picklistvalues;
        private PersonnelGroups _personnelgroups;

        #region Constructors
        public AllPersonnelFields() { }
        #endregion
        /// <summary>
        /// Returns false without adding columns when LoadAll fails. Only PersonnelGroupName is
        /// checked before both columns are added.
        /// </summary>
        public bool Build()
        {
            if (this.LoadAll())
            {
                if (!this.DefaultView.Table.Columns.Contains("PersonnelGroupName"))
                {
                    this.DefaultView.Table.Columns.Add("PersonnelGroupName");
                    this.DefaultView.Table.Columns.Add("JobTitle");
                }
                updateJobTitles();
                updatePersonnelGroups();
                return true;
            }
            return false;
        }
        private void updatePersonnelGroups()
        {
            _personnelgroups = new PersonnelGroups();
            _personnelgroups.LoadAll();
            if(_personnelgroups.RowCount > 0)
            {
                do
                {
                    updatePickListDisplayValue("PersonnelGroup_ID", "PersonnelGroupName", _personnelgroups.PersonnelGroupID, _personnelgroups.PersonnelGroupName);
                }while(_personnelgroups.MoveNext());
            }
        }
        private void updateJobTitles()
        {
            _picklistvalues = new PickListValues();
            _picklistvalues.LoadAll();
            if (_picklistvalues.RowCount > 0)
            {
                do
                {
                    updatePickListDisplayValue("JobTitle_ID", "JobTitle", _picklistvalues.PickListValueID, _picklistvalues.DisplayText);
                } while (_picklistvalues.MoveNext());
            }
        }
        /// <summary>
        /// Writes displayValue into every row whose valueColumnName converts to value. A null or
        /// non-numeric ID makes Convert.ToInt32 throw; the empty catch skips that row and leaves
        /// its display column unset.
        /// </summary>
        private void updatePickListDisplayValue(string valueColumnName, string displayColumnName, int value, string displayValue)
        {
            foreach (DataRow dr in this.DefaultView.Table.Rows)
            {
                try
                {
                    if (Convert.ToInt32(dr[valueColumnName]) == value)
                    {
                        dr[displayColumnName] = displayValue;
                    }
                }
                catch
                {
                    //do nothing
                }
            }
        }
    }
}
