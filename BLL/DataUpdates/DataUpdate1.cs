/*
 * Walks every loaded service row, turning CompletionDate or NextDueDate values equal to
 * DateTime.MinValue into database nulls, then saves once.
 */
using System;
using AssetManager.BLL;

namespace BLL.DataUpdates
{
	/// <summary>
	/// Converts empty dates to NULLs.
	/// </summary>
	class DataUpdate1
	{
		public static void Execute()
		{
			try
			{
				Service services = new Service();
				services.LoadAll();

				// The do-while reads the current row before calling MoveNext, so it must not run
				// on an empty set; nothing is saved then.
				if (services.RowCount > 0)
				{
					do
					{
						if (services.CompletionDate == DateTime.MinValue)
						{
							services.SetColumnNull("CompletionDate");
						}

						if (services.NextDueDate == DateTime.MinValue)
						{
							services.SetColumnNull("NextDueDate");
						}
					} while (services.MoveNext());

					services.SaveAsAdministrator();
				}
			}
			catch (Exception ex)
			{
				throw new ApplicationException("DataUpdate1 failed.  " + ex.Message);
			}
		}
	}
}
