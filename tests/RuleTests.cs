/*
 * Checks the formatting and style rules directly. Label sets format and precision on the main form
 * and calls GeoCoordinateText on the UI thread. The style tests drive the options form and read
 * the active text style back.
 */
using System.Linq;
using Bentley.Interop.MicroStationDGN;
using Bentley.MicroStation.InteropServices;
using Xunit;
using static GeoLabel.Tests.Session;

namespace GeoLabel.Tests
{
    // The rules the jobs rest on. Expected coordinates come from an independent source, not from ProjNET.
    public class RuleTests
    {
        /// <summary>
        /// GeoCoordinateText reads format and precision from the open main form, so they are set
        /// there before the call. Order 0 puts latitude first and 1 puts longitude first, as the
        /// expected strings show.
        /// </summary>
        private static string Label(int format, int precision, int order, double x, double y)
        {
            string text = null;
            Run(() =>
            {
                MainForm.CmbFormat.SelectedIndex = format;
                MainForm.TxtPrecisao.Value = precision;
                text = new GeoFunctions().GeoCoordinateText(new Point3d { X = x, Y = y }, order, ",");
            });
            return text;
        }

        [Fact]
        public void EachFormatWritesLatitudeAndLongitude()
        {
            Start(Utm23S);
            string[] expected =
            {
                "-23°33'20.82\", -46°38'10.27\"",
                "-23:33:20.82, -46:38:10.27",
                "23°33'20.82\"S, 46°38'10.27\"W",
                "S 23°33'20.82\", W 46°38'10.27\"",
                "-23.56°, -46.64°",
                "-23°33.35', -46°38.17'",
            };
            // Formats 0 to 5 follow the expected list: signed DMS, colon-separated, hemisphere
            // suffix, hemisphere prefix, decimal degrees, then degrees and decimal minutes.
            // Precision 2 applies to the last unit shown.
            Assert.Equal(expected, Enumerable.Range(0, 6).Select(format => Label(format, 2, 0, 333000, 7394000)));
        }

        [Fact]
        public void RoundingCarriesAndKeepsTheSignNearZero()
        {
            Start(Utm23S);
            // 0.01 m east of the central meridian -45°: longitude -44.99999991°, 59.9997" rounds up to the next minute
            Assert.Equal("-45°00'00.00\", -0°30'00.45\"", Label(0, 2, 1, 500000.01, 9944721.2));
            // At precision 0 the 00.45 seconds round to 00, yet the latitude keeps its minus sign
            // although its degrees are 0.
            Assert.Equal("-45:00:00, -0:30:00", Label(1, 0, 1, 500000.01, 9944721.2));
            // Decimal degrees at precision 0: -23.56 rounds to -24 and -46.64 to -47.
            Assert.Equal("-24°, -47°", Label(4, 0, 0, 333000, 7394000));
            Assert.Equal("-0°30.00747', -45°00.00000'", Label(5, 5, 0, 500000, 9944721.2));
        }

        [Fact]
        public void NorthAndEastTakeTheirLetters()
        {
            // Utm31N is a northern zone east of Greenwich, so both values are positive and take N
            // and E.
            Start(Utm31N);
            Assert.Equal("48°51'29.52\"N, 2°17'40.21\"E", Label(2, 2, 0, 448251.9, 5411932.7));
            Assert.Equal("E 2°17'40.21\", N 48°51'29.52\"", Label(3, 2, 1, 448251.9, 5411932.7));
        }

        [Fact]
        public void TheNineJustificationsGoBothWays()
        {
            FrmLabelCoordinates form = Start(Utm23S);
            Click(Find(form, "CmdOptions"));
            FrmOptions options = FrmLabelCoordinates.FormOptions;
            foreach (string item in options.CmbTXJ.Items.Cast<string>().ToList())
            {
                Run(() => options.CmbTXJ.SelectedItem = item);
                Click(Find(options, "CmdApply"));
                TextStyle style = Utilities.ComApp.ActiveSettings.TextStyle;
                Assert.Equal(item.Replace(" ", ""), style.Justification.ToString());
                Assert.Equal(style.Justification, style.NodeJustification);

                // Clearing the selection first proves that SetJustification itself selects the
                // item matching the style's justification name, e.g. CenterCenter back to Center
                // Center.
                Run(() => { options.CmbTXJ.SelectedIndex = -1; new SetFrmOptionsValues().SetJustification(style.Justification.ToString()); });
                Assert.Equal(item, options.CmbTXJ.SelectedItem);
            }
            Assert.Equal(9, options.CmbTXJ.Items.Count);
        }

        [Fact]
        public void TheLockCopiesHeightToWidthWhileLocked()
        {
            FrmLabelCoordinates form = Start(Utm23S);
            Click(Find(form, "CmdOptions"));
            FrmOptions options = FrmLabelCoordinates.FormOptions;

            // The lock starts open, so this height change leaves width at 1. The loop then checks
            // that the lock toggles on and off twice.
            Run(() => options.FTHeight.Text = "2");
            Assert.Equal("1", options.FTWidth.Text);
            for (int round = 0; round < 2; round++)
            {
                Click(options.ImgUnlock);
                Assert.True(options.ImgLock.Visible && !options.ImgUnlock.Visible);
                Run(() => options.FTHeight.Text = "3" + round);
                Assert.Equal("3" + round, options.FTWidth.Text);

                Click(options.ImgLock);
                Assert.True(options.ImgUnlock.Visible && !options.ImgLock.Visible);
                Run(() => options.FTHeight.Text = "5");
                Assert.Equal("3" + round, options.FTWidth.Text);
            }
        }
    }
}
