/*
 * Each fetcher loads one kind of stored record, walks its rows with the data object's cursor in a
 * do/while over MoveNext, and returns a report with one line per problem, each starting with a
 * dash and ending with a new line; an empty string means nothing was found. TypeOfData names the
 * data kind the report is for. All but the attachment fetcher test each row for non-printable
 * characters, four also report names that begin or end with a space, and personnel and vendor
 * numbers are tested for reserved characters.
 */
using AssetManager.BLL;
using AssetManager.DAL;
using TelreRo.Common.Extensions;
using TelreRo.Common.Services;
using MyGeneration.dOOdads;
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace AssetManager.Factories
{
    /// <summary>
    /// Validates personnel data and returns debug info about it.
    /// </summary>
    public class PersonnelDataFetcher : IDataFetcher
    {
        public string TypeOfData
        {
            get { return "Personnel"; }
        }

        /// <summary>
        /// Checks every personnel row for number, name, email, phone and notes problems and returns
        /// them as one text block, or an empty string when there are no rows.
        /// </summary>
        public string GetDataValidationErrors()
        {
            string debugInfo = string.Empty;

            PersonnelDataView persons = new PersonnelDataView();
            persons.LoadAll();
            // Notes are converted from RTF to text before the checks, and the 4000-character test
            // below reads the NOTES column after this conversion.
            persons.ConvertRtfNotesToText(true);
            // Sorting by email places equal addresses next to each other, which the duplicate test
            // needs because it compares each row only with the row before it.
            persons.Sort = "EMAILADDRESS";
            persons.Rewind();

            // Starts empty so the first row cannot be reported as a duplicate.
            string prevEmailAddress = string.Empty;

            // A do/while body runs at least once and reads the current row, so an empty table has
            // to return before the loop.
            if (persons.RowCount == 0)
            {
                return debugInfo;
            }

            do
            {
                // Scans every column of the row and appends whatever characters the scan returns
                // to the message.
                string nonPrintableChars = persons.DataRow.GetNonPrintableCharacters();
                if (!string.IsNullOrEmpty(nonPrintableChars))
                {
                    debugInfo += "-Personnel Number: " + persons.PERSONNELBARCODE + ". contains non-printable characters: " + nonPrintableChars;
                    debugInfo += Environment.NewLine;
                }
                // The message warns that this matters when the number is used as a login name.
                if (persons.PERSONNELBARCODE.ContainsSpecialCharacters())
                {
                    debugInfo += "-PERSONNELBARCODE contains special characters for Personnel Number: " + persons.PERSONNELBARCODE
                        + ". Remove the special characters if the PersonnelNumber is being used as a LoginName.";
                    debugInfo += Environment.NewLine;
                }
                // Any colon, semicolon, less-than, greater-than or backslash is reported, e.g.
                // 'AB:12'; one number can appear under several checks at once.
                if (Regex.IsMatch(persons.PERSONNELBARCODE, @"[:;<>\\]+"))
                {
                    debugInfo += "-Personnel Number contains invalid characters: " + persons.PERSONNELBARCODE; 
                    debugInfo += Environment.NewLine;
                }
                // Lengths 0 to 2 are reported, e.g. 'AB'.
                if (persons.PERSONNELBARCODE.Length < 3)
                {
                    debugInfo += "-Personnel Number too short: " + persons.PERSONNELBARCODE;
                    debugInfo += Environment.NewLine;
                }
                if (persons.PERSONNELBARCODE.Contains(" "))
                {
                    debugInfo += "-Personnel Number contains spaces: '" + persons.PERSONNELBARCODE + "'";
                    debugInfo += Environment.NewLine;
                }
                if (persons.FIRSTNAME.Length < 1)
                {
                    debugInfo += "-Personnel First Name Missing for Personnel Number: " + persons.PERSONNELBARCODE;
                    debugInfo += Environment.NewLine;
                }
                if (persons.LASTNAME.Length < 1)
                {
                    debugInfo += "-Personnel Last Name Missing for Personnel Number: " + persons.PERSONNELBARCODE;
                    debugInfo += Environment.NewLine;
                }
                // Blank addresses skip both email checks, so people without an address are never
                // reported as invalid or as duplicates of each other.
                if (persons.EMAILADDRESS.Length > 0)
                {
                    if (!persons.EMAILADDRESS.IsValidEmailAddress())
                    {
                        debugInfo += "-Invalid Email Address (does not match Regex) for Personnel Number: " + persons.PERSONNELBARCODE +  ". Email: '" + persons.EMAILADDRESS + "'";
                        debugInfo += Environment.NewLine;
                    }
                    if (persons.EMAILADDRESS.Equals(prevEmailAddress, StringComparison.OrdinalIgnoreCase))
                    {
                        debugInfo += "-Duplicate Email Address: '" + persons.EMAILADDRESS + "'";
                        debugInfo += Environment.NewLine;
                    }
                }
                // Recorded for every row, blank ones included, so the next row compares against
                // this one.
                prevEmailAddress = persons.EMAILADDRESS;
                // Both phone numbers share a 25-character limit; a 26-character number is
                // reported, a 25-character one is not.
                if (persons.WORKPHONENUMBER.Length > 25)
                {
                    debugInfo += "-Phone number too long for Personnel Number: " + persons.PERSONNELBARCODE + ". Phone: '" + persons.WORKPHONENUMBER + "' (Limit: 25)";
                    debugInfo += Environment.NewLine;
                }
                if (persons.HOMEPHONENUMBER.Length > 25)
                {
                    debugInfo += "-Phone number too long for Personnel Number: " + persons.PERSONNELBARCODE + ". Phone: '" + persons.HOMEPHONENUMBER + "' (Limit: 25)";
                    debugInfo += Environment.NewLine;
                }
                // Read straight from the row; 4001 characters is reported, 4000 is not.
                if (persons.DataRow["NOTES"].ToString().Length > 4000)
                {
                    debugInfo += "-Personnel Notes Length > 4000 for Personnel Number: " + persons.PERSONNELBARCODE;
                    debugInfo += Environment.NewLine;
                }
            } while (persons.MoveNext());

            return debugInfo;
        }
    }

    /// <summary>
    /// Reports vendors with non-printable characters in the row or reserved characters in the
    /// vendor number.
    /// </summary>
    public class VendorDataFetcher : IDataFetcher
    {
        public string TypeOfData
        {
            get { return "Vendors"; }
        }

        public string GetDataValidationErrors()
        {
            string errors = string.Empty;

            Vendors vendors = new Vendors();
            vendors.LoadAll();
            vendors.Rewind();

            // Guards the do/while so an empty table returns an empty report without reading a row;
            // the remaining fetchers use the same guard.
            if (vendors.RowCount > 0)
            {
                do
                {
                    string nonPrintableChars = vendors.DataRow.GetNonPrintableCharacters();
                    if (!string.IsNullOrEmpty(nonPrintableChars))
                    {
                        errors += "-Vendor Number: " + vendors.VendorNumber + ". contains non-printable characters: " + nonPrintableChars;
                        errors += Environment.NewLine;
                    }

                    if (Regex.IsMatch(vendors.VendorNumber, @"[:;<>\\]+"))
                    {
                        errors += "-Vendor Number contains invalid characters: " + vendors.VendorNumber;
                        errors += Environment.NewLine;
                    }
                } while (vendors.MoveNext());
            }

            return errors;
        }
    }

    public class FileAttachmentsDataFetcher : IDataFetcher
    {
        public string TypeOfData
        {
            get { return "File Attachments"; }
        }

        /// <summary>
        /// Runs four independent queries on the attachments table, each on a new object so earlier
        /// rows and filters are dropped, and appends their problems in order: empty files,
        /// oversized files, duplicate names, then names with commas or triple dashes.
        /// </summary>
        public string GetDataValidationErrors()
        {
            string errors = string.Empty;

            FileAttachments files = new FileAttachments();
            // octet_length counts the stored bytes, so this selects files that are null or zero
            // bytes long.
            string sql = "select * from \"FileAttachments\" where octet_length(\"FileData\") = 0 or \"FileData\" is null";
            files.LoadFromRawSql(sql);
            if (files.RowCount > 0)
            {
                do
                {
                    // Repeats the query's condition on the loaded row before reporting it.
                    if (files.FileData == null || files.FileData.Length == 0)
                    {
                        errors += "-Null or empty file: " + files.FileName + ". Record type: " + files.RecordType + ". RecordID: " + files.Record_ID;
                        errors += Environment.NewLine;
                    }
                } while (files.MoveNext());
            }

            files = new FileAttachments();
            // The limit is 100,000,000 bytes, about 95 MiB; every row returned is reported without
            // a further check.
            sql = "select * from \"FileAttachments\" where octet_length(\"FileData\") > 100000000";
            files.LoadFromRawSql(sql);
            if (files.RowCount > 0)
            {
                do
                {
                    errors += "-File too large: " + files.FileName + ". Record type: " + files.RecordType + ". RecordID: " + files.Record_ID;
                    errors += Environment.NewLine;
                } while (files.MoveNext());
            }

            files = new FileAttachments();
            // Only the three columns the duplicate test needs are loaded, so file data is not
            // read.
            files.Query.AddResultColumn("FileName");
            files.Query.AddResultColumn("Record_ID");
            files.Query.AddResultColumn("RecordType");
            files.Query.Load();
            // The sort groups files by record type and record id with equal names adjacent, so a
            // duplicate within one record follows its match.
            files.Sort = "RecordType, Record_ID, FileName";
            // Start values for the reference row; a first row with any Record_ID other than -1
            // replaces them.
            int recordId = -1;
            string fileName = string.Empty;
            if (files.RowCount > 0)
            {
                do
                {
                    // A row differing from the reference in Record_ID or FileName becomes the new
                    // reference; a row matching both is reported. For rows (5, a.pdf), (5, a.pdf),
                    // (5, b.pdf) the second is reported and the third becomes the reference.
                    if (files.Record_ID != recordId || (files.Record_ID == recordId && fileName != files.FileName))
                    {
                        recordId = files.Record_ID;
                        fileName = files.FileName;
                    }
                    else if (fileName == files.FileName)
                    {
                        errors += "-Duplicate File Name: " + fileName + ", for RecordType: " + files.RecordType + ", RecordId: " + files.Record_ID + ". The file will be renamed when exported.";
                        errors += Environment.NewLine;
                    }
                } while (files.MoveNext());
            }

            files = new FileAttachments();
            files.Query.AddResultColumn("FileName");
            files.Query.AddResultColumn("Record_ID");
            files.Query.AddResultColumn("RecordType");
            // Each TearOff adds a separate condition on FileName, letting one column carry two
            // LIKE patterns.
            WhereParameter commaFilter = files.Where.TearOff.FileName;
            // Matches any name holding a comma, e.g. 'a,b.txt'.
            commaFilter.Value = "%,%";
            commaFilter.Operator = WhereParameter.Operand.Like;
            // With Or on both conditions, a name matching either pattern is loaded.
            commaFilter.Conjuction = WhereParameter.Conj.Or;
            WhereParameter dashesFilter = files.Where.TearOff.FileName;
            // Matches three consecutive dashes, e.g. 'x---y.doc'.
            dashesFilter.Value = "%---%";
            dashesFilter.Operator = WhereParameter.Operand.Like;
            dashesFilter.Conjuction = WhereParameter.Conj.Or;
            files.Query.Load();
            if (files.RowCount > 0)
            {
                do
                {
                    errors += "-File name contains commas or 3 dashes which cannot be imported: " + files.FileName + ". Record type: " + files.RecordType + ". RecordID: " + files.Record_ID + ". The file will be renamed when exported.";
                    errors += Environment.NewLine;
                } while (files.MoveNext());
            }

            return errors;
        }
    }

    public class PersonnelGroupsDataFetcher : IDataFetcher
    {
        public string TypeOfData
        {
            get { return "Personnel Groups"; }
        }

        /// <summary>
        /// Reports groups with non-printable characters or a name that starts or ends with a space,
        /// e.g. ' Sales'.
        /// </summary>
        public string GetDataValidationErrors()
        {
            string errors = string.Empty;

            PersonnelGroupsRepository personnelGroups = new PersonnelGroupsRepository();
            personnelGroups.LoadAll();
            personnelGroups.Rewind();

            if (personnelGroups.RowCount > 0)
            {
                do
                {
                    string nonPrintableChars = personnelGroups.DataRow.GetNonPrintableCharacters();
                    if (!string.IsNullOrEmpty(nonPrintableChars))
                    {
                        errors += "-Personnel Group: " + personnelGroups.PersonnelGroupName + ". contains non-printable characters: " + nonPrintableChars;
                        errors += Environment.NewLine;
                    }

                    if (personnelGroups.PersonnelGroupName.StartsWith(" ") || personnelGroups.PersonnelGroupName.EndsWith(" "))
                    {
                        errors += "-Personnel group begins or ends with a space: '" + personnelGroups.PersonnelGroupName + "'";
                        errors += Environment.NewLine;
                    }
                } while (personnelGroups.MoveNext());
            }

            return errors;
        }
    }

    public class AssetTypesDataFetcher : IDataFetcher
    {
        public string TypeOfData
        {
            get { return "Asset Types"; }
        }

        /// <summary>
        /// Checks asset group rows, reported under the Asset Types heading, with the same two
        /// checks as personnel groups.
        /// </summary>
        public string GetDataValidationErrors()
        {
            string errors = string.Empty;

            AssetGroupsRepository assetGroups = new AssetGroupsRepository();
            assetGroups.LoadAll();
            assetGroups.Rewind();

            if (assetGroups.RowCount > 0)
            {
                do
                {
                    string nonPrintableChars = assetGroups.DataRow.GetNonPrintableCharacters();
                    if (!string.IsNullOrEmpty(nonPrintableChars))
                    {
                        errors += "-Asset Group: " + assetGroups.AssetGroupName + ". contains non-printable characters: " + nonPrintableChars;
                        errors += Environment.NewLine;
                    }

                    if (assetGroups.AssetGroupName.StartsWith(" ") || assetGroups.AssetGroupName.EndsWith(" "))
                    {
                        errors += "-Asset Type begins or ends with a space: '" + assetGroups.AssetGroupName + "'";
                        errors += Environment.NewLine;
                    }
                } while (assetGroups.MoveNext());
            }

            return errors;
        }
    }

    public class LocationsDataFetcher : IDataFetcher
    {
        public string TypeOfData
        {
            get { return "Locations"; }
        }

        /// <summary>
        /// Same two checks applied to location names.
        /// </summary>
        public string GetDataValidationErrors()
        {
            string errors = string.Empty;

            AssetLocationsRepository assetLocations = new AssetLocationsRepository();
            assetLocations.LoadAll();
            assetLocations.Rewind();

            if (assetLocations.RowCount > 0)
            {
                do
                {
                    string nonPrintableChars = assetLocations.DataRow.GetNonPrintableCharacters();
                    if (!string.IsNullOrEmpty(nonPrintableChars))
                    {
                        errors += "-Location Name: " + assetLocations.LocationName + ". contains non-printable characters: " + nonPrintableChars;
                        errors += Environment.NewLine;
                    }

                    if (assetLocations.LocationName.StartsWith(" ") || assetLocations.LocationName.EndsWith(" "))
                    {
                        errors += "-Asset Location begins or ends with a space: '" + assetLocations.LocationName + "'";
                        errors += Environment.NewLine;
                    }
                } while (assetLocations.MoveNext());
            }

            return errors;
        }
    }

    public class PickListValuesDataFetcher : IDataFetcher
    {
        public string TypeOfData
        {
            get { return "PickList Values"; }
        }

        /// <summary>
        /// Same two checks applied to each pick-list value's display text.
        /// </summary>
        public string GetDataValidationErrors()
        {
            string errors = string.Empty;

            PickListValues pickList = new PickListValues();
            pickList.LoadAll();
            pickList.Rewind();

            if (pickList.RowCount > 0)
            {
                do
                {
                    string nonPrintableChars = pickList.DataRow.GetNonPrintableCharacters();
                    if (!string.IsNullOrEmpty(nonPrintableChars))
                    {
                        errors += "-Job Role: " + pickList.DisplayText + ". contains non-printable characters: " + nonPrintableChars;
                        errors += Environment.NewLine;
                    }

                    if (pickList.DisplayText.StartsWith(" ") || pickList.DisplayText.EndsWith(" "))
                    {
                        errors += "-Picklist value begins or ends with a space: '" + pickList.DisplayText + "'";
                        errors += Environment.NewLine;
                    }
                } while (pickList.MoveNext());
            }

            return errors;
        }
    }
}
