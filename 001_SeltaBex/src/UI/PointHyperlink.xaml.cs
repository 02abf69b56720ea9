/*
 * Dialog for entering a hyperlink on a slide, with a PointHyperlinkViewModel built from the given
 * SlideViewModel as its DataContext. The title box is held to MaxTextLinkLength in two places: key
 * presses are blocked at the limit, and any longer text that still arrives is trimmed. Closing
 * only hides the window, so the same instance can be opened again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SeltaBex.SlideControl;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for PointHyperlink.xaml
    /// </summary>
    public partial class PointHyperlink
    {
        /// <summary>
        /// Keys still accepted once the title is at its limit, letting the user delete backwards or
        /// move the caret.
        /// </summary>
        private static readonly Key[] AllowedKeys = {
            Key.Back,
            Key.Left,
            Key.Right,
            Key.Up,
            Key.Down
        };

        public PointHyperlink(SlideViewModel slideViewModel, char localeContext = 'A')
        {
            InitializeComponent();
            DataContext = new PointHyperlinkViewModel(slideViewModel, localeContext);
        }

        /// <summary>
        /// The cast assumes DataContext is still the view model set in the constructor.
        /// </summary>
        public void SetCharCount(int currentCharCount, int maxCharCount)
        {
            var viewModel = (PointHyperlinkViewModel)DataContext;
            viewModel.PointHyperlinkData.SetCharCount(currentCharCount, maxCharCount);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            Visibility = Visibility.Hidden;
            base.OnClosing(e);
            // Setting Cancel after the base call keeps the window alive, hidden, for reuse.
            e.Cancel = true;
        }

        private void CancelButt_Click(object sender, RoutedEventArgs e)
        {
            // Clearing both boxes first means a reopened dialog starts empty.
            linkTitle.Text = "";
            linkTarget.Text = "";
            Close();
        }

        private void LinkTitle_TextChanged(object sender, TextChangedEventArgs e)
        {
            var text = (TextBox)sender;
            var viewModel = (PointHyperlinkViewModel)DataContext;

            if (text.Text.Length > viewModel.PointHyperlinkData.MaxTextLinkLength)
            {
                var selectionStart = text.SelectionStart;

                // E.g. with a limit of 10, pasting 14 characters keeps the first 10; the caret is
                // then put back at its old start.
                text.Text = text.Text.Substring(0, viewModel.PointHyperlinkData.MaxTextLinkLength);

                text.Select(selectionStart, 0);
            }

            e.Handled = true;
        }

        private void LinkTitle_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var textBox = (TextBox)sender;
            var viewModel = (PointHyperlinkViewModel)DataContext;

            // At or past the limit every key except those in AllowedKeys is swallowed; below the
            // limit all keys pass.
            e.Handled = textBox.Text.Length >= viewModel.PointHyperlinkData.MaxTextLinkLength && !AllowedKeys.Contains(e.Key);
        }
    }
}
