/*
 * Runs the add-in's jobs end to end through Session. Each test starts a fresh design file in UTM
 * 23S with a new main form. It then drives that form with key-ins, simulated clicks and data
 * points on the single UI thread, and checks form state or the text the host prints. Data points
 * and resets sent through Keyin reach whatever command the last click started.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Font = Bentley.Interop.MicroStationDGN.Font;
using TextStyle = Bentley.Interop.MicroStationDGN.TextStyle;
using Bentley.MicroStation.InteropServices;
using Bentley.MicroStation.WinForms;
using Xunit;
using static GeoLabel.Tests.Session;

namespace GeoLabel.Tests
{
    // The jobs of the add-in, as a user runs them in the host: key-ins, clicks and data points.
    public class JobTests
    {
        [Fact]
        public void GeoLabelKeyinOpensTheFormWithItsDefaultsOnce()
        {
            FrmLabelCoordinates form = Start(Utm23S);

            Assert.Equal("Label Geographic Coordinates (Addin)", form.Text);
            Assert.Equal(0, form.CmbFormat.SelectedIndex);
            Assert.Equal("NL", form.CmbSeparator.SelectedItem);
            Assert.Equal("Latitude/Longitude", form.CmbOrder.SelectedItem);
            Assert.Equal(2, form.TxtPrecisao.Value);
            Assert.Equal(new[] { "0", "0" }, new[] { form.OffsetX.Text, form.OffsetY.Text });
            Assert.Equal(124, form.gpBoxAnnotation.Height);
            // The second GeoLabel key-in goes through KeyinMessage because, with the form already
            // open, it shows a modal message box instead of opening another form.
            Assert.Equal("GeoLabel is aleady running!", KeyinMessage("GeoLabel"));
        }

        [Fact]
        public void GeoLabelKeyinRefusesAFileWithoutCoordinateSystem()
        {
            // The main form is closed first; otherwise the key-in would report that GeoLabel is
            // already running instead of checking the coordinate system.
            Run(() => { MainForm?.Close(); Bentley.MicroStation.Host.Open(null); });

            Assert.Equal("File don't have a valid Geographic Coordinate System!", KeyinMessage("GeoLabel"));
            Assert.Null(MainForm);
        }

        [Fact]
        public void AdditionalOptionsExpandTheFormAndOffsetsTakeOnlyNumbers()
        {
            FrmLabelCoordinates form = Start(Utm23S);
            CheckBox expand = (CheckBox)Find(form, "ChkExpandForm");

            Run(() => expand.Checked = true);
            Assert.Equal(208, form.gpBoxAnnotation.Height);
            Run(() => expand.Checked = false);
            Assert.Equal(124, form.gpBoxAnnotation.Height);

            string typed = "";
            foreach (char key in "1a.-\b,5")
            {
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                // OnKeyPress is called directly, so the box's text never changes and only Handled
                // tells whether a key would be accepted. Traced: 1 kept, a dropped, . kept, -
                // dropped, backspace kept, comma dropped, 5 kept.
                Run(() => typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form.OffsetX, new object[] { press }));
                typed += press.Handled ? "" : key.ToString();
            }
            Assert.Equal("1.\b5", typed);
        }

        [Fact]
        public void PlaceAddsLabelsAtTheDataPointsPlusOffsetsUntilReset()
        {
            FrmLabelCoordinates form = Start(Utm23S);
            // An empty Y offset counts as zero, so the label lands at the data point's Y while X
            // gains 10.5 (333000 + 10.5 = 333010.5).
            Run(() => { form.OffsetX.Text = "10.5"; form.OffsetY.Text = ""; });

            string started = Run(() => form.CmdAnnotate.PerformClick());
            Assert.Contains("Command: GeoLabel\nPrompt: Press Data Point to Add Label (Reset to Cancel...)", started.Replace("\r", ""));
            Assert.Equal("Data Point to Add Label\nReset to Cancel...", form.LblStatus.Text);

            // With the NL separator the label is a multi-line text node, with latitude and
            // longitude on separate lines; Replace strips the carriage returns the console writes.
            string node = Keyin("xy=333000,7394000").Replace("\r", "");
            Assert.Contains("Added TextNodeElement at 333010.5,7394000 ", node);
            Assert.Contains(":\n  -23°33'20.82\"\n  -46°38'10.27\"\nInfo: Active Point: -23°33'20.82\"; -46°38'10.27\"", node);

            Run(() => form.CmbSeparator.SelectedItem = "|");
            // 500000 lies on zone 23's central meridian, so the longitude is exactly -45°. The '|'
            // separator keeps both parts on one line, giving a single text element.
            string text = Keyin("xy=500000,9944721.2").Replace("\r", "");
            Assert.Contains("Added TextElement at 500010.5,9944721.2 ", text);
            Assert.Contains(":\n  -0°30'00.45\"| -45°00'00.00\"\nInfo: Active Point: -0°30'00.45\"| -45°00'00.00\"", text);

            Keyin("reset");
            Assert.Equal("Idle...", form.LblStatus.Text);
            // After reset the command has ended, so a further data point places nothing.
            Assert.DoesNotContain("Added", Keyin("xy=333000,7394000"));
        }

        [Fact]
        public void OptionsShowTheActiveStyleAndApplySetsItForTheNextLabels()
        {
            FrmLabelCoordinates form = Start(Utm23S);
            TextStyle style = Utilities.ComApp.ActiveSettings.TextStyle;
            Click(Find(form, "CmdOptions"));
            Click(Find(form, "CmdOptions"));
            FrmOptions options = Application.OpenForms.OfType<FrmOptions>().Single();

            Assert.Equal(style.Font.Name, options.CmbFontName.SelectedItem);
            Assert.Equal("Windows True Type", options.LblFTType.Text);
            Assert.Equal(style.Font.Number.ToString(), options.TxtFTID.Text);
            Assert.Equal(new[] { "1", "1", "Left Top", "1" }, new[] { options.FTHeight.Text, options.FTWidth.Text, (string)options.CmbTXJ.SelectedItem, options.LSText.Text });

            Font other = Utilities.ComApp.ActiveDesignFile.Fonts.Cast<Font>().Last();
            // Changing the font updates its number at once, before Apply. Width stays 1 because
            // height is copied to width only while locked.
            Run(() => { options.CmbFontName.SelectedItem = other.Name; options.FTHeight.Text = "2.5"; options.CmbTXJ.SelectedItem = "Center Center"; });
            Assert.Equal(other.Number.ToString(), options.TxtFTID.Text);
            Click(Find(options, "CmdApply"));
            Click(form.CmdAnnotate);

            Assert.Contains("(font " + other.Name + ", height 2.5, width 1, justification CenterCenter)", Keyin("xy=333000,7394000"));
        }

        [Fact]
        public void PickCopiesTheStyleOfAnIdentifiedLabelIntoTheOptions()
        {
            FrmLabelCoordinates form = Start(Utm23S);
            Run(() => form.CmbSeparator.SelectedItem = ",");
            Click(form.CmdAnnotate);
            // Both key-ins run in one Run: place a label with the default style and ',' separator,
            // then end the command.
            Keyin("xy=333000,7394000", "reset");
            Click(Find(form, "CmdOptions"));
            FrmOptions options = FrmLabelCoordinates.FormOptions;
            string font = (string)options.CmbFontName.SelectedItem;
            Run(() => { options.CmbFontName.SelectedIndex = 1; options.FTHeight.Text = "4"; options.FTWidth.Text = "3"; options.CmbTXJ.SelectedItem = "Right Bottom"; });
            Click(Find(options, "CmdApply"));
            Click(form.CmdAnnotate);
            Keyin("xy=500000,9944721.2", "reset");

            Assert.Contains("Prompt: Please Identify a Text element", Click(Find(options, "CmdGetFTName")));
            // xy=1,1 identifies no label, so the options keep the applied height 4 and the pick
            // keeps waiting for a text element.
            Keyin("xy=1,1");
            Assert.Equal("4", options.FTHeight.Text);
            // Identifying the first label copies its default style back: the font captured
            // earlier, 1, 1 and Left Top.
            Keyin("xy=333000,7394000");
            Assert.Equal(new[] { font, "1", "1", "Left Top" }, new[] { (string)options.CmbFontName.SelectedItem, options.FTHeight.Text, options.FTWidth.Text, (string)options.CmbTXJ.SelectedItem });

            Click(Find(options, "CmdGetFTName"));
            Keyin("xy=500000,9944721.2");
            Assert.Equal(new[] { "4", "3", "Right Bottom" }, new[] { options.FTHeight.Text, options.FTWidth.Text, (string)options.CmbTXJ.SelectedItem });
            // After one identification the pick has ended, so a data point on the first label
            // changes nothing.
            Keyin("xy=333000,7394000");
            Assert.Equal("4", options.FTHeight.Text);
        }

        [Fact]
        public void ClosingTheFormsLetsThemOpenAgain()
        {
            FrmLabelCoordinates form = Start(Utm23S);
            Click(Find(form, "CmdOptions"));
            Run(() => FrmLabelCoordinates.FormOptions.Close());
            Click(Find(form, "CmdOptions"));
            // After the options form is closed, Options opens exactly one new form.
            Assert.Single(Application.OpenForms.OfType<FrmOptions>());

            Run(() => form.Close());
            // Closing the main form leaves no Adapter form open, and GeoLabel can be keyed in
            // again without the already-running message.
            Assert.Empty(Application.OpenForms.OfType<Adapter>());
            Keyin("GeoLabel");
            Assert.NotNull(MainForm);
        }
    }
}
