using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Alchemy.Localization;
using SeltaBex.Constants;
using DialogResult = System.Windows.Forms.DialogResult;

namespace SeltaBex.UI
{
    /// <summary>
    /// A series of window initialization methods for modeless and modal dialogs with icons and
    /// custom titles, messages, and buttons.
    /// </summary>
    public partial class TitleAndIconDialog : Window
    {
        #region Properties

        /// <summary>
        /// The dialog result as a DialogResult enumeration.
        /// </summary>
        public DialogResult Result { get; set; }

        #endregion

        #region Constructors

        public TitleAndIconDialog()
        {
            InitializeComponent();

            // Topmost keeps the dialog above other windows, including when it is shown modeless.
            this.Topmost = true;
        }

        #endregion

        #region Public Modeless Window Display Methods

        /// <summary>
        /// Initializes and displays a modeless window with the specified title, message,
        /// icon if specified, and a single OK button with default translated text or use specified text.
        /// </summary>
        public TitleAndIconDialog ShowModelessOk(string windowTitle, string messageTitle, string messageText, DialogIcon? dialogIcon, string okCaption = null)
        {
            // Button definitions are keyed by caption, so two buttons with the same caption make
            // the initializer throw ArgumentException.
            ShowModeless(windowTitle, messageTitle, messageText, dialogIcon, new Dictionary<string, DialogResult> { { okCaption ?? Translations.GetText("OK"), System.Windows.Forms.DialogResult.OK } });

            return this;
        }

        /// <summary>
        /// Initializes and displays a modeless window with the specified title, message,
        /// icon if specified, and Ok and Cancel buttons with default translated text or use specified text.
        /// </summary>
        public TitleAndIconDialog ShowModelessOkCancel(string windowTitle, string messageTitle, string messageText, DialogIcon? dialogIcon, string okCaption = null, string cancelCaption = null)
        {
            // Insertion order fixes the roles: OK comes first and becomes the default button, and
            // Cancel comes last and becomes the cancel button.
            ShowModeless(windowTitle, messageTitle, messageText, dialogIcon, new Dictionary<string, DialogResult> { { okCaption ?? Translations.GetText("OK"), System.Windows.Forms.DialogResult.OK }, { cancelCaption ?? Translations.GetText("Cancel"), System.Windows.Forms.DialogResult.Cancel } });

            return this;
        }

        #endregion

        #region Public Modal Window Display Methods

        /// <summary>
        /// Initializes and displays a modal window with the specified title, message,
        /// icon if specified, and a single OK button with default translated text or use specified text.
        /// </summary>
        /// <returns>The DialogResult of the selected button, or null if failure to validate/create dialog window.</returns>
        public DialogResult? ShowModalOk(string windowTitle, string messageTitle, string messageText, DialogIcon? dialogIcon, string okCaption = null)
        {
            return ShowModal(windowTitle, messageTitle, messageText, dialogIcon, new Dictionary<string, DialogResult> { { okCaption ?? Translations.GetText("OK"), System.Windows.Forms.DialogResult.OK } });
        }

        /// <summary>
        /// Initializes and displays a modal window with the specified title, message,
        /// icon if specified, and Ok and Cancel buttons with default translated text or use specified text.
        /// </summary>
        /// <returns>The DialogResult of the selected button, or null if failure to validate/create dialog window.</returns>
        public DialogResult? ShowModalOkCancel(string windowTitle, string messageTitle, string messageText, DialogIcon? dialogIcon, string okCaption = null, string cancelCaption = null)
        {
            return ShowModal(windowTitle, messageTitle, messageText, dialogIcon, new Dictionary<string, DialogResult> { { okCaption ?? Translations.GetText("OK"), System.Windows.Forms.DialogResult.OK }, { cancelCaption ?? Translations.GetText("Cancel"), System.Windows.Forms.DialogResult.Cancel } });
        }

        #endregion

        #region Private Modeless and Modal Window Helpers

        /// <summary>
        /// Initializes and displays a modeless window with the specified properties.
        /// </summary>
        /// <param name="windowTitle"/>Window title text (optional).<param>
        /// <param name="messageTitle"/>Message title text (required).<param>
        /// <param name="messageText"/>Message text (required).<param>
        /// <param name="dialogIcon"/>Message icon (optional).<param>
        /// <param name="buttonDefs"/>A list of one or more ordered By Key/Value pairs. For button text captions, call Translations.GetText(key).
        /// The first item will be left positioned default button, and the last item will be right positioned cancel button.<param>
        private void ShowModeless(string windowTitle, string messageTitle, string messageText, DialogIcon? dialogIcon, Dictionary<string, DialogResult> buttonDefs)
        {
            // Any failure in Build is swallowed, and the window is then never shown; the caller
            // still gets this instance back.
            try
            {
                Build(windowTitle, messageTitle, messageText, dialogIcon, buttonDefs);
            }
            catch
            {
                return;
            }

            Show();
            Activate();
        }

