/*
 * Form modes (new or edit) and choices of check-in or check-out list.
 */
using TelreRo.Common.Forms.Controls;

namespace AssetManager
{
    public enum FormMode
    {
        New,
        Edit
    }

    public enum CheckInOutMode
    {
        Either,
        AddToCheckInList,
        AddToCheckOutList
    }
}
