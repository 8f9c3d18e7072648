/*
 * Three fixed kinds of message box over MessageBox.Show: OK with an information icon, OK with a
 * warning icon, and a Yes/No question. Each passes text and caption through unchanged and returns
 * the button chosen.
 */
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    public static class MessageBoxInformation
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public static class MessageBoxWarning
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    public static class MessageBoxYesNoQuestion
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