        /// <summary>
        /// Initializes and displays a modal window with the specified properties.
        /// </summary>
        /// <param name="windowTitle"/>Window title text (optional).<param>
        /// <param name="messageTitle"/>Message title text (required).<param>
        /// <param name="messageText"/>Message text (required).<param>
        /// <param name="dialogIcon"/>Message icon (optional).<param>
        /// <param name="buttonDefs"/>A list of one or more ordered By Key/Value pairs. For button text captions, call Translations.GetText(key).
        /// The first item will be left positioned default button, and the last item will be right positioned cancel button.<param>
        /// <returns>The DialogResult as specified by buttonDefs for hte specified button selected, or null if failure to validate/create dialog window.</returns>
        private DialogResult? ShowModal(string windowTitle, string messageTitle, string messageText, DialogIcon? dialogIcon, Dictionary<string, DialogResult> buttonDefs)
        {
            try
            {
                Build(windowTitle, messageTitle, messageText, dialogIcon, buttonDefs);
            }
            catch
            {
                // null means the dialog was never shown because validation or building failed, not
                // that the user cancelled.
                return null;
            }

            ShowDialog();
            // Result is set only by a button click, so closing the window another way returns the
            // enum's default value, None.
            return Result;
        }

        /// <summary>
        /// Builds a dialog of the specified properties.
        /// </summary>
        /// <param name="windowTitle"/>Window title text (optional).<param>
        /// <param name="messageTitle"/>Message title text (required).<param>
        /// <param name="messageText"/>Message text (required).<param>
        /// <param name="dialogIcon"/>Message icon (optional).<param>
        /// <param name="buttonDefs"/>A list of one or more ordered By Key/Value pairs. For button text captions, call Translations.GetText(key).
        /// The first item will be left positioned default button, and the last item will be right positioned cancel button.<param>
        private void Build(string windowTitle, string messageTitle, string messageText, DialogIcon? dialogIcon, Dictionary<string, DialogResult> buttonDefs)
        {
            // A null, empty or whitespace window title falls back to the translated "Message"
            // title.
            Title = string.IsNullOrWhiteSpace(windowTitle) ? Translations.GetText("Message") : windowTitle;

            if (string.IsNullOrWhiteSpace(messageTitle))
            {
                // Validation runs after the title is set, so a failure can leave the window partly
                // filled in; callers never show it in that case.
                throw new ArgumentNullException("Message title must be specified");
            }

            MessageTitleTextBlock.Text = messageTitle;

            if (string.IsNullOrWhiteSpace(messageText))
            {
                throw new ArgumentNullException("Message text must be specified");
            }

            MessageTextBlock.Text = messageText;

            if (dialogIcon != null)
            {
                IconImage.Source = GetIconImage(dialogIcon.Value);
                IconImage.Visibility = Visibility.Visible;
            }
            else
            {
                IconImage.Visibility = Visibility.Collapsed;
            }

            if (buttonDefs == null || !buttonDefs.Any())
            {
                throw new ArgumentNullException("One or more button definition(s) must be specified");
            }

            // Roles are matched by caption. With a single definition, that one button is both the
            // default and the cancel button, so Enter and Esc both choose it.
            var defaultCaption = buttonDefs.First().Key;
            var cancelCaption = buttonDefs.Last().Key;

            // Definitions are added in reverse, so the last definition is the first item in the
            // panel.
            foreach (var buttonDef in buttonDefs.Reverse())
            {
                var btn = new Button
                {
                    Content = buttonDef.Key,
                    IsDefault = buttonDef.Key == defaultCaption,
                    IsCancel = buttonDef.Key == cancelCaption,
                    Tag = buttonDef.Value
                };

                ButtonsPanel.Items.Add(btn);
            }
        }

        /// <summary>
        /// Returns an icon image.
        /// </summary>
        /// <returns>An icon image matching the icon type.</returns>
        private ImageSource GetIconImage(DialogIcon dialogIcon)
        {
            // An enum value with no matching case throws NotImplementedException, which ShowModal
            // and ShowModeless swallow as a build failure.
            string resouceName = "";

            switch (dialogIcon)
            {
                case DialogIcon.Error:
                    resouceName = "CriticalErrorIcon";
                    break;
                case DialogIcon.Information:
                    resouceName = "InformationIcon";
                    break;
                case DialogIcon.Question:
                    resouceName = "QuestionIcon";
                    break;
                case DialogIcon.UpdateGreen:
                    resouceName = "UpdateGreen";
                    break;
                case DialogIcon.UpdateRed:
                    resouceName = "UpdateRed";
                    break;
                case DialogIcon.Warning:
                    resouceName = "WarningIcon";
                    break;
                default:
                    throw new NotImplementedException();
            }

            // FindResource throws if the key is not found, and the 'as' cast yields a null source
            // if the resource is not a DrawingImage.
            return this.FindResource(resouceName) as DrawingImage;
        }

        /// <summary>
        /// Invoked when any of the buttons in the buttons area are pressed, so sets the result and closes.
        /// </summary>
        /// <remarks>
        /// Note that all will use the same event handler as the buttons are defined via a style with in the buttons
        /// area, but do not explictily call AddHandler(), as that would cause two handlers.
        /// </remarks>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The cast assumes every button in the panel carries a DialogResult in its Tag, as
            // Build sets.
            Result = (DialogResult)((Button)sender).Tag;
            Close();
        }

        #endregion
    }
}
