/*
 * A reusable window that lists a manager's courses for a chosen locale, downloads the selected
 * course file to a temp folder, checks its MD5 hash against the manager's value, extracts it and
 * passes it to the course importer. Start decides whether the window opens at all: connectivity,
 * stored credentials, an Unauthorized status and the creator role are checked in turn. Picking a
 * locale fetches that locale's courses, and Import starts an asynchronous WebClient download whose
 * completion handler verifies, extracts, imports and then closes the window. Closing is overridden
 * to hide the window, cancel any busy download and reset the two flags, so the single instance can
 * be started again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Input;
using Alchemy.Localization;
using Alchemy.Logging;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using Alchemy.WebProxy;
using Newtonsoft.Json.Linq;
using SeltaBex.Constants;
using SeltaBex.Helpers;
using SeltaBex.Rest;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for ImportCourseListing.xaml
    /// </summary>
    public partial class ImportCourseListing
    {
        /// <summary>
        /// Singleton Instance for the Courses listing window
        /// </summary>
        public static ImportCourseListing Instance { get; } = new ImportCourseListing();

        /// <summary>
        /// If TEMP is unset, the interpolated null becomes empty and the path becomes the rooted
        /// "\Alchemy".
        /// </summary>
        private readonly string _tempDir = $"{Environment.GetEnvironmentVariable("TEMP")}\\Alchemy";

        /// <summary>
        /// Holds locale display names, not codes; LocalesCombo_SelectionChanged maps a selected
        /// name back to its code with a reverse lookup in LocaleDictionary.
        /// </summary>
        public List<string> ComboLocalesList { get; } = new List<string>();
        private readonly FileUtils _fileUtils;

        /// <summary>
        /// Set by ImportButton_OnClick before each download, then read by the completion handler
        /// for hashing and by cancel and closing for deletion.
        /// </summary>
        private string _destinationFile;
        private ICourse _selectedCourse;
        /// <summary>
        /// A new client is created for each import; OnClosing and CancelDownloadButton_Click use it
        /// to cancel a download still in progress.
        /// </summary>
        private WebClient _simpleWebClient;
        private IAuthenticationToken _authenticationToken;
        private CourseDownloadPermErrorWindow _courseDownloadPermErrorWindow;
        private readonly RestService _restService;

        /// <summary>
        /// True from the start of Start until OnClosing, so a second Start call only brings the
        /// open window forward.
        /// </summary>
        private bool _isImportCourseListingOpen;
        /// <summary>
        /// Set once a download begins and cleared by CleanupDownloadUi; Start uses it to restore
        /// the wait cursor when it re-activates the window.
        /// </summary>
        private bool _isCourseDownloading;

        private IWebProxy _webProxy;
        private ImportCourseListing()
        {
            InitializeComponent();
            StatusMessage.Text = Translations.GetText("LoadingCoursesPleaseWait");
            _restService = new RestService();
            _fileUtils = new FileUtils();
        }

        /// <summary>
        /// Opens the Import Course Listing window
        /// </summary>
        public void Start()
        {
            // Re-entry while open: the cursor is restored to match the download state and the
            // window is activated, without reloading anything.
            if (_isImportCourseListingOpen)
            {
                Dispatcher.BeginInvoke((Action)(() =>
	            {
	                Mouse.OverrideCursor = _isCourseDownloading ? Cursors.Wait : Cursors.Arrow;
	            }));

                //Set the foreground explicitly
                Activate();
                return;
            }

            // The flag is set before the checks below. A check that returns early resets it, either
            // directly or through OnClosing.
            _isImportCourseListingOpen = true;
            

            //Check for Internet connectivity
            var connection = new InternetConnectionHelper();
            // No connection: the flag is reset here because the window was never closed through
            // OnClosing.
            if (!connection.CheckForInternetConnection())
            {
                _isImportCourseListingOpen = false;
                return;
            }

            //Disable Import Button
            ImportButton.IsEnabled = false;

            //Checks and updates the credentials
            CredentialManager.Instance.SetUserDetails();

            //Set the user name in the welcome message
            SignedInAs.Text = string.Format(Translations.GetText("SignedInAs"), CredentialManager.Instance.SessionUsername);

            //Get the stored authentication token
            _authenticationToken = CredentialManager.Instance.GetAuthenticationToken();

            //Check if user is valid
            var userCapabilities = _restService.GetUserCapabilities(CredentialManager.Instance.GetManagerUrl(), _authenticationToken, out var code, out _, out _);
            // Only Unauthorized counts as invalid; in that case IsValidStatusCode calls Close, and
            // OnClosing resets the open flag.
            if(!IsValidStatusCode(code)) return;

            //Check if user is a content developer
            if (!userCapabilities.HasCreatorRole())
            {
                // Close runs OnClosing, which resets the open flag even though the window was
                // never shown. The error window is created on first need and reused after that.
                Close();
                if (_courseDownloadPermErrorWindow == null) _courseDownloadPermErrorWindow = new CourseDownloadPermErrorWindow();

                _courseDownloadPermErrorWindow.Start();
                return;
            }

            // Locales are loaded before Show, so the deferred block below sees the filled combo.
            GetManagerLocales();

            Show();

            Activate();

            // Runs after Show through the dispatcher. Setting index 0 raises
            // LocalesCombo_SelectionChanged, which loads the first locale's courses and sets the
            // cursor back to Arrow when they arrive.
            Dispatcher.BeginInvoke((Action)(() =>
            {
                if (LocalesCombo.Items.Count > 0)
                {
                    Mouse.OverrideCursor = Cursors.Wait;

                    LocalesCombo.SelectedIndex = 0;
                    LocalesCombo.SelectedItem = LocalesCombo.Items[0];
                }
                else
                {
                    StatusMessage.Text = Translations.GetText("NoCoursesAvailable");
                }
            }));
            
        }

        /// <summary>
        /// Every status except Unauthorized returns true, error codes included. Unauthorized clears
        /// the stored credentials and sends the user to the setup window for a new sign-in.
        /// </summary>
        private bool IsValidStatusCode(HttpStatusCode statusCode)
        {
            if (statusCode != HttpStatusCode.Unauthorized) return true;

            CredentialManager.Instance.ClearCredentials();
            Close();
            SetupWindow.Instance.LoginType = Constants.LoginType.DownloadAndImport;
            SetupWindow.Instance.Show();
            return false;

        }
        private void ChangeUserButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing first hides the window and resets its state before the credentials are
            // cleared.
            Close();
            CredentialManager.Instance.ClearCredentials();

            //If the signin or setup windows are already open then don't show it
            if (!SetupWindow.Instance.IsVisible && !SignInWindow.Instance.IsVisible)
            {
                SetupWindow.Instance.LoginType = Constants.LoginType.DownloadAndImport;
                SetupWindow.Instance.Show();
            }
        }

        /// <summary>
        /// Handles Cancel Button Click
        /// </summary>
        private void CancelButton_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hide window instead of closing it.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e) {
            // A download still running when the window closes is cancelled and its partial file
            // deleted. CancelAsync later raises DownloadFileCompleted with Cancelled set, and that
            // handler only logs it.
            if (_simpleWebClient != null && _simpleWebClient.IsBusy) {
                _simpleWebClient.CancelAsync();
                Logger.Log($"Download of {_selectedCourse.name}({_selectedCourse.code}) was canceled by the user", GetType());
                _fileUtils.DeleteFile(_destinationFile);
                CleanupDownloadUi();
            }

            // This clears every leftover .quatetro download from the shared temp folder, including
            // ones from earlier sessions.
            _fileUtils.DeleteFilesFromDirectory(_tempDir, "*.quatetro");

            // ReSharper disable once PossibleNullReferenceException
            Visibility = Visibility.Hidden;
            // Clearing the list and the selection makes the next Start reload both. The null
            // selection raises LocalesCombo_SelectionChanged, which returns early on a null item.
            CoursesListView.ItemsSource = null;
            LocalesCombo.SelectedItem = null;

            _isImportCourseListingOpen = false;
            _isCourseDownloading = false;

            // e.Cancel is set after the base call, so the close is always cancelled and the
            // instance stays usable.
            base.OnClosing(e);
            e.Cancel = true;
        }

        private void CourseImportList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var listView = sender as System.Windows.Controls.ListView;
            if (listView == null) return;

            // A non-course or empty selection gives null and keeps Import disabled.
            _selectedCourse = listView.SelectedItem as ICourse;
            ImportButton.IsEnabled = _selectedCourse != null;
        }

        private void ImportButton_OnClick(object sender, RoutedEventArgs e)
        {
            // A null media gives a null URL, and TryCreate then fails.
            var safeDownloadUriReceived = Uri.TryCreate(_selectedCourse.media?.url, UriKind.Absolute, out var url);

            if (safeDownloadUriReceived == false || !(url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps)) {
                CleanupDownloadUi();
                ShowDownloadError();
                Logger.Log($"The URL for {_selectedCourse.name}({_selectedCourse.code}) was invalid", GetType());
                return;
            }
            
            _simpleWebClient = new WebClient();

            _simpleWebClient.DownloadProgressChanged += Client_DownloadProgressChanged;
            _simpleWebClient.DownloadFileCompleted += Client_DownloadFileCompleted;
            
            try {
                var commonWebProxy = new CommonWebProxy();


                // If a proxy is detected, it must carry credentials; otherwise the throw sends
                // control to the catch block, which shows the download error.
                if (commonWebProxy.DetectProxy("http://www.courses.example",null)) {
                  
                    _webProxy = commonWebProxy.GetWebProxy();

                    if (_webProxy.Credentials == null)
                        throw new Exception("WebProxy network credentials where not provided.");
                    _simpleWebClient.Proxy = _webProxy;
                }

                //Create the temp dir if it doesn't exist
                if (!Directory.Exists(_tempDir))
                {
                    // Access is granted only when the folder is first created here.
                    Directory.CreateDirectory(_tempDir);
                    _fileUtils.GrantAccessToDirectory(_tempDir);
                }
                
                if (_selectedCourse.media == null) return;
                // Containment check: a trailing separator is appended so that a sibling such as
                // "C:\T\AlchemyX\f" does not match the prefix "C:\T\Alchemy\". A media name like
                // "..\f" resolves outside the folder and throws.
                var tempDirPath = Path.GetFullPath(_tempDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                var destinationPath = Path.GetFullPath(Path.Combine(_tempDir, _selectedCourse.media.name));
                if (!destinationPath.StartsWith(tempDirPath, StringComparison.OrdinalIgnoreCase))
                    throw new Exception("Course media name does not resolve to a file in the download directory.");
                _destinationFile = destinationPath;
                // Returns at once; the rest of the import continues in
                // Client_DownloadFileCompleted.
                _simpleWebClient.DownloadFileAsync(new Uri(_selectedCourse.media.url), _destinationFile);

                Logger.Log($"Downloading {_selectedCourse.media.url} to {_destinationFile})" +
                           $" ", GetType());

                Mouse.OverrideCursor = Cursors.Wait;

                _isCourseDownloading = true;
                ImportOverlayGrid.Visibility = Visibility.Visible;

                // The overlay blocks Cancel and Import during the download, and CleanupDownloadUi
                // turns them back on.
                Dispatcher.BeginInvoke((Action)(() =>
                {
                    DownloadStatusLabel.Content = Translations.GetText("DownloadingPleaseWait");
                    CancelButton.IsEnabled = false;
                    ImportButton.IsEnabled = false;
                    CourseCodeText.Text = _selectedCourse.code;
                    CourseNameText.Text = _selectedCourse.name;
                }));
            }
            catch (Exception ex) {
                // The download may already be running if a later step throws, so it is cancelled
                // before the UI is reset.
                if (_simpleWebClient != null && _simpleWebClient.IsBusy) _simpleWebClient.CancelAsync();

                CleanupDownloadUi();
                ShowDownloadError();

                Logger.Log($"Download of {_selectedCourse.name}({_selectedCourse.code}) failed", GetType());
                Logger.Log(ex, GetType(), LoggingLevel.Error);
            }
        }

        /// <summary>
        /// The values are converted to double through strings. For example, 2,500,000 of 10,000,000
        /// bytes gives 25.
        /// </summary>
        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // With an unknown length TotalBytesToReceive is -1 or 0, and the percentage is kept at 0.
            var bytesReceived = double.Parse(e.BytesReceived.ToString());
            var totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
            var percentage = totalBytes > 0 ? bytesReceived / totalBytes * 100 : 0;

            Dispatcher.BeginInvoke((Action)(() =>
            {
                // The value is truncated, not rounded, so 99.9 shows as 99.
                DownloadProgressBar.Value = int.Parse(Math.Truncate(percentage).ToString(CultureInfo.InvariantCulture));
            }));
        }

        /// <summary>
        /// Raised when the download ends, whether it finished or was cancelled. Only a file whose
        /// hash matches goes on to extraction and import.
        /// </summary>
        private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The course may be gone by the time the download ends; the UI is reset and nothing is
            // imported.
            if (_selectedCourse == null)
            {
                CleanupDownloadUi();
                return;
            }
            
            // Set only when the file's MD5 matches media.hash, ignoring case, so "AB12" matches
            // "ab12".
            var successfulDownload = false;
            
            // A cancelled download only logs here; the code that cancelled it has already reset
            // the UI.
            if (e.Cancelled)
            {
                Logger.Log($"Download of {_selectedCourse.name}({_selectedCourse.code}) was canceled by the user", GetType());
            }
            //Check the hash of the downloaded file against the hash provided in the manager to determine if it is corrupt
            else if (string.Equals(_fileUtils.GetMd5FileHash(_destinationFile), _selectedCourse.media.hash, StringComparison.InvariantCultureIgnoreCase))
            {
                successfulDownload = true;
                Logger.Log($"Download of {_selectedCourse.name}({_selectedCourse.code}) was successful", GetType());
                //Give permissions to the file from the temp directory
                _fileUtils.GrantAccessToFile(_destinationFile);
            }
            else
            {
                // A hash mismatch resets the overlay and warns the user; the file is not deleted
                // here.
                CleanupDownloadUi();
                ShowDownloadError();

                Logger.Log($"Download of {_selectedCourse.name}({_selectedCourse.code}) was corrupt", GetType());
            }

            if (!successfulDownload) return;

            // The wait cursor and label change are queued first, and ProcessUiTasks lets them show
            // before the extraction and import steps run.
            Mouse.OverrideCursor = Cursors.Wait;

            Dispatcher.BeginInvoke((Action)(() =>
            {
                CancelDownloadButton.IsEnabled = false;
                DownloadStatusLabel.Content = Translations.GetText("CourseImportWait");
            }));

            //Process any buffered UI tasks
            UiRefreshHelper.ProcessUiTasks();

            //Extract the course to a temp directory before importing
            var extractedFolderPath = CourseImporterInstance.CourseImporter.ExtractCourse(_destinationFile);

            // An empty path means extraction failed. The download UI is reset and an error shown,
            // and the downloaded file is not deleted.
            if (extractedFolderPath == string.Empty)
            {
                CleanupDownloadUi();
                ShowDownloadError();
                return;
            }

            //Delete zip file now that course has been copied and extracted
            _fileUtils.DeleteFile(_destinationFile);

            // The locale is read from the extracted course. If it is blank, no import happens, but
            // the window still closes.
            var locale = CourseImporterInstance.CourseImporter.GetAlchemyCourseLocale(extractedFolderPath);

            if (!string.IsNullOrWhiteSpace(locale)) CourseImporterInstance.CourseImporter.Import(extractedFolderPath, locale, true, _selectedCourse);

            CleanupDownloadUi();
            Close();

        }

        private void CancelDownloadButton_Click(object sender, RoutedEventArgs e)
        {
            // The completion handler then sees Cancelled and only logs it.
            if (_simpleWebClient.IsBusy) _simpleWebClient.CancelAsync();

            CleanupDownloadUi();
            _fileUtils.DeleteFile(_destinationFile);
        }

        /// <summary>
        /// Maps the display name back to a locale code, then sends the API its underscore form; for
        /// example, "en-US" becomes "en_US".
        /// </summary>
        private void LocalesCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (!(sender is System.Windows.Controls.ComboBox) || LocalesCombo.SelectedItem == null) return;

            Mouse.OverrideCursor = Cursors.Wait;

            var selectedLocale = Constants.Locales.LocaleDictionary.FirstOrDefault(x => x.Value == LocalesCombo.SelectedItem.ToString()).Key;

            StatusMessage.Text = Translations.GetText("LoadingCoursesPleaseWait");
            CoursesListView.ItemsSource = null;
            UiRefreshHelper.ProcessUiTasks();

            _authenticationToken = CredentialManager.Instance.GetAuthenticationToken();

            // Deferred so the loading message and the cleared list can show before the course
            // request runs.
            Dispatcher.BeginInvoke((Action)(() =>
            {
                var courses = _restService.GetFilteredCourses(CredentialManager.Instance.GetManagerUrl(), _authenticationToken, selectedLocale.Replace("-", "_"), out var code, out _, out _);

                if (courses == null) return;

                // Sizes are changed from bytes to megabytes at two decimals; for example,
                // 3,000,000 becomes 2.86.
                foreach (var course in courses.Where(course => course.media?.size != null))
                    // ReSharper disable once PossibleInvalidOperationException
                    course.media.size = Math.Round((double)course.media.size / 1024 / 1024, 2);

                CoursesListView.ItemsSource = courses;
                CoursesListView.SelectedItem = null;
                ImportButton.IsEnabled = false;

                Mouse.OverrideCursor = Cursors.Arrow;

                // An empty result shows the no-courses message instead of a blank list.
                StatusMessage.Text = courses.Any() ? "" : Translations.GetText("NoCoursesAvailable");
            }));
        }

        /// <summary>
        /// The server returns codes with underscores, such as "fr_FR"; these become "fr-FR" for the
        /// dictionary lookup. Codes that are not found are logged and left out of the combo.
        /// </summary>
        private void GetManagerLocales()
        {
            var locales = _restService.GetLocalesTunable(CredentialManager.Instance.GetManagerUrl(), out var code, out _, out _);

            // On failure the list is emptied and the combo disabled, and the UI changes are queued
            // through the dispatcher.
            if (locales == null)
            {
                //Show error message
                Dispatcher.BeginInvoke((Action)(() =>
                {
                    Mouse.OverrideCursor = Cursors.Arrow;
                    ComboLocalesList.Clear();
                    LocalesCombo.IsEnabled = false;
                }));

                return;
            }

            var localeCodes = locales.ToObject<string[]>();
            ComboLocalesList.Clear();

            foreach (var locale in localeCodes)
            {
                var localeEntry = Constants.Locales.LocaleDictionary.FirstOrDefault(x => x.Key == locale.Replace("_", "-"));

                if (localeEntry.Value != null)
                    ComboLocalesList.Add(localeEntry.Value);
                else
                    Logger.Log($"{locale} not found in Locale dictionary", GetType());
            }

            LocalesCombo.IsEnabled = true;
        }

        private static void ShowDownloadError()
        {
            MessageBox.Show(Alchemy.Localization.Translations.GetText("DownloadCourseProblem"), Alchemy.Localization.Translations.GetText("Warning"), MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// The UI reset is queued on the dispatcher, but the downloading flag is cleared at once.
        /// </summary>
        private void CleanupDownloadUi()
        {
            Dispatcher.BeginInvoke((Action)(() =>
            {
                Mouse.OverrideCursor = Cursors.Arrow;
                DownloadStatusLabel.Content = Translations.GetText("DownloadingPleaseWait");
                CancelButton.IsEnabled = true;
                ImportButton.IsEnabled = true;
                CancelDownloadButton.IsEnabled = true;
                DownloadProgressBar.Value = 0;
                ImportOverlayGrid.Visibility = Visibility.Collapsed;
            }));

            _isCourseDownloading = false;
        }
    }
}
