using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace SeltaBex.UI
{
    /// <summary>
    /// A text box that takes digits only and reads as a whole number; empty reads as 0.
    /// </summary>
    public class NumericBox : TextBox
    {
        public int Value
        {
            get { return int.TryParse(Text, NumberStyles.None, CultureInfo.InvariantCulture, out var value) ? value : 0; }
            set { Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = !e.Text.All(char.IsDigit);
            base.OnPreviewTextInput(e);
        }
    }
}
