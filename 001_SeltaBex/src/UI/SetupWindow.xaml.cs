/*
 * Collects and tests a server address before sign-in. The window exists once, through Instance,
 * and closing only hides it. Each time it becomes visible it clears the error text and reloads the
 * stored address. Next and the token link both send a test request to the scrubbed address. On an
 * OK status the address is saved, this window hides and SignInWindow or TokenWindow is shown;
 * otherwise a localized error appears. Next also decides whether SignInWindow uses an installed
 * WebView2 runtime or its fixed-version copy.
 */
namespace SeltaBex.UI
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Net;
    using System.Windows.Media;
    using System;
    using Alchemy.RestApi.Interfaces;
    using System.Windows.Threading;
    using Microsoft.Win32;
    using System.Windows.Input;
    using System.ComponentModel;
    using SeltaBex.Constants;
    using SeltaBex.Helpers;
    using SeltaBex.Rest;
    using Alchemy.Logging;
    using Microsoft.Web.WebView2.Core;

    /// <summary>
    /// Interaction logic for SetupWindow.xaml
    /// </summary>
    public partial class SetupWindow : Window
    {
        /// <summary>
        /// Created when the type is first used; the constructor reads the stored address at that
        /// point.
        /// </summary>
        public static SetupWindow Instance { get; } = new SetupWindow();

        private SeltaBex.Constants.LoginType _loginType;
        /// <summary>
        /// The setter refreshes the title and buttons only when the value changes; assigning the
        /// same value does nothing.
        /// </summary>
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
        /// Both handled login types show Cancel and hide Later; any other value leaves the title,
        /// heading and buttons as they were.
        /// </summary>
        private void UpdateUi()
        {
            switch (LoginType)
            {
                case SeltaBex.Constants.LoginType.Translation:
                    Title = Alchemy.Localization.Translations.GetText("OnlineTranslation");
                    SetupHeadingTextBlock.Text = Alchemy.Localization.Translations.GetText("SignInToUseFeatures");
                    LaterButton.Visibility = Visibility.Hidden;
                    CancelButton.Visibility = Visibility.Visible;
                    break;
                case SeltaBex.Constants.LoginType.DownloadAndImport:
                    Title = Alchemy.Localization.Translations.GetText("DownloadAlchemyCourses");
                    SetupHeadingTextBlock.Text = Alchemy.Localization.Translations.GetText("SignInToUseFeatures");
                    LaterButton.Visibility = Visibility.Hidden;
                    CancelButton.Visibility = Visibility.Visible;
                    break;
                
            }
        }
        #region Constructor
        /// <summary>
        /// Setup calls UpdateUi once, so the starting LoginType is shown even though the setter
        /// only reacts to changes.
        /// </summary>
        public SetupWindow()
        {
            InitializeComponent();
            this.Setup();
            this.RefreshCredentials();
            this.IsVisibleChanged += SetupWindow_IsVisibleChanged;
            this.Closing += SetupWindow_Closing;
            this.Topmost = true;
        }

        #endregion

        #region Event Handlers 
        /// <summary>
        /// Canceling the close and hiding keeps the single Instance alive; Cancel, Later and both
        /// success paths end here through Close.
        /// </summary>
        private void SetupWindow_Closing(object sender, CancelEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            e.Cancel = true;
        }
        #endregion

        #region Core Methods
        private void Setup()
        {
            //Sets the textbox if the supported url's key was found
            CustomerNameTextBox.Text = CredentialManager.Instance.GetManagerUrl();
            UpdateUi();
        }
        /// <summary>
        /// Text that was typed but not saved is replaced by the stored address, and any earlier
        /// error is cleared.
        /// </summary>
        private void RefreshCredentials()
        {
            ErrorTextBox.Text = string.Empty;
            // URL
            this.CustomerNameTextBox.Text = CredentialManager.Instance.GetManagerUrl();
        }

        #endregion

        #region Property Change Events

        /// <summary>
        /// Runs on both showing and hiding, so the stored address is reloaded each time.
        /// </summary>
        private void SetupWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.RefreshCredentials();
        }

        private void CustomerNameTextBox_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            ErrorTextBox.Text = string.Empty;
        }
        #endregion

        #region UI Events

        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("User clicked on Next Button", GetType(), LoggingLevel.Light);
            // The test request below runs synchronously on the UI thread, so the wait cursor stays
            // until it returns and is reset at the end.
            Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

            string managerUrl = ClientUrlHelper.ScrubUrl(this.CustomerNameTextBox.Text);
     
            RestService rest = new RestService();
            HttpStatusCode httpStatusCode;
            string resultMessage;
            IErrorResponse error;
                rest.GetLocalesTunable(managerUrl, out httpStatusCode, out resultMessage, out error);
            // The WebView choice is set before SignInWindow is shown, because its load handler
            // reads UseWebviewEvergreen when it creates the browser environment.
            SignInWindow.Instance.UseWebviewEvergreen = true;
            if (!IsWebView2Installed())
            {
                // IF there is no evergreen version of webview we need to launch with fixed version
                Logger.Log("Unable to find a Evergreen verison of WebView, using Fixed Version", GetType(), LoggingLevel.Light);
                SignInWindow.Instance.UseWebviewEvergreen = false;
            }

            if (httpStatusCode == HttpStatusCode.OK)
            {
                Logger.Log("Successfully established test connection to " + managerUrl, GetType(), LoggingLevel.Light);
                // The address is saved before SignInWindow is shown, since that window reads the
                // stored address when it becomes visible and builds its login page from it.
                this.SaveManagerUrl(managerUrl);
                this.Close();
                
                // Passing LoginType makes SignInWindow show the same title and buttons as this
                // window.
                SignInWindow.Instance.LoginType = LoginType;
                if (SignInWindow.Instance.Visibility != Visibility.Visible)
                {
                    SignInWindow.Instance.Show();
                }
            }
            else
            {
                Logger.Log("Unable to establish test connection to " + managerUrl, GetType(), LoggingLevel.Light);
                this.SetErrorMessage(Alchemy.Localization.Translations.GetText("UnableToConnectCheckNetworkSettingsOrUrl"), true);
            }

            Mouse.OverrideCursor = System.Windows.Input.Cursors.Arrow;
        }

        /// <summary>
        /// The error flag only picks the text color: an error color when true, the normal text
        /// color when false.
        /// </summary>
        private void SetErrorMessage(string errorMessage, bool error)
        {
            ErrorTextBox.Text = errorMessage;
            
            if (error)
                ErrorTextBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom( "#d0021b" );
            else
                ErrorTextBox.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#212121");

            ErrorTextBox.UpdateLayout();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("User clicked on Cancel Button", GetType(), LoggingLevel.Light);
            this.Close();
        }
        private void LaterButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("User clicked on Later Button", GetType(), LoggingLevel.Light);
            this.Close();
        }


        private void AuthenticateTokenButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("User clicked on Authenticate Token Text", GetType(), LoggingLevel.Light);


            string managerUrl = ClientUrlHelper.ScrubUrl(this.CustomerNameTextBox.Text);
            RestService rest = new RestService();
            HttpStatusCode httpStatusCode;
            string resultMessage;
            IErrorResponse error;
            // Same connection test as Next, but on success the token window opens and the WebView
            // choice and cursor are left untouched.
            rest.GetLocalesTunable(managerUrl, out httpStatusCode, out resultMessage, out error);
            if (httpStatusCode == HttpStatusCode.OK)
            {
                Logger.Log("Successfully established test connection to " + managerUrl, GetType(), LoggingLevel.Light);
                this.SaveManagerUrl(managerUrl);
                this.Close();

                if (TokenWindow.Instance.Visibility != Visibility.Visible)
                {
                    TokenWindow.Instance.Show();
                }
            }
            else
            {
                Logger.Log("Unable to establish test connection to " + managerUrl, GetType(), LoggingLevel.Light);
                this.SetErrorMessage(Alchemy.Localization.Translations.GetText("UnableToConnectCheckNetworkSettingsOrUrl"), true);
            }
        }

        private void SaveManagerUrl(string managerUrl)
        {
            CredentialManager.Instance.SaveManagerUrl(managerUrl);
            Logger.Log("Saved manager URL: " + managerUrl, GetType(), LoggingLevel.Light);
        }

        /// <summary>
        /// Passing null asks for the version of an installed runtime; any exception, such as when
        /// none is found, leaves the result empty.
        /// </summary>
        public string GetWebViewVersion()
        {
            string version = string.Empty;
            try
            {
                version = CoreWebView2Environment.GetAvailableBrowserVersionString(null);
            }
            catch (Exception)
            {
                // verison is already empty string
            }
            return version;
        }

        /// <summary>
        /// An empty version string counts as no installed runtime, which makes Next fall back to
        /// the fixed-version copy.
        /// </summary>
        public bool IsWebView2Installed()
        {
            return !string.IsNullOrEmpty(GetWebViewVersion());
        }
        #endregion
    }
}
