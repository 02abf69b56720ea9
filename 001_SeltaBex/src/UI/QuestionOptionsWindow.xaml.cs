/*
 * Runs a modal dialog that edits a question slide's style, answer count and graded flag, then
 * writes the choices back to the slide. ShowWindow copies the slide's values into private
 * properties. Each property setter reruns Evaluate, which enforces the style rules and the answer
 * cap, and then UpdateUi, which mirrors the state into the controls. Click handlers feed the
 * user's choices through the same setters. On Apply, HasWarnableChanges and IsOkToApplyChanges
 * decide whether to ask first; then answer text and media that no longer fit are reset or deleted,
 * the new values are stored on the slide data, and the question layout is replaced if the style
 * changed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SeltaBex.Constants;
using SeltaBex.Helpers;
using SeltaBex.SlideControl;
using Alchemy.Localization;
using DialogResult = System.Windows.Forms.DialogResult;

namespace SeltaBex.UI
{
    public partial class QuestionOptionsWindow : Window
    {
        /// <summary>
        /// Layout helper used on Apply to swap the question layout when the style changes; it is
        /// created once per window in the constructor.
        /// </summary>
        private readonly SlideSpawn _slideSpawn;

        /// <summary>
        /// Slide being edited. It is set by ShowWindow and written only in ApplyButton_Click, so
        /// closing the window any other way leaves it untouched.
        /// </summary>
        private SlideViewModel _slideData;
        private char           _localeContext;

        /// <summary>
        /// Backing fields for the properties below. They hold the dialog's working state, which can
        /// differ from _slideData until Apply copies it over.
        /// </summary>
        private bool       _allowGradingSelection;
        private bool       _hasRemediationLoop;
        private bool       _isRemediationQuestion;
        private bool       _isGraded;
        private int        _numberOfAnswers;
        private int        _maxAnswers;
        private SlideStyle _slideStyle;

        /// <summary>
        /// Static, so one warning window, with its don't-show-again state, is shared by every
        /// QuestionOptionsWindow instance.
        /// </summary>
        private static readonly NonGradedWarning WarningForm = new NonGradedWarning();

        public QuestionOptionsWindow()
        {
            InitializeComponent();

            _slideSpawn = new SlideSpawn(null);
        }

        /// <summary>
        /// Loads the working state from the slide and blocks until the dialog closes. Each
        /// assignment reruns Evaluate and UpdateUi, so order matters: the style is set before the
        /// answer count, so the count is clamped against that style's cap. IsGraded is set last,
        /// and Evaluate then overrides it where the state demands. For example, a remediation
        /// question stored with Graded false gets IsGraded false, the setter reruns Evaluate, and
        /// it is forced back to true.
        /// </summary>
        public void ShowWindow(SlideViewModel slideData, char localeContext)
        {
            _slideData                   = slideData;
            _localeContext               = localeContext;
            // A positive FB1Cnt counts as a remediation loop. UpdateUi then locks the grading
            // choice for styles it does not list and disables the RSNG button.
            this.HasRemediationLoop      = slideData.FB1Cnt > 0;
            // Remediation questions are recognised by the slide type string alone.
            this.IsRemediationQuestion   = slideData.Type == "FBQuestion";
            this.SlideStyle              = slideData.Style;
            this.NumberOfAnswers         = slideData.NumAns;
            this.IsGraded                = slideData.Graded;
            this.Topmost                 = true;

            // Returns only after Close, which ApplyButton_Click calls once it has written the
            // slide data.
            ShowDialog();
        }

        /// <summary>
        /// Every setter follows the same pattern: ignore an unchanged value, store it, then rerun
        /// Evaluate and UpdateUi. The equality guard stops the recursion, because Evaluate assigns
        /// these same properties. Each nested pass either finds the value already set or settles it
        /// to a fixed one.
        /// </summary>
        private bool AllowGradingSelection
        {
            get => _allowGradingSelection;
            set
            {
                if (_allowGradingSelection == value) return;

                _allowGradingSelection = value;
                Evaluate();
                UpdateUi();
            }
        }

        private bool HasRemediationLoop
        {
            get => _hasRemediationLoop;
            set
            {
                if (_hasRemediationLoop == value) return;

                _hasRemediationLoop = value;
                Evaluate();
                UpdateUi();
            }
        }

        private bool IsGraded
        {
            get => _isGraded;
            set
            {
                if (_isGraded == value) return;

                _isGraded = value;
                Evaluate();
                UpdateUi();
            }
        }

        private bool IsRemediationQuestion
        {
            get => _isRemediationQuestion;
            set
            {
                if (_isRemediationQuestion == value) return;

                _isRemediationQuestion = value;
                Evaluate();
                UpdateUi();
            }
        }

        private int MaxAnswers
        {
            get => _maxAnswers;
            set
            {
                if (_maxAnswers == value) return;

                _maxAnswers = value;
                Evaluate();
                UpdateUi();
            }
        }

        private int NumberOfAnswers
        {
            get => _numberOfAnswers;
            set
            {
                if (_numberOfAnswers == value) return;

                _numberOfAnswers = value;
                Evaluate();
                UpdateUi();
            }
        }

        private SlideStyle SlideStyle
        {
            get => _slideStyle;
            set
            {
                if (_slideStyle == value) return;

                // Set the SlideStyle
                _slideStyle = value;

                Evaluate();
                UpdateUi();
            }
        }

        /// <summary>
        /// Applies the rules that tie grading and the answer cap to the current state. The
        /// remediation check wins over the style check: remediation questions are forced to graded
        /// with no choice offered. RSNG is set to non-graded, and every other style just allows the
        /// choice. MaxAnswers then follows the style, and the count is clamped to it. For example,
        /// switching from RSNG with 6 answers to TrueFalse gives MaxAnswers 2 and NumberOfAnswers
        /// 2.
        /// </summary>
        private void Evaluate()
        {
            if (this._isRemediationQuestion)
            {
                this.AllowGradingSelection = false;
                this.IsGraded              = true;
            }
            else if (this.SlideStyle == SlideStyle.RSNG)
            {
                this.AllowGradingSelection = true;
                this.IsGraded              = false;
            }
            else
            {
                this.AllowGradingSelection = true;
            }

            // Styles without a case here leave MaxAnswers at its previous value.
            switch (this.SlideStyle)
            {
                case SlideStyle.QC01v2:
                case SlideStyle.QC02v2:
                case SlideStyle.QC02v2T:
                    this.MaxAnswers = 4;
                    break;
                case SlideStyle.RSNG:
                    this.MaxAnswers = 6;
                    break;
                case SlideStyle.TrueFalse:
                case SlideStyle.YesNo:
                    this.MaxAnswers = 2;
                    break;
            }

            // Clamping only ever lowers the count; a count below the cap is kept as it is.
            if (this.NumberOfAnswers > this.MaxAnswers)
            {
                this.NumberOfAnswers = this.MaxAnswers;
            }
        }

        /// <summary>
        /// Pushes the working state into the controls by setting IsChecked, Visibility and
        /// IsEnabled directly, so it has to run after every state change, which the setters ensure.
        /// </summary>
        private void UpdateUi()
        {
            // STYLES
            switch (this.SlideStyle)
            {
                // Only the four styles with buttons are told apart; QC02v2, QC02v2T and any other
                // style check the QC01v2 button.
                case SlideStyle.YesNo:
                    this.YesNoButton.IsChecked = true;
                    break;
                case SlideStyle.TrueFalse:
                    this.TrueFalseButton.IsChecked = true;
                    break;
                case SlideStyle.RSNG:
                    this.StyleRSNGButt.IsChecked = true;
                    break;
                default:
                    this.StyleC01V2Butt.IsChecked = true;
                    break;
            }
            this.Title = this.IsRemediationQuestion ? Translations.GetText("RemediationQuestionOptions") : Translations.GetText("QuestionOptions");

            // NUMBER OF ANSWERS
            this.NumAnsGroup.Visibility = this.MaxAnswers > 2 ? Visibility.Visible : Visibility.Collapsed;

            // The count group shows only when more than two answers are possible, so TrueFalse and
            // YesNo hide it entirely. RSNG also hides the 2 and 3 choices, which leaves 4 to 6
            // under its cap of 6.
            this.NumAns2Rad.Visibility  = (MaxAnswers > 2) && (SlideStyle != SlideStyle.RSNG) ? Visibility.Visible : Visibility.Collapsed;
            this.NumAns3Rad.Visibility  = (MaxAnswers >= 3) && (SlideStyle != SlideStyle.RSNG) ? Visibility.Visible : Visibility.Collapsed;
            this.NumAns4Rad.Visibility  = this.MaxAnswers >= 4 ? Visibility.Visible : Visibility.Collapsed;
            this.NumAns5Rad.Visibility  = this.MaxAnswers >= 5 ? Visibility.Visible : Visibility.Collapsed;
            this.NumAns6Rad.Visibility  = this.MaxAnswers >= 6 ? Visibility.Visible : Visibility.Collapsed;

            // At most one radio matches the count; a count outside 2 to 6 leaves every radio
            // unchecked.
            this.NumAns2Rad.IsChecked   = this.NumberOfAnswers == 2;
            this.NumAns3Rad.IsChecked   = this.NumberOfAnswers == 3;
            this.NumAns4Rad.IsChecked   = this.NumberOfAnswers == 4;
            this.NumAns5Rad.IsChecked   = this.NumberOfAnswers == 5;
            this.NumAns6Rad.IsChecked   = this.NumberOfAnswers == 6;

            // SCORE STYLE
            this.GradedRadioButton.Visibility    = this.AllowGradingSelection ? Visibility.Visible : Visibility.Collapsed;
            // Both grading radios hide together when AllowGradingSelection is false, which
            // Evaluate sets for remediation questions.
            NonGradedRadioButton.Visibility = this.AllowGradingSelection ? Visibility.Visible : Visibility.Collapsed;
            // For RSNG the whole score group collapses, so the user cannot change the non-graded
            // value Evaluate gives those slides.
            this.ScoreStyleGroup.Visibility = this.SlideStyle.Equals(SlideStyle.RSNG) ? Visibility.Collapsed : Visibility.Visible;

            // RSNG
            this.StyleRSNGButt.Visibility   = !this.IsRemediationQuestion && DefaultValueService.IsFeatureEnabled(DefaultValueService.RSNG_Toggle)
                ? Visibility.Visible
                : Visibility.Collapsed;

            // Grading stays enabled for remediation questions and the listed styles. For the rest,
            // such as QC02v2 and QC02v2T, it is locked while the slide has a remediation loop.
            if (this.IsRemediationQuestion ||
                SlideStyle.Equals(SlideStyle.QC01v2) ||
                SlideStyle.Equals(SlideStyle.QC02v2) ||
                SlideStyle.Equals(SlideStyle.YesNo) ||
                SlideStyle.Equals(SlideStyle.TrueFalse) ||
                SlideStyle.Equals(SlideStyle.RSNG))
            {
                this.GradedRadioButton.IsEnabled    = true;
                this.NonGradedRadioButton.IsEnabled = true;
            }
            else
            {
                this.GradedRadioButton.IsEnabled    = !this.HasRemediationLoop;
                this.NonGradedRadioButton.IsEnabled = !this.HasRemediationLoop;
            }

            // The RSNG button, visible only outside remediation questions and with the RSNG
            // feature toggle on, is disabled while a remediation loop exists. Its tooltip is
            // enabled in exactly that case, so the tooltip shows only on the disabled button.
            this.StyleRSNGButt.IsEnabled = !this.HasRemediationLoop;
            ToolTipService.SetIsEnabled(this.StyleRSNGButt, this.HasRemediationLoop);

            // Both radios are set so neither shows a stale check when IsGraded changes without a
            // click, for example when Evaluate forces it.
            this.GradedRadioButton.IsChecked    = this.IsGraded;
            this.NonGradedRadioButton.IsChecked = !this.IsGraded;
        }

        /// <summary>
        /// Shared click handler for the count radios. It reads whichever radio is checked after the
        /// click and routes that count through the setter, so Evaluate can clamp it before the
        /// redraw.
        /// </summary>
        private void Anradio_OnClick(object sender, RoutedEventArgs e)
        {
            if (this.NumAns2Rad.IsChecked == true) this.NumberOfAnswers = 2;
            if (this.NumAns3Rad.IsChecked == true) this.NumberOfAnswers = 3;
            if (this.NumAns4Rad.IsChecked == true) this.NumberOfAnswers = 4;
            if (this.NumAns5Rad.IsChecked == true) this.NumberOfAnswers = 5;
            if (this.NumAns6Rad.IsChecked == true) this.NumberOfAnswers = 6;
        }

        /// <summary>
        /// Routed through the setter, so Evaluate and UpdateUi run after the choice.
        /// </summary>
        private void GradedRadioButton_Clicked(object sender, RoutedEventArgs e)
        {
            IsGraded = true;
        }

        private void NonGradedRadioButton_Clicked(object sender, RoutedEventArgs e)
        {
            // The warning's outcome is not checked; the dialog switches to non-graded in every
            // case once the warning has been shown or skipped.
            if (!WarningForm.GetDontShowAgain())
                WarningForm.ShowWindow();

            IsGraded = false;
        }

        /// <summary>
        /// Dispatches on the clicked control's Name, so renaming a style button in the XAML stops
        /// its case from matching. Each case sets the style first, which reruns Evaluate with the
        /// new cap, then sets grading and the style's starting count. For example, YesNo ends with
        /// 2 answers and graded.
        /// </summary>
        private void Style_OnClick(object sender, RoutedEventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "StyleC01V2Butt":
                    this.SlideStyle            = SlideStyle.QC01v2;
                    this.AllowGradingSelection = true;
                    this.IsGraded              = true;
                    this.NumberOfAnswers       = 4;
                    break;
                case "TrueFalseButton":
                    this.SlideStyle            = SlideStyle.TrueFalse;
                    this.AllowGradingSelection = true;
                    this.IsGraded              = true;
                    this.NumberOfAnswers       = 2;
                    break;
                case "YesNoButton":
                    this.SlideStyle            = SlideStyle.YesNo;
                    this.AllowGradingSelection = true;
                    this.IsGraded              = true;
                    this.NumberOfAnswers       = 2;
                    break;
                case "StyleRSNGButt":
                    this.SlideStyle            = SlideStyle.RSNG;
                    this.AllowGradingSelection = false;
                    this.IsGraded              = false;
                    this.NumberOfAnswers       = 6;
                    break;
            }
        }

        /// <summary>
        /// Commits the working state to the slide. If the change could lose content the user is
        /// asked first, and Cancel leaves the window open with nothing written.
        /// </summary>
        private void ApplyButton_Click(object sender, RoutedEventArgs e)
        {
            if ( this.HasWarnableChanges() )
            {
                if (!this.IsOkToApplyChanges())
                    return;
            }

            // Store the current values before we make the changes
            int          cachedNumberOfAnswers = this._slideData.NumAns;
            // The cached values are the slide's stored state before the edit; comparing them with
            // the working state decides what gets cleared.
            SlideStyle   cachedStyle           = this._slideData.Style;
            int          numberOfAnswers       = this.NumberOfAnswers;
            SlideStyle   slideStyle            = this.SlideStyle;
            bool         isSlideStyleChanged   = cachedStyle != slideStyle;
            char         newSlideLocale;
            char         oldSlideLocale;

            // Clear the unused answers
            if ( isSlideStyleChanged || (numberOfAnswers < cachedNumberOfAnswers) )
            {
                // With the same style, only answers past the new count are cleared, so going from
                // 6 down to 4 clears answers 5 and 6. A style change clears every stored answer,
                // starting from 1.
                int firstAnswerNumberToClear = numberOfAnswers + 1;

                if (isSlideStyleChanged) firstAnswerNumberToClear = 1;

                DefaultValueService       defaultValueService         = new DefaultValueService();
                LanguageTrackCodeCalculator languageTrackCodeCalculator = new LanguageTrackCodeCalculator();

                // The track code keys the per-answer text dictionaries and is computed from both
                // style and answer count, so it can differ before and after the edit; both codes
                // are needed below.
                oldSlideLocale = languageTrackCodeCalculator.CalculateLanguageTrackCode(cachedStyle, cachedNumberOfAnswers);
                newSlideLocale = languageTrackCodeCalculator.CalculateLanguageTrackCode(slideStyle, numberOfAnswers);

                // Deletes every shape on the slide whose ShapeData media context equals the given
                // name. The matches are collected with ToList before any deletion, so the shape
                // collection is not modified while it is being enumerated.
                Action<string> clearAudioAndImage = (mediaContext) =>
                {
                    var shapesToDelete = this._slideData.SlideObject.Shapes
                                                                    .OfType<Microsoft.Office.Interop.PowerPoint.Shape>()
                                                                    .Where( (shape) =>
                                                                    {
                                                                        ShapeData shapeData = new ShapeData(shape);
                                                                        return shapeData.MediaContext == mediaContext;
                                                                    } )
                                                                    .ToList();

                    foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in shapesToDelete)
                    {
                        shape.Delete();
                    }
                };

                // Resets each cleared answer's text under the old track code to its default and
                // deletes that answer's media. A stored count of 0 runs no iterations.
                for (int i = firstAnswerNumberToClear; i <= cachedNumberOfAnswers; i++)
                {
                    string answerPrefix = "";

                    switch (i)
                    {
                        case 1:
                            answerPrefix = "Answer1";
                            this._slideData.QA1t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                            break;
                        case 2:
                            answerPrefix = "Answer2";
                            this._slideData.QA2t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                            break;
                        case 3:
                            answerPrefix = "Answer3";
                            this._slideData.QA3t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                            break;
                        case 4:
                            answerPrefix = "Answer4";
                            this._slideData.QA4t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                            break;
                        case 5:
                            answerPrefix = "Answer5";
                            this._slideData.QA5t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                            break;
                        case 6:
                            answerPrefix = "Answer6";
                            this._slideData.QA6t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                            break;
                    }

                    clearAudioAndImage(answerPrefix);
                }

                // Reached only for RSNG with a lowered count. The kept answers are copied from the
                // old track code to the new one, then every old entry is reset to its default; the
                // copy must come first because the reset overwrites the source. For example, 6
                // down to 4 copies answers 1 to 4 and then resets answers 1 to 6 under the old
                // code.
                if ( !isSlideStyleChanged && (slideStyle == SlideStyle.RSNG) )
                {
                    // If we are not converting to or from RSNG, but we are using RSNG AND we already have questions in RSNG, well we need to copy everything to the new locale.
                    for (int i = 1; i <= numberOfAnswers; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                this._slideData.QA1t[newSlideLocale] = this._slideData.QA1t[oldSlideLocale];
                                break;
                            case 2:
                                this._slideData.QA2t[newSlideLocale] = this._slideData.QA2t[oldSlideLocale];
                                break;
                            case 3:
                                this._slideData.QA3t[newSlideLocale] = this._slideData.QA3t[oldSlideLocale];
                                break;
                            case 4:
                                this._slideData.QA4t[newSlideLocale] = this._slideData.QA4t[oldSlideLocale];
                                break;
                            case 5:
                                this._slideData.QA5t[newSlideLocale] = this._slideData.QA5t[oldSlideLocale];
                                break;
                            case 6:
                                this._slideData.QA6t[newSlideLocale] = this._slideData.QA6t[oldSlideLocale];
                                break;
                        }
                    }
                    for (int i = 1; i <= cachedNumberOfAnswers; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                this._slideData.QA1t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                                break;
                            case 2:
                                this._slideData.QA2t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                                break;
                            case 3:
                                this._slideData.QA3t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                                break;
                            case 4:
                                this._slideData.QA4t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                                break;
                            case 5:
                                this._slideData.QA5t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                                break;
                            case 6:
                                this._slideData.QA6t[oldSlideLocale] = defaultValueService.GetDefaultValue(oldSlideLocale, i);
                                break;
                        }
                    }
                }

                // The loop condition includes isSlideStyleChanged, so this runs only on a style
                // change and fills answers 1 to the new count with defaults under the new track
                // code.
                for (int i = 1; (i <= numberOfAnswers) && isSlideStyleChanged; i++)
                {
                    switch (i)
                    {
                        case 1:
                            this._slideData.QA1t[newSlideLocale] = defaultValueService.GetDefaultValue(newSlideLocale, i);
                            break;
                        case 2:
                            this._slideData.QA2t[newSlideLocale] = defaultValueService.GetDefaultValue(newSlideLocale, i);
                            break;
                        case 3:
                            this._slideData.QA3t[newSlideLocale] = defaultValueService.GetDefaultValue(newSlideLocale, i);
                            break;
                        case 4:
                            this._slideData.QA4t[newSlideLocale] = defaultValueService.GetDefaultValue(newSlideLocale, i);
                            break;
                        case 5:
                            this._slideData.QA5t[newSlideLocale] = defaultValueService.GetDefaultValue(newSlideLocale, i);
                            break;
                        case 6:
                            this._slideData.QA6t[newSlideLocale] = defaultValueService.GetDefaultValue(newSlideLocale, i);
                            break;
                    }
                }

                // A style change also resets the question text under key 'A' and deletes the
                // question's media.
                if (isSlideStyleChanged)
                {
                    this._slideData.Text['A'] = defaultValueService.GetDefaultValue('A');
                    clearAudioAndImage("Question");
                }

                // The stored answer index returns to 0 on a style change or when it points past
                // the new count, for example Ans 5 with only 4 answers left.
                if (isSlideStyleChanged || (this._slideData.Ans > numberOfAnswers))
                {
                    this._slideData.Ans = 0;
                }
            }

            // Update the slide data based on the new values
            this._slideData.Style       = slideStyle;
            // Graded is written even when style and count are unchanged, so a grading-only edit
            // needs no clearing step.
            this._slideData.NumAns      = numberOfAnswers;
            this._slideData.Graded      = this.IsGraded;

            // Update the slide layout. This only needs to happen if the style changed
            if ( isSlideStyleChanged )
            {
                // Uses the working style, which equals slideStyle here; QC02v2, QC02v2T and any
                // other unlisted style share the QC01v2 layout.
                switch (this.SlideStyle)
                {
                    case SlideStyle.RSNG:
                        this._slideSpawn?.ReplaceQuestion(Layout.Blank_RSNG);
                        break;

                    case SlideStyle.TrueFalse:
                        this._slideSpawn?.ReplaceQuestion(Layout.TrueFalse);
                        break;

                    case SlideStyle.YesNo:
                        this._slideSpawn?.ReplaceQuestion(Layout.YesNo);
                        break;

                    default:
                        this._slideSpawn?.ReplaceQuestion(Layout.QC01v2ppt);
                        break;
                }
            }

            // Closing ends the ShowDialog call in ShowWindow.
            this.Close();
        }

        /// <summary>
        /// Decides whether Apply must warn before clearing content. A change that neither switches
        /// style nor lowers the count clears nothing, so it never warns. Otherwise it warns if the
        /// slide has any question or answer image or audio, question text other than the default,
        /// or non-blank answer text other than that answer's default.
        /// </summary>
        private bool HasWarnableChanges()
        {
            try
            {
                if ((this._slideData.Style == this.SlideStyle) && (this._slideData.NumAns <= this.NumberOfAnswers))
                    return false;

                string[] mediaContexts = new string[]
                {
                    "Question",
                    "Answer1",
                    "Answer2",
                    "Answer3",
                    "Answer4",
                    "Answer5",
                    "Answer6",
                };

                // All seven contexts are checked, not only the ones about to be cleared.
                if ( mediaContexts.Any((context) => SlideMedia.GetShapeByNameAndType( this._slideData.SlideObject, context, ShapeType.Image) != null) )
                    return true;

                if ( mediaContexts.Any((context) => SlideMedia.GetShapeByNameAndType( this._slideData.SlideObject, context, ShapeType.Audio) != null) )
                    return true;

                DefaultValueService defaults = new DefaultValueService();

                if ( !string.IsNullOrWhiteSpace(this._slideData.Text['A']) )
                {
                    if ( defaults.GetDefaultValue('A') != this._slideData.Text['A'] )
                        return true;
                }

                LanguageTrackCodeCalculator languageTrackCodeCalculator = new LanguageTrackCodeCalculator();
                // The track code comes from the stored style and count, which selects the key the
                // current answers are held under.
                char langCode = languageTrackCodeCalculator.CalculateLanguageTrackCode(this._slideData.Style, this._slideData.NumAns);

                string[] answers = new string[]
                {
                    this._slideData.QA1t[langCode],
                    this._slideData.QA2t[langCode],
                    this._slideData.QA3t[langCode],
                    this._slideData.QA4t[langCode],
                    this._slideData.QA5t[langCode],
                    this._slideData.QA6t[langCode],
                };

                for (int i = 0; i < answers.Length; i++)
                {
                    if ( string.IsNullOrWhiteSpace(answers[i]) )
                        continue;

                    // Answer slots are numbered from 1, hence i + 1.
                    if (defaults.GetDefaultValue(langCode, i + 1, false) != answers[i])
                        return true;
                }

                return false;
            }
            catch
            {
                // Any exception while inspecting the slide counts as no warnable change, so Apply
                // goes ahead without asking.
                return false;
            }
        }

        /// <summary>
        /// Shows a modal OK/Cancel warning whose owner is set from the slide's application through
        /// WindowOwnerHelper. Only an OK result returns true; a null result or any other value
        /// counts as cancel.
        /// </summary>
        private bool IsOkToApplyChanges()
        {
            TitleAndIconDialog dialog = new TitleAndIconDialog();
            WindowOwnerHelper.SetWindowOwner(dialog, this._slideData.SlideObject.Application);

            DialogResult? dialogResult = dialog.ShowModalOkCancel
            (
              Translations.GetText("Message"),
              Translations.GetText("ApplyChangesQuestion"),
              Translations.GetText("SignificantChangesMessage"),
              DialogIcon.Warning,
              Translations.GetText("Apply")
            );
            return dialogResult.HasValue && dialogResult.Value == System.Windows.Forms.DialogResult.OK;
        }
    }
}
