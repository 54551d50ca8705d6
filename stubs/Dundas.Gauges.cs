// Stand-in for Dundas Gauge for .NET (Windows Forms: Dundas.Gauges.WinControl), which can't be had.
// A plain control holding the members the program uses: gauges, scales, ranges, pointers, knobs and
// numeric indicators keep what they are given, and collections answer by index and by name.
// It paints nothing beyond what a plain Control paints.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dundas { }
namespace DundasWinGauge { }

namespace Dundas.Gauges.WinControl
{
    public enum Placement { }
    public enum RangeGradientType { }
    public enum GradientType { }
    public enum MarkerStyle { }
    public enum KnobStyle { }
    public enum GaugeDashStyle { }
    public enum BackFrameStyle { }
    public enum BackFrameShape { }
    public enum ShowSign { }
    public enum ResizeMode { }
    public enum NumericIndicatorStyle { }
    public enum FontUnit { }
    public enum GaugeOrientation { }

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

    public class GaugeLocation
    {
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class GaugeSize
    {
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class BackFrame
    {
        public Color BackColor { get; set; }
        public Color BackGradientEndColor { get; set; }
        public BackFrameShape FrameShape { get; set; }
        public BackFrameStyle FrameStyle { get; set; }
        public float FrameWidth { get; set; }
    }

    public class GaugeContainer : Control, ISupportInitialize
    {
        public NamedCollection<CircularGauge> CircularGauges { get; } = new NamedCollection<CircularGauge>();
        public NamedCollection<LinearGauge> LinearGauges { get; } = new NamedCollection<LinearGauge>();
        public NamedCollection<NumericIndicator> NumericIndicators { get; } = new NamedCollection<NumericIndicator>();
        public NamedCollection<InputValue> Values { get; } = new NamedCollection<InputValue>();
        public BackFrame BackFrame { get; } = new BackFrame();
        public bool AutoLayout { get; set; }
        public bool InternalBackgroundPaint { get; set; }

        public GaugeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CircularGauge : NamedElement
    {
        public BackFrame BackFrame { get; } = new BackFrame();
        public NamedCollection<Knob> Knobs { get; } = new NamedCollection<Knob>();
        public NamedCollection<CircularPointer> Pointers { get; } = new NamedCollection<CircularPointer>();
        public NamedCollection<CircularRange> Ranges { get; } = new NamedCollection<CircularRange>();
        public NamedCollection<CircularScale> Scales { get; } = new NamedCollection<CircularScale>();
        public GaugeLocation Location { get; } = new GaugeLocation();
        public GaugeSize Size { get; } = new GaugeSize();
        public GaugeLocation PivotPoint { get; } = new GaugeLocation();
    }

    public class LinearGauge : NamedElement
    {
        public BackFrame BackFrame { get; } = new BackFrame();
        public NamedCollection<LinearPointer> Pointers { get; } = new NamedCollection<LinearPointer>();
        public NamedCollection<LinearRange> Ranges { get; } = new NamedCollection<LinearRange>();
        public NamedCollection<LinearScale> Scales { get; } = new NamedCollection<LinearScale>();
        public GaugeLocation Location { get; } = new GaugeLocation();
        public GaugeSize Size { get; } = new GaugeSize();
        public GaugeOrientation Orientation { get; set; }
    }

    public class Knob : NamedElement
    {
        public double Value { get; set; }
        public string ValueSource { get; set; }
        public KnobStyle KnobStyle { get; set; }
        public Color BorderColor { get; set; }
        public GaugeDashStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; }
        public Color CapFillColor { get; set; }
        public Color CapFillGradientEndColor { get; set; }
        public float CapShadowOffset { get; set; }
        public Color FillColor { get; set; }
        public Color FillGradientEndColor { get; set; }
        public GradientType FillGradientType { get; set; }
        public Color MarkerFillColor { get; set; }
        public GradientType MarkerFillGradientType { get; set; }
        public float MarkerLength { get; set; }
        public float MarkerPosition { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public float ShadowOffset { get; set; }
        public double SnappingInterval { get; set; }
        public double DampeningSweepTime { get; set; }
        public float Width { get; set; }
    }

    public class CircularPointer : PointerBase { }

    public class LinearPointer : PointerBase { }

    public class PointerBase : NamedElement
    {
        public double Value { get; set; }
        public string ValueSource { get; set; }
        public Color BorderColor { get; set; }
        public double DampeningSweepTime { get; set; }
        public float DistanceFromScale { get; set; }
        public Color FillColor { get; set; }
        public Color FillGradientEndColor { get; set; }
        public GradientType FillGradientType { get; set; }
        public bool Interactive { get; set; }
        public float MarkerLength { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public Placement Placement { get; set; }
        public Color ThermometerBackColor { get; set; }
        public Color ThermometerBackGradientEndColor { get; set; }
        public float Width { get; set; }
    }

    public class RangeBase : NamedElement
    {
        public Color BorderColor { get; set; }
        public float DistanceFromScale { get; set; }
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public float StartWidth { get; set; }
        public float EndWidth { get; set; }
        public Color FillColor { get; set; }
        public Color FillGradientEndColor { get; set; }
        public RangeGradientType FillGradientType { get; set; }
        public Placement Placement { get; set; }
    }

    public class CircularRange : RangeBase { }

    public class LinearRange : RangeBase
    {
        public GaugeDashStyle BorderStyle { get; set; }
    }

    public class LabelStyle
    {
        public float DistanceFromScale { get; set; }
        public Font Font { get; set; }
        public FontUnit FontUnit { get; set; }
        public Placement Placement { get; set; }
        public bool ShowEndLabels { get; set; }
        public Color TextColor { get; set; }
    }

    public class TickMark
    {
        public float Length { get; set; }
        public Placement Placement { get; set; }
        public bool Visible { get; set; }
        public float Width { get; set; }
    }

    public class ScaleBase : NamedElement
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public Color FillColor { get; set; }
        public float ShadowOffset { get; set; }
        public float Width { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
    }

    public class CircularScale : ScaleBase
    {
        public double Interval { get; set; }
        public float Radius { get; set; }
        public float StartAngle { get; set; }
        public float SweepAngle { get; set; }
    }

    public class LinearScale : ScaleBase
    {
        public Color BorderColor { get; set; }
        public float EndMargin { get; set; }
        public float Position { get; set; }
    }

    public class NumericIndicator : NamedElement
    {
        public double Value { get; set; }
        public string ValueSource { get; set; }
        public Color BackColor { get; set; }
        public Color BackGradientEndColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public int BorderWidth { get; set; }
        public int Decimals { get; set; }
        public Color DigitColor { get; set; }
        public int Digits { get; set; }
        public Font Font { get; set; }
        public NumericIndicatorStyle IndicatorStyle { get; set; }
        public Color LedDimColor { get; set; }
        public GaugeLocation Location { get; } = new GaugeLocation();
        public GaugeSize Size { get; } = new GaugeSize();
        public string Parent { get; set; }
        public ResizeMode ResizeMode { get; set; }
        public ShowSign ShowSign { get; set; }
    }

    public class InputValue : NamedElement
    {
        public double Value { get; set; }
    }
}
