/*
 * Wraps the service-entries view with the same notes copy and SERVICEID load as the
 * completed-service view.
 */
using System;
using System.Data;
using TelreRo.Common;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class ServiceEntriesView : DAL._SERVICEENTRIESVIEW
    {
        public ServiceEntriesView()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Runs only while RTFNotes is missing and converts NOTES bytes to a string for each row
        /// from the current cursor onward; null notes stay null.
        /// </summary>
        public void UpdateNotesField()
        {
            if (!this.DefaultView.Table.Columns.Contains("RTFNotes"))
            {
                this.DefaultView.Table.Columns.Add("RTFNotes");

                if (this.RowCount > 0)
                {
                    do
                    {
                        if (DataRow["NOTES"] != DBNull.Value)
                            DataRow["RTFNotes"] =
                                Utilities.ConvertByteArrayToString((byte[])DataRow["NOTES"]);
                    } while (this.MoveNext());
                }
            }
        }

        /// <summary>
        /// Filters on SERVICEID and returns the result of Load.
        /// </summary>
        public bool LoadByPrimaryKey(int ServiceLogID)
        {
            this.Where.SERVICEID.Value = ServiceLogID;
            this.Where.SERVICEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            return this.Query.Load();
        }

        
    }
}
