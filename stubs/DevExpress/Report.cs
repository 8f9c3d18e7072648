// Stands in for the DevExpress XtraReports/XtraPrinting/XtraBars components (report, bands, page layout), with no designer and no export formats.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
    // Every group and sort field of the program sorts ascending.
    public enum XRColumnSortOrder { Ascending }

    /// <summary>
    /// Lays a report out into pages with its own simple engine. CreateDocument sorts the rows, runs
    /// each band's controls through Arrange, and starts a new page on overflow or a pending break
    /// before handing the pages to PrintingSystem. Rows reads DataSource directly, without
    /// DataMember.
    /// </summary>
    public enum PageBreak { None, AfterBand }

    public class GroupField
    {
        /// <summary>
        /// The sort order is not kept; Rows sorts every field ascending, which is the only order
        /// the enum offers.
        /// </summary>
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; }
        public string FieldName { get; }
    }

    public abstract class Band : XRControl
    {
        protected Band() { Controls = new XRControlCollection<XRControl>(this); }
        public XRControlCollection<XRControl> Controls { get; }
        public float HeightF { get; set; }
        // Bands are never split across pages.
        public bool KeepTogether { get; set; }
        public PageBreak PageBreak { get; set; }
        internal override IEnumerable<XRControl> Kids => Controls;

        // Places the printable controls (relative to the band) for the row; controls below a grown one move down.
        internal float Arrange(Ctx c, List<(XRControl, RectangleF)> placed, out bool pageBreak)
        {
            pageBreak = false;
            var list = new List<(XRControl x, RectangleF r, float grow)>();
            foreach (var x in Controls)
            {
                if (!x.Visible || !x.Prepare(c))
                    continue;
                pageBreak |= x is XRPageBreak;
                var r = new RectangleF(x.LocationFloat.X, x.LocationFloat.Y, x.SizeF.Width, x.SizeF.Height);
                list.Add((x, r, x.Measure(c, r.Width) - r.Height));
            }
            float grown = 0;
            foreach (var a in list)
            {
                float shift = list.Where(b => b.r.Bottom <= a.r.Top).Select(b => b.grow).DefaultIfEmpty(0).Max();
                placed.Add((a.x, new RectangleF(a.r.X, a.r.Y + shift, a.r.Width, a.r.Height + a.grow)));
                grown = Math.Max(grown, shift + a.grow);
            }
            return HeightF + grown;
        }
    }

    public class DetailBand : Band
    {
        public ItemCollection<GroupField> SortFields { get; } = new ItemCollection<GroupField>();
    }

    public class GroupHeaderBand : Band
    {
        public ItemCollection<GroupField> GroupFields { get; } = new ItemCollection<GroupField>();
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportFooterBand : Band { }
    // The bottom margin comes from Margins; this band prints nothing.
    public class BottomMarginBand : Band { }

    public class XtraReport : XRControl
    {
        public XtraReport() { Bands = new XRControlCollection<Band>(this); }

        public XRControlCollection<Band> Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        // Page size in hundredths of an inch, as oriented.
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool ShowPreviewMarginLines { get; set; }
        public string Version { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public PageWatermark Watermark { get; } = new PageWatermark();
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();

        // Case-insensitive field lookup on a row (DataRowView or object).
        internal static object Value(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return null;
            return TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
        }

        private static int Compare(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            return na || nb ? (na == nb ? 0 : na ? -1 : 1) : Comparer.Default.Compare(a, b);
        }

        // The rows through the list the source exposes (a DataTable gives its DefaultView, keeping RowFilter and Sort),
        // stably sorted ascending by the group fields, then the detail sort fields.
        private List<object> Rows(GroupHeaderBand group, DetailBand detail)
        {
            if (DataSource == null)
                return new List<object> { null };
            var list = DataSource as IList ?? ((IListSource)DataSource).GetList();
            var keys = (group?.GroupFields ?? Enumerable.Empty<GroupField>()).Concat(detail?.SortFields ?? Enumerable.Empty<GroupField>()).ToList();
            var rows = list.Cast<object>().Select((r, i) => (r, i)).ToList();
            rows.Sort((a, b) =>
            {
                foreach (var k in keys)
                {
                    int d = Compare(Value(a.r, k.FieldName), Value(b.r, k.FieldName));
                    if (d != 0)
                        return d;
                }
                return a.i - b.i;
            });
            return rows.Select(r => r.r).ToList();
        }

        /// <summary>
        /// buildPagesInBackground is ignored: pages are always built synchronously before this
        /// returns, unlike XtraReports, which can build them in the background.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) => CreateDocument();

        // Lays the bands out into pages of PrintingSystem: page header and footer on every page, a group header when the
        // group fields change (bound to the group's first row), the detail per row, the group footer at the group's end.
        public void CreateDocument()
        {
            var pages = new List<Page>();
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                // Measures in hundredths of an inch (layout fonts are sized so).
                g.PageUnit = GraphicsUnit.Pixel;
                var now = DateTime.Now;
                var header = Bands.OfType<PageHeaderBand>().FirstOrDefault();
                var footer = Bands.OfType<PageFooterBand>().FirstOrDefault();
                // Only the first band of each kind is used, so further group levels are ignored,
                // where XtraReports nests one group per GroupHeaderBand.
                var group = Bands.OfType<GroupHeaderBand>().FirstOrDefault();
                var groupFooter = Bands.OfType<GroupFooterBand>().FirstOrDefault();
                var detail = Bands.OfType<DetailBand>().FirstOrDefault();

                List<(XRControl x, RectangleF r)> Arrange(Band b, Ctx c, out float h, out bool pb)
                {
                    var placed = new List<(XRControl, RectangleF)>();
                    pb = false;
                    h = b == null ? 0 : b.Arrange(c, placed, out pb);
                    return placed;
                }
                void Emit(List<(XRControl x, RectangleF r)> placed, Ctx c, float y, List<DrawItem> items)
                {
                    foreach (var (x, r) in placed)
                        x.Emit(c, new RectangleF(r.X + Margins.Left, r.Y + y, r.Width, r.Height), items);
                }

                Arrange(header, new Ctx { G = g, Now = now }, out float headerHeight, out _);
                Arrange(footer, new Ctx { G = g, Now = now }, out float footerHeight, out _);
                float top = Margins.Top + headerHeight, limit = PageHeight - Margins.Bottom - footerHeight;
                Page page = null;
                float y = 0;
                bool breakPending = false;
                object groupRow = null;

                void Put(Band b, object row, int index)
                {
                    if (b == null)
                        return;
                    var c = new Ctx { G = g, Row = row, Index = index, Now = now };
                    var placed = Arrange(b, c, out float h, out bool pb);
                    if (h > 0 || placed.Count > 0)
                    {
                        if (page == null || breakPending || y + h > limit && y > top)
                        {
                            pages.Add(page = new Page());
                            y = top;
                            breakPending = false;
                            if (groupRow != null && group?.RepeatEveryPage == true)
                                Put(group, groupRow, -1);
                        }
                        Emit(placed, c, y, page.Items);
                        y += h;
                    }
                    breakPending |= pb || b.PageBreak == PageBreak.AfterBand;
                }

                var rows = Rows(group, detail);
                var fields = group?.GroupFields.ToList() ?? new List<GroupField>();
                bool Same(object a, object b) => fields.All(f => Equals(Value(a, f.FieldName), Value(b, f.FieldName)));
                for (int i = 0; i < rows.Count; i++)
                {
                    if (i == 0 || !Same(rows[i - 1], rows[i]))
                    {
                        groupRow = null;
                        Put(group, rows[i], -1);
                        groupRow = rows[i];
                    }
                    Put(detail, rows[i], i);
                    if (i == rows.Count - 1 || !Same(rows[i], rows[i + 1]))
                    {
                        groupRow = null;
                        Put(groupFooter, rows[i], -1);
                    }
                }
                Put(Bands.OfType<ReportFooterBand>().FirstOrDefault(), rows.LastOrDefault(), -1);
                if (page == null)
                    pages.Add(new Page());

                for (int i = 0; i < pages.Count; i++)
                {
                    var c = new Ctx { G = g, Page = i + 1, Pages = pages.Count, Now = now };
                    var items = new List<DrawItem>();
                    Emit(Arrange(header, c, out _, out _), c, Margins.Top, items);
                    items.AddRange(pages[i].Items);
                    var bottom = Arrange(footer, c, out float h, out _);
                    Emit(bottom, c, PageHeight - Margins.Bottom - h, items);
                    pages[i].Items = items;
                }
            }
            PrintingSystem.SetDocument(pages, PageWidth, PageHeight, PaperKind, Margins);
        }
    }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) : this(report, true) { }
        /// <summary>
        /// autoShowParametersPanel is ignored and no parameters panel is ever shown.
        /// </summary>
        public ReportPrintTool(XtraReport report, bool autoShowParametersPanel) { Report = report; }

        public XtraReport Report { get; }
        public PrintPreviewFormEx PreviewForm { get; } = new PrintPreviewFormEx();

        // Shows the report's pages in a modal preview, creating the document when there is none yet.
        public void ShowPreviewDialog()
        {
            if (Report.PrintingSystem.Pages.Count == 0)
                Report.CreateDocument();
            PreviewForm.PrintControl.PrintingSystem = Report.PrintingSystem;
            PreviewForm.ShowDialog();
        }

        public void Dispose() => PreviewForm.Dispose();
    }
}
