/*
 * A text box that shows FocusColor and a hint while it has focus, and NormalColor with an empty
 * hint after. It can also turn away keys for number and decimal fields. The hint goes to
 * StatusBar, which may be null.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TelreRo.UI.Controls
{
    /// <summary>A TextBox that changes colour while focused, filters typed keys and shows a hint in a status bar panel.</summary>
    public class HighlightingTextBox : TextBox
    {
        public EnforcedDataType AllowKeysType { get; set; }
        public Color FocusColor { get; set; }
        public Color NormalColor { get; set; }
        public StatusBar StatusBar { get; set; }
        public int PanelNumber { get; set; }
        public string StatusBarText { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            BackColor = FocusColor;
            ShowStatus(StatusBarText);
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = NormalColor;
            ShowStatus(string.Empty);
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                string separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                // Control keys and digits always pass. Other keys are refused for Number, and for
                // Decimal unless the key is the separator and the text without the selection has
                // none. For example, '.' typed into 3.5 is refused, but it is accepted when 3.5 is
                // selected.
                e.Handled = AllowKeysType == EnforcedDataType.Number
                    || AllowKeysType == EnforcedDataType.Decimal
                       && (e.KeyChar.ToString() != separator || Text.Remove(SelectionStart, SelectionLength).Contains(separator));
            }
            base.OnKeyPress(e);
        }

        void ShowStatus(string text)
        {
            if (StatusBar == null)
                return;
            if (PanelNumber < StatusBar.Panels.Count)
                StatusBar.Panels[PanelNumber].Text = text;
            else
                StatusBar.Text = text;
        }
    }
}
