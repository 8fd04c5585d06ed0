/*
 * Adds display columns to a loaded SERVICESCHEDULEDV2 result: notes decoded from bytes into text,
 * and read-only aliases for the purchase-order number and next due date. The constructor selects
 * the shared connection string. Because of the name checks, each column is added once per table.
 * Notes are converted only for rows present when UpdateNotesField runs.
 */
using System;
using AssetManager.DAL;
using System.Data;
using TelreRo.Common;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class SERVICESCHEDULEDVIEWV2 : DAL.SERVICESCHEDULEDV2
    {
        public SERVICESCHEDULEDVIEWV2()
        {
            // Needed before loading, or the base query would have no connection to use.
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Adds RTFNotes once and fills it from NOTES, starting at the current row without
        /// rewinding.
        /// </summary>
        public void UpdateNotesField()
        {
            // A later call after more rows are loaded will not convert them, since the column
            // already exists.
            if (!this.DefaultView.Table.Columns.Contains("RTFNotes"))
            {
                this.DefaultView.Table.Columns.Add("RTFNotes");

                // Guards the do-while, whose body would otherwise read a row before MoveNext is
                // first tested.
                if (this.RowCount > 0)
                {
                    do
                    {
                        // Null NOTES are skipped, so their RTFNotes stays DBNull.
                        if (DataRow["NOTES"] != DBNull.Value)
                            DataRow["RTFNotes"] =
                                Utilities.ConvertByteArrayToString((byte[])DataRow["NOTES"]);
                    } while (this.MoveNext());
                }
            }
        }

        /// <summary>
        /// The computed column mirrors PONumber and updates when it changes.
        /// </summary>
        public void AddPurchaseOrderNumberField()
        {
            if (!this.DefaultView.Table.Columns.Contains("PurchaseOrderNumber"))
            {
                DataColumn poNumberColumn = new DataColumn("PurchaseOrderNumber");
                // A computed column cannot be written directly; edit PONumber instead.
                poNumberColumn.Expression = "[PONumber]";

                this.DefaultView.Table.Columns.Add(poNumberColumn);
            }
        }

        /// <summary>
        /// The computed column mirrors NextDueDate.
        /// </summary>
        public void AddNextServiceDueDateField()
        {
            if (!this.DefaultView.Table.Columns.Contains("NextServiceDueDate"))
            {
                DataColumn nextServiceDueDateColumn = new DataColumn("NextServiceDueDate");
                // Reads NextDueDate in the same row and updates whenever that value changes.
                nextServiceDueDateColumn.Expression = "[NextDueDate]";

                this.DefaultView.Table.Columns.Add(nextServiceDueDateColumn);
            }
        }
    }
}
