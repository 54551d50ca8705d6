// Stand-in for Dundas Chart for .NET (Windows Forms: Dundas.Charting.WinControl), which can't be had.
// A plain control holding the members the program uses: chart areas, axes, strip lines, series and
// legends keep what they are given, and collections answer by index and by name. It paints nothing
// beyond what a plain Control paints; SaveAsImage writes an image of the control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
    public enum ChartValueTypes { NoSpecifiedType, Double, Single, DateTime, Time }
    public enum ChartColorPalette { None, BrightPastel, SeaGreen }
    public enum GradientType { TopBottom }
    public enum LightStyle { Realistic }
    public enum ChartDashStyle { Solid }
    public enum DateTimeIntervalType { Auto, Number }
    public enum AxisEnabled { }
    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif }

    public class NamedElement
    {
        public string Name { get; set; }
    }

    public class NamedCollection<T> : Collection<T> where T : NamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name) return item;
                throw new ArgumentException("No element named '" + name + "' in the collection.");
            }
        }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public ChartColorPalette Palette { get; set; }
        public Color BackGradientEndColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public Color BorderLineColor { get; set; }
        public ChartDashStyle BorderLineStyle { get; set; }
        public int BorderLineWidth { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BackImageTranspColor { get; set; }
        public bool AlwaysRecreateHotregions { get; set; }

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public void SaveAsImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                DrawToBitmap(bitmap, new Rectangle(0, 0, Width, Height));
                using (System.IO.FileStream stream = System.IO.File.Create(imageFileName))
                bitmap.Save(stream, new[] { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Tiff, ImageFormat.Gif }[(int)format]);
            }
        }
    }

    public class BorderSkin
    {
        public Color PageColor { get; set; }
    }

    public class ChartArea : NamedElement
    {
        public Color BackColor { get; set; }
        public Color BackGradientEndColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public Color BorderColor { get; set; }
        public Color ShadowColor { get; set; }
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Cursor CursorX { get; } = new Cursor();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class ChartArea3DStyle
    {
        public bool Clustered { get; set; }
        public bool Enable3D { get; set; }
        public LightStyle Light { get; set; }
        public int WallWidth { get; set; }
        public int XAngle { get; set; }
        public int YAngle { get; set; }
    }

    public class Cursor
    {
        public bool UserEnabled { get; set; }
        public bool UserSelection { get; set; }
    }

    public class AxisScale
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }

    public class Axis : AxisScale
    {
        public AxisEnabled Enabled { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public bool Interlaced { get; set; }
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
    }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public string Format { get; set; }
    }

    public class StripLine
    {
        public Color BackColor { get; set; }
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public StringAlignment TitleLineAlignment { get; set; }
    }

    public class Legend : NamedElement
    {
        public bool AutoFitText { get; set; }
        public Color BackColor { get; set; }
        public bool Enabled { get; set; }
        public Font Font { get; set; }
    }

    public class Series : NamedElement
    {
        public Color BorderColor { get; set; }
        public string ChartType { get; set; }
        public string LabelFormat { get; set; }
        public Color[] PaletteCustomColors { get; set; }
        public ChartValueTypes XValueType { get; set; }
        public ChartValueTypes YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return Count - 1;
        }
    }
}
