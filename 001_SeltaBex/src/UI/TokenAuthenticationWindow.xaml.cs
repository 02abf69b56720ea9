/*
 * Shows the result of token authentication, built from one error string. A null or empty message
 * means success: it shows the success title and check icon and collapses the body. Any other text
 * shows the failure title, the error icon and the message itself. Closing only hides the window,
 * and callers create a new one for each result.
 */
using System;
using System.Windows;
using Alchemy.Localization;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using SeltaBex.Help;
using Alchemy.Logging;
using System.ComponentModel;
using System.Windows.Forms.VisualStyles;

namespace SeltaBex.UI
{
    public partial class TokenAuthenticationWindow : Window
    {
        public string ErrorMessage { get; set; }
        private void UpdateUi()
        {
            Title = Translations.GetText("Authentication");

            // The body text is set even on success, where it stays empty and hidden.
            NewExportAlertBody.Text = ErrorMessage;

            if (string.IsNullOrEmpty(ErrorMessage))
            {
                AuthenticationAlertTitle.Text = Translations.GetText("AuthenticationSuccessful");

                // Hidden still reserves layout space, which is why the height below is also set to
                // 0.
                NewExportAlertBody.Visibility = Visibility.Hidden;

                BitmapImage bitmapImage = new BitmapImage(new Uri("Resources/check-decagram.png", UriKind.RelativeOrAbsolute));
                TokenAuthenticationIcon.Source = bitmapImage;

                // Status Label
                NewExportAlertBody.Height = 0;
            }

            else
            {
                AuthenticationAlertTitle.Text = Translations.GetText("AuthenticationFailed");

                NewExportAlertBody.Visibility = Visibility.Visible;

                BitmapImage bitmapImage = new BitmapImage(new Uri("Resources/ic-error-outline-g.png", UriKind.RelativeOrAbsolute));
                TokenAuthenticationIcon.Source = bitmapImage;

                // Status Label
                NewExportAlertBody.Height = Double.NaN;
            }
        }

        public TokenAuthenticationWindow(String ErrorMessage)
        {
            InitializeComponent();
            // Must be assigned before Setup, because UpdateUi reads it.
            this.ErrorMessage = ErrorMessage;
            Setup();

            Closing += TokenAuthenticationWindow_Closing;
            Topmost = true; // Set Topmost to true here

        }

        private void TokenAuthenticationWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Visibility = Visibility.Hidden;
            // Cancelling means CloseButton_Click also just hides the window.
            e.Cancel = true;
        }

        private void Setup()
        {
            UpdateUi();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
