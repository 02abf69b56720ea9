/*
 * Asks for an authentication token and exchanges it for a long-life token. The exchange goes
 * through RestService.GetLongLifeToken, using the manager URL from CredentialManager.
 * SubmitButton_Click drives the flow. It reports no network, an invalid token, an expired token or
 * success, each in a new TokenAuthenticationWindow, and saves the token id only on success. One
 * instance is created when the type initializes. Closing only hides it, so the same window is
 * reused.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using Alchemy.Localization;
using Alchemy.Logging;
using Microsoft.Win32;
using SeltaBex.Helpers;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using SeltaBex.Rest;
using Alchemy.RestApi.Models;
using Alchemy.RestApi.Interfaces;
using System.Net;
using SeltaBex.Help;

namespace SeltaBex.UI
{
    public partial class TokenWindow : Window
    {
        /// <summary>
        /// Created eagerly on first use of the class; because closing is cancelled, this window is
        /// hidden and reshown rather than recreated.
        /// </summary>
        public static TokenWindow Instance { get; } = new TokenWindow();
        private readonly RestService _restService;

        private void UpdateUi()
        {
            Title = Translations.GetText("Authentication");
            SetupHeadingTextBlock.Text = Translations.GetText("TokenAuthenticationRequired");
        }

        /// <summary>
        /// Written only by AuthenticateTokenHelpCenterButton_Click just before it is used.
        /// </summary>
        private string _HelpCenterURLForShortLiveToken = "";
        public TokenWindow()
        {
            InitializeComponent();
            _restService = new RestService();
            UpdateUi();

            Closing += TokenWindow_Closing;
            Topmost = true;
        }

        private void TokenWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Visibility = Visibility.Hidden;
            e.Cancel = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("User clicked on Cancel Button", GetType(), LoggingLevel.Verbose);
            this.Close();
        }

        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Checked first so no request is made when no network interface is up.
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log($"Lost Internet Connection/No Internet Connection", GetType(), LoggingLevel.Verbose);
                    var NetworkAlert = new TokenAuthenticationWindow(Translations.GetText("NoInternetConnection"));
                    NetworkAlert.Show();
                    return;
                }

                // Read before the empty-text check, so an empty box still fetches the URL and then
                // returns without any message.
                string managerurl = CredentialManager.Instance.GetManagerUrl();
                if (string.IsNullOrEmpty(TokenTextBox.Text))
                {
                    return;
                }
                AuthenticationToken body = new AuthenticationToken()
                {
                    token = TokenTextBox.Text
                };
                HttpStatusCode error;
                string stringResult;
                IErrorResponse errorResponse;
                // error, stringResult and errorResponse are received but not examined here; only
                // whether the returned object is null decides the outcome.
                var llt = _restService.GetLongLifeToken(managerurl, body, out error, out stringResult, out errorResponse);

                if (llt != null)
                {
                    // A result with an empty id falls through with no window and no log entry.
                    if (!string.IsNullOrEmpty(llt.id))
                    {
                        // Built before the expiry check but shown only on the success path.
                        TokenAuthenticationWindow successWindow = new TokenAuthenticationWindow("");
                        // An expired token opens the expired window and returns before anything is
                        // saved; a conversion failure goes to the catch below.
                        if (CheckExpiredToken(Convert.ToDateTime(llt.expiration_date)))
                        {
                            Logger.Log($"Token expired", GetType(), LoggingLevel.Verbose);
                            var expiredWindow = new TokenAuthenticationWindow(Translations.GetText("ExpiredToken"));
                            expiredWindow.Show();
                            return;
                        }
                        // Save returned long life token to credentials manager and close token screen
                        CredentialManager.Instance.SaveManagerToken(llt.id);
                        Logger.Log($"Long life token successfully created", GetType(), LoggingLevel.Verbose);
                        successWindow.Show();
                        // Close only hides this window, through TokenWindow_Closing.
                        this.Close();
                    }
                }
                else
                {
                    Logger.Log($"Long life token creation failed", GetType(), LoggingLevel.Verbose);
                    var invalidWindow = new TokenAuthenticationWindow(Translations.GetText("InvalidToken"));
                    invalidWindow.Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged at Info and the user gets no result window.
                Logger.Log(ex, GetType(), LoggingLevel.Info);
            }
        }

        /// <summary>
        /// Expired means strictly before the current local time: a token expiring at 10:00 is
        /// expired at 10:00:01 but not at exactly 10:00.
        /// </summary>
        private bool CheckExpiredToken(DateTime _tokendate)
        {
            bool result = false;
            var datetimenow = DateTime.Now;
            var tokendate = _tokendate;

            if (datetimenow > tokendate)
            {
                result = true;
            }

            return result;
        }

        private void PasteButton_Click(object sender, RoutedEventArgs e)
        {
            Logger.Log("User clicked on Paste Token Button", GetType(), LoggingLevel.Verbose);
            var contents = string.Empty;
            // A clipboard without text clears the box instead of leaving the previous token.
            if (System.Windows.Clipboard.ContainsText())
            {
                contents = System.Windows.Clipboard.GetText();
            }

            TokenTextBox.Text = contents;
        }

        private void AuthenticateTokenHelpCenterButton_Click(object sender, RoutedEventArgs e)
        {
            // The fixed help-article address is set on each click and passed as the argument to
            // the browser path from CreatorHelp.GetDefaultBrowserPath.
            _HelpCenterURLForShortLiveToken = "https://help.example/hc/en-us/articles/authenticating-credentials-in-creator";

            if (!string.IsNullOrEmpty(_HelpCenterURLForShortLiveToken))
                Process.Start(CreatorHelp.GetDefaultBrowserPath(), _HelpCenterURLForShortLiveToken);
        }
    }
}
