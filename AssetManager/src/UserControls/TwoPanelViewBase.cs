/*
 * Lays out a view with an instruction strip above a two-pane split container, each pane topped by
 * a header, and exposes the headers, panes, instruction text and a search box to derived views.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AssetManager.UserControls
{
	public partial class TwoPanelViewBase : ViewBase
	{
		TelreRo.Common.Forms.ToolStripTextSearchBox searchBox;

		public TwoPanelViewBase()
		{
			InitializeComponent();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InstructionText
		{
			get { return textBoxInstructions.Text; }
			set
			{
				textBoxInstructions.Text = value;

				// An empty string collapses the instruction strip to zero height; any other value,
				// null included, gives it 30 pixels.
				if (value == string.Empty)
				{
					kryptonPanelInstructions.Height = 0;
				}
				else
				{
					kryptonPanelInstructions.Height = 30;
				}
			}
		}

				
		public Krypton.Toolkit.KryptonHeader LeftHeader
		{
			get { return this.kryptonHeaderLeftPane; }
		}
		public Krypton.Toolkit.KryptonHeader RightHeader
		{
			get { return this.kryptonHeaderRightPane; }
		}

		public Panel LeftPanel
		{
			get { return kryptonSplitContainer1.Panel1; }
		}
		public Panel RightPanel
		{
			get { return kryptonSplitContainer1.Panel2; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TelreRo.Common.Forms.ToolStripTextSearchBox SearchBox
		{
			get { return searchBox; }
			set
			{
				// A null assignment is ignored, so the previously set search box is kept.
				if (value == null)
					return;

				searchBox = value;
			}
		}


	}
}
