/*
 * Opens the single GeoLabel window, but only when the active file has a geographic coordinate
 * system, and shows a message when it has none or when the window is already open.
 * Globals.FrmGeoLabelLoaded is the single-instance guard and is cleared when the form closes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using Bentley.MicroStation.InteropServices;
using Bentley.Interop.MicroStationDGN;
using BCOM = Bentley.Interop.MicroStationDGN;
using Bentley.MicroStation.WinForms;

namespace GeoLabel
{
    class LoadForm
    {
        public static FrmLabelCoordinates FormMain;
        private BCOM.Application app = Utilities.ComApp;

        static LoadForm()
        {
        }

        public LoadForm()
        {

        }   

        public static void Start(string unparsed)
        {
            if (Globals.FrmGeoLabelLoaded == false)
            {
                try
                {
                    GeoFunctions geoFunc = new GeoFunctions();
                    if (geoFunc.HasGCS())
                    {
                        // The thread culture is cloned and given '.' as its decimal separator.
                        // Number text then uses the same character that the offset boxes accept,
                        // whatever the user's regional settings are.
                        CultureInfo cinfo = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                        cinfo.NumberFormat.NumberDecimalSeparator = ".";
                        Thread.CurrentThread.CurrentCulture = cinfo;

                        FormMain = new FrmLabelCoordinates();
                        FormMain.AttachAsTopLevelForm(ClsGeoLabel.s_addin, true);
                        FormMain.Show();

                        Globals.FrmGeoLabelLoaded = true;
                    }
                    else
                        MessageBox.Show("File don't have a valid Geographic Coordinate System!");
                }
                catch (Exception ex)
                {
                    // Any failure while checking the file or opening the form is rethrown wrapped
                    // in ApplicationException, with the original error as the inner exception.
                    throw new ApplicationException("Error: ", ex);
                }
            }
            else
                MessageBox.Show("GeoLabel is aleady running!");
        }
    }
}
