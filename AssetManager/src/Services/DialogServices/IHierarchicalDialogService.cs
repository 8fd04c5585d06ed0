/*
 * Dialogs for editing a hierarchical entity, warning about top-level groups and confirming
 * deletion of a given number of entities.
 */
using BLL.Entities;
using System.Windows.Forms;

namespace AssetManager.Services.DialogServices
{
    public interface IHierarchicalDialogService
    {
        IHierarchicalEntity GetHierarchicalEntityFromUser(IHierarchicalEntity hierarchicalEntity);
        void ShowTopLevelGroupMessage();
        DialogResult ShowDeleteEntityYesNoQuestion(int entityCount);
    }
}
