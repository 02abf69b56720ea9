/*
 * Edits one subtitle entry from the view model's per-locale subtitle list, shown as a row inside
 * the video properties' subtitle stack. The constructor looks up the item by locale key and index,
 * then copies its text, minutes and seconds into the controls. Adding inserts a blank item just
 * below this row, in both the list and the stack. Deleting may first ask through a shared
 * confirmation dialog, then removes the row and the item and writes the subtitle data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SeltaBex.SlideControl;
using Alchemy.Localization;
using SeltaBex.Helpers;

namespace SeltaBex.UI
{
    using Helpers = SeltaBex.Helpers.TextBoxHelper;

    /// <summary>
    /// Interaction logic for SubtitleProperties.xaml
    /// </summary>
    public partial class SubtitleProperties
    {
        private readonly SubtitleItem _subItem;
        private SlideViewModel _svm;
        private ConfirmSubDelWindow _conSubDelWin;
        private VideoProperties _vidProps;
        private readonly char _localeContext;

        public SubtitleItem SubItem => _subItem;

        public SubtitleProperties(SlideViewModel svm, ConfirmSubDelWindow conSubDelWin, VideoProperties vidProps,
            char localeContext, int index)
        {
            _svm = svm;
            _conSubDelWin = conSubDelWin;
            _vidProps = vidProps;
            _localeContext = localeContext;
            // The index must be valid for this locale's list; the item is kept so later removal
            // doesn't rely on an index that shifts as rows are inserted.
            _subItem = _svm.Subtitles[_localeContext][index];

            InitializeComponent();

            SubText.Text = _subItem.Text;
            MinVal.Value = _subItem.Min;
            SecVal.Value = _subItem.Sec;
        }

        private void SubText_OnPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            Helpers.SelectDefaultText(SubText, Translations.GetText("SubtitleVideoTextTip"));
        }

        private void AddSubButt_OnClick(object sender, RoutedEventArgs e)
        {
            var newSubItem = new SubtitleItem();
            // If this row is third in the stack (IndexOf returns 2), the new item goes at 3,
            // directly below it; this relies on stack order matching list order.
            int index = _vidProps.SubtitleStack.Children.IndexOf(this) + 1;
            _svm.Subtitles[_localeContext].Insert(index, newSubItem);
            _vidProps.AddSubProperties(index);
        }

        private void DeleteSubButt_OnClick(object sender, RoutedEventArgs e)
        {
            var isChecked = _conSubDelWin.ShowCheck.IsChecked;
            // The dialog appears only when ShowCheck is explicitly unchecked; a checked or
            // indeterminate (null) box deletes at once.
            if (isChecked != null && isChecked == false)
            {
                RoutedEventHandler yesHandler = (s, rea) => RemoveSub();
                // The handler is attached only around ShowDialog, so the shared dialog won't
                // remove this row when another row uses it later.
                _conSubDelWin.YesButt.Click += yesHandler;
                _conSubDelWin.ShowDialog();
                _conSubDelWin.YesButt.Click -= yesHandler;
            }
            else
            {
                RemoveSub();
            }
        }

        private void SubText_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if(ArabicUtil.ContainsArabic(SubText.Text))
            {
                SubText.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else
            {
                SubText.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
        }

        private void RemoveSub()
        {
            _vidProps.RemoveSubProperties(this);
            _svm.Subtitles[_localeContext].Remove(_subItem);
            _svm.WriteSubData();
        }
    }
}
