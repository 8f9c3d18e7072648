using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    /// <summary>A dialog with a title header, a body for the subclass's controls and a footer (panel2) with Ok and Cancel.</summary>
    public partial class ThreePanelBaseForm : Form
    {
        /// <summary>
        /// This is None until Ok, Cancel or the setter stores a result. While it is None, the
        /// getter falls back to the Form's own result.
        /// </summary>
        DialogResult result;

        public ThreePanelBaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog's result. Ok and Cancel set it before the subclass's Click handlers run and close the form after
        /// them unless a handler set it back to None (Mono would close the form as soon as the Form's own result is set).
        /// </summary>
        public new DialogResult DialogResult
        {
            get => result != DialogResult.None ? result : base.DialogResult;
            set
            {
                result = value;
                // Setting None clears only the stored result and leaves the Form's result alone,
                // so a Click handler can keep the dialog open.
                if (value != DialogResult.None)
                    base.DialogResult = value;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // A modal dialog closed from its title bar is cancelled, as on .NET (Mono leaves the result None).
            if (Modal && DialogResult == DialogResult.None)
                result = DialogResult.Cancel;
            base.OnClosing(e);
        }

        /// <summary>
        /// This only stores the result. CloseAfterClick applies it after the subclass's handlers
        /// have run.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e) => result = DialogResult.OK;

        void btnCancel_Click(object sender, EventArgs e) => result = DialogResult.Cancel;

        // Joined once the subclass has joined its own Click handlers, so that it runs after them.
        protected override void OnLoad(EventArgs e)
        {
            btnOk.Click += CloseAfterClick;
            btnCancel.Click += CloseAfterClick;
            base.OnLoad(e);
        }

        void CloseAfterClick(object sender, EventArgs e)
        {
            if (result != DialogResult.None)
                base.DialogResult = result;
        }
    }
}
