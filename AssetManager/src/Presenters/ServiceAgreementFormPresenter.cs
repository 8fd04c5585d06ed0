using System;
using System.Windows.Forms;

using AssetManager.DAL;
using AssetManager.BLL;

using TelreRo.Common;


namespace AssetManager.Presenters
{
    /// <summary>
    /// Manipulates a service agreement form
    /// </summary>
    class ServiceAgreementFormPresenter
    {
        #region private fields
        /// <summary>
        /// Per instance, so each presenter works only with the form it opened.
        /// </summary>
        private ServiceAgreement ServiceAgreementForm;  // Form which the service agreement information is filled out in.
        private ServiceAgreements serviceagreements;           // ServiceAgreement instance that is being control.
        #endregion

        #region constructors
        public ServiceAgreementFormPresenter()
        {
            	// This form is replaced by OpenNew and OpenEdit, and each new form hooks its own
            	// save handler.
            	createNewServiceAgreementForm();
        }
        #endregion 

        #region event handling methods
        /// <summary>
        /// Creates a new service agreement form and listens for its save.
        /// </summary>
        private void createNewServiceAgreementForm()
        {
            ServiceAgreementForm = new ServiceAgreement();
            ServiceAgreementForm.SaveAndClose += new EventHandler(ServiceAgreementForm_SaveAndClose);
        }

        /// <summary>
        /// Fills the ServiceAgreements with values from the form and closes the form.
        /// </summary>
        /// <param name="sender">The object that is sending the event</param>
        /// <param name="e">Information about the event.</param>
        private void ServiceAgreementForm_SaveAndClose(object sender, EventArgs e)
        {
            //Fill the properties from the form.
            fillPropertiesFromForm(ref serviceagreements);
            // The first save gives the record its ID, which the auto-barcode step below needs.
            serviceagreements.Save();

            if (serviceagreements.AutoBarcode)
            {
                // With auto-barcode on, the number is the new ID; for example ID 57 gives number
                // "57" before formatting, and then a second save.
                serviceagreements.ServiceAgreementNumber = serviceagreements.ServiceAgreementID.ToString();
                serviceagreements.FormatBarcode();
                serviceagreements.Save();
            }
            // Attachments are saved after the record has an ID, so they can be linked to it by
            // RecordNumber.
            ServiceAgreementForm.fileAttachmentsControl.RecordNumber = serviceagreements.ServiceAgreementID;
            ServiceAgreementForm.fileAttachmentsControl.RecordType = "ServiceAgreement";
            ServiceAgreementForm.fileAttachmentsControl.Save();           
 
            // close the form
            ServiceAgreementForm.Close();
        }
            
        #endregion

        #region private methods

        /// <summary>
        /// Fills a ServiceAgreements with values from the form.
        /// </summary>
        /// <param name="serviceagreements">The ServiceAgreements instance</param>
        private void fillPropertiesFromForm(ref ServiceAgreements serviceagreements)
        {
            serviceagreements.Description = ServiceAgreementForm.ServiceAgreementDescription;
            serviceagreements.ServiceAgreementNumber = ServiceAgreementForm.ServiceAgreementNumber;
            serviceagreements.Notes = TelreRo.Common.Utilities.ConvertStringToByteArray(ServiceAgreementForm.Notes);
            serviceagreements.AutoBarcode = ServiceAgreementForm.AutoBarcode;
        }

        /// <summary>
        /// Displays the passed ServiceAgreements on the form.
        /// </summary>
        /// <param name="serviceagreements">The ServiceAgreements instance</param>
        private void fillFormFromserviceagreements(ref ServiceAgreements serviceagreements)
        {
            ServiceAgreementForm.ServiceAgreementDescription = serviceagreements.Description;
            ServiceAgreementForm.ServiceAgreementNumber = serviceagreements.ServiceAgreementNumber;
            ServiceAgreementForm.Notes = Utilities.ConvertByteArrayToString((serviceagreements.Notes));
            ServiceAgreementForm.AutoBarcode = serviceagreements.AutoBarcode;
            ServiceAgreementForm.fileAttachmentsControl.RecordType = "ServiceAgreement";
            ServiceAgreementForm.fileAttachmentsControl.RecordNumber = serviceagreements.ServiceAgreementID;
            ServiceAgreementForm.fileAttachmentsControl.Build();
        }

        #endregion

        #region public methods
        /// <summary>
        /// Handle the creation of a new service agreement
        /// </summary>
        public void OpenNew()
        {
            // open a new service agreement form
            createNewServiceAgreementForm();
            // The form is shown before the record is created, so saving with no record loaded
            // would fail in the save handler.
            ServiceAgreementForm.Show();

            serviceagreements = new ServiceAgreements();

            serviceagreements.AddNew();
        }

        /// <summary>
        /// Handle the edit of an existing service agreement
        /// </summary>
        public void OpenEdit(int serviceagreementsID)
        {
            // open a new service agreement form
            createNewServiceAgreementForm();
            ServiceAgreementForm.Show();
            // refresh the system so the form appears
            Application.DoEvents();

            serviceagreements = new ServiceAgreements();
            serviceagreements.LoadByPrimaryKey(serviceagreementsID);

            fillFormFromserviceagreements(ref serviceagreements);
            // DateUpdated is set when the form opens, not when it is saved, so it marks the time
            // the edit began.
            serviceagreements.DateUpdated = DateTime.Now;
        }
        #endregion
    }
}
