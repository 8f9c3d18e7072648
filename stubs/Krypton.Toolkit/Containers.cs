// Stand-in for the Krypton.Toolkit component library: form, manager, panel, split container and border edge.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>Holds the global palette; the stand-in draws with the system colours, so it only joins its container.</summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container) { container?.Add(this); }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel()
        {
            StateCommon = StateNormal = new PaletteState(this);
        }

        public PaletteMode PaletteMode { get; set; }
        public PaletteState StateCommon { get; }
        public PaletteState StateNormal { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A SplitContainer whose two sides are KryptonPanels filling the splitter panels.</summary>
    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            StateCommon = new PaletteState(this);
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new KryptonPanel Panel1 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public new KryptonPanel Panel2 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public SeparatorStyle SeparatorStyle { get; set; }
        public PaletteState StateCommon { get; }
    }

    /// <summary>A thin separator line.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            SetStyle(ControlStyles.Selectable, false);
            BackColor = SystemColors.ControlDark;
        }

        public PaletteMode PaletteMode { get; set; }
    }
}
