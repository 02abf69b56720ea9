/*
 * Keeps one set of PowerPoint task panes (slide settings, course settings, export message), a
 * slide view model and course data for each window, stored in a dictionary keyed by the window's
 * HWND and built lazily by InitUi. Builder and importer events switch the UI between a building
 * state and the normal state. In the building state the ribbon and settings controls are disabled
 * and the export pane shows progress. On each slide selection, the slide's "TYPE" tag sets the
 * ribbon's slide-type label and chooses which add buttons are enabled. The GetActive accessors
 * look up the active window, call InitUi when its entry or the wanted member is missing, and log
 * and return null if anything throws.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using Alchemy;
using Alchemy.Localization;
using Alchemy.Logging;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using SeltaBex.Builder;
using SeltaBex.CourseControl;
using SeltaBex.Helpers;
using SeltaBex.SlideControl;
using Constants = SeltaBex.Constants;
using WindowsFormsElementHost = System.Windows.Forms.Integration.ElementHost;

#endregion

namespace SeltaBexAddIn.UI
{
	internal class ViewControl
	{
		/// <summary>
		/// Add-in instance taken from Globals at construction, so Globals.ThisAddIn and its Creator
		/// must already exist when this class is created.
		/// </summary>
		private readonly ThisAddIn _ai;
		private readonly CreatorRibbon _ribbon;
		/// <summary>
		/// Per-window state keyed by ActiveWindow.HWND; entries are added only in InitUi and are
		/// dropped by the GetActive accessors when a member is null, so that InitUi rebuilds them.
		/// </summary>
		private readonly Dictionary<int, TaskPanes> _taskPanes;
		/// <summary>
		/// Backing field for RunControl; it stays false until the creator has been started through
		/// the setter.
		/// </summary>
		private bool _runControl;

		/// <summary>
		/// True from the end of BuildStarted until the end of BuildEnded; SlideSelectEvent returns
		/// at once while it is set, so selection changes during a build leave the disabled ribbon
		/// alone.
		/// </summary>
		private bool _building;

		#region Constructor

		internal ViewControl()
		{
			_ai = Globals.ThisAddIn;
			_ribbon = Globals.Ribbons.CreatorRibbon;
			_taskPanes = new Dictionary<int, TaskPanes>();
			// Start and end handlers discard their arguments, while the progress events go
			// straight to the export message of whichever window is active.
			_ai.Creator.CBuilder.BuildStarted += (i, e) => BuildStarted();
			_ai.Creator.CBuilder.BuildEnded += (i, e) => BuildEnded();
			_ai.Creator.CBuilder.UpdateProgress += DisplayBuildProgress;
			_ai.Creator.CBuilder.UpdateProgressBase += UpdateBuildProgressBase;

			Constants.CourseImporterInstance.CourseImporter.ImportStarted += CImporter_ImportStarted;
			Constants.CourseImporterInstance.CourseImporter.ImportComplete += CImporter_ImportComplete;
		}

		/// <summary>
		/// Only clears the flag; the setter does no teardown, so the next true value runs
		/// Creator.Start and InitUi again.
		/// </summary>
		private void CImporter_ImportStarted(object sender, EventArgs e)
		{
			RunControl = false;
		}

		/// <summary>
		/// Setting the flag first starts the creator and builds panes if needed, so both Show calls
		/// below find panes for the active window.
		/// </summary>
		private void CImporter_ImportComplete(object sender, EventArgs e)
		{
			RunControl = true;
			ShowHideSlideSettings(true);
			ShowHideCourseSettings(true);
		}
		#endregion //Constructor.

		#region

		/// <summary>
		/// Only a false-to-true change calls Creator.Start and InitUi on the add-in's VControl;
		/// setting true again does nothing. The field is assigned after those calls, so if either
		/// throws the flag stays false and the next true retries.
		/// </summary>
		public bool RunControl
		{
			get => _runControl;
			set
			{
				if (value && !_runControl)
				{
					_ai.Creator.Start();
					_ai.VControl.InitUi(); //refresh Taskpanes and panes
				}

				_runControl = value;
			}
		}

		//Event for slide/svm Properties changes
		private void SlideViewModelPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			// The cast relies on InitSvm being the only subscription, which always passes a
			// SlideViewModel.
			var svm = (SlideViewModel)sender;

			// DisplayQuestion enables the FB question button only for graded questions, so a
			// change to Graded on a question slide must refresh the ribbon.
			if (propertyChangedEventArgs.PropertyName == "Graded" && svm.Type == "Question")
			{
				DisplayQuestion(svm.SlideObject);
			}
		} //SlideViewModelPropertyChanged.

		//Shows or hides the update window and keeps the button checked/unchecked as needed.
		internal void ShowUpdateOptions()
		{
			// Followed from here, where the add-in first needs the update window: only this button
			// and the window itself show it.
			_ai.Creator.UpdateWindow.IsVisibleChanged -= UpdateWindow_IsVisibleChanged;
			// Removing before adding leaves exactly one handler however many times the button is
			// pressed.
			_ai.Creator.UpdateWindow.IsVisibleChanged += UpdateWindow_IsVisibleChanged;
			_ai.Creator.UpdateWindow.ShowHide();

			// Read after ShowHide so the button reflects the window's new visibility.
			_ribbon.UpgradeOptionsButt.Checked = _ai.Creator.UpdateWindow.IsVisible;
		} //ShowUpdateOptions.

		//Called when the update window is shown or closed. Keeps the ribbon button in sync.
		private void UpdateWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			_ribbon.UpgradeOptionsButt.Checked = _ai.Creator.UpdateWindow.IsVisible;
		} //UpdateWindow_IsVisibleChanged.
		#endregion //Interface actions.

		#region Build and Slide Event Triggers and Handlers

		/// <summary>
		/// Starts the creator if needed, then shows the export pane and locks the ribbon and both
		/// settings controls; BuildEnded undoes each of these steps.
		/// </summary>
		private void BuildStarted()
		{
			if (!RunControl)
			{
				RunControl = true;
			}

			ShowExportPane();
			DisableRibbonButtons();
			GetActiveSlideSettings().SetEnabled(false);
			GetActiveCourseSettings().SetEnabled(false);
			// Set last, so any SlideSelectEvent reached while panes are being fetched above still
			// runs.
			_building = true;
		}

		public void BuildEnded()
		{
			// The panes and ribbon are restored only when both settings controls can be obtained
			// for the active window.
			var ss = GetActiveSlideSettings();
			var cs = GetActiveCourseSettings();

			if (ss != null && cs != null)
			{
				HideExportPane();
				ss.SetEnabled(true);
				cs.SetEnabled(true);
				EnableDefaultRibbonButtons();
				SlideSelectEvent();
			}

			// If the builder still reports busy, it is killed so the building flag is not cleared
			// with a build still running.
			if (_ai.Creator.CBuilder.IsBusy)
			{
				_ai.Creator.CBuilder.KillCourseBuilder();
			}

			_building = false;
		}

		/// <summary>
		///     When slide is selected, update svm and enable/disable Add Buttons appropriately.
		/// </summary>
		/// <param name="slideRange"></param>
		internal void SlideSelectEvent(SlideRange slideRange = null)
		{
			// Selection changes are ignored while a build is running.
			if (_building)
			{
				return;
			}

			Slide slide = null;

			// Exactly one slide in the given range is used; a range of two or more leaves slide
			// null and takes the else branch, while no range at all falls back to the active
			// window's selection.
			if (slideRange != null && slideRange.Count == 1)
			{
				slide = slideRange[1];
			}
			else if (slideRange == null)
			{
				slide = GetCurrentSlide();
			}

			if (slide != null)
			{
				// The TYPE tag drives both the label and the button set; a missing or unknown tag
				// goes to the default case, giving the "Slide" label and DisplayPoint.
				ShowSlideType(slide.Tags["TYPE"]);
				GetActiveSlideSettings().Enabled = true;

				switch (slide.Tags["TYPE"])
				{
				case "Question":
					DisplayQuestion(slide);
					break;

				case "FBQuestion":
					DisplayFbQuestion(slide);
					break;

				case "FBPoint":
					DisplayFb1(slide);
					break;

				case "FBPoint2":
					DisplayFb2(slide);
					break;

				case "Game":
					DisplayGame(slide);
					break;

				case "Video":
					DisplayVideo(slide);
					break;

				default:
					DisplayPoint(slide);
					break;
				}
			}
			else
			{
				// With no single slide, the label is blanked, the slide settings control is
				// disabled and the default buttons apply.
				ShowSlideType("null");
				GetActiveSlideSettings().Enabled = false;
				EnableDefaultRibbonButtons();
				ShowSlideType(); // "null"
			}
		} //slideSelectEvent.

		/// <param name="enabled"></param>
		internal void EnableDisableAdvanceChecks(bool enabled)
		{
		} //EnableDisableAdvanceChecks.

		internal void InitUi()
		{
			// Panes are built only for a window with no entry yet; later calls for the same HWND
			// do nothing.
			var hwnd = _ai.Application.ActiveWindow.HWND;

			if (!_taskPanes.ContainsKey(hwnd))
			{
				// The entry is added before anything else, so the accessors called further down
				// (SlideSelectEvent, GetActiveSvm) find it instead of calling InitUi again.
				_taskPanes.Add(hwnd, new TaskPanes());
				InitSvm(hwnd, _ai.Application.ActivePresentation);
				// One CourseData object is shared by both settings panes and stored as CData by
				// InitCourseSettingPane.
				var courseData = new CourseData(_ai.Application.ActivePresentation, "");

				UpdateSlidesToRTF(_ai.Application.ActivePresentation); //fix old bullets

				InitSlideSettingPane(hwnd, courseData, _taskPanes[hwnd].Svm);
				InitCourseSettingPane(hwnd, courseData, _taskPanes[hwnd].Svm);
				InitExportMessagePane(hwnd);

				// Loads the view model with the current slide, or null when the selection is not
				// exactly one slide.
				GetActiveSvm().UpdateViewModel(GetCurrentSlide());
			}
		} // Init UI.
		#endregion

		#region Initialize Interface Components

		private void InitSvm(int hwnd, Presentation activePresentation)
		{
			_taskPanes[hwnd].Svm = new SlideViewModel(_ai.Application, activePresentation);
			// Subscribing here lets a Graded change on a question slide refresh the add buttons.
			_taskPanes[hwnd].Svm.PropertyChanged += SlideViewModelPropertyChanged;
		} // InitSVM.

		private void InitExportMessagePane(int hwnd)
		{
			// The export pane is docked at the top at 80 pixels, cannot be moved, and stays hidden
			// until a build starts.
			_taskPanes[hwnd].ExportMessage = new ExportMessage();

			_taskPanes[hwnd].ExportMessagePane
				= _ai.CustomTaskPanes.Add(_taskPanes[hwnd].ExportMessage,
				                          Translations.GetText("Message"), _ai.Application.ActiveWindow);

			_taskPanes[hwnd].ExportMessagePane.DockPosition = Microsoft.Office.Core.MsoCTPDockPosition.msoCTPDockPositionTop;

			_taskPanes[hwnd].ExportMessagePane.DockPositionRestrict
				= Microsoft.Office.Core.MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNoChange;

			_taskPanes[hwnd].ExportMessagePane.Height = 80;
			_taskPanes[hwnd].ExportMessagePane.Visible = false;
		} //InitExportMessagePane.
		#endregion

		#region Slide Settings Pane

		private void InitSlideSettingPane(int hwnd, CourseData courseData, SlideViewModel svm)
		{
			// The settings control must be stored before SlideSelectEvent below, which reads it
			// through GetActiveSlideSettings.
			_taskPanes[hwnd].SSettings = AddSlidePropertiesLocale(courseData, svm);

			_taskPanes[hwnd].SSettingsPane = _ai.CustomTaskPanes.Add(_taskPanes[hwnd].SSettings,
			                                                         Translations.GetText("SlideProperties"));

			_taskPanes[hwnd].SSettingsPane.Width = 270;
			_taskPanes[hwnd].SSettingsPane.VisibleChanged += SlideSettingsVisibleChanged;
			// Runs once the pane exists, so the slide label, control state and ribbon match the
			// current selection from the start.
			SlideSelectEvent();
		} // InitSlideSettingsPane.

		// The WPF panel is made when the pane first shows (Load), not with the pane.
		private SettingsControl AddSlidePropertiesLocale(CourseData courseData, SlideViewModel svm, char localeContext = 'A') =>
			//Point slide
			new SettingsControl
			{
				Width = 270,
				Height = 600,
			}.Do(temp => temp.Load += (l, a) =>
			{
				// The host is named after the locale char, for example 'A' gives "A"; it is docked
				// left at a fixed 270 by 600.
				temp.Controls.Add(new WindowsFormsElementHost
				{
					Dock = DockStyle.Left,
					Location = new System.Drawing.Point(0, 0),
					Name = localeContext.ToString(CultureInfo.InvariantCulture), //change this for different localizations
					Size = new System.Drawing.Size(270, 600),
					Child = _ai.Creator.GetSlideProperties(courseData, svm, localeContext)
				});
				// Controls[0] is the only child added, so the host's width follows the pane's
				// width while its height stays at 600.
				temp.Resize += (s, e) =>
				{
					temp.Controls[0].Width = temp.Width;
				};
			});

		//VisibleChanged handler for the slide settings pane.
		private void SlideSettingsVisibleChanged(object sender, EventArgs e)
		{
			var hwnd = _ai.Application.ActiveWindow.HWND;
			// The ContainsKey test short-circuits, so a visibility event from a window without an
			// entry never calls GetActiveSlideSettingPane, which would build panes through InitUi.
			_ribbon.SlideSettingsButt.Checked = (_taskPanes.ContainsKey(hwnd) && GetActiveSlideSettingPane().Visible);
		} //SlideSettingsVisibleChanged.
		#endregion

		#region Course Settings Pane

		private void InitCourseSettingPane(int hwnd, CourseData courseData, SlideViewModel svm)
		{
			// Stored here so GetActiveCourseData returns the same object that the slide settings
			// pane was given.
			_taskPanes[hwnd].CData = courseData;
			_taskPanes[hwnd].CSettings = AddCourseSettings(_ai.Application.ActivePresentation, courseData, svm);

			_taskPanes[hwnd].CSettingsPane
				= _ai.CustomTaskPanes.Add(_taskPanes[hwnd].CSettings, Translations.GetText("CourseSettings"),
				                          _ai.Application.ActiveWindow);

			_taskPanes[hwnd].CSettingsPane.Width = 270;
			_taskPanes[hwnd].CSettingsPane.VisibleChanged += CourseSettingsVisibleChanged;
		} // InitCourseSettingsPane.

		/// <summary>
		///     Add course settings pane.
		/// </summary>
		/// <param name="pres"></param>
		/// <param name="cData"></param>
		/// <param name="svm"></param>
		/// <param name="localeContext"></param>
		/// <returns></returns>
		private SettingsControl AddCourseSettings(Presentation pres, CourseData cData, SlideViewModel svm,
		                                          char localeContext = 'A') =>
			new SettingsControl
			{
				Width = 270,
				Height = 600,
			}.Do(temp => temp.Load += (l, a) =>
			{
				// Same layout as the slide settings host, with a fixed name instead of the locale
				// char.
				temp.Controls.Add(new WindowsFormsElementHost //CourseSettingsWinForm
				{
					Dock = DockStyle.Left,
					Location = new System.Drawing.Point(0, 0),
					Name = "CourseSettingsElementHost",
					Size = new System.Drawing.Size(270, 600),
					Child = _ai.Creator.GetCourseSettings(pres, cData, svm, localeContext),
				});
				// Keeps the host's width equal to the pane's width, as for slide settings.
				temp.Resize += (s, e) =>
				{
					temp.Controls[0].Width = temp.Width;
				};
			});

		/// <summary>
		///     VisibleChanged handler for the course settings pane.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CourseSettingsVisibleChanged(object sender, EventArgs e)
		{
			var hwnd = _ai.Application.ActiveWindow.HWND;
			// Same short-circuit as for the slide settings button.
			_ribbon.CourseInfoButt.Checked = (_taskPanes.ContainsKey(hwnd) && GetActiveCourseSettingsPane().Visible);
		} // CourseSettingsVisibleChanged.
		#endregion

		#region Show and Hide Settings Panes

		/// <summary>
		///     Displays the Slide Settings pane.
		/// </summary>
		/// <param name="visible"></param>
		internal void ShowHideSlideSettings(bool visible)
		{
			var cData = GetActiveCourseData();
			// The visibility flag is written to the course's JSON data before the pane changes.
			cData.IsSlidePropertiesVisible = visible;
			cData.WriteJsonData();

			// Showing forces the creator on, which may build the panes; hiding while not running
			// only records the flag and unchecks the button.
			if (visible && !RunControl)
			{
				RunControl = true;
			}

			if (RunControl)
			{
				GetActiveSlideSettingPane().Visible = visible;
				// Refreshes the label and buttons for the current slide after the pane changes.
				SlideSelectEvent();
			}

			// When not embedded, the slide pane of the window at _ai.PrevHwnd is hidden if that
			// window has an entry.
			if (!_ai.Embed && _taskPanes.ContainsKey(_ai.PrevHwnd))
			{
				_taskPanes[_ai.PrevHwnd].SSettingsPane.Visible = false;
			}

			// The button follows the requested state, not a reading of the pane.
			_ribbon.SlideSettingsButt.Checked = visible;
		} // ShowHideSlideSettings.

		/// <summary>
		///     Displays the Course Settings pane.
		/// </summary>
		/// <param name="visible"></param>
		public void ShowHideCourseSettings(bool visible)
		{
			// Follows the same steps as ShowHideSlideSettings for the course pane, without the
			// slide refresh.
			var cData = GetActiveCourseData();
			cData.IsCourseSettingsVisible = visible;
			cData.GetData();

			if (visible && !RunControl)
			{
				RunControl = true;
			}

			if (RunControl)
			{
				GetActiveCourseSettingsPane().Visible = visible;
			}

			if (!_ai.Embed && _taskPanes.ContainsKey(_ai.PrevHwnd))
			{
				_taskPanes[_ai.PrevHwnd].CSettingsPane.Visible = false;
			}

			_ribbon.CourseInfoButt.Checked = visible;
		} // ShowHideCourseSettings.

		/// <summary>
		///     Hides settings panes, to be called when a file is closed.
		/// </summary>
		/// <param name="hwnd"></param>
		public void ClosePanes(int hwnd)
		{
			try
			{
				// Hides both settings panes and clears their flags in memory only; the entry is
				// kept, and any exception is logged at debug level.
				if (_taskPanes.ContainsKey(hwnd))
				{
					_taskPanes[hwnd].CSettingsPane.Visible = false;
					_taskPanes[hwnd].SSettingsPane.Visible = false;
					_taskPanes[hwnd].CData.IsCourseSettingsVisible = false;
					_taskPanes[hwnd].CData.IsSlidePropertiesVisible = false;
				}
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
			}
		}

		/// <summary>
		///     Removes the Custom Panes for the specified PowerPoint Window.
		/// </summary>
		/// <param name="hwnd"></param>
		internal void RemoveCustomPanes(int hwnd)
		{
			// Each Remove has its own try, so one failure does not stop the other two; the
			// dictionary entry itself is not removed here.
			if (_taskPanes.ContainsKey(hwnd))
			{
				try
				{
					_ai.CustomTaskPanes.Remove(_taskPanes[hwnd].SSettingsPane);
				}
				catch (Exception exception)
				{
					Logger.Log(exception, GetType(), LoggingLevel.Debug);
				}

				try
				{
					_ai.CustomTaskPanes.Remove(_taskPanes[hwnd].CSettingsPane);
				}
				catch (Exception exception)
				{
					Logger.Log(exception, GetType(), LoggingLevel.Debug);
				}

				try
				{
					_ai.CustomTaskPanes.Remove(_taskPanes[hwnd].ExportMessagePane);
				}
				catch (Exception exception)
				{
					Logger.Log(exception, GetType(), LoggingLevel.Debug);
				}
			}

			// Both buttons are unchecked even when the window had no entry.
			_ribbon.SlideSettingsButt.Checked = false;
			_ribbon.CourseInfoButt.Checked = false;
		} // RemoveCustomPanes.
		#endregion

		#region Display Add-in Components

		/// <summary>
		///     Displays slide type in the Add-in ribbon bar
		/// </summary>
		/// <param name="slideType"></param>
		public void ShowSlideType(string slideType = "null")
		{
			// A single space is the label when "null" is passed; for example "FBPoint2" gives the
			// RemediationSlide text, and any other value such as "Point" gives Slide.
			var label = " ";

			if (slideType != "null")
			{
				switch (slideType)
				{
				case "Question":
					label = Translations.GetText("Question");
					break;
				case "FBQuestion":
					label = Translations.GetText("RemediationQuestion");
					break;
				case "Video":
					label = Translations.GetText("Video");
					break;
				case "FBPoint":
				case "FBPoint2":
					label = Translations.GetText("RemediationSlide");
					break;
				case "Game":
					label = Translations.GetText("GameShow");
					break;
				default:
					label = Translations.GetText("Slide");
					break;
				}
			}

			_ribbon.SlideTypeText.Label = label;
		} // ShowSlideType.

		/// <summary>
		///     Enables and disables the add-in ribbon buttons to match the current conditions.
		/// </summary>
		internal void EnableDefaultRibbonButtons()
		{
			try
			{
				// Default set: both FB add buttons off and the other add buttons on; Import and
				// Translate are enabled only while the ribbon's web view is not visible.
				_ribbon.AddFBQButt.Enabled = false;
				_ribbon.AddFBPButt.Enabled = false;
				_ribbon.AddQuestionButt.Enabled = true;
				_ribbon.AddVideoButt.Enabled = true;
				_ribbon.AddSlideButt.Enabled = true;
				_ribbon.AddGameshowButt.Enabled = true;
				_ribbon.CourseInfoButt.Enabled = true;
				_ribbon.PublishButt.Enabled = true;
				_ribbon.SlideSettingsButt.Enabled = true;
				_ribbon.ImportButt.Enabled = !_ribbon.WebViewVisible;
				_ribbon.TranslateButt.Enabled = !_ribbon.WebViewVisible;
				_ribbon.HelpButt.Enabled = true;
				_ribbon.AboutButt.Enabled = true;
				_ribbon.UpgradeOptionsButt.Enabled = true;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
			}
		} // EnableDefaultRibonButtons.

		internal void DisableAddSlideButtons()
		{
			try
			{
				// Only the six add buttons change; the course, publish, help and other buttons
				// keep their state.
				_ribbon.AddFBPButt.Enabled = false;
				_ribbon.AddFBQButt.Enabled = false;
				_ribbon.AddGameshowButt.Enabled = false;
				_ribbon.AddQuestionButt.Enabled = false;
				_ribbon.AddSlideButt.Enabled = false;
				_ribbon.AddVideoButt.Enabled = false;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
			}
		} //DisableAddSlideButtons.

		/// <summary>
		///     Disables the add-in ribbon buttons.
		/// </summary>
		/// <param name="disableImportButton"></param>
		internal void DisableRibbonButtons(bool disableImportButton = true)
		{
			try
			{
				// Everything is turned off; the import button stays enabled only when
				// disableImportButton is false.
				_ribbon.AddFBPButt.Enabled = false;
				_ribbon.AddFBQButt.Enabled = false;
				_ribbon.AddGameshowButt.Enabled = false;
				_ribbon.AddQuestionButt.Enabled = false;
				_ribbon.AddSlideButt.Enabled = false;
				_ribbon.AddVideoButt.Enabled = false;
				_ribbon.CourseInfoButt.Enabled = false;
				_ribbon.PublishButt.Enabled = false;
				_ribbon.SlideSettingsButt.Enabled = false;
				_ribbon.ImportButt.Enabled = _ribbon.ImportButt.Enabled = !disableImportButton;
				_ribbon.TranslateButt.Enabled = false;
				_ribbon.HelpButt.Enabled = false;
				_ribbon.AboutButt.Enabled = false;
				_ribbon.UpgradeOptionsButt.Enabled = false;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
			}
		} // DisableRibonButtons.

		private void ShowExportPane()
		{
			// Blocks the calling thread for 300 ms before the pane is fetched.
			System.Threading.Thread.Sleep(300);
			var exportMessagePane = GetActiveExportMessagePane();
			// Resets the progress to 0 with an empty title before the pane appears.
			DisplayBuildProgress(0, string.Empty);
			exportMessagePane.Height = 80;
			exportMessagePane.Visible = true;
			// Added on every show and removed in HideExportPane, so shows and hides must pair; two
			// shows without a hide would attach the handler twice.
			exportMessagePane.VisibleChanged += ExportClosed;
		} //ShowExportPane.

		private void ExportClosed(object sender, EventArgs e)
		{
			// Closing the pane by hand while the builder is busy kills the build; HideExportPane
			// detaches this handler first, so its own hide does not trigger a kill.
			if (_ai.Creator.CBuilder.IsBusy && !GetActiveExportMessagePane().Visible)
			{
				_ai.Creator.CBuilder.KillCourseBuilder();
			}
		} // ExportClosed.

		private void HideExportPane()
		{
			var exportPane = GetActiveExportMessagePane();

			if (exportPane != null)
			{
				exportPane.VisibleChanged -= ExportClosed;
				exportPane.Visible = false;
			}
		} // HideExportPane.

		private void DisplayBuildProgress(int progress, string slideTitle)
		{
			// Progress goes to whichever window is active when the event fires.
			GetActiveExportMessage().UpdateProgress(progress, slideTitle);
		}

		private void UpdateBuildProgressBase(int progressBase)
		{
			GetActiveExportMessage().UpdateProgressBase(progressBase);
		} // UpdateBuildProgress.

		/// <summary>
		/// Unlike the other accessors this has no try/catch, so a failure here reaches the code
		/// that raised the progress event.
		/// </summary>
		private ExportMessage GetActiveExportMessage()
		{
			var hwnd = _ai.Application.ActiveWindow.HWND;

			if (!_taskPanes.ContainsKey(hwnd))
			{
				InitUi();
			}

			if (_taskPanes[hwnd].ExportMessage == null)
			{
				_taskPanes.Remove(hwnd);
				InitUi();
			}

			return _taskPanes[hwnd].ExportMessage;
		}

		/// <summary>
		/// Returns null after logging on failure, which is why HideExportPane checks the result.
		/// </summary>
		private CustomTaskPane GetActiveExportMessagePane()
		{
			try
			{
				var hwnd = _ai.Application.ActiveWindow.HWND;

				if (!_taskPanes.ContainsKey(hwnd))
				{
					InitUi();
				}

				if (_taskPanes[hwnd].ExportMessagePane == null)
				{
					_taskPanes.Remove(hwnd);
					InitUi();
				}

				return _taskPanes[hwnd].ExportMessagePane;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
				return null;
			}
		}
		#endregion

		#region Slide Type Handlers

		/// <param name="slide"></param>
		internal void DisplayPoint(Slide slide)
		{
			// Ordinary slides get the default button set.
			EnableDefaultRibbonButtons();
		}

		/// <summary>
		/// Enables only two buttons and sets the ribbon's Fb1 flag; every other button keeps its
		/// previous state.
		/// </summary>
		internal void DisplayFb1(Slide slide)
		{
			//question can only come after pfb slides
			_ribbon.AddFBPButt.Enabled = true;
			_ribbon.AddGameshowButt.Enabled = true;
			_ribbon.Fb1 = true;
		}

		internal void DisplayFb2(Slide slide)
		{
			var pptPres = _ai.Application.ActivePresentation;
			// Slide indexes start at 1; with 10 slides, slide 4 looks at 5, and slide 10 looks at
			// itself because the index is capped at the count.
			var nextIndexPosition = (slide.SlideIndex < pptPres.Slides.Count) ? slide.SlideIndex + 1 : slide.SlideIndex;

			// Default buttons apply when the next slide is not FBPoint2 or this is the last slide;
			// for the last slide the first test compares the slide with itself, so the second test
			// is what applies the defaults.
			if (pptPres.Slides[nextIndexPosition].Tags["TYPE"] != "FBPoint2" || slide.SlideIndex == pptPres.Slides.Count)
			{
				EnableDefaultRibbonButtons();
			}

			// Enabled after any reset to defaults, which turns the FB point button off.
			_ribbon.AddFBPButt.Enabled = true;
			_ribbon.AddGameshowButt.Enabled = true;

			//question can only come after pfb slides
			_ribbon.Fb1 = false;
		}

		internal void DisplayQuestion(Slide slide)
		{
			// Reads the question's FBQ and Graded state from the slide through SlideItem.
			var q = new SlideItem(slide);

			if (q.FBQ)
			{
				_ribbon.AddFBPButt.Enabled = false;
				_ribbon.AddFBQButt.Enabled = true;
				_ribbon.AddQuestionButt.Enabled = true;
				_ribbon.AddVideoButt.Enabled = true;
				_ribbon.AddSlideButt.Enabled = true;
				_ribbon.AddGameshowButt.Enabled = true;

				//question can only come after pfb slides
				_ribbon.Fb1 = true;
			}
			else
			{
				EnableDefaultRibbonButtons();

				// For other questions the defaults apply, and the FB question button is added only
				// when the question is graded.
				if (q.Graded)
				{
					_ribbon.AddFBQButt.Enabled = true;
				}
			}
		}

		internal void DisplayFbQuestion(Slide slide)
		{
			var pptPres = _ai.Application.ActivePresentation;
			var nextIndexPosition = (slide.SlideIndex < pptPres.Slides.Count) ? slide.SlideIndex + 1 : slide.SlideIndex;

			// Same next-slide test as DisplayFb2; for a last FBQuestion slide the slide is
			// compared with itself and is not FBPoint2, so the defaults apply either way.
			if (pptPres.Slides[nextIndexPosition].Tags["TYPE"] != "FBPoint2" || slide.SlideIndex == pptPres.Slides.Count)
			{
				EnableDefaultRibbonButtons();
			}

			_ribbon.AddFBPButt.Enabled = true;
			_ribbon.AddGameshowButt.Enabled = true;

			//question can only come after pfb slides
			_ribbon.Fb1 = false;
		}

		internal void DisplayGame(Slide slide)
		{
			//question can only come after pfb slides (cannot have gameshow)
			_ribbon.AddGameshowButt.Enabled = true;
		}

		internal void DisplayVideo(Slide slide)
		{
			// Video slides get the default button set.
			EnableDefaultRibbonButtons();
		}
		#endregion

		#region Return Compenents for Active Slide/Course/Build

		internal CustomTaskPane GetActiveSlideSettingPane()
		{
			try
			{
				// Each accessor follows this pattern: build the active window's entry if it is
				// missing, drop and rebuild it if the wanted member is null, and log and return
				// null on any exception.
				var hwnd = _ai.Application.ActiveWindow.HWND;

				if (!_taskPanes.ContainsKey(hwnd))
				{
					InitUi();
				}

				if (_taskPanes[hwnd].SSettingsPane == null)
				{
					_taskPanes.Remove(hwnd);
					InitUi();
				}

				return _taskPanes[hwnd].SSettingsPane;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
				return null;
			}
		}

		internal SettingsControl GetActiveSlideSettings()
		{
			try
			{
				// Same lazy lookup for the slide settings control; BuildStarted and
				// SlideSelectEvent use the result directly.
				var hwnd = _ai.Application.ActiveWindow.HWND;

				if (!_taskPanes.ContainsKey(hwnd))
				{
					InitUi();
				}

				if (_taskPanes[hwnd].SSettings == null)
				{
					_taskPanes.Remove(hwnd);
					InitUi();
				}

				return _taskPanes[hwnd].SSettings;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
				return null;
			}
		}

		internal CustomTaskPane GetActiveCourseSettingsPane()
		{
			try
			{
				// Same lazy lookup for the course settings pane.
				var hwnd = _ai.Application.ActiveWindow.HWND;

				if (!_taskPanes.ContainsKey(hwnd))
				{
					InitUi();
				}

				if (_taskPanes[hwnd].CSettingsPane == null)
				{
					_taskPanes.Remove(hwnd);
					InitUi();
				}

				return _taskPanes[hwnd].CSettingsPane;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
				return null;
			}
		} //GetActiveCourseSettingsPane.

		internal CourseData GetActiveCourseData()
		{
			try
			{
				// Same lazy lookup for the shared CourseData that ShowHideSlideSettings and
				// ShowHideCourseSettings write to.
				var hwnd = _ai.Application.ActiveWindow.HWND;

				if (!_taskPanes.ContainsKey(hwnd))
				{
					InitUi();
				}

				if (_taskPanes[hwnd].CData == null)
				{
					_taskPanes.Remove(hwnd);
					InitUi();
				}

				return _taskPanes[hwnd].CData;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
				return null;
			}
		}

		internal SlideViewModel GetActiveSvm()
		{
			try
			{
				// Same lazy lookup for the window's slide view model.
				var hwnd = _ai.Application.ActiveWindow.HWND;

				if (!_taskPanes.ContainsKey(hwnd))
				{
					InitUi();
				}

				if (_taskPanes[hwnd].Svm == null)
				{
					_taskPanes.Remove(hwnd);
					InitUi();
				}

				return _taskPanes[hwnd].Svm;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
				return null;
			}
		}

		internal SettingsControl GetActiveCourseSettings()
		{
			try
			{
				// Same lazy lookup for the course settings control.
				var hwnd = _ai.Application.ActiveWindow.HWND;

				if (!_taskPanes.ContainsKey(hwnd))
				{
					InitUi();
				}

				if (_taskPanes[hwnd].CSettings == null)
				{
					_taskPanes.Remove(hwnd);
					InitUi();
				}

				return _taskPanes[hwnd].CSettings;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, GetType(), LoggingLevel.Debug);
				return null;
			}
		} // GetActiveCourseSettings.

		internal Slide GetCurrentSlide()
		{
			try
			{
				// The null-conditional chain and the Count test give a slide only when exactly one
				// slide is selected.
				if (_ai.Application.ActiveWindow.Selection?.SlideRange?.Count == 1)
				{
					return _ai.Application.ActiveWindow.Selection.SlideRange[1];
				}
			}
			catch (COMException) { }
			catch (Exception exception)
			{
				// COM errors from reading the selection give null without logging; any other error
				// is logged at release level.
				Logger.Log(exception.ToString(), GetType(), LoggingLevel.Release);
			}

			return null;
		} //GetCurrentSlide.
		#endregion

		[SuppressMessage("ReSharper", "CognitiveComplexity")]
		private void UpdateSlidesToRTF(Presentation activePres, char localContext = 'A')
		{
			// Only Point, FBPoint and FBPoint2 slides are processed; for each one the SlideModel
			// is loaded from the slide and written, and its text for the locale is passed through
			// RTFUtils.SetXamlFromText.
			foreach (Slide slide in activePres.Slides)
			{
				var type = slide.Tags["TYPE"];

				if (type == "Point" || type == "FBPoint" || type == "FBPoint2")
				{
					//Build SlideModel
					var sm = new SlideModel(slide, "null");
					sm.GetData(slide);
					sm.WriteJsonData();
					sm.Text[localContext] = RTFUtils.SetXamlFromText(sm.Text[localContext]);
				}
			}
		}
	}
}
