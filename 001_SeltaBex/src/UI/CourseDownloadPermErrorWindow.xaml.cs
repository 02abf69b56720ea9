/*
 * Shows a reusable, always-on-top access-denied window that names the signed-in account and lets
 * the user close it or switch accounts. Closing never destroys the window: OnClosing hides it and
 * cancels, so the same instance can be shown again through Start. Changing user hides the window,
 * clears the stored credentials and reopens the setup window for a download-and-import login.
 */
using System.ComponentModel;
using System.Windows;
using SeltaBex.Constants;
using SeltaBex.Helpers;
using Logger = Alchemy.Logging.Logger;
using LoggingLevel = Alchemy.Logging.LoggingLevel;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for CourseDownloadPermErrorWindow.xaml
    /// </summary>
    public partial class CourseDownloadPermErrorWindow : Window
    {
        public CourseDownloadPermErrorWindow()
        {
            InitializeComponent();

            Title = Alchemy.Localization.Translations.GetText("AccessDenied");
            Topmost = true;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("User clicked on Close Button", GetType(), LoggingLevel.Info);

            Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            Visibility = Visibility.Hidden;
            base.OnClosing(e);

            // Cancelling keeps this instance alive, so Close() from either button only hides it.
            e.Cancel = true;
        }

        private void ChangeUserButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("User clicked on Change User", GetType(), LoggingLevel.Info);

            Close();

            CredentialManager.Instance.ClearCredentials();

            SetupWindow.Instance.LoginType = LoginType.DownloadAndImport;
            SetupWindow.Instance.Show();
        }

        public void Start()
        {
            Logger.Log("Course Download Permissions Warning shown to User", GetType(), LoggingLevel.Info);

            // User details are refreshed first, so the label shows the current session's username.
            CredentialManager.Instance.SetUserDetails();
            SignedInAs.Text = string.Format(Alchemy.Localization.Translations.GetText("SignedInAs"),
                CredentialManager.Instance.SessionUsername);

            Show();
            Activate();
        }
    }
}
