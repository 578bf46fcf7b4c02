// Plain stand-in for Bentley MicroStation's managed SDK: the add-in base class, the COM application,
// the Windows Forms adapter and the model's geographic coordinate system (converted by ProjNET).
using System;
using System.Windows.Forms;
using Bentley.Interop.MicroStationDGN;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace Bentley.MicroStation
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public string MdlTaskID { get; set; }
        public string KeyinTree { get; set; }
    }

    public abstract class AddIn
    {
        protected AddIn(IntPtr mdlDesc)
        {
        }

        protected internal abstract int Run(string[] commandLine);
    }
}

namespace Bentley.MicroStation.InteropServices
{
    public static class Utilities
    {
        public static Bentley.Interop.MicroStationDGN.Application ComApp { get; } = new Bentley.Interop.MicroStationDGN.Application();
    }
}

namespace Bentley.MicroStation.WinForms
{
    public class Adapter : Form
    {
        // MicroStation docks the form in its own window manager; here it stays a plain top-level form.
        public void AttachAsTopLevelForm(AddIn addIn, bool isToolSettings)
        {
        }
    }
}

namespace Bentley.GeoCoordinates
{
    public struct GeoPoint
    {
        public double Latitude;
        public double Longitude;
    }

    public class DgnGCS
    {
        private readonly MathTransform toGeographic;

        internal DgnGCS(string wkt)
        {
            ProjectedCoordinateSystem projected = (ProjectedCoordinateSystem)new CoordinateSystemFactory().CreateFromWkt(wkt);
            toGeographic = new CoordinateTransformationFactory().CreateFromCoordinateSystems(projected, projected.GeographicCoordinateSystem).MathTransform;
        }

        // The model's coordinate system, or null when it has none.
        public static DgnGCS FromModel(ModelReference model)
        {
            return model.GCS;
        }

        public GeoPoint LatLongFromCartesian(Point3d cartesian)
        {
            double[] lonLat = toGeographic.Transform(new[] { cartesian.X, cartesian.Y });
            return new GeoPoint { Latitude = lonLat[1], Longitude = lonLat[0] };
        }
    }
}
