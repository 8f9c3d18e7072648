// Stands in for the DevExpress XtraReports/XtraPrinting/XtraBars components (report controls and styles), with no designer and no export formats.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ItemCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (var item in items)
                Add(item);
        }
    }

    public class XRControlCollection<T> : ItemCollection<T> where T : XRControl
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControlStyleSheet : ItemCollection<XRControlStyle>
    {
        public XRControlStyle this[string name] => this.FirstOrDefault(s => name != null && s.Name == name);
    }

    // The data source argument is not kept: rows are always read from the report's DataSource at print time.
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, null);
        public void Add(string propertyName, object dataSource, string dataMember, string formatString) =>
            Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        internal bool Uses(string property) =>
            property == "Font" ? UseFont : property == "Padding" ? UsePadding : property != "TextAlignment" || UseTextAlignment;
    }

    // Appearance values set on a control or a style; unset ones come from the parent.
    public abstract class XRAppearanceBase : Component
    {
        internal readonly Dictionary<string, object> Own = new Dictionary<string, object>();
        private T Get<T>([CallerMemberName] string p = null) => Own.TryGetValue(p, out var v) && v is T t ? t : default;
        private void Set(object v, [CallerMemberName] string p = null) => Own[p] = v;

        public DXFont Font { get => Get<DXFont>(); set => Set(value); }
        public Color ForeColor { get => Get<Color>(); set => Set(value); }
        public Color BackColor { get => Get<Color>(); set => Set(value); }
        public Color BorderColor { get => Get<Color>(); set => Set(value); }
        public BorderSide Borders { get => Get<BorderSide>(); set => Set(value); }
        public float BorderWidth { get => Get<float>(); set => Set(value); }
        public TextAlignment TextAlignment { get => Get<TextAlignment>(); set => Set(value); }
        public PaddingInfo Padding { get => Get<PaddingInfo>(); set => Set(value); }
    }

    public class XRControlStyle : XRAppearanceBase
    {
        public string Name { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
    }

    // Per-band print state: the data row, the detail row index (-1 outside the detail band) and the page numbers.
    internal class Ctx
    {
        public Graphics G;
        public object Row;
        public int Index = -1;
        public int Page, Pages;
        public DateTime Now;
    }

    public class XRControl : XRAppearanceBase, ISupportInitialize
    {
        private static readonly DXFont DefaultFont = new DXFont("Times New Roman", 9.75f);
        internal XRControl Parent;

        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public event CancelEventHandler BeforePrint;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal virtual IEnumerable<XRControl> Kids => Enumerable.Empty<XRControl>();
        internal XtraReport Report => this as XtraReport ?? Parent?.Report;

        // Even/odd style (detail band only) over own value over the parent's value.
        internal object Eff(string p, Ctx c)
        {
            var style = c.Index < 0 ? null : Report?.StyleSheet[c.Index % 2 == 0 ? EvenStyleName : OddStyleName];
            if (style != null && style.Own.TryGetValue(p, out var v) && v != null && StylePriority.Uses(p))
                return v;
            return Own.TryGetValue(p, out v) && v != null ? v : Parent?.Eff(p, c);
        }
        internal T Eff<T>(string p, Ctx c, T def) => Eff(p, c) is T t ? t : def;
        internal Font FontOf(Ctx c) => (Eff<DXFont>("Font", c, null) ?? DefaultFont).Layout;
        internal PaddingInfo Pad(Ctx c) => Eff("Padding", c, new PaddingInfo(0, 0, 0, 0, 100f));

        // Applies the bindings for the row, raises BeforePrint; false when the handler cancels printing.
        internal virtual bool Prepare(Ctx c)
        {
            if (c.Row != null)
                foreach (var b in DataBindings)
                    Bind(b.PropertyName, XtraReport.Value(c.Row, b.DataMember), b.FormatString);
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            foreach (var k in Kids)
                k.Prepare(c);
            return !e.Cancel;
        }
        internal virtual void Bind(string property, object value, string format) { }
        internal virtual float Measure(Ctx c, float width) => SizeF.Height;
        internal virtual void Emit(Ctx c, RectangleF r, List<DrawItem> items) => Frame(c, r, items);

        internal void Frame(Ctx c, RectangleF r, List<DrawItem> items)
        {
            var box = new RectItem
            {
                Bounds = r,
                Fill = Eff("BackColor", c, Color.Transparent),
                Borders = Eff("Borders", c, BorderSide.None),
                BorderColor = Eff("BorderColor", c, Color.Black),
                BorderWidth = Eff("BorderWidth", c, 1f)
            };
            if (box.Fill.A > 0 || box.Borders != BorderSide.None)
                items.Add(box);
        }
    }

    public class XRLabel : XRControl
    {
        public string Text { get; set; }
        public bool Multiline { get; set; }

        private string Shown => Multiline ? Text ?? "" : (Text ?? "").Replace("\r\n", " ").Replace('\n', ' ');

        internal override void Bind(string property, object value, string format)
        {
            if (property == "Text")
                Text = value == null || value is DBNull ? "" : format == null
                    ? Convert.ToString(value, CultureInfo.CurrentCulture)
                    : string.Format(CultureInfo.CurrentCulture, format, value);
        }

        // Text wraps within the box and the box grows to fit it.
        internal override float Measure(Ctx c, float width)
        {
            var p = Pad(c);
            var size = c.G.MeasureString(Shown, FontOf(c), new SizeF(Math.Max(1f, width - p.L - p.R), 1e6f));
            return Math.Max(SizeF.Height, size.Height + p.T + p.B);
        }

        internal override void Emit(Ctx c, RectangleF r, List<DrawItem> items)
        {
            Frame(c, r, items);
            var p = Pad(c);
            items.Add(new TextItem
            {
                Bounds = RectangleF.FromLTRB(r.Left + p.L, r.Top + p.T, r.Right - p.R, r.Bottom - p.B),
                Text = Shown,
                Font = FontOf(c),
                Color = Eff("ForeColor", c, Color.Black),
                Alignment = Eff("TextAlignment", c, TextAlignment.TopLeft)
            });
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRPageInfo : XRLabel
    {
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; }

        internal override bool Prepare(Ctx c)
        {
            Text = PageInfo == PageInfo.DateTime
                ? string.Format(CultureInfo.CurrentCulture, Format, c.Now)
                : string.Format(CultureInfo.CurrentCulture, Format, c.Page, c.Pages);
            return base.Prepare(c);
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRControlCollection<XRTableCell>(this); }
        public XRControlCollection<XRTableCell> Cells { get; }
        public double Weight { get; set; } = 1;
        internal override IEnumerable<XRControl> Kids => Cells;
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRControlCollection<XRTableRow>(this); }
        public XRControlCollection<XRTableRow> Rows { get; }
        internal override IEnumerable<XRControl> Kids => Rows;

        // Row heights share the table height by Weight, cell widths its width; a row grows to its tallest cell.
        private List<(float h, List<(XRTableCell cell, float x, float w)> cells)> Layout(Ctx c, float width)
        {
            var rows = new List<(float, List<(XRTableCell, float, float)>)>();
            double rowSum = Rows.Sum(r => r.Weight);
            foreach (var row in Rows)
            {
                double cellSum = row.Cells.Sum(x => x.Weight);
                float x0 = 0, h = (float)(SizeF.Height * row.Weight / rowSum);
                var cells = new List<(XRTableCell, float, float)>();
                foreach (var cell in row.Cells)
                {
                    float w = (float)(width * cell.Weight / cellSum);
                    cells.Add((cell, x0, w));
                    x0 += w;
                    h = Math.Max(h, cell.Measure(c, w));
                }
                rows.Add((h, cells));
            }
            return rows;
        }

        internal override float Measure(Ctx c, float width) => Layout(c, width).Sum(l => l.h);

        internal override void Emit(Ctx c, RectangleF r, List<DrawItem> items)
        {
            float y = r.Top;
            foreach (var (h, cells) in Layout(c, r.Width))
            {
                foreach (var (cell, x, w) in cells)
                    if (cell.Visible)
                        cell.Emit(c, new RectangleF(r.Left + x, y, w, h), items);
                y += h;
            }
        }
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1;

        internal override void Emit(Ctx c, RectangleF r, List<DrawItem> items) =>
            items.Add(new LineItem { Bounds = r, Color = Eff("ForeColor", c, Color.Black), Width = LineWidth });
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void Bind(string property, object value, string format)
        {
            if (property == "Image")
                Image = value as Image ?? (value is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null);
        }

        internal override void Emit(Ctx c, RectangleF r, List<DrawItem> items)
        {
            Frame(c, r, items);
            if (Image != null)
                items.Add(new ImageItem { Bounds = r, Image = Image });
        }
    }

    // A visible page break ends the page after the band that holds it.
    public class XRPageBreak : XRControl
    {
        internal override void Emit(Ctx c, RectangleF r, List<DrawItem> items) { }
    }
}
