/*
 * Renders a server-side web toolbar that drives a ReportViewer control on the same page. Each
 * toolbar item (separator, button, label, text box or combo box) becomes one cell of a single-row
 * HTML table built in CreateChildControls. Buttons and the page-number select call the client-side
 * TBarService.handleButton with the toolbar's ClientID. The viewer is linked through the
 * ReportViewer property, is made owned by this toolbar in OnLoad and CreateChildControls, and
 * takes effect only while it is a visible ReportViewer whose report document supplies the page
 * count. Item settings live in ReportToolbarItem objects, kept per key with a default, and persist
 * in view state beside the control's own state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Text.RegularExpressions;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Web.Native;
using DevExpress.XtraPrinting.Export.Web;
namespace DevExpress.XtraReports.Web {
	// The toolbox markup lists the same items as CreateDefaultItemCollection, with
	// ShowDefaultButtons off, so a control dropped from the toolbox carries its items explicitly
	// in markup.
	[ToolboxBitmap(typeof(ResFinder), "Bitmaps256.ReportToolbar.bmp")]
	[ToolboxData("<{0}:ReportToolbar runat='server' ShowDefaultButtons='False'><Items><{0}:ReportToolbarSeparator /><{0}:ReportToolbarButton ImageUrl='BtnSearch.gif' ItemKind='Search' ToolTip='Display the search window' /><{0}:ReportToolbarSeparator /><{0}:ReportToolbarButton ImageUrl='BtnPrint.gif' ItemKind='PrintReport' ToolTip='Print the report' /><{0}:ReportToolbarButton ImageUrl='BtnPrintPage.gif' ItemKind='PrintPage' ToolTip='Print the current page' /><{0}:ReportToolbarSeparator /><{0}:ReportToolbarButton Enabled='False' ImageUrl='BtnFirstPage.gif' ItemKind='FirstPage' ToolTip='First Page' /><{0}:ReportToolbarButton Enabled='False' ImageUrl='BtnPrevPage.gif' ItemKind='PreviousPage' ToolTip='Previous Page' /><{0}:ReportToolbarLabel Text='&amp;nbsp;Page&amp;nbsp;' /><{0}:ReportToolbarComboBox ItemKind='PageNumber'></{0}:ReportToolbarComboBox><{0}:ReportToolbarLabel Text='&amp;nbsp;of&amp;nbsp;' /><{0}:ReportToolbarTextBox IsReadOnly='True' ItemKind='PageCount' /><{0}:ReportToolbarSeparator /><{0}:ReportToolbarButton ImageUrl='BtnNextPage.gif' ItemKind='NextPage' ToolTip='Next Page' /><{0}:ReportToolbarButton ImageUrl='BtnLastPage.gif' ItemKind='LastPage' ToolTip='Last Page' /><{0}:ReportToolbarSeparator /><{0}:ReportToolbarButton ImageUrl='BtnSave.gif' ItemKind='SaveToDisk' ToolTip='Export a report and save it to the disk' /><{0}:ReportToolbarButton ImageUrl='BtnSaveWindow.gif' ItemKind='SaveToWindow' ToolTip='Export a report and show it in a new window' /><{0}:ReportToolbarComboBox ItemKind='SaveFormat'><Elements><{0}:ListElement Text='Pdf' Value='pdf' /><{0}:ListElement Text='Xls' Value='xls' /><{0}:ListElement Text='Rtf' Value='rtf' /><{0}:ListElement Text='Mht' Value='mht' /><{0}:ListElement Text='Text' Value='txt' /><{0}:ListElement Text='Image' Value='png' /></Elements></{0}:ReportToolbarComboBox><{0}:ReportToolbarSeparator /></Items></{0}:ReportToolbar>")]
	[DefaultProperty("ReportViewer")]
	[Designer("DevExpress.XtraReports.Web.Design.ReportToolbarDesigner,DevExpress.XtraReports.v7.2.Design")]
	public class ReportToolbar : WebControl {
		// Empty defaults mean images and scripts are served as embedded web resources (see
		// ResolveImageUrl and ResolveScriptUrl).
		const string defaultImagePath = "", defaultScriptPath = "";
		const string space = "&nbsp;";
		// Builds the item set that is rendered when Items is empty and ShowDefaultButtons is true.
		// A new collection is created on each call, so changes to the returned object are not
		// kept. First and Previous start disabled, the PageCount box is read-only, and the
		// SaveFormat combo box gets its entries from ReportToolbarResources.
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public static ReportToolbarItemCollection CreateDefaultItemCollection() {
			ReportToolbarItemCollection items = new ReportToolbarItemCollection();
			items.Add(new ReportToolbarSeparator());
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.Search, "Display the search window", "BtnSearch.gif"));
			items.Add(new ReportToolbarSeparator());
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.PrintReport, "Print the report", "BtnPrint.gif"));
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.PrintPage, "Print the current page", "BtnPrintPage.gif"));
			items.Add(new ReportToolbarSeparator());
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.FirstPage, "First Page", "BtnFirstPage.gif", false));
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.PreviousPage, "Previous Page", "BtnPrevPage.gif", false));
			items.Add(new ReportToolbarLabel(space + "Page" + space));
			items.Add(new ReportToolbarComboBox(ReportToolbarItemKind.PageNumber));
			items.Add(new ReportToolbarLabel(space + "of" + space));
			items.Add(new ReportToolbarTextBox(ReportToolbarItemKind.PageCount, String.Empty, true));
			items.Add(new ReportToolbarSeparator());
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.NextPage, "Next Page", "BtnNextPage.gif"));
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.LastPage, "Last Page", "BtnLastPage.gif"));
			items.Add(new ReportToolbarSeparator());
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.SaveToDisk, "Export a report and save it to the disk", "BtnSave.gif"));
			items.Add(new ReportToolbarButton(ReportToolbarItemKind.SaveToWindow, "Export a report and show it in a new window", "BtnSaveWindow.gif"));
			ReportToolbarComboBox saveFormat = new ReportToolbarComboBox(ReportToolbarItemKind.SaveFormat);
			saveFormat.FillElements(ReportToolbarResources.ExportNames, ReportToolbarResources.ExportValues);
			items.Add(saveFormat);
			items.Add(new ReportToolbarSeparator());
			return items;
		}
		// Adds '?' and the query text only when that text is non-empty; for example, a page
		// Report.aspx with query text id=5 gives Report.aspx?id=5.
		static string GetPageNameWithQueryString(HttpRequest request) {
			string pageName = Methods.GetPageName(request);
			string queryStringText = Methods.GetQueryStringText(request.QueryString);
			return (queryStringText.Length > 0) ? pageName + "?" + queryStringText : pageName;
		}
		// Produces one-based page labels: a count of 3 gives "1", "2", "3". GetPageCount never
		// supplies less than 1.
		static string[] ToStringArray(int count) {
			string[] items = new string[count];
			for(int i = 0; i < count; i++)
				items[i] = Convert.ToString(i + 1, 10);
			return items;
		}
		// The cell is appended before it is returned, so the order of cells in the row follows the
		// order of calls.
		static TableCell CreateHtmlCell(TableCellCollection cells) {
			TableCell cell = new TableCell();
			cells.Add(cell);
			return cell;
		}
		static void AddHtmlCell(TableCellCollection cells, string text) {
			TableCell cell = CreateHtmlCell(cells);
			cell.Controls.Add(new LiteralControl(text));
		}
		// An empty handler adds no attribute, so items without client script render without an
		// event attribute.
		static void AddEventHandler(System.Web.UI.AttributeCollection attributes, string eventName, string eventHandler) {
			if(eventHandler.Length > 0)
				attributes.Add(eventName, eventHandler);
		}
		static void AddInputText(TableCellCollection cells, HtmlInputText input) {
			TableCell cell = CreateHtmlCell(cells);
			cell.Controls.Add(input);
		}
		static HtmlSelect CreateHtmlSelect(string[] values) {
			HtmlSelect select = new HtmlSelect();
			foreach(string value in values)
				select.Items.Add(new ListItem(value, value));
			return select;
		}
		// Text and value are kept apart; for example, the SaveFormat entry shows Text but submits
		// txt.
		static HtmlSelect CreateHtmlSelect(ListElementCollection elements) {
			HtmlSelect select = new HtmlSelect();
			foreach(ListElement element in elements)
				select.Items.Add(new ListItem(element.Text, element.Value));
			return select;
		}
		// Consulted only when Items is empty.
		[DefaultValue(true), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShowDefaultButtons {
			get {
				return showDefaultButtons;
			}
			set {
				showDefaultButtons = value;
			}
		}
		// True only when the control is sited in a designer; within this class it hides the base
		// DesignMode.
		bool DesignMode { 
			get {
				return (Site != null) && Site.DesignMode;
			}
		}
		// Typed as object and defaulting to an empty string; only an actual ReportViewer instance
		// is used, through OwnedReportViewer.
		[DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Gets or sets the ReportViewer object which represents a report on a Web page."), SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData), Bindable(true)]
		public object ReportViewer {
			get {
				return reportViewer;
			}
			set {
				reportViewer = value;
			}
		}
		[DefaultValue(HorizontalAlign.NotSet), Description("Gets or sets the horizontal alignment of the report toolbar's contents (buttons, labels, edit boxes)."), SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatLayout)]
		public HorizontalAlign HorizontalAlign {
			get {
				return horizAlign;
			}
			set {
				horizAlign = value; 
			}
		}
		[DefaultValue(""), Description("Gets or sets a virtual path (a path to a virtual directory in IIS) to the default images shipped with the ReportToolbar control and required by its functionality."), SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatBehavior)]
		public string ImageFilesPath {
			get {
				return imageFilesPath;
			}
			set {
				imageFilesPath = value;
			}
		}
		[DefaultValue(""), Description("Gets or sets a virtual path (a path to a virtual directory in IIS) to the JavaScript files used by the ReportToolbar control. "), SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatBehavior)]
		public string ScriptFilesPath {
			get {
				return scriptFilesPath;
			}
			set {
				scriptFilesPath = value;
			}
		}
		// Created on first access; if view-state tracking has already begun, the new collection
		// starts tracking too, so later changes are saved.
		[DefaultValue((string)null), Description("Provides access to the report toolbar's collection of items."), PersistenceMode(PersistenceMode.InnerProperty), MergableProperty(false)]
		public ReportToolbarItemCollection Items {
			get {
				if (items == null) {
					items = new ReportToolbarItemCollection();
					if (IsTrackingViewState) 
						items.TrackViewState();
				}
				return items;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), Localizable(false)]
		public override string ToolTip {
			get {
				return base.ToolTip;
			}
			set {
				base.ToolTip = value;
			}
		}
		// Null when ReportViewer holds anything other than a ReportViewer, including the default
		// empty string.
		protected ReportViewer OwnedReportViewer {
			get {
				return reportViewer as ReportViewer;
			}
		}
		// Also null for a hidden viewer, which turns off script registration and button handlers.
		protected ReportViewer ReportViewerInternal {
			get {
				ReportViewer viewer = OwnedReportViewer;
				return (viewer == null || !viewer.Visible)? null : viewer;
			}
		}
		protected DevExpress.XtraPrinting.Document XRDocument {
			get {
				ReportViewer viewer = ReportViewerInternal;
				return (viewer == null || viewer.Report == null) ? null : viewer.Report.Document;
			}
		}
		// The CSS class is computed once from ClientID with underscores removed, so ClientID
		// 'Form1_Toolbar' gives 'dxForm1Toolbar'. It is cached on first use, so ClientID must be
		// final by then. Buttons, selects and inputs share it, and RegisterStyles builds its rules
		// on it.
		protected string ClassBase {
			get {
				if(classBase.Length == 0)
					classBase = "dx" + Regex.Replace(ClientID, "_", "");
				return classBase;
			}
		}
		object reportViewer = string.Empty;
		string imageFilesPath = defaultImagePath, scriptFilesPath = defaultScriptPath;
		string classBase = string.Empty;
		private bool showDefaultButtons = true;
		private const string scriptKey = "XRToolbarScript";
		private HorizontalAlign horizAlign;
		private ReportToolbarItemCollection items;
		public ReportToolbar() {
		}
		// Expects the Pair built by SaveViewState: First goes to the base control and Second to
		// Items. A null state leaves both unchanged.
		protected override void LoadViewState(object state) {
			if(state != null) {
				Pair pair = (Pair)state;
				base.LoadViewState(pair.First);
				Items.LoadViewState(pair.Second);
			}
		}
		// Reading Items creates the collection if needed, so the saved state is always a Pair of
		// both parts.
		protected override object SaveViewState() {
			object baseState = base.SaveViewState();
			object itemsState = Items.SaveViewState();
			return new Pair(baseState, itemsState);
		}
		// Item tracking starts together with the control's, so item changes made afterwards are
		// recorded.
		protected override void TrackViewState() {
			base.TrackViewState();
			Items.TrackViewState();
		}
		// The return value is discarded; the call is made so the page includes its postback client
		// script.
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			RegisterClientScript();
			Page.ClientScript.GetPostBackEventReference(this, "");
		}
		// Does nothing without a visible viewer. The script include is registered once per page
		// under a fixed key. The startup block is keyed by its hash, so toolbars producing
		// identical text share one block, while different text adds another.
		protected virtual void RegisterClientScript() {
			if(ReportViewerInternal == null)
				return;
			if(!Page.ClientScript.IsClientScriptBlockRegistered(scriptKey)) 
				Page.ClientScript.RegisterClientScriptBlock(typeof(Page), scriptKey, GetClientScriptBlock());
			string startupScript = GetStartupScript();
			string key = scriptKey + startupScript.GetHashCode();
			if(!Page.ClientScript.IsClientScriptBlockRegistered(key))
				Page.ClientScript.RegisterClientScriptBlock(typeof(Page), key, startupScript);
		}
		string GetClientScriptBlock() {
			return string.Format("<script type='text/javascript' src='{0}'></script>\r\n", this.ResolveScriptUrl("ReportTool_7_2.js"));
		}
		// Sets the search page URL and the current page name, query string included, on
		// TBarService.
		string GetStartupScript() {
			string[] script = new string[2];
			script[0] = string.Format("TBarService.searchUrl = \"{0}\";", this.ResolveScriptUrl("Search.htm"));
			script[1] = string.Format("TBarService.pageName = \"{0}\";", GetPageNameWithQueryString(Page.Request));
			return Methods.GetScriptBlock(script);
		}
		// In the designer, child controls are rebuilt on every render so property edits show at
		// once. Otherwise an Html32TextWriter is swapped for a plain HtmlTextWriter over the same
		// output. Only the contents render, with no outer tag, which is why CreateChildControls
		// copies attributes and style onto the table.
		protected override void Render(HtmlTextWriter writer) {
			if(DesignMode) {
				ChildControlsCreated = false;
				CreateChildControls();
			} 
			else if(writer is Html32TextWriter) writer = new HtmlTextWriter(writer.InnerWriter);
			RenderContents(writer);
		}
		// DataBind runs first, so a bound ReportViewer value is resolved before the viewer is
		// linked to this toolbar.
		protected override void OnLoad(EventArgs e) {
			DataBind();
			if(OwnedReportViewer != null) {
				OwnedReportViewer.SetOwner(this);
			}
			base.OnLoad(e);
		}
		// The guard stops the table from being built twice. The owner link and ForcePSDocument run
		// before any item is built, because the page-count items read the viewer's document.
		// Width-based alignment applies only when Width is set, and an empty cell is added when no
		// item produced one, so the row is never empty.
		protected override void CreateChildControls() {
			if(ChildControlsCreated)
				return;
			ChildControlsCreated = true;
			Controls.Clear();
			if(OwnedReportViewer != null)
				OwnedReportViewer.SetOwner(this);
			if(ReportViewerInternal != null)
				ReportViewerInternal.ForcePSDocument();
			Table table = new Table();
			table.BorderWidth = 0;
			table.CellSpacing = 1;
			table.CellPadding = 0;
			table.CopyBaseAttributes(this);
			table.ControlStyle.CopyFrom(ControlStyle);
			TableRow row = new TableRow();
			table.Rows.Add(row);
			if(Items.Count > 0)
				CreateChildControls(row, Items);
			else if(ShowDefaultButtons)
				CreateChildControls(row, CreateDefaultItemCollection());
			if(!Width.IsEmpty) 
				ImplementHorizontalAlign(row.Cells);
			if(row.Cells.Count == 0)
				CreateHtmlCell(row.Cells);
			RegisterStyles();
			Controls.Add(table);
		}
		// A separator becomes a cell holding a spacer sized from the separator's Width.
		static void CreateChildControls(TableRow row, ReportToolbarSeparator toolbarSeparator) {
			TableCell cell = CreateHtmlCell(row.Cells);
			cell.Controls.Add(new SpaceControl(toolbarSeparator.Width, 0));
		}
		// A PageCount box ignores the item's own text and read-only flag: it always shows
		// GetPageCount, read-only, with an ID built from the toolbar ID and the kind name. Other
		// text boxes use their own settings and get no ID.
		void CreateChildControls(TableRow row, ReportToolbarTextBox toolbarTextBox) {
			HtmlInputText object_input;
			if(toolbarTextBox.ItemKind == ReportToolbarItemKind.PageCount) {
				object_input = CreateHtmlInputText(GetPageCount().ToString(), true);
				object_input.ID = Methods.GenID(ID, toolbarTextBox.ItemKind.ToString());
			}
			else object_input = CreateHtmlInputText(toolbarTextBox.Text, toolbarTextBox.IsReadOnly);
			AddInputText(row.Cells, object_input);
		}
		// A PageNumber select lists 1 through the page count and calls the shared button handler
		// with its own ID. Other kinds use their configured elements and an optional
		// OnClientChange. Both take their ID from the toolbar ID and the kind name.
		void CreateChildControls(TableRow row, ReportToolbarComboBox toolbarComboBox) {
			HtmlSelect select;
			string selectID = Methods.GenID(ID, toolbarComboBox.ItemKind.ToString());
			if(toolbarComboBox.ItemKind == ReportToolbarItemKind.PageNumber){
				select = CreateHtmlSelect(ToStringArray(GetPageCount()));
				select.ID = selectID;
				select.Attributes.Add("onchange", GetButtonHandler(selectID));
			} else {
				select = CreateHtmlSelect(toolbarComboBox.Elements);
				AddEventHandler(select.Attributes, "onchange", toolbarComboBox.OnClientChange);
				select.ID = selectID;
			}
			AddHtmlSelect(row.Cells, select);
		}
		// Every input gets the shared class; the readonly attribute is added only when requested.
		HtmlInputText CreateHtmlInputText(string value, bool isReadonly) {
			HtmlInputText input = new HtmlInputText();
			input.Size = 1;
			input.Value = value;
			if(isReadonly)
				input.Attributes.Add("readonly", "readonly");
			input.Attributes.Add("class", ClassBase);
			return input;
		}
		// The result is at least 1, so with no document the page select still offers "1" and the
		// count shows 1.
		int GetPageCount() {
			int count = XRDocument == null ? 0 : XRDocument.PageCount;
			return Math.Max(1, count);
		}
		// A single cell just takes the alignment. With several cells, a 5000-wide filler is used
		// as a spacer: the last cell gets it for NotSet, Left or Center, and the first cell gets
		// it for Right or Center. For Right with ten cells, only the first cell widens and pushes
		// the others to the right. Center widens both ends.
		void ImplementHorizontalAlign(TableCellCollection cells) {
			if(cells.Count == 1) 
				cells[0].HorizontalAlign = horizAlign;
			else if(cells.Count > 1) {
				if(horizAlign == HorizontalAlign.NotSet || 
					horizAlign == HorizontalAlign.Left || 
					horizAlign == HorizontalAlign.Center) {
					cells[cells.Count - 1].Width = 5000;
					cells[cells.Count - 1].HorizontalAlign = HorizontalAlign.Left;
				}
				if(horizAlign == HorizontalAlign.Right || 
					horizAlign == HorizontalAlign.Center) {
					cells[0].Width = 5000;
					cells[0].HorizontalAlign = HorizontalAlign.Right;
				}
			}
		}
		// Buttons are fixed at 24 by 24 pixels. The rules go into the page header's stylesheet
		// when the head is a server control; otherwise a style control is added, placed before the
		// table since the table is added afterwards.
		void RegisterStyles() {
			CustomStyle controlStyle = new CustomStyle();
			controlStyle.Font.MergeWith(ControlStyle.Font);
			controlStyle.ForeColor = ControlStyle.ForeColor;
			controlStyle.BackColor = ControlStyle.BackColor;
			controlStyle.SetBorder("1pt solid dimgray");
			controlStyle.SetTextAlign("right");
			Style buttonStyle = new Style();
			buttonStyle.Width = Unit.Pixel(24);
			buttonStyle.Height = Unit.Pixel(24);
			if(Page != null && Page.Header != null) {
				Page.Header.StyleSheet.CreateStyleRule(controlStyle, null, "select." + ClassBase);
				Page.Header.StyleSheet.CreateStyleRule(buttonStyle, null, "button." + ClassBase);
			} else {
				WebStyleControl styles = new WebStyleControl();
				styles.AddStyle(Methods.ToString(controlStyle), "select." + ClassBase);
				styles.AddStyle(Methods.ToString(buttonStyle), "button." + ClassBase);
				Controls.Add(styles);
			}
		}
		// Adds border and text-align to the style attributes, written before the base attributes.
		class CustomStyle : Style {
			string border;
			string textAlign;
			public void SetBorder(string value) {
				border = value;
			}
			public void SetTextAlign(string value) {
				textAlign = value;
			}
			protected override void FillStyleAttributes(CssStyleCollection attributes, IUrlResolutionService urlResolver) {
				attributes.Add("border", border);
				attributes.Add("text-align", textAlign);
				base.FillStyleAttributes(attributes, urlResolver);
			}
		}
		void AddHtmlSelect(TableCellCollection cells, HtmlSelect select) {
			TableCell cell = CreateHtmlCell(cells);
			cell.Controls.Add(select);
			select.Attributes.Add("class", ClassBase);
		}
		// Each item is dispatched by its runtime type in the order listed; items of any other type
		// produce no cell.
		void CreateChildControls(TableRow row, ReportToolbarItemCollection items) {
			foreach(ReportToolbarItem item in items) {
				if(item is ReportToolbarSeparator) 
					CreateChildControls(row, (ReportToolbarSeparator)item);
				else if(item is ReportToolbarButton) 
					CreateChildControls(row, (ReportToolbarButton)item);
				else if(item is ReportToolbarLabel)
					AddHtmlCell(row.Cells, ((ReportToolbarLabel)item).Text);
				else if(item is ReportToolbarTextBox)
					CreateChildControls(row, (ReportToolbarTextBox)item);
				else if(item is ReportToolbarComboBox)
					CreateChildControls(row, (ReportToolbarComboBox)item);
			}
		}
		// The button ID comes from the kind name alone, so every Custom button uses the same base
		// name. Handlers are attached only with a visible viewer: built-in kinds call
		// TBarService.handleButton, and Custom buttons get OnClientClick when it is set. For the
		// browser name "ie" the tooltip is repeated on the image, and a disabled button's image
		// gets an alpha filter at 40 opacity.
		void CreateChildControls(TableRow row, ReportToolbarButton toolbarButton) {
			TableCell cell = CreateHtmlCell(row.Cells);
			string buttonID = toolbarButton.ItemKind.ToString();
			HtmlButton button = CreateButton(cell.Controls, toolbarButton.ToolTip, buttonID);
			bool isDisabled = !toolbarButton.Enabled;
			if(isDisabled)
				button.Disabled = true;
			button.Attributes.Add("class", ClassBase);
			if(ReportViewerInternal != null) {
				if(toolbarButton.ItemKind != ReportToolbarItemKind.Custom)
					button.Attributes.Add("onclick", GetButtonHandler(buttonID));
				else 
					AddEventHandler(button.Attributes, "onclick", toolbarButton.OnClientClick);
			}
			string imageUrl = toolbarButton.ImageUrl;
			if(imageUrl.Length > 0) {
				HtmlImage image = new HtmlImage();
				button.Controls.Add(image);
				image.Src = ResolveImageUrl(imageUrl);
				image.Attributes.Add("alt", "");
				if(GetBrowser() == "ie")
					AddTitleAttribute(image, toolbarButton.ToolTip);
				if(isDisabled)
					image.Style.Add("filter", "progid:DXImageTransform.Microsoft.Alpha(opacity=40)");
			}
		}
		// Any exception while reading browser capabilities gives an empty string, which the caller
		// treats as another browser.
		string GetBrowser() {
			try {
				return Page != null && Page.Request != null && Page.Request.Browser != null ? 
					Page.Request.Browser.Browser.ToLower() : 
					string.Empty;
			} catch {
			}
			return string.Empty;
		}
		// Names starting with '~' or containing WebResource.axd are returned unchanged. Otherwise
		// ImageFilesPath is joined directly to the name, so it needs a trailing slash: "~/img/"
		// with BtnPrint.gif resolves "~/img/BtnPrint.gif". With no path set, the image comes from
		// an embedded resource under the Images prefix.
		string ResolveImageUrl(string name) {
			if(!name.StartsWith("~") && !name.Contains("WebResource.axd"))
				return ImageFilesPath.Length > 0 ? 
					ResolveUrl(ImageFilesPath + name) :
					GetWebResourceUrl("ASPxReports.Images." + name);
			return name;
		}
		// Same lookup as for images, but with no exception for names starting with '~'.
		string ResolveScriptUrl(string name) {
			return ScriptFilesPath.Length > 0 ? 
				ResolveUrl(ScriptFilesPath + name) :
				GetWebResourceUrl("ASPxReports.Scripts." + name);
		}
		// The resource URL is HTML-encoded because it is placed into markup and can contain '&'
		// between query parameters.
		string GetWebResourceUrl(string resourceName) {
			return HttpUtility.HtmlEncode(
				Page.ClientScript.GetWebResourceUrl(typeof(ReportToolbar), resourceName));
		}
		// The type is set to button, since an HTML button otherwise defaults to submit and would
		// post the form.
		HtmlButton CreateButton(ControlCollection controls, string title, string id) {
			HtmlButton button = new HtmlButton();
			controls.Add(button);
			button.ID = Methods.GenID(ID, id);
			AddTitleAttribute(button, title);
			button.Attributes.Add("type", "button");
			return button;
		}
		void AddTitleAttribute(HtmlControl control, string title) {
			if(!string.IsNullOrEmpty(title))
				control.Attributes.Add("title", title);
		}
		// Builds the client call as a string, quoting ClientID and the button ID in single quotes.
		string GetButtonHandler(string buttonID) {
			return "TBarService.handleButton('" + ClientID + "','" + buttonID + "')";
		}
	}
}
namespace DevExpress.XtraReports.Web.Native {
	using System;
	using DevExpress.XtraPrinting.Export.Web;
	using DevExpress.XtraReports.Localization;
	/// <summary>
	/// Parallel arrays: ExportNames[i] is shown and ExportValues[i] is submitted, so both must keep
	/// the same length and order.
	/// </summary>
	public class ReportToolbarResources {
		public static string[] ExportNames = new string[] { "Pdf", "Xls", "Rtf", "Mht", "Text", "Image" };
		public static string[] ExportValues = new string[] { "pdf", "xls", "rtf", "mht", "txt", "png" };
	}
}
namespace DevExpress.XtraReports.Web {
	using System;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Web.UI;
	using System.ComponentModel;
	using DevExpress.XtraReports;
	using DevExpress.XtraReports.Localization;
	/// <summary>
	/// Base for all toolbar items. ItemKind is stored through the property store with Custom as its
	/// default.
	/// </summary>
	[DefaultProperty("ItemKind"), TypeConverter(typeof(ExpandableObjectConverter))]
	public class ReportToolbarItem : PropertyRepository {
		public ReportToolbarItem() {
		}
		public ReportToolbarItem(ReportToolbarItemKind itemKind) {
			ItemKind = itemKind;
		}
		[DefaultValue(ReportToolbarItemKind.Custom), Description("Gets or sets the type of a particular report toolbar item."), SRCategory(ReportStringId.CatBehavior)]
		public virtual ReportToolbarItemKind ItemKind {
			get {
				return (ReportToolbarItemKind)GetProperty("ItemKind", ReportToolbarItemKind.Custom);
			}
			set {
				SetProperty("ItemKind", value, ReportToolbarItemKind.Custom);
			}
		}
		/// <summary>
		/// A Custom button shows its type name, ReportToolbarButton; a NextPage button shows
		/// NextPage.
		/// </summary>
		public override string ToString() {
			return ItemKind == ReportToolbarItemKind.Custom ? GetType().Name : ItemKind.ToString();
		}
	}
	public class ReportToolbarButton : ReportToolbarItem {
		public ReportToolbarButton() {
		}
		/// <summary>
		/// Buttons built with this overload start enabled.
		/// </summary>
		public ReportToolbarButton(ReportToolbarItemKind itemKind, string toolTip, string imageUrl)
			: this(itemKind, toolTip, imageUrl, true) {
		}
		public ReportToolbarButton(ReportToolbarItemKind itemKind, string toolTip, string imageUrl, bool enabled)
			: base(itemKind) {
			ToolTip = toolTip;
			ImageUrl = imageUrl;
			Enabled = enabled;
		}
		[DefaultValue(true), SRCategory(ReportStringId.CatBehavior)]
		public bool Enabled {
			get {
				return (bool)GetProperty("Enabled", true);
			}
			set {
				SetProperty("Enabled", value, true);
			}
		}
		[TypeConverter("DevExpress.XtraReports.Web.Design.ToolbarItemScriptConverter,DevExpress.XtraReports.v7.2.Design"), DefaultValue(""), SRCategory(ReportStringId.CatBehavior)]
		public string OnClientClick {
			get {
				return (string)GetProperty("OnClientClick", string.Empty);
			}
			set {
				SetProperty("OnClientClick", value, string.Empty);
			}
		}
		[Localizable(true), DefaultValue(""), SRCategory(ReportStringId.CatBehavior)]
		public string ToolTip {
			get {
				return (string)GetProperty("ToolTip", string.Empty);
			}
			set {
				SetProperty("ToolTip", value, string.Empty);
			}
		}
		[Localizable(true), DefaultValue(""), SRCategory(ReportStringId.CatBehavior)]
		public string ImageUrl {
			get {
				return (string)GetProperty("ImageUrl", string.Empty);
			}
			set {
				SetProperty("ImageUrl", value, string.Empty);
			}
		}
		/// <summary>
		/// The override only adds designer attributes; the value is still stored by the base class.
		/// </summary>
		[Editor("DevExpress.XtraReports.Web.Design.ButtonItemKindEditor,DevExpress.XtraReports.v7.2.Design", typeof(UITypeEditor)), RefreshProperties(RefreshProperties.All), NotifyParentProperty(true)]
		public override ReportToolbarItemKind ItemKind {
			get {
				return base.ItemKind;
			}
			set {
				base.ItemKind = value;
			}
		}
	}
}
