/*
 * Places coordinate labels at points the user picks in MicroStation, and keeps text settings in
 * step between the design session and two forms. ClsTextDynamics is a primitive command. Start
 * turns on dynamics, so Dynamics runs as the cursor moves and draws a temporary label. DataPoint
 * calls the same method in Normal mode to add the label to the active model. ClsGetFontName is a
 * locate command that copies a picked text element's font, size and justification into the options
 * form, and SetTextSettings later pushes those form values into the active text style.
 * GetFrmControlValues reads live main-form controls, SetFrmOptionsValues writes options-form
 * controls, and all classes share one COM application object and the forms held statically by
 * LoadForm and FrmLabelCoordinates.
 */
using System;
using System.Globalization;

namespace GeoLabel
{
    #region Class - ClsTextDynamics
    /// <summary>
    /// Handles the label-placing command: MicroStation calls Start once, then Dynamics during
    /// cursor motion, DataPoint on each click and Reset on cancel.
    /// </summary>
    public class ClsTextDynamics : Bentley.Interop.MicroStationDGN.IPrimitiveCommandEvents
    {
        /// <summary>
        /// One static COM application handle, shared by every instance and used for model, settings
        /// and prompt access.
        /// </summary>
        private static Bentley.Interop.MicroStationDGN.Application app = Bentley.MicroStation.InteropServices.Utilities.ComApp;

        /// <summary>
        /// Reused placement point, overwritten in X and Y on every Dynamics call; its Z is never
        /// set, so it keeps the zero it starts with. It is passed by ref to the element
        /// constructors.
        /// </summary>
        private Bentley.Interop.MicroStationDGN.Point3d PointOffset = app.Point3dZero();
        /// <summary>
        /// Public offsets, recomputed from the main form on each Dynamics call, so they always hold
        /// the last values used.
        /// </summary>
        public  double dblOffsetX;
        public  double dblOffsetY;

        #region - Cleanup -
        public void Cleanup()
        {
            // Leaves no elements selected when the command ends.
            app.ActiveModelReference.UnselectAllElements();
        }
        #endregion

