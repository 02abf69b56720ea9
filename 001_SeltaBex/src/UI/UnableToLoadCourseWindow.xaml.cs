/*
 * Modeless window explaining that a course's file version can't be opened, with wording chosen by
 * the auto-update setting read from the registry. With auto-update on, the text asks for a restart
 * and the download link is hidden. With it off, the text asks for an update and the link is shown.
 * Constructing the window already displays it.
 */
using System;
using System.Diagnostics;
using System.Windows;
using Alchemy.Localization;
using SeltaBex.Helpers;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for UnableToLoadCourseWindow.xaml
    /// </summary>
    public partial class UnableToLoadCourseWindow : Window
    {
        private bool _isAutoUpdateEnabled;

        public UnableToLoadCourseWindow(string fileVersion)
        {
            InitializeComponent();

            _isAutoUpdateEnabled = RegistryManager.GetAutoUpdateEnabled();

            Title = Translations.GetText("UnableToLoadCreatorCourse");

            IncompatibilitySubtitle.Text = _isAutoUpdateEnabled ? Translations.GetText("RestartPowerPointToViewCourse")
                                                                : Translations.GetText("UnableToLoadCreatorCourse");
            // fileVersion fills the placeholder in the translated template, then a space and the
            // setting-dependent instruction are appended.
            IncompatibilityInfoBlock.Text = string.Format(Translations.GetText("CreatorCourseVersionNotCompatible"), fileVersion) + " "
                                                        + (_isAutoUpdateEnabled ? Translations.GetText("RestartPowerPointToUpdateAndOpenCourse")
                                                                                : Translations.GetText("UpdateCreatorToOpenCourse"));

            CreatorDownloadLinkButton.Visibility = _isAutoUpdateEnabled ? Visibility.Collapsed : Visibility.Visible;
            CreatorDownloadLinkText.Text = Translations.GetText("UpdateAlchemyCreator");

            // Callers needn't call Show themselves, since the constructor displays the window.
            Display();
        }

        public void Display()
        {
            Show();
            Activate();
        }

        private void Hyperlink_RequestNavigate(object sender, RoutedEventArgs e)
        {
            // Validate URI and that it only uses HTTP or HTTPS protocols before doing a Process.Start
            if (Uri.TryCreate("https://updates.vendor.example/creator/download.html", UriKind.Absolute, out Uri uriResult)
                && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps))
            {
                string uri = "https://updates.vendor.example/creator/download.html";

                ProcessStartInfo sInfo = new ProcessStartInfo(uri);
                Process.Start(sInfo);

                // Marked handled only when the address passes the scheme check, so the event stops
                // routing once the page is opened.
                e.Handled = true;
            }
        }

        private void CloseButt_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
