// Stand-in for the Krypton.Toolkit component library: state and value objects mapped onto plain control properties.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    /// <summary>A background colour pair; Color1 is applied through the given setter, if any.</summary>
    public class PaletteBack
    {
        readonly Action<Color> apply;
        Color color1;

        public PaletteBack(Action<Color> apply = null) { this.apply = apply; }

        public Color Color1 { get => color1; set { color1 = value; apply?.Invoke(value); } }
        public Color Color2 { get; set; }
    }

    /// <summary>Text colour and font of a control.</summary>
    public class PaletteContent
    {
        readonly Control control;

        public PaletteContent(Control control) { this.control = control; }

        public Color Color1 { get => control.ForeColor; set => control.ForeColor = value; }
        public Font Font { get => control.Font; set => control.Font = value; }
    }

    /// <summary>StateCommon / StateNormal of a control: back colour and text styles.</summary>
    public class PaletteState
    {
        public PaletteState(Control control)
        {
            Back = new PaletteBack(c => control.BackColor = c);
            Content = ShortText = LongText = new PaletteContent(control);
        }

        public PaletteBack Back { get; }
        public PaletteContent Content { get; }
        public PaletteContent ShortText { get; }
        public PaletteContent LongText { get; }
        public Color Color1 { get => Back.Color1; set => Back.Color1 = value; }
    }

    /// <summary>Hot-tracking colours of list items (kept only; a ListBox has no hot tracking).</summary>
    public class PaletteListState
    {
        public PaletteListItemState Item { get; } = new PaletteListItemState();
    }

    public class PaletteListItemState
    {
        public PaletteBack Back { get; } = new PaletteBack();
    }

    /// <summary>Values.Text of a label or check box.</summary>
    public class ContentValues
    {
        readonly Control control;

        public ContentValues(Control control) { this.control = control; }

        public string Text { get => control.Text; set => control.Text = value; }
    }

    /// <summary>Values.Text and Values.Image of a button.</summary>
    public class ButtonValues : ContentValues
    {
        readonly ButtonBase button;

        public ButtonValues(ButtonBase button) : base(button) { this.button = button; }

        public Image Image { get => button.Image; set => button.Image = value; }
    }
}
