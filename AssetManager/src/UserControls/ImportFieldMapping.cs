/*
 * Lets the user map each column of a CSV import file to a destination field of the current record
 * type. The mapping is shown in a two-column list view, and the second column is edited through
 * one floating combo box. When the owning ImportForm raises CachedCsvReaderChanged, and once on
 * Load, the control lists the source columns, fills the combo box with the record type's
 * importable fields, restores the template's saved mappings, guesses names for unmapped columns
 * when the import file changed, and saves the result. Each mapping is the display label in a row's
 * second subitem, and "[None]" means unmapped; SourceColumnNames and DestinationColumnNames turn
 * these into lists that pair up by index.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Csv;
using TelreRo.Common.Forms.Controls;
using TelreRo.Common.Services;
using System.Collections;
using AssetManager.BLL;
using TelreRo.Common.Forms;
using MyGeneration.dOOdads;

namespace AssetManager.UserControls
{
    /// <summary>
    /// Must sit exactly five parents below an ImportForm; every Parent.Parent.Parent.Parent.Parent
    /// cast depends on that nesting and throws if it differs.
    /// </summary>
    public class ImportFieldMapping : System.Windows.Forms.UserControl
    {
        #region controls and variables

        /// <summary>
        /// The destination cell the combo box is currently editing; set on mouse up and written
        /// when a value is chosen or focus leaves the combo box.
        /// </summary>
        private ListViewItem.ListViewSubItem lvItem;
        /// <summary>
        /// The row under the last mouse up, or null when the click hit no row.
        /// </summary>
        private ListViewItem lvMain;

		/// <summary>
		/// Full Fields table, loaded on first use by getFieldInfo and reused for every later label
		/// lookup.
		/// </summary>
		private AssetManager.BLL.Fields fields;
		/// <summary>
		/// Static list of lowercase name fragments used for guessing mappings; each constructor
		/// call rebuilds it.
		/// </summary>
		private static ArrayList commonFieldNames;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One shared editor that is moved over whichever destination cell was clicked.
		/// </summary>
		private KZComboBox comboBoxListView;
        private ListView listViewFieldMap;
		private System.Windows.Forms.ColumnHeader columnHeaderSourceField;
		private System.Windows.Forms.ColumnHeader columnHeaderDestinationField;

		public ImportFieldMapping()
		{
			InitializeComponent();
            
            // Items are DestinationFieldInfo objects, so the text copied into a cell is the
            // FieldLabel, not the FieldName.
            this.comboBoxListView.DisplayMember = "FieldLabel";
			this.comboBoxListView.ValueMember = "FieldName";

			// The static list is assigned inside loadCommonFieldNames, so the return value is not
			// needed here.
			loadCommonFieldNames();
		}
        
        #endregion

		#region events
        /// <summary>
        /// Rebuilds the whole mapping from scratch, so any edits made in the list view are
        /// discarded.
        /// </summary>
        private void ImportFieldMapping_CachedCsvReaderChanged(object sender, EventArgs e)
        {
            loadFieldMappings();
        }
        
        #endregion

		#region private methods
        /// <summary>
        /// Order matters: rows must exist before mappings are applied, and the combo box must hold
        /// the destination fields first, because getFieldInfoFromName and getDestinationFieldLabel
        /// search its items.
        /// </summary>
        private void loadFieldMappings()
        {
            loadSourceFieldMappings();
            loadDestinationFieldSelectionValues();
            loadDestinationFieldMappings();   
        }
        
        /// <summary>
        /// Sets the destination field dropdown menu selection for each source field display in the listview to the mapped field.
        /// </summary>
        private void loadDestinationFieldMappings()
        {
            // getImportTemplateID returns -1 when no template matches the record type, and that
            // value is then used as the filter.
            AssetManager.BLL.ImportTemplateItems template = new ImportTemplateItems();
            template.Where.ImportTemplate_ID.Value = getImportTemplateID();
            template.Where.ImportTemplate_ID.Operator = WhereParameter.Operand.Equal;
            template.Query.Load();

            foreach (ListViewItem lvi in this.listViewFieldMap.Items)
            {
                // Every row starts as "[None]" so no label from a previous file survives.
                lvi.SubItems[1].Text = "[None]";

                // Narrows the loaded rows to the saved entry for this source column; apostrophes
                // are escaped so a name like "Owner's Name" keeps the filter expression valid.
                template.Filter = "ImportFieldName = '"+Utilities.EscapeApostrophes(lvi.Text)+"'";

                // An unknown SystemFieldName resolves to the "[None]" item at index 0, which
                // Contains also finds, so the cell stays "[None]".
                if(template.RowCount > 0 && comboBoxListView.Items.Contains(getFieldInfoFromName(template.SystemFieldName)))
                {
                    lvi.SubItems[1].Text = getFieldInfoFromName(template.SystemFieldName).FieldLabel;  
                }

                // Guessing only runs when ImportDataSource.ImportFileChanged is set, and only for
                // rows still unmapped after the saved template was applied.
                if (ImportDataSource.ImportFileChanged && lvi.SubItems[1].Text == "[None]")
                    setLviToSimilarValue(lvi);
            }


            // The restored and guessed mapping, read back from the ImportForm, goes into
            // BusinessEntityImporterBase's static column lists and is saved to the template, so
            // guesses become saved mappings.
            BusinessEntityImporterBase.SourceColumns = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).SourceColumnNames;
            BusinessEntityImporterBase.DestinationColumns = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).DestinationColumnNames;
            ImportTemplateItems.SaveFieldMapping(BusinessEntityImporterBase.SourceColumns, BusinessEntityImporterBase.DestinationColumns, ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).importProcess1.ImportTemplateID);
        }

        /// <summary>
        /// Finds the template whose name equals the record type, for example "Assets"; returns -1
        /// when there is none.
        /// </summary>
        private int getImportTemplateID()
        {
            string recordType = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).RecordType;
            AssetManager.BLL.ImportTemplates template = new ImportTemplates();
            template.Where.TemplateName.Value = recordType;
            template.Where.TemplateName.Operator = WhereParameter.Operand.Equal;
            if(template.Query.Load())
                return template.ImportTemplateID;

            return -1;
        }
        
        /// <summary>
        /// Populates the destination field selection display with all available destination fields.
        /// </summary>
        private void loadDestinationFieldSelectionValues()
        {
            // The finally block makes EndUpdate run even if loading throws, so the combo box is
            // not left with redrawing suspended.
            try
            {
                this.comboBoxListView.BeginUpdate();
                string destFilepath = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).RecordType;
                this.comboBoxListView.Items.Clear();

                // "[None]" is always added first, at index 0; getFieldInfoFromName uses it as the
                // fallback.
                DestinationFieldInfo field = new DestinationFieldInfo();
                field.FieldLabel = "[None]";
                field.FieldName = "[None]";
                field.FieldType = "Native";
                field.RecordType = destFilepath;
                this.comboBoxListView.Items.Add(field);

                AssetManager.BLL.Fields fields = new AssetManager.BLL.Fields();
                // Loads every field, then filters in memory to this record type's importable
                // fields (a null CANIMPORT counts as importable), sorted by label.
                fields.LoadAll();
                fields.Filter = "RecordType = '"+destFilepath+"' AND (CANIMPORT IS NULL OR CANIMPORT = 'true')";
                fields.Sort = "FieldLabel ASC";

                // The do/while reads the current row before calling MoveNext, and the RowCount
                // check keeps it from reading when the filter matched nothing.
                if (fields.RowCount > 0)
                {
                    do
                    {
                        DestinationFieldInfo fieldInfo = new DestinationFieldInfo();
                        fieldInfo.FieldLabel = fields.FieldLabel;
                        fieldInfo.FieldName = fields.FieldName;
                        fieldInfo.FieldType = fields.FIELDTYPE;
                        fieldInfo.ForeignKey = fields.FOREIGNKEY;
                        fieldInfo.RecordType = fields.RecordType;
                        fieldInfo.SourceDisplayField = fields.SOURCEDISPLAYFIELD;
                        fieldInfo.SourceTable = fields.SOURCETABLE;
                        fieldInfo.SourceValueField = fields.SOURCEVALUEFIELD;
                        // PickList_ID is converted only for PickList fields; other types keep the
                        // default PickListID.
                        if (fieldInfo.FieldType == "PickList")
                            fieldInfo.PickListID = Convert.ToInt32(fields.PickList_ID);

                        // A blank FIELDTYPE becomes "Native", the same rule getFieldInfo applies.
                        if (fieldInfo.FieldType.Length == 0)
                            fieldInfo.FieldType = "Native";

                        this.comboBoxListView.Items.Add(fieldInfo);

                    } while (fields.MoveNext());
                }
            }
            finally
            {
                this.comboBoxListView.EndUpdate();
            }
        }
        
        /// <summary>
        /// Populates the lvFieldMap list view with source data filed names.
        /// </summary>
        private void loadSourceFieldMappings()
        {
            // Cleared first, so a null reader leaves the list empty.
            this.listViewFieldMap.Items.Clear();

            if (CachedCsvReader == null)
                return;

            string[] HeadersOrFields;
            //Check to see if the file has headers.
            try
            {
                // A NullReferenceException here is reported as a missing import file, and loading
                // stops with the list empty.
                HeadersOrFields = CachedCsvReader.GetFieldHeaders();
            }
            catch (NullReferenceException)
            {
                MessageBoxService s = new MessageBoxService();
                s.ShowInformation("Select a valid import file to continue.", "Missing import file.");
                return;
            }
            // Without headers, columns are named by position: three columns become "column0",
            // "column1" and "column2". These names are matched against saved template entries.
            if (!CachedCsvReader.HasHeaders)
            {
                HeadersOrFields = new string[CachedCsvReader.FieldCount];
                for (int n = 0; n < CachedCsvReader.FieldCount; n++)
                {
                    HeadersOrFields[n] = "column" + n.ToString();
                }
            }

            foreach (string headerOrFieldName in HeadersOrFields)
            {
                ListViewItem lvi = new ListViewItem(headerOrFieldName);
                // Adds an empty second subitem so SubItems[1] exists on every row; the rest of the
                // control indexes it directly.
                lvi.SubItems.Add("");
                this.listViewFieldMap.Items.Add(lvi);
            }
        }
        
        /// <summary>
        /// Linear search by FieldName. After the combo box is loaded it never returns null: with no
        /// match it returns the "[None]" item at index 0.
        /// </summary>
        private DestinationFieldInfo getFieldInfoFromName(string FieldName)
        {
            foreach (DestinationFieldInfo dfi in comboBoxListView.Items)
            {
                if (dfi.FieldName == FieldName)
                    return dfi;
            }

            return (DestinationFieldInfo)comboBoxListView.Items[0];
        }
        
        /// <summary>
        /// Checks to see if any of the source columns currently exist in the import file map.
        /// </summary>
        /// <param name="Fieldname"></param>
        /// <returns></returns>
        private bool SourceFieldColumnsContainField(string Fieldname)
        {
            // Compares case-insensitively against the currently mapped source columns;
            // SourceColumnNames is rebuilt from the live list view on each call.
            foreach (SourceFieldInfo sfi in SourceColumnNames)
            {
                if (sfi.FieldName.ToLower() == Fieldname.ToLower())
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Guesses a label for one unmapped row. Names containing "id", "auto", "display" or
        /// "nextserviceduedate" are never guessed; "Provider", for example, contains "id". Names
        /// with "first" or "last" are skipped for Assets.
        /// </summary>
        private void setLviToSimilarValue(ListViewItem lvi)
        {
            string src = lvi.SubItems[0].Text.ToLower();
            if (src.Contains("id") || src.Contains("auto") || src.Contains("display") || src.Contains("nextserviceduedate"))
                return;
            if(src.Contains("first") || src.Contains("last"))
            {
                if(((ImportForm)this.Parent.Parent.Parent.Parent.Parent).RecordType == "Assets")
                    return;
            }

            string recordType = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).RecordType;
            switch (recordType)
            { 
                case "Personnel":
                    // In each case a matched branch reaches the return below it, while the final
                    // else breaks out of the switch to the generic matching. For example, "FName"
                    // lowercases to "fname" and gives "First Name".
                    if (src == "fname")
                        lvi.SubItems[1].Text = "First Name";
                    else if (src == "lname")
                        lvi.SubItems[1].Text = "Last Name";
                    else if (src.Contains("barcode"))
                        lvi.SubItems[1].Text = "Personnel Number";
                    else if (src.Contains("personnelnumber"))
                        lvi.SubItems[1].Text = "Personnel Number";
                    else
                        break;
                    return;
                case "Assets":
                    // "personnelbarcode" is tested before "barcode" because it contains it. If a
                    // source column named Custodian is already mapped, the row stays unmapped and
                    // still returns.
                    if (src.Contains("personnelbarcode"))
                    {
                        if (!SourceFieldColumnsContainField("Custodian"))
                        {
                            lvi.SubItems[1].Text = "Custodian";
                        }
                    }
                    else if (src.Contains("barcode") || src.Contains("assetnumber"))
                        lvi.SubItems[1].Text = "Barcode";
                    else if (src.Contains("purchaseorder"))
                        lvi.SubItems[1].Text = "PO Number";
                    else if (src.Contains("description"))
                        lvi.SubItems[1].Text = "Description";
                    else
                        break;
                    return;
                case "Vendors":
                    if (src.Contains("vendorname"))
                    {
                        lvi.SubItems[1].Text = "Vendor Name";
                    }
                    else if (src.Contains("contactname"))
                    {
                        lvi.SubItems[1].Text = "Contact Name";
                    }
                    else
                        break;
                    return;
            }


            // Every fragment found in the source name is tried in list order, and a later match
            // overwrites an earlier one. "HomePhone" matches "phone" and then "homephone", so
            // "homephone" decides when it finds a label.
            foreach (string s in commonFieldNames)
            {
                if (lvi.SubItems[0].Text.ToLower().Contains(s.ToLower()))
                {
                    // getDestinationFieldLabel compares against lowercased field names, so the
                    // fragments must stay lowercase.
                    string fieldLabel = getDestinationFieldLabel(s);
                    if (!string.IsNullOrEmpty(fieldLabel))
                        lvi.SubItems[1].Text = fieldLabel;
                }
            }
        }
        
        /// <summary>
        /// List order matters, because later matches override earlier ones in setLviToSimilarValue.
        /// </summary>
        private static ArrayList loadCommonFieldNames()
        {
            commonFieldNames = new ArrayList();
            commonFieldNames.Add("number");
            commonFieldNames.Add("name");
            commonFieldNames.Add("phone");
            commonFieldNames.Add("first");
            commonFieldNames.Add("last");
            commonFieldNames.Add("status");
            commonFieldNames.Add("condition");
            commonFieldNames.Add("mail");
            commonFieldNames.Add("class");
            commonFieldNames.Add("hire");
            commonFieldNames.Add("note");
            commonFieldNames.Add("brand");
            commonFieldNames.Add("title");
            commonFieldNames.Add("status");
            commonFieldNames.Add("location");
            commonFieldNames.Add("group");
            commonFieldNames.Add("manuf");
            commonFieldNames.Add("due");
            commonFieldNames.Add("barcode");
            commonFieldNames.Add("model");
            commonFieldNames.Add("serial");
            commonFieldNames.Add("purchased");
            commonFieldNames.Add("price");
            commonFieldNames.Add("website");
            commonFieldNames.Add("postal");
            commonFieldNames.Add("country");
            commonFieldNames.Add("address1");
            commonFieldNames.Add("address2");
            commonFieldNames.Add("type");
            commonFieldNames.Add("vendor");
            commonFieldNames.Add("scrap");
            commonFieldNames.Add("current");
            commonFieldNames.Add("account");
            commonFieldNames.Add("custodian");
            commonFieldNames.Add("method");
            commonFieldNames.Add("recovery");
            commonFieldNames.Add("service");
            commonFieldNames.Add("purchased");
            commonFieldNames.Add("expires");
            commonFieldNames.Add("include");
            commonFieldNames.Add("homephone");
            commonFieldNames.Add("workphone");
            commonFieldNames.Add("mobilephone");
            commonFieldNames.Add("pager");
            commonFieldNames.Add("city");
            commonFieldNames.Add("state");
            return commonFieldNames;
        }
        
        /// <summary>
        /// Returns at once when a lowercased FieldName equals the fragment. Otherwise it keeps the
        /// last label whose name contains the fragment, or an empty string. With "phone" and no
        /// exact match, HomePhone and WorkPhone in label order give WorkPhone's label.
        /// </summary>
        private string getDestinationFieldLabel(string partialLookup)
        {
            string returnField = string.Empty;
            foreach (DestinationFieldInfo dfi in comboBoxListView.Items)
            {
                if (dfi.FieldName.ToLower().Contains(partialLookup))
                {
                    if (dfi.FieldName.ToLower() == partialLookup)
                    {
                        return dfi.FieldLabel;
                    }
                    else
                    {
                        returnField = dfi.FieldLabel;
                    }
                }
            }

            // Reached only without an exact match: for "barcode", the last field whose name
            // contains "number" replaces any earlier result.
            if (partialLookup == "barcode")
            {
                foreach (DestinationFieldInfo dfi in comboBoxListView.Items)
                {
                    if (dfi.FieldName.ToLower().Contains("number"))
                    {
                        returnField = dfi.FieldLabel;
                    }
                }
            }
            return returnField;
        }
        
        /// <summary>
        /// Checks to see if any destination field columns are mapped more than once.
        /// </summary>
        /// <returns></returns>
        private ArrayList FieldMappingDuplicates()
        {
            // The first use of a label goes to assignedDestinationFields and later uses add it
            // once to duplicateFields, so three rows mapped to "Barcode" give one entry. "[None]"
            // rows are ignored.
            ArrayList assignedDestinationFields = new ArrayList();
            ArrayList duplicateFields = new ArrayList();
            foreach (ListViewItem li in listViewFieldMap.Items)
            {
                string destLabel = li.SubItems[1].Text;
                if (destLabel != "[None]")
                {
                    if (assignedDestinationFields.Contains(destLabel))
                    {
                        if (!duplicateFields.Contains(destLabel))
                            duplicateFields.Add(destLabel);
                    }
                    else
                        assignedDestinationFields.Add(destLabel);
                }
            }
            return duplicateFields;
        }
        
        #endregion

		#region public methods
        
        /// <summary>
        /// Checks to find duplicate mappings.
        /// </summary>
        /// <returns>True if duplicates exist.</returns>
        public bool FieldMappingContainsDuplicates(bool ShowMessage)
        {
            // The duplicate list is computed again to build the message; the method returns true
            // whether or not the message is shown.
            if (this.FieldMappingDuplicates().Count > 0)
            {
                if(ShowMessage)
                {
                    string title = "Duplicate field mappings";
                    string message = "The following fields are mapped more than once on the field mapping tab:";
                    message += System.Environment.NewLine+System.Environment.NewLine;
                    foreach (string field in this.FieldMappingDuplicates())
                        message += "- " + field + System.Environment.NewLine;
                    message += System.Environment.NewLine;
                    message += "Update the field mapping tab to map each destination field only once.";
                    MessageBoxWarning.Show(message, title);
                }
                return true;
            }
            return false;
        }
        
        #endregion

		#region public properties

        /// <summary>
        /// Read from the ImportForm each time; null when no file is loaded, which
        /// loadSourceFieldMappings handles.
        /// </summary>
        private CachedCsvReader CachedCsvReader
        {
            get { return ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).CachedCsvReader; }
        }
        /// <summary>
        /// FieldNumber counts every row, mapped or not, so it stays the CSV column index. For rows
        /// A, B and C with only C mapped, the result is one entry with FieldNumber 2.
        /// </summary>
        public ArrayList SourceColumnNames
        {
            get
            {
                ArrayList newArrayList = new ArrayList();
                int index = 0;
                foreach (ListViewItem lvi in this.listViewFieldMap.Items)
                {
                    if (lvi.SubItems[1].Text != "[None]")
                    {
                        SourceFieldInfo fieldInfo = new SourceFieldInfo();
                        fieldInfo.FieldNumber = index;
                        fieldInfo.FieldName = lvi.Text;
                        newArrayList.Add(fieldInfo);
                    }
                    index++;
                }
                return newArrayList;
            }
        }

        /// <summary>
        /// One entry per mapped row, in the same order as SourceColumnNames, so the two lists pair
        /// up by index. A label that getFieldInfo cannot find throws.
        /// </summary>
        public ArrayList DestinationColumnNames
        {
            get
            {
                string destFilepath = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).RecordType;
                ArrayList newArrayList = new ArrayList();
                foreach (ListViewItem lvi in this.listViewFieldMap.Items)
                {
                    if (lvi.SubItems[1].Text != "[None]")
                    {
                        AssetManager.BLL.DestinationFieldInfo fieldInfo = getFieldInfo(lvi.SubItems[1].Text, destFilepath);
                        newArrayList.Add(fieldInfo);
                    }
                }
                return newArrayList;
            }
        }

		/// <summary>
		/// Returns the first row whose FieldLabel and RecordType match; unlike the combo box load,
		/// it does not filter on CANIMPORT.
		/// </summary>
		private AssetManager.BLL.DestinationFieldInfo getFieldInfo(string fieldLabel, string recordType)
		{
			if(fields == null)
			{
				fields = new AssetManager.BLL.Fields();
				fields.LoadAll();
			}
			// Table.Select searches the underlying table directly, so no Filter or Sort on the
			// view affects the result.
			System.Data.DataRow[] rows = fields.DefaultView.Table.Select("FieldLabel = '"+Utilities.EscapeApostrophes(fieldLabel)+"' AND RecordType = '"+Utilities.EscapeApostrophes(recordType)+"'"); 
			if(rows.Length == 0)
				throw new Exception("The field information could not be found.  Check the field mapping screen to ensure that the source and destination fields are mapped correctly.");
			// FieldName, FIELDTYPE, FOREIGNKEY, RecordType, SOURCEDISPLAYFIELD, SOURCETABLE, SOURCEVALUEFIELD
                DestinationFieldInfo fieldInfo = new DestinationFieldInfo();
			fieldInfo.FieldLabel = rows[0]["FieldLabel"].ToString();
				fieldInfo.FieldName = rows[0]["FieldName"].ToString();
				fieldInfo.FieldType = rows[0]["FIELDTYPE"].ToString();
				fieldInfo.ForeignKey = rows[0]["FOREIGNKEY"].ToString();
				fieldInfo.RecordType = rows[0]["RecordType"].ToString();
				fieldInfo.SourceDisplayField = rows[0]["SOURCEDISPLAYFIELD"].ToString();
				fieldInfo.SourceTable = rows[0]["SOURCETABLE"].ToString();
				fieldInfo.SourceValueField = rows[0]["SOURCEVALUEFIELD"].ToString();
			if(fieldInfo.FieldType == "PickList")
				fieldInfo.PickListID = Convert.ToInt32(rows[0]["PickList_ID"]);

			if(fieldInfo.FieldType.Length == 0)
				fieldInfo.FieldType = "Native";
			
            return fieldInfo;
		}

		/// <summary>
		/// Finds the pick list whose name equals the given label; returns -1 when there is none.
		/// </summary>
		private int getPickListID(string fieldLabel)
		{
			AssetManager.BLL.PickList pl = new AssetManager.BLL.PickList();
			pl.Where.PickListName.Value = fieldLabel;
			pl.Where.PickListName.Operator = WhereParameter.Operand.Equal;
			pl.Query.Load();

			if(pl.RowCount > 0)
				return pl.PickListID;

			return -1;
		}
        
        #endregion

		#region event members
        /// <summary>
        /// Every click first hides the editor; it reappears only over the destination cell of the
        /// clicked row.
        /// </summary>
        private void listViewFieldMap_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            comboBoxListView.Visible = false;
            lvMain = this.listViewFieldMap.GetItemAt(e.X, e.Y);
            if (lvMain != null)
            {
                if (lvMain.SubItems.Count > 0)
                {
                    lvItem = lvMain.SubItems[1];
                }
                else
                {
                    lvItem = null;
                }
            }

            if (lvMain != null && lvItem != null)
            {
                // Cell bounds are in list view coordinates. If the cell would run past the right
                // edge, no editor is shown; otherwise the width is the column width capped at the
                // list view's width, and the position is offset by the list view's location inside
                // this control.
                System.Drawing.Rectangle bounds = lvItem.Bounds;

                // Don't show combo box if last item is in view...
                if (bounds.Left + listViewFieldMap.Columns[1].Width > this.listViewFieldMap.Width)
                {
                    return;
                }

                if (bounds.Left < 0)
                {
                    if (listViewFieldMap.Columns[1].Width > this.listViewFieldMap.Width)
                    {
                        bounds.Width = this.listViewFieldMap.Width;
                    }
                    else
                    {
                        bounds.Width = listViewFieldMap.Columns[1].Width;
                    }
                }
                else if (listViewFieldMap.Columns[1].Width > this.listViewFieldMap.Width)
                {
                    bounds.Width = this.listViewFieldMap.Width;
                }
                else
                {
                    bounds.Width = listViewFieldMap.Columns[1].Width;
                }

                bounds.Y = bounds.Y + this.listViewFieldMap.Top;
                bounds.X = bounds.X + this.listViewFieldMap.Left;

                this.comboBoxListView.Bounds = bounds;
                this.comboBoxListView.Text = lvItem.Text;
                this.comboBoxListView.Visible = true;
                this.comboBoxListView.BringToFront();
                this.comboBoxListView.Focus();
            }
            else
            {
                comboBoxListView.Visible = false;
            }
        }

        /// <summary>
        /// Copies the chosen label into the cell and hides the editor; any exception here is
        /// swallowed.
        /// </summary>
        private void comboBoxListView_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.lvItem != null)
                {
                    lvItem.Text = comboBoxListView.Text;
                    this.comboBoxListView.Visible = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// Leaving the combo box also commits its text, so moving focus away keeps the choice.
        /// </summary>
        private void comboBoxListView_Leave(object sender, System.EventArgs e)
        {
            lvItem.Text = comboBoxListView.Text;
            this.comboBoxListView.Visible = false;
        }
        
        /// <summary>
        /// Subscribes to reader changes, then loads once immediately so a reader set before Load is
        /// shown.
        /// </summary>
        private void ImportFieldMapping_Load(object sender, EventArgs e)
        {
            ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).CachedCsvReaderChanged += new EventHandler(this.ImportFieldMapping_CachedCsvReaderChanged);
            ImportFieldMapping_CachedCsvReaderChanged(null, null);
        }
        
        #endregion

        #region Designer Generated Code
        
        /// <summary>
        /// Disposes designer components, then lets the base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.comboBoxListView = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.listViewFieldMap = new System.Windows.Forms.ListView();
            this.columnHeaderSourceField = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDestinationField = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // comboBoxListView
            // 
            this.comboBoxListView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxListView.FormattingEnabled = true;
            this.comboBoxListView.Items.AddRange(new object[] {
            "AssetName",
            "SerialNumber",
            "Brand"});
            this.comboBoxListView.Location = new System.Drawing.Point(3, 16);
            this.comboBoxListView.Name = "comboBoxListView";
            this.comboBoxListView.Size = new System.Drawing.Size(121, 21);
            this.comboBoxListView.TabIndex = 0;
            this.comboBoxListView.Visible = false;
            this.comboBoxListView.Leave += new System.EventHandler(this.comboBoxListView_Leave);
            this.comboBoxListView.SelectedValueChanged += new System.EventHandler(this.comboBoxListView_SelectedValueChanged);
            // 
            // listViewFieldMap
            // 
            this.listViewFieldMap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSourceField,
            this.columnHeaderDestinationField});
            this.listViewFieldMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFieldMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewFieldMap.FullRowSelect = true;
            this.listViewFieldMap.GridLines = true;
            this.listViewFieldMap.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewFieldMap.Location = new System.Drawing.Point(0, 0);
            this.listViewFieldMap.MultiSelect = false;
            this.listViewFieldMap.Name = "listViewFieldMap";
            this.listViewFieldMap.Size = new System.Drawing.Size(420, 291);
            this.listViewFieldMap.TabIndex = 1;
            this.listViewFieldMap.UseCompatibleStateImageBehavior = false;
            this.listViewFieldMap.View = System.Windows.Forms.View.Details;
            this.listViewFieldMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewFieldMap_MouseUp);
            // 
            // columnHeaderSourceField
            // 
            this.columnHeaderSourceField.Text = "Source Field";
            this.columnHeaderSourceField.Width = 197;
            // 
            // columnHeaderDestinationField
            // 
            this.columnHeaderDestinationField.Text = "Asset Manager Field";
            this.columnHeaderDestinationField.Width = 184;
            // 
            // ImportFieldMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewFieldMap);
            this.Controls.Add(this.comboBoxListView);
            this.Name = "ImportFieldMapping";
            this.Size = new System.Drawing.Size(420, 291);
            this.Load += new System.EventHandler(this.ImportFieldMapping_Load);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
