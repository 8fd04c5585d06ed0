/*
 * Integer codes for annual and monthly periods, stored in DepreciationPeriodUnitValue.
 */
namespace BLL.Depreciation
{
    public class DepreciationPeriodUnit
    {
        public const int Annual = 0;

        public const int Monthly = 1;
    }
}
