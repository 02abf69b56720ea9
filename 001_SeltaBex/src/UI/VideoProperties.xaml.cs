/*
 * A WPF user control that shows the video settings of the slide held by a SlideViewModel and keeps
 * a stack of subtitle editor rows in step with it. It listens to the view model's PropertyChanged:
 * a type change toggles visibility, and for video slides a style change sets the style, while text
 * changes or a new slide id rebuild the rows from the slide object. Each row is a
 * SubtitleProperties control whose stack position matches its index in the current locale's
 * subtitle list. The methods that touch the stack or visibility re-run themselves on the UI thread
 * through the Dispatcher when called from another thread.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Alchemy.Localization;
using Alchemy.Logging;
using SeltaBex.Builder;
using SeltaBex.Constants;
using SeltaBex.SlideControl;
using MessageBox = System.Windows.MessageBox;
using Path = System.IO.Path;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace SeltaBex.UI {
   /// <summary >
   /// Interaction logic for VideoProperties.xaml
   /// </ summary >
   public partial class VideoProperties : UserControl {

      #region Fields

      private const string TypeName = "Type";
      private const string StyleName = "Style";
      private const string Key = "Text";
      private readonly ConfirmSubDelWindow _conSubDelWin;
      /// <summary>
      /// Locale key that picks the subtitle list and is passed to preview, export and each subtitle
      /// row; it defaults to 'A'.
      /// </summary>
      private readonly char _localeContext;
      private PointOptionsWindow _pow;
      private readonly ISlideMedia _sMedia;
      private readonly SlideViewModel _svm;
      /// <summary>
      /// Slide id the rows were last built for; comparing it on every property change rebuilds the
      /// rows after a slide switch even when no text property changed.
      /// </summary>
      private int _slideId;

      #endregion Fields

      #region Initialization

      public VideoProperties(SlideViewModel svm, ISlideMedia sMedia, char localeContext = 'A') {
         _svm = svm;
         _localeContext = localeContext;
         _sMedia = sMedia;
         _conSubDelWin = new ConfirmSubDelWindow();

         InitializeComponent();

         _svm.PropertyChanged += _svm_PropertyChanged;
         // Sets the starting visibility from the current type, since the handler only reacts to
         // later changes.
         ShowHide(_svm.Type);
      }

      private void _svm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
         if(e.PropertyName == TypeName) {
            ShowHide(_svm.Type);
         }

         if(_svm.Type == "Video") {
            if(e.PropertyName == StyleName) {
               SetStyle();
            } else if(e.PropertyName.Contains(Key) || _slideId != _svm.SlideId) {
               ResetSubs();
            }
         }
      }

      #endregion Initialization

      #region Events

      #region ButtonStyle

      private void ResetSubs() {
         // Stores the id first, so later events for the same slide no longer trigger a rebuild
         // unless a text property changed.
         _slideId = _svm.SlideId;

         ClearSubProperties();
         // Reloads the subtitles from the slide object before the rows are created, so the loop
         // count follows the reloaded list.
         _svm.Subtitles.GetData(_svm.SlideObject);
         for(int i = 0; i < _svm.Subtitles[_localeContext].Count; i++) {
            AddSubProperties(i);
         }
      }

      private void SetStyle() {
         if (Dispatcher.CheckAccess()) {
             if (_svm.Type != "FBPoint" || _svm.Type != "FBPoint2") {
                _svm.Style = SlideStyle.TC00v0;
             
            }

         } else Dispatcher.Invoke(SetStyle);

      }

      private void PreviewButt_OnClick(object sender, RoutedEventArgs e) {
         var sp = new SlidePreview();
         sp.ShowPreview(_svm.SlideObject, _localeContext);
      }

      private void ImportVideoButt_OnClick(object sender, RoutedEventArgs e) {
         _sMedia.GetVideo();
      }

      private void VidAddSubButt_Click(object sender, RoutedEventArgs e) {
         var item = new SubtitleItem();
         // The new subtitle goes to the front of the list and row 0 is added to match, which keeps
         // row index equal to list index.
         _svm.Subtitles[_localeContext].Insert(0, item);
         AddSubProperties(0);
      }

      #endregion ButtonStyle

      public void AddSubProperties(int index) {
         if(Dispatcher.CheckAccess()) {
            var subProps = new SubtitleProperties(_svm, _conSubDelWin, this, _localeContext, index);

            // A new row is compared with the row just above it. If the new row's seconds and
            // minutes are both not greater, it is moved one second past that row. For example,
            // 1:20 above gives 1:21, and 1:59 above gives 2:00.
            if(index > 0) {

               // This cast requires every child of SubtitleStack to be a SubtitleProperties.
               var curSubProps = (SubtitleProperties)SubtitleStack.Children[index - 1];

               var curSecs = curSubProps.SecVal.Value;
               var curMins = curSubProps.MinVal.Value;

               if(subProps.SecVal.Value <= curSecs && subProps.MinVal.Value <= curMins) {
                  
                  if(curSecs < 59) curSecs += 1;
                  else {
                     curSecs = 0;
                     curMins += 1;
                  }
                  subProps.SecVal.Value = curSecs;
                  subProps.MinVal.Value = curMins;

               }
            }

            // Inserting at the index pushes the later rows down by one.
            SubtitleStack.Children.Insert(index, subProps);
         } else Dispatcher.Invoke(() => AddSubProperties(index));
      }

      public void RemoveSubProperties(SubtitleProperties subProps) {
         if(Dispatcher.CheckAccess()) {
            SubtitleStack.Children.Remove(subProps);
         } else Dispatcher.Invoke(() => RemoveSubProperties(subProps));
      }

      private void ClearSubProperties() {
         if (Dispatcher.CheckAccess()) {
            SubtitleStack.Children.Clear();
         } else Dispatcher.Invoke(ClearSubProperties);
      }

      /// <summary>
      /// hide the content of the video properties if the slide-type is unselected or otherwise unequal to Video
      /// </summary >
      /// <param name="type"></param >
      private void ShowHide(string type) {
         if(Dispatcher.CheckAccess()) {
            Visibility = type == "Video" ? Visibility.Visible : Visibility.Hidden;
         } else Dispatcher.Invoke(() => ShowHide(type));
      }
      #endregion Events

      private void ExportVideoButton_Click(object sender, RoutedEventArgs e) {
          var courseSaver = new CourseSaver(_svm.SlideObject.Application, null);

          var pptx = courseSaver.GetPptxEx();

          // When GetPptxEx returns null, the export ends without a message.
          if (pptx == null) {
              return;
          }
          
          var vid = new Builder.SlideMedia().VideoExport(_svm.SlideObject, pptx, _localeContext, null);

          // VideoExport returns a file path, and a warning is shown when no file exists there.
          if (System.IO.File.Exists(vid)) {
              try {
                  var sfd = new SaveFileDialog { FileName = Path.GetFileName(vid), DefaultExt = Path.GetExtension(vid) };
                  if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                      string path = sfd.FileName;
                      // Overwrites any file already at the chosen path. A failure in the dialog or
                      // the copy is logged and reported as a failed export.
                      System.IO.File.Copy(vid, path, true);
                  }
              } catch (Exception ex) {
                  Logger.Log(ex, GetType(), LoggingLevel.Release);
                  MessageBox.Show(Translations.GetText("ExportFailed"), Translations.GetText("Error"));
              }
          } else {
              MessageBox.Show(Translations.GetText("NoVideoSlideToExport"), Translations.GetText("Warning"));

          }
      }
    }
}
