/*
 * Walks every service record and replaces CompletionDate and NextDueDate values equal to
 * DateTime.MinValue with database nulls, then saves all rows in one call. Any failure is rethrown
 * as an ApplicationException that carries only the original message.
 */
using System;

namespace AssetManager.BLL.DataUpdates
{
    class DataUpdate1
    {
        public DataUpdate1()
        {
        }

        public static void Execute()
        {
            try
            {
                Service service = new Service();
                service.LoadAll();
                // The do-while reads the current row before MoveNext is checked, so it must not
                // run on an empty set.
                if (service.RowCount > 0)
                {
                    do
                    {
                        if (service.CompletionDate == DateTime.MinValue)
                        {
                            service.SetColumnNull(SchemaStrings.CompletionDate);
                        }
                        if (service.NextDueDate == DateTime.MinValue)
                        {
                            service.SetColumnNull(SchemaStrings.NextDueDate);
                        }
                    } while (service.MoveNext());
                    service.SaveAsAdministrator();
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("DataUpdate1 failed.  " + ex.Message);
            }
        }
    }
}
