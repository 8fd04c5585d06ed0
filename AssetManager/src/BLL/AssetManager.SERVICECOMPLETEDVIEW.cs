/*
 * Wraps the completed-service view. It adds a string copy of the binary notes and computed alias
 * columns that expose PONumber, NextDueDate and SERVICEPERSONNELNAME under other names. Each add
 * method checks for its column first, so calling one twice adds nothing. LoadByPrimaryKey filters
 * the view on SERVICEID.
 */
using System;
using System.Data;
using TelreRo.Common;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class SERVICECOMPLETEDVIEW : DAL._SERVICECOMPLETEDVIEW
    {
        public SERVICECOMPLETEDVIEW()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Fills RTFNotes only when the column is first created, starting from the current cursor
        /// row; rows with null NOTES keep a null RTFNotes.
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

        public void AddPurchaseOrderNumberField()
        {
            if (!this.DefaultView.Table.Columns.Contains("PurchaseOrderNumber"))
            {
                // An expression column recomputes from PONumber and cannot be edited directly; the
                // same holds for the two alias columns below.
                DataColumn poNumberColumn = new DataColumn("PurchaseOrderNumber");
                poNumberColumn.Expression = "[PONumber]";

                this.DefaultView.Table.Columns.Add(poNumberColumn);
            }
        }

        public void AddNextServiceDueDateField()
        {
            if (!this.DefaultView.Table.Columns.Contains("NextServiceDueDate"))
            {
                DataColumn nextServiceDueDateColumn = new DataColumn("NextServiceDueDate");
                nextServiceDueDateColumn.Expression = "[NextDueDate]";

                this.DefaultView.Table.Columns.Add(nextServiceDueDateColumn);
            }
        }

        public void AddPersonnelNameAndNumberNumberField()
        {
            if (!this.DefaultView.Table.Columns.Contains("PERSONNELNAMEANDNUMBER"))
            {
                DataColumn nameAndNumberColumn = new DataColumn("PERSONNELNAMEANDNUMBER");
                nameAndNumberColumn.Expression = "[SERVICEPERSONNELNAME]";

                this.DefaultView.Table.Columns.Add(nameAndNumberColumn);
            }
        }

        /// <summary>
        /// Filters the view on SERVICEID and returns the result of Load.
        /// </summary>
        public bool LoadByPrimaryKey(int ServiceLogID)
        {
            this.Where.SERVICEID.Value = ServiceLogID;
            this.Where.SERVICEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            return this.Query.Load();
        }

        
    }
}
