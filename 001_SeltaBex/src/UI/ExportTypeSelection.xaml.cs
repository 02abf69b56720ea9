using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using Microsoft.Office.Interop.PowerPoint;
using Alchemy.Localization;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for ExportTypeSelection.xaml
    /// </summary>
    public partial class ExportTypeSelection
    {

        public static ExportTypeSelection Instance { get; set; }

        private static CourseControl.CourseData _coursedata;
        private static Microsoft.Office.Interop.PowerPoint.Presentation _pres;

        /// <summary>
        /// List of export options
        /// </summary>
        public enum ExportTypes
        {
            Course,
            Script,
            Cancel
        }

        public static ExportTypes ExportSelection { get; set; }

        /// <summary>
        /// Sets the parameters and visibility for the Export USer Selection window
        /// </summary>
        public static void ExportTypeSelectionShow(CourseControl.CourseData coursedata, Microsoft.Office.Interop.PowerPoint.Presentation pres)
        {
            // One dialog is created lazily and reused. Every call resets the choice to Cancel, so
            // closing without picking an option reads as Cancel.
            if (Instance == null)
            {
              Instance = new ExportTypeSelection();

            }
            _pres = pres;
            _coursedata = coursedata;
            ExportSelection = ExportTypes.Cancel;

            // ReSharper disable once PossibleNullReferenceException
            Instance.ShowDialog();

            // ShowDialog blocks until the dialog is hidden, so this runs only after the user has
            // chosen.
            Instance.Activate();
        }

        /// <summary>
        /// Update the Ui Language if the language has been changed.
        /// </summary>
        private void UpdateUi()
        {
         
            // ReSharper disable once PossibleNullReferenceException
            Title = Translations.GetText("ExportAlchemyCreator");


        }

        public ExportTypeSelection()
        {
            InitializeComponent();

            UpdateUi();

            Closing += SetupWindow_Closing;

            Topmost = true;
            
        }



        /// <summary>
        /// For some reason it wants to close the whole application if you close the window.
        /// Over riding the close window function here so the window is just hidden instead. 
        /// </summary>
        private void SetupWindow_Closing(object sender, CancelEventArgs e)
        {

            // ReSharper disable once PossibleNullReferenceException
            Visibility = Visibility.Hidden;
            // Cancelling keeps the shared Instance reusable. Hiding the window also ends the
            // ShowDialog call that is waiting.
            e.Cancel = true;

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void ExportCourseButton_Click(object sender, RoutedEventArgs e)
        {
            // Course export has been selected
            ExportSelection = ExportTypes.Course;
            // The choice is stored before closing because the caller reads ExportSelection once
            // ShowDialog returns.
            Close();

            // This dialog opens from inside the click handler, after the selection window is
            // hidden.
            var exportCourseDialog = new ExportCourseDialog(_coursedata, _pres, 'A');
            exportCourseDialog.ShowDialog();
            exportCourseDialog.Activate();
        }
        private void ExportScriptButton_Click(object sender, RoutedEventArgs e)
        {
            // Local script only has been selected
            ExportSelection = ExportTypes.Script;
            Close();


        }
    }
}
