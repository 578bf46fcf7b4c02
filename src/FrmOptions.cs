/*
 * A MicroStation WinForms dialog for label text options. On load it lists the active design file's
 * fonts and passes the active text style's font, height, width, justification and node line
 * spacing to SetFrmOptionsValues. Choosing a font passes on that font's type and number. The lock
 * images switch the width lock, and while ImgLock is enabled the width copies the height. Apply
 * hands the work to SetTextSettings, the pick button starts the ClsGetFontName locate command, and
 * closing the form clears Globals.FrmOptionsLoaded.
 */
using System;
using System.Windows.Forms;
using Bentley.MicroStation.InteropServices;
using Bentley.MicroStation.WinForms;

namespace GeoLabel
{
    public partial class FrmOptions : Adapter
    {
        private Bentley.Interop.MicroStationDGN.Application app = Utilities.ComApp;
        private SetFrmOptionsValues clsSetFrmOptionsValues = new SetFrmOptionsValues();

        public FrmOptions()
        {
            InitializeComponent();
        }

        private void FrmOptions_Load(object sender, EventArgs e)
        {
            Bentley.Interop.MicroStationDGN.TextStyle txStyle = app.ActiveSettings.TextStyle;

            foreach (Bentley.Interop.MicroStationDGN.Font fnt in app.ActiveDesignFile.Fonts)
                CmbFontName.Items.Add(fnt.Name);

            clsSetFrmOptionsValues.SetCmbFontName(txStyle.Font.Name);
            clsSetFrmOptionsValues.SetFTHeitgh(txStyle.Height.ToString());
            clsSetFrmOptionsValues.SetFTWidth(txStyle.Width.ToString());
            clsSetFrmOptionsValues.SetJustification(txStyle.Justification.ToString());
            clsSetFrmOptionsValues.SetLineSpacing(txStyle.NodeLineSpacing);
        }

        private void CmbFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every font is compared, not just the first match, so when two fonts share a name,
            // the later font's type and number are the last ones passed.
            foreach (Bentley.Interop.MicroStationDGN.Font fnt in app.ActiveDesignFile.Fonts)
            {
                if (fnt.Name == CmbFontName.SelectedItem.ToString())
                {
                    clsSetFrmOptionsValues.SetFTType(fnt.Type.ToString());
                    clsSetFrmOptionsValues.SetFTID(fnt.Number.ToString());
                }
            }
        }

        private void ImgLock_Click(object sender, EventArgs e)
        {
            clsSetFrmOptionsValues.SetFTLockImage(false);
        }

        private void ImgUnlock_Click(object sender, EventArgs e)
        {
            clsSetFrmOptionsValues.SetFTLockImage(true);
        }

        private void FTHeight_TextChanged(object sender, EventArgs e)
        {
            // The width text follows each edit of the height while ImgLock is enabled; for
            // example, typing 2.5 as the height sets the width to 2.5.
            if (ImgLock.Enabled)
                FTWidth.Text = FTHeight.Text;
        }

        private void CmdApply_Click(object sender, EventArgs e)
        {
            new SetTextSettings().SetTextSettingsValues();
        }

        private void CmdGetFTName_Click(object sender, EventArgs e)
        {
            app.CommandState.StartLocate(new ClsGetFontName());
        }

        private void FrmOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            Globals.FrmOptionsLoaded = false;
        }
    }
}
