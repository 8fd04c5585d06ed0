/*
 * Caches the depreciation-convention pick list and the chosen convention, which is stored as the
 * ConventionID system parameter. Reading Description lazily loads the ID and its display text.
 * SaveToDatabase writes an ID only when that parameter row already exists.
 */
using System;
using AssetManager.BLL;

namespace BLL.Depreciation
{
	public static class PartialYearConvention
	{
		private static PickListValues conventions;
		private static string conventionDescription;

		public static PickListValues Conventions
		{
			get
			{
				if (conventions == null)
				{
					conventions = new PickListValues();
					conventions.Where.PickList_ID.Value = PickList.IDs.DepreciationConvention;
					conventions.Query.Load();
				}

				return conventions;
			}
		}

		public static int ID { get; set; }

		public static string Description
		{
			get
			{
				if (string.IsNullOrEmpty(conventionDescription))
				{
					LoadFromDatabase();
				}

				return conventionDescription;
			}

			set => conventionDescription = value;
		}

		public static void LoadFromDatabase()
		{
			SystemParams systemParams = new SystemParams();
			systemParams.Where.ParameterKey.Value = "ConventionID";
			if (systemParams.Query.Load() == true)
			{
				ID = Convert.ToInt32(systemParams.ParameterValue);

				// Filtering the cached list to the stored ID makes its current row the chosen
				// convention, whose DisplayText becomes Description. Conventions must be read here
				// first so that the list is loaded.
				Conventions.Filter = "PickListValueID = " + ID;
				Description = conventions.DisplayText;
			}
		}

		public static void SaveToDatabase(int conventionId)
		{
			SystemParams systemParams = new SystemParams();
			systemParams.Where.ParameterKey.Value = "ConventionID";
			if (systemParams.Query.Load() == true)
			{
				systemParams.ParameterValue = conventionId.ToString();
				systemParams.Save();
			}
		}
	}
}
