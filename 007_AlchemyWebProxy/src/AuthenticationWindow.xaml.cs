/*
 * Collects a proxy user name and password, checks them against the system web proxy and exposes
 * the outcome through UserName, Password and StoreAuthentication. The caller reads these
 * properties after ShowDialog returns. OK closes the window only once the credentials pass a live
 * check; Cancel clears all three properties.
 */
#region Using Statements

using System.Net;
using System.Net.Cache;
using System.Security;
using System.Windows;
using Alchemy.Cryptography;
using Alchemy.Localization;
using Alchemy.Logging;
using Microsoft.Win32;

#endregion

namespace Alchemy.WebProxy
{
    public partial class AuthenticationWindow
    {
        /*****************************************************************************
         * Private Fields
         *****************************************************************************/

        private readonly CommonWebProxy _commonWebProxy;

        /*****************************************************************************
         * Constructors
         *****************************************************************************/

        public AuthenticationWindow()
        {
            InitializeComponent();
            _commonWebProxy = new CommonWebProxy();
            WebProxyUserNameTextBox.Focus();
        }

        /*****************************************************************************
         * Event Handlers
         *****************************************************************************/

        // Cancel button clicked
        private void WebProxyCancelButton_Click(object sender, RoutedEventArgs e)
        {
            StoreAuthentication = false;
            // GetWebProxy returns the proxy without credentials when UserName is blank, so the
            // null here acts as the cancel signal.
            UserName = null;
            Password = null;
            Close();
        }

        private void WebProxyOkButton_Click(object sender, RoutedEventArgs e)
        {
            // The wait cursor covers the blocking HEAD request made during validation. It is reset
            // at the end of every path.
            Cursor = System.Windows.Input.Cursors.Wait;
            ErrorTextBox.Text = string.Empty;
            // Both fields must be non-blank. Otherwise no request is sent and the same message is
            // shown as for rejected credentials.
            if (string.IsNullOrWhiteSpace(WebProxyUserNameTextBox.Text) || string.IsNullOrWhiteSpace(WebProxyPasswordBox.Password))
                ErrorTextBox.Text = Translations.GetText("BadCredentialsMessage");
            else
            {
                UserName = WebProxyUserNameTextBox.Text;
                Password = new SecureString();
                foreach (var c in WebProxyPasswordBox.Password.ToCharArray()) Password.AppendChar(c);

                // Called without a url, so CommonWebProxy's DefaultUrl is used. Any exception
                // there is logged and yields false.
                if (_commonWebProxy.ValidWebProxy(UserName, Password))
                {
                    // IsChecked is a nullable bool; an indeterminate (null) state counts as not
                    // storing.
                    if (WebProxyStoreAuthenticationCheckBox.IsChecked != null && (bool)WebProxyStoreAuthenticationCheckBox.IsChecked)
                        StoreAuthentication = true;
                    else
                        StoreAuthentication = false;
                    Close();
                }
                else
                {
                    // UserName and Password keep the rejected values until the next attempt or
                    // Cancel.
                    WebProxyUserNameTextBox.SelectAll();
                    WebProxyUserNameTextBox.Focus();
                    ErrorTextBox.Text = Translations.GetText("BadCredentialsMessage");
                }
            }

            Cursor = System.Windows.Input.Cursors.Arrow;
        }

        /*****************************************************************************
         * Properties
         *****************************************************************************/

        public bool StoreAuthentication { get; set; }
        public string UserName { get; set; }
        public SecureString Password { get; set; }
    }
}
