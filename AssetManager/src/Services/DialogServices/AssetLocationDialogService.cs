/*
 * Lets the user edit an asset location in a modal form and confirm its deletion, fulfilling the
 * same hierarchical dialog contract as the asset type and personnel group services. Editing
 * returns the form's location only on OK, and null for any other result. Delete confirmation takes
 * its wording and dialog kind from the number of contained assets. A new message box service is
 * created for each call, so nothing is shared between calls.
 */
namespace AssetManager.Services.DialogServices
{
   using System;
   using System.Windows.Forms;
   using TelreRo.Common.Services;
   using global::BLL.Entities;

   public class AssetLocationDialogService : BaseDialogService, AssetManager.Services.DialogServices.IHierarchicalDialogService
   {
      public IHierarchicalEntity GetHierarchicalEntityFromUser(IHierarchicalEntity hierarchicalEntity)
      {
         // Requires an AssetLocation; any other entity type makes this cast throw
         // InvalidCastException.
         Location locationForm = new Location((AssetLocation)hierarchicalEntity);
         return (locationForm.ShowDialog() == DialogResult.OK) ? locationForm.AssetLocation : null;
      }

      public DialogResult ShowDeleteEntityYesNoQuestion(int entityCount)
      {
         // With 0 assets a short question is asked; with 12 the message opens with "The selected
         // location contains 12 assets."
         string notificationCaption = (entityCount == 0) ? "Delete this location?" : "Delete this location and contained assets?";
         string notificationMessage = (entityCount == 0) ? "Are you sure you want to delete the selected location?" :
                                                            String.Format("The selected location contains {0} assets." + Environment.NewLine +
                                                                                  "Deleting this location will delete all of the contained assets." + Environment.NewLine +
                                                                                  Environment.NewLine + "Are you sure you want to delete the selected locations and all of the contained assets?",
                                          entityCount);

         // Only a positive count switches to the warning box.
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
         messageBoxService.ShowInformation("The top level location cannot be deleted or renamed.", "Cannot delete or rename.");
      }
   }
}
