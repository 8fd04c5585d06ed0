/*
 * Subscribes to an opened form presenter's events; the unregister method's signature fits a
 * FormClosing handler.
 */
using AssetManager.Interfaces;
using System.Windows.Forms;

namespace AssetManager.Presenters
{
    public interface IListViewPresenterBase
    {
        void RegisterOpenFormEvents(IFormPresenter formPresenter);
        void UnRegisterOpenFormEvents(object formPresenter, FormClosingEventArgs e);
    }
}
