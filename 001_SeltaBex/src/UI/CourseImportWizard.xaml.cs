using Alchemy.Localization;
using SeltaBex.Annotations;
using SeltaBex.Constants;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using Alchemy.Logging;
using SeltaBex.Helpers;
using SeltaBex.LongLifeToken;
using Mouse = System.Windows.Input.Mouse;
using UriKind = System.UriKind;

namespace SeltaBex.UI
{
	/// <summary>
	/// Interaction logic for CourseImportWizard.xaml
	/// </summary>
	public partial class CourseImportWizard: INotifyPropertyChanged
	{
		public CourseImportWizard()
		{
			InitializeComponent();
			Title = Translations.GetText("ImportCourse");
		}

		#region MEMBERS AND POPERTIES
		//Public Properties
		private string _coursePath;
		/// <summary>
		/// Set after a successful extraction; stays null before the first browse.
		/// </summary>
		public List<string> LocaleList { get; private set; }
		#endregion

		#region EVENT HANDLERS
		//Events methods

		public event PropertyChangedEventHandler PropertyChanged;


		#endregion

		#region METHOD OVERRIDES

		/// <summary>
		/// This is to intercept window close from X button and just hide the window
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			// Hides instead of closing so StartImportWizard can show the same instance again.
			Visibility = Visibility.Hidden;
			base.OnClosing(e);
			e.Cancel = true;
		}
		#endregion

		#region PUBLIC METHODS

		public void StartImportWizard()
        {
			Show();
			Activate();
		}
		#endregion

		#region PRIVATE METHODS
		/// <summary>
		/// This is where "PropertyChanged" events are called
		/// </summary>
		/// <param name="propertyName"> Name our variable that has changed that needs to call "OnPropertyChanged" </param>
		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion


        #region EVENTS FROM WPF

        /// <summary>
        /// Event called once <see cref="BrowseButt"/> is clicked, this will allow the user to select a folder from the browser
        /// </summary>
        /// <param name="sender"> WPF Object that need to pass in </param>
        /// <param name="e"> WPF Object that need to pass in </param>
        private void BrowseButt_OnClick(object sender, RoutedEventArgs e)
        {
					// The chosen path is replaced by the extracted folder below; an empty result
					// skips the import.
					_coursePath = CourseImporterInstance.CourseImporter.GetQuatetroPath();
					Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

					// extracts the course and all validation within the function all the way to the folder containing the single locale folder
					_coursePath = CourseImporterInstance.CourseImporter.ExtractCourse(_coursePath);

					if (!string.IsNullOrEmpty(_coursePath))
					{
						// Passing null as the second argument is the form this window always uses.
						LocaleList = CourseImporterInstance.CourseImporter.GetCourseLocales(_coursePath, null);
						OnPropertyChanged(nameof(LocaleList));
						// The wizard is hidden before importing so the import runs without it on
						// screen.
						Close();
						if (LocaleList.Count > 0)
						{
							// Only the first locale found is imported, and only when at least one
							// exists.
							CourseImporterInstance.CourseImporter.Import(_coursePath, LocaleList.First(), true, null);
						}
					}

					Mouse.OverrideCursor = System.Windows.Input.Cursors.Arrow;
        }

				/// <summary>
				///  This will call the login and retrieve token render it longer life, once it maintains the Token for more than one hour.
				/// </summary>
				/// <param name="sender">WPF Object that need to pass in</param>
				/// <param name="e">WPF Object that need to pass in</param>
				private void DownloadButton_OnClick(object sender, RoutedEventArgs e)
				{
					Logger.Log("User clicked on Download Button", GetType(), LoggingLevel.Warn);
					// Pumps pending Windows Forms messages so the click repaints before the
					// blocking token work.
					System.Windows.Forms.Application.DoEvents();
					Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

					var tokens = new LongLifeTokens();
					// Runs before the token check below, so a token made by the conversion is seen
					// right away.
					tokens.ConvertToken();

					if (string.IsNullOrEmpty(CredentialManager.Instance.GetManagerToken()))
					{
						Visibility = Visibility.Hidden;
						// If a sign-in flow is already on screen, return without subscribing
						// again; the wait cursor is left in place on this path.
						if (SetupWindow.Instance.Visibility == Visibility.Visible || SignInWindow.Instance.Visibility == Visibility.Visible)
						{
							return;
						}

						// Subscribed before showing the setup window so the listing opens once
						// sign-in finishes.
						SignInWindow.Instance.Closing += SignInWindow_Closing;
						SetupWindow.Instance.LoginType = LoginType.DownloadAndImport;
						SetupWindow.Instance.Show();
					}
					else
          {
						Visibility = Visibility.Hidden;
						ImportCourseListing.Instance.Start();
					}

					Mouse.OverrideCursor = System.Windows.Input.Cursors.Arrow;
				}


				private void SignInWindow_Closing(object sender, CancelEventArgs e)
				{
					//need to reset the event so we don't attach it twice
					SignInWindow.Instance.Closing -= SignInWindow_Closing;

					// Closing sign-in without a token leaves the wizard hidden and opens nothing.
					if (!string.IsNullOrEmpty(CredentialManager.Instance.GetManagerToken()))
					{
						Visibility = Visibility.Hidden;
						ImportCourseListing.Instance.Start();
						Close();
					}
				}

        private void Hyperlink_RequestNavigate(object sender, RoutedEventArgs e)
        {
            // The check uses the same fixed address that is opened below.
            if (Uri.TryCreate("https://www.vendor.example/support", UriKind.Absolute, out Uri uri)
            && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Uri Uri = new Uri("https://www.vendor.example/support");
                var ps = new ProcessStartInfo(Uri.AbsoluteUri);
                // Starting a URL opens it in the default browser through the shell.
                Process.Start(ps);
                e.Handled = true;
            }
        }
        #endregion

        #region EVENTS FROM GUI
        /// <summary>
        /// Event called once <see cref="CloseButt"/> is clicked, this will close our application
        /// </summary>
        /// <param name="sender"> WPF Object that need to pass in </param>
        /// <param name="e"> WPF Object that need to pass in </param>
        private void CloseButt_OnClick(object sender, RoutedEventArgs e)
        {
            // Only hides the window, through the OnClosing override.
            Close();
        }
        #endregion
    }
}
