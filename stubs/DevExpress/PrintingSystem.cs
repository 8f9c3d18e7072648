// Stands in for the DevExpress XtraReports/XtraPrinting/XtraBars components (printing system and laid-out pages), with no designer and no export formats.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    // Numbered clear of the vendor command numbers the program casts from ints; those commands do not exist here.
    public enum PrintingSystemCommand { Print = 100, PageSetup, ZoomIn, ZoomOut, ShowFirstPage, ShowPrevPage, ShowNextPage, ShowLastPage }

    public class XtraPageSettingsBase
    {
        public PaperKind PaperKind { get; internal set; } = PaperKind.Letter;
        public Margins Margins { get; internal set; } = new Margins(100, 100, 100, 100);
    }

    // A laid-out page: draw items positioned in hundredths of an inch from the page's top left corner.
    public class Page
    {
        internal List<DrawItem> Items = new List<DrawItem>();

        // dx, dy: where the graphics origin lies on the page (a printer's hard margins).
        internal void Draw(Graphics g, float dx = 0, float dy = 0)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.ScaleTransform(g.DpiX / 100f, g.DpiY / 100f);
            g.TranslateTransform(-dx, -dy);
            foreach (var item in Items)
                item.Draw(g);
        }
    }

    internal abstract class DrawItem
    {
        public RectangleF Bounds;
        public abstract void Draw(Graphics g);
    }

    internal class TextItem : DrawItem
    {
        public string Text;
        public Font Font;
        public Color Color;
        public TextAlignment Alignment;

        public override void Draw(Graphics g)
        {
            int h = (int)Alignment & 0xF, v = (int)Alignment >> 4;
            using (var brush = new SolidBrush(Color))
            using (var format = new StringFormat
            {
                Alignment = h == 1 ? StringAlignment.Near : h == 2 ? StringAlignment.Center : StringAlignment.Far,
                LineAlignment = v == 1 ? StringAlignment.Near : StringAlignment.Center
            })
                g.DrawString(Text, Font, brush, Bounds, format);
        }
    }

    // Background fill and border sides of a control's box.
    internal class RectItem : DrawItem
    {
        public Color Fill, BorderColor;
        public BorderSide Borders;
        public float BorderWidth;

        public override void Draw(Graphics g)
        {
            var r = Bounds;
            if (Fill.A > 0)
                using (var brush = new SolidBrush(Fill))
                    g.FillRectangle(brush, r);
            using (var pen = new Pen(BorderColor, BorderWidth))
            {
                if ((Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }
    }

    // A horizontal rule through the middle of the box.
    internal class LineItem : DrawItem
    {
        public Color Color;
        public float Width;

        public override void Draw(Graphics g)
        {
            float y = Bounds.Top + Bounds.Height / 2;
            using (var pen = new Pen(Color, Width))
                g.DrawLine(pen, Bounds.Left, y, Bounds.Right, y);
        }
    }

    // The image zoomed to fit the box, centred (every picture box of the program zooms).
    internal class ImageItem : DrawItem
    {
        public Image Image;

        public override void Draw(Graphics g)
        {
            var r = Bounds;
            float s = Math.Min(r.Width / Image.Width, r.Height / Image.Height), w = Image.Width * s, h = Image.Height * s;
            g.DrawImage(Image, r.Left + (r.Width - w) / 2, r.Top + (r.Height - h) / 2, w, h);
        }
    }

    public class PrintingSystemBase
    {
        public List<Page> Pages { get; } = new List<Page>();
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();
        internal int PageWidth = 850, PageHeight = 1100;

        public event EventHandler PageSettingsChanged;
        internal event EventHandler DocumentChanged;

        // The texts printed on a page, in layout order (page header, body, page footer), one per line.
        public string GetPageText(int pageIndex) => string.Join("\n", Pages[pageIndex].Items.OfType<TextItem>().Select(t => t.Text));

        internal void SetDocument(List<Page> pages, int width, int height, PaperKind paperKind, Margins margins)
        {
            Pages.Clear();
            Pages.AddRange(pages);
            PageWidth = width;
            PageHeight = height;
            PageSettings.PaperKind = paperKind;
            PageSettings.Margins = margins;
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        // Print and PageSetup; other commands (including the vendor numbers the program passes) do nothing here.
        public void ExecCommand(PrintingSystemCommand command, object[] args)
        {
            if (command == PrintingSystemCommand.Print)
                using (var doc = CreatePrintDocument())
                using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        doc.Print();
                }
            else if (command == PrintingSystemCommand.PageSetup)
                using (var doc = CreatePrintDocument())
                using (var dialog = new PageSetupDialog { Document = doc })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                    var settings = doc.DefaultPageSettings;
                    PageSettings.PaperKind = settings.PaperSize.Kind;
                    PageSettings.Margins = settings.Margins;
                    PageSettingsChanged?.Invoke(this, EventArgs.Empty);
                }
        }

        internal PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument();
            var settings = doc.DefaultPageSettings;
            settings.Landscape = PageWidth > PageHeight;
            settings.PaperSize = new PaperSize(PageSettings.PaperKind.ToString(), Math.Min(PageWidth, PageHeight), Math.Max(PageWidth, PageHeight))
            {
                RawKind = (int)PageSettings.PaperKind
            };
            settings.Margins = PageSettings.Margins;
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                Pages[next].Draw(e.Graphics, e.PageSettings.HardMarginX, e.PageSettings.HardMarginY);
                e.HasMorePages = ++next < Pages.Count;
            };
            return doc;
        }

        // The page drawn into a bitmap of the given pixel width.
        internal Bitmap RenderPage(int pageIndex, int width)
        {
            var bmp = new Bitmap(width, Math.Max(1, width * PageHeight / PageWidth));
            bmp.SetResolution(width * 100f / PageWidth, width * 100f / PageWidth);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                Pages[pageIndex].Draw(g);
            }
            return bmp;
        }
    }
}
