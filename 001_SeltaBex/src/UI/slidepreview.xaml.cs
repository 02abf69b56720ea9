/*
 * Shows a modal preview of one PowerPoint slide: ShowPreview reads the slide into a SlideItem,
 * picks one of five layouts from its Type and Style, and fills that layout before showing the
 * window. Each Show method first calls ArrangeView so that only its own grid is visible. Slide and
 * question images are exported to files by the two media fields and read back through GetImage.
 * Videos are exported to a file and played by a media clock whose time changes drive the subtitle
 * text. Text flow is switched to right-to-left wherever Arabic is found, and closing the window
 * stops the full-screen video.
 */
using Alchemy.Localization;
using MetadataExtractor;
using Microsoft.Office.Interop.PowerPoint;
using PPTXexporter;
using SeltaBex.Builder;
using SeltaBex.Constants;
using SeltaBex.Helpers;
using SeltaBex.Properties;
using SeltaBex.SlideControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Color = System.Windows.Media.Color;
using Hyperlink = System.Windows.Documents.Hyperlink;
using TextRange = System.Windows.Documents.TextRange;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for SlidePreview.xaml
    /// </summary>
    public partial class SlidePreview
    {

        /// <summary>
        /// Only assigned in ShowPreview's FileNotFoundException handler, where it shows the warning
        /// dialog.
        /// </summary>
        private DialogDisplay dialogDisplay;
        /// <summary>
        /// Holds image paths filled by ExportC01V2Images and ExportC02V2Images, so its path
        /// properties are only meaningful after those calls.
        /// </summary>
        private readonly QuestionMedia _qm = new QuestionMedia();
        /// <summary>
        /// Exports slide images and videos to files whose paths are then loaded into the preview
        /// controls.
        /// </summary>
        private readonly Builder.SlideMedia _sm = new Builder.SlideMedia();
        string lastUsedHref = "";

        public SlidePreview()
        {   
            InitializeComponent();
        }
        /// <summary>
        /// Clearing the clock and source here means a later ShowPreview on the same window starts
        /// with an empty video element.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Stop() will not remove the image, so the next time ShowPreview() is called, we still have the old image there
            StopVideoPlayback();
        }

        /// <summary>
        /// Type "Game" and "Video" take precedence over Style, and every other type is dispatched
        /// on Style. A style not listed below calls no Show method, so no grid is arranged, but the
        /// dialog is still shown. ShowDialog blocks until the preview is closed.
        /// </summary>
        public void ShowPreview(Slide slide, char localeContext = 'A')
        {
            try
            {
                SlideItem si = new SlideItem(slide);

                switch (si.Type)
                {
                    case "Game":
                        ShowGameShow(slide, si, localeContext);
                        break;

                    case "Video":

                        ShowFullScreenPoint(slide, si, localeContext);
                        break;

                    default:
                        switch (si.Style)
                        {
                            case SlideStyle.QC01v2:
                            case SlideStyle.QC02v2:
                            case SlideStyle.C01v2ppt:
                            case SlideStyle.QC02v2T:
                            case SlideStyle.TrueFalse:
                            case SlideStyle.YesNo:
                                ShowStandardQuestionsGrid(slide, si);
                                break;

                            case SlideStyle.TC00v0:
                                ShowFullScreenPoint(slide, si, localeContext);
                                break;

                            case SlideStyle.TC01v2:
                            case SlideStyle.BKC01v2:
                            case SlideStyle.QSC01v2:
                                {
                                    // This branch reads the item's own LocaleContext rather than
                                    // the localeContext argument. Markup is stripped so that only
                                    // the visible words are compared with the placeholder hints.
                                    // Empty or hint-only text falls back to the full-screen image
                                    // layout instead of the image-plus-text layout.
                                    string pointText = RTFUtils.StripMarkupTags(RTFUtils.TryConvertRTFToMarkup(si.Text[si.LocaleContext], true, this));

                                    if (string.IsNullOrEmpty(pointText)
                                        || pointText == Translations.GetText("SubtitleTextTip")
                                        || pointText == Translations.GetText("OldPointText")
                                        || pointText == Translations.GetText("PointSlideTextBoxHint"))
                                    {
                                        ShowFullScreenPoint(slide, si, localeContext);
                                    }
                                    else
                                    {
                                        ShowPointSlide(slide, si, localeContext);
                                    }
                                    break;
                                }

                            // Fewer than five answers fit the two- or four-answer grid. For
                            // example, NumAns 4 uses the standard grid, while NumAns 5 or 6 uses
                            // the six-answer grid.
                            case SlideStyle.RSNG:
                                if (si.NumAns < 5)
                                {
                                    ShowStandardQuestionsGrid(slide, si);
                                }
                                else
                                {
                                    ShowRsngQuestionsGrid(si);
                                }
                                break;
                        }
                        break;
                }

                // The owner is set from the slide's application before the modal ShowDialog call.
                WindowOwnerHelper.SetWindowOwner(this, slide.Application);
                ShowDialog();
            }
            catch(FileNotFoundException)
            {
                // Reached when any export or image read raises FileNotFoundException, for example
                // File.ReadAllBytes in GetImage on a missing path. A warning dialog is shown
                // instead of the preview, and other exception types propagate to the caller.
                dialogDisplay = new DialogDisplay(Thread.CurrentThread.CurrentUICulture, slide.Application);
                dialogDisplay.OkayDialog(Translations.GetText("SaveToOneDriveFailMsg"), Translations.GetText("Warning"));
            }

        }

        /// <summary>
        /// One value per top-level grid in the window; ArrangeView turns a value into exactly one
        /// visible grid.
        /// </summary>
        private enum ViewMode
        {
            Point,
            GameShow,
            FullScreenPoint,
            Standard,
            Rsng6
        }

        /// <summary>
        /// Collapsed rather than Hidden, so the inactive grids take no layout space and the chosen
        /// grid fills the window.
        /// </summary>
        private void ArrangeView(ViewMode viewModel)
        {
            GameGrid.Visibility = viewModel == ViewMode.GameShow ? Visibility.Visible : Visibility.Collapsed;
            FullScreenPointGrid.Visibility = viewModel == ViewMode.FullScreenPoint ? Visibility.Visible : Visibility.Collapsed;
            PointGrid.Visibility = viewModel == ViewMode.Point ? Visibility.Visible : Visibility.Collapsed;
            SixAnswerQuestion.Visibility = viewModel == ViewMode.Rsng6 ? Visibility.Visible : Visibility.Collapsed;
            TwoAndFourAnswerGridHost.Visibility = viewModel == ViewMode.Standard ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Fills preview window with point slides
        /// </summary>
        /// <param name="slide">Currently configured point on a slide</param>
        private void ShowFullScreenPoint(Slide slide, SlideData si, char localeContext)
        {
            ArrangeView(ViewMode.FullScreenPoint);

            // All three elements are hidden first, so only those the chosen branch re-enables stay
            // visible from an earlier preview.
            FullScreenImageBackground.Visibility = Visibility.Hidden;
            C00V2Video.Visibility = Visibility.Hidden;
            VideoText.Visibility = Visibility.Hidden;

            // The video path needs the PptxMedia from CourseSaver; when it is null the method
            // returns with the full-screen grid showing but all of its elements hidden.
            if (si.Type == "Video")
            {
                CourseSaver cs = new CourseSaver(slide.Application);
                PptxMedia media = cs.GetPptxEx();

                if (media == null)
                {
                    return;
                }

                Mouse.OverrideCursor = Cursors.Wait;

                // The export always uses locale 'A', while the subtitles use the localeContext
                // argument.
                string video = _sm.VideoExport(slide, media, 'A', null, true);

                if (File.Exists(video))
                {
                    // An earlier clip is stopped and detached before the new source is assigned.
                    if(C00V2Video.Source != null)
                    {
                        StopVideoPlayback();
                    }

                    C00V2Video.Source = new Uri(@video);

                    // Creating the clock with a controllable root gives it a Controller, which
                    // StopVideoPlayback uses. Each CurrentTimeInvalidated event re-evaluates the
                    // subtitle for the new playback time.
                    var mt = new System.Windows.Media.MediaTimeline(new Uri(@video));
                    C00V2Video.Clock = mt.CreateClock(true) as MediaClock;
                    if(C00V2Video.Clock != null)
                    {
                        C00V2Video.Clock.CurrentTimeInvalidated += (s2, e2) => UpdateSubtitle(slide, localeContext);
                    }
                }
                else
                {
                    // Without an exported file there is no new clock, so the subtitle is evaluated
                    // once; with no clock, the time is 0.
                    Dispatcher.Invoke(new Action(delegate
                    {
                        UpdateSubtitle(slide, localeContext);
                    }));
                }

                Mouse.OverrideCursor = Cursors.Arrow;
                C00V2Video.Visibility = Visibility.Visible;

                if (!string.IsNullOrEmpty(video))
                {
                    // The clip's rotation is read from the Rotation tag in the QuickTime Track
                    // Header metadata directory, and only a tag whose description parses as an
                    // integer is used.
                    IEnumerable<MetadataExtractor.Directory> directories = ImageMetadataReader.ReadMetadata(@video);

                    if (directories != null)
                    {
                        MetadataExtractor.Directory video_track_directory = directories.FirstOrDefault(d => d.Name == "QuickTime Track Header");

                        if (video_track_directory != null && video_track_directory?.TagCount > 0)
                        {
                            Tag rotation_tag = video_track_directory.Tags.FirstOrDefault(tag => tag.Name == "Rotation");

                            if (rotation_tag != null && int.TryParse(rotation_tag.Description, out int rotation))
                            {
                                // Only quarter turns are corrected. For rotation 90, the frame is
                                // rotated by -90 and scaled to 0.5625 on both axes. A
                                // LayoutTransform is used so that the layout measures the rotated
                                // bounds.
                                if (rotation == -90 || rotation == 90)
                                {
                                    TransformGroup d = new TransformGroup();

                                    d.Children.Add(new RotateTransform(-rotation));
                                    d.Children.Add(new ScaleTransform() { ScaleX = 0.5625, ScaleY = 0.5625 });

                                    C00V2Video.LayoutTransform = d;
                                }
                            }
                        }
                    }

                    // When a clock drives the element, playback is run by the clock, so Play is
                    // only called on an element with no clock.
                    if (this.C00V2Video.Clock == null)
                    {
                        this.C00V2Video.Play();
                    }
                }
            }
            else
            {
                FullScreenImageBackground.Visibility = Visibility.Visible;
                // Non-video slides show the exported preview image, and an empty or "null" path
                // leaves the image source null.
                FullScreenImageBackground.Source = GetImage(_sm.ImageExport(slide, si, "", localeContext, "preview"));

            }


        }
        /// <summary>
        /// Fills preview window with game show questions
        /// </summary>
        /// <param name="slide">Currently configured point on a slide</param>
        private void ShowGameShow(Slide slide, SlideData si, char localeContext)
        {
            ArrangeView(ViewMode.GameShow);

            GameImage.Source = GetImage(_sm.ImageExport(slide, si, "", localeContext, "preview"));
            // The game question hint text is shown as an empty line rather than as the placeholder
            // itself.
            GameText.Text = si.Text[localeContext] == Translations.GetText("GameQuestionTip") ? "" : si.Text[localeContext];
            UpdateOrientation(GameText);
            YesButton.Content = Translations.GetText("Yes").ToUpper();
            NoButton.Content = Translations.GetText("No").ToUpper();
        }

        /// <summary>
        /// Fills the preview window with the appropriate point slide
        /// </summary>
        /// <param name="slide">Currently configured point on a slide</param>
        private void ShowPointSlide(Microsoft.Office.Interop.PowerPoint.Slide slide, SlideItem si, char localeContext)
        {
            ArrangeView(ViewMode.Point);

            // The text box is reset to white and emptied first, so text from an earlier preview
            // does not remain when the slide has none.
            C01V2Text.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FFFFFF"));
            C01V2Text.Document.Blocks.Clear();
            C01V2Video.Visibility = Visibility.Hidden;
            if (si.Type == "Video")
            {

                // Clearing Source leaves playback to the clock assigned below.
                C01V2Video.Source = null;
                CourseSaver cs = new CourseSaver(slide.Application);
                PptxMedia media = cs.GetPptxEx();

                if (media == null)
                {
                    return;
                }
                Mouse.OverrideCursor = Cursors.Wait;
                string video = _sm.VideoExport(slide, media, 'A', null, true);

                if (File.Exists(video))
                {
                    var mt = new MediaTimeline(new Uri(video));
                    C01V2Video.Clock = mt.CreateClock(true) as MediaClock;
                    if (C01V2Video.Clock != null)
                    {
                        C01V2Video.Clock.CurrentTimeInvalidated += (s2, e2) => UpdateSubtitle(slide, localeContext);
                    }

                    if (C01V2Video.Clock == null)
                    {
                        C01V2Video.Play();
                    }
                    C01V2Video.Visibility = Visibility.Visible;
                }

                Mouse.OverrideCursor = Cursors.Arrow;

            }
            else
            {
                // Image branch: the frame and margins are smaller on HD-width presentations, with
                // a height of 300 instead of 400.
                C01V2Image.Source = GetImage(_sm.ImageExport(slide, si, "", localeContext, "preview"));
                C01V2Image.Visibility = Visibility.Visible;

                bool isHd = GetIsHdPresentation(slide);
                PointGridImageFrame.Height = isHd ? 300 : 400;
                C01V2Image.Margin = isHd ? new Thickness(20, 14.5, 20, 14.5) : new Thickness(20);

                // Loads the point text as RTF, applies the preview fonts and colours, and sets the
                // flow direction.
                ReplaceMarkdownWithLinksForPreviewAndStylizedText(si, localeContext);
            }

        }

        /// <summary>
        /// Fills the preview window with the six-option RSNG question
        /// </summary>
        /// <param name="si">Currently configured question on a slide</param>
        private void ShowRsngQuestionsGrid(SlideItem si)
        {
            // Answer texts are read under the language track code computed from style and answer
            // count, while the question text below is always read from 'A'.
            char localeCode = new LanguageTrackCodeCalculator().CalculateLanguageTrackCode(si.Style, si.NumAns);

            ArrangeView(ViewMode.Rsng6);

            SixAnswerQuestionQuestionText.Text = ClearDefaultStrings(si.Text['A']);
            SixAnswerQuestionAnswer1TextBlock.Text = si.QA1t[localeCode];
            SixAnswerQuestionAnswer2TextBlock.Text = si.QA2t[localeCode];
            SixAnswerQuestionAnswer3TextBlock.Text = si.QA3t[localeCode];
            SixAnswerQuestionAnswer4TextBlock.Text = si.QA4t[localeCode];
            SixAnswerQuestionAnswer5TextBlock.Text = si.QA5t[localeCode];

            // The first five answers are always shown, because this layout is only reached with
            // five or more answers. The sixth appears only when NumAns is exactly 6.
            SixAnswerQuestionAnswer1Grid.Visibility = Visibility.Visible;
            SixAnswerQuestionAnswer2Grid.Visibility = Visibility.Visible;
            SixAnswerQuestionAnswer3Grid.Visibility = Visibility.Visible;
            SixAnswerQuestionAnswer4Grid.Visibility = Visibility.Visible;
            SixAnswerQuestionAnswer5Grid.Visibility = Visibility.Visible;
            SixAnswerQuestionAnswer6Grid.Visibility = Visibility.Hidden;

            if (si.NumAns == 6)
            {
                SixAnswerQuestionAnswer6Grid.Visibility = Visibility.Visible;
                SixAnswerQuestion.Visibility = Visibility.Visible;
                SixAnswerQuestionAnswer6TextBlock.Text = si.QA6t[localeCode];
            }

            // Orientation is set per text block, so an Arabic answer can flow right-to-left while
            // its neighbours stay left-to-right.
            UpdateOrientation(SixAnswerQuestionQuestionText);
            UpdateOrientation(SixAnswerQuestionAnswer1TextBlock);
            UpdateOrientation(SixAnswerQuestionAnswer2TextBlock);
            UpdateOrientation(SixAnswerQuestionAnswer3TextBlock);
            UpdateOrientation(SixAnswerQuestionAnswer4TextBlock);
            UpdateOrientation(SixAnswerQuestionAnswer5TextBlock);
            UpdateOrientation(SixAnswerQuestionAnswer6TextBlock);
        }

        /// <summary>
        /// Fills the preview window with the two- or four- answer question
        /// </summary>
        /// <param name="slide">Currently configured question on a slide</param>
        private void ShowStandardQuestionsGrid(Slide slide, SlideItem si)
        {
            ArrangeView(ViewMode.Standard);

            // The question text is taken from locale 'A'; placeholder text becomes empty so that
            // only real content shows.
            TwoAndFourAnswerQuestionText.Text = ClearDefaultStrings(si.Text['A']);
            UpdateOrientation(TwoAndFourAnswerQuestionText);

            char localeCode = new LanguageTrackCodeCalculator().CalculateLanguageTrackCode(si.Style, si.NumAns);

            // Must run before QPicPath is read on the next line, because the export fills that
            // path.
            _qm.ExportC01V2Images(slide, si, 'A', false);

            ImageSource questionImage = GetImage(_qm.QPicPath);
            // With no question image the container collapses and the text is vertically centred.
            // The separator appears only when there is both an image and non-blank text.
            TwoAndFourAnswerQuestionImageContainer.Visibility = questionImage != null ? Visibility.Visible : Visibility.Collapsed;
            TwoAndFourAnswerQuestionImage.Source = questionImage;
            TwoAndFourAnswerQuestionImageAndTextSeparator.Visibility = questionImage != null && !string.IsNullOrWhiteSpace(TwoAndFourAnswerQuestionText.Text) ? Visibility.Visible : Visibility.Collapsed;
            TwoAndFourAnswerQuestionText.VerticalAlignment = questionImage != null ? VerticalAlignment.Top : VerticalAlignment.Center;

            bool isHd = GetIsHdPresentation(slide);
            TwoAndFourAnswerQuestionImageContainer.Height = isHd ? 207 : 283;
            TwoAndFourAnswerQuestionImage.Margin = isHd ? new Thickness(8.5, 7.5, 8.5, 7.5) : new Thickness(9, 10, 9, 10);

            // Two answers or fewer use the two-answer grid, and more use the four-answer grid. For
            // example, NumAns 3 shows the four-answer grid with its fourth control collapsed.
            TwoAnswerGrid.Visibility = si.NumAns <= 2 ? Visibility.Visible : Visibility.Collapsed;
            FourAnswerGrid.Visibility = si.NumAns > 2 ? Visibility.Visible : Visibility.Collapsed;

            // All four entries are always built, whatever NumAns is, so the fixed indices below
            // are always in range. Placeholder answers become empty strings.
            string[] shortTexts = new string[] {
                ClearDefaultStrings(si.QA1tShort[localeCode]),
                ClearDefaultStrings(si.QA2tShort[localeCode]),
                ClearDefaultStrings(si.QA3tShort[localeCode]),
                ClearDefaultStrings(si.QA4tShort[localeCode])
            };
            string[] longTexts = new string[] {
                ClearDefaultStrings(si.QA1t[localeCode]),
                ClearDefaultStrings(si.QA2t[localeCode]),
                ClearDefaultStrings(si.QA3t[localeCode]),
                ClearDefaultStrings(si.QA4t[localeCode])
            };

            // Must run before QA1PicPath to QA4PicPath are read below.
            _qm.ExportC02V2Images(slide, si, 'A', false);

            ImageSource[] pictures = new ImageSource[] {
                GetImage(_qm.QA1PicPath),
                GetImage(_qm.QA2PicPath),
                GetImage(_qm.QA3PicPath),
                GetImage(_qm.QA4PicPath)
            };
            // Answer images get 111 on HD and 149 otherwise, and text heights are 73 and 35; both
            // are pushed into every answer control.
            int imageHeight = isHd ? 111 : 149;
            int textHeight = isHd ? 73 : 35;

            // A count of 0 or 1 still shows the first control, and the second appears only from
            // two answers. A count above 4 fills no answer control.
            if (si.NumAns <= 2)
            {
                TwoAnswerControl1.Visibility = Visibility.Visible;
                TwoAnswerControl1.ShortText = shortTexts[0];
                TwoAnswerControl1.LongText = longTexts[0];
                TwoAnswerControl1.Image = pictures[0];
                TwoAnswerControl1.ImageHeight = imageHeight;
                TwoAnswerControl1.TextHeight = textHeight;
                TwoAnswerControl2.Visibility = si.NumAns >= 2 ? Visibility.Visible : Visibility.Collapsed;
                TwoAnswerControl2.ShortText = shortTexts[1];
                TwoAnswerControl2.LongText = longTexts[1];
                TwoAnswerControl2.Image = pictures[1];
                TwoAnswerControl2.ImageHeight = imageHeight;
                TwoAnswerControl2.TextHeight = textHeight;
                SetControlProps(TwoAnswerControl1);
                SetControlProps(TwoAnswerControl2);
            }
            else if (si.NumAns <= 4)
            {
                FourAnswerControl1.Visibility = Visibility.Visible;
                FourAnswerControl1.ShortText = shortTexts[0];
                FourAnswerControl1.LongText = longTexts[0];
                FourAnswerControl1.Image = pictures[0];
                FourAnswerControl1.ImageHeight = imageHeight;
                FourAnswerControl1.TextHeight = textHeight;
                FourAnswerControl2.Visibility = si.NumAns >= 2 ? Visibility.Visible : Visibility.Collapsed;
                FourAnswerControl2.ShortText = shortTexts[1];
                FourAnswerControl2.LongText = longTexts[1];
                FourAnswerControl2.Image = pictures[1];
                FourAnswerControl2.ImageHeight = imageHeight;
                FourAnswerControl2.TextHeight = textHeight;
                FourAnswerControl3.Visibility = si.NumAns >= 3 ? Visibility.Visible : Visibility.Collapsed;
                FourAnswerControl3.ShortText = shortTexts[2];
                FourAnswerControl3.LongText = longTexts[2];
                FourAnswerControl3.Image = pictures[2];
                FourAnswerControl3.ImageHeight = imageHeight;
                FourAnswerControl3.TextHeight = textHeight;
                FourAnswerControl4.Visibility = si.NumAns >= 4 ? Visibility.Visible : Visibility.Collapsed;
                FourAnswerControl4.ShortText = shortTexts[3];
                FourAnswerControl4.LongText = longTexts[3];
                FourAnswerControl4.Image = pictures[3];
                FourAnswerControl4.ImageHeight = imageHeight;
                FourAnswerControl4.TextHeight = textHeight;
                SetControlProps(FourAnswerControl1);
                SetControlProps(FourAnswerControl2);
                SetControlProps(FourAnswerControl3);
                SetControlProps(FourAnswerControl4);
            }
        }

        /// <summary>
        /// The text and image margins are mirrored for Arabic, so the wider side moves from the
        /// left to the right. Only LongText is tested, not ShortText.
        /// </summary>
        private void SetControlProps(PreviewAnswerControl control)
        {
            if (ArabicUtil.ContainsArabic(control.LongText))
            {
                control.AnswerTextMargin = "17,53,35,11";
                control.AnswerImageMargin = "9,9,27,0";
            }
            else
            {
                control.AnswerTextMargin = "35,53,17,11";
                control.AnswerImageMargin = "27,9,9,0";
            }
        }

        /// <summary>
        /// HD means the active presentation's slide width is at least Pixels.HdSlideWidth. The
        /// active presentation is read, not the presentation that owns the given slide.
        /// </summary>
        private bool GetIsHdPresentation(Slide slide)
        {
            return slide.Application.ActivePresentation.PageSetup.SlideWidth >= Pixels.HdSlideWidth;
        }

        /// <summary>
        /// Placeholder texts are matched exactly against the current translations and become empty,
        /// while any other text passes through unchanged. The answer must not be null, because
        /// Equals is called on it.
        /// </summary>
        private string ClearDefaultStrings(string answer)
        {
            if (answer.Equals(Translations.GetText("OldQuestionText"))
                || answer.Equals(Translations.GetText("AnswerText"))
                || answer.Equals(Translations.GetText("AnswerTextStandard"))
                || answer.Equals(Translations.GetText("AnswerShortText"))
                || answer.Equals(Translations.GetText("QuestionText")))
            {
                return string.Empty;
            }

            return answer;
        }

        /// <summary>
        /// A blank path or the literal string "null" yields no image, which callers use to collapse
        /// or empty image areas. The file bytes are read fully into memory before decoding. A
        /// missing file throws FileNotFoundException, which ShowPreview catches.
        /// </summary>
        private ImageSource GetImage(string imagePath)
        {
            if (string.IsNullOrWhiteSpace(imagePath) || imagePath == "null")
            {
                return null;
            }

            MemoryStream ms = new MemoryStream(File.ReadAllBytes(imagePath));

            var bi = new BitmapImage();

            bi.BeginInit();
            bi.StreamSource = ms;
            bi.EndInit();

            return bi;
        }

        private void ReplaceMarkdownWithLinksForPreviewAndStylizedText(SlideItem si, char localeContext)
        {
            // Four placeholder hints count as no text, which leaves the document empty and skips
            // all styling.
            string text = si.Text[localeContext] == Translations.GetText("SubtitleTextTip")
                || si.Text[localeContext] == Translations.GetText("OldSubtitleText")
                || si.Text[localeContext] == Translations.GetText("OldPointText")
                || si.Text[localeContext] == Translations.GetText("PointSlideTextBoxHint")
                ? "" : si.Text[localeContext];

            if (string.IsNullOrEmpty(text))
            {
                C01V2Text.Document.Blocks.Clear();

                return;
            }

            text = RTFUtils.XamlToRtf(text);

            C01V2Text.BorderThickness = new Thickness(0);
            C01V2Text.BorderBrush = Brushes.Transparent;

            // The range spans the whole document, so Load replaces any existing content.
            var textRange = new TextRange(C01V2Text.Document.ContentStart, C01V2Text.Document.ContentEnd);
            using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text)))
            {
                try
                {
                    textRange.Load(stream, DataFormats.Rtf);
                }
                catch (FormatException)
                {
                    // A failed RTF load may have advanced the stream, so it is rewound before the
                    // text is loaded as plain text.
                    stream.Position = 0;
                    textRange.Load(stream, DataFormats.Text);
                }
            }

            // Enabling the document lets hyperlinks inside the read-only text box receive clicks.
            C01V2Text.IsDocumentEnabled = true;
            C01V2Text.FontFamily = new FontFamily("Roboto,Segoe UI,Verdana");
            C01V2Text.FontSize = 18.5;
            C01V2Text.Foreground = Brushes.White;

            // NaN makes the page width automatic, so text wraps to the box width instead of to a
            // fixed page.
            C01V2Text.Document.PageWidth = double.NaN;

            FlowDocument documentBlocks = C01V2Text.Document;
            documentBlocks.LineHeight = 23.5;
            documentBlocks.FontFamily = new FontFamily("Roboto,Segoe UI,Verdana");
            documentBlocks.FontSize = 18.5;
            documentBlocks.Foreground = Brushes.White;
            // Only top-level paragraphs and paragraphs directly inside list items are restyled.
            // Other block types and lists nested in list items keep the formatting loaded from
            // RTF.
            foreach (Block block in C01V2Text.Document.Blocks)
            {
                if (block is Paragraph)
                {
                    ApplyTextStyles(((Paragraph)block).Inlines);
                }
                else if (block is List)
                {
                    foreach (ListItem listItem in ((List)block).ListItems)
                    {
                        foreach (Block listItemBlock in listItem.Blocks)
                        {
                            if (listItemBlock is Paragraph)
                            {
                                ApplyTextStyles(((Paragraph)listItemBlock).Inlines);
                            }
                        }
                    }
                }
            }

            UpdateOrientationRichTextBox(C01V2Text);
        }

        /// <summary>
        /// Overrides the RTF fonts and colours: runs and plain spans become white, and hyperlinks
        /// become cyan. Hyperlink derives from Span, so it must be tested before Span. Only
        /// hyperlinks are recursed into, so inlines nested in other spans are left as loaded.
        /// </summary>
        private void ApplyTextStyles(InlineCollection inlines)
        {
            foreach (Inline inline in inlines)
            {
                if (inline is Run)
                {
                    Run runItem = (Run)inline;
                    runItem.FontFamily = new FontFamily("Roboto,Segoe UI,Verdana");
                    runItem.FontSize = 18.5;
                    runItem.Foreground = Brushes.White;
                }
                else if (inline is Hyperlink)
                {
                    Hyperlink hyperlink = (Hyperlink)inline;
                    hyperlink.FontFamily = new FontFamily("Roboto,Segoe UI,Verdana");
                    hyperlink.FontSize = 18.5;
                    hyperlink.Foreground = Brushes.Cyan;
                    // Opens the link target with Process.Start and marks the event handled.
                    hyperlink.RequestNavigate += (sender, e) =>
                    {
                        Process.Start(e.Uri.ToString());
                        e.Handled = true;
                    };

                    ApplyTextStyles(hyperlink.Inlines);
                }
                else if (inline is Span)
                {
                    Span hyperlink = (Span)inline;
                    hyperlink.FontFamily = new FontFamily("Roboto,Segoe UI,Verdana");
                    hyperlink.FontSize = 18.5;
                    hyperlink.Foreground = Brushes.White;
                }
            }
        }

        /// <summary>
        /// An element without a clock is stopped directly, while a clocked one is stopped through
        /// its controller. Clock is cleared before Source so the element is left with neither.
        /// </summary>
        private void StopVideoPlayback()
        {
            if (C00V2Video.Clock == null)
            {
                C00V2Video.Stop();
            }
            C00V2Video.Clock?.Controller?.Stop();
            C00V2Video.Clock = null;
            C00V2Video.Source = null;
        }

        /// <summary>
        /// Playback seconds are converted to frames at 60 per second; for example, 2.5 s gives 150.
        /// The text shown is the last subtitle in list order whose Frames value is below that time.
        /// The slide is re-read into a new SlideItem on every call.
        /// </summary>
        private void UpdateSubtitle(Slide slide, char localeContext)
        {
            double time = 0;
            if (C00V2Video.Clock?.CurrentTime.HasValue == true)
            {
                time = C00V2Video.Clock.CurrentTime.Value.TotalSeconds * 60;  //Gets time in frames 
            }

            SlideItem si = new SlideItem(slide);
            string subtitle = "";

            foreach (SubtitleItem item in si.Subtitles[localeContext])
            {
                if (time > item.Frames)
                {
                    subtitle = item.Text;
                }
            }
            if (string.IsNullOrEmpty(subtitle))
            {
                VideoText.Visibility = Visibility.Hidden;
            }

            // Returning when the text is unchanged avoids rewriting the block on every clock tick.
            // The subtitle-video hint text is never displayed.
            if (VideoText == null || VideoText.Text.Equals(subtitle) || subtitle.Equals(Translations.GetText("SubtitleVideoTextTip")))
            {
                return;
            }

            VideoText.Visibility = Visibility.Visible;
            VideoText.Text = subtitle;
            UpdateOrientation(VideoText);
        }

        /// <summary>
        /// When toCheck is empty, the block's own text is tested. Both directions are set
        /// explicitly, so a block reused for new text is reset to left-to-right.
        /// </summary>
        private void UpdateOrientation(TextBlock textBlock, string toCheck = "")
        {
            toCheck = string.IsNullOrEmpty(toCheck)
                ? textBlock.Text
                : toCheck;

            if (ArabicUtil.ContainsArabic(toCheck))
            {
                textBlock.FlowDirection = FlowDirection.RightToLeft;

                return;
            }

            textBlock.FlowDirection = FlowDirection.LeftToRight;
        }

        /// <summary>
        /// Tests the plain text of the whole document, so any Arabic anywhere makes the entire box
        /// right-to-left.
        /// </summary>
        private void UpdateOrientationRichTextBox(RichTextBox textBox)
        {
            TextRange textRange = new TextRange(textBox.Document.ContentStart, textBox.Document.ContentEnd);

            if (ArabicUtil.ContainsArabic(textRange.Text))
            {
                textBox.FlowDirection = FlowDirection.RightToLeft;

                return;
            }

            textBox.FlowDirection = FlowDirection.LeftToRight;
        }
    }
}
