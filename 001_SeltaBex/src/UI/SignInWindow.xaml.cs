/*
 * Hosts the web sign-in page in a WebView2 control and captures the token the server returns. The
 * single Instance hides instead of closing. Whenever it becomes visible, InitializeWebView builds
 * the login address from the stored server address. It navigates at once if the browser core
 * exists; otherwise it leaves the address in navigateWhenLoaded for SignInWebBrowser_Load, which
 * creates the environment from a fixed-version folder or the installed runtime. Each navigation
 * start records the target and saves any auth query value as the token. When that navigation
 * completes, the page is shown, and an auth address hides the window.
 */
namespace SeltaBex.UI
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;
    using Constants;
    using Helpers;
    using Alchemy.Logging;
    using Microsoft.Web.WebView2.Core;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SignInWindow.xaml
    /// </summary>
    public partial class SignInWindow : Window, INotifyPropertyChanged
    {
        public static SignInWindow Instance { get; } = new SignInWindow();

        /// <summary>
        /// Raises PropertyChanged only on a real change; the window is its own DataContext, so
        /// bindings in the window can follow this value.
        /// </summary>
        private bool _webViewIsVisible;
        public bool WebViewIsVisible
        {
            get { return _webViewIsVisible; }
            set
            {
                if (_webViewIsVisible != value)
                {
                    _webViewIsVisible = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(WebViewIsVisible)));
                }
            }
        }

        /// <summary>
        /// Set by SetupWindow before showing; false selects the fixed-version runtime folder when
        /// the environment is created.
        /// </summary>
        public bool UseWebviewEvergreen = false;

        /// <summary>
        /// Together these keep SignInWebBrowser_Load from running twice at once and from repeating
        /// after a completed load.
        /// </summary>
        bool isSignInWebBrowserLoaded = false;
        bool isSignInWebBrowserLoading = false;
        /// <summary>
        /// Created on the first load and reused afterwards, so later loads skip creating it.
        /// </summary>
        private CoreWebView2Environment webView2Environment;

        private SeltaBex.Constants.LoginType _loginType;
        public SeltaBex.Constants.LoginType LoginType
        {
            get { return _loginType; }
            set
            {
                if (_loginType != value)
                {
                    _loginType = value;
                    UpdateUi();
                }
            }
        }

        /// <summary>
        /// Same mapping as SetupWindow but without a heading text; other LoginType values leave the
        /// UI unchanged.
        /// </summary>
        private void UpdateUi()
        {
            switch (LoginType)
            {
                case SeltaBex.Constants.LoginType.Translation:
                    Title = Alchemy.Localization.Translations.GetText("OnlineTranslation");
                    LaterButton.Visibility = Visibility.Hidden;
                    CancelButton.Visibility = Visibility.Visible;
                    break;
                case SeltaBex.Constants.LoginType.DownloadAndImport:
                    Title = Alchemy.Localization.Translations.GetText("DownloadAlchemyCourses");
                    LaterButton.Visibility = Visibility.Hidden;
                    CancelButton.Visibility = Visibility.Visible;
                    break;

            }
        }

        #region Constructor
        public SignInWindow()
        {
            this.InitializeComponent();
            // Runs here before any address may be saved; with no stored address it returns early,
            // and it runs again each time the window becomes visible.
            InitializeWebView();
            this.DataContext = this;
            this.IsVisibleChanged += SignInWindow_IsVisibleChanged;
            this.SignInWebBrowser.NavigationStarting += SignInWebBrowser_Navigating;
            this.SignInWebBrowser.NavigationCompleted += SignInWebBrowser_Navigated;
            // The loader is attached to three window events so that whichever fires first starts
            // it; the flags turn the later calls into no-ops.
            this.Loaded += SignInWebBrowser_Load;
            this.Initialized += SignInWebBrowser_Load;
            this.ContentRendered += SignInWebBrowser_Load;
            UpdateUi();
            this.Closing += SignInWindow_Closing;
            this.Topmost = true;
        }
        #endregion

        #region Event-Driven Methods

        private void SignInWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.Visibility == Visibility.Visible)
            {
                InitializeWebView();
            }
        }
        
        private void InitializeWebView()
        {
            Logger.Log("Initializing Web View", GetType(), LoggingLevel.Light);

            // Clearing this lets a later Loaded or ContentRendered event run the loader again,
            // which then reuses the cached environment.
            isSignInWebBrowserLoaded = false;

            if (string.IsNullOrEmpty(CredentialManager.Instance.GetManagerUrl()))
            {
                Logger.Log("No URL was retrieved from the Registry", GetType(), LoggingLevel.Light);
                return;
            }

            Uri managerUri = new Uri(ClientUrlHelper.ScrubUrl(new Uri(CredentialManager.Instance.GetManagerUrl()).ToString()));
            Uri navigateToUri = new Uri(managerUri, "login/creator/");

            // Hides the page until navigation completes, when SignInWebBrowser_Navigated shows it
            // again.
            this.WebViewIsVisible = false;
  
            Logger.Log($"Navigating to {navigateToUri}", GetType(), LoggingLevel.Light);

            if(SignInWebBrowser.CoreWebView2 != null)
            {
                Logger.Log("CoreWebView2 already loaded", GetType(), LoggingLevel.Light);
                SignInWebBrowser.CoreWebView2.ProcessFailed += CoreWebView2_ProcessFailed;
                SignInWebBrowser.CoreWebView2.Navigate(navigateToUri.ToString());
                return;
            }
            Logger.Log("Awaiting for CoreWebView to load...", GetType(), LoggingLevel.Light);
            // With no browser core yet, the address waits here, and SignInWebBrowser_Load
            // navigates to it once the core exists.
            navigateWhenLoaded = navigateToUri.ToString();
        }

        private string navigateWhenLoaded = null;
        /// <summary>
        /// The finally block clears the loading flag even if environment creation throws, so a
        /// later window event can try again.
        /// </summary>
        private async void SignInWebBrowser_Load(object sender, EventArgs e)
        {
            if (isSignInWebBrowserLoaded == true || isSignInWebBrowserLoading)
            {
                Logger.Log("SignIn Load already executed", GetType(), LoggingLevel.Light);
                return;
            }

            isSignInWebBrowserLoading = true;
            try
            {
            Logger.Log("Attempting to load in CoreWebView2", GetType(), LoggingLevel.Light);
            if (UseWebviewEvergreen == false) 
            {
                // Fixed Version
                var folderpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Contoso Learning\Creator\Application Files");

                // check if 64 bit operating system
                string arch = Environment.Is64BitOperatingSystem ? "x64" : "x86";
                string fixedVersionRuntimePath = Path.Combine(folderpath,  ("WebView2FixedVersionRuntime"), arch);

                Logger.Log("Looking for fixed version webview in " + fixedVersionRuntimePath, GetType(), LoggingLevel.Light);

                if (webView2Environment == null)
                {
                    webView2Environment = await CoreWebView2Environment.CreateAsync(fixedVersionRuntimePath, Path.GetTempPath(), null);
                }
                await SignInWebBrowser.EnsureCoreWebView2Async(webView2Environment);
            }
            else
            {
                // Evergreen Version
                if (webView2Environment == null)
                {
                    webView2Environment = await CoreWebView2Environment.CreateAsync(null, Path.GetTempPath(), null);
                }
            }

            await SignInWebBrowser.EnsureCoreWebView2Async(webView2Environment);

            if (navigateWhenLoaded != null)
            {
                Logger.Log("CoreWebView2 now loaded", GetType(), LoggingLevel.Light);
                SignInWebBrowser.CoreWebView2.Navigate(navigateWhenLoaded);
            }
            
            // Set only after navigation has started, so an exception above leaves the flag false.
            isSignInWebBrowserLoaded = true;
            }
            finally
            {
                isSignInWebBrowserLoading = false;
            }
        }

        /// <summary>
        /// Example: ?a=1&amp;auth=x=y yields x=y, since each pair splits only at its first equals
        /// sign; ?auth yields an empty string; a query without an auth key yields null. The first
        /// auth key wins, and values are returned as they appear in the query.
        /// </summary>
        private static string GetAuthParameter(Uri uri)
        {
            foreach (var pair in uri.Query.TrimStart('?').Split('&'))
            {
                var parts = pair.Split(new[] { '=' }, 2);
                if (parts[0] == "auth")
                {
                    return parts.Length > 1 ? parts[1] : string.Empty;
                }
            }
            return null;
        }

        private static bool IsAuthRedirect(Uri uri)
        {
            return GetAuthParameter(uri) != null;
        }

        private void CoreWebView2_ProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
            Logger.Log($"Process failed: {e.ProcessFailedKind}", GetType(), LoggingLevel.Light);
            Logger.Log($"Reason: {e.Reason}", GetType(), LoggingLevel.Light);
            Logger.Log($"Description: {e.ProcessDescription}", GetType(), LoggingLevel.Light);
            Logger.Log($"ExitCode: {e.ExitCode}", GetType(), LoggingLevel.Light);
        }

        /// <summary>
        /// Relies on SignInWebBrowser_Navigating having set navigationUri for this navigation.
        /// </summary>
        private void SignInWebBrowser_Navigated(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {

            this.WebViewIsVisible = true;
            // Only logs the redirect; navigation continues normally.
            if (Regex.IsMatch(navigationUri.PathAndQuery, "freshen_password"))
            {
                Logger.Log(new Exception("FRESHEN PASSWORD - Client was redirected to freshen password."), GetType(), LoggingLevel.Medium);
            }


            // A query with an auth parameter hides the window, since Close is canceled.
            if (IsAuthRedirect(navigationUri))
            {
                this.Close();
            }
        }

        private void SignInWebBrowser_Navigating(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            // Stored for SignInWebBrowser_Navigated, whose event arguments carry no address.
            navigationUri = new Uri(e.Uri);
            // GetLeftPart(UriPartial.Path) drops the query, so the auth value it may carry is not
            // written to the log.
            Logger.Log($"Navigating to {navigationUri.GetLeftPart(UriPartial.Path)} via event", GetType(), LoggingLevel.Light);
            ReadToken(navigationUri);
        }

        private Uri navigationUri;

        private void ReadToken(Uri tokenUri)
        {
            // Takes the value of the auth parameter: ?auth=abc123 gives abc123; ?auth= gives an
            // empty string, which is logged and not saved.
            var token = GetAuthParameter(tokenUri);
            if (token != null)
            {
                // Hides the page as soon as an auth address starts loading, including when the
                // token is empty.
                this.WebViewIsVisible = false;

                if(string.IsNullOrEmpty(token))
                {
                    Logger.Log("No token was returned from RestAPI", GetType(), LoggingLevel.Light);
                    return;
                }

                CredentialManager.Instance.SaveManagerToken(token);
            }
        }
        #endregion

        #region Event Handlers 
        /// <summary>
        /// Canceling keeps the single Instance alive; Cancel, Later and the auth redirect all end
        /// here and only hide the window.
        /// </summary>
        private void SignInWindow_Closing(object sender, CancelEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            e.Cancel = true;
        }
        #endregion

        #region UI Event Handlers
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("Cancel button was pressed by the User", GetType(), LoggingLevel.Light);
            this.Close();
        }
        private void LaterButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("Later button was pressed by the User", GetType(), LoggingLevel.Light);
            this.Close();
        }
        #endregion
        /// <summary>
        /// Disposes the WebView2 control owned by this window; nothing in this class creates a new
        /// one.
        /// </summary>
        public void CleanUpWebViewProcess()
        {
            this.SignInWebBrowser.Dispose();
        }

        #region Property Change Events
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

    }
}
