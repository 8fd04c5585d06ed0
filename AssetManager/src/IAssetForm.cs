/*
 * Contract for an asset form: events for check-in, check-out, transfer, audit, saving, report
 * preview, key presses, help and closing, plus the bound asset entity, a dirty flag, the asset
 * control, and methods to validate, show, close and set focus.
 */
using BLL.Entities;
using System;
using System.Windows.Forms;
using AssetManager.Forms;
using AssetManager.UserControls;

namespace AssetManager
{
    public interface IAssetForm
    {
        event EventHandler BeginCheckIn;
        event EventHandler BeginCheckOut;
        event EventHandler BeginTransfer;
        event EventHandler BeginAudit;
        event EventHandler AssetSaved;
        event EventHandler SaveAndCloseClicked;
        event EventHandler PreviewReportClicked;
        event EventHandler<KeyEventArgs> KeyDownClicked;
        event EventHandler<EventArgs> OpenHelpClicked;
        event EventHandler<FormClosingEventArgs> AssetFormClosing;
        bool IsDirty { get; set; }
        IAssetControl AssetControl { get; }
        IAssetsEntity DataSource { get; set; }
        void Show();
        bool Validate();
        void Close();
        void BeginCheckInOrCheckOut();
        void SetFocus(string controlName);
        void CloseForm();
        void ShowView();
    }
}
