/*
 * Shows a one-time, topmost modal notice for the NewInCreator620 flag read and written through
 * Helpers.RegistryManager. NewExportPopUpCheckAndShow returns early when the flag is set.
 * Otherwise it creates the shared Instance if needed and shows it modally. Closing the window by
 * any route, including CloseButton_Click, records the flag through SetNewExportPopShownKey.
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
    public partial class NewInCreator620Alert : Window
    {
        public static NewInCreator620Alert Instance { get; set; }
        public static void NewExportPopUpCheckAndShow()
        {
            // Only a stored flag stops the dialog; the flag is set in SetupWindow_Closing and
            // never from this method.
            if (Helpers.RegistryManager.GetNewInCreator620Shown())
            {
                return;
            }

            if (Instance == null)
            {
                Instance = new NewInCreator620Alert();
            }

            // Execution waits here until the window is closed, and only then reaches Activate.
            Instance.ShowDialog();
            Instance.Activate();
        }
        private void UpdateUi()
        {
            Title = Translations.GetText("NewInAlchemy620WindowTitle");
        }

        public NewInCreator620Alert()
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
        /// Writes the NewInCreator620 flag, not the export flag its name suggests; errors are
        /// logged at Info and ignored, leaving the notice to appear again next time.
        /// </summary>
        public void SetNewExportPopShownKey()
        {
            try
            {
                Helpers.RegistryManager.SetNewInCreator620Shown();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType(), LoggingLevel.Info);
            }
        }
    }
}
