/*
 * Starts the application by creating the main window with the command-line arguments and showing
 * it.
 */
using System.Windows;
using Alchemy.Logging;

namespace Alchemy.CoursePreviewer
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            MainWindow mainWindow = new MainWindow(e.Args);
            mainWindow.Show();
        }
    }
}
