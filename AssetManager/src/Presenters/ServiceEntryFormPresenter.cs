/*
 * Edits one service row of an asset in a service entry form. OpenNew starts a new row tied to the
 * asset given to the constructor, and OpenEdit loads an existing row by its ID. Both then call
 * openForm, which copies each column into the form; a null column shows as blank, zero or an empty
 * string. Save and Close copies the form back into the same row, turning blank optional fields
 * into nulls through setColumn. It then saves the row, raises ServiceEntrySaved and closes the
 * form.
 */
using System;
using AssetManager.BLL;
using AssetManager.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Opens a service entry of an asset, new or existing, in the service entry form and saves it;
    /// saving also carries the next due date to the asset. An entry needs a description.
    /// </summary>
    public class ServiceEntryFormPresenter
    {
        /// <summary>
        /// Read only by OpenNew; an edited entry keeps the asset stored in its own row.
        /// </summary>
        private readonly int assetId;
        /// <summary>
        /// Stays null until openForm runs, so ServiceEntryForm returns null before an open or after
        /// OpenEdit finds no row.
        /// </summary>
        private ServiceEntryForm serviceEntryForm;
        /// <summary>
        /// The single row shared by openForm, which reads it, and the save handler, which writes it
        /// back.
        /// </summary>
        private Service service;

        /// <summary>
        /// Raised after a save; the sender is the service entry's ID.
        /// </summary>
        public event EventHandler ServiceEntrySaved;

        /// <param name="assetId">The asset a new entry is for.</param>
        public ServiceEntryFormPresenter(int assetId)
        {
            this.assetId = assetId;
        }

        public ServiceEntryForm ServiceEntryForm
        {
            get { return serviceEntryForm; }
        }

        public void OpenNew()
        {
            service = new Service();
            service.AddNew();
            service.Asset_ID = assetId;
            openForm();
        }

        public void OpenEdit(int serviceId)
        {
            service = new Service();
            // A false result means no row has that key; the method then returns without creating a
            // form.
            if (!service.LoadByPrimaryKey(serviceId))
            {
                MessageBoxInformation.Show("The service entry could not be found in the database. It may have been deleted by another user.", "Missing service entry");
                return;
            }
            openForm();
        }

        private void openForm()
        {
            serviceEntryForm = new ServiceEntryForm();
            serviceEntryForm.SaveAndCloseClicked += serviceEntryForm_SaveAndCloseClicked;
            // The service type list shows the pick list values for the service type pick list.
            serviceEntryForm.ServiceTypeDataSource = PickListValues.PickListDataSource((int)PickList.IDs.ServiceType, true).DefaultView;
            var persons = new PersonnelDataView();
            persons.LoadAllWithoutNotes();
            // Sorting by DISPLAYNAME puts the service personnel list in name order.
            persons.Sort = "DISPLAYNAME";
            serviceEntryForm.ServicePersonnelDataSource = persons.DefaultView;

            serviceEntryForm.Description = service.Description;
            serviceEntryForm.PONumber = service.PONumber;
            // The pickers and dates receive DBNull.Value for a null column, so they show empty
            // rather than a default value.
            serviceEntryForm.ServiceType = service.IsColumnNull("ServiceType_ID") ? (object)DBNull.Value : service.ServiceType_ID;
            serviceEntryForm.ServicePersonnel = service.IsColumnNull("ServicePersonnel_ID") ? (object)DBNull.Value : service.ServicePersonnel_ID;
            serviceEntryForm.CompletionDate = service.IsColumnNull("CompletionDate") ? (object)DBNull.Value : service.CompletionDate;
            serviceEntryForm.NextDueDate = service.IsColumnNull("NextDueDate") ? (object)DBNull.Value : service.NextDueDate;
            // The costs are stored as float and shown as decimal; a null cost shows as 0.
            serviceEntryForm.PartsCost = service.IsColumnNull("PartsCost") ? 0 : (decimal)service.PartsCost;
            serviceEntryForm.LaborCost = service.IsColumnNull("LaborCost") ? 0 : (decimal)service.LaborCost;
            serviceEntryForm.TaxCost = service.IsColumnNull("TaxCost") ? 0 : (decimal)service.TaxCost;
            // The notes are stored as a byte array and converted to text for the form.
            serviceEntryForm.Notes = service.IsColumnNull("Notes") ? string.Empty : Utilities.ConvertByteArrayToString(service.Notes);
            serviceEntryForm.Show();
        }

        private void serviceEntryForm_SaveAndCloseClicked(object sender, EventArgs e)
        {
            // Description is the only required field. An empty one leaves the form open and writes
            // nothing, but a single space has length 1 and passes.
            if (serviceEntryForm.Description.Length == 0)
            {
                MessageBoxInformation.Show("Please describe the service.", "Missing description");
                return;
            }
            service.Description = serviceEntryForm.Description;
            service.PONumber = serviceEntryForm.PONumber;
            // setColumn turns a blank picker or date into a database null instead of writing
            // DBNull as a value.
            setColumn("ServiceType_ID", serviceEntryForm.ServiceType);
            setColumn("ServicePersonnel_ID", serviceEntryForm.ServicePersonnel);
            setColumn("CompletionDate", serviceEntryForm.CompletionDate);
            setColumn("NextDueDate", serviceEntryForm.NextDueDate);
            service.PartsCost = (float)serviceEntryForm.PartsCost;
            service.LaborCost = (float)serviceEntryForm.LaborCost;
            service.TaxCost = (float)serviceEntryForm.TaxCost;
            service.Notes = Utilities.ConvertStringToByteArray(serviceEntryForm.Notes);
            // DateUpdated is stamped on every save, of a new or an edited entry.
            service.DateUpdated = DateTime.Now;
            try
            {
                service.Save();
            }
            catch (AuthorizationFailedException)
            {
                // After the message the form stays open with its edits, and no event is raised.
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            // The sender is the boxed int ServiceID, not the presenter, so listeners cast sender
            // to int.
            ServiceEntrySaved?.Invoke(service.ServiceID, EventArgs.Empty);
            serviceEntryForm.Close();
        }

        private void setColumn(string column, object value)
        {
            // Both null and DBNull.Value count as empty; any other value is written unchanged.
            if (value == null || value == DBNull.Value)
            {
                service.SetColumnNull(column);
            }
            else
            {
                service.SetColumn(column, value);
            }
        }
    }
}
