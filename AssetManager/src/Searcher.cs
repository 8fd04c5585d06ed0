/*
 * Runs the global search over assets, persons, vendors and service agreements and presents the
 * matches. Search can first try an exact barcode match on assets; otherwise it loads each entity's
 * rows and narrows them with LIKE filter expressions built by the filter helpers. The loaded views
 * sit in static fields shared by Search, the loaders and the result properties, so each search
 * replaces the views the last one loaded. A single match opens that record's edit form, while
 * several matches fill the lazily created results form. SearchAssetsOnly and
 * ReturnExactMatchOnBarcode are read during Search, so set them before calling it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using AssetManager.Presenters;
using TelreRo.Common;


namespace AssetManager
{

	class Searcher
	{
		/// <summary>
		/// Backing field for SearchForm, built on first read.
		/// </summary>
		private static SearchResults _searchform;
		private static bool _showForm;
		/// <summary>
		/// Views loaded by the latest search. The display loops in Search walk them with MoveNext,
		/// and the asset and personnel views are also exposed through public properties.
		/// </summary>
		private static AllAssetsFieldsView _assets;
		private static PersonnelDataView _persons;
		private static Vendors _vendors;
        private static ServiceAgreements _serviceagreements;
		private static bool _searchAssetsOnly;
		private static bool _returnExactMatchOnBarcode;
		
		/// <summary>
		/// Returns the total number of matches. When showResultForm is false, no edit form is
		/// opened and the results form is not shown, but the form is still cleared and, for several
		/// matches, filled.
		/// </summary>
		public static int Search(string textToSearch, bool showResultForm)
		{
			_showForm = showResultForm;

            int assetsCount  = 0;
            int personsCount = 0;
            int vendorsCount = 0;
            int serviceAgreementsCount = 0;

		    int searchCountResult = 0;
			// With barcode matching on, an exact hit on ASSETBARCODE skips the wildcard search and
			// leaves the person, vendor and agreement counts at zero. Only a miss falls through to
			// the wildcard search, which reloads _assets.
			if (ReturnExactMatchOnBarcode)
            {
                searchCountResult = LoadAssetBarcodeSearchData(textToSearch, ref assetsCount);
            }

		    if (searchCountResult == 0)
            {
                searchCountResult = LoadSearchData(textToSearch, ref assetsCount, ref personsCount, ref vendorsCount,
                    ref serviceAgreementsCount);
            }

            // Cleared on every call, even when nothing matches, so the previous search's rows do
            // not remain in the form.
            SearchForm.ClearSearchResults();
			
			if(searchCountResult != 0)
			{
                if (searchCountResult == 1)  // if only 1 item is returned, open the edit form for it //
                {
                    // A total of 1 means exactly one count is 1. The ID is read from that view's
                    // current row.
                    if (assetsCount == 1 && _showForm)
                    {
                        var af = new AssetFormPresenterFactory();
                        af.CreateFormPresenter(_assets.ASSETID).OpenForm(Program.MainForm.AssetListPresenter);
                    }
                    // In asset-only mode these counts stay at 0 anyway, because LoadSearchData
                    // does not assign them.
                    if (personsCount == 1 && _showForm && !SearchAssetsOnly)
                    {
                        var pf = new PersonFormPresenterFactory();
                        pf.CreateFormPresenter(_persons.PERSONNELID).OpenForm(Program.MainForm.PersonListPresenter);
                    }

                    if (vendorsCount == 1 && _showForm && !SearchAssetsOnly)
                    {
                        var vf = new VendorFormPresenterFactory();
                        vf.CreateFormPresenter(_vendors.VendorID).OpenForm(Program.MainForm.VendorListPresenter);
                    }
                    if (serviceAgreementsCount == 1 && _showForm && !SearchAssetsOnly)
                    {
                        var sf = new ServiceAgreementFormPresenter();
                        sf.OpenEdit(_serviceagreements.ServiceAgreementID);
                    }
                    // The results form is hidden rather than shown when the match opened an edit
                    // form directly; closing a form never shown would dispose it.
                    if(_showForm) SearchForm.Hide();
                }
                else
                {
                    if (_showForm) SearchForm.Show();
                    // The search text and the count label are set even when the form is not shown;
                    // for example, 7 matches give the label "7 results".
                    SearchForm.SearchString = textToSearch;
                    SearchForm.SearchResultCount = searchCountResult + " results";
                    if (assetsCount > 0)
                    {
                        // BeginUpdate and EndUpdate bracket each batch of AddSearchResult calls.
                        // The do-while adds the current row before advancing, which works because
                        // the count guard ensures at least one matching row exists.
                        SearchForm.BeginUpdate();
                        do
                        {
                            var isAvailable = "Available for check out";
                            // ISCHECKEDOUT is compared with the exact string "true". Any other
                            // value, such as "True" or an empty string, reports the asset as
                            // available.
                            if (_assets.ISCHECKEDOUT == "true")
                                isAvailable = "Checked out to " + _assets.CUSTODIAN + " on " +
                                              _assets.CHECKOUTDATE.ToShortDateString();

                            SearchForm.AddSearchResult(_assets.ASSETID, "Assets",
                                _assets.ASSETNAME, isAvailable);
                        } while (_assets.MoveNext());
                        SearchForm.EndUpdate();
                    }
                    // Categories are added as separate batches in a fixed order: assets, persons,
                    // vendors, then agreements.
                    if (personsCount > 0 && !SearchAssetsOnly)
                    {
                        SearchForm.BeginUpdate();
                        do
                        {
                            SearchForm.AddSearchResult(_persons.PERSONNELID, "Persons",
                                _persons.FIRSTNAME + " " + _persons.LASTNAME,
                                "Work Phone: " + _persons.WORKPHONENUMBER);
                        } while (_persons.MoveNext());
                        SearchForm.EndUpdate();
                    }
                    if (vendorsCount > 0 && !SearchAssetsOnly)
                    {
                        SearchForm.BeginUpdate();
                        do
                        {
                            SearchForm.AddSearchResult(_vendors.VendorID, "Vendors",
                                _vendors.VendorName,
                                "Phone: " + _vendors.PhoneNumber);
                        } while (_vendors.MoveNext());
                        SearchForm.EndUpdate();
                    }
                    if (serviceAgreementsCount > 0 && !SearchAssetsOnly)
                    {
                        SearchForm.BeginUpdate();
                        do
                        {
                            // The description is cut to its first 20 characters, so a 35-character
                            // description shows characters 0 to 19. Shorter descriptions pass
                            // through unchanged.
                            var _descrip = _serviceagreements.Description;
                            if (_serviceagreements.Description.Length > 20)
                                _descrip = _descrip.Substring(0, 20);
                            SearchForm.AddSearchResult(_serviceagreements.ServiceAgreementID,
                                "Agreements",
                                _serviceagreements.ServiceAgreementNumber, _descrip);
                        } while (_serviceagreements.MoveNext());
                        SearchForm.EndUpdate();
                    }
                }
			}
			return searchCountResult;
		}

		/// <summary>
		/// Builds a filter that ORs a LIKE '%text%' test over every string column and skips columns
		/// of other types. Columns whose name contains NOTESTEXT are tested against the RtfFormat
		/// pattern instead of the raw text.
		/// </summary>
		public static string AllColumnsSearchFilter(string searchText, DataColumnCollection dataColumns)
		{
			string searchFilter = string.Empty;

		    foreach (DataColumn dataColumn in dataColumns)
		    {
		        if (dataColumn.DataType == Type.GetType("System.String"))
		        {
		            if (dataColumn.ColumnName.Contains("NOTESTEXT"))
		            {
		                searchFilter += dataColumn.ColumnName + " LIKE '%" +
		                                Utilities.EscapeSpecialCharactersFilter(RtfFormat(searchText)) +
		                                "%' OR ";
		            }
		            else
		            {
		                searchFilter += dataColumn.ColumnName + " LIKE '%" +
		                                Utilities.EscapeSpecialCharactersFilter(searchText) +
		                                "%' OR ";
		            }
		        }
		    }
			// Drops the trailing " OR " (4 characters); for example, string columns A and B with
			// text x give "A LIKE '%x%' OR B LIKE '%x%'". At least one string column is needed,
			// otherwise Substring receives a negative length.
			searchFilter = searchFilter.Substring(0, searchFilter.Length - 4);
			return searchFilter;
		}

        /// <summary>
        /// Asset filter over nine named columns. The two notes columns are matched against the
        /// RtfFormat form of the text (for "ab" that is "a.b." before escaping), while the others
        /// use the text itself.
        /// </summary>
        public static string AssetSearchFilter(string searchText)
        {

            var searchFilter = "AssetName LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                   "%' OR ASSETBARCODE LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                   "%' OR SERIALNUMBER LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                   "%' OR BRAND LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                   "%' OR MODEL LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                   "%' OR PURCHASEORDERNUMBER LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                   "%' OR NOTESTEXT1 LIKE '%" + Utilities.EscapeSpecialCharactersFilter(RtfFormat(searchText)) +
                   "%' OR NOTESTEXT2 LIKE '%" + Utilities.EscapeSpecialCharactersFilter(RtfFormat(searchText)) +
                   "%' OR MANUFACTURER LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) + "%'";
            return searchFilter;
        }

        /// <summary>
        /// Vendor filter over ten columns, all matched with the text itself. This includes
        /// NotesText, which LoadSearchData adds as an empty column.
        /// </summary>
        public static string VendorSearchFilter(string searchText)
        {
            var searchFilter = "VendorName LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR VendorNumber LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR PhoneNumber LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR ContactName LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR Country LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR Email LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR State LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR NotesText LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR Address1 LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR Address2 LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) + "%'";
            return searchFilter;
        }

        /// <summary>
        /// Personnel filter over eleven columns. The space after the final quote does not change
        /// the expression.
        /// </summary>
        public static string PersonSearchFilter(string searchText)
        {
            var searchFilter = "FIRSTNAME LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR LASTNAME LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR WORKPHONENUMBER LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR HOMEPHONENUMBER LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR MOBILEPHONENUMBER LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR PAGERNUMBER LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR EMAILADDRESS LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR JOBTITLE LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR PERSONNELGROUP LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR NOTESTEXT LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' OR PERSONNELBARCODE LIKE '%" + Utilities.EscapeSpecialCharactersFilter(searchText) +
                               "%' ";
            return searchFilter;
        }

		/// <summary>
		/// Built on first read; assigning null makes the next read create a fresh SearchResults.
		/// </summary>
		public static SearchResults SearchForm
		{
			get
			{
				if (_searchform == null)
				{
					_searchform = new SearchResults();
				}
				return _searchform;
			}
			set { _searchform = value; }
		}
		
		/// <summary>
		/// Null before the first search. Only a search that runs LoadSearchData or
		/// LoadAssetBarcodeSearchData replaces it.
		/// </summary>
		public static AllAssetsFieldsView AssetSearchResult
		{
			get { return _assets; }
		}
		
		/// <summary>
		/// Replaced only by a wildcard search run outside asset-only mode.
		/// </summary>
		public static PersonnelDataView PersonnelSearchResult
		{
			get { return _persons; }
		}
		
		/// <summary>
		/// Read by LoadSearchData and Search; when true, only assets are loaded and listed.
		/// </summary>
		public static bool SearchAssetsOnly
		{
			get { return _searchAssetsOnly; }
			set { _searchAssetsOnly = value; }
		}
		
		/// <summary>
		/// When true, Search first looks for an asset whose barcode equals the search text exactly.
		/// </summary>
		public static bool ReturnExactMatchOnBarcode
		{
			get { return _returnExactMatchOnBarcode; }
			set { _returnExactMatchOnBarcode = value; }
		}

        // All access to this method is from within this class //
        private static int LoadSearchData(string textToSearch, ref int matchingAssetsCount,
		                                  ref int matchingPersonsCount, ref int matchingVendorsCount, ref int matchingServiceAgreementsCount)
		{
			// Loads every asset row with the listed columns and filters them in memory afterwards.
			// The columns named in AssetSearchFilter must all be among these result columns for
			// the filter expression to evaluate.
			_assets = new AllAssetsFieldsView();
            _assets.Query.AddResultColumn("ASSETID");
            _assets.Query.AddResultColumn("ASSETNAME");
            _assets.Query.AddResultColumn("ASSETBARCODE");
            _assets.Query.AddResultColumn("CHECKOUTDATE");
            _assets.Query.AddResultColumn("SERIALNUMBER");
            _assets.Query.AddResultColumn("BRAND");
            _assets.Query.AddResultColumn("MODEL");
            _assets.Query.AddResultColumn("PURCHASEORDERNUMBER");
            _assets.Query.AddResultColumn("MANUFACTURER");
            _assets.Query.AddResultColumn("ISCHECKEDOUT");
            _assets.Query.AddResultColumn("CUSTODIAN");
            _assets.Query.AddResultColumn("LASTNAME");
            _assets.Query.AddResultColumn("FIRSTNAME");
            _assets.Query.AddResultColumn("NOTESTEXT1");
            _assets.Query.AddResultColumn("NOTESTEXT2");
            
		    _assets.Query.Load();
			// The count is read after Filter is set, so it counts the matching rows rather than
			// all loaded rows.
			_assets.Filter = AssetSearchFilter(textToSearch);
			matchingAssetsCount = _assets.RowCount;

			// In asset-only mode the other views are not reloaded, and their ref counts keep the
			// zeros passed in by Search.
			if (!SearchAssetsOnly)
			{
			    _persons = new PersonnelDataView();
				_persons.LoadAllWithoutNotes();
				// The notes are not loaded, so the notes column the filter names stays empty.
				_persons.AddColumn("NOTESTEXT", typeof(string));
				_persons.Filter = PersonSearchFilter(textToSearch);
				matchingPersonsCount = _persons.RowCount;
				
				_vendors = new Vendors();
				_vendors.LoadAllWithoutNotes();
				// As with personnel, NotesText is added empty so the filter's NotesText term has a
				// column to evaluate against.
				_vendors.AddColumn("NotesText", typeof(string));
				_vendors.Filter = VendorSearchFilter(textToSearch);
				matchingVendorsCount = _vendors.RowCount;

                _serviceagreements = new ServiceAgreements();
                _serviceagreements.LoadAll();
                // Agreements are matched only on Description and ServiceAgreementNumber, using the
                // text itself.
                _serviceagreements.Filter = "Description LIKE '%" + Utilities.EscapeSpecialCharactersFilter(textToSearch) +
                                            "%' OR ServiceAgreementNumber LIKE '%" +
                                            Utilities.EscapeSpecialCharactersFilter(textToSearch) +
                                            "%'";
                matchingServiceAgreementsCount = _serviceagreements.RowCount;
			}
			// Search acts on this total: 0 shows nothing, 1 opens an edit form, and more fill the
			// results list.
			return matchingPersonsCount + matchingAssetsCount + matchingVendorsCount + matchingServiceAgreementsCount;
		}
		
		// Only for Barcode Reader, no wildcards //
		private static int LoadAssetBarcodeSearchData(string textToSearch, ref int matchingAssetsCount)
		{
		    // Uses the same column list as LoadSearchData so Search can display these rows in the
		    // same way. Here the query itself filters with an equality test on ASSETBARCODE, so
		    // only a full, exact barcode matches, and the text is passed without escaping.
		    _assets = new AllAssetsFieldsView();
            _assets.Query.AddResultColumn("ASSETID");
            _assets.Query.AddResultColumn("ASSETNAME");
            _assets.Query.AddResultColumn("ASSETBARCODE");
            _assets.Query.AddResultColumn("CHECKOUTDATE");
            _assets.Query.AddResultColumn("SERIALNUMBER");
            _assets.Query.AddResultColumn("BRAND");
            _assets.Query.AddResultColumn("MODEL");
            _assets.Query.AddResultColumn("PURCHASEORDERNUMBER");
            _assets.Query.AddResultColumn("MANUFACTURER");
            _assets.Query.AddResultColumn("ISCHECKEDOUT");
            _assets.Query.AddResultColumn("CUSTODIAN");
            _assets.Query.AddResultColumn("LASTNAME");
            _assets.Query.AddResultColumn("FIRSTNAME");
            _assets.Query.AddResultColumn("NOTESTEXT1");
            _assets.Query.AddResultColumn("NOTESTEXT2");

		    _assets.Where.ASSETBARCODE.Value = textToSearch;
		    _assets.Where.ASSETBARCODE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            _assets.Query.Load();
		    // The count is both written to the ref argument and returned, so a barcode hit sets
		    // the asset count that Search checks in the single-result case.
		    matchingAssetsCount = _assets.RowCount;
			return matchingAssetsCount;
		}

		/// <summary>
		/// Builds a pattern for the asset notes columns, which cast the stored UTF-16 bytes to text,
		/// so a plain search still matches text stored with one extra character between letters.
		/// Vendor and personnel notes hold plain text and are searched with the text itself.
		/// </summary>
		private static string RtfFormat(string text)
		{
			// The length is taken before the loop, so the inserted dots do not extend it, and an
			// empty text comes back unchanged. For "xy": inserting at 1 gives "x.y", then
			// inserting at 3 gives "x.y.".
			int textLength = text.Length;
			string rtfTxt = text;
			for (int i = 0; i < textLength; i++ )
			{
				// Each pass inserts a dot after the next original character, so "abc" becomes
				// "a.b.c.", as each zero byte of the stored text reads as a dot (a RowFilter LIKE has
				// no one-character wildcard).
				rtfTxt = rtfTxt.Insert((i * 2) + 1, ".");
			}
			return rtfTxt;
		}
	}
}
