// Plain stand-in for Bentley MicroStation's ustation.exe: opens an empty design file (with the coordinate
// system of the WKT file given as argument), loads add-ins and runs key-ins read from standard input.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Bentley.Interop.MicroStationDGN;
using Bentley.MicroStation.InteropServices;

namespace Bentley.MicroStation
{
    public static class Host
    {
        private static readonly Dictionary<string, MethodInfo> keyins = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);

        [STAThread]
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Open(args.Length > 0 ? File.ReadAllText(args[0]) : null);
            Form window = new Form { Text = "MicroStation (stand-in)", Size = new Size(320, 80) };
            window.Load += delegate
            {
                new Thread(() =>
                {
                    string line;
                    while ((line = Console.ReadLine()) != null && line.Trim() != "exit")
                        window.Invoke(new Action(() => Keyin(line)));
                    window.BeginInvoke(new Action(window.Close));
                }) { IsBackground = true }.Start();
            };
            System.Windows.Forms.Application.Run(window);
        }

        public static void Open(string wkt)
        {
            Utilities.ComApp.OpenDesignFile(wkt);
            Console.WriteLine("Design file opened " + (wkt == null ? "without a geographic coordinate system" : "with " + wkt.Split('"')[1]));
        }

        // Runs one key-in as MicroStation's key-in window does.
        public static void Keyin(string line)
        {
            line = line.Trim();
            try
            {
                Interop.MicroStationDGN.Application app = Utilities.ComApp;
                if (line.StartsWith("mdl load ", StringComparison.OrdinalIgnoreCase))
                    Load(line.Substring(9).Trim());
                else if (line.StartsWith("xy=", StringComparison.OrdinalIgnoreCase))
                {
                    double[] xyz = line.Substring(3).Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).Concat(new double[3]).ToArray();
                    app.CommandState.DataPoint(new Point3d { X = xyz[0], Y = xyz[1], Z = xyz[2] }, app.ActiveModelReference);
                }
                else if (line.Equals("reset", StringComparison.OrdinalIgnoreCase))
                    app.CommandState.Reset();
                else
                {
                    string keyin = keyins.Keys.Where(k => line.StartsWith(k, StringComparison.OrdinalIgnoreCase) && (line.Length == k.Length || line[k.Length] == ' ')).OrderBy(k => -k.Length).FirstOrDefault();
                    if (keyin == null)
                        Console.WriteLine("Unknown key-in: " + line);
                    else
                        keyins[keyin].Invoke(null, new object[] { line.Substring(keyin.Length).Trim() });
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.GetBaseException().Message);
            }
        }

        // Loads an add-in (its references resolved from its folder), creates its AddIn class, registers its key-in table and runs it.
        private static void Load(string path)
        {
            Assembly assembly = Assembly.LoadFrom(path);
            string folder = Path.GetDirectoryName(assembly.Location);
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            foreach (Type type in assembly.GetTypes())
            {
                AddInAttribute attribute = (AddInAttribute)Attribute.GetCustomAttribute(type, typeof(AddInAttribute));
                if (attribute == null)
                    continue;
                // The add-in gets IntPtr.Zero as its descriptor in this stub, whereas MicroStation
                // passes the loaded MDL application's descriptor.
                AddIn addIn = (AddIn)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { IntPtr.Zero }, null);
                foreach (XElement handler in XDocument.Load(assembly.GetManifestResourceStream(attribute.KeyinTree)).Descendants().Where(e => e.Name.LocalName == "KeyinHandler"))
                {
                    string function = (string)handler.Attribute("Function");
                    int dot = function.LastIndexOf('.');
                    keyins[(string)handler.Attribute("Keyin")] = assembly.GetType(function.Substring(0, dot), true).GetMethod(function.Substring(dot + 1), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                }
                addIn.Run(new string[0]);
                Console.WriteLine("Loaded " + attribute.MdlTaskID);
            }
        }
    }
}
