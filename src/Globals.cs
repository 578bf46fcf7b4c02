/*
 * Static flags recording whether the GeoLabel and Options forms are loaded.
 */
namespace GeoLabel
{
    #region Class - Globals
    public static class Globals
    {
        public static bool FrmGeoLabelLoaded = false;
        public static bool FrmOptionsLoaded = false;
    }
    #endregion
}
