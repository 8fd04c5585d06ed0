/*
 * Replaces NaN in the cost columns of service and asset rows with 0. Execute calls RemoveNans,
 * which handles all service rows and then all asset rows. Each pass walks its rows with a
 * do-while, zeroes any matching column, and saves the whole set once after the loop. Any exception
 * is rethrown as an ApplicationException with the original message appended.
 */
using System;
using System.Globalization;
using AssetManager.BLL;

namespace BLL.DataUpdates
{
	/// <summary>
	/// Converts database cost values of NaN to 0.
	/// </summary>
	class DataUpdate3
	{
		public static void Execute()
		{
			try
			{
				RemoveNans();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("DataUpdate3 failed.  " + ex.Message);
			}
		}

		/// <summary>
		/// Converts values of NaN to 0.
		/// </summary>
		private static void RemoveNans()
		{
			RemoveServiceNaNs();
			RemoveAssetNaNs();
		}

		/// <summary>
		/// Removes NaN from service related costs.
		/// </summary>
		private static void RemoveServiceNaNs()
		{
			Service services = new Service();
			services.LoadAll();

			// Returning on zero rows keeps the do-while from reading a current row that doesn't
			// exist.
			if (services.RowCount == 0)
			{
				return;
			}

			do
			{
				// NaN never equals itself with ==, so the test compares invariant-culture text
				// instead: a NaN cost formats the same as float.NaN and is set to 0.
				if (services.PartsCost.ToString(CultureInfo.InvariantCulture) == float.NaN.ToString(CultureInfo.InvariantCulture))
				{
					services.PartsCost = 0;
				}

				if (services.LaborCost.ToString(CultureInfo.InvariantCulture) == float.NaN.ToString(CultureInfo.InvariantCulture))
				{
					services.LaborCost = 0;
				}

				if (services.TaxCost.ToString(CultureInfo.InvariantCulture) == float.NaN.ToString(CultureInfo.InvariantCulture))
				{
					services.TaxCost = 0;
				}
			} while (services.MoveNext());

			services.SaveAsAdministrator();
		}

		/// <summary>
		/// Removes NaN from asset related costs.
		/// </summary>
		private static void RemoveAssetNaNs()
		{
			Assets assets = new Assets();
			assets.LoadAll();

			if (assets.RowCount == 0)
			{
				return;
			}

			do
			{
				if (assets.PurchasePrice.ToString(CultureInfo.InvariantCulture) == float.NaN.ToString(CultureInfo.InvariantCulture))
				{
					assets.PurchasePrice = 0;
				}

				if (assets.CurrentValue.ToString(CultureInfo.InvariantCulture) == float.NaN.ToString(CultureInfo.InvariantCulture))
				{
					assets.CurrentValue = 0;
				}

				if (assets.ScrapValue.ToString(CultureInfo.InvariantCulture) == float.NaN.ToString(CultureInfo.InvariantCulture))
				{
					assets.ScrapValue = 0;
				}
			} while (assets.MoveNext());

			assets.Save(false);
		}
	}
}
