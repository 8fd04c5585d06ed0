namespace TelreRo.Common.Services
{
    /// <summary>
    /// Switches the mouse cursor while work is in progress.
    /// </summary>
    public interface ICursorService
    {
        void SetWaitCursor();
        void SetDefaultCursor();
    }
}
