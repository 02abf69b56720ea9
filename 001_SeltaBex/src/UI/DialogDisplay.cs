using System;
using System.Globalization;
using System.Windows.Forms;
using SeltaBex.Constants;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace SeltaBex.UI
{
    /// <summary>
    /// The message boxes and file picker of the engine, shown over PowerPoint's window and read
    /// right to left when the UI culture is.
    /// </summary>
    public class DialogDisplay : IDialogDisplay
    {
        private readonly CultureInfo _culture;
        private readonly Application _pp;

        public DialogDisplay(CultureInfo culture, Application pp)
        {
            _culture = culture;
            _pp = pp;
        }

        /// <summary>
        /// Right-to-left options apply only for a right-to-left culture. A null culture gives 0,
        /// meaning no options.
        /// </summary>
        private MessageBoxOptions Options => _culture != null && _culture.TextInfo.IsRightToLeft
            ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign
            : 0;

        /// <summary>
        /// A new wrapper is built on each use. If reading PowerPoint's window handle throws, the
        /// dialog opens with no owner instead of failing.
        /// </summary>
        private IWin32Window Owner
        {
            get
            {
                try
                {
                    return new PowerPointWindow { Handle = new IntPtr(_pp.HWND) };
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        private class PowerPointWindow : IWin32Window
        {
            public IntPtr Handle { get; set; }
        }

        /// <summary>
        /// Returns an empty string when the user cancels.
        /// </summary>
        public string GetShapeFile(string title, FileFilters filter)
        {
            // Multiselect is off, so FileName is the single chosen path.
            using (var dialog = new OpenFileDialog { Title = title, Filter = filter.Value(), Multiselect = false })
                return dialog.ShowDialog(Owner) == DialogResult.OK ? dialog.FileName : string.Empty;
        }

        public DialogResult YesNoDialog(string message, string title)
        {
            // Button1 makes Yes the default answer.
            return MessageBox.Show(Owner, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1, Options);
        }

        public void OkayDialog(string message, string title)
        {
            MessageBox.Show(Owner, message, title, MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, Options);
        }
    }
}
