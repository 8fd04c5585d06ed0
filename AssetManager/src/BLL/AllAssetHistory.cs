/*
 * Extends the generated asset history record so it uses the shared connection string and offers
 * text access to the byte-array COMMENTS column. AddNotesColumn decodes each row's comment bytes
 * as UTF-16 into a new Notes string column. Rows whose COMMENTS is null keep a null Notes.
 */
using System;
using System.Data;
using System.Text;

using AssetManager.DAL;
using TelreRo.Common;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
	public class AllAssetHistory : _ALLASSETHISTORY
	{

        #region Extensions

        public AllAssetHistory()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
        public void AddNotesColumn()
        {
            // Columns.Add throws if a Notes column already exists, so this runs once per loaded
            // table.
            this.DataTable.Columns.Add("Notes", Type.GetType("System.String"));
            if (this.DataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in this.DataTable.Rows)
                {
                    if (dr["Comments"] != DBNull.Value)
                    {
                        dr["Notes"] = Encoding.Unicode.GetString((byte[])dr["Comments"]);
                    }                    
                }
            }
            
        }

        public string Comments
        {
            get {return Utilities.ConvertByteArrayToString(this.COMMENTS);}
            set {this.COMMENTS = Utilities.ConvertStringToByteArray(value);}
        }

        #endregion

	}
}
