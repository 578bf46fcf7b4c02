/*
 * Starts one STA thread with a message loop and routes each test action to it through a hidden
 * control, capturing what the host writes to the console. The static constructor also loads the
 * add-in, so all tests share one host, one loaded GeoLabel and one output buffer. Parallel runs
 * are disabled because of this shared state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Bentley.MicroStation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeoLabel.Tests
{
    // Drives the stand-in host as ustation.exe does: one UI thread running the key-ins, and what it prints.
    public static class Session
    {
        public static readonly string Utm23S = File.ReadAllText("utm23s.wkt");
        /// <summary>
        /// Derived from the 23S text: the zone name changes, the central meridian -45 becomes 3,
        /// and the false northing 10000000 becomes 0, as for UTM zone 31N.
        /// </summary>
        public static readonly string Utm31N = Utm23S.Replace("23S", "31N").Replace("-45]", "3]").Replace("10000000", "0");

        private static readonly StringWriter output = new StringWriter();
        private static readonly Control ui;

        static Session()
        {
            Control control = new Control();
            ManualResetEvent ready = new ManualResetEvent(false);
            // Reading Handle creates the control's window on this thread, so later Invoke calls
            // marshal there; ready is set only after that.
            Thread thread = new Thread(() => { control.Handle.ToString(); ready.Set(); Application.Run(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            ui = control;
            Console.SetOut(output);
            Keyin("mdl load " + typeof(GeoFunctions).Assembly.Location);
        }

        public static FrmLabelCoordinates MainForm
        {
            get { return Application.OpenForms.OfType<FrmLabelCoordinates>().SingleOrDefault(); }
        }

        // Runs on the UI thread; returns what the host printed meanwhile.
        public static string Run(Action action)
        {
            // Clearing first means each call returns only what its own action printed; Invoke
            // waits for the action to finish.
            output.GetStringBuilder().Clear();
            ui.Invoke(action);
            return output.ToString();
        }

        public static string Keyin(params string[] keyins)
        {
            return Run(() => Array.ForEach(keyins, Host.Keyin));
        }

        // A new design file (with the coordinate system given, if any) and GeoLabel started in it.
        public static FrmLabelCoordinates Start(string wkt)
        {
            Run(() => { MainForm?.Close(); Host.Open(wkt); });
            Keyin("GeoLabel");
            return MainForm;
        }

        // Runs a key-in that shows a message box: returns its message and closes it.
        public static string KeyinMessage(string keyin)
        {
            // BeginInvoke is used because the message box runs modally on the UI thread. That
            // modal loop still pumps Run's Invoke calls, so polling every 50 ms up to 100 times
            // finds the box, reads its private text field and closes it. Gives null if no box
            // appears.
            IAsyncResult running = ui.BeginInvoke(new Action(() => Host.Keyin(keyin)));
            string message = null;
            for (int i = 0; message == null && i < 100; i++)
            {
                Thread.Sleep(50);
                Run(() =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    message = (string)box?.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    box?.Close();
                });
            }
            // Waits for the key-in to finish and rethrows any exception it raised.
            ui.EndInvoke(running);
            return message;
        }

        public static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        public static string Click(Control control)
        {
            // OnClick is invoked directly because PictureBox has no PerformClick; this raises
            // Click even on a hidden control.
            return Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
        }
    }
}
