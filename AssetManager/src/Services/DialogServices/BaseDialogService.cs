/*
 * Supplies the read-only access notice that every derived dialog service shares, shown through a
 * new MessageBoxService on each call.
 */
namespace AssetManager.Services.DialogServices
{
   using TelreRo.Common.Services;

   public class BaseDialogService
   {
      public void ShowAuthorizationFailedMessage()
      {
         MessageBoxService messageBoxService = new MessageBoxService();

         messageBoxService.ShowInformation("The data cannot be updated or deleted while logged into the database with read-only access.", "Database is read-only");
      }
   }
}
