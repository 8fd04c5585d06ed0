using System;
using System.Windows.Forms;
using TelreRo.Common;

namespace AssetManager.UserControls
{
	/// <summary>
	/// Base class for all UserControls - provides common code for business object data access - not an actual UI 
	/// </summary>
	public partial class UserControlBase : UserControl
	{
		#region constructors

		public UserControlBase()
		{
			InitializeComponent();
		} 

		#endregion

		#region utility methods

		/// <summary>
		/// Sets the text property of the specified textbox.
		/// </summary>
		public static void setFloatValue(float value, TextBox textBox)
		{
			if (textBox == null)
				throw new ArgumentNullException("textBox");

			// NaN means "no value" and shows as an empty box. This matches getFloatValue, which
			// returns NaN for empty text.
			if (float.IsNaN(value) )
				textBox.Text = string.Empty;
			else
				textBox.Text = value.ToString();
		}

		/// <summary>
		/// Returns the float value of the TextBox string
		/// </summary>
		public static float getFloatValue(TextBox textBox)
		{
			if (textBox == null)
				throw new ArgumentNullException("textBox");

			// Only zero-length text maps to NaN. Whitespace still goes to ConvertStringToFloat.
			if (textBox.Text.Length == 0)
				return float.NaN;

			return Utilities.ConvertStringToFloat(textBox.Text);
		}

		/// <summary>
		/// sets the Checked/Value properties of the specified DateTimePicker
		/// </summary>
		public static void setDateTimeValue(DateTime value, DateTimePicker dtPicker)
		{
			if (dtPicker == null)
				throw new ArgumentNullException("dtPicker");

			// DateTime.MinValue means "no date". The picker is unchecked and its value is parked
			// one year after today.
			if (value == DateTime.MinValue)
			{
				dtPicker.Value = DateTime.Today.AddYears(1);
				dtPicker.Checked = false;
			}
			else
			{
				dtPicker.Checked = true;
				dtPicker.Value = value;
			}
		}

		/// <summary>
		/// Method for retrieving a DateTime value.  Returns DateTime.MinValue if control is not checked
		/// </summary>
		/// <param name="dtPicker">DateTimePicker control</param>
		/// <returns>DateTime.MinValue or value</returns>
		public static DateTime getDateTimeValue(DateTimePicker dtPicker)
		{
			if (dtPicker == null)
				throw new ArgumentNullException("dtPicker");

			// An unchecked picker reads back as DateTime.MinValue, matching what setDateTimeValue
			// writes for "no date".
			if (!dtPicker.Checked)
				return DateTime.MinValue;

			return dtPicker.Value;
		}

		#endregion
	}
}
