/*
 * Dialog that edits a percentage rate in a one-decimal numeric box, exposed as DBRateFieldValue;
 * the string constructor preloads it from text such as "12.5% Annually".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AssetManager
{
  public partial class DBRateSelectionFieldValue : TelreRo.Common.Forms.TwoPanelFormBase
  {
    public DBRateSelectionFieldValue()
    {
      InitializeComponent();
			Load += new EventHandler(DBRateSelectionFieldValue_Load);
    }

    /// <summary>
    /// Requires a "%" in selectionValue: "12.5% Annually" yields "12.5" and the value 12.5, while
    /// text without "%" gives IndexOf -1 and Substring throws.
    /// </summary>
    public DBRateSelectionFieldValue(string selectionValue)
    {
      InitializeComponent();
      string value = selectionValue.Substring(0, selectionValue.IndexOf("%"));
      DBRateFieldValue = Convert.ToDecimal(value);
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Decimal DBRateFieldValue
    {
      get { return kryptonNumericUpDownDBRate.Value; }
      set { kryptonNumericUpDownDBRate.Value = value; }
    }

		private void DBRateSelectionFieldValue_Load(object sender, EventArgs e)
		{
			kryptonNumericUpDownDBRate.Select();
			kryptonNumericUpDownDBRate.Select(0, kryptonNumericUpDownDBRate.Text.Length);
		}
  }
}
