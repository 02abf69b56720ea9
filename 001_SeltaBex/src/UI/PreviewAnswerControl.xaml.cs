/*
 * Preview tile for one quiz answer, driven by dependency properties that the control binds to
 * itself once loaded. QuestionNumber picks a numbered badge image. Image, ShortText and LongText
 * all run through ResetText, which chooses the displayed Text and then sets FlowDirection from it.
 * The height and margin properties have no callbacks and are stored as plain values.
 */
using Alchemy.Localization;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using SeltaBex.Helpers;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for PreviewAnswerControl.xaml
    /// </summary>
    public partial class PreviewAnswerControl : UserControl
    {
        /// <summary>
        /// On each change, maps 1 to 4 onto a badge file; e.g. 3 becomes Answer_3_Purple.png. Any
        /// other number clears QuestionNumberImage. The default 0 never fires this callback because
        /// it is never set.
        /// </summary>
        public static readonly DependencyProperty QuestionNumberProperty = DependencyProperty.Register("QuestionNumber", typeof(int), typeof(PreviewAnswerControl), new PropertyMetadata(
            (d, e) =>
                {
                    PreviewAnswerControl control = (PreviewAnswerControl)d;
                    Dictionary<int, String> numbers = new Dictionary<int, String>
                        {
                            { 1, "Answer_1_Green.png" },
                            { 2, "Answer_2_Red.png" },
                            { 3, "Answer_3_Purple.png" },
                            { 4, "Answer_4_Blue.png" }
                        };
                    if (!numbers.ContainsKey(control.QuestionNumber))
                    {
                        control.QuestionNumberImage = null;
                        return;
                    }
                    // A relative pack URI into the SeltaBex assembly's UI/Resources folder.
                    control.QuestionNumberImage = new BitmapImage(new System.Uri($@"/SeltaBex;component/UI/Resources/{numbers[control.QuestionNumber]}", UriKind.Relative));
                }));
        public int QuestionNumber
        {
            get { return (int)GetValue(QuestionNumberProperty); }
            set { SetValue(QuestionNumberProperty, value); }
        }

        /// <summary>
        /// In this code it is written only by the QuestionNumber callback.
        /// </summary>
        public static readonly DependencyProperty QuestionNumberImageProperty = DependencyProperty.Register("QuestionNumberImage", typeof(ImageSource), typeof(PreviewAnswerControl));
        public ImageSource QuestionNumberImage
        {
            get { return (ImageSource)GetValue(QuestionNumberImageProperty); }
            set { SetValue(QuestionNumberImageProperty, value); }
        }

        /// <summary>
        /// Changing Image can switch the shown text between LongText and ShortText, so it shares
        /// ResetText.
        /// </summary>
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register("Image", typeof(ImageSource), typeof(PreviewAnswerControl), new PropertyMetadata(ResetText));
        public ImageSource Image
        {
            get { return (ImageSource)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        /// <summary>
        /// Text has no callback of its own. ResetText writes it, and assigning it directly skips
        /// the flow-direction update.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(PreviewAnswerControl));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public static readonly DependencyProperty ShortTextProperty = DependencyProperty.Register("ShortText", typeof(string), typeof(PreviewAnswerControl), new PropertyMetadata(ResetText));
        public string ShortText
        {
            get { return (string)GetValue(ShortTextProperty); }
            set { SetValue(ShortTextProperty, value); }
        }

        public static readonly DependencyProperty LongTextProperty = DependencyProperty.Register("LongText", typeof(string), typeof(PreviewAnswerControl), new PropertyMetadata(ResetText));
        public string LongText
        {
            get { return (string)GetValue(LongTextProperty); }
            set { SetValue(LongTextProperty, value); }
        }

        /// <summary>
        /// ImageHeight and TextHeight carry no change callback; nothing here reads them.
        /// </summary>
        public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register("ImageHeight", typeof(int), typeof(PreviewAnswerControl));
        public int ImageHeight
        {
            get { return (int)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }

        public static readonly DependencyProperty TextHeightProperty = DependencyProperty.Register("TextHeight", typeof(int), typeof(PreviewAnswerControl));
        public int TextHeight
        {
            get { return (int)GetValue(TextHeightProperty); }
            set { SetValue(TextHeightProperty, value); }
        }

        /// <summary>
        /// Registered under the same name as the CLR wrapper, so XAML bindings and setters resolve it.
        /// </summary>
        public static readonly DependencyProperty AnswerTextMarginProperty = DependencyProperty.Register("AnswerTextMargin", typeof(string), typeof(PreviewAnswerControl));
        public string AnswerTextMargin
        {
            get { return (string)GetValue(AnswerTextMarginProperty); }
            set { SetValue(AnswerTextMarginProperty, value); }
        }

        /// <summary>
        /// Registered under the wrapper name, like AnswerTextMargin.
        /// </summary>
        public static readonly DependencyProperty AnswerImageMarginProperty = DependencyProperty.Register("AnswerImageMargin", typeof(string), typeof(PreviewAnswerControl));
        public string AnswerImageMargin
        {
            get { return (string)GetValue(AnswerImageMarginProperty); }
            set { SetValue(AnswerImageMarginProperty, value); }
        }

        /// <summary>
        /// Shared change callback for Image, ShortText and LongText. With an image and a blank or
        /// placeholder LongText, ShortText is shown; the direction is then recomputed from the new
        /// Text.
        /// </summary>
        public static void ResetText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PreviewAnswerControl control = (PreviewAnswerControl)d;

            // Without an image, LongText is shown as is, even when blank or a placeholder.
            if (control.Image == null)
            {
                control.Text = control.LongText;
            }
            else if (!IsTextBlank(control.LongText) && control.LongText != "[space]")
            {
                control.Text = control.LongText;
            }
            else
            {
                // E.g. with an image set and LongText equal to the translated AnswerText default,
                // ShortText is displayed instead.
                control.Text = control.ShortText;
            }

            // Runs after Text is assigned, so the direction follows the final string.
            UpdateOrientation(control);
        }

        /// <summary>
        /// True for null, empty or whitespace, and for any of five translated default texts, so
        /// untouched placeholder wording counts as blank; matches must be exact against the current
        /// translations.
        /// </summary>
        private static bool IsTextBlank(string text)
        {
            return string.IsNullOrWhiteSpace(text) ||
                   text == Translations.GetText("OldQuestionText") ||
                   text == Translations.GetText("AnswerText") ||
                   text == Translations.GetText("AnswerTextStandard") ||
                   text == Translations.GetText("AnswerShortText") ||
                   text == Translations.GetText("QuestionText");
        }

        public PreviewAnswerControl()
        {
            InitializeComponent();
            // On Loaded the control becomes its own DataContext so its XAML binds to these
            // properties; any DataContext given from outside is replaced.
            Loaded += (s, e) => DataContext = this;
        }

        private static void UpdateOrientation(PreviewAnswerControl textBlock)
        {
            // Any Arabic character in Text, as judged by ArabicUtil.ContainsArabic, makes the
            // whole control right-to-left; otherwise it is left-to-right.
            textBlock.FlowDirection = ArabicUtil.ContainsArabic(textBlock.Text) ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
        }
    }
}
