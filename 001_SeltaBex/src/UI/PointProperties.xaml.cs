using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using Alchemy.Localization;
using SeltaBex.Builder;
using SeltaBex.Constants;
using SeltaBex.CourseControl;
using SeltaBex.Helpers;
using SeltaBex.SlideControl;
using System.Windows.Markup;

namespace SeltaBex.UI
{
    using Helpers = SeltaBex.Helpers.TextBoxHelper;

    // Interaction logic for PointProperties.xaml
    public partial class PointProperties
    {
        private const string TypeName = "Type";

        private const string StyleName = "Style";

        private const string LocContextName = "LocaleContext";

        private const int SLIDECHARLIMIT = 280;

        private PointHyperlink pointHyperlink;

        private readonly CourseData _courseData;

        private readonly SlideViewModel _svm;

        private readonly ISlideMedia _sMedia;

        private readonly char _localeContext;

        private readonly SlideTextParser _slideTextParser;

        // Track character count separately to ensure accurate count after adding hyperlinks
        private int _charCount = 0;

        // Track pending character additions for immediate feedback
        private int _provisionalCount = 0;

        // Flag to track if we're currently updating the slide text to prevent recursive updates
        private static bool _isSlideTextUpdating = false;
        
        // Flag to track if we're currently setting the slide text from SVM
        private static bool _isSlideTextSetting = false;

        public PointProperties(CourseData courseData, SlideViewModel svm, ISlideMedia sMedia, char localeContext = 'A')
        {
            // Data Context
            DataContext = svm;

            // Localization assigment
            _localeContext = localeContext;

            // View model assignment
            _svm = svm;

            // Course data assignment
            _courseData = courseData;
            
            // Media object assignment
            _sMedia = sMedia;
            
            _slideTextParser = new SlideTextParser();

            // Initialize view
            InitializeComponent();

            _courseData.PropertyChanged += _courseData_PropertyChanged;
            _svm.PropertyChanged += _svm_PropertyChanged;
            _svm.SlideChanged += _svm_SlideChanged;
            IsVisibleChanged += PointProperties_IsVisibleChanged;
            ShowHide(_svm.Type);

            // Restrict pasted content to plain text that fits within the character limit
            DataObject.AddPastingHandler(SlideText, SlideText_Paste);
        }

        /// <summary>
        /// Handle clipboard paste operations
        /// Only plain text is accepted, and it is shortened to the characters still available on the slide
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SlideText_Paste(object sender, DataObjectPastingEventArgs e)
        {
            // Check if the data format is unicode text, we don't want images getting pasted for example
            if (!e.SourceDataObject.GetDataPresent(DataFormats.UnicodeText, true))
            {
                // Returning without cancelling leaves the paste as it is when there is no Unicode
                // text to work with.
                return;
            }

            // The remaining room is measured from the live document, not from _charCount, so it is
            // accurate even if no recount has happened since the last edit. Example: 270 counted
            // leaves 10.
            int remainingChars = SLIDECHARLIMIT - _slideTextParser.CalculateCharCount(GetPlainTextFromRTF());
            
            // Grab the text from the clipboard
            string pasteText = (string)e.SourceDataObject.GetData(DataFormats.UnicodeText);
            
            // Don't allow pasting if we're already at or over the limit
            if (remainingChars <= 0)
            {
                // With no room left, the paste is cancelled completely rather than inserting an
                // empty string.
                e.CancelCommand();
                return;
            }
            
            // If pasting would exceed the limit, limit the pasted text
            string cleanText = pasteText.Length > remainingChars 
                ? _slideTextParser.Limit(pasteText, remainingChars) 
                : pasteText;
            
            // Create a DataObject that only contains the clean text format
            DataObject newDataObject = new DataObject();
            // A new DataObject that holds only text formats drops any rich text, HTML or image
            // data from the clipboard, so pasted formatting cannot bypass the styling rules.
            newDataObject.SetData(DataFormats.UnicodeText, cleanText);

            // For good measure, also set the plain text format
            newDataObject.SetData(DataFormats.Text, cleanText);
            
            // Replace the original data object with our clean one
            e.DataObject = newDataObject;

            // Tell wpf about our changes
            e.FormatToApply = DataFormats.UnicodeText;
        }

        /// <summary>
        /// Updates the prerview whenever the tab is showed (happens when visibility changes)
        /// </summary>
        private void PointProperties_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (IsVisible)
            {
                SetStyle();
                // Trigger a text update whenever the slide becomes visible to ensure
                // proper RTF preservation and character count updates
                SlideText_OnTextChanged(SlideText, null);
            }
        }

