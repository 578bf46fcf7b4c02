// Plain stand-in for Bentley MicroStation's object model (Bentley.Interop.MicroStationDGN):
// only the types and members that GeoLabel calls, holding one design file's state in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;

namespace Bentley.Interop.MicroStationDGN
{
    public enum MsdDrawingMode { Normal }

    public enum MsdMessageCenterPriority { Info }

    public enum MsdFontType { WindowsTrueType }

    public enum MsdTextJustification { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom }

    public struct Point3d
    {
        public double X;
        public double Y;
        public double Z;
    }

    /// <summary>
    /// This stub has no members, unlike MicroStation's Matrix3d, which holds the rows RowX, RowY
    /// and RowZ.
    /// </summary>
    public struct Matrix3d
    {
    }

    public class View
    {
    }

    public interface IPrimitiveCommandEvents
    {
        void Cleanup();
        void DataPoint(ref Point3d Point, View View);
        void Dynamics(ref Point3d Point, View View, MsdDrawingMode DrawMode);
        void Keyin(string Keyin);
        void Reset();
        void Start();
    }

    public interface ILocateCommandEvents
    {
        void Accept(Element Element, ref Point3d Point, View View);
        void Cleanup();
        void Dynamics(ref Point3d Point, View View, MsdDrawingMode DrawMode);
        void LocateFailed();
        void LocateFilter(Element Element, ref Point3d Point, ref bool Accepted);
        void LocateReset();
        void Start();
    }

    public class Application
    {
        public DesignFile ActiveDesignFile { get; private set; }
        public ModelReference ActiveModelReference { get; private set; }
        public Settings ActiveSettings { get; private set; }
        public CommandState CommandState { get; } = new CommandState();
        public MessageCenter MessageCenter { get; } = new MessageCenter();

        // Opens a new, empty design file whose model has the coordinate system given as WKT (none when null).
        internal void OpenDesignFile(string wkt)
        {
            CommandState.StartDefaultCommand();
            ActiveDesignFile = new DesignFile();
            ActiveModelReference = new ModelReference(wkt == null ? null : new Bentley.GeoCoordinates.DgnGCS(wkt));
            ActiveSettings = new Settings();
            ActiveSettings.TextStyle.Font = ActiveDesignFile.Fonts.Cast<Font>().FirstOrDefault();
        }

        public Point3d Point3dZero()
        {
            return new Point3d();
        }

        public Matrix3d Matrix3dIdentity()
        {
            return new Matrix3d();
        }

        /// <summary>
        /// This stub ignores Template and Rotation and always uses the active text style with no
        /// rotation, whereas MicroStation takes symbology from a given template and applies the
        /// rotation.
        /// </summary>
        public TextElement CreateTextElement1(Element Template, string Text, ref Point3d Origin, ref Matrix3d Rotation)
        {
            return new TextElement(Origin, ActiveSettings.TextStyle, Text);
        }

        /// <summary>
        /// As with text elements, Template and Rotation are ignored here, unlike in MicroStation.
        /// </summary>
        public TextNodeElement CreateTextNodeElement1(Element Template, ref Point3d Origin, ref Matrix3d Rotation)
        {
            return new TextNodeElement(Origin, ActiveSettings.TextStyle);
        }

        /// <summary>
        /// This stub prints to the console, where MicroStation shows the command name in its status
        /// bar.
        /// </summary>
        public void ShowCommand(string Command)
        {
            Console.WriteLine("Command: " + Command);
        }

        /// <summary>
        /// This stub prints to the console, where MicroStation shows the prompt in its status bar.
        /// </summary>
        public void ShowPrompt(string Prompt)
        {
            Console.WriteLine("Prompt: " + Prompt);
        }
    }

    public class DesignFile
    {
        public Fonts Fonts { get; } = new Fonts();
    }

    // The design file's fonts: the machine's installed font families, numbered in order.
    public class Fonts : IEnumerable
    {
        private readonly List<Font> fonts = new List<Font>();

        internal Fonts()
        {
            foreach (System.Drawing.FontFamily family in new InstalledFontCollection().Families)
                if (Find(MsdFontType.WindowsTrueType, family.Name, null) == null)
                    fonts.Add(new Font { Name = family.Name, Type = MsdFontType.WindowsTrueType, Number = fonts.Count });
        }

        public Font Find(MsdFontType Type, string Name, ModelReference ForModel)
        {
            return fonts.Find(font => font.Type == Type && font.Name == Name);
        }

        public IEnumerator GetEnumerator()
        {
            return fonts.GetEnumerator();
        }
    }

    public class Font
    {
        public string Name { get; internal set; }
        public MsdFontType Type { get; internal set; }
        public int Number { get; internal set; }
    }

    public class Settings
    {
        public TextStyle TextStyle { get; } = new TextStyle();
    }

    public class TextStyle
    {
        public Font Font { get; set; }
        public double Height { get; set; } = 1;
        public double Width { get; set; } = 1;
        public MsdTextJustification Justification { get; set; }
        public MsdTextJustification NodeJustification { get; set; }
        public double NodeLineSpacing { get; set; }

