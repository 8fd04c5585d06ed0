/*
 * Lets the user edit a personnel group in a modal form and confirm deleting it, fulfilling the
 * hierarchical dialog contract for group trees. The edited group is returned only when the form
 * closes with OK, and null otherwise. Deletion asks a plain question for an empty group and shows
 * a warning when personnel would be deleted with it. Each message box is created for a single
 * call.
 */
namespace AssetManager.Services.DialogServices
{
   using System;
   using System.Windows.Forms;
   using TelreRo.Common.Services;
   using global::BLL.Entities;

   public class PersonnelGroupDialogService : BaseDialogService, AssetManager.Services.DialogServices.IHierarchicalDialogService
   {
      public IHierarchicalEntity GetHierarchicalEntityFromUser(IHierarchicalEntity hierarchicalEntity)
      {
         // Requires a PersonnelGroup; other entity types make this cast throw
         // InvalidCastException.
         PersonnelGroupForm personnelGroupForm = new PersonnelGroupForm((PersonnelGroup)hierarchicalEntity);
         return (personnelGroupForm.ShowDialog() == DialogResult.OK) ? personnelGroupForm.PersonnelGroup : null;
      }

      public DialogResult ShowDeleteEntityYesNoQuestion(int entityCount)
      {
         string notificationCaption = (entityCount == 0) ? "Delete this personnel group?" : "Delete this personnel group and all contained personnel?";
         // {1} is Environment.NewLine, so each {1}{1} leaves a blank line; a count of 4 reads
         // "contains 4 active or inactive personnel." and is followed by a blank line.
         string notificationMessage = (entityCount == 0) ? "Are you sure you want to delete the selected personnel group?" :
                                                            String.Format("This group or a subgroup contains {0} active or inactive personnel. {1}{1}" + 
                                                                          "Deleting the group will delete these personnel and all of their history. {1}{1}" + 
                                                                          "Are you sure you want to delete this group?",
                                                                             entityCount, Environment.NewLine);

         if (entityCount > 0)
         {
            return new MessageBoxService().ShowYesNoWarning(notificationMessage, notificationCaption);
         }
         else
         {
            return new MessageBoxService().ShowYesNoQuestion(notificationMessage, notificationCaption);
         }
      }

      public void ShowTopLevelGroupMessage()
      {
         MessageBoxService messageBoxService = new MessageBoxService();
         messageBoxService.ShowInformation("The top level group cannot be deleted or renamed.", "Cannot delete or rename.");
      }
   }
}