        /// <summary>
        /// Manual advance event handler for course data
        /// </summary>
        private void _courseData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ManAdvance")
            {
                // Passing false only updates whether the checkbox is enabled. The slide's ManAdv
                // value is left as it is.
                ResetManualAdvance(false);

                // Update SlideViewModel
                _svm.ManualAdvanceChecked = _courseData.ManAdvance;
            }
        }

        /// <summary>
        /// Property change handler for slide view model
        /// </summary>
        private void _svm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == TypeName)
            {
                ShowHide(_svm.Type);
            }

            // Point data is only reloaded for point and remediation types, and a blank type counts
            // as Point. Other types only get the visibility change from ShowHide.
            if ((string.IsNullOrWhiteSpace(_svm.Type) || _svm.Type == "Point" || _svm.Type == "FBPoint") || _svm.Type == "FBPoint2")
            {
                // If we change to a point slide, we need to display the data
                if (_svm.Type == "" || string.IsNullOrWhiteSpace(_svm.Type))
                {
                    // Someone didn't initialize the slide properly, assign it to Point
                    _svm.Type = "Point";
                }

                GetUserData();

                if (e.PropertyName == StyleName)
                {
                    SetStyle();
                }

                if (e.PropertyName == LocContextName)
                {
                    SetLocContext();
                }
            }
            
            if (e.PropertyName == "ManualAdvanceChecked")
            {
                _svm.ManualAdvanceChecked = _courseData.ManAdvance;
            }
        }
        
        /// <summary>
        /// Each time the slide changes, manual advance is forced on when the course requires it,
        /// and the counter is refreshed for the new slide.
        /// </summary>
        private void _svm_SlideChanged()
        {
            ResetManualAdvance(true);
            UpdateCharacterCount();
        }
        
        private void UpdateCharacterCount()
        {
            string text = GetPlainTextFromRTF();
            // If the plain text itself looks like XAML, the counter and the warning are left as
            // they were and the provisional count is not cleared.
            if (RTFUtils.IsXaml(text))
            {
                return;
            }
            
            // The hint text counts as zero characters, so a slide that only shows the hint reads 0
            // / 280.
            _charCount = text.Equals(Translations.GetText("PointSlideTextBoxHint"))
                ? 0 : _slideTextParser.CalculateCharCount(text);
            
            charCounter.Text = $"{_charCount} / {SLIDECHARLIMIT}";
            
            // The warning shows once the count reaches the limit. Example: 280 shows it and 279
            // hides it.
            warningIcon.Visibility = _charCount < SLIDECHARLIMIT
                ? Visibility.Hidden : Visibility.Visible;

            // Clear the provisional count
            _provisionalCount = 0;
        }

        /// <summary>
        /// When the course is set to manual advance, the checkbox is locked. With resetSvm true,
        /// the slide value is also forced to true.
        /// </summary>
        private void ResetManualAdvance(bool resetSvm)
        {
            // Enable check box only if the course data is not manual advance
            bool isManAdvChecked = _courseData.ManAdvance;
            ManAdvanceCheck.IsEnabled = !isManAdvChecked;

            // In addition, if the course is manual advance, we need to trigger the svm property
            if (resetSvm && isManAdvChecked)
            {
                _svm.ManAdv = true;
            }
        }

        private void SetLocContext()
        {
            // The dispatcher calls here run synchronously, so callers on other threads wait until
            // the UI has been updated.
            if (Dispatcher.CheckAccess())
            {
                ContextRad.IsChecked = _localeContext == _svm.LocaleContext;
            }
            else
            {
                // Let's call the UI thread and invoke the specific method we want
                Dispatcher.Invoke(SetLocContext);
            }
        }

        /// <summary>
        /// Change the slide style
        /// </summary>
        private void SetStyle()
        {
            if (Dispatcher.CheckAccess())
            {
                // Remediation types keep the style that ShowHide set and are not touched here.
                if (!(_svm.Type == "FBPoint" || _svm.Type == "FBPoint2"))
                {
                    SlideStyle style = _svm.Style;

                    // This is single activity 3, full screen and manual advance must be enabled
                    if (style == SlideStyle.TC00v0)
                    {
                        _svm.FullScreen = true;
                    }
                    else if (style == SlideStyle.FBC01v2 || style == SlideStyle.FBC02v6 || style == SlideStyle.QSC01v2)
                    {
                        _svm.FullScreen = false;
                    }
                    else
                    {
                        _svm.Style = SlideStyle.TC01v2;
                        _svm.FullScreen = false;
                    }
                }
            }
            else
            {
                // Let's call the UI thread and invoke the specific method we want
                Dispatcher.Invoke(SetStyle);
            }
        }

        /// <summary>
        /// Show/hide point slides
        /// </summary>
        /// <param name="type">Type of slide</param>
        private void ShowHide(string type)
        {
            if (Dispatcher.CheckAccess())
            {
                // This view only supports point and objective slides
                switch (type)
                {
                    case "FBQuestion":
                    case "Question":
                    case "Game":
                    case "Video":
                        // Hidden, not Collapsed, so the panel still takes up its space in the
                        // layout. The data is loaded even while hidden.
                        this.Visibility = Visibility.Hidden;
                        GetUserData();
                        break;
                    case "FBPoint":
                    case "FBPoint2":
                        // There is no title on the remediation slide, so change it accordingly
                        PointBoxHeader.Text = Translations.GetText("RemediationSlide");
                        // Remediation slides are always given the QSC01v2 style when shown.
                        _svm.Style = SlideStyle.QSC01v2;
                        this.Visibility = Visibility.Visible;
                        GetUserData();
                        break;
                    default:
                        PointBoxHeader.Text = Translations.GetText("PointSlide");
                        this.Visibility = Visibility.Visible;
                        GetUserData();
                        break;
                }
            }
            else
            {
                // Let's call the UI thread and invoke the specific method we want
                Dispatcher.Invoke(() => { ShowHide(type); });
            }
        }

        /// <summary>
        /// Event handler for preview button on the point tab
        /// </summary>
        private void PreviewButt_OnClick(object sender, RoutedEventArgs e)
        {
            SlidePreview slidePreview = new SlidePreview();
            slidePreview.ShowPreview(_svm.SlideObject, _localeContext);
        }

        /// <summary>
        /// Event handler for audio import button in point tab
        /// </summary>
        private void ImportAudioButt_OnClick(object sender, RoutedEventArgs e)
        {
            _sMedia.ImportAudio("Point", false, _localeContext, "null");
        }

        /// <summary>
        /// Event handler for import image button
        /// </summary>
        private void ImportImageButt_OnClick(object sender, RoutedEventArgs e)
        {
            if (_sMedia.InsertImage("Point", _localeContext))
            {
                // The media context is only set when the insert reports success.
                _svm.MediaContext = "Point";
            }
        }

        /// <summary>
        /// Event handler for record audio button
        /// </summary>
        private void RecordAudioButt_OnClick(object sender, RoutedEventArgs e)
        {
            _sMedia.ImportAudio("Point", true, _localeContext, "null");
        }

        /// <summary>
        /// Save text box contexts when text is changed
        /// </summary>
        private void SlideText_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // These flags are static, so they are shared by every PointProperties instance.
                // While any instance is loading or saving text, TextChanged in all instances does
                // nothing.
                if (_isSlideTextUpdating || _isSlideTextSetting)
                {
                    return;
                }
                
                ChangeSlideTextDirection();
                
                // Set after ChangeSlideTextDirection and before the save. EnforceStyling can
                // change the document and raise TextChanged again, and this flag makes that nested
                // call return at once.
                _isSlideTextUpdating = true;
                

                // Save the XAML content instead of plain text
                _svm.Text[_localeContext] = GetXamlFromControl();
                
                // Enforce styling after the change
                RTFUtils.EnforceStyling(sender as RichTextBox);
                
                UpdateCharacterCount();
                _isSlideTextUpdating = false;
            }
            catch
            {
                _isSlideTextUpdating = false;
                throw;
            }
        }

        /// <summary>
        /// Populate form with data from view model
        /// </summary>
        private void GetUserData()
        {
            // Check to see if we are on the UI thread
            if (Dispatcher.CheckAccess())
            {
                // Set RichTextBox content from the LocalizedString
                SetRTFFromText(_svm.Text[_localeContext]);
                ManAdvanceCheck.IsChecked = _svm.ManAdv;
                FullScreenCheck.IsChecked = _svm.FullScreen;
                // Full-screen slides disable text editing.
                SlideText.IsEnabled = !_svm.FullScreen;
                FullScreenCheck.Visibility = Visibility.Visible;
                
                ChangeSlideTextDirection();

                if (_svm.Type == "Point")
                {
                    // The preview image depends only on the type. FBPoint and FBPoint2 use the
                    // remediation image.
                    StyleImage.Source = new BitmapImage(new Uri("Resources/Point_Slide.png", UriKind.Relative));
                }
                else
                {
                    StyleImage.Source = new BitmapImage(new Uri("Resources/Remediation_Slide.png", UriKind.Relative));
                }
            }
            else
            {
                Dispatcher.Invoke(GetUserData);
            }
        }

        /// <summary>
        /// Automatically select default text when user clicks into SlideText
        /// </summary>
        private void SlideText_OnPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            Helpers.SelectDefaultText(SlideText, Translations.GetText("PointSlideTextBoxHint"));
        }

        /// <summary>
        /// Event handler for context radio button
        /// </summary>
        private void ContextRad_OnClick(object sender, RoutedEventArgs e)
        {
            // Update locale context
            _svm.LocaleContext = _localeContext;
        }
        
        private void LinkButt_Click(object sender, RoutedEventArgs e)
        {
            // Force a text changed handler fire to get the most up to date character count
            SlideText_OnTextChanged(SlideText, null);
            // If the hint text was still stored, removing it changes the count, so the count is
            // taken again from the document.
            if (RemoveDefaulttextFromSlidetext())
            {
                _charCount = _slideTextParser.CalculateCharCount(GetPlainTextFromRTF());
            }

            // Return if we are at the character limit
            if (_charCount >= 279) return;
           
            // Get position at insert point
            TextPointer caretPosition = SlideText.CaretPosition;
            TextPointer contentStart = SlideText.Document.ContentStart;
            
            // Store the original cursor position for future reference
            _svm.SlideTextBoxCursorPosition = contentStart.GetOffsetToPosition(caretPosition);
            
            // One dialog is created and then reused for every later link. Its fields are cleared
            // after each use so old values do not carry over.
            if (pointHyperlink == null)
            {
                pointHyperlink = new PointHyperlink(_svm, _localeContext);
            }

            // Check if we're within a hyperlink element
            Hyperlink selectedHyperlink = FindHyperlinkAtCaret(SlideText);
            bool isEditing = (selectedHyperlink != null);
            
            // Set initial character count in the dialog
            pointHyperlink.SetCharCount(_charCount + 1, SLIDECHARLIMIT);

            // Position the window at the center of the application rather than near the cursor
            // because the link window replaces the SlideText box, leaving the cursor area empty
            pointHyperlink.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // If editing, populate the dialog fields with the existing hyperlink values
            if (isEditing)
            {
                // Use the setLinkTextTarget method to populate both fields in edit mode
                ((PointHyperlinkViewModel)pointHyperlink.DataContext).setLinkTextTarget(
                    new TextRange(selectedHyperlink.ContentStart, selectedHyperlink.ContentEnd).Text,
                    selectedHyperlink.NavigateUri.ToString());
            }
            
            // Show dialog for adding/editing link
            pointHyperlink.ShowDialog();

            string linkTitle = pointHyperlink.linkTitle.Text;
            string linkTarget = pointHyperlink.linkTarget.Text;
            
            // Clear the dialog fields
            pointHyperlink.linkTitle.Text = "";
            pointHyperlink.linkTarget.Text = "";
            
            // An empty title or target is treated as a cancel. Nothing in the document changes in
            // that case.
            if (string.IsNullOrEmpty(linkTarget) || string.IsNullOrEmpty(linkTitle))
            {
                // User cancelled insertion or editing
                return;
            }
            
            // A target that cannot be read as an address is treated like a cancel
            Uri linkUri;
            if (!Uri.TryCreate(ValidateAndModifyUri(linkTarget), UriKind.Absolute, out linkUri))
            {
                return;
            }
            
            // If we're editing an existing hyperlink, update it in place
            if (isEditing)
            {
                // Update the existing hyperlink
                selectedHyperlink.NavigateUri = linkUri;
                selectedHyperlink.Inlines.Clear();
                selectedHyperlink.Inlines.Add(new Run(linkTitle));
                return;
            }

            // Create new hyperlink
            Hyperlink hyperlink = new Hyperlink(new Run(linkTitle))
            {
                NavigateUri = linkUri
            };
            
            // Find the current position and context
            caretPosition = SlideText.CaretPosition;
            
            try
            {
                // Get the paragraph containing the caret
                Paragraph currentParagraph = caretPosition?.Paragraph;
                
                // If we're in a paragraph, try to insert at the exact caret position
                if (currentParagraph != null)
                {
                    // Find the run at the caret position
                    Run runAtCaret = caretPosition?.Parent as Run;
                    
                    // If we're inside a run, we need to split the run
                    if (runAtCaret != null)
                    {
                        // Get the parent span (if any)
                        Span parentSpan = runAtCaret.Parent as Span;
                        
                        // First, split the run
                        string originalText = runAtCaret.Text;
                        TextPointer runStart = runAtCaret.ContentStart;
                        
                        // Determine how much of the text goes before and after the caret
                        int caretOffset = 0;
                        // This counts characters from the start of the run up to the caret. Inside
                        // a run each step of one symbol is one character, so the count is a valid
                        // index into the run's text. Example: caret after "Hel" in "Hello" gives
                        // 3, so the text before is "Hel" and the text after is "lo".
                        TextPointer p = runStart;
                        while (p.CompareTo(caretPosition) < 0 && p.CompareTo(runAtCaret.ContentEnd) < 0)
                        {
                            p = p.GetPositionAtOffset(1, LogicalDirection.Forward);
                            if (p != null) caretOffset++;
                        }
                        
                        string textAfterCaret = originalText.Substring(caretOffset);
                        string textBeforeCaret = originalText.Substring(0, caretOffset);
                        
                        // If we're in a span with sibling inlines, we need special handling
                        if (parentSpan != null)
                        {
                            // Create a temporary collection to hold our reorganized inlines
                            List<Inline> newInlines = new List<Inline>();
                            
                            // Track if we've processed the run with the caret
                            bool processedRunWithCaret = false;
                            
                            // Process each inline in the paragraph
                            foreach (Inline inline in currentParagraph.Inlines)
                            {
                                if (inline == parentSpan)
                                {
                                    // Split the span at the insertion point
                                    processedRunWithCaret = true;
                                    
                                    // First, add text before caret in the span
                                    if (!string.IsNullOrEmpty(textBeforeCaret))
                                    {
                                        Span beforeSpan = new Span();
                                        CopySpanProperties(parentSpan, beforeSpan);
                                        
                                        Run beforeRun = new Run(textBeforeCaret);
                                        CopyRunProperties(runAtCaret, beforeRun);
                                        
                                        beforeSpan.Inlines.Add(beforeRun);
                                        newInlines.Add(beforeSpan);
                                    }
                                    
                                    // Add the hyperlink
                                    newInlines.Add(hyperlink);
                                    
                                    // Add text after caret in the span
                                    if (!string.IsNullOrEmpty(textAfterCaret))
                                    {
                                        Span afterSpan = new Span();
                                        CopySpanProperties(parentSpan, afterSpan);
                                        
                                        Run afterRun = new Run(textAfterCaret);
                                        CopyRunProperties(runAtCaret, afterRun);
                                        
                                        afterSpan.Inlines.Add(afterRun);
                                        newInlines.Add(afterSpan);
                                    }
                                    
                                    // Remaining inlines in this span
                                    bool foundRun = false;
                                    bool createdAfterSpan = false;
                                    Span afterSpanForRemaining = null;
                                    
                                    // Inlines after the caret's run in the same span move to a new
                                    // span with the same properties, so they stay after the link.
                                    foreach (Inline spanInline in parentSpan.Inlines)
                                    {
                                        // Skip the run we already processed
                                        if (spanInline == runAtCaret)
                                        {
                                            foundRun = true;
                                            continue;
                                        }
                                        
                                        // Add inlines after the run we processed
                                        if (foundRun)
                                        {
                                            if (!createdAfterSpan)
                                            {
                                                afterSpanForRemaining = new Span();
                                                CopySpanProperties(parentSpan, afterSpanForRemaining);
                                                createdAfterSpan = true;
                                            }
                                            
                                            afterSpanForRemaining.Inlines.Add(spanInline);
                                        }
                                    }
                                    
                                    // Add the span with remaining inlines if needed
                                    if (afterSpanForRemaining != null && afterSpanForRemaining.Inlines.Count > 0)
                                    {
                                        newInlines.Add(afterSpanForRemaining);
                                    }
                                }
                                else if (!processedRunWithCaret)
                                {
                                    // Add inlines before the caret position
                                    newInlines.Add(inline);
                                }
                            }
                            
                            // If we processed inlines after the caret, add them
                            if (processedRunWithCaret)
                            {
                                bool foundSpan = false;
                                foreach (Inline inline in currentParagraph.Inlines)
                                {
                                    if (inline == parentSpan)
                                    {
                                        foundSpan = true;
                                    }
                                    else if (foundSpan)
                                    {
                                        newInlines.Add(inline);
                                    }
                                }
                            }
                            
                            // Replace the paragraph contents with our new arrangement
                            currentParagraph.Inlines.Clear();
                            foreach (Inline newInline in newInlines)
                            {
                                currentParagraph.Inlines.Add(newInline);
                            }
                        }
                        else
                        {
                            // Simple case with no parent span
                            InlineCollection inlines = currentParagraph.Inlines;
                            
                            // We'll create a new collection with the inline arrangement
                            // 1. Text before caret
                            // 2. Hyperlink
                            // 3. Text after caret
                            
                            // Create a temporary collection to hold our reorganized inlines
                            List<Inline> newInlines = new List<Inline>();
                            
                            // Process each inline in the paragraph
                            foreach (Inline inline in inlines)
                            {
                                if (inline == runAtCaret)
                                {
                                    // Add the text before caret
                                    if (!string.IsNullOrEmpty(textBeforeCaret))
                                    {
                                        Run beforeRun = new Run(textBeforeCaret);
                                        CopyRunProperties(runAtCaret, beforeRun);
                                        newInlines.Add(beforeRun);
                                    }
                                    
                                    // Add the hyperlink
                                    newInlines.Add(hyperlink);
                                    
                                    // Add text after caret
                                    if (!string.IsNullOrEmpty(textAfterCaret))
                                    {
                                        Run afterRun = new Run(textAfterCaret);
                                        CopyRunProperties(runAtCaret, afterRun);
                                        newInlines.Add(afterRun);
                                    }
                                }
                                else
                                {
                                    // Keep other inlines as they are
                                    newInlines.Add(inline);
                                }
                            }
                            
                            // Replace the paragraph contents with our new arrangement
                            inlines.Clear();
                            foreach (Inline newInline in newInlines)
                            {
                                inlines.Add(newInline);
                            }
                        }
                    }
                    else
                    {
                        // Fallback - just add to the end of the paragraph
                        currentParagraph.Inlines.Add(hyperlink);
                    }
                }
                else
                {
                    // No paragraph - add to the first block in the document or create one
                    Paragraph newParagraph = new Paragraph();
                    newParagraph.Inlines.Add(hyperlink);
                    SlideText.Document.Blocks.Add(newParagraph);
                }
            }
            catch (Exception)
            {
                // If anything fails, fall back to appending to the end
                Paragraph newParagraph = new Paragraph();
                newParagraph.Inlines.Add(hyperlink);
                SlideText.Document.Blocks.Add(newParagraph);
            }
        }
        
        // Helper method to copy run properties for preserving formatting
        private void CopyRunProperties(Run source, Run target)
        {
            // Only these formatting properties are copied to the new pieces of a split run. Any
            // other local property on the original run does not carry over.
            target.Background = source.Background;
            target.BaselineAlignment = source.BaselineAlignment;
            target.FontFamily = source.FontFamily;
            target.FontSize = source.FontSize;
            target.FontStretch = source.FontStretch;
            target.FontStyle = source.FontStyle;
            target.FontWeight = source.FontWeight;
            target.Foreground = source.Foreground;
            target.TextDecorations = source.TextDecorations;
        }
        
        // Helper method to copy span properties for preserving formatting
        private void CopySpanProperties(Span source, Span target)
        {
            target.Background = source.Background;
            target.FontFamily = source.FontFamily;
            target.FontSize = source.FontSize;
            target.FontStretch = source.FontStretch;
            target.FontStyle = source.FontStyle;
            target.FontWeight = source.FontWeight;
            target.Foreground = source.Foreground;
            target.TextDecorations = source.TextDecorations;
        }
        
        /// <summary>
        /// Toggle bold formatting for selected text
        /// </summary>
        private void BoldButt_Click(object sender, RoutedEventArgs e)
        {
            if (SlideText == null) return;
            
            SlideText.Focus();
            TextSelection selection = SlideText.Selection;
            
            if (!selection.IsEmpty)
            {
                // When we have a text selection, check if it's already bold
                object value = selection.GetPropertyValue(TextElement.FontWeightProperty);
                
                // When a selection has mixed weights, GetPropertyValue returns UnsetValue, so a
                // mixed selection is always made bold.
                if (value != DependencyProperty.UnsetValue && (FontWeight)value == FontWeights.Bold)
                {
                    // If bold, remove bold
                    selection.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Normal);
                }
                else
                {
                    // If not bold or mixed formatting, apply bold
                    selection.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Bold);
                }
            }
            else
            {
                // No selection, apply to current typing position
                object value = SlideText.Selection.GetPropertyValue(TextElement.FontWeightProperty);
                if (value != DependencyProperty.UnsetValue && (FontWeight)value == FontWeights.Bold)
                {
                    SlideText.Selection.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Normal);
                }
                else
                {
                    SlideText.Selection.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Bold);
                }
            }
        }
        
        /// <summary>
        /// Toggle italic formatting for selected text
        /// </summary>
        private void ItalicButt_Click(object sender, RoutedEventArgs e)
        {
            if (SlideText == null) return;
            
            SlideText.Focus();
            TextSelection selection = SlideText.Selection;
            
            if (!selection.IsEmpty)
            {
                // When we have a text selection, check if it's already italic
                object value = selection.GetPropertyValue(TextElement.FontStyleProperty);
                
                if (value != DependencyProperty.UnsetValue && (FontStyle)value == FontStyles.Italic)
                {
                    // If italic, remove italic
                    selection.ApplyPropertyValue(TextElement.FontStyleProperty, FontStyles.Normal);
                }
                else
                {
                    // If not italic or mixed formatting, apply italic
                    selection.ApplyPropertyValue(TextElement.FontStyleProperty, FontStyles.Italic);
                }
            }
            else
            {
                // No selection, apply to current typing position
                object value = SlideText.Selection.GetPropertyValue(TextElement.FontStyleProperty);
                if (value != DependencyProperty.UnsetValue && (FontStyle)value == FontStyles.Italic)
                {
                    SlideText.Selection.ApplyPropertyValue(TextElement.FontStyleProperty, FontStyles.Normal);
                }
                else
                {
                    SlideText.Selection.ApplyPropertyValue(TextElement.FontStyleProperty, FontStyles.Italic);
                }
            }
        }
        
        /// <summary>
        /// Toggle underline formatting for selected text
        /// </summary>
        private void UnderlineButt_Click(object sender, RoutedEventArgs e)
        {
            if (SlideText == null) return;

            SlideText.Focus();
            TextSelection selection = SlideText.Selection;

            // Get the current value as a TextDecorationCollection
            object value = selection.GetPropertyValue(Inline.TextDecorationsProperty);
            bool hasUnderline = false;

            // Create a properly initialized collection
            TextDecorationCollection decorations;
            
            if (value == DependencyProperty.UnsetValue || value == null)
            {
                decorations = new TextDecorationCollection();
            }
            else
            {
                // Clone existing decorations to avoid unexpected behavior
                decorations = ((TextDecorationCollection)value).Clone();
            }

            // Check if it already has underline
            foreach (TextDecoration decoration in decorations)
            {
                if (decoration.Location == TextDecorationLocation.Underline)
                {
                    hasUnderline = true;
                    break;
                }
            }

            if (!selection.IsEmpty)
            {
                if (hasUnderline)
                {
                    // Remove underline - filter out underline decorations
                    var newDecorations = new TextDecorationCollection();
                    foreach (var decoration in decorations)
                    {
                        if (decoration.Location != TextDecorationLocation.Underline)
                        {
                            newDecorations.Add(decoration);
                        }
                    }

                    // Only set the decorations if there are any left
                    if (newDecorations.Count > 0)
                    {
                        selection.ApplyPropertyValue(Inline.TextDecorationsProperty, newDecorations);
                    }
                    else
                    {
                        // If no decorations left, clear the property
                        selection.ApplyPropertyValue(Inline.TextDecorationsProperty, null);
                    }
                }
                else
                {
                    // Add underline
                    TextDecoration underline = new TextDecoration { Location = TextDecorationLocation.Underline };
                    decorations.Add(underline);
                    selection.ApplyPropertyValue(Inline.TextDecorationsProperty, decorations);
                }
            }
            else
            {
                // Handle current typing position
                if (hasUnderline)
                {
                    // Remove underline - filter out underline decorations
                    var newDecorations = new TextDecorationCollection();
                    foreach (var decoration in decorations)
                    {
                        if (decoration.Location != TextDecorationLocation.Underline)
                        {
                            newDecorations.Add(decoration);
                        }
                    }

                    // Only set the decorations if there are any left
                    if (newDecorations.Count > 0)
                    {
                        SlideText.Selection.ApplyPropertyValue(Inline.TextDecorationsProperty, newDecorations);
                    }
                    else
                    {
                        // If no decorations left, clear the property
                        SlideText.Selection.ApplyPropertyValue(Inline.TextDecorationsProperty, null);
                    }
                }
                else
                {
                    // Add underline
                    TextDecoration underline = new TextDecoration { Location = TextDecorationLocation.Underline };
                    decorations.Add(underline);
                    SlideText.Selection.ApplyPropertyValue(Inline.TextDecorationsProperty, decorations);
                }
            }
        }
        
        /// <summary>
        /// Add a bullet list at the end of the SlideText
        /// </summary>
        private void ListButt_Click(object sender, RoutedEventArgs e)
        {
            // 2 characters = 1 bullet + 1 space
            const int SPACE_NEEDED_TO_ADD_BULLET = 2;
            if (SlideText == null || !SlideTextHasSpace(SPACE_NEEDED_TO_ADD_BULLET))
            {
                return;
            }

            SlideText.Focus();
            TextPointer caretPos = SlideText.Document.ContentEnd;
            List bulletList = new List { MarkerStyle = TextMarkerStyle.Disc };
            // The list item holds an empty Run so it has a paragraph the caret can enter. The new
            // list always goes after the last block, not at the caret.
            bulletList.ListItems.Add(new ListItem(new Paragraph(new Run(""))));

            // Add the list after the last block to not overwrite existing content.
            Block lastBlock = SlideText.Document.Blocks.LastBlock;
            if (lastBlock != null)
            {
                SlideText.Document.Blocks.InsertAfter(lastBlock, bulletList);
            }
            else
            {
                SlideText.Document.Blocks.Add(bulletList);
            }
            RTFUtils.EnforceStyling(SlideText);
        }
        
        /// <summary>
        /// Add a numbered list at the end of the SlideText
        /// </summary>
        private void NumListButt_Click(object sender, RoutedEventArgs e)
        {
            // Need to add 3 spaces: One for the list marker, one for the number, and one for the space
            const int SPACE_NEEDED_TO_ADD_NUM_MARKER = 3;
            if (SlideText == null || !SlideTextHasSpace(SPACE_NEEDED_TO_ADD_NUM_MARKER))
            {
                return;
            }
        
            SlideText.Focus();
            TextPointer caretPos = SlideText.Document.ContentEnd;
            List numberedList = new List { MarkerStyle = TextMarkerStyle.Decimal };
            numberedList.ListItems.Add(new ListItem(new Paragraph(new Run(""))));

            // Add the list after the last block to not overwrite existing content.
            Block lastBlock = SlideText.Document.Blocks.LastBlock;
            if (lastBlock != null)
            {
                SlideText.Document.Blocks.InsertAfter(lastBlock, numberedList);
            }
            else
            {
                SlideText.Document.Blocks.Add(numberedList);
            }
            RTFUtils.EnforceStyling(SlideText);
        }

        /// <summary>
        /// Remove 'Click here to begin typing...' from slide text
        /// </summary>
        /// <returns>True, if text found in rtb.</returns>
        private bool RemoveDefaulttextFromSlidetext()
        {
            // The hint is removed from the stored text, not from the document. The document only
            // changes when the stored text is loaded into it again.
            if (_svm.Text[_localeContext].IndexOf(Translations.GetText("PointSlideTextBoxHint")) != -1)
            {
                _svm.Text[_localeContext] = _svm.Text[_localeContext].Replace(Translations.GetText("PointSlideTextBoxHint"), "");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts the data in the slideText rich text box into a XAML string.
        /// XAML is used for displaying rich text that includes formatting like
        /// bolding and italics.
        /// </summary>
        /// <returns>The XAML representation of the flow document</returns>
        private string GetXamlFromControl()
        {
            if (SlideText != null && SlideText.Document != null && 
                SlideText.Document.ContentStart != null && SlideText.Document.ContentEnd != null)
            {
                return XamlWriter.Save(SlideText.Document);
            }
            // With no document, this returns an empty string, which SetRTFFromText treats as
            // nothing to load.
            return "";
        }

        /// <summary>
        /// Sets the content of the RichTextBox from plain text on load, 
        /// preserving existing RTF content when no plain text is provided.
        /// </summary>
        /// <param name="plainText">The plain text to set in the RTB</param>
        private void SetRTFFromText(string plainText)
        {
            // Null or empty stored text leaves whatever is already in the box untouched.
            if (string.IsNullOrEmpty(plainText))
            {
                return;
            }

            // This is set before the document is rebuilt. Without it, each block added below would
            // fire TextChanged, which would write the half-built document back into _svm.Text.
            // Every exit path clears it, including the early returns and the rethrowing catch.
            _isSlideTextSetting = true;
            
            try
            {
                // See if its XAML first because that is preserved
                if (RTFUtils.IsXaml(plainText))
                {
                    // Get the current RTF content
                    TextRange currentContent = new TextRange(SlideText.Document.ContentStart, SlideText.Document.ContentEnd);
                    string currentRtfText = GetXamlFromControl();
            
                    // Update the SlideText with current RTF if it's different
                    if (plainText != currentRtfText)
                    {
                        // This check has to run before XamlReader.Parse, because Parse creates
                        // every object the markup names. Text that fails it raises a
                        // XamlParseException, which the catch below rethrows after clearing the
                        // setting flag.
                        if (!IsFlowDocumentMarkup(plainText))
                        {
                            throw new XamlParseException("Slide text contains elements that are not part of a flow document.");
                        }

                        // This replaces the whole document, so caret position, selection and undo
                        // history in the box all start over.
                        SlideText.Document = (FlowDocument)XamlReader.Parse(plainText);

                        RTFUtils.EnforceStyling(SlideText);
                        _isSlideTextSetting = false;
                        return;
                    }
                }
                else
                {
                    // Check if the text in the control is a match before trying to update it...
                    TextRange textRange = new TextRange(SlideText.Document.ContentStart, SlideText.Document.ContentEnd);
                    string text = textRange.Text;
                    // TextRange.Text ends with CRLF for the final paragraph, so it is stripped
                    // before comparing with the stored text. Otherwise every compare would report
                    // a change and rebuild the document.
                    if (text.EndsWith("\r\n"))
                    {
                        text = text.Substring(0, text.Length - 2);
                    }

                    if (plainText != text)
                    {
                        // Clear existing content
                        SlideText.Document.Blocks.Clear();
                        // Each line, whether it ends in CRLF or LF, becomes its own paragraph with
                        // a 10-unit bottom margin. Empty lines still create empty paragraphs.
                        foreach (string paragraphText in plainText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
                        {
                            if (paragraphText == null)
                            {
                                continue;
                            }

                            Paragraph paragraph = new Paragraph();
                            paragraph.Margin = new Thickness(0, 0, 0, 10);

                            string processedText = paragraphText.Trim();
                            int currentPosition = 0;

                            while (currentPosition < processedText.Length)
                            {
                                // Find start of hyperlink
                                int startIndex = processedText.IndexOf('[', currentPosition);
                                if (startIndex == -1)
                                {
                                    // No more hyperlinks in this paragraph
                                    // If this is the first chunk of text and no hyperlinks were found just add the repackaged paragraph
                                    // and move to the next paragraph
                                    if (currentPosition == 0)
                                    {
                                        paragraph.Inlines.Add(new Run(processedText));
                                        break;
                                    }

                                    // Otherwise, we've already dealt with at least one hyperlink
                                    // and we just need to add the remaining paragraph text and move on
                                    paragraph.Inlines.Add(new Run(processedText.Substring(currentPosition)));
                                    break;
                                }

                                // Find end of hyperlink text
                                int endTextIndex = processedText.IndexOf(']', startIndex);
                                // Without a closing ']' or ')', the rest of the line is added as
                                // one literal Run and scanning of this line stops.
                                if (endTextIndex == -1)
                                {
                                    // Malformed - treat as raw paragraph and move on
                                    paragraph.Inlines.Add(new Run(processedText.Substring(currentPosition)));
                                    break;
                                }

                                // Check for opening paren of URL
                                if (endTextIndex + 1 >= processedText.Length || processedText[endTextIndex + 1] != '(')
                                {
                                    // Not a hyperlink, add the text and move on
                                    paragraph.Inlines.Add(new Run(processedText.Substring(currentPosition, startIndex - currentPosition + 1)));
                                    currentPosition = startIndex + 1;
                                    continue;
                                }

                                // Find end of URL
                                int urlStart = endTextIndex + 2;
                                int endUrlIndex = processedText.IndexOf(')', urlStart);
                                if (endUrlIndex == -1)
                                {
                                    // Malformed - treat as raw paragraph and move on
                                    paragraph.Inlines.Add(new Run(processedText.Substring(currentPosition)));
                                    break;
                                }

                                // Extract hyperlink parts
                                string linkText = processedText.Substring(startIndex + 1, endTextIndex - startIndex - 1);
                                string urlTarget = processedText.Substring(urlStart, endUrlIndex - urlStart);

                                // Check for invalid content
                                if (linkText.Contains("\r") || linkText.Contains("\n") || urlTarget.Contains("\r") || urlTarget.Contains("\n"))
                                {
                                    paragraph.Inlines.Add(new Run(processedText.Substring(currentPosition, startIndex - currentPosition + 1)));
                                    currentPosition = startIndex + 1;
                                    continue;
                                }

                                // Add preceding raw text
                                if (startIndex > currentPosition)
                                {
                                    paragraph.Inlines.Add(new Run(processedText.Substring(currentPosition, startIndex - currentPosition)));
                                }

                                // Add the hyperlink
                                string validatedUrl = ValidateAndModifyUri(urlTarget);
                                // The URL always gets an https scheme first. The Uri constructor
                                // throws on text it cannot parse, and the catch below rethrows
                                // that after clearing the flag.
                                Hyperlink hyperlink = new Hyperlink(new Run(linkText)) { NavigateUri = new Uri(validatedUrl) };
                                paragraph.Inlines.Add(hyperlink);

                                // Move past this hyperlink
                                currentPosition = endUrlIndex + 1;
                            }

                            SlideText.Document.Blocks.Add(paragraph);
                        }

                        RTFUtils.EnforceStyling(SlideText);
                        _isSlideTextSetting = false;
                        return;
                    }

                    // Add the another newline if we were empty, because the default state has a newline
                    if (SlideText?.Document?.Blocks.Count == 0)
                    {
                        string[] paragraphs = plainText.Split(new[] { "\r\n" }, StringSplitOptions.None);
                        foreach (string paragraph in paragraphs)
                        {
                            if (!string.IsNullOrWhiteSpace(paragraph))
                            {
                                Paragraph newParagraph = new Paragraph(new Run(paragraph.Trim()));
                                SlideText.Document.Blocks.Add(newParagraph);
                            }
                        }
                    }
                }

                _isSlideTextSetting = false;
            }
            catch
            {
                _isSlideTextSetting = false;
                throw;
            }
        }

        /// <summary>
        /// Checks that the XAML only describes flow document content and text formatting
        /// </summary>
        /// <param name="xaml">The XAML text to inspect</param>
        /// <returns>True, if every object in the markup is document content</returns>
        private static bool IsFlowDocumentMarkup(string xaml)
        {
            // The markup is walked node by node before XamlReader.Parse ever sees it. Only
            // document content types (anything derived from FrameworkContentElement), text
            // decorations, solid colour brushes and x:Null may appear as objects. Any other object
            // type, or one the WPF schema cannot resolve, makes the whole string fail.
            using (var reader = new System.Xaml.XamlXmlReader(new System.IO.StringReader(xaml), XamlReader.GetWpfSchemaContext()))
            {
                while (reader.Read())
                {
                    if (reader.NodeType != System.Xaml.XamlNodeType.StartObject)
                    {
                        continue;
                    }

                    Type type = reader.Type?.UnderlyingType;
                    if (type == null ||
                        !(typeof(FrameworkContentElement).IsAssignableFrom(type) ||
                          type == typeof(TextDecoration) ||
                          type == typeof(TextDecorationCollection) ||
                          type == typeof(System.Windows.Media.SolidColorBrush) ||
                          type == typeof(NullExtension)))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Get the plain text portion of RichTextBox content
        /// </summary>
        /// <returns>Plain text string</returns>
        private string GetPlainTextFromRTF()
        {
            if (SlideText != null && SlideText.Document != null && 
                SlideText.Document.ContentStart != null && SlideText.Document.ContentEnd != null)
            {
                TextRange textRange = new TextRange(SlideText.Document.ContentStart, SlideText.Document.ContentEnd);
                string text = textRange.Text;
                
                // Remove trailing newline characters that might be added automatically
                if (text.EndsWith("\r\n"))
                {
                    return text.Substring(0, text.Length - 2);
                }
                return text;
            }
            return "";
        }

        /// <summary>
        /// Validate and modify the URI scheme if needed
        /// </summary>
        /// <param name="inputUri">The URI to validate</param>
        /// <returns>The validated URI with proper scheme</returns>
        public static string ValidateAndModifyUri(string inputUri)
        {
            // Null or empty input is returned as it is, without a scheme.
            if (string.IsNullOrEmpty(inputUri))
            {
                return inputUri;
            }
            
            // Check for a scheme already existing in the URI
            if (!inputUri.StartsWith("http://") && !inputUri.StartsWith("https://"))
            {
                inputUri = "https://" + inputUri;
            }
            else if (inputUri.StartsWith("http://"))
            {
                // Auto switch to https if someone uses http
                inputUri = "https://" + inputUri.Substring(7);
            }
            
            return inputUri;
        }

        /// <summary>
        /// Checks to see if there is room left on the slide. This can be used to determine whether it is valid
        /// or not for a user to add additional characters to the slide text.
        /// </summary>
        /// <param name="requiredPadding">If non-zero, it adds the padding to the count before determining
        /// to the required characters to count total text. This argument is used when to check to see if
        /// a new character can be inserted or not.</param>
        /// <returns></returns>
        private bool SlideTextHasSpace(int requiredPadding)
        {
            // The padding is added before comparing, and reaching the limit exactly is allowed.
            // Example: 278 + 2 = 280 passes, while 279 + 2 fails.
            return _slideTextParser.CalculateCharCount(GetPlainTextFromRTF()) + requiredPadding <= SLIDECHARLIMIT;
        }
        
        /// <summary>
        /// Find a hyperlink at or adjacent to the caret position
        /// </summary>
        private static Hyperlink FindHyperlinkAtCaret(RichTextBox rtb)
        {
            if (rtb == null) return null;
        
            // First check if we're exactly at or near a hyperlink
            Hyperlink hyperlink = GetHyperlinkFromPointer(rtb.CaretPosition);
            if (hyperlink != null) return hyperlink;

            // Then check backward from the caret position
            // This catches the case where we're at/just after the end of the hyperlink
            hyperlink = GetHyperlinkFromPointer(
                rtb.CaretPosition.GetNextInsertionPosition(LogicalDirection.Backward));
            if (hyperlink != null) return hyperlink;
            
            // Finally check forward from the caret position
            // This catches the case where we're right before the start of the hyperlink
            return GetHyperlinkFromPointer(
                rtb.CaretPosition.GetNextInsertionPosition(LogicalDirection.Forward));
        }
        
        private static Hyperlink GetHyperlinkFromPointer(TextPointer pos)
        {
            if (pos == null) return null;
            
            // First, try the most direct check - are we immediately adjacent to or inside a hyperlink?
            if (pos.GetPointerContext(LogicalDirection.Backward) == TextPointerContext.ElementStart ||
                pos.GetPointerContext(LogicalDirection.Backward) == TextPointerContext.ElementEnd)
            {
                Hyperlink link = pos.GetAdjacentElement(LogicalDirection.Backward) as Hyperlink;
                if (link != null) return link;
            }
            
            if (pos.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.ElementStart ||
                pos.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.ElementEnd)
            {
                Hyperlink link = pos.GetAdjacentElement(LogicalDirection.Forward) as Hyperlink;
                if (link != null) return link;
            }
            
            // If there is no direct adjacency, walk up the parent chain
            // This handles cases where the hyperlink is nested deeper
            DependencyObject parent = pos.Parent;
            // The parent chain is walked through the text elements first, then the logical tree,
            // until a Hyperlink or the root is found.
            while (parent != null)
            {
                if (parent is Hyperlink)
                {
                    return (Hyperlink)parent;
                }
                
                // Special case for nested inlines without using VisualTreeHelper on TextElements
                if (parent is TextElement)
                {
                    parent = ((TextElement)parent).Parent;
                    continue;
                }
                
                // For non-text elements, we'll just use LogicalTreeHelper
                parent = LogicalTreeHelper.GetParent(parent);
            }
            
            return null;
        }

        /// <summary>
        /// Event handler for text being typed into the Point or Remediation
        /// slide text box.
        /// </summary>
        private void SlideText_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The check counts the characters typed since the last recount as well as the new
            // input, because the document count may not include them yet. Example: 278 counted and
            // 1 provisional; typing "a" checks 278 + 1 + 1 = 280, which is allowed, and a further
            // key is refused.
            bool spaceLeft = SlideTextHasSpace(_provisionalCount + e.Text.Length);
            if (spaceLeft)
            {
                // Log a provisional character count
                _provisionalCount = _provisionalCount + e.Text.Length;
            }

            // Marking the event handled drops the input, so text that would pass the limit never
            // reaches the box.
            e.Handled = !spaceLeft;
        }

        /// <summary>
        /// Event handler for space and enter keys typed into the slide text box
        /// </summary>
        private void SlideText_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            const int SPACE_NEEDED_TO_ADD_NEWLINE = 1;
            bool spaceLeft = SlideTextHasSpace(SPACE_NEEDED_TO_ADD_NEWLINE);
            // Only Space is suppressed once there is no room; every other key goes through here.
            // Printable characters are limited in PreviewTextInput instead.
            e.Handled = e.Key == Key.Space && !spaceLeft;
        }

        /// <summary>
        /// Show and change slide text box direction of text
        /// </summary>
        private void ChangeSlideTextDirection()
        {
            // The direction follows the text content, and any Arabic character switches the whole
            // box to right-to-left.
            if (ArabicUtil.ContainsArabic(GetPlainTextFromRTF()))
            {
                SlideText.FlowDirection = FlowDirection.RightToLeft;
            }
            else
            {
                SlideText.FlowDirection = FlowDirection.LeftToRight;
            }
        }
    }
}
