// Stand-in for the DevExpress reporting suite (no registry serves it): the bands of a report.
// The report prints them in this order, whatever the order they were added in: the report
// header; for each group (the highest Level outermost) its header, the detail band once for each
// data row, and its footer; the report footer; and the page footer at the bottom of every page.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
	/// <summary>A horizontal strip of a report, as wide as the space between the margins, holding controls.</summary>
	public abstract class Band : XRControl
	{
		internal XtraReport OwnerReport { get; set; }

		public override XtraReport Report
		{
			get { return this.OwnerReport; }
		}

		/// <summary>AfterBand starts a new page after each print of the band.</summary>
		public PageBreak PageBreak { get; set; }
	}

	/// <summary>Printed once for each data row.</summary>
	public class DetailBand : Band
	{
		/// <summary>Orders the rows inside the innermost group.</summary>
		public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
	}

	/// <summary>Printed before each group of rows that share the values of its group fields.</summary>
	public class GroupHeaderBand : Band
	{
		public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();

		/// <summary>The higher the level, the further out the group.</summary>
		public int Level { get; set; }

		/// <summary>Printed again at the top of each page the group runs on to.</summary>
		public bool RepeatEveryPage { get; set; }
	}

	/// <summary>Printed after each group of the group header of the same level.</summary>
	public class GroupFooterBand : Band
	{
		public int Level { get; set; }
	}

	public class PageFooterBand : Band
	{
	}

	public class ReportHeaderBand : Band
	{
	}

	public class ReportFooterBand : Band
	{
	}

	public enum PageBreak
	{
		None,
		AfterBand
	}

	public enum XRColumnSortOrder
	{
		None,
		Ascending,
		Descending
	}

	/// <summary>A column the rows are grouped or sorted on.</summary>
	public class GroupField
	{
		public GroupField(string fieldName)
			: this(fieldName, XRColumnSortOrder.Ascending)
		{
		}

		public GroupField(string fieldName, XRColumnSortOrder sortOrder)
		{
			this.FieldName = fieldName;
			this.SortOrder = sortOrder;
		}

		public string FieldName { get; set; }

		public XRColumnSortOrder SortOrder { get; set; }
	}

	public class GroupFieldCollection : Collection<GroupField>
	{
		public void AddRange(GroupField[] fields)
		{
			foreach (GroupField field in fields)
				this.Add(field);
		}
	}

	public class BandCollection : Collection<Band>
	{
		private readonly XtraReport report;

		internal BandCollection(XtraReport report)
		{
			this.report = report;
		}

		public void AddRange(Band[] bands)
		{
			foreach (Band band in bands)
				this.Add(band);
		}

		protected override void InsertItem(int index, Band item)
		{
			item.OwnerReport = this.report;
			base.InsertItem(index, item);
		}
	}
}
