/*
 * Creates a form presenter for the record with the given id.
 */
namespace AssetManager.Interfaces
{
    public interface IFormPresenterFactory
    {
        IFormPresenter CreateFormPresenter(int recordId);
    }
}
