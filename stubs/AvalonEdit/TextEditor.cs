// Stand-in for ICSharpCode.AvalonEdit.TextEditor: a read-only-capable WPF TextBox that keeps the
// highlighting definition it is given but draws its text in one colour.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using ICSharpCode.AvalonEdit.Highlighting;

[assembly: XmlnsDefinition("http://icsharpcode.net/sharpdevelop/avalonedit", "ICSharpCode.AvalonEdit")]

namespace ICSharpCode.AvalonEdit
{
    public class TextEditor : TextBox
    {
        public TextEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        public bool WordWrap
        {
            get => TextWrapping != TextWrapping.NoWrap;
            set => TextWrapping = value ? TextWrapping.Wrap : TextWrapping.NoWrap;
        }

        public IHighlightingDefinition SyntaxHighlighting { get; set; }
    }
}
