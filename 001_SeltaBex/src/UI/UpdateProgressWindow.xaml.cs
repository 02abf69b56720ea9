/*
 * Shows a progress bar for update downloads, driven by events of the Updates object passed to the
 * constructor. The constructor subscribes to the settings event and to DownloadProgress, and the
 * Closed handler unsubscribes both and sets a flag that stops later show requests. Each public
 * method checks the dispatcher and, from another thread, re-invokes itself on the window's thread.
 */
using System.Windows;
using System.Windows.Controls;
using SeltaBex.Update;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for UpdateProgressWindow.xaml
    /// </summary>
    public partial class UpdateProgressWindow : Window
    {
        private bool _isClosed;

        public UpdateProgressWindow(Update.Updates updates)
        {
            InitializeComponent();
            updates.ShowUpdateSettingsEvent += ShowUpdateProgress;
            updates.DownloadProgress += UpdateProgress;
            Closed += (s, e) =>
            {
                _isClosed = true;
                updates.ShowUpdateSettingsEvent -= ShowUpdateProgress;
                updates.DownloadProgress -= UpdateProgress;
            };
        }

        public void ShowUpdateProgress()
        {
            if (Dispatcher.CheckAccess())
            {
                // A closed window cannot be shown again; ViewControl still calls it directly.
                if (_isClosed)
                    return;

                // Resets the bar, because UpdateProgress only ever raises its value.
                udProgress.Value = 0;

                if (!IsVisible)
                    Show();

                Focus();
                return;
            }
            Dispatcher.Invoke(ShowUpdateProgress);
        }

        public void UpdateProgress(int progress)
        {
            if (Dispatcher.CheckAccess())
            {
                double prg = progress;
                // The bar only moves forward: a report of 40 after 60 leaves it at 60. Repeated
                // reports, such as the copy ViewControl forwards, change nothing.
                if (udProgress.Value < prg)
                    udProgress.Value = prg;
                // At 100 the window is hidden, not closed, so it stays subscribed and a later
                // download can show it again.
                if (progress == 100 && !_isClosed)
                    Hide();

                return;
            }

            Dispatcher.Invoke(() => UpdateProgress(progress));
        }

        public void CloseWindow()
        {
            if (Dispatcher.CheckAccess())
            {
                Close();
                return;
            }
            Dispatcher.Invoke(CloseWindow);
        }
    }
}
