/*
 * Gives each status row an image: LoadColors adds an ImageListKey column to the bound DataView's
 * table and fills it from each row's DisplayText. DataSource must already be a DataView with a
 * DisplayText column.
 */
using TelreRo.Common.Forms.Controls;
using System.Data;
using TelreRo.UI.Controls;
using System.Windows.Forms;

namespace TelreRo.AssetManager.Forms.Controls
{
    class AMStatusComboBox : KZImageComboBox
    {
        public AMStatusComboBox() :
            base(true) {
			PadLeft = 1;
        }

        public void LoadColors() {
			DataView view = (DataView)DataSource;
			view.Table.Columns.Add("ImageListKey");
            // The order of these adds sets the image indexes 0, 1 and 2 that statusImageIndex
            // returns.
            Images.Add(global::AssetManager.Properties.Resources.GreenSquare14);
            Images.Add(global::AssetManager.Properties.Resources.YellowSquare14);
            Images.Add(global::AssetManager.Properties.Resources.RedSquare14);
            foreach (DataRow row in view.Table.Rows) {
				row["ImageListKey"] = statusImageIndex(row["DisplayText"].ToString());	
			}
		}

        private int statusImageIndex(string StatusText) {
            switch (StatusText) {
                case "Active":
                    return 0;
                case "Inactive":
                    return 2;
                // Any other text maps to index 0, the same as "Active".
                default:
                    return 0;
            }
		}
    }
}
