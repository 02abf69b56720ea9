/*
 * Keeps a reusable options window in step with a shared SlideViewModel, which also serves as its
 * binding context. Changes to the view model are marshalled onto the UI thread. A Style change
 * re-checks the matching style toggle, and any change while the slide type is Question, FBQuestion
 * or Game hides the window. ShowPointOptions reveals the window and picks which controls appear
 * for the current slide type. Clicking a toggle writes the chosen style back to the view model,
 * and closing only hides the window.
 */
using System.ComponentModel;
using System.Windows;
using SeltaBex.SlideControl;
using SeltaBex.Constants;

namespace SeltaBex.UI
{
    public partial class PointOptionsWindow
    {
        private readonly SlideViewModel _svm;

        private const string StyleName = "Style";

        public PointOptionsWindow(SlideViewModel svm)
        {
            _svm = svm;
            DataContext = svm;
            // The handler stays attached for the window's lifetime, because closing hides the
            // window rather than disposing it.
            svm.PropertyChanged += svm_PropertyChanged;
            InitializeComponent();
            Topmost = true;
        }

        private void svm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // PropertyChanged may be raised from a worker thread, so the call is re-run
            // synchronously on the window's dispatcher before any control is touched.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(new System.Action(() =>
                {
                    svm_PropertyChanged(sender, e);
                }));
                return;
            }

            // For these three types, any property change at all hides the window, whatever its
            // name. For other types, only a change to Style affects the window.
            if (_svm.Type != "Question" 
                && _svm.Type != "FBQuestion" 
                && _svm.Type != "Game")
            {
                if (e.PropertyName == StyleName)
                {
                    SetStyle();
                }
            }
                
            else
            {
                HidePointOptions();
            }
        }


        private void ShowPointStyleGroup()
        {
            // The same dispatcher guard is repeated in each helper, so each one is safe to call
            // from any thread.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(ShowPointStyleGroup);
                return;
            }
            PointStyleGroup.Visibility = Visibility.Visible;
            UpdateLayout();
        }

        private void HidePointStyleGroup()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(HidePointStyleGroup);
                return;
            }
            PointStyleGroup.Visibility = Visibility.Collapsed;
            UpdateLayout();
        }

        private void SetStyle()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(new System.Action(SetStyle));
                return;
            }
            // The checks are independent, so a Style that matches none of the four values leaves
            // every toggle as it was.
            if (_svm.Style == SlideStyle.TC00v0)
            {
                FullStyleButt.IsChecked = true;
            }
            if (_svm.Style == SlideStyle.BKC01v2)
            {
                BkStyleButt.IsChecked = true;
            }
            if (_svm.Style == SlideStyle.QSC01v2)
            {
                QsStyleButt.IsChecked = true;
            }
            if (_svm.Style == SlideStyle.TC01v2)
            {
                ToolStyleButt.IsChecked = true;
            }
        }

        public void ShowPointOptions()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(ShowPointOptions);
                return;
            }
            Visibility = Visibility.Visible;
            SetStyle();
            Focus();
            // Only these types adjust the controls. For any other type, the window is shown with
            // its previous control layout.
            switch (_svm.Type)
            {
                case "Point":
                    FullStyleButt.Visibility = Visibility.Visible;
                    
                    ManAdvanceCheck.Visibility = Visibility.Visible;
                    ShowPointStyleGroup();
                    break;
                case "Video":
                    FullStyleButt.Visibility = Visibility.Collapsed;
                    
                    ManAdvanceCheck.Visibility = Visibility.Collapsed;
                    ShowPointStyleGroup();
                    break;
                case "FBPoint":
                case "FBPoint2":
                    ManAdvanceCheck.Visibility = Visibility.Visible;
                    HidePointStyleGroup();
                    break;
            }
            
        }

        public void HidePointOptions()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(HidePointOptions);
                return;
            }
            Visibility = Visibility.Hidden;
            Focus();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancelling the close keeps the window and its view-model subscription alive, so
            // ShowPointOptions can show it again. OkButton_Click goes through this path as well.
            Visibility = Visibility.Hidden;
            base.OnClosing(e);
            e.Cancel = true;
        }

        private void StyleButt_OnClick(object sender, RoutedEventArgs e)
        {
            // The checks run in order and each overwrites the last. If several toggles are
            // checked, the last one checked in this list wins, with ToolStyleButt taking
            // precedence over the others.
            if (FullStyleButt.IsChecked == true)
            {
                _svm.Style=SlideStyle.TC00v0;
            }
            if (BkStyleButt.IsChecked == true)
            {
                _svm.Style = SlideStyle.BKC01v2;
            }
            if (QsStyleButt.IsChecked == true)
            {
                _svm.Style = SlideStyle.QSC01v2;
            }
            if (ToolStyleButt.IsChecked == true)
            {
                _svm.Style = SlideStyle.TC01v2;
            }
        }
        

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
