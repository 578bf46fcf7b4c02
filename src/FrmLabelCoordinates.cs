/*
 * Runs the main coordinate-labelling window: on load it sets default choices and a compact layout,
 * the check box switches between compact and full layouts, and Place starts a ClsTextDynamics
 * primitive command in the host application. The shared Globals flags track whether this form and
 * its options form are open; closing this form also closes the options form and clears its own
 * flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bentley.MicroStation.InteropServices;
using Bentley.Interop.MicroStationDGN;
using Bentley.MicroStation;
using Bentley.MicroStation.WinForms;

namespace GeoLabel
{
    public partial class FrmLabelCoordinates : Adapter
    {
        static FrmLabelCoordinates()
        {
        }

        public static FrmOptions FormOptions;
        private Bentley.Interop.MicroStationDGN.Application app = Utilities.ComApp;

        public FrmLabelCoordinates()
        {
            InitializeComponent();
        }

        private void FrmLabelCoordinates_Load(object sender, EventArgs e)
        {
            CmbFormat.SelectedIndex = 0;
            CmbSeparator.SelectedIndex = 0;
            CmbOrder.SelectedIndex = 0;

            TxtPrecisao.Value = 2;
            OffsetX.Text = 0.ToString();
            OffsetY.Text = 0.ToString();
            ReduceForm();
            // A node line spacing of zero in the active text style is replaced by 1 before any
            // label is placed.
            if (app.ActiveSettings.TextStyle.NodeLineSpacing == 0)
                app.ActiveSettings.TextStyle.NodeLineSpacing = 1;
        }

        private void ChkExpandForm_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkExpandForm.Checked)
                ExpandForm();
            else
                ReduceForm();
        }

        private void ExpandForm()
        {
            this.Height = 280;
            this.Width = 268;
            gpBoxAnnotation.Height = 208;
            gpBoxAnnotation.Width = 250;
            // Each expand resets format, order and separator to their first entries, so earlier
            // choices are lost.
            CmbFormat.SelectedIndex = 0;
            CmbOrder.SelectedIndex = 0;
            CmbSeparator.SelectedIndex = 0;
            CmdAnnotate.Location = new System.Drawing.Point(182, 219);
            LblStatus.Location = new System.Drawing.Point(5, 216);
        }

        private void ReduceForm()
        {
            this.Height = 194;
            this.Width = 268;
            // Shrinking the group box to 124 leaves the offset and options boxes (top at 125)
            // outside it, which hides them. Place and the status label move up by 84 (219 to 135)
            // to match.
            gpBoxAnnotation.Height = 124;
            gpBoxAnnotation.Width = 250;
            CmdAnnotate.Location = new System.Drawing.Point(182, 135);
            LblStatus.Location = new System.Drawing.Point(5, 132);
        }

        private void Offset_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and '.' get through, so a minus sign cannot be typed and
            // offsets cannot be entered as negative.
            if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        private void CmdAnnotate_Click(object sender, System.EventArgs e)
        {
            app.CommandState.StartPrimitive(new ClsTextDynamics(), false);
        }

        private void OffsetX_Enter(object sender, EventArgs e)
        {
            OffsetX.SelectAll();
        }

        private void OffsetY_Enter(object sender, EventArgs e)
        {
            OffsetY.SelectAll();
        }

        private void CmdOptions_Click(object sender, EventArgs e)
        {
            // The flag allows only one options form at a time; further clicks do nothing while it
            // is set.
            if (!Globals.FrmOptionsLoaded)
            {
                FormOptions = new FrmOptions();
                FormOptions.AttachAsTopLevelForm(ClsGeoLabel.s_addin, false);
                FormOptions.Show();

                Globals.FrmOptionsLoaded = true;
            }
        }

        private void FrmLabelCoordinates_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The options form is closed only when the flag says it was opened, since FormOptions
            // is null until the first click.
            if (Globals.FrmOptionsLoaded == true)
                FormOptions.Close();

            Globals.FrmGeoLabelLoaded = false;
        }
    }
}
