/*
 * Lets the user enter a license key, which is saved to user settings and then checked. A valid key
 * is applied and closes the window. An invalid key outlines the text box and opens an error
 * notice. On load, the close item in the system menu is grayed out.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Navigation;
using IronOcr;

using OcrTool.Properties;

namespace OcrTool
{
    /// <summary>
    /// Interaction logic for LicenseKeyWindow.xaml
    /// </summary>
    public partial class LicenseKeyWindow : Window
    {
        [DllImport("user32.dll")] private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")] private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
        /// <summary>
        /// These are the Win32 system-menu command for close and the flag that grays a menu item,
        /// both passed to EnableMenuItem.
        /// </summary>
        private const uint SC_CLOSE = 0xF060;
        private const uint MF_GRAYED = 0x1;

        public ICommand OnClickOK { get; private set; }

        public LicenseKeyWindow()
        {
            // The command is created before InitializeComponent, and DataContext = this lets
            // bindings reach OnClickOK.
            OnClickOK = new RelayCommand(OnClickAction, CanOnClick);

            InitializeComponent();
            DataContext = this;
        }

        public bool CanOnClick()
        {
            return true;
        }

        public void OnClickAction()
        {
            // The key is saved before validation, so an invalid entry is kept as well and
            // reappears the next time the window loads.
            Settings.Default["IronOcrLicenseKey"] = LicenseTextBox.Text;
            Settings.Default.Save();

            if (IronOcr.License.IsValidLicense(LicenseTextBox.Text))
            {
                License.LicenseKey = LicenseTextBox.Text;
                InvalidKeyBorder.BorderThickness = new Thickness(0);
                this.Close();
            }
            else
            {
                InvalidKeyBorder.BorderThickness = new Thickness(1);
                InvalidLicenseWindow invalidLicenseWindow = new InvalidLicenseWindow();
                // Show is non-modal, so this window stays open for another attempt.
                invalidLicenseWindow.Show();
            }
        }

        private void LicenseKeyWindow_OnLoaded(object sender, RoutedEventArgs e)
        {
            LicenseTextBox.Text = Settings.Default.IronOcrLicenseKey;
            
            // By the time Loaded fires, the native window handle exists, so the system menu can be
            // fetched here.
            IntPtr hWnd = new WindowInteropHelper(this).Handle;
            IntPtr hMenu = GetSystemMenu(hWnd, false);
            EnableMenuItem(hMenu, SC_CLOSE, MF_GRAYED);
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // UseShellExecute hands the URL to the system's default handler, and marking the event
            // handled stops further navigation processing.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
            e.Handled = true;
        }
    }
}
