/*
 * Lets the user edit an asset type in a modal form and confirm deleting it, fulfilling the
 * hierarchical dialog contract for tree-structured entities. Editing returns the form's group only
 * when the form closes with OK, and null otherwise. Delete confirmation changes its wording and
 * dialog kind with the number of assets the type holds. Each message creates its own
 * MessageBoxService, so calls share no state.
 */
namespace AssetManager.Services.DialogServices
{
   using System;
   using System.Windows.Forms;
   using TelreRo.Common.Services;
   using global::BLL.Entities;

   public class AssetGroupDialogService : BaseDialogService, AssetManager.Services.DialogServices.IHierarchicalDialogService
   {
      public IHierarchicalEntity GetHierarchicalEntityFromUser(IHierarchicalEntity hierarchicalEntity)
      {
         // Requires an AssetGroup; any other entity type makes this cast throw
         // InvalidCastException.
         AssetType assetTypeForm = new AssetType((AssetGroup)hierarchicalEntity);
         return (assetTypeForm.ShowDialog() == DialogResult.OK) ? assetTypeForm.AssetGroup : null;

      }

      public DialogResult ShowDeleteEntityYesNoQuestion(int entityCount)
      {
         // A count of zero means an empty type and gets a plain question; a count of 3 gives the
         // message "The selected asset type contains 3 assets."
         string notificationCaption = (entityCount == 0) ? "Delete this asset type?" : "Delete this asset type and contained assets?";
         string notificationMessage = (entityCount == 0) ? "Are you sure you want to delete the selected asset type?" :
                                                            String.Format("The selected asset type contains {0} assets." + Environment.NewLine + 
                                                                                  "Deleting this type will delete all of the contained assets." + Environment.NewLine + 
                                                                                  Environment.NewLine + "Are you sure you want to delete the selected asset type and all of the contained assets?", 
                                          entityCount);

         // Only a positive count uses the warning box, because the message says that answering Yes
         // also deletes the contained assets.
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
         messageBoxService.ShowInformation("The top level asset type cannot be deleted or renamed.", "Cannot delete or rename.");
      }
   }
}
