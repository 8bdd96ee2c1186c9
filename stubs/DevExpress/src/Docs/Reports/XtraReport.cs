// Stand-in for DevExpress.XtraReports.UI and DevExpress.XtraReports.Parameters (DevExpress): a report of bands
// holding labels, tables and rich text, bound to a data source. Its pages are laid out by ReportLayout and written
// to PDF through PDFsharp (DevExpress.Printing) or to Word through DocumentFormat.OpenXml; the preview shows the PDF.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Office.Internal;
using DevExpress.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
    }

    public class XRControl : Component, ISupportInitialize
    {
        private BorderSide? borders;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }
        public virtual string Text { get; set; } = string.Empty;
        public DXFont Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public float BorderWidth { get; set; } = 1f;
        public string TextFormatString { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; }
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControl Parent { get; internal set; }

        public BorderSide Borders
        {
            get { return borders ?? Parent?.Borders ?? BorderSide.None; }
            set { borders = value; }
        }

        public float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public float WidthF
        {
            get { return SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        internal DXFont EffectiveFont => Font ?? Parent?.EffectiveFont;
        internal PaddingInfo EffectivePadding => Padding.IsSet ? Padding : Parent?.EffectivePadding ?? Padding;
        internal Color EffectiveForeColor => !ForeColor.IsEmpty ? ForeColor : Parent?.EffectiveForeColor ?? Color.Black;

        /// <summary>The text this control prints for a data row: bound expressions first, else its own text with
        /// [Field] names filled in.</summary>
        internal virtual string GetPrintText(ReportDataContext data)
        {
            var expression = ExpressionBindings.FirstOrDefault(b => b.PropertyName == "Text");
            if (expression != null)
            {
                return Format(data.Evaluate(expression.Expression));
            }
            var binding = DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            if (binding != null)
            {
                var value = data.GetField(binding.DataMember);
                return string.IsNullOrEmpty(binding.FormatString) ? Format(value) : string.Format(binding.FormatString, value);
            }
            return data.FillFields(Text);
        }

        private string Format(object value)
        {
            return string.IsNullOrEmpty(TextFormatString) ? Convert.ToString(value) : string.Format(TextFormatString, value);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;

        internal XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
            {
                Add(control);
            }
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRRichText : XRControl
    {
        public string Rtf { get; set; } = string.Empty;

        public string SerializableRtfString
        {
            get { return Rtf; }
            set { Rtf = value; }
        }

        public override string Text
        {
            get { return RtfReader.ToPlainText(Rtf); }
            set { Rtf = RtfWriter.FromPlainText(value); }
        }

        internal override string GetPrintText(ReportDataContext data)
        {
            return data.FillFields(Text);
        }
    }

    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1d;
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; } = 1d;
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable owner;

        internal XRTableRowCollection(XRTable owner)
        {
            this.owner = owner;
        }

        public void AddRange(XRTableRow[] rows)
        {
            foreach (var row in rows)
            {
                Add(row);
            }
        }

        protected override void InsertItem(int index, XRTableRow item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow owner;

        internal XRTableCellCollection(XRTableRow owner)
        {
            this.owner = owner;
        }

        public void AddRange(XRTableCell[] cells)
        {
            foreach (var cell in cells)
            {
                Add(cell);
            }
        }

        protected override void InsertItem(int index, XRTableCell item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression)
            : this("BeforePrint", propertyName, expression)
        {
        }

        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings)
        {
            foreach (var binding in bindings)
            {
                Add(binding);
            }
        }
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember);
            Add(binding);
            return binding;
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }
    }

    public abstract class Band : XRControl
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReport owner;

        internal BandCollection(XtraReport owner)
        {
            this.owner = owner;
        }

        public void AddRange(Band[] bands)
        {
            foreach (var band in bands)
            {
                Add(band);
            }
        }

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = owner.Root;
            base.InsertItem(index, item);
        }
    }

    public class XRWatermark
    {
        public ImageSource ImageSource { get; set; }
        public ImageViewMode ImageViewMode { get; set; } = ImageViewMode.Clip;
    }

    public class XtraReport : Component, ISupportInitialize
    {
        private DXPaperKind paperKind = DXPaperKind.Letter;

        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        /// <summary>Carries the report's font and padding down to its bands.</summary>
        internal XRControl Root { get; } = new XRControl();

        public string Name { get; set; }
        public string Version { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; }
        public XRComponentCollection ComponentStorage { get; } = new XRComponentCollection();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public XRWatermark Watermark { get; } = new XRWatermark();
        public DXMargins Margins { get; set; } = new DXMargins();

        /// <summary>Page size in hundredths of an inch.</summary>
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;

        public DXFont Font
        {
            get { return Root.Font; }
            set { Root.Font = value; }
        }

        public DXPaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                paperKind = value;
                switch (value)
                {
                    case DXPaperKind.A4: PageWidth = 827; PageHeight = 1169; break;
                    case DXPaperKind.A5: PageWidth = 583; PageHeight = 827; break;
                    case DXPaperKind.A3: PageWidth = 1169; PageHeight = 1654; break;
                    case DXPaperKind.Letter: PageWidth = 850; PageHeight = 1100; break;
                    case DXPaperKind.Legal: PageWidth = 850; PageHeight = 1400; break;
                }
            }
        }

        public void ExportToPdf(string path)
        {
            ExportToPdf(path, null);
        }

        public void ExportToPdf(string path, PdfExportOptions options)
        {
            using (var file = File.Create(path))
            {
                ExportToPdf(file, options);
            }
        }

        public void ExportToPdf(Stream stream)
        {
            ExportToPdf(stream, null);
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            ReportPdfWriter.Write(this, new ReportLayout(this).Run(), stream, options ?? new PdfExportOptions());
        }

        public void ExportToDocx(string path)
        {
            using (var file = File.Create(path))
            {
                ExportToDocx(file);
            }
        }

        public void ExportToDocx(Stream stream)
        {
            ReportDocxWriter.Write(this, new ReportLayout(this).Run(), stream);
        }

        /// <summary>The rows the detail band prints: the data source's list, or one row for a single object.</summary>
        internal IList GetRows()
        {
            var source = DataSource;
            var member = DataMember;
            if (source is DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectSource)
            {
                source = objectSource.DataSource;
                member = objectSource.DataMember;
            }
            if (source == null || source is Type)
            {
                return new object[0];
            }
            var list = ListBindingHelper.GetList(source, member);
            if (list is IEnumerable items && !(list is string))
            {
                return items.Cast<object>().ToList();
            }
            return new[] { list };
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XRComponentCollection : Collection<IComponent>
    {
        public void AddRange(IComponent[] components)
        {
            foreach (var component in components)
            {
                Add(component);
            }
        }
    }

    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        public void ShowPreview()
        {
            new ReportPreviewForm(report).Show();
        }

        public void ShowPreviewDialog()
        {
            using (var form = new ReportPreviewForm(report))
            {
                form.ShowDialog();
            }
        }

        public void Dispose()
        {
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);

        public void AddRange(Parameter[] parameters)
        {
            foreach (var parameter in parameters)
            {
                Add(parameter);
            }
        }
    }
}
