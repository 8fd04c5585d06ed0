/*
 * Service record whose save keeps due dates consistent. Unless told not to, saving a service
 * copies its NextDueDate to every service with the same asset and description, then asks the
 * owning asset to refresh its next service due date. Null CompletionDate and NextDueDate are
 * exposed as DateTime.MinValue, and MinValue written back stores null.
 */
using System;
using System.Data;
using TelreRo.Common;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class Service : DAL._Service
    {
        public Service()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// A plain Save always propagates due dates; Save(false) or SaveAsAdministrator avoids
        /// that.
        /// </summary>
        public override void Save()
        {
            this.Save(true);
        }

        /// <summary>
        /// Skips both the read-only check and all due-date propagation.
        /// </summary>
        public void SaveAsAdministrator()
        {
            base.Save();
        }

        public void Save(bool UpdateNextDueDate)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Service record while " +
                "logged in with read-only access");
            }
            // The asset ID is read before saving because only the Original version of a deleted
            // row is readable.
            int asset_id;
            if (this.DataRow.RowState == DataRowState.Deleted)
            {
                asset_id = Convert.ToInt32(DataRow["Asset_ID", DataRowVersion.Original]);
            }
            else
            {
                asset_id = Asset_ID;
            }

            base.Save();

            // Runs after base.Save, so this row is already written when its siblings and the asset
            // are updated.
            if (UpdateNextDueDate)
            {
                this.updateNextDueDate();
                Assets asset = new Assets();
                asset.LoadByPrimaryKey(asset_id);
                // If the asset no longer exists, no asset update happens.
                if (asset.RowCount > 0)
                {
                    asset.UpdateNextServiceDueDate();
                }
            }


        }

        // Copies the current next due date to all service records
        // for the same asset and description.
        private void updateNextDueDate()
        {
            // After a service is deleted, siblings keep their dates, while the asset refresh in
            // Save still runs.
            if (this.DataRow.RowState == DataRowState.Deleted ||
                this.DataRow.RowState == DataRowState.Detached)
            {
                return;
            }

            // The match includes this record itself, so it is rewritten with its own date.
            Service service = new Service();
            service.Where.Asset_ID.Value = Asset_ID;
            service.Where.Asset_ID.Conjuction = WhereParameter.Conj.And;
            service.Where.Asset_ID.Operator = WhereParameter.Operand.Equal;
            service.Where.Description.Value = Description;
            service.Where.Description.Conjuction = WhereParameter.Conj.And;
            service.Where.Description.Operator = WhereParameter.Operand.Equal;

            if (service.Query.Load())
            {
                do
                {
                    service.NextDueDate = NextDueDate;
                } while (service.MoveNext());
            }

            service.Save(false); // don't update the nextduedate field a second time.
        }

        /// <summary>
        /// Null maps to DateTime.MinValue on read and MinValue maps to null on write; a genuine
        /// MinValue cannot be stored.
        /// </summary>
        public override DateTime CompletionDate
        {
            get
            {
                if (IsColumnNull("CompletionDate"))
                {
                    return DateTime.MinValue;
                }
                else
                {
                    return base.CompletionDate;
                }
            }
            set
            {
                if (value == DateTime.MinValue)
                {
                    this.SetColumnNull("CompletionDate");
                }
                else
                {
                    base.CompletionDate = value;
                }
            }
        }

        public override DateTime NextDueDate
        {
            get
            {
                if (IsColumnNull("NextDueDate"))
                {
                    return DateTime.MinValue;
                }
                else
                {
                    return base.NextDueDate;
                }
            }
            set
            {
                if (value == DateTime.MinValue)
                {
                    this.SetColumnNull("NextDueDate");
                }
                else
                {
                    base.NextDueDate = value;
                }
            }
        }

    }
}
