// Stand-in for Dundas Gauge for Windows Forms (namespace Dundas.Gauges.WinControl), which no package registry serves.
// Only the members that EVA_GUI's files use, written from those callers: a GaugeContainer that paints its numeric
// indicators (value, decimals, back colour) and state indicators (colour of the state whose range holds the value),
// repaints when one changes, takes the focus when clicked and raises Click and KeyPress as any Control does.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dundas.Gauges.WinControl
{
    /// <summary>
    /// Keeps gauge elements in collections that can be looked up by name. Adding an element to one
    /// of the container's own collections sets its Owner, so a later change to a numeric or state
    /// indicator's value makes the container repaint. OnPaint turns each element's Location and
    /// Size, given in percent, into pixels: X 10 on a control 200 pixels wide starts at pixel 20.
    /// </summary>
    public enum BackFrameShape { Rectangular, AutoShape, CircularN3 }
    public enum BackFrameStyle { None, Simple, Edge }
    public enum GradientType { None }
    public enum GlassEffect { Simple }
    public enum NumericIndicatorStyle { Mechanical }
    public enum ShowSign { None }
    public enum Placement { Outside }
    public enum FontUnit { Default }

    /// <summary>Position in percent of the container.</summary>
    public class GaugeLocation
    {
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>Size in percent of the container.</summary>
    public class GaugeSize
    {
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class BackFrame
    {
        public BackFrameShape FrameShape { get; set; }
        public BackFrameStyle FrameStyle { get; set; }
        public Color BackColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public float FrameWidth { get; set; }
        public GlassEffect GlassEffect { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public FontUnit FontUnit { get; set; }
        public bool RotateLabels { get; set; }
        public Color TextColor { get; set; }
    }

    public abstract class NamedElement
    {
        internal GaugeContainer Owner;

        public string Name { get; set; }
        public string Parent { get; set; }
        public GaugeLocation Location { get; } = new GaugeLocation();
        public GaugeSize Size { get; } = new GaugeSize();

        protected void Repaint()
        {
            Owner?.Invalidate();
        }
    }

    public class NamedCollection<T> : Collection<T> where T : NamedElement
    {
        private readonly GaugeContainer owner;

        internal NamedCollection(GaugeContainer owner)
        {
            this.owner = owner;
        }

        public T this[string name]
        {
            get { return this.FirstOrDefault(item => item.Name == name) ?? throw new ArgumentException("No element named " + name); }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner?.Invalidate();
        }
    }

    public class NumericIndicator : NamedElement
    {
        private double value;
        private int decimals;
        private Color backColor;

        public double Value { get { return value; } set { this.value = value; Repaint(); } }
        public int Decimals { get { return decimals; } set { decimals = value; Repaint(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Repaint(); } }
        public GradientType BackGradientType { get; set; }
        public Color DecimalColor { get; set; }
        public Color DigitColor { get; set; } = Color.Black;
        public int Digits { get; set; }
        public NumericIndicatorStyle IndicatorStyle { get; set; }
        public Color LedDimColor { get; set; }
        public bool ShowDecimalPoint { get; set; }
        public bool ShowLeadingZeros { get; set; }
        public int BorderWidth { get; set; }
        public float SeparatorWidth { get; set; }
        public ShowSign ShowSign { get; set; }
    }

    public class State : NamedElement
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public Color FillColor { get; set; } = Color.Red;
        public Color FillGradientEndColor { get; set; }
    }

    public class StateIndicator : NamedElement
    {
        private double value;

        public double Value { get { return value; } set { this.value = value; Repaint(); } }
        public Color FillColor { get; set; }
        public Color FillGradientEndColor { get; set; }
        public NamedCollection<State> States { get; } = new NamedCollection<State>(null);
    }

    public class InputValue : NamedElement
    {
    }

    public class CircularRange : NamedElement
    {
        public int BorderWidth { get; set; }
        public float DistanceFromScale { get; set; }
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public float StartWidth { get; set; }
        public float EndWidth { get; set; }
        public Color InRangeTickMarkColor { get; set; }
        public Placement Placement { get; set; }
    }

    public class CircularScale : NamedElement
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public float StartAngle { get; set; }
        public float SweepAngle { get; set; }
        public bool TickMarksOnTop { get; set; }
        public double Maximum { get; set; }
    }

    public class CircularGauge : NamedElement
    {
        public BackFrame BackFrame { get; } = new BackFrame();
        public GaugeLocation PivotPoint { get; } = new GaugeLocation();
        public NamedCollection<CircularRange> Ranges { get; } = new NamedCollection<CircularRange>(null);
        public NamedCollection<CircularScale> Scales { get; } = new NamedCollection<CircularScale>(null);
    }

    public class GaugeContainer : Control, ISupportInitialize
    {
        public GaugeContainer()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            NumericIndicators = new NamedCollection<NumericIndicator>(this);
            StateIndicators = new NamedCollection<StateIndicator>(this);
            CircularGauges = new NamedCollection<CircularGauge>(this);
            Values = new NamedCollection<InputValue>(this);
        }

        public BackFrame BackFrame { get; } = new BackFrame();
        public bool InternalBackgroundPaint { get; set; }
        public NamedCollection<NumericIndicator> NumericIndicators { get; }
        public NamedCollection<StateIndicator> StateIndicators { get; }
        public NamedCollection<CircularGauge> CircularGauges { get; }
        public NamedCollection<InputValue> Values { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// This stub draws only numeric and state indicators. Circular gauges, their scales and
        /// ranges, and both back frames are stored but never painted, whereas the library renders
        /// them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            foreach (NumericIndicator indicator in NumericIndicators)
            {
                RectangleF area = Area(indicator);
                using (Brush back = new SolidBrush(indicator.BackColor))
                using (Brush digits = new SolidBrush(indicator.DigitColor))
                {
                    e.Graphics.FillRectangle(back, area);
                    e.Graphics.DrawString(indicator.Value.ToString("F" + indicator.Decimals), Font, digits, area, centred);
                }
            }
            foreach (StateIndicator indicator in StateIndicators)
            {
                State state = indicator.States.FirstOrDefault(s => s.StartValue <= indicator.Value && indicator.Value <= s.EndValue);
                using (Brush fill = new SolidBrush(state != null ? state.FillColor : indicator.FillColor))
                {
                    e.Graphics.FillEllipse(fill, Area(indicator));
                }
            }
        }

        private RectangleF Area(NamedElement element)
        {
            return new RectangleF(element.Location.X * Width / 100, element.Location.Y * Height / 100,
                element.Size.Width * Width / 100, element.Size.Height * Height / 100);
        }
    }
}
