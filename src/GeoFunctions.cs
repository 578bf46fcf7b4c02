/*
 * Turns a design-file point into latitude and longitude through the active model's geographic
 * coordinate system, then formats the pair as label text. GeoCoordinateText reads the angle format
 * and precision from GetFrmControlValues and formats each angle with FormatAngle, which adds
 * hemisphere letters from NS or EW. It looks up the coordinate system again without checking it,
 * so it needs HasGCS to be true. If there is none, the failure is raised as an
 * ApplicationException.
 */
using System;
using System.Globalization;

namespace GeoLabel
{
    #region Class - GeoFunctions
    public class GeoFunctions
    {
        private static Bentley.Interop.MicroStationDGN.Application app = Bentley.MicroStation.InteropServices.Utilities.ComApp;

        #region - HasGCS -
        public bool HasGCS()
        {
            return Bentley.GeoCoordinates.DgnGCS.FromModel(app.ActiveModelReference) != null;
        }
        #endregion

        #region - GeoCoordinateText -
        public string GeoCoordinateText(Bentley.Interop.MicroStationDGN.Point3d Point, int Order, string Separator)
        {
            try
            {
                // Instances
                GetFrmControlValues clsGetFrmControlValues = new GetFrmControlValues();
                Bentley.GeoCoordinates.GeoPoint geoPoint = Bentley.GeoCoordinates.DgnGCS.FromModel(app.ActiveModelReference).LatLongFromCartesian(Point);

                string Lat = FormatAngle(geoPoint.Latitude, "NS", clsGetFrmControlValues.CmbFormatIndexInt, clsGetFrmControlValues.PrecisionInt);
                string Lon = FormatAngle(geoPoint.Longitude, "EW", clsGetFrmControlValues.CmbFormatIndexInt, clsGetFrmControlValues.PrecisionInt);

                // Order 0 puts latitude first; any other value puts longitude first.
                string First = (Order == 0) ? Lat : Lon;
                string Second = (Order == 0) ? Lon : Lat;

                // ClsTextDynamics splits the two lines of a text node at '#'
                if (Separator == "NL")
                    return First + "#" + Second;
                else
                    return First + Separator + " " + Second;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion

        #region - FormatAngle -
        private string FormatAngle(double Angle, string Hemispheres, int Format, int Precision)
        {
            string Sign = (Angle < 0) ? "-" : "";
            // The first letter is used for zero and positive angles and the second for negative
            // ones, so -33.5 with NS gives S.
            string Hemisphere = Hemispheres.Substring((Angle < 0) ? 1 : 0, 1);
            // Precision 2 gives .00, and precision 0 gives no decimals.
            string Decimals = (Precision > 0) ? "." + new string('0', Precision) : "";

            if (Format == 4)
                return Sign + Math.Abs(Angle).ToString("0" + Decimals, CultureInfo.InvariantCulture) + "°";

            // Rounded once, in units of the last place shown (minutes for format 5, else seconds), so that a carry reaches the larger units
            long Scale = (long)Math.Pow(10, Precision);
            // In the default format at precision 0, 12.99999 degrees is 46799.964 seconds, which
            // rounds to 46800. Whole is then 780 minutes, and the text reads 13°00'00" rather than
            // 12°59'60".
            long Units = (long)Math.Round(Math.Abs(Angle) * ((Format == 5) ? 60 : 3600) * Scale, MidpointRounding.AwayFromZero);
            long Whole = Units / (60 * Scale);
            string Last = ((double)(Units % (60 * Scale)) / Scale).ToString("00" + Decimals, CultureInfo.InvariantCulture);

            // In format 5, Units counts minutes, so Whole is degrees: 12.5 at precision 1 gives
            // Units 7500, Whole 12 and the text 12°30.0'.
            if (Format == 5)
                return Sign + Whole + "°" + Last + "'";

            string Degrees = (Whole / 60).ToString();
            string Minutes = (Whole % 60).ToString("00");

            // Formats 2 and 3 show a hemisphere letter instead of the sign, format 1 uses colons,
            // and any other value, such as 0, gives signed degrees, minutes and seconds.
            switch (Format)
            {
                case 1:
                    return Sign + Degrees + ":" + Minutes + ":" + Last;
                case 2:
                    return Degrees + "°" + Minutes + "'" + Last + "\"" + Hemisphere;
                case 3:
                    return Hemisphere + " " + Degrees + "°" + Minutes + "'" + Last + "\"";
                default:
                    return Sign + Degrees + "°" + Minutes + "'" + Last + "\"";
            }
        }
        #endregion
    }
    #endregion
}
