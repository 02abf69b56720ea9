/*
 * Creates and connects the add-in's windows: the shape warning form, the update settings window
 * and the update progress window. The constructor first sets the current thread's culture to the
 * given UI locale. It then routes ShapeWarnings events to the warning form and Updates events to
 * the update windows. The slide properties panel host is created on first access.
 */
using System.Globalization;
using System.Threading;
using System.Windows;
using SeltaBex.Builder;
using SeltaBex.SlideControl;
using SeltaBex.Update;

namespace SeltaBex.UI
{
    /// <summary>
    /// Wraps framework UI components and controls
    /// </summary>
    public class ViewControl
    {
        private readonly CultureInfo _uIlocale;
        private readonly ShapeWarningForm sWarningF;
        private readonly UpdateProgressWindow udpWindow;

        #region Properties
        public UpdateWindow UpdateWindow { get; private set; }
        private WPFpanelHost _spHost;
        /// <summary>
        /// Created on first use and then reused.
        /// </summary>
        public WPFpanelHost SlidePropertiesHost => _spHost ?? (_spHost = new WPFpanelHost("SlideProperties"));
        #endregion Properties

        public ViewControl(CourseBuilder cBuilder, ShapeWarnings sWarnings, Update.Updates updates, CultureInfo uIlocale)
        {
            // Set before the windows are constructed, so they are built under this culture.
            Thread.CurrentThread.CurrentCulture = uIlocale;
            Thread.CurrentThread.CurrentUICulture = uIlocale;

            sWarningF = new ShapeWarningForm(cBuilder, sWarnings, uIlocale);
            sWarnings.ShowExportWarning += ShowExportWarning;
            sWarnings.ShowWarning += ShowShapeWarning;
            _uIlocale = uIlocale;


            UpdateWindow = new UpdateWindow(updates);
            udpWindow = new UpdateProgressWindow(updates);
            // The progress window subscribes to DownloadProgress itself, so each report reaches
            // UpdateProgress twice. Its forward-only bar makes the second call a no-op.
            updates.DownloadProgress += updates_DownloadProgress;
            // The progress window also handles this event, so one settings request shows both
            // windows.
            updates.ShowUpdateSettingsEvent += () => UpdateWindow.Show();
        }

        private void updates_DownloadProgress(int progress)
        {
            // Shows and resets the bar when a report arrives while the window is hidden, for
            // example the first report after a finished download hid it at 100.
            if (!udpWindow.IsVisible)
                udpWindow.ShowUpdateProgress();

            udpWindow.UpdateProgress(progress);
        }

        #region Window Handling
        public void ShowHideUpdateWindow()
        {
            if (!UpdateWindow.IsVisible)
            {
                UpdateWindow.Show();
                UpdateWindow.Focus();
            }
            else
                UpdateWindow.Visibility = Visibility.Hidden;
        }
        #endregion Window Handling

        #region Actions
        internal void ShowExportWarning(string message)
        {
            sWarningF.ShowExportWarning(message);
        }

        internal void ShowShapeWarning(string message)
        {
            sWarningF.ShowWarning(message);
        }
        #endregion Actions
    }
}
