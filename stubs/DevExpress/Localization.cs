// Stand-in for the DevExpress reporting suite (no registry serves it): the property categories
// that the suite's own web list elements (DevExpressXtraReports) name, and the attribute that
// puts a property into one. The stand-in shows the English category names only.
using System.ComponentModel;
using DevExpress.XtraReports.Localization;

namespace DevExpress.XtraReports.Localization
{
	/// <summary>Ids of the suite's strings.</summary>
	public enum ReportStringId
	{
		CatBehavior
	}
}

namespace DevExpress.XtraReports
{
	/// <summary>Puts a property into the category of a string id, as a property grid shows it.</summary>
	public class SRCategoryAttribute : CategoryAttribute
	{
		public SRCategoryAttribute(ReportStringId id)
			: base(id == ReportStringId.CatBehavior ? "Behavior" : id.ToString())
		{
		}
	}
}
