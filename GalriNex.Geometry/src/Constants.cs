/*
 * Shared numeric bounds of minus and plus 1e18 for double values.
 */
namespace GalriNex.Geometry
{
    public class Constants
    {
        public const double DOUBLE_MIN_VALUE = -1e+18;  // 開区間
        public const double DOUBLE_MAX_VALUE = +1e+18;  // 開区間
    }
}
