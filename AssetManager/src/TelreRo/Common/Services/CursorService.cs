/*
 * Switches the application's WinForms cursor between the wait cursor and the default arrow by
 * setting the static Cursor.Current.
 */
using System.Windows.Forms;

namespace TelreRo.Common.Services
{
    /// <summary>
    /// Sets the application's current cursor.
    /// </summary>
    public class CursorService : ICursorService
    {
        public void SetWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void SetDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
