/*
 * Settings window for updates. It shows the URL and auto-update toggle from the shared Updates
 * object and sends edits back through that object's methods. Closing is turned into hiding, so the
 * single instance can be shown again. Each time it becomes visible, Display reloads the fields.
 * The handlers display the value Updates reports afterwards, not the value the user entered.
 */
using System.Windows;
using System.Windows.Controls;
using SeltaBex.Constants;
using SeltaBex.Update;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for UpdateWindow.xaml
    /// </summary>
    public partial class UpdateWindow : Window
    {
        private readonly Update.Updates _updates;

        public UpdateWindow(Update.Updates updates)
        {
            InitializeComponent();
            _updates = updates;
            ResizeMode = ResizeMode.NoResize;
            IsVisibleChanged += (s, e) =>
            {
                if (IsVisible)
                    Display();
            };
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancel the close event and hide the window instead of closing.
            Visibility = Visibility.Hidden;
            base.OnClosing(e);
            // Cancel is set after base.OnClosing, which keeps the window alive. Without it,
            // ShowHide and ViewControl would later call Show on a closed window.
            e.Cancel = true;
        }

        private void Display()
        {
            if (IsVisible)
            {
                urlTextBox.Text = _updates.UpdateUrl;
                autoUpdateCheck.IsChecked = _updates.AutoUpdate;

                // When auto update is on, SetAutoUpdate(true) is called again and its result
                // decides whether the box stays checked.
                if (_updates.AutoUpdate)
                    autoUpdateCheck.IsChecked = _updates.SetAutoUpdate(true);
            }
        }

        private void SetAutoUpdate(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool. An indeterminate null prints as an empty string, so
            // TryParse fails and toggle is false.
            bool.TryParse(autoUpdateCheck.IsChecked.ToString(), out bool toggle);
            autoUpdateCheck.IsChecked = _updates.SetAutoUpdate(toggle);
        }

        private void SetUpdateUrl(object sender, RoutedEventArgs e)
        {
            _updates.ChangeUrl(urlTextBox.Text);
            // Reads UpdateUrl back so the box shows what Updates holds after ChangeUrl.
            urlTextBox.Text = _updates.UpdateUrl;
        }

        private void RestoreUrl(object sender, RoutedEventArgs e)
        {
            _updates.ChangeUrl(Paths.DefaultUpdateUrl);
            urlTextBox.Text = _updates.UpdateUrl;
        }

        private void CheckUpdates(object sender, RoutedEventArgs e)
        {
            _updates.CheckUpdates();
        }

        public void ShowHide()
        {
            if (Dispatcher.CheckAccess())
            {
                if (IsVisible)
                    Hide();
                else
                {
                    Show();
                    Focus();
                }

                return;
            }
            Dispatcher.Invoke(ShowHide);
        }
    }
}
