using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Alchemy.Localization;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.Constants;
using SeltaBex.CourseControl;
using SeltaBex.SlideControl;

namespace SeltaBex.UI
{
    /// <summary>
    /// The course settings pane: the course's title, description and competencies for one locale,
    /// its language and manual advance. Every edit goes straight into the course data, which
    /// stores itself in the presentation (pres) and which the slide panes (svm) share.
    /// </summary>
    public partial class CourseSettings : UserControl
    {
        /// <summary>
        /// Shared with the slide panes. Every edit is written straight into this object.
        /// </summary>
        private readonly CourseData _courseData;
        /// <summary>
        /// The locale key that picks which entry of Titles, Descriptions and Comps this pane shows
        /// and edits.
        /// </summary>
        private readonly char _localeContext;
        private bool _loading;

        public CourseSettings(Presentation pres, CourseData courseData, SlideViewModel svm, char localeContext = 'A')
        {
            _courseData = courseData;
            _localeContext = localeContext;

            InitializeComponent();

            CourseSettingsHeader.Text = Translations.GetText("CourseSettings");
            CourseNameLabel.Text = Translations.GetText("CourseName");
            CourseDescLabel.Text = Translations.GetText("CourseDescriptionPlaceholder");
            CompsLabel.Text = Translations.GetText("CourseCompetenciesPlaceholder");
            ManAdvanceCheck.Content = Translations.GetText("ManualAdvance");
            // The combo holds display names, not keys. The entry with the empty key is left out,
            // and LoadData and LocaleCombo_SelectionChanged map between the two through the same
            // dictionary.
            LocaleCombo.ItemsSource = Locales.LocaleDictionary.Where(l => l.Key != string.Empty).Select(l => l.Value).ToList();

            LoadData();
            // This is subscribed only after the first load, so it reloads only on later changes.
            _courseData.PropertyChanged += CourseData_PropertyChanged;
        }

        private void CourseData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes this pane makes itself run under _loading. They don't reload, so the box the
            // user is typing in is not reset.
            if (!_loading)
            {
                // PropertyChanged may be raised off the UI thread. Invoke waits until the controls
                // are filled.
                if (Dispatcher.CheckAccess()) LoadData();
                else Dispatcher.Invoke(LoadData);
            }
        }

        private void LoadData()
        {
            // Setting Text raises TextChanged. _loading keeps those events from writing the same
            // values back.
            _loading = true;
            CourseNameTextBox.Text = _courseData.Titles[_localeContext];
            CourseDescTextBox.Text = _courseData.Descriptions[_localeContext];
            CompsTextBox.Text = _courseData.Comps[_localeContext];
            ManAdvanceCheck.IsChecked = _courseData.ManAdvance;
            // An unknown or null locale name leaves localeName null. That clears the combo's
            // selection, and the selection handler then returns early.
            Locales.LocaleDictionary.TryGetValue(_courseData.DefaultLocaleName ?? string.Empty, out var localeName);
            LocaleCombo.SelectedItem = localeName;
            _loading = false;
        }

        private void Edit(System.Action edit)
        {
            if (_loading)
                return;
            _loading = true;
            edit();
            _loading = false;
        }

        private void CourseNameTextBox_OnTextChanged(object sender, TextChangedEventArgs e) =>
            Edit(() => _courseData.Titles[_localeContext] = CourseNameTextBox.Text);

        private void CourseDescTextBox_OnTextChanged(object sender, TextChangedEventArgs e) =>
            Edit(() => _courseData.Descriptions[_localeContext] = CourseDescTextBox.Text);

        private void CompsTextBox_OnTextChanged(object sender, TextChangedEventArgs e) =>
            Edit(() => _courseData.Comps[_localeContext] = CompsTextBox.Text);

        private void ManAdvanceCheck_OnClick(object sender, RoutedEventArgs e) =>
            Edit(() => _courseData.ManAdvance = ManAdvanceCheck.IsChecked == true);

        private void LocaleCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (LocaleCombo.SelectedItem == null)
                return;
            // This is a reverse lookup by display name. If two locales share a name, the first one
            // wins. With no match, the key is the default.
            var locale = Locales.LocaleDictionary.FirstOrDefault(l => l.Value == LocaleCombo.SelectedItem.ToString()).Key;
            Edit(() => _courseData.DefaultLocale = locale);
        }
    }
}