        #region - DataPoint -
        public void DataPoint(ref Bentley.Interop.MicroStationDGN.Point3d Point, Bentley.Interop.MicroStationDGN.View View)
        {
            try
            {
                // Passing Normal sends a click down the same path as the preview, so the placed
                // label matches the last one previewed; only that mode adds the element.
                Dynamics(ref Point, View, Bentley.Interop.MicroStationDGN.MsdDrawingMode.Normal);
            }
            catch (Exception ex)
            {
                // Every handler in this file wraps failures in ApplicationException with the
                // original as the inner exception.
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion

        #region - Dynamics -
        /// <summary>
        /// Builds the label from the picked point and the current form settings, draws it in the
        /// given mode, and adds it to the model only in Normal mode. Form values are read afresh on
        /// each call, so edits in the form take effect at the next cursor move.
        /// </summary>
        public void Dynamics(ref Bentley.Interop.MicroStationDGN.Point3d Point, Bentley.Interop.MicroStationDGN.View View, Bentley.Interop.MicroStationDGN.MsdDrawingMode DrawMode)
        {
            try
            {
                // Instances
                GetFrmControlValues clsGetFrmControlValues = new GetFrmControlValues();
                // Produces the label text for a point; its format depends on the order index and
                // separator passed in.
                GeoFunctions clsGeoCoordinateText = new GeoFunctions();

                // Form Instances
                dblOffsetX = Convert.ToDouble(clsGetFrmControlValues.OffsetXStr.Replace(',', '.'), CultureInfo.InvariantCulture);
                dblOffsetY = Convert.ToDouble(clsGetFrmControlValues.OffsetYStr.Replace(',', '.'), CultureInfo.InvariantCulture);
                
                // The label is shifted by the offsets, but its text is built from the unshifted
                // Point. For example, Point.X 1000 with offset 2.5 puts the label at 1002.5 while
                // it still shows 1000.
                PointOffset.X = Point.X + dblOffsetX; 
                PointOffset.Y = Point.Y + dblOffsetY;

                // Structures
                Bentley.Interop.MicroStationDGN.TextElement txElm;
                Bentley.Interop.MicroStationDGN.TextNodeElement txNodeElm;

                // Matrix3d
                Bentley.Interop.MicroStationDGN.Matrix3d pMatrix3dIdentity = app.Matrix3dIdentity();

                // Labels
                if (clsGetFrmControlValues.CmbSeparatorStr == "NL")
                {
                    // With the "NL" separator the text is split on '#', one part per line. At
                    // least two parts are needed; with fewer, the indexing below throws and the
                    // catch wraps the error.
                    string[] XYout = clsGeoCoordinateText.GeoCoordinateText(Point, clsGetFrmControlValues.CmbOrderIndexInt, clsGetFrmControlValues.CmbSeparatorStr).Split('#');

                    string XYTX = XYout[0];
                    string XYTY = XYout[1];

                    // Label
                    txNodeElm = app.CreateTextNodeElement1(null, ref PointOffset, ref pMatrix3dIdentity);
                    // Each part becomes its own line in the text node, so X and Y stack
                    // vertically.
                    txNodeElm.AddTextLine(XYTX);
                    txNodeElm.AddTextLine(XYTY);

                    // In a dynamics drawing mode this shows only a transient preview; nothing is
                    // stored.
                    txNodeElm.Redraw(DrawMode);

                    // Only a real data point (Normal mode) writes the element to the active model
                    // and reports it, so moving the cursor never adds elements.
                    if (DrawMode == Bentley.Interop.MicroStationDGN.MsdDrawingMode.Normal)
                    {
                        app.ActiveModelReference.AddElement(txNodeElm);

                        // The message center shows the two coordinate lines joined by "; " on a
                        // single line.
                        app.MessageCenter.AddMessage(XYTX + "; " + XYTY, "Active Point: " + XYTX + "; " + XYTY, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.Info, false);
                    }
                }
                else
                {
                    // Any other separator gives a single-line text element holding the whole
                    // formatted string.
                    string XYTxt = clsGeoCoordinateText.GeoCoordinateText(Point, clsGetFrmControlValues.CmbOrderIndexInt, clsGetFrmControlValues.CmbSeparatorStr);

                    // Label
                    txElm = app.CreateTextElement1(null, XYTxt, ref PointOffset, ref pMatrix3dIdentity);
                    txElm.Redraw(DrawMode);

                    if (DrawMode == Bentley.Interop.MicroStationDGN.MsdDrawingMode.Normal)
                    {
                        app.ActiveModelReference.AddElement(txElm);
                    
                        app.MessageCenter.AddMessage(XYTxt, "Active Point: " + XYTxt, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.Info, false);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion

        #region - Keyin -
        /// <summary>
        /// Key-ins are ignored while this command runs.
        /// </summary>
        public void Keyin(string Keyin)
        {
        }
        #endregion

        #region - Reset -
        /// <summary>
        /// Ends label placement on reset and returns the status label to idle.
        /// </summary>
        public void Reset()
        {
            try
            {
                // Starting the default command ends this primitive command, so no further Dynamics
                // or DataPoint calls arrive.
                app.CommandState.StartDefaultCommand();
                app.ShowCommand("GeoLabel");
                app.ShowPrompt("Press Data Point to Add Label (Reset to Cancel...)");

                // Writes straight to the main form's status label, so the form must be loaded
                // through LoadForm.
                LoadForm.FormMain.LblStatus.Text = "Idle...";
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion

        #region - Start -
        /// <summary>
        /// Sets prompts, enables AccuSnap and starts dynamics, then updates the form status.
        /// </summary>
        public void Start()
        {
            try
            {
                app.ShowCommand("GeoLabel");
                app.ShowPrompt("Press Data Point to Add Label (Reset to Cancel...)");
                app.CommandState.EnableAccuSnap();

                // After this call MicroStation calls Dynamics as the cursor moves, which is what
                // drives the live label preview.
                app.CommandState.StartDynamics();
                LoadForm.FormMain.LblStatus.Text = "Data Point to Add Label\nReset to Cancel...";
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion
    }
    #endregion

    #region Class - ClsGetFontName
    /// <summary>
    /// A locate command that copies a picked text element's style into the options form, then ends
    /// itself on accept or reset.
    /// </summary>
    public class ClsGetFontName : Bentley.Interop.MicroStationDGN.ILocateCommandEvents
    {
        private static Bentley.Interop.MicroStationDGN.Application app = Bentley.MicroStation.InteropServices.Utilities.ComApp;

        #region - Accept -
        /// <summary>
        /// Once an element is accepted, the selection is cleared and the default command resumes,
        /// so only one pick is taken per start.
        /// </summary>
        public void Accept(Bentley.Interop.MicroStationDGN.Element Elem, ref Bentley.Interop.MicroStationDGN.Point3d Point, Bentley.Interop.MicroStationDGN.View View)
        {
            try
            {
                app.ActiveModelReference.UnselectAllElements();

                app.CommandState.StartDefaultCommand();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion

        #region - LocateFilter -
        /// <summary>
        /// Runs for each candidate element and copies its style into the options form as it is
        /// found. It never changes Accepted, so acceptance stays as MicroStation passed it in.
        /// </summary>
        public void LocateFilter(Bentley.Interop.MicroStationDGN.Element eText, ref Bentley.Interop.MicroStationDGN.Point3d Point, ref bool Accepted)
        {
            try
            {
                // Instance
                SetFrmOptionsValues clsSetFrmOptionsValues = new SetFrmOptionsValues();

                if (eText.IsTextElement())
                {
                    clsSetFrmOptionsValues.SetCmbFontName(eText.AsTextElement().TextStyle.Font.Name);
                    // Height and width are turned into text with the current culture and may
                    // contain a comma; SetTextSettings changes commas to dots when it reads them
                    // back.
                    clsSetFrmOptionsValues.SetFTHeitgh(eText.AsTextElement().TextStyle.Height.ToString());
                    clsSetFrmOptionsValues.SetFTWidth(eText.AsTextElement().TextStyle.Width.ToString());
                    // The enum's ToString gives names such as "LeftTop", which are the exact
                    // strings SetJustification matches.
                    clsSetFrmOptionsValues.SetJustification(eText.AsTextElement().TextStyle.Justification.ToString());
                }

                // For a text node, only the first sub-element's style is read, on the basis that
                // all lines of the node share it.
                if (eText.IsTextNodeElement())
                {
                    Bentley.Interop.MicroStationDGN.ElementEnumerator tNode = eText.AsTextNodeElement().GetSubElements();
                    // Moves the enumerator onto the first sub-element; Current is only valid after
                    // this step.
                    tNode.MoveNext();
                    clsSetFrmOptionsValues.SetCmbFontName(tNode.Current.AsTextElement().TextStyle.Font.Name);
                    clsSetFrmOptionsValues.SetFTHeitgh(tNode.Current.AsTextElement().TextStyle.Height.ToString());
                    clsSetFrmOptionsValues.SetFTWidth(tNode.Current.AsTextElement().TextStyle.Width.ToString());
                    clsSetFrmOptionsValues.SetJustification(tNode.Current.AsTextElement().TextStyle.Justification.ToString());
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion

        #region - LocateFailed -
        /// <summary>
        /// A failed locate is left without action, so the command keeps waiting for a pick.
        /// </summary>
        public void LocateFailed()
        {
        }
        #endregion

        #region - LocateReset -
        public void LocateReset()
        {
            // A reset during locate returns to the default command without changing the form.
            app.CommandState.StartDefaultCommand();
        }
        #endregion

        #region - Cleanup -
        public void Cleanup()
        {
            app.CommandState.StartDefaultCommand();
        }
        #endregion

        #region - Dynamics -
        /// <summary>
        /// This locate command draws nothing during cursor motion.
        /// </summary>
        public void Dynamics(ref Bentley.Interop.MicroStationDGN.Point3d Point, Bentley.Interop.MicroStationDGN.View View, Bentley.Interop.MicroStationDGN.MsdDrawingMode DrawMode)
        {
        }
        #endregion

        #region - Start -
        /// <summary>
        /// Prompts for a text element and enables AccuSnap; locating itself is driven by
        /// MicroStation through LocateFilter and Accept.
        /// </summary>
        public void Start()
        {
            try
            {
                app.ShowCommand("GeoLabel");
                app.ShowPrompt("Please Identify a Text element");
                app.CommandState.EnableAccuSnap();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion
    }
    #endregion

    #region Class - GetFrmControlValues
    /// <summary>
    /// Live read-only views of main-form controls; each property reads the control at the time it
    /// is read, and nothing is cached.
    /// </summary>
    public class GetFrmControlValues
    {
        public int CmbFormatIndexInt
        {
            get
            {
                return LoadForm.FormMain.CmbFormat.SelectedIndex;
            }
        }

        public string CmbFormatStr
        {
            get
            {
                // With no item selected, SelectedItem is null and ToString throws a
                // NullReferenceException.
                return LoadForm.FormMain.CmbFormat.SelectedItem.ToString();
            }
        }

        public int CmbOrderIndexInt
        {
            get
            {
                return LoadForm.FormMain.CmbOrder.SelectedIndex;
            }
        }

        public string CmbSeparatorStr
        {
            get
            {
                return LoadForm.FormMain.CmbSeparator.SelectedItem.ToString();
            }
        }
        
        public string OffsetXStr
        {
            get
            {
                // An empty or null box is reported as "0", so the parse in Dynamics gives a zero
                // offset rather than failing.
                if ((LoadForm.FormMain.OffsetX.Text == "") || (LoadForm.FormMain.OffsetX.Text == null))
                {
                    return Convert.ToString(0);
                }
                else
                {
                    return LoadForm.FormMain.OffsetX.Text;
                }
            }
        }

        public string OffsetYStr
        {
            get
            {
                if ((LoadForm.FormMain.OffsetY.Text == "") || (LoadForm.FormMain.OffsetY.Text == null))
                {
                    return Convert.ToString(0);
                }
                else
                {
                    return LoadForm.FormMain.OffsetY.Text;
                }
            }
        }
        
        public int PrecisionInt
        {
            get
            {
                // The control's value is cast to int for use as a precision count.
                return (int)LoadForm.FormMain.TxtPrecisao.Value;
            }
        }
    }
    #endregion

    #region Class - SetFrmOptionsValues
    /// <summary>
    /// Writes values into the options form held by FrmLabelCoordinates.FormOptions; each setter
    /// touches only the controls named in it.
    /// </summary>
    public class SetFrmOptionsValues
    {
        #region - SetCmbFontName -
        public void SetCmbFontName(string fntName)
        {
            FrmLabelCoordinates.FormOptions.CmbFontName.SelectedItem = fntName;  
        }
        #endregion

        #region - SetFTID -
        public void SetFTID(string fntID)
        {
            FrmLabelCoordinates.FormOptions.TxtFTID.Text = fntID;
        }
        #endregion

        #region - SetFTType -
        /// <summary>
        /// Maps a font type name to an icon and label; a string matching none of the four names
        /// leaves both controls unchanged.
        /// </summary>
        public void SetFTType(string fntType)
        {
            try
            {
                if (fntType == "MicroStation")
                {
                    FrmLabelCoordinates.FormOptions.ImgFTType.Image = GeoLabel.Properties.Resources.MSFont;
                    FrmLabelCoordinates.FormOptions.LblFTType.Text = "MicroStation";
                }

                if (fntType == "SHX")
                {
                    FrmLabelCoordinates.FormOptions.ImgFTType.Image = GeoLabel.Properties.Resources.ACADFont;
                    FrmLabelCoordinates.FormOptions.LblFTType.Text = "AutoCAD";
                }

                if (fntType == "WindowsTrueType")
                {
                    FrmLabelCoordinates.FormOptions.ImgFTType.Image = GeoLabel.Properties.Resources.TTFont;
                    FrmLabelCoordinates.FormOptions.LblFTType.Text = "Windows True Type";
                }

                if (fntType == "Unknown")
                {
                    FrmLabelCoordinates.FormOptions.ImgFTType.Image = null;
                    FrmLabelCoordinates.FormOptions.LblFTType.Text = "Unknown";
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion

        #region - SetFTHeitgh -
        /// <summary>
        /// Receives text already formatted by the caller, as LocateFilter produces from the
        /// element's height.
        /// </summary>
        public void SetFTHeitgh(string FTH)
        {
            FrmLabelCoordinates.FormOptions.FTHeight.Text = FTH;
        }
        #endregion

        #region - SetFTWidth -
        public void SetFTWidth(string FTW)
        {
            FrmLabelCoordinates.FormOptions.FTWidth.Text = FTW;
        }
        #endregion

        #region - SetJustification -
        public void SetJustification(string Just)
        {
            try
            {
                // The justification's enum name is mapped to the spaced label shown in the combo
                // box; any other string leaves the current selection as it is.
                switch (Just)
                {
                    case "LeftTop":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Left Top";
                        break;
                    case "LeftCenter":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Left Center";
                        break;
                    case "LeftBottom":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Left Bottom";
                        break;
                    case "CenterTop":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Center Top";
                        break;
                    case "CenterCenter":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Center Center";
                        break;
                    case "CenterBottom":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Center Bottom";
                        break;
                    case "RightTop":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Right Top";
                        break;
                    case "RightCenter":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Right Center";
                        break;
                    case "RightBottom":
                        FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem = "Right Bottom";
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion

        #region - SetLineSpacing -
        public void SetLineSpacing(double LS)
        {
            // Converted with the current culture, so the decimal separator follows the system
            // setting.
            FrmLabelCoordinates.FormOptions.LSText.Text = Convert.ToString(LS);
        }
        #endregion

        #region - SetFTLockImage -
        /// <summary>
        /// Keeps exactly one of the lock and unlock icons visible and enabled: lock when true,
        /// unlock when false.
        /// </summary>
        public void SetFTLockImage(bool IconStatus)
        {
            try
            {
                if (IconStatus == true)
                {
                    FrmLabelCoordinates.FormOptions.ImgLock.Visible = true;
                    FrmLabelCoordinates.FormOptions.ImgLock.Enabled = true;

                    FrmLabelCoordinates.FormOptions.ImgUnlock.Visible = false;
                    FrmLabelCoordinates.FormOptions.ImgUnlock.Enabled = false;
                }
                else
                {
                    // IconStatus is false on this branch, so the lock icon is hidden and disabled.
                    FrmLabelCoordinates.FormOptions.ImgLock.Visible = IconStatus;
                    FrmLabelCoordinates.FormOptions.ImgLock.Enabled = IconStatus;

                    FrmLabelCoordinates.FormOptions.ImgUnlock.Visible = true;
                    FrmLabelCoordinates.FormOptions.ImgUnlock.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }

        
        #endregion
    }
    #endregion

    #region Class - SetTextSettings
    /// <summary>
    /// Applies the options form's font, size and justification to the session's active text style,
    /// which the label command's new elements then use.
    /// </summary>
    public class SetTextSettings
    {
        private static Bentley.Interop.MicroStationDGN.Application app = Bentley.MicroStation.InteropServices.Utilities.ComApp;

        #region - SetTextSettingsValues -
        public void SetTextSettingsValues()
        {
            try
            {
                // The font is looked up only among Windows TrueType fonts, by the name selected in
                // the combo box.
                app.ActiveSettings.TextStyle.Font = app.ActiveDesignFile.Fonts.Find(Bentley.Interop.MicroStationDGN.MsdFontType.WindowsTrueType, FrmLabelCoordinates.FormOptions.CmbFontName.SelectedItem.ToString(), null);
                // Commas become dots before the invariant parse, which reverses the
                // culture-formatted text written by LocateFilter; for example, "0,75" gives 0.75.
                app.ActiveSettings.TextStyle.Height = Convert.ToDouble(FrmLabelCoordinates.FormOptions.FTHeight.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
                app.ActiveSettings.TextStyle.Width = Convert.ToDouble(FrmLabelCoordinates.FormOptions.FTWidth.Text.Replace(',', '.'), CultureInfo.InvariantCulture);

                // Justification and node justification are set together, so single-line text
                // elements and two-line text nodes align the same way. A selection matching no
                // case, or a null one, leaves both unchanged.
                switch (FrmLabelCoordinates.FormOptions.CmbTXJ.SelectedItem as string)
                {
                    case "Left Top":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.LeftTop;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.LeftTop;
                        break;
                    case "Left Center":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.LeftCenter;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.LeftCenter;
                        break;
                    case "Left Bottom":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.LeftBottom;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.LeftBottom;
                        break;
                    case "Center Top":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.CenterTop;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.CenterTop;
                        break;
                    case "Center Center":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.CenterCenter;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.CenterCenter;
                        break;
                    case "Center Bottom":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.CenterBottom;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.CenterBottom;
                        break;
                    case "Right Top":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.RightTop;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.RightTop;
                        break;
                    case "Right Center":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.RightCenter;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.RightCenter;
                        break;
                    case "Right Bottom":
                        app.ActiveSettings.TextStyle.Justification = Bentley.Interop.MicroStationDGN.MsdTextJustification.RightBottom;
                        app.ActiveSettings.TextStyle.NodeJustification = Bentley.Interop.MicroStationDGN.MsdTextJustification.RightBottom;
                        break;

                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }
        #endregion
    }
    #endregion
}
