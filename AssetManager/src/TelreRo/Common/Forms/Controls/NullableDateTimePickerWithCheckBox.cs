using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>
    /// Date picker with a check box whose value may be "no date": an unchecked box reads as
    /// DBNull.Value, and setting DBNull.Value (or null) clears the check box.
    /// </summary>
    public class NullableDateTimePickerWithCheckBox : DateTimePicker
    {
        public NullableDateTimePickerWithCheckBox()
        {
            ShowCheckBox = true;
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object Value
        {
            get { return Checked ? (object)base.Value : DBNull.Value; }
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    Checked = false;
                }
                else
                {
                    base.Value = Convert.ToDateTime(value);
                    Checked = true;
                }
            }
        }
    }
}
