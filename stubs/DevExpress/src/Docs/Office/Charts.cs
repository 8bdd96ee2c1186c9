// Stand-in for DevExpress.XtraCharts (DevExpress): a Windows Forms chart control that draws its titles, legend, axes
// and line or side-by-side bar series with System.Drawing, from the series' points or their data source's fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar,
        Line,
        Point,
        Area,
        Pie
    }

    public enum ScaleType
    {
        Qualitative,
        Numerical,
        DateTime,
        Auto
    }

    public enum LegendMarkerMode
    {
        Marker,
        CheckBox,
        CheckBoxAndMarker,
        None
    }

    public enum BarSeriesLabelPosition
    {
        Auto,
        Top,
        Center,
        TopInside,
        BottomInside
    }

    public enum FillMode
    {
        Empty,
        Solid,
        Gradient,
        Hatch
    }

    public abstract class ChartElement : ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class FillStyle2D
    {
        public FillMode FillMode { get; set; } = FillMode.Solid;
    }

    public abstract class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; } = Color.Empty;
    }

    public class LineSeriesView : SeriesViewBase
    {
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }

    public abstract class SeriesLabelBase : ChartElement
    {
        public DXFont DXFont { get; set; }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
        public BarSeriesLabelPosition Position { get; set; }
    }

    public class PointSeriesLabel : SeriesLabelBase
    {
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; }
        public double[] Values { get; }
        public object Tag { get; set; }
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members)
        {
            foreach (var member in members)
            {
                Add(member);
            }
        }
    }

    public class Series : ChartElement
    {
        private SeriesViewBase view;

        public Series()
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            view = viewType == ViewType.Bar ? (SeriesViewBase)new SideBySideBarSeriesView() : new LineSeriesView();
        }

        public string Name { get; set; }
        public int SeriesID { get; set; }
        public bool Visible { get; set; } = true;
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
        public SeriesLabelBase Label { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;

        public SeriesViewBase View
        {
            get { return view ?? (view = new SideBySideBarSeriesView()); }
            set { view = value; }
        }

        public string ValueDataMembersSerializable
        {
            get { return string.Join(";", ValueDataMembers); }
            set
            {
                ValueDataMembers.Clear();
                ValueDataMembers.AddRange((value ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>The points to draw: from the data source's rows when bound, else the points added.</summary>
        internal List<SeriesPoint> GetPoints(object chartDataSource)
        {
            var source = DataSource ?? chartDataSource;
            if (source == null || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0)
            {
                return Points;
            }
            var points = new List<SeriesPoint>();
            if (ListBindingHelper.GetList(source) is IEnumerable rows)
            {
                foreach (var row in rows)
                {
                    var fields = TypeDescriptor.GetProperties(row);
                    var argument = fields.Find(ArgumentDataMember, true)?.GetValue(row);
                    var value = fields.Find(ValueDataMembers[0], true)?.GetValue(row);
                    points.Add(new SeriesPoint(argument, value == null ? 0 : Convert.ToDouble(value)) { Tag = row });
                }
            }
            return points;
        }
    }

    public class SeriesTemplate
    {
        public SeriesViewBase View { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl owner;

        internal SeriesCollection(ChartControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(Series[] series)
        {
            foreach (var item in series)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }

    public class AxisLabel
    {
        public DXFont DXFont { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public string VisibleInPanesSerializable { get; set; }
    }

    public abstract class Diagram : ChartElement
    {
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class LegendTitle
    {
        public DXFont DXFont { get; set; }
        public string Text { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public int LegendID { get; set; }
        public DXFont DXFont { get; set; }
        public LegendMarkerMode MarkerMode { get; set; } = LegendMarkerMode.Marker;
        public Size MarkerSize { get; set; } = new Size(12, 12);
        public LegendTitle Title { get; } = new LegendTitle();
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public int TitleID { get; set; }
        public DXFont DXFont { get; set; }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles)
        {
            foreach (var title in titles)
            {
                Add(title);
            }
        }
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;
    }

    public class CrosshairOptions
    {
        public LineStyle ValueLineStyle { get; } = new LineStyle();
    }

    public class AxisLabelItem
    {
        public string Text { get; set; }
        public object AxisValue { get; internal set; }
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        internal CustomDrawAxisLabelEventArgs(AxisLabelItem item)
        {
            Item = item;
        }

        public AxisLabelItem Item { get; }
    }

    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);

    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        internal CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point, string labelText)
        {
            Series = series;
            SeriesPoint = point;
            LabelText = labelText;
        }

        public Series Series { get; }
        public SeriesPoint SeriesPoint { get; }
        public string LabelText { get; set; }
    }

    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] palette =
        {
            Color.FromArgb(41, 136, 208), Color.FromArgb(67, 67, 72), Color.FromArgb(144, 237, 125), Color.FromArgb(247, 163, 92),
            Color.FromArgb(128, 133, 233), Color.FromArgb(241, 92, 128), Color.FromArgb(228, 211, 84), Color.FromArgb(43, 144, 143)
        };
        private readonly List<Tuple<RectangleF, Series>> legendBoxes = new List<Tuple<RectangleF, Series>>();
        private object dataSource;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public Diagram Diagram { get; set; } = new XYDiagram();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();

        /// <summary>The rows the series read; a binding list redraws the chart when it changes.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList) oldList.ListChanged -= DataSource_ListChanged;
                dataSource = value;
                if (value is IBindingList list) list.ListChanged += DataSource_ListChanged;
                Invalidate();
            }
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            Invalidate();
        }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                Series.AddRange(value);
            }
        }

        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;

        public void ShowPrintPreview()
        {
            using (var document = new PrintDocument { DocumentName = Titles.FirstOrDefault()?.Text ?? Name })
            using (var preview = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 })
            {
                document.DefaultPageSettings.Landscape = true;
                document.PrintPage += (sender, e) => Draw(e.Graphics, DevExpress.Drawing.Printing.PrintPageInPoints.MarginBounds(e));
                // Mono's preview does nothing on its Print button (the tool bar's button of tag 0): the chart goes to the
                // printer here, past the preview's controller.
                foreach (var toolBar in preview.Controls.OfType<ToolBar>())
                {
                    toolBar.ButtonClick += (sender, e) =>
                    {
                        if (Equals(e.Button.Tag, 0))
                        {
                            document.PrintController = new StandardPrintController();
                            document.Print();
                        }
                    };
                }
                preview.ShowDialog(FindForm());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hit = legendBoxes.FirstOrDefault(b => b.Item1.Contains(e.Location));
            if (hit != null && Legend.MarkerMode != LegendMarkerMode.Marker)
            {
                hit.Item2.Visible = !hit.Item2.Visible;
                Invalidate();
            }
        }

        private static Font FontOf(DXFont font, float defaultSize, FontStyle defaultStyle = FontStyle.Regular)
        {
            return font?.ToFont() ?? new Font(FontFamily.GenericSansSerif, defaultSize, defaultStyle);
        }

        private Color ColorOf(Series series)
        {
            var color = series.View.Color;
            return color.IsEmpty ? palette[Series.IndexOf(series) % palette.Length] : color;
        }

        private static string ArgumentText(object argument, ScaleType scale)
        {
            if (argument is DateTime date)
            {
                return date.ToString(scale == ScaleType.DateTime || date.TimeOfDay == TimeSpan.Zero ? "d" : "g", CultureInfo.CurrentCulture);
            }
            return Convert.ToString(argument, CultureInfo.CurrentCulture);
        }

        /// <summary>Draws the whole chart into bounds (the screen, or a printed page).</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var area = new RectangleF(bounds.X + 8, bounds.Y + 8, bounds.Width - 16, bounds.Height - 16);
            foreach (var title in Titles)
            {
                using (var font = FontOf(title.DXFont, 14f))
                {
                    var size = g.MeasureString(title.Text ?? string.Empty, font, (int)area.Width);
                    g.DrawString(title.Text, font, Brushes.Black, new RectangleF(area.X, area.Y, area.Width, size.Height), new StringFormat { Alignment = StringAlignment.Center });
                    area = new RectangleF(area.X, area.Y + size.Height + 4, area.Width, area.Height - size.Height - 4);
                }
            }

            var shown = Series.Where(s => s.Visible).ToList();
            legendBoxes.Clear();
            if (Legend.Visibility != DefaultBoolean.False && Series.Count > 0)
            {
                using (var font = FontOf(Legend.DXFont, 9f))
                {
                    var width = Series.Max(s => g.MeasureString(s.Name ?? string.Empty, font).Width) + Legend.MarkerSize.Width + 16;
                    var y = area.Y;
                    foreach (var series in Series)
                    {
                        var box = new RectangleF(area.Right - width, y, Legend.MarkerSize.Width, Math.Min(Legend.MarkerSize.Height, font.Height + 4));
                        using (var brush = new SolidBrush(ColorOf(series)))
                        {
                            if (series.Visible) g.FillRectangle(brush, box);
                            g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                        }
                        g.DrawString(series.Name, font, Brushes.Black, box.Right + 4, y);
                        legendBoxes.Add(Tuple.Create(new RectangleF(box.X, y, width, box.Height), series));
                        y += Math.Max(box.Height, font.Height) + 4;
                    }
                    area.Width -= width + 8;
                }
            }

            var diagram = Diagram as XYDiagram ?? new XYDiagram();
            var points = shown.ToDictionary(s => s, s => s.GetPoints(DataSource));
            var arguments = points.Values.SelectMany(p => p).Select(p => p.Argument).Where(a => a != null).Distinct().ToList();
            if (arguments.All(a => a is DateTime) || arguments.All(a => a is IConvertible && !(a is string)))
            {
                arguments = arguments.OrderBy(a => a).ToList();
            }
            var values = points.Values.SelectMany(p => p).Select(p => p.Values.FirstOrDefault()).ToList();
            var max = values.Count > 0 ? Math.Max(values.Max(), 0) : 1;
            var min = values.Count > 0 ? Math.Min(values.Min(), 0) : 0;
            var step = NiceStep((max - min) / 5);
            max = Math.Ceiling(max / step) * step;
            min = Math.Floor(min / step) * step;
            if (max <= min) max = min + step;

            using (var axisFont = FontOf(diagram.AxisX.Label.DXFont, 8f))
            using (var valueFont = FontOf(diagram.AxisY.Label.DXFont, 8f))
            {
                var labelWidth = g.MeasureString(max.ToString("N0"), valueFont).Width + 8;
                var titleWidth = diagram.AxisY.Title.Visibility != DefaultBoolean.False && !string.IsNullOrEmpty(diagram.AxisY.Title.Text) ? valueFont.Height + 4 : 0;
                var plot = new RectangleF(area.X + labelWidth + titleWidth, area.Y + 4, area.Width - labelWidth - titleWidth, area.Height - axisFont.Height * 2 - 8);
                if (plot.Width <= 0 || plot.Height <= 0)
                {
                    return;
                }
                if (titleWidth > 0)
                {
                    var state = g.Save();
                    g.TranslateTransform(area.X, plot.Y + plot.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(diagram.AxisY.Title.Text, valueFont, Brushes.Black, 0, 0, new StringFormat { Alignment = StringAlignment.Center });
                    g.Restore(state);
                }
                Func<double, float> toY = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
                for (var v = min; v <= max + step / 2; v += step)
                {
                    g.DrawLine(Pens.Gainsboro, plot.Left, toY(v), plot.Right, toY(v));
                    var text = v.ToString("N0");
                    g.DrawString(text, valueFont, Brushes.Black, plot.Left - g.MeasureString(text, valueFont).Width - 4, toY(v) - valueFont.Height / 2);
                }
                g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Gray, plot.Left, toY(0), plot.Right, toY(0));

                var slot = arguments.Count > 0 ? plot.Width / arguments.Count : plot.Width;
                var scale = shown.Select(s => s.ArgumentScaleType).FirstOrDefault();
                var every = Math.Max(1, (int)Math.Ceiling(arguments.Select(a => g.MeasureString(ArgumentText(a, scale), axisFont).Width + 6).DefaultIfEmpty(0).Max() / Math.Max(slot, 1)));
                for (int i = 0; i < arguments.Count; i += every)
                {
                    var item = new AxisLabelItem { Text = ArgumentText(arguments[i], scale), AxisValue = arguments[i] };
                    CustomDrawAxisLabel?.Invoke(this, new CustomDrawAxisLabelEventArgs(item));
                    var width = g.MeasureString(item.Text, axisFont).Width;
                    g.DrawString(item.Text, axisFont, Brushes.Black, plot.Left + slot * (i + 0.5f) - width / 2, plot.Bottom + 4);
                }

                var bars = shown.Where(s => s.View is SideBySideBarSeriesView).ToList();
                foreach (var series in shown)
                {
                    var color = ColorOf(series);
                    var located = points[series].Where(p => p.Argument != null).Select(p => new
                    {
                        Point = p,
                        X = plot.Left + slot * (arguments.IndexOf(p.Argument) + 0.5f),
                        Y = toY(p.Values.FirstOrDefault())
                    }).OrderBy(p => p.X).ToList();
                    if (series.View is SideBySideBarSeriesView view)
                    {
                        var barWidth = slot * 0.8f / Math.Max(1, bars.Count);
                        var offset = -slot * 0.4f + barWidth * bars.IndexOf(series);
                        foreach (var p in located)
                        {
                            var rect = RectangleF.FromLTRB(p.X + offset, Math.Min(p.Y, toY(0)), p.X + offset + barWidth, Math.Max(p.Y, toY(0)));
                            if (rect.Width <= 0 || rect.Height <= 0) continue;
                            using (Brush brush = view.FillStyle.FillMode == FillMode.Gradient
                                ? new LinearGradientBrush(rect, color, ControlPaint.Light(color), LinearGradientMode.Vertical)
                                : (Brush)new SolidBrush(color))
                            {
                                g.FillRectangle(brush, rect);
                            }
                        }
                    }
                    else if (located.Count > 0)
                    {
                        using (var pen = new Pen(color, Math.Max(2, CrosshairOptions.ValueLineStyle.Thickness - 1)))
                        {
                            if (located.Count > 1)
                            {
                                g.DrawLines(pen, located.Select(p => new PointF(p.X, p.Y)).ToArray());
                            }
                            foreach (var p in located)
                            {
                                g.FillEllipse(new SolidBrush(color), p.X - 3, p.Y - 3, 6, 6);
                            }
                        }
                    }
                    if (series.LabelsVisibility == DefaultBoolean.True)
                    {
                        using (var labelFont = FontOf(series.Label?.DXFont, 8f))
                        {
                            foreach (var p in located)
                            {
                                var args = new CustomDrawSeriesPointEventArgs(series, p.Point, p.Point.Values.FirstOrDefault().ToString("N0"));
                                CustomDrawSeriesPoint?.Invoke(this, args);
                                var size = g.MeasureString(args.LabelText, labelFont);
                                g.DrawString(args.LabelText, labelFont, Brushes.Black, p.X - size.Width / 2, p.Y - size.Height - 2);
                            }
                        }
                    }
                }
            }
        }

        private static double NiceStep(double rough)
        {
            if (rough <= 0)
            {
                return 1;
            }
            var magnitude = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            var fraction = rough / magnitude;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * magnitude;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
