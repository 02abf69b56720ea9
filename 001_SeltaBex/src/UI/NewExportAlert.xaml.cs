/*
 * Shows a one-time, topmost modal notice, gated by a flag that Helpers.RegistryManager reads and
 * stores. NewExportPopUpCheckAndShow is the entry point. It returns at once if the flag is already
 * set. Otherwise it builds the shared Instance on first use and shows it modally. The flag is
 * written as the window closes, whichever way it is closed.
 */
using System;
using System.Windows;
using Alchemy.Localization;
using System.Windows.Controls;
using SeltaBex.Help;
using Alchemy.Logging;
using System.ComponentModel;

namespace SeltaBex.UI
{
    public partial class NewExportAlert : Window
    {
        public static NewExportAlert Instance { get; set; }
        public static void NewExportPopUpCheckAndShow()
        {
            // Once SetupWindow_Closing has stored the flag, later calls stop here.
            if (Helpers.RegistryManager.GetNewExportPopUpShown())
            {
                return;
            }

            if (Instance == null)
            {
                Instance = new NewExportAlert();
            }

            // ShowDialog blocks until the user closes the window, so Activate runs only after
            // that.
            Instance.ShowDialog();
            Instance.Activate();
        }
        private void UpdateUi()
        {
            Title = Translations.GetText("NewInAlchemyCreator");
        }

        public NewExportAlert()
        {
            InitializeComponent();
            Setup();

            Closing += SetupWindow_Closing;
            Topmost = true;
        }

        private void SetupWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetNewExportPopShownKey();
        }

        private void Setup()
        {
            UpdateUi();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// A failure to write the flag is logged at Info and swallowed, so closing is never
        /// blocked; the flag stays unset, so the next check shows the notice again.
        /// </summary>
        public void SetNewExportPopShownKey()
        {
            try
            {
                Helpers.RegistryManager.SetNewExportPopUpShown();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType(), LoggingLevel.Info);
            }
        }
    }
}