        internal TextStyle Copy()
        {
            return (TextStyle)MemberwiseClone();
        }
    }

    public class Element
    {
        internal readonly Point3d Origin;
        internal readonly TextStyle Style;
        internal readonly List<string> Lines = new List<string>();

        // Each element keeps a copy of the text style it was made with.
        internal Element(Point3d origin, TextStyle style)
        {
            Origin = origin;
            Style = style.Copy();
        }

        public bool IsTextElement()
        {
            return this is TextElement;
        }

        public bool IsTextNodeElement()
        {
            return this is TextNodeElement;
        }

        public TextElement AsTextElement()
        {
            return (TextElement)this;
        }

        public TextNodeElement AsTextNodeElement()
        {
            return (TextNodeElement)this;
        }

        // The stand-in has no views to draw in.
        public void Redraw(MsdDrawingMode DrawMode)
        {
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} at {1},{2} (font {3}, height {4}, width {5}, justification {6}):\n  {7}",
                GetType().Name, Origin.X, Origin.Y, Style.Font == null ? "none" : Style.Font.Name, Style.Height, Style.Width, Style.Justification, string.Join("\n  ", Lines));
        }
    }

    public class TextElement : Element
    {
        internal TextElement(Point3d origin, TextStyle style, string text) : base(origin, style)
        {
            Lines.Add(text);
        }

        public TextStyle TextStyle
        {
            get { return Style; }
        }
    }

    public class TextNodeElement : Element
    {
        internal TextNodeElement(Point3d origin, TextStyle style) : base(origin, style)
        {
        }

        public void AddTextLine(string Text)
        {
            Lines.Add(Text);
        }

        public ElementEnumerator GetSubElements()
        {
            return new ElementEnumerator(Lines.Select(line => new TextElement(Origin, Style, line)));
        }
    }

    public class ElementEnumerator
    {
        private readonly IEnumerator<Element> elements;

        internal ElementEnumerator(IEnumerable<Element> all)
        {
            elements = all.GetEnumerator();
        }

        public Element Current
        {
            get { return elements.Current; }
        }

        public bool MoveNext()
        {
            return elements.MoveNext();
        }
    }

    public class ModelReference
    {
        internal readonly Bentley.GeoCoordinates.DgnGCS GCS;
        internal readonly List<Element> Elements = new List<Element>();

        internal ModelReference(Bentley.GeoCoordinates.DgnGCS gcs)
        {
            GCS = gcs;
        }

        /// <summary>
        /// This stub keeps the element in memory and prints it, where MicroStation writes it to the
        /// model in the design file.
        /// </summary>
        public void AddElement(Element Element)
        {
            Elements.Add(Element);
            Console.WriteLine("Added " + Element);
        }

        // The stand-in has no selection set.
        public void UnselectAllElements()
        {
        }
    }

    // One primitive or locate command runs at a time; starting another, or the default command, cleans it up.
    public class CommandState
    {
        private object command;

        public void StartPrimitive(IPrimitiveCommandEvents Primitive, bool SuspendPrimitive)
        {
            StartDefaultCommand();
            command = Primitive;
            Primitive.Start();
        }

        public void StartLocate(ILocateCommandEvents Locate)
        {
            StartDefaultCommand();
            command = Locate;
            Locate.Start();
        }

        public void StartDefaultCommand()
        {
            object running = command;
            command = null;
            (running as IPrimitiveCommandEvents)?.Cleanup();
            (running as ILocateCommandEvents)?.Cleanup();
        }

        // No cursor in the stand-in: AccuSnap and dynamics have nothing to follow.
        public void EnableAccuSnap()
        {
        }

        public void StartDynamics()
        {
        }

        internal void DataPoint(Point3d point, ModelReference model)
        {
            (command as IPrimitiveCommandEvents)?.DataPoint(ref point, null);
            ILocateCommandEvents locate = command as ILocateCommandEvents;
            if (locate == null)
                return;
            Element element = model.Elements.FindLast(e => Math.Abs(e.Origin.X - point.X) < 1e-6 && Math.Abs(e.Origin.Y - point.Y) < 1e-6);
            bool accepted = element != null;
            if (accepted)
                locate.LocateFilter(element, ref point, ref accepted);
            if (accepted)
                locate.Accept(element, ref point, null);
            else
                locate.LocateFailed();
        }

        internal void Reset()
        {
            (command as IPrimitiveCommandEvents)?.Reset();
            (command as ILocateCommandEvents)?.LocateReset();
        }
    }

    public class MessageCenter
    {
        /// <summary>
        /// This stub prints only Priority and DetailedMessage and ignores Message and OpenAlertBox,
        /// whereas MicroStation lists the message in its Message Center and opens an alert box when
        /// OpenAlertBox is true.
        /// </summary>
        public void AddMessage(string Message, string DetailedMessage, MsdMessageCenterPriority Priority, bool OpenAlertBox)
        {
            Console.WriteLine(Priority + ": " + DetailedMessage);
        }
    }
}
