/*
 * Registers the GeoLabel add-in with MicroStation, with its key-ins listed in
 * GeoLabel.commands.xml, and keeps the loaded instance in the static s_addin.
 */
using System;

namespace GeoLabel
{
    #region Class - ClsGeoLabel
    [Bentley.MicroStation.AddInAttribute(MdlTaskID = "GeoLabel", KeyinTree = "GeoLabel.commands.xml")]
    internal sealed class ClsGeoLabel : Bentley.MicroStation.AddIn
    {
        public static ClsGeoLabel s_addin = null;

        private ClsGeoLabel(IntPtr mdlDesc) : base(mdlDesc)
        {
            s_addin = this;
        }

        /// <summary>
        /// Does nothing on load and returns 0.
        /// </summary>
        protected override int Run(string[] commandLine)
        {
            return 0;
        }
    }
    #endregion
}
