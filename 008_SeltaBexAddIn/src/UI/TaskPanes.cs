using Microsoft.Office.Tools;
using SeltaBex.CourseControl;
using SeltaBex.SlideControl;

namespace SeltaBexAddIn.UI
{
    /// <summary>
    /// The panes of one PowerPoint window, with the slide view model and course data they show.
    /// </summary>
    internal class TaskPanes
    {
        internal SlideViewModel Svm;
        internal CourseData CData;
        internal SettingsControl SSettings;
        internal CustomTaskPane SSettingsPane;
        internal SettingsControl CSettings;
        internal CustomTaskPane CSettingsPane;
        internal ExportMessage ExportMessage;
        internal CustomTaskPane ExportMessagePane;
    }
}
