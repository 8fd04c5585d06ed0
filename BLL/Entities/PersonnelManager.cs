using AssetManager.BLL;

namespace BLL.Entities
{
    /// <summary>
    /// Gives the person form its person record, new or loaded, and counts the personnel.
    /// </summary>
    public class PersonnelManager : ITotalRecordCounter
    {
        public int GetTotalRecordCount()
        {
            return Personnel.TotalRecordCount;
        }

        /// <summary>
        /// A new, unsaved, active person in the group, whose number is made automatically on save.
        /// </summary>
        public Personnel CreateNewPerson(int personnelGroupId)
        {
            var person = new Personnel();
            person.AddNew();
            person.AutoBarcode = true;
            person.PersonnelGroup_ID = personnelGroupId;
            person.SetColumn("Status_ID", (int)Personnel.Status.Active);
            return person;
        }

        /// <exception cref="MissingPersonException">No person has this ID.</exception>
        public Personnel GetPerson(int personnelId)
        {
            var person = new Personnel();
            if (!person.LoadByPrimaryKey(personnelId))
            {
                throw new MissingPersonException("Person " + personnelId + " could not be found.");
            }
            return person;
        }
    }
}
