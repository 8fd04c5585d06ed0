using System;
using System.Text;
using System.Windows.Forms;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>
    /// Rich text box for notes that reports the size of its RTF as it is stored (UTF-16 bytes)
    /// whenever the text changes.
    /// </summary>
    public class KZRichTextBox : RichTextBox
    {
        public event EventHandler DataSizeChanged;

        public int DataSize { get; private set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            int dataSize = Encoding.Unicode.GetByteCount(Rtf);
            if (dataSize != DataSize)
            {
                DataSize = dataSize;
                DataSizeChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
