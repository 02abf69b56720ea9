/*
 * Shows the EULA as a modal dialog. Accepting records the executing assembly's version through
 * RegistryManager and returns a true DialogResult. Rejecting returns false.
 */
using System.Reflection;
using System.Windows;
using SeltaBex.Helpers;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for EulaAgreementWindow.xaml
    /// </summary>
    public partial class EulaAgreementWindow : Window
    {
        public EulaAgreementWindow()
        {
            InitializeComponent();
        }

        private void AcceptButton_Click(object sender, RoutedEventArgs e)
        {
            RegistryManager.SetEula(Assembly.GetExecutingAssembly().GetName().Version.ToString());

            DialogResult = true;
            Close();
        }

        private void RejectButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
