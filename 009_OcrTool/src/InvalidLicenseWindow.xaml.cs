/*
 * Code-behind for a notice window whose only behaviour beyond loading its markup is closing when
 * OK is clicked.
 */
using System.Windows;

namespace OcrTool
{
    /// <summary>
    /// Interaction logic for InvalidLicenseMessageBox.xaml
    /// </summary>
    public partial class InvalidLicenseWindow : Window
    {
        public InvalidLicenseWindow()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
