using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Alchemy.Localization;
using SeltaBex.Constants;
using SeltaBex.SlideControl;

namespace SeltaBex.UI
{
    /// <summary>
    /// The game-show slide's panel: its question, the right answer (yes or no), its audio and
    /// image. It shows only while a game slide is selected.
    /// </summary>
    public partial class GameProperties : UserControl
    {
        private const string TypeName = "Type";
        private readonly SlideViewModel _svm;
        private readonly ISlideMedia _sMedia;
        private readonly char _localeContext;
        private bool _loading;

        public GameProperties(SlideViewModel svm, ISlideMedia sMedia, char localeContext = 'A')
        {
            _svm = svm;
            _sMedia = sMedia;
            _localeContext = localeContext;

            InitializeComponent();

            GameBoxHeader.Text = Translations.GetText("GameShow");
            PreviewButt.Content = Translations.GetText("Preview");
            YesRad.Content = Translations.GetText("Yes");
            NoRad.Content = Translations.GetText("No");
            RecordAudioButt.Content = Translations.GetText("RecordAudio");
            ImportAudioButt.Content = Translations.GetText("ImportAudio");
            ImportImageButt.Content = Translations.GetText("ImportImage");

            // Every property change on the slide model re-runs ShowHide, which includes moving to
            // another slide.
            _svm.PropertyChanged += Svm_PropertyChanged;
            ShowHide();
        }

        private void Svm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Dispatcher.CheckAccess()) ShowHide();
            else Dispatcher.Invoke(ShowHide);
        }

        private void ShowHide()
        {
            // Hidden, not Collapsed, so the panel keeps its layout space. Fields are refreshed
            // only while the panel is visible and not in the middle of its own edit.
            Visibility = _svm.Type == "Game" ? Visibility.Visible : Visibility.Hidden;
            if (Visibility != Visibility.Visible || _loading)
                return;
            _loading = true;
            GameText.Text = _svm.Text[_localeContext];
            // Both buttons are set explicitly, so when GameAns is neither Yes nor No, both end up
            // unchecked.
            YesRad.IsChecked = _svm.GameAns == GameAns.Yes;
            NoRad.IsChecked = _svm.GameAns == GameAns.No;
            _loading = false;
        }

        private void GameText_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_loading)
                return;
            _loading = true;
            // _loading stops any notification from this assignment from reloading GameText while
            // the user types.
            _svm.Text[_localeContext] = GameText.Text;
            _loading = false;
        }

        private void AnswerRad_OnClick(object sender, RoutedEventArgs e)
        {
            // Click is raised only by the user, not when ShowHide sets IsChecked, so no _loading
            // guard is needed here.
            _svm.GameAns = (uint)(YesRad.IsChecked == true ? GameAns.Yes : GameAns.No);
        }

        private void PreviewButt_OnClick(object sender, RoutedEventArgs e)
        {
            new SlidePreview().ShowPreview(_svm.SlideObject, _localeContext);
        }

        private void RecordAudioButt_OnClick(object sender, RoutedEventArgs e)
        {
            // This is the same media call as the import button. The true flag selects recording.
            _sMedia.ImportAudio(MediaContext.G, true, _localeContext);
        }

        private void ImportAudioButt_OnClick(object sender, RoutedEventArgs e)
        {
            _sMedia.ImportAudio(MediaContext.G, false, _localeContext);
        }

        private void ImportImageButt_OnClick(object sender, RoutedEventArgs e)
        {
            _sMedia.InsertImage(MediaContext.G, _localeContext);
        }
    }
}
