/*
 * A message dialog whose close is turned into a hide, so the same instance can be shown again and
 * its check box read afterwards through GetDontShowAgain.
 */
namespace SeltaBex.UI
{
    using System.Windows;

    public partial class NonGradedWarning : Window
    {
        public NonGradedWarning()
        {
            this.InitializeComponent();
            this.Height = 145;
            this.Width = 505;
            Title = Alchemy.Localization.Translations.GetText("Message");
        }

        public void ShowWindow()
        {
            this.Show();
            this.Focus();
            this.Topmost = true;
        }

        private void OKButt_Click(object sender, RoutedEventArgs e)
        {
            Hide();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        public bool GetDontShowAgain()
        {
            // IsChecked is null in the indeterminate state, which counts as unchecked here.
            if (ShowCheck.IsChecked != null)
            {
                return (bool)ShowCheck.IsChecked;
            }
            return false;
        }
    }
}
