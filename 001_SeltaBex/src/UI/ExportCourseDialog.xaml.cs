/*
 * Collects the course name, description, competencies, manual-advance flag and default language
 * before export, and edits the shared CourseData in place as the user types. Each time the window
 * becomes visible it reloads CourseData and refreshes the fields. Closing only hides the window,
 * and it records a Cancel export selection unless Export passed validation. The description and
 * competency boxes show placeholder text while empty, and that text is not copied into CourseData.
 * Export requires a name and a chosen language, and it asks for confirmation when optional fields
 * still show their placeholders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Alchemy.Localization;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.CourseControl;
using SeltaBex.Helpers;
using SeltaBex.Constants;

namespace SeltaBex.UI
{
    /// <summary>
    ///     Interaction logic for ExportCourseDialog.xaml
    /// </summary>
    public partial class ExportCourseDialog : Window, INotifyPropertyChanged
    {
        private readonly Presentation _pres;
        private readonly CourseData _courseData;

        private readonly string _courseNameTextDefault;
        private readonly string _courseDescriptionTextDefault;
        private readonly string _courseCompetenciesTextDefault;

        /// <summary>
        /// Key used to index the Titles, Descriptions and Comps maps of CourseData; every read and
        /// write for the text boxes goes through this one key.
        /// </summary>
        private readonly char _localeContext;

        /// <summary>
        /// Set only after both validation steps pass. The Closing handler checks it to decide
        /// whether the close counts as a cancel, and it is reset each time the window is shown.
        /// </summary>
        private bool _exportButtonClicked;

        public ExportCourseDialog(CourseData courseData, Presentation pres, char localeContext = 'A')
        {
            Title = Translations.GetText("ExportAlchemyCreatorCourse");

            _courseNameTextDefault = Translations.GetText("Course Name");
            _courseDescriptionTextDefault = Translations.GetText("CourseDescriptionPlaceholder");
            _courseCompetenciesTextDefault = Translations.GetText("CourseCompetenciesPlaceholder");

            _courseData = courseData;

            _pres = pres;
            _localeContext = localeContext;

            _exportButtonClicked = false;

            // InitializeComponent must run before the helpers below, because they use named
            // controls created from XAML.
            InitializeComponent();
            InitializeTextFields();
            BuildLocaleList();
            SetDefaultLocale();

            // The closing handler hides the window instead of letting it close, so this dialog
            // instance is reused.
            Closing += SetupWindow_Closing;
            IsVisibleChanged += OnIsVisibleChanged;

            Topmost = true;
        }

        public List<string> LocaleListSource { get; private set; }

        #region Private Members

        /// <summary>
        /// Placeholders are assigned before the TextChanged handlers are attached, so the initial
        /// placeholder text never triggers a write into CourseData.
        /// </summary>
        private void InitializeTextFields()
        {
            // course desc placeholder
            CourseDescTextBox.Text = _courseDescriptionTextDefault;
            CourseDescTextBox.GotFocus += RemoveCourseDescriptionText;
            CourseDescTextBox.LostFocus += AddCourseDescriptionText;
            CourseDescTextBox.TextChanged += CourseDescTextBox_OnTextChanged;

            // comps placeholder
            CompsTextBox.Text = _courseCompetenciesTextDefault;
            CompsTextBox.GotFocus += RemoveCourseCompetenciesText;
            CompsTextBox.LostFocus += AddCourseCompetenciesText;
            CompsTextBox.TextChanged += CompsTextBox_OnTextChanged;

            CourseNameTextBox.TextChanged += CourseNameTextBox_OnTextChanged;
        }

        /// <summary>
        /// Copies the current locale's values from CourseData into the controls. Empty values fall
        /// back to placeholders, and the checkbox is changed only when it differs from ManAdvance.
        /// </summary>
        private void GetText()
        {
            SetTextBoxValue(CourseNameTextBox, _courseData.Titles[_localeContext], _courseNameTextDefault);
            SetTextBoxValue(CourseDescTextBox, _courseData.Descriptions[_localeContext], _courseDescriptionTextDefault);
            SetTextBoxValue(CompsTextBox, _courseData.Comps[_localeContext], _courseCompetenciesTextDefault);

            if (ManAdvanceCheck != null && ManAdvanceCheck.IsChecked != _courseData.ManAdvance)
            {
                ManAdvanceCheck.IsChecked = _courseData.ManAdvance;
            }
        }

        /// <summary>
        /// Returns without assigning when the box already shows the value, which avoids a
        /// TextChanged that would write the same text back. Example: an empty description sets the
        /// box to the description placeholder, which the description TextChanged handler then
        /// ignores.
        /// </summary>
        private void SetTextBoxValue(TextBox textBox, string value, string defaultValue)
        {
            if (textBox == null || textBox.Text.Equals(value))
            {
                return;
            }

            // if there's a value, use it,
            // else use the placeholder text
            textBox.Text = string.IsNullOrEmpty(value)
                ? defaultValue
                : value;
        }

        /// <summary>
        /// Fills the combo's source with the display names (the dictionary values) of
        /// Locales.LocaleDictionary, in enumeration order, and raises change notification so
        /// bindings pick up the new list.
        /// </summary>
        private void BuildLocaleList()
        {
            LocaleListSource = new List<string>();

            foreach (var locale in Locales.LocaleDictionary)
            {
                LocaleListSource.Add(locale.Value);
            }

            OnPropertyChanged("LocaleListSource");
        }

        private void SetDefaultLocale()
        {
            // The combo holds display names, so the course's locale key is mapped to its name
            // before it is selected.
            LocaleCombo.SelectedItem = Locales.LocaleDictionary[_courseData.DefaultLocale];
            OnPropertyChanged("LocaleListSource");
        }

        /// <summary>
        /// Returns one line for each missing required field, or an empty string when both are
        /// present. Example: a name still equal to the placeholder and a combo still on the
        /// choose-language entry give two lines, and Trim drops the final line break.
        /// </summary>
        private string ValidateRequiredFields()
        {
            var message = new StringBuilder();

            // course name and course locale are
            // an inherent requirement of the course
            if (CourseNameTextBox.Text.Equals(Translations.GetText("Course Name"))
                || string.IsNullOrEmpty(CourseNameTextBox.Text))
            {
                message.AppendLine(Translations.GetText("PleaseIncludeTheCourseName"));
            }

            if (LocaleCombo.SelectedItem.Equals(Translations.GetText("ChooseLanguageCapitalized")))
            {
                message.AppendLine(Translations.GetText("PleaseSelectACourseLanguage"));
            }

            return message.ToString().Trim();
        }

        /// <summary>
        /// Uses the same pattern for optional fields: a box that still shows its placeholder counts
        /// as left empty.
        /// </summary>
        private string ValidateOptionalFields()
        {
            var message = new StringBuilder();

            if (CourseDescTextBox.Text.Equals(_courseDescriptionTextDefault))
            {
                message.AppendLine(
                    Translations.GetText("CourseDescriptionOptional"));
            }

            if (CompsTextBox.Text.Equals(_courseCompetenciesTextDefault))
            {
                message.AppendLine(
                    Translations.GetText("CourseCompetenciesOptional"));
            }

            return message.ToString().Trim();
        }

        /// <summary>
        /// Shows a TitleAndIconDialog owned by the PowerPoint application window. For optional
        /// warnings it offers Export and Cancel and returns true only when OK is chosen; a null
        /// result counts as false. Otherwise it shows an OK-only message and returns false.
        /// </summary>
        private bool ShowDialog(string title, string message, DialogIcon icon, bool isOptionalPopup)
        {
            var dialog = new TitleAndIconDialog();

            WindowOwnerHelper.SetWindowOwner(dialog, _pres.Application);


            if (isOptionalPopup)
            {
                var result = dialog.ShowModalOkCancel(Translations.GetText("Message"), title, message, icon,
                    Translations.GetText("Export"), Translations.GetText("Cancel"));

                return result.HasValue && result.Value == System.Windows.Forms.DialogResult.OK;
            }

            dialog.ShowModalOk(Translations.GetText("Message"), title, message, icon);
            return false;
        }

        /// <summary>
        /// The focus handlers below clear a placeholder when the box gets focus. When the box loses
        /// focus while blank or whitespace-only, they put the placeholder back.
        /// </summary>
        private void RemoveCourseDescriptionText(object sender, RoutedEventArgs e)
        {
            if (CourseDescTextBox.Text.Equals(_courseDescriptionTextDefault))
            {
                CourseDescTextBox.Text = string.Empty;
            }
        }

        private void AddCourseDescriptionText(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(CourseDescTextBox.Text))
            {
                CourseDescTextBox.Text = _courseDescriptionTextDefault;
            }
        }

        private void RemoveCourseCompetenciesText(object sender, RoutedEventArgs e)
        {
            if (CompsTextBox.Text.Equals(_courseCompetenciesTextDefault))
            {
                CompsTextBox.Text = string.Empty;
            }
        }

        private void AddCourseCompetenciesText(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(CompsTextBox.Text))
            {
                CompsTextBox.Text = _courseCompetenciesTextDefault;
            }
        }

        #endregion

        #region Private Event Handlers

        /// <summary>
        /// Showing the window again resets the export flag and reloads CourseData before refreshing
        /// the controls, so the fields reflect current course data.
        /// </summary>
        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (IsVisible)
            {
                _exportButtonClicked = false;
                _courseData.GetData();

                GetText();
            }
        }

        private void LocaleCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first added item is read. Its display name is converted back to a locale
            // key and stored both on the course and in DefaultLocale.Locale.
            _courseData.DefaultLocale = Locales.GetKeyFromValue(e.AddedItems[0].ToString());
            DefaultLocale.Locale = _courseData.DefaultLocale;
        }

        private void CourseNameTextBox_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Text that contains Arabic is laid out right-to-left; the other two boxes repeat this
            // check.
            CourseNameTextBox.FlowDirection = (ArabicUtil.ContainsArabic(CourseNameTextBox.Text))
                ? FlowDirection.RightToLeft
                : FlowDirection.LeftToRight;

            // The name is copied as typed, with no placeholder check; ValidateRequiredFields is
            // what rejects a placeholder name at export.
            _courseData.Titles[_localeContext] = CourseNameTextBox.Text;
        }

        private void CompsTextBox_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            CompsTextBox.FlowDirection = (ArabicUtil.ContainsArabic(CompsTextBox.Text))
                ? FlowDirection.RightToLeft
                : FlowDirection.LeftToRight;

            // Placeholder text is not course data, so it is not copied into Comps.
            if (CompsTextBox.Text.Equals(_courseCompetenciesTextDefault)) return;

            _courseData.Comps[_localeContext] = CompsTextBox.Text;
        }

        private void CourseDescTextBox_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            CourseDescTextBox.FlowDirection = (ArabicUtil.ContainsArabic(CourseDescTextBox.Text))
                ? FlowDirection.RightToLeft
                : FlowDirection.LeftToRight;

            if (CourseDescTextBox.Text.Equals(_courseDescriptionTextDefault)) return;

            _courseData.Descriptions[_localeContext] = CourseDescTextBox.Text;
        }

        /// <summary>
        /// Cancels the close and hides the window so the instance can be shown again. Any close
        /// that is not preceded by a validated Export, including the title-bar button, records
        /// Cancel.
        /// </summary>
        private void SetupWindow_Closing(object sender, CancelEventArgs e)
        {
            if (!_exportButtonClicked)
            {
                ExportTypeSelection.ExportSelection = ExportTypeSelection.ExportTypes.Cancel;
            }

            Visibility = Visibility.Hidden;
            e.Cancel = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            ExportTypeSelection.ExportSelection = ExportTypeSelection.ExportTypes.Cancel;
            Close();
        }

        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            // check for required vars first...
            var message = ValidateRequiredFields();
            if (!string.IsNullOrEmpty(message))
            {
                // Missing required fields block export outright. The OK-only dialog returns false
                // and the method stops.
                ShowDialog(Translations.GetText("MissingRequiredFields"),
                    message, DialogIcon.Error, false);

                return;
            }

            // then optional, which can invoke cancel
            message = ValidateOptionalFields();
            if (!string.IsNullOrEmpty(message))
            {
                // ShowDialog returns true for OK, so export continues only when the user confirms;
                // Cancel leaves the dialog open for editing.
                var cancelExport = !ShowDialog(Translations.GetText("AreYouSureYouWantToExportWithout"),
                        message, DialogIcon.Warning, true);

                if (cancelExport) return;
            }

            // Must be set before Close, so that the Closing handler does not overwrite the
            // selection with Cancel.
            _exportButtonClicked = true;

            Close();
        }

        #endregion

        #region INotifyPropertyChanged Boilerplate

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the name when this is called from a property; the calls in
        /// this class pass "LocaleListSource" explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged(
            [CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
