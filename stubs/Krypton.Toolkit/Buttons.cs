// Stand-in for the Krypton.Toolkit component library: button, label, check box and link label.
using System.Drawing;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    /// <summary>
    /// Plain WinForms controls standing in for the Krypton ones; PaletteMode and LabelStyle are
    /// only stored and change nothing on screen in this stub.
    /// </summary>
    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ButtonValues(this); }

        public ButtonValues Values { get; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            Values = new ContentValues(this);
            StateCommon = StateNormal = new PaletteState(this);
        }

        public ContentValues Values { get; }
        public PaletteState StateCommon { get; }
        public PaletteState StateNormal { get; }
        public PaletteMode PaletteMode { get; set; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            AutoSize = true;
            Values = new ContentValues(this);
            StateCommon = StateNormal = new PaletteState(this);
        }

        public ContentValues Values { get; }
        public PaletteState StateCommon { get; }
        public PaletteState StateNormal { get; }

        /// <summary>Side of the text the check box is drawn on.</summary>
        public VisualOrientation CheckPosition
        {
            set => CheckAlign = value == VisualOrientation.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class KryptonLinkLabel : LinkLabel
    {
    }
}
