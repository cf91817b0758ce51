/*
 * Lists the trend models that GetForecast can request from the application.
 */
namespace Talvenia.Galvabexinterface
{
    public static class GalvabexConstants
    {
        public enum TrendModelType
        {
            QUADRATIC,
            GROWTH,
            SCURVE,
            LINEAR
        }
    }
}
