using System;
using System.Data;
using System.Text;
using TelreRo.Common;

namespace AssetManager.BLL
{
	public class AssetHistory : AssetManager.DAL._AssetHistory
	{
		public AssetHistory()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// The parameterless save always requires write permission.
		/// </summary>
		public override void Save()
		{
			this.Save(true);
		}

		public void Save(bool RequiresAuthorization)
		{
			if (RequiresAuthorization)
			{
				if (!DatabaseSecurity.CheckAuthorizationToModify())
				{
					throw new AuthorizationFailedException("Cannot save Asset History record while logged in with read-only access");
				}
			}
			// These stamps are applied on every save, including saves that skip the permission
			// check.
			this.ComputerName = System.Environment.MachineName;
			this.ComputerUserName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
			base.Save();
		}



		/// <summary>
		/// Adds a Notes column to the loaded table and fills it by decoding each non-null Comments
		/// value as UTF-16. Call it once per loaded table, because adding an existing column
		/// throws.
		/// </summary>
		public void AddNotesColumn()
		{
			base.DataTable.Columns.Add("Notes", System.Type.GetType("System.String"));
			if (base.DataTable.Rows.Count > 0)
			{
				foreach (System.Data.DataRow row in base.DataTable.Rows)
				{
					if (row["Comments"] != System.DBNull.Value)
					{
						row["Notes"] = System.Text.Encoding.Unicode.GetString((byte[])row["Comments"]);
					}
				}
			}
		}




		public string AssetHistoryDescription
		{
			get
			{
				return this.Description;
			}
		}

		public string PersonHistoryDescription
		{
			get
			{
				// Each read loads the asset. For a check-out of asset "Drill" with number
				// AST0000042, the result is "Check Out: Drill (Asset Number: AST0000042)."
				Assets assets = new Assets();
				assets.LoadByPrimaryKey(base.Asset_ID);
				switch (this.EntryType)
				{
					case "CheckOut":
						return "Check Out: " + assets.AssetName + " (Asset Number: " + assets.AssetBarcode + ").";
					case "CheckIn":
						return "Check In: " + assets.AssetName + " (Asset Number: " + assets.AssetBarcode + ").";
					// Entry types other than CheckOut and CheckIn give an empty string.
					default:
						return string.Empty;
				}
			}
		}

		public string Comments
		{
			get
			{
				return Utilities.ConvertByteArrayToString(base.Comments);
			}
			set
			{
				base.Comments = Utilities.ConvertStringToByteArray(value);
			}
		}
	}
}
