using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace SeltaBex.Helpers
{
    /// <summary>
    /// The property panels reach this class as Helpers (an alias in their namespace), since
    /// SeltaBex.UI sees the name Helpers as this namespace.
    /// </summary>
    public static class TextBoxHelper
    {
        /// <summary>
        /// Selects the whole text while it is still the hint it was given, so typing replaces it.
        /// </summary>
        public static void SelectDefaultText(TextBoxBase textBox, string defaultText)
        {
            var text = textBox is TextBox box
                ? box.Text
                : new System.Windows.Documents.TextRange(((RichTextBox)textBox).Document.ContentStart,
                    ((RichTextBox)textBox).Document.ContentEnd).Text.TrimEnd('\r', '\n');
            if (text == defaultText)
                textBox.SelectAll();
        }
    }
}
