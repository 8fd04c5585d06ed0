/*
 * Opens a record form for a list presenter and tells listeners when the record is saved, with its
 * id, and when the form closes.
 */
using AssetManager.Common;
using AssetManager.Presenters;
using System;
using System.Windows.Forms;

namespace AssetManager.Interfaces
{
    public interface IFormPresenter
    {
        void OpenForm(IListViewPresenterBase listViewPresenter);
        event EventHandler<RecordSavedEventArgs> FormSaved;
        event EventHandler<FormClosingEventArgs> FormClosing;
    }
}
