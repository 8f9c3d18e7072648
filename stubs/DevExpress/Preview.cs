// Stands in for the DevExpress XtraReports/XtraPrinting/XtraBars components (preview control, toolbars, preview form), with no designer and no export formats.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Control;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Builds a preview window from plain WinForms parts: PrintBarManager.Initialize turns eight
    /// commands into ToolStrip buttons that call PrintControl.Exec, and PrintControl paints one
    /// page at a time from bitmaps the printing system renders. Unlike the DevExpress bar manager,
    /// the bars here are fixed ToolStrips that cannot be customized, moved or saved.
    /// </summary>
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs { }

    public class BarItem
    {
        internal XtraPrinting.PrintingSystemCommand Command;
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }

    public class BarButtonItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    // A toolbar, shown as a ToolStrip.
    public class Bar
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        public Collection<LinkPersistInfo> LinksPersistInfo { get; } = new Collection<LinkPersistInfo>();

        public void AddItem(BarItem item) =>
            Strip.Items.Add(new ToolStripButton(item.Caption, null, (s, e) => item.OnClick()) { Name = item.Name });
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintBarManager
    {
        private int lastId;
        private static readonly (PrintingSystemCommand, string)[] Commands =
        {
            (PrintingSystemCommand.Print, "Print"), (PrintingSystemCommand.PageSetup, "Page Setup"),
            (PrintingSystemCommand.ZoomIn, "Zoom In"), (PrintingSystemCommand.ZoomOut, "Zoom Out"),
            (PrintingSystemCommand.ShowFirstPage, "First Page"), (PrintingSystemCommand.ShowPrevPage, "Previous Page"),
            (PrintingSystemCommand.ShowNextPage, "Next Page"), (PrintingSystemCommand.ShowLastPage, "Last Page")
        };

        /// <summary>
        /// These switches are only stored; the ToolStrips ignore them, and no layout is written to
        /// the registry, as DevExpress does when AutoSaveInRegistry is set.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool AutoSaveInRegistry { get; set; }
        public System.Windows.Forms.Control Form { get; set; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public Collection<BarItem> Items { get; } = new Collection<BarItem>();

        public int GetNewItemId() => ++lastId;

        /// <summary>
        /// Only the eight buttons made by Initialize carry a command, so any other command,
        /// including the vendor numbers the program casts, gives null in this stub.
        /// </summary>
        public BarItem GetBarItemByCommand(PrintingSystemCommand command)
        {
            foreach (var item in Items)
                if (item.Command == command)
                    return item;
            return null;
        }

        // Bars[0] holds the preview commands, Bars[1] is the status bar (page number), Bars[2] is free for the caller's items.
        public void Initialize(PrintControl control)
        {
            for (int i = 0; i < 3; i++)
                Bars.Add(new Bar());
            foreach (var (command, caption) in Commands)
            {
                var item = new BarButtonItem { Caption = caption, Name = command.ToString(), Command = command, Id = GetNewItemId() };
                item.ItemClick += (s, e) => control.Exec(command);
                Items.Add(item);
                Bars[0].AddItem(item);
            }
            Bars[1].Strip.Dock = DockStyle.Bottom;
            Bars[1].Strip.Items.Add(control.PageLabel);
            control.Controls.Add(Bars[0].Strip);
            control.Controls.Add(Bars[2].Strip);
            control.Controls.Add(Bars[1].Strip);
        }
    }

    public class PrintPreviewFormEx : Form
    {
        internal readonly PrintControl PrintControl = new PrintControl { Dock = DockStyle.Fill };

        public PrintPreviewFormEx()
        {
            Text = "Preview";
            Size = new Size(1000, 750);
            WindowState = FormWindowState.Maximized;
            Controls.Add(PrintControl);
            new PrintBarManager().Initialize(PrintControl);
        }

        // Form layout is not saved by this stand-in.
        public bool SaveState { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    // Shows the pages of a PrintingSystem one at a time, fitted to the window (AutoZoom) or zoomed.
    public class PrintControl : UserControl
    {
        private readonly Viewer viewer;
        private PrintingSystemBase printingSystem;
        internal readonly ToolStripLabel PageLabel = new ToolStripLabel();

        public PrintControl()
        {
            viewer = new Viewer(this) { Dock = DockStyle.Fill };
            Controls.Add(viewer);
        }

        public bool AutoZoom { get; set; } = true;
        /// <summary>
        /// IsMetric, ShowPageMargins, TooltipFont and LookAndFeel are only stored; the viewer reads
        /// none of them and draws no margin lines.
        /// </summary>
        public bool IsMetric { get; set; }
        public bool ShowPageMargins { get; set; }
        public Font TooltipFont { get; set; }
        public string Status { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        internal int PageIndex;
        private float zoom = 1;

        public PrintingSystemBase PrintingSystem
        {
            get => printingSystem;
            set
            {
                if (printingSystem != null)
                    printingSystem.DocumentChanged -= DocumentChanged;
                printingSystem = value;
                if (value != null)
                    value.DocumentChanged += DocumentChanged;
                DocumentChanged(null, EventArgs.Empty);
            }
        }

        private void DocumentChanged(object sender, EventArgs e)
        {
            PageIndex = 0;
            ShowPage();
        }

        private void ShowPage()
        {
            int count = printingSystem?.Pages.Count ?? 0;
            PageIndex = Math.Max(0, Math.Min(PageIndex, count - 1));
            PageLabel.Text = count == 0 ? "" : $"Page {PageIndex + 1} of {count}";
            viewer.Invalidate();
        }

        internal void Exec(PrintingSystemCommand command)
        {
            switch (command)
            {
                case PrintingSystemCommand.ZoomIn:
                case PrintingSystemCommand.ZoomOut:
                    AutoZoom = false;
                    zoom *= command == PrintingSystemCommand.ZoomIn ? 1.25f : 0.8f;
                    break;
                case PrintingSystemCommand.ShowFirstPage: PageIndex = 0; break;
                case PrintingSystemCommand.ShowPrevPage: PageIndex--; break;
                case PrintingSystemCommand.ShowNextPage: PageIndex++; break;
                case PrintingSystemCommand.ShowLastPage: PageIndex = int.MaxValue; break;
                default:
                    try
                    {
                        printingSystem?.ExecCommand(command, null);
                    }
                    catch (InvalidPrinterException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    break;
            }
            ShowPage();
        }

        private class Viewer : Panel
        {
            private readonly PrintControl owner;
            private Bitmap cache;
            private XtraPrinting.Page cachePage;

            public Viewer(PrintControl owner)
            {
                this.owner = owner;
                AutoScroll = true;
                DoubleBuffered = true;
                ResizeRedraw = true;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var ps = owner.printingSystem;
                if (ps == null || ps.Pages.Count == 0)
                {
                    TextRenderer.DrawText(e.Graphics, owner.Status, Font, ClientRectangle, ForeColor);
                    return;
                }
                // Pixels per hundredth of an inch.
                float fit = Math.Min((ClientSize.Width - 20f) / ps.PageWidth, (ClientSize.Height - 20f) / ps.PageHeight);
                if (owner.AutoZoom)
                    owner.zoom = fit;
                int w = Math.Max(10, (int)(ps.PageWidth * owner.zoom)), h = w * ps.PageHeight / ps.PageWidth;
                var min = owner.AutoZoom ? Size.Empty : new Size(w + 20, h + 20);
                if (AutoScrollMinSize != min)
                    AutoScrollMinSize = min;
                if (cache == null || cache.Width != w || cachePage != ps.Pages[owner.PageIndex])
                {
                    cache?.Dispose();
                    cache = ps.RenderPage(owner.PageIndex, w);
                    cachePage = ps.Pages[owner.PageIndex];
                }
                int x = Math.Max(10, (ClientSize.Width - w) / 2) + AutoScrollPosition.X, y = 10 + AutoScrollPosition.Y;
                e.Graphics.FillRectangle(Brushes.DimGray, x + 4, y + 4, w, h);
                e.Graphics.DrawImage(cache, new Rectangle(x, y, w, h));
            }
        }
    }
}
