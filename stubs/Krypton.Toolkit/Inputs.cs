// Stand-in for the Krypton.Toolkit component library: combo box, list box, text boxes, date picker and grid column.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Clearing the text clears the selection, as it does in .NET's combo box.</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                if (string.IsNullOrEmpty(value)) SelectedIndex = -1;
            }
        }

        // A pick in a drop-down list changes its Text, so bindings on Text see it (Mono raises no TextChanged here).
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList) OnTextChanged(e);
        }
    }

    public class KryptonListBox : ListBox
    {
        /// <summary>The list itself (its Text is the selected item's display text).</summary>
        public ListBox ListBox => this;
        public PaletteListState StateTracking { get; } = new PaletteListState();
    }

    public class KryptonTextBox : TextBox
    {
    }

    /// <summary>A text box that shows DefaultText while empty and unfocused (no search glyph of its own).</summary>
    public class KryptonSearchBox : TextBox
    {
        public KryptonSearchBox() { StateCommon = new PaletteState(this); }

        public string DefaultText { get; set; } = "";
        public PaletteState StateCommon { get; }

        // Never raised: the box has no search glyph to click.
        public event EventHandler SearchClicked { add { } remove { } }

        protected override void OnEnter(EventArgs e)
        {
            if (Text == DefaultText) Text = "";
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Text.Length == 0) Text = DefaultText;
            base.OnLeave(e);
        }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public KryptonDateTimePicker() { StateCommon = new PaletteState(this); }

        public PaletteState StateCommon { get; }

        /// <summary>Moves to the next date part, committing digits typed into the current one.</summary>
        public void SelectNextFragment() => OnKeyDown(new KeyEventArgs(Keys.Right));

        public void SelectPreviousFragment() => OnKeyDown(new KeyEventArgs(Keys.Left));
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }
}
