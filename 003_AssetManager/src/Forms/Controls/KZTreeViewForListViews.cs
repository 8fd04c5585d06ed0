using System.ComponentModel;
using System.Windows.Forms;
using AssetManager.Services.DialogServices;
using BLL.Entities;

namespace AssetManager.Forms.Controls
{
	/// <summary>
	/// The folder tree beside a list view (asset types, locations or personnel groups). It knows
	/// which kind of folder it shows and which dialogs edit them.
	/// </summary>
	public class KZTreeViewForListViews : TreeView
	{
		/// <summary>
		/// The kind of folder the tree shows.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FolderType FolderType { get; set; }

		/// <summary>
		/// The dialogs that ask the user for a folder's details and confirm changes.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IHierarchicalDialogService DialogService { get; set; }
	}
}
