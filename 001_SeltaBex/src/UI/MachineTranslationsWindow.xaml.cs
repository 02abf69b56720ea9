/*
 * Shows one window per presentation where a signed-in user picks a source and a target language
 * and gets a machine-translated copy of the PowerPoint file. Instances live in a static dictionary
 * keyed by an integer hash, and closing only hides a window, so the same instance is reused. Start
 * checks the stored token and URL: if either is missing, it opens the setup window and waits for
 * the sign-in window to close; otherwise it shows itself and loads the username and locale list
 * through the REST service. An Unauthorized reply from either REST call clears credentials, hides
 * this window and reopens setup. The translate handler reads the presentation stored by
 * PopulateData, so PopulateData must run before it.
 */
using Alchemy.Localization;
using Alchemy.Logging;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using RestSharp;
using SeltaBex.AutoTranslation;
using SeltaBex.Constants;
using SeltaBex.Helpers;
using SeltaBex.Rest;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SeltaBex.UI
{
  /// <summary>
  /// Interaction logic for MachineTranslationsWindow.xaml
  /// </summary>
  public partial class MachineTranslationsWindow : Window
  {
    private Presentation _presentation;
    private IWebProxy _webProxy;
    private readonly IRestService _restService;
    /// <summary>
    /// Maps each hash to its single window, so a repeated hash returns the existing instance;
    /// RemoveInstance only drops the map entry.
    /// </summary>
    private static Dictionary<int, MachineTranslationsWindow> windows = new Dictionary<int, MachineTranslationsWindow>();

    public static MachineTranslationsWindow GetInstance(int presentationHash)
    {
      if (!windows.ContainsKey(presentationHash))
      {
        windows.Add(presentationHash, new MachineTranslationsWindow());
      }

      return windows[presentationHash];
    }

    public static void RemoveInstance(int presentationHash)
    {
      if (windows.ContainsKey(presentationHash))
      {
        windows.Remove(presentationHash);
      }
    }

    /// <summary>
    /// Private, so instances are created only through GetInstance.
    /// </summary>
    private MachineTranslationsWindow()
    {
      InitializeComponent();
      Title = Translations.GetText("OnlineTranslation");

      _restService = new RestService();
    }

    /// <summary>
    /// When no session username is stored, the user details are fetched first and SetUserDetails
    /// runs before the locales are loaded; otherwise it goes straight to the locales. An early
    /// return leaves the combo boxes and the name text unchanged, while a null user is only logged
    /// and still falls through to setting the text.
    /// </summary>
    private void FillUserNameText()
    {
      if (string.IsNullOrEmpty(CredentialManager.Instance.SessionUsername))
      {
        var user = _restService.GetUserDetails(CredentialManager.Instance.GetManagerUrl(), CredentialManager.Instance.GetAuthenticationToken(), out var statusCode, out var statusDescription,
          out var error);

        //we want to jump straight to sign in window when token should be refreshed
        if (!IsValidStatusCode(statusCode))
        {
          return;
        }

        if (user != null)
        {
          CredentialManager.Instance.SetUserDetails();
          var locales = _restService.GetTranslationLocales(out var localeStatus, out var localeStatusDescription, out var localeError);
          if (!IsValidStatusCode(localeStatus))
          {
            return;
          }

          BuildSupportedLanguages(locales);
        }
        else
        {
          Logger.Log("No User data could be retrieved from Rest Endpoint", GetType(), LoggingLevel.Error);
        }
      }
      else
      {
        var locales = _restService.GetTranslationLocales(out var statusCode, out var statusDescription, out var error);
        if (!IsValidStatusCode(statusCode))
        {
          Logger.Log($"Status code {statusCode} was invalid, unable to retrieves locales", GetType(), LoggingLevel.Error);
          return;
        }

        BuildSupportedLanguages(locales);
      }

      UserNameTextBlock.Text = CredentialManager.Instance.SessionUsername;
    }

    /// <summary>
    /// This is used to determine if we want to invalidate the manager token or not
    /// </summary>
    /// <param name="statusCode">the status code we get from the Rest endpoint</param>
    /// <returns>true if valid, else false</returns>
    private bool IsValidStatusCode(HttpStatusCode statusCode)
    {
      // Only 401 is treated as invalid; any other code, for example 404 or 500, returns true and
      // the caller carries on.
      if (statusCode != HttpStatusCode.Unauthorized)
      {
        return true;
      }

      //clear out the session username and ask for user log in
      CredentialManager.Instance.ClearCredentials();
      // Because OnClosing cancels the close, this only hides the window.
      Close();

      SetupWindow.Instance.LoginType = LoginType.Translation;
      SetupWindow.Instance.Show();

      return false;
    }

    private void SignInWindow_Closing(object sender, CancelEventArgs e)
    {
      // Detaching first means each subscription made in Start runs this handler only once.
      SignInWindow.Instance.Closing -= SignInWindow_Closing;
      if (!string.IsNullOrEmpty(CredentialManager.Instance.GetManagerToken()))
      {
        Show();
        Activate();

        FillUserNameText();
      }
      else
      {
        Logger.Log("Manager token was null or empty", GetType(), LoggingLevel.Warn);
      }
    }

    public void Start()
    {
      // The login path runs only when the token or the URL is missing and neither login window is
      // already visible; if credentials are missing but a login window is showing, the else branch
      // still shows this window.
      if ((string.IsNullOrEmpty(CredentialManager.Instance.GetManagerToken()) || string.IsNullOrEmpty(CredentialManager.Instance.GetManagerUrl())) && !SetupWindow.Instance.IsVisible && !SignInWindow.Instance.IsVisible)
      {
        SetupWindow.Instance.Show();
        SignInWindow.Instance.Closing += SignInWindow_Closing;
      }
      else
      {
        Show();
        Activate();

        FillUserNameText();
      }
    }

    public void PopulateData(Presentation presentation)
    {
      var netHelper = new InternetConnectionHelper();
      // With no connection it returns before touching the proxy, so any previously stored
      // presentation is kept.
      if (!netHelper.CheckForInternetConnection())
      {
        return;
      }

      _webProxy = netHelper.WebProxy;


      // A null argument keeps the earlier presentation instead of clearing it.
      if (presentation != null)
      {
        _presentation = presentation;
      }
    }

    //Intercept window close event and just hide it
    protected override void OnClosing(CancelEventArgs e)
    {
      Visibility = Visibility.Hidden;
      base.OnClosing(e);
      // Cancelling after the base call keeps the window object alive, so GetInstance can show it
      // again.
      e.Cancel = true;
    }

    private void CloseButt_OnClick(object sender, RoutedEventArgs e)
    {
      Logger.Log("User clicked on Close Button", GetType(), LoggingLevel.Warn);
      Close();
    }

    private void TranslateButt_Click(object sender, RoutedEventArgs e)
    {
      Logger.Log("User clicked on Translate Button", GetType(), LoggingLevel.Warn);
      Mouse.OverrideCursor = Cursors.Wait;

      // The file extension is replaced, so the copy path always differs from the original path.
      // Example: "C:\a\deck.pptx" to "fr" gives "C:\a\deck translated fr.pptx".
      var originalExtension = System.IO.Path.GetExtension(_presentation.FullName);
      var savePath = _presentation.FullName.Substring(0, _presentation.FullName.Length - originalExtension.Length) + " translated " + TranslateToComboBox.SelectedValue + ".pptx";
      // Saves the copy in OpenXML format and then opens it read-write with no window, so the
      // translation edits the copy and leaves the original untouched.
      _presentation.SaveCopyAs(savePath, PpSaveAsFileType.ppSaveAsOpenXMLPresentation, MsoTriState.msoCTrue);
      var engineCopy = _presentation.Application.Presentations.Open(savePath, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);
      var machineTranslation = new MachineTranslation(engineCopy, 'A');

      var currentLanguage = (string) CurrentLangComboBox.SelectedValue;
      var tranLanguage = (string) TranslateToComboBox.SelectedValue;

      // On failure the cursor is reset here, because the reset at the end of the method is
      // skipped.
      if (!machineTranslation.GetTranslations(currentLanguage, tranLanguage))
      {
        Logger.Log("Translation attempt failed", GetType(), LoggingLevel.Error);
        MessageBox.Show(Translations.GetText("TranslationFail"), Translations.GetText("Warning"));
        Mouse.OverrideCursor = Cursors.Arrow;
        return;
      }

      // Hides the window before the copy is saved and closed.
      Close();

      engineCopy.Save();
      engineCopy.Close();

      Mouse.OverrideCursor = Cursors.Arrow;
      // The format puts savePath in place {0} and the original FullName in place {1}; the result
      // is passed through GetText once more.
      MessageBox.Show(Translations.GetText(string.Format(Translations.GetText("MessageBoxTextWordingForSavedFile"), savePath, _presentation.FullName)), Translations.GetText("Message"));
    }

    private void BuildSupportedLanguages(IEnumerable<ILocale> availableLocales)
    {
      // Keys are translated display names compared without case. The empty key sorts first, so
      // index 0 is the blank row. A duplicate name, for example two locales that both translate to
      // "English", makes Add throw; the catch logs it, so the first locale with that name wins.
      var tmpLanguages = new SortedList(new CaseInsensitiveComparer()) { { string.Empty, string.Empty } }; // Empty entry is used to select nothing

      foreach (var locale in availableLocales)
      {
        var tmpStr = Translations.GetText(locale.locale);
        try
        {
          tmpLanguages.Add(tmpStr, locale.locale);
        }
        catch
        {
          Logger.Log("Failed to add " + tmpStr + " for " + locale.locale + " locale into Language list", GetType(), LoggingLevel.Error);
        }
      }

      CurrentLangComboBox.ItemsSource = tmpLanguages;
      CurrentLangComboBox.SelectedIndex = 0; // Set index to nothing

      // Both boxes are bound to the same sorted list, so they offer the same languages in the same
      // order.
      TranslateToComboBox.ItemsSource = tmpLanguages;
      TranslateToComboBox.SelectedIndex = 0; // Set index to nothing
    }

    private void SwitchUserButton_Click(object sender, RoutedEventArgs e)
    {
      Logger.Log("User clicked on switch User Button", GetType(), LoggingLevel.Warn);
      // Credentials are cleared before closing, and setup is shown only if it isn't already
      // visible, so it is never opened a second time.
      CredentialManager.Instance.ClearCredentials();

      Close();

      if (!SetupWindow.Instance.IsVisible)
      {
        SetupWindow.Instance.LoginType = LoginType.Translation;
        SetupWindow.Instance.Show();
      }
    }

    private void LangComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Enabled only when both boxes hold a non-blank entry, since index 0 is the empty row;
      // choosing the same language in both boxes is allowed.
      TranslateButt.IsEnabled = CurrentLangComboBox.SelectedIndex > 0 && TranslateToComboBox.SelectedIndex > 0;
    }
  }
}
