// Stand-in for the DevExpress reporting suite (no registry serves it): the paper kinds a report is
// given. The values are those of System.Drawing.Printing.PaperKind, so a setting of that type casts over.
namespace DevExpress.Drawing.Printing
{
	/// <summary>Standard paper sizes; Custom takes the report's own PageWidth and PageHeight.</summary>
	public enum DXPaperKind
	{
		Custom = 0,
		Letter = 1,
		Legal = 5,
		A4 = 9,
		A5 = 11
	}
}
