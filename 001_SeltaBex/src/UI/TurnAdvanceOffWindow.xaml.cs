/*
 * Modal window that reports Apply as a true dialog result and Cancel as false, recording on Apply
 * whether the manual-advance radio button was checked.
 */
using System.Windows;
using Alchemy.Localization;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for TurnAdvanceOffWindow.xaml
    /// </summary>
    public partial class TurnAdvanceOffWindow : Window
    {
        public bool? IsManuallyAdvanceSelected
        {
            get;
            set;
        }

        public TurnAdvanceOffWindow()
        {
            InitializeComponent();

            Title = Translations.GetText("Message");
        }

        private void ApplyButton_Click(object sender, RoutedEventArgs e)
        {
            // Stays null if the window is cancelled, since only Apply sets it.
            IsManuallyAdvanceSelected = ManuallyAdvanceRadioButton.IsChecked;

            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
