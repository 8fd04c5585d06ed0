/*
 * Label layout records. AddNew calls setDefaultValues right after creating the row, so every new
 * label starts with spacing, margins, width and height of 1, ISMETRIC and ISPORTRAIT set to 0, and
 * three labels across.
 */
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class Labels : _LABELS
    {
        public Labels()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        private void setDefaultValues()
        {
            HORIZONTALSPACING = 1;
            VERTICALSPACING = 1;
            ISMETRIC = 0;
            ISPORTRAIT = 0;
            LABELHEIGHT = 1;
            LABELWIDTH = 1;
            NUMBERACROSS = 3;
            RIGHTMARGIN = 1;
            LEFTMARGIN = 1;
            TOPMARGIN = 1;
        }

        public override void AddNew()
        {
            base.AddNew();
            setDefaultValues();
        }
    }
}
