/*
 * Integer codes for a depreciation period unit: 0 is annual, 1 is monthly.
 */
namespace AssetManager.BLL
{
    public static class DepreciationPeriodUnit
    {
        public const int Annual = 0;
        public const int Monthly = 1;
    }
}
