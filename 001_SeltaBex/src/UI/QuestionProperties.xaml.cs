/*
 * Edits one question slide in a WPF panel bound to a SlideViewModel: its question and answer
 * texts, correct answer, answer count and which media target is selected. The panel is shown only
 * when the slide type is "Question" or "FBQuestion". Data flows both ways. View-model
 * PropertyChanged events are routed by property name to Set* methods that rebuild visibility,
 * checks and texts from the model. The control's TextChanged and Click handlers write edits back
 * into the model's keyed text maps, Ans and MediaContext. Every UI-updating method checks
 * Dispatcher access and re-invokes itself on the UI thread when called from another thread, while
 * audio and image work is handed to ISlideMedia with a target name such as "Answer3".
 */
using Alchemy.Localization;
using Alchemy.Logging;
using NAudio.Wave;
using Newtonsoft.Json;
using SeltaBex.CourseControl;
using SeltaBex.Helpers;
using SeltaBex.SlideControl;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;

namespace SeltaBex.UI;

using Helpers = SeltaBex.Helpers.TextBoxHelper;

/// <summary>
/// Interaction logic for QuestionProperties.xaml
/// </summary>
public partial class QuestionProperties : UserControl
{
	/// <summary>
	/// Course-wide settings; only ManAdvance is read here, to lock the per-slide manual-advance
	/// checkbox and force the slide's ManAdv value.
	/// </summary>
	private readonly CourseData _courseData;
	/// <summary>
	/// Shared slide state: the view model is both the DataContext for XAML bindings and the store
	/// that the text handlers write into, and its events drive every refresh in this panel.
	/// </summary>
	private readonly SlideViewModel _svm;
	/// <summary>
	/// Receives every audio import or recording and every image insertion, addressed by target name
	/// "Question" or "Answer1" to "Answer6" plus this panel's locale key.
	/// </summary>
	private readonly ISlideMedia _sMedia;

	/// <summary>
	/// Key selecting which entry of the view model's text maps this panel reads and writes; it is
	/// also passed to media calls, the options window and the preview, and compared with
	/// LocaleContext to check QuestionViewRad.
	/// </summary>
	private readonly char _localeContext;

	#region Constants

	/// <summary>
	/// Property names compared with PropertyChangedEventArgs.PropertyName in _svm_PropertyChanged;
	/// each must match the view model's property name exactly, or the matching refresh never runs.
	/// </summary>
	private const string AnsName = "Ans";
	private const string GradedName = "Graded";
	private const string LocContextName = "LocaleContext";
	private const string MediaContextName = "MediaContext";
	private const string NumAnsName = "NumAns";
	private const string SlideIdName = "SlideId";
	private const string StyleName = "Style";
	private const string TypeName = "Type";

	#endregion Constants

	#region Constructor

	public QuestionProperties(CourseData courseData, SlideViewModel svm, ISlideMedia sMedia, char localeContext)
	{
		_courseData = courseData;
		_svm = svm;
		_sMedia = sMedia;
		_localeContext = localeContext;
		// DataContext is assigned before InitializeComponent so bindings declared in the XAML
		// resolve against the view model as soon as they are created.
		DataContext = svm;
		InitializeComponent();

		// Subscriptions follow InitializeComponent because the handlers touch named controls,
		// which exist only after the XAML has been loaded.
		_courseData.PropertyChanged += _courseData_PropertyChanged;
		_svm.PropertyChanged += _svm_PropertyChanged;
		_svm.SlideChanged += _svm_SlideChanged;
		IsVisibleChanged += QuestionProperties_IsVisibleChanged;

		// Applies the slide's current Type once, since no Type change event arrives for a value
		// the slide already has; for question types this also runs SetStyle.
		ShowHide(_svm.Type);
		// The translated template gets the answer number through string.Format; if the text holds
		// no {0} placeholder, the number is simply dropped.
		A1ViewRad.ToolTip = string.Format(Translations.GetText("AnswerImageContextTip"), "1");
		A2ViewRad.ToolTip = string.Format(Translations.GetText("AnswerImageContextTip"), "2");
		A3ViewRad.ToolTip = string.Format(Translations.GetText("AnswerImageContextTip"), "3");
		A4ViewRad.ToolTip = string.Format(Translations.GetText("AnswerImageContextTip"), "4");
		A5ViewRad.ToolTip = string.Format(Translations.GetText("AnswerImageContextTip"), "5");
		A6ViewRad.ToolTip = string.Format(Translations.GetText("AnswerImageContextTip"), "6");
	}

	#endregion Constructor

	#region Helper

	/// <summary>
	/// Hands the slide object's Application to WindowOwnerHelper before showing the window with the
	/// view model and locale key; from another thread, Dispatcher.Invoke re-enters this method on
	/// the UI thread and blocks the caller until it returns.
	/// </summary>
	private void ShowQuestionOptionsWindow()
	{
		if (Dispatcher.CheckAccess())
		{
			var questionOptionsWin = new QuestionOptionsWindow();
			WindowOwnerHelper.SetWindowOwner(questionOptionsWin, _svm.SlideObject.Application);
			questionOptionsWin.ShowWindow(_svm, _localeContext);
		}
		else
		{
			Dispatcher.Invoke(ShowQuestionOptionsWindow);
		}
	}

	/// <summary>
	/// Each time the panel becomes visible, style-dependent layout and all texts are rebuilt from
	/// the view model; the handler does nothing when the panel is hidden.
	/// </summary>
	private void QuestionProperties_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		if (IsVisible)
		{
			SetStyle();
			GetText();
		}
	}

	#endregion Helper

	#region Events

	/// <summary>
	/// Only ManAdvance is handled here, and false is passed so the current slide's ManAdv value is
	/// left alone and just the checkbox's enabled state is updated.
	/// </summary>
	private void _courseData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(_courseData.ManAdvance))
		{
			ResetManualAdvance(false);
		}
	}

	/// <summary>
	/// Type is applied before the type test, so switching to a non-question type collapses the
	/// panel and skips the rest. For question types, GetText runs on every property change whatever
	/// its name, before the name-specific refresh.
	/// </summary>
	private void _svm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		if (e.PropertyName == TypeName)
		{
			ShowHide(_svm.Type);
		}
		if (_svm.Type == "Question" || _svm.Type == "FBQuestion")
		{
			GetText();
			switch (e.PropertyName)
			{
				case GradedName:
					SetGraded();
					break;

				// A style change alters which correct-answer stacks are shown and enabled, so
				// SetGraded follows SetStyle; SetGraded itself ends with another GetText.
				case StyleName:
					SetStyle();
					SetGraded();
					break;

				case NumAnsName:
					SetNumAns();
					break;

				case AnsName:
					SetCorrectCheck();
					break;

				case MediaContextName:
					SetMediaContext();
					break;

				case LocContextName:
					SetLocContext();
					break;

				// A new slide id means a different slide is loaded, so every slide-dependent part
				// of the layout is rebuilt.
				case SlideIdName:
					ResetSlideOptions();
					break;
			}
		}
	}

	/// <summary>
	/// Passes true so that, when the course forces manual advance, the newly selected slide also
	/// gets ManAdv set to true.
	/// </summary>
	private void _svm_SlideChanged()
	{
		ResetManualAdvance(true);
	}

	/// <summary>
	/// Example: ManAdvance true disables the checkbox and, with resetSvm true, sets the slide's
	/// ManAdv to true; ManAdvance false re-enables the checkbox and leaves the slide's value as it
	/// was.
	/// </summary>
	private void ResetManualAdvance(bool resetSvm)
	{
		bool manAdv = _courseData.ManAdvance;

		ManAdvanceCheck.IsEnabled = !manAdv;

		if (resetSvm && manAdv)
		{
			_svm.ManAdv = true;
		}
	}

	/// <summary>
	/// The order matters where methods overlap: for rating scales SetGraded sets A5Stack and
	/// A6Stack visibility, and SetNumAns then overwrites both from NumAns, so the answer count
	/// decides those two stacks here.
	/// </summary>
	private void ResetSlideOptions()
	{
		SetGraded();
		SetCorrectCheck();
		SetNumAns();
		SetStyle();
	}

	/// <summary>
	/// QuestionViewRad is checked only when this panel's locale key equals the view model's
	/// LocaleContext; the answer radios are not touched.
	/// </summary>
	private void SetLocContext()
	{
		if (Dispatcher.CheckAccess())
		{
			if (_localeContext == _svm.LocaleContext)
			{
				QuestionViewRad.IsChecked = true;
			}
			else
			{
				QuestionViewRad.IsChecked = false;
			}
		}
		else
		{
			Dispatcher.Invoke(SetLocContext);
		}
	}

	/// <summary>
	/// Ans 1 to 4 checks exactly that box and clears the other three, e.g. Ans 3 leaves only
	/// A3Check checked; any other value, such as the 0 stored by ACheck_OnClick after an uncheck,
	/// clears all four.
	/// </summary>
	private void SetCorrectCheck()
	{
		if (Dispatcher.CheckAccess())
		{
			switch (_svm.Ans)
			{
				case 1:
					A1Check.IsChecked = true;
					A2Check.IsChecked = false;
					A3Check.IsChecked = false;
					A4Check.IsChecked = false;
					break;

				case 2:
					A1Check.IsChecked = false;
					A2Check.IsChecked = true;
					A3Check.IsChecked = false;
					A4Check.IsChecked = false;
					break;

				case 3:
					A1Check.IsChecked = false;
					A2Check.IsChecked = false;
					A3Check.IsChecked = true;
					A4Check.IsChecked = false;
					break;

				case 4:
					A1Check.IsChecked = false;
					A2Check.IsChecked = false;
					A3Check.IsChecked = false;
					A4Check.IsChecked = true;
					break;

				default:
					A1Check.IsChecked = false;
					A2Check.IsChecked = false;
					A3Check.IsChecked = false;
					A4Check.IsChecked = false;
					break;
			}
		}
		else
		{
			Dispatcher.Invoke(SetCorrectCheck);
		}
	}

	/// <summary>
	/// Both question types show the panel and take a header from Translations before SetStyle runs,
	/// which replaces that header for the styles it knows. Any other type, including null,
	/// collapses the panel.
	/// </summary>
	private void ShowHide(string type)
	{
		if (Dispatcher.CheckAccess())
		{
			switch (type)
			{
				case "Question":
					QuestionBoxHeader.Text = Translations.GetText("QuestionMultipleChoice");
					Visibility = Visibility.Visible;
					SetStyle();
					break;

				case "FBQuestion":
					QuestionBoxHeader.Text = Translations.GetText("RemediationQuestionMultipleChoice");
					Visibility = Visibility.Visible;
					SetStyle();
					break;

				default:
					Visibility = Visibility.Collapsed;
					break;
			}
		}
		else
		{
			Dispatcher.Invoke(() => ShowHide(type));
		}
	}

	/// <summary>
	/// The tooltips depend on Graded alone, whatever the style; visibility and enabled state come
	/// from the style switch below.
	/// </summary>
	private void SetGraded()
	{
		if (Dispatcher.CheckAccess())
		{
			A1CheckStack.ToolTip = _svm.Graded ? Translations.GetText("CorrectAnswerTip") : Translations.GetText("CorrectAnswerDisabledTip");
			A2CheckStack.ToolTip = _svm.Graded ? Translations.GetText("CorrectAnswerTip") : Translations.GetText("CorrectAnswerDisabledTip");
			A3CheckStack.ToolTip = _svm.Graded ? Translations.GetText("CorrectAnswerTip") : Translations.GetText("CorrectAnswerDisabledTip");
			A4CheckStack.ToolTip = _svm.Graded ? Translations.GetText("CorrectAnswerTip") : Translations.GetText("CorrectAnswerDisabledTip");

			// The choice styles show the four correct-answer stacks either way and hide A5Stack
			// and A6Stack; Graded decides only whether the boxes are enabled.
			switch (_svm.Style)
			{
				case Constants.SlideStyle.QC01v2:
				case Constants.SlideStyle.QC02v2:
				case Constants.SlideStyle.C01v2ppt:
				case Constants.SlideStyle.QC02v2T:
				case Constants.SlideStyle.TrueFalse:
				case Constants.SlideStyle.YesNo:
					if (_svm.Graded)
					{
						A1CheckStack.Visibility = Visibility.Visible;
						A2CheckStack.Visibility = Visibility.Visible;
						A3CheckStack.Visibility = Visibility.Visible;
						A4CheckStack.Visibility = Visibility.Visible;
						A5Stack.Visibility = Visibility.Hidden;
						A6Stack.Visibility = Visibility.Hidden;
						A1CheckStack.IsEnabled = true;
						A2CheckStack.IsEnabled = true;
						A3CheckStack.IsEnabled = true;
						A4CheckStack.IsEnabled = true;
					}
					else
					{
						// Ungraded: the boxes stay visible but disabled, so a stored answer still
						// shows without being editable.
						A1CheckStack.Visibility = Visibility.Visible;
						A2CheckStack.Visibility = Visibility.Visible;
						A3CheckStack.Visibility = Visibility.Visible;
						A4CheckStack.Visibility = Visibility.Visible;
						A1CheckStack.IsEnabled = false;
						A2CheckStack.IsEnabled = false;
						A3CheckStack.IsEnabled = false;
						A4CheckStack.IsEnabled = false;
						A5Stack.Visibility = Visibility.Hidden;
						A6Stack.Visibility = Visibility.Hidden;
					}

					break;

				// Rating scales hide all four correct-answer stacks; NumAns 4 hides both extra
				// stacks, 5 shows A5Stack only, and 6 or any other count shows both. Hidden keeps
				// the layout space, unlike Collapsed.
				case Constants.SlideStyle.RSNG:
					switch (_svm.NumAns)
					{
						case 4:
							A1CheckStack.Visibility = Visibility.Hidden;
							A2CheckStack.Visibility = Visibility.Hidden;
							A3CheckStack.Visibility = Visibility.Hidden;
							A4CheckStack.Visibility = Visibility.Hidden;
							A5Stack.Visibility = Visibility.Hidden;
							A6Stack.Visibility = Visibility.Hidden;
							break;

						case 5:
							A1CheckStack.Visibility = Visibility.Hidden;
							A2CheckStack.Visibility = Visibility.Hidden;
							A3CheckStack.Visibility = Visibility.Hidden;
							A4CheckStack.Visibility = Visibility.Hidden;
							A5Stack.Visibility = Visibility.Visible;
							A6Stack.Visibility = Visibility.Hidden;
							break;

						case 6:
							A1CheckStack.Visibility = Visibility.Hidden;
							A2CheckStack.Visibility = Visibility.Hidden;
							A3CheckStack.Visibility = Visibility.Hidden;
							A4CheckStack.Visibility = Visibility.Hidden;
							A5Stack.Visibility = Visibility.Visible;
							A6Stack.Visibility = Visibility.Visible;
							break;

						default:
							A1CheckStack.Visibility = Visibility.Hidden;
							A2CheckStack.Visibility = Visibility.Hidden;
							A3CheckStack.Visibility = Visibility.Hidden;
							A4CheckStack.Visibility = Visibility.Hidden;
							A5Stack.Visibility = Visibility.Visible;
							A6Stack.Visibility = Visibility.Visible;
							break;
					}
					break;

				// Styles not listed show and enable the four boxes even when Graded is false; only
				// the tooltip reflects Graded there.
				default:
					A1CheckStack.Visibility = Visibility.Visible;
					A2CheckStack.Visibility = Visibility.Visible;
					A3CheckStack.Visibility = Visibility.Visible;
					A4CheckStack.Visibility = Visibility.Visible;
					A5Stack.Visibility = Visibility.Hidden;
					A6Stack.Visibility = Visibility.Hidden;
					A1CheckStack.IsEnabled = true;
					A2CheckStack.IsEnabled = true;
					A3CheckStack.IsEnabled = true;
					A4CheckStack.IsEnabled = true;
					break;
			}

			// Texts are reloaded because the style decides which map key each answer box reads
			// from.
			GetText();
		}
		else
		{
			Dispatcher.Invoke(SetGraded);
		}
	}

	/// <summary>
	/// Maps MediaContext to the five radios it covers; any other value, such as "Answer5", leaves
	/// every radio as it was.
	/// </summary>
	private void SetMediaContext()
	{
		if (Dispatcher.CheckAccess())
		{
			switch (_svm.MediaContext)
			{
				case "Answer1":
					A1ViewRad.IsChecked = true;
					A2ViewRad.IsChecked = false;
					A3ViewRad.IsChecked = false;
					A4ViewRad.IsChecked = false;
					QuestionViewRad.IsChecked = false;
					break;

				case "Answer2":
					A1ViewRad.IsChecked = false;
					A2ViewRad.IsChecked = true;
					A3ViewRad.IsChecked = false;
					A4ViewRad.IsChecked = false;
					QuestionViewRad.IsChecked = false;
					break;

				case "Answer3":
					A1ViewRad.IsChecked = false;
					A2ViewRad.IsChecked = false;
					A3ViewRad.IsChecked = true;
					A4ViewRad.IsChecked = false;
					QuestionViewRad.IsChecked = false;
					break;

				case "Answer4":
					A1ViewRad.IsChecked = false;
					A2ViewRad.IsChecked = false;
					A3ViewRad.IsChecked = false;
					A4ViewRad.IsChecked = true;
					QuestionViewRad.IsChecked = false;
					break;

				case "Question":
					A1ViewRad.IsChecked = false;
					A2ViewRad.IsChecked = false;
					A3ViewRad.IsChecked = false;
					A4ViewRad.IsChecked = false;
					QuestionViewRad.IsChecked = true;
					break;
			}
		}
		else
		{
			Dispatcher.Invoke(SetMediaContext);
		}
	}

	/// <summary>
	/// Reference comparison marks only the clicked button, so exactly one of the seven radios ends
	/// checked, whatever grouping the XAML gives them; this is also the only place A5ViewRad and
	/// A6ViewRad are set.
	/// </summary>
	private void SetContextSelect(RadioButton radButt)
	{
		QuestionViewRad.IsChecked = QuestionViewRad.Equals(radButt);
		A1ViewRad.IsChecked = A1ViewRad.Equals(radButt);
		A2ViewRad.IsChecked = A2ViewRad.Equals(radButt);
		A3ViewRad.IsChecked = A3ViewRad.Equals(radButt);
		A4ViewRad.IsChecked = A4ViewRad.Equals(radButt);
		A5ViewRad.IsChecked = A5ViewRad.Equals(radButt);
		A6ViewRad.IsChecked = A6ViewRad.Equals(radButt);
	}

	private void SetStyle()
	{
		if (Dispatcher.CheckAccess())
		{
			// QC02v2 and QC02v2T differ only in the short-text stacks; both leave the A5 and A6
			// insert buttons and radios with whatever visibility they last had.
			if (_svm.Style == Constants.SlideStyle.QC02v2)
			{
				InsertQuestionImageButt.Visibility = Visibility.Visible;
				QuestionViewRad.Visibility = Visibility.Visible;
				A1InsertImageButt.Visibility = Visibility.Visible;
				A1ViewRad.Visibility = Visibility.Visible;
				A2InsertImageButt.Visibility = Visibility.Visible;
				A2ViewRad.Visibility = Visibility.Visible;
				A3InsertImageButt.Visibility = Visibility.Visible;
				A3ViewRad.Visibility = Visibility.Visible;
				A4InsertImageButt.Visibility = Visibility.Visible;
				A4ViewRad.Visibility = Visibility.Visible;
				// Assigning MediaContext can raise the view model's PropertyChanged, which for
				// question types comes back through _svm_PropertyChanged and reruns GetText and
				// SetMediaContext to sync the radios.
				_svm.MediaContext = "Answer1";
				A1ShortTextStack.Visibility = Visibility.Hidden;
				A2ShortTextStack.Visibility = Visibility.Hidden;
				A3ShortTextStack.Visibility = Visibility.Hidden;
				A4ShortTextStack.Visibility = Visibility.Hidden;
			}
			else if (_svm.Style == Constants.SlideStyle.QC02v2T)
			{
				InsertQuestionImageButt.Visibility = Visibility.Visible;
				QuestionViewRad.Visibility = Visibility.Visible;
				A1InsertImageButt.Visibility = Visibility.Visible;
				A1ViewRad.Visibility = Visibility.Visible;
				A2InsertImageButt.Visibility = Visibility.Visible;
				A2ViewRad.Visibility = Visibility.Visible;
				A3InsertImageButt.Visibility = Visibility.Visible;
				A3ViewRad.Visibility = Visibility.Visible;
				A4InsertImageButt.Visibility = Visibility.Visible;
				A4ViewRad.Visibility = Visibility.Visible;
				_svm.MediaContext = "Answer1";
				A1ShortTextStack.Visibility = Visibility.Visible;
				A2ShortTextStack.Visibility = Visibility.Visible;
				A3ShortTextStack.Visibility = Visibility.Visible;
				A4ShortTextStack.Visibility = Visibility.Visible;
			}
			else if (_svm.Style == Constants.SlideStyle.RSNG)
			{
				// Rating scales collapse every media control, freeing their space, while the
				// short-text stacks are only Hidden.
				InsertQuestionImageButt.Visibility = Visibility.Collapsed;
				QuestionViewRad.Visibility = Visibility.Collapsed;
				A1InsertImageButt.Visibility = Visibility.Collapsed;
				A1ViewRad.Visibility = Visibility.Collapsed;
				A2InsertImageButt.Visibility = Visibility.Collapsed;
				A2ViewRad.Visibility = Visibility.Collapsed;
				A3InsertImageButt.Visibility = Visibility.Collapsed;
				A3ViewRad.Visibility = Visibility.Collapsed;
				A4InsertImageButt.Visibility = Visibility.Collapsed;
				A4ViewRad.Visibility = Visibility.Collapsed;
				A5InsertImageButt.Visibility = Visibility.Collapsed;
				A5ViewRad.Visibility = Visibility.Collapsed;
				A6InsertImageButt.Visibility = Visibility.Collapsed;
				A6ViewRad.Visibility = Visibility.Collapsed;
				_svm.MediaContext = "Answer1";
				A1ShortTextStack.Visibility = Visibility.Hidden;
				A2ShortTextStack.Visibility = Visibility.Hidden;
				A3ShortTextStack.Visibility = Visibility.Hidden;
				A4ShortTextStack.Visibility = Visibility.Hidden;
			}
			else
			{
				// Every other style shows all fourteen media controls and selects the question as
				// the media target.
				InsertQuestionImageButt.Visibility = Visibility.Visible;
				QuestionViewRad.Visibility = Visibility.Visible;
				A1InsertImageButt.Visibility = Visibility.Visible;
				A1ViewRad.Visibility = Visibility.Visible;
				A2InsertImageButt.Visibility = Visibility.Visible;
				A2ViewRad.Visibility = Visibility.Visible;
				A3InsertImageButt.Visibility = Visibility.Visible;
				A3ViewRad.Visibility = Visibility.Visible;
				A4InsertImageButt.Visibility = Visibility.Visible;
				A4ViewRad.Visibility = Visibility.Visible;
				A5InsertImageButt.Visibility = Visibility.Visible;
				A5ViewRad.Visibility = Visibility.Visible;
				A6InsertImageButt.Visibility = Visibility.Visible;
				A6ViewRad.Visibility = Visibility.Visible;
				_svm.MediaContext = "Question";
				A1ShortTextStack.Visibility = Visibility.Hidden;
				A2ShortTextStack.Visibility = Visibility.Hidden;
				A3ShortTextStack.Visibility = Visibility.Hidden;
				A4ShortTextStack.Visibility = Visibility.Hidden;
			}
			// The prefix is empty for "Question" and "Remediation" for any other type. For
			// example, an FBQuestion with TrueFalse loads Resources/RemediationQuestionSlide.png
			// and looks up the header key RemediationQuestionTrueFalse.
			var folder = _svm.Type == "Question" ? "" : "Remediation";
			StyleImage.Source = new BitmapImage(new Uri($"Resources/{folder}QuestionSlide.png", UriKind.Relative));
			switch (_svm.Style)
			{
				// These styles keep the header that ShowHide set earlier.
				case Constants.SlideStyle.TC00v0:
				case Constants.SlideStyle.TC01v2:
				case Constants.SlideStyle.BKC01v2:
				case Constants.SlideStyle.QSC01v2:
					// Nothing to do
					break;

				case Constants.SlideStyle.QC01v2:
				case Constants.SlideStyle.QC02v2:
				case Constants.SlideStyle.C01v2ppt:
				case Constants.SlideStyle.QC02v2T:
					QuestionBoxHeader.Text = Translations.GetText($"{folder}QuestionMultipleChoice");
					break;

				case Constants.SlideStyle.TrueFalse:
					QuestionBoxHeader.Text = Translations.GetText($"{folder}QuestionTrueFalse");
					break;

				case Constants.SlideStyle.YesNo:
					QuestionBoxHeader.Text = Translations.GetText($"{folder}QuestionYesNo");
					break;

				case Constants.SlideStyle.RSNG:
					QuestionBoxHeader.Text = Translations.GetText($"{folder}QuestionRatingScale");
					break;
			}
		}
		else
		{
			Dispatcher.Invoke(SetStyle);
		}
	}

	/// <summary>
	/// A1Stack and A2Stack are always shown. Example: NumAns 3 shows A1 to A3, 5 shows A1 to A5,
	/// and 4 or any unlisted count such as 0 or 7 falls to the default and shows four.
	/// </summary>
	private void SetNumAns()
	{
		if (Dispatcher.CheckAccess())
		{
			A1Stack.Visibility = Visibility.Visible;
			A2Stack.Visibility = Visibility.Visible;
			switch (_svm.NumAns)
			{
				case 2:
					A3Stack.Visibility = Visibility.Hidden;
					A4Stack.Visibility = Visibility.Hidden;
					A5Stack.Visibility = Visibility.Hidden;
					A6Stack.Visibility = Visibility.Hidden;
					break;

				case 3:
					A3Stack.Visibility = Visibility.Visible;
					A4Stack.Visibility = Visibility.Hidden;
					A5Stack.Visibility = Visibility.Hidden;
					A6Stack.Visibility = Visibility.Hidden;
					break;

				case 5:
					A3Stack.Visibility = Visibility.Visible;
					A4Stack.Visibility = Visibility.Visible;
					A5Stack.Visibility = Visibility.Visible;
					A6Stack.Visibility = Visibility.Hidden;
					break;

				case 6:
					A3Stack.Visibility = Visibility.Visible;
					A4Stack.Visibility = Visibility.Visible;
					A5Stack.Visibility = Visibility.Visible;
					A6Stack.Visibility = Visibility.Visible;
					break;

				default:
					A3Stack.Visibility = Visibility.Visible;
					A4Stack.Visibility = Visibility.Visible;
					A5Stack.Visibility = Visibility.Hidden;
					A6Stack.Visibility = Visibility.Hidden;
					break;
			}
		}
		else
		{
			Dispatcher.Invoke(SetNumAns);
		}
	}

	private void GetText()
	{
		if (Dispatcher.CheckAccess())
		{
			// Assigning Text fires the matching TextChanged handler, which writes the value back
			// under the same key GetText read it from, so a refresh writes back only what was just
			// read.
			QuestionText.Text = _svm.Text[_localeContext];

			switch (_svm.Style)
			{
				// Rating-scale labels live under a key chosen by answer count: 4 reads 'B', 5
				// reads 'C', 6 reads 'D'. Only boxes up to that count are filled, and any other
				// count leaves every answer box unchanged.
				case Constants.SlideStyle.RSNG:
					switch (_svm.NumAns)
					{
						case 4:
							A1Text.Text = _svm.QA1t['B'];
							A2Text.Text = _svm.QA2t['B'];
							A3Text.Text = _svm.QA3t['B'];
							A4Text.Text = _svm.QA4t['B'];
							break;

						case 5:
							A1Text.Text = _svm.QA1t['C'];
							A2Text.Text = _svm.QA2t['C'];
							A3Text.Text = _svm.QA3t['C'];
							A4Text.Text = _svm.QA4t['C'];
							A5Text.Text = _svm.QA5t['C'];
							break;

						case 6:
							A1Text.Text = _svm.QA1t['D'];
							A2Text.Text = _svm.QA2t['D'];
							A3Text.Text = _svm.QA3t['D'];
							A4Text.Text = _svm.QA4t['D'];
							A5Text.Text = _svm.QA5t['D'];
							A6Text.Text = _svm.QA6t['D'];
							break;
					}
					break;

				// Yes/no and true/false fill only the first two answers, from the fixed keys 'E'
				// and 'F' whatever this panel's locale key is.
				case Constants.SlideStyle.YesNo:
					A1Text.Text = _svm.QA1t['E'];
					A2Text.Text = _svm.QA2t['E'];
					break;

				case Constants.SlideStyle.TrueFalse:
					A1Text.Text = _svm.QA1t['F'];
					A2Text.Text = _svm.QA2t['F'];
					break;

				// All other styles read six answers and the four short texts under this panel's
				// locale key.
				default:
					A1Text.Text = _svm.QA1t[_localeContext];
					A2Text.Text = _svm.QA2t[_localeContext];
					A3Text.Text = _svm.QA3t[_localeContext];
					A4Text.Text = _svm.QA4t[_localeContext];
					A5Text.Text = _svm.QA5t[_localeContext];
					A6Text.Text = _svm.QA6t[_localeContext];
					A1ShortText.Text = _svm.QA1tShort[_localeContext];
					A2ShortText.Text = _svm.QA2tShort[_localeContext];
					A3ShortText.Text = _svm.QA3tShort[_localeContext];
					A4ShortText.Text = _svm.QA4tShort[_localeContext];
					break;
			}
		}
		else
		{
			Dispatcher.Invoke(GetText);
		}
	}

	#endregion Events

	#region General Events

	private void OptionsButt_OnClick(object sender, RoutedEventArgs e)
	{
		ShowQuestionOptionsWindow();
	}

	/// <summary>
	/// The preview receives the slide object and this panel's locale key.
	/// </summary>
	private void PreviewButt_OnClick(object sender, RoutedEventArgs e)
	{
		var preview = new SlidePreview();
		preview.ShowPreview(_svm.SlideObject, _localeContext);
	}

	#endregion General Events

	#region Common Events

	/// <summary>
	/// Arabic text switches the box to right-to-left; the question text is always stored under the
	/// locale key, for every style.
	/// </summary>
	private void QuestionText_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(QuestionText.Text))
		{
			QuestionText.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			QuestionText.FlowDirection = FlowDirection.LeftToRight;
		}
		_svm.Text[_localeContext] = QuestionText.Text;
	}

	private void QuestionText_OnPreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
	{
		Helpers.SelectDefaultText(QuestionText, Translations.GetText("QuestionText"));
	}

	/// <summary>
	/// Import and record differ only in the second argument; the fourth argument is the literal
	/// string "null".
	/// </summary>
	private void ImportQAudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Question", false, _localeContext, "null");
	}

	private void RecordQAudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Question", true, _localeContext, "null");
	}

	/// <summary>
	/// The media target switches to the question only when insertion reports success; a cancelled
	/// or failed insert leaves the current selection.
	/// </summary>
	private void InsertQuestionImageButt_OnClick(object sender, RoutedEventArgs e)
	{
		if (_sMedia.InsertImage("Question", _localeContext))
		{
			_svm.MediaContext = "Question";
		}

	}

	/// <summary>
	/// The model is updated first and SetContextSelect then makes this radio the only checked one.
	/// </summary>
	private void QuestionViewRad_OnClick(object sender, RoutedEventArgs e)
	{
		_svm.MediaContext = "Question";
		SetContextSelect(QuestionViewRad);
	}

	#endregion Common Events

	#region A1

	/// <summary>
	/// The write-back keys mirror the keys GetText reads, so typed text lands where the next
	/// refresh looks. A rating scale with a count other than 4, 5 or 6 stores nothing.
	/// </summary>
	private void A1Text_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A1Text.Text))
		{
			A1Text.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A1Text.FlowDirection = FlowDirection.LeftToRight;
		}

		switch (_svm.Style)
		{
			case Constants.SlideStyle.YesNo:
				_svm.QA1t['E'] = A1Text.Text;
				break;

			case Constants.SlideStyle.TrueFalse:
				_svm.QA1t['F'] = A1Text.Text;
				break;

			case Constants.SlideStyle.RSNG:
				if (_svm.NumAns == 4)
				{
					_svm.QA1t['B'] = A1Text.Text;
				}
				if (_svm.NumAns == 5)
				{
					_svm.QA1t['C'] = A1Text.Text;
				}
				if (_svm.NumAns == 6)
				{
					_svm.QA1t['D'] = A1Text.Text;
				}
				break;

			default:
				_svm.QA1t[_localeContext] = A1Text.Text;
				break;
		}
	}

	/// <summary>
	/// Short texts have no style cases and are always keyed by locale.
	/// </summary>
	private void A1ShortText_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A1ShortText.Text))
		{
			A1ShortText.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A1ShortText.FlowDirection = FlowDirection.LeftToRight;
		}
		_svm.QA1tShort[_localeContext] = A1ShortText.Text;
	}

	/// <summary>
	/// This handler is shared by all answer boxes and picks the localized placeholder by style,
	/// answer count and box name. Example: with six rating answers A3Text gets
	/// NeitherAgreeNorDisagree and A4Text gets Disagree, while with four A4Text gets
	/// StronglyDisagree. A rating scale with any other count passes nothing.
	/// </summary>
	private void AText_OnPreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
	{
		if (sender is not TextBox textBox)
		{
			return;
		}

		switch (_svm.Style)
		{
			case Constants.SlideStyle.RSNG:
				switch (_svm.NumAns)
				{
					case 4:
						switch (textBox.Name)
						{
							case "A1Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("StronglyAgree"));
								break;

							case "A2Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("Agree"));
								break;

							case "A3Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("Disagree"));
								break;

							case "A4Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("StronglyDisagree"));
								break;
						}
						break;

					case 5:
						switch (textBox.Name)
						{
							case "A1Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("StronglyAgree"));
								break;

							case "A2Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("Agree"));
								break;

							case "A3Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("Disagree"));
								break;

							case "A4Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("StronglyDisagree"));
								break;

							case "A5Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("NotApplicable"));
								break;
						}
						break;

					case 6:
						switch (textBox.Name)
						{
							case "A1Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("StronglyAgree"));
								break;

							case "A2Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("Agree"));
								break;

							case "A3Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("NeitherAgreeNorDisagree"));
								break;

							case "A4Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("Disagree"));
								break;

							case "A5Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("StronglyDisagree"));
								break;

							case "A6Text":
								Helpers.SelectDefaultText(textBox, Translations.GetText("NotApplicable"));
								break;
						}
						break;
				}
				break;

			case Constants.SlideStyle.TrueFalse:
				switch (textBox.Name)
				{
					case "A1Text":
						Helpers.SelectDefaultText(textBox, Translations.GetText("True"));
						break;

					case "A2Text":
						Helpers.SelectDefaultText(textBox, Translations.GetText("False"));
						break;
				}
				break;

			case Constants.SlideStyle.YesNo:
				switch (textBox.Name)
				{
					case "A1Text":
						Helpers.SelectDefaultText(textBox, Translations.GetText("Yes"));
						break;

					case "A2Text":
						Helpers.SelectDefaultText(textBox, Translations.GetText("No"));
						break;
				}
				break;

			default:
				Helpers.SelectDefaultText(textBox, Translations.GetText("AnswerTextStandard"));
				break;
		}
	}

	/// <summary>
	/// All short-text boxes share one placeholder, and a sender that is not a TextBox is ignored.
	/// </summary>
	private void ShortText_OnPreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
	{
		if (sender is TextBox textBox)
		{
			Helpers.SelectDefaultText(textBox, Translations.GetText("AnswerShortText"));
		}
	}

	private void ImportA1AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer1", false, _localeContext, "null");
	}

	private void RecordA1AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer1", true, _localeContext, "null");
	}

	/// <summary>
	/// As for the question image, the media target moves to Answer1 only when insertion succeeds.
	/// </summary>
	private void A1InsertImageButt_OnClick(object sender, RoutedEventArgs e)
	{
		if (_sMedia.InsertImage("Answer1", _localeContext))
		{
			_svm.MediaContext = "Answer1";
		}
	}

	private void A1ViewRad_OnClick(object sender, RoutedEventArgs e)
	{
		_svm.MediaContext = "Answer1";
		SetContextSelect(A1ViewRad);
	}

	#endregion A1

	#region A2

	private void A2Text_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A2Text.Text))
		{
			A2Text.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A2Text.FlowDirection = FlowDirection.LeftToRight;
		}

		switch (_svm.Style)
		{
			case Constants.SlideStyle.TrueFalse:
				_svm.QA2t['F'] = A2Text.Text;
				break;

			case Constants.SlideStyle.YesNo:
				_svm.QA2t['E'] = A2Text.Text;
				break;

			case Constants.SlideStyle.RSNG:
				if (_svm.NumAns == 4)
				{
					_svm.QA2t['B'] = A2Text.Text;
				}
				if (_svm.NumAns == 5)
				{
					_svm.QA2t['C'] = A2Text.Text;
				}
				if (_svm.NumAns == 6)
				{
					_svm.QA2t['D'] = A2Text.Text;
				}
				break;

			default:
				_svm.QA2t[_localeContext] = A2Text.Text;
				break;
		}
	}

	private void A2ShortText_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A2ShortText.Text))
		{
			A2ShortText.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A2ShortText.FlowDirection = FlowDirection.LeftToRight;
		}
		_svm.QA2tShort[_localeContext] = A2ShortText.Text;
	}

	private void ImportA2AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer2", false, _localeContext, "null");
	}

	private void RecordA2AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer2", true, _localeContext, "null");
	}

	private void A2InsertImageButt_OnClick(object sender, RoutedEventArgs e)
	{
		if (_sMedia.InsertImage("Answer2", _localeContext))
		{
			_svm.MediaContext = "Answer2";
		}
	}

	private void A2ViewRad_OnClick(object sender, RoutedEventArgs e)
	{
		_svm.MediaContext = "Answer2";
		SetContextSelect(A2ViewRad);
	}

	#endregion A2

	#region A3

	/// <summary>
	/// A3 has no yes/no or true/false case because GetText fills only the first two answers for
	/// those styles; in them, edits here are stored under the locale key.
	/// </summary>
	private void A3Text_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A3Text.Text))
		{
			A3Text.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A3Text.FlowDirection = FlowDirection.LeftToRight;
		}

		if (_svm.Style == Constants.SlideStyle.RSNG)
		{
			if (_svm.NumAns == 4)
			{
				_svm.QA3t['B'] = A3Text.Text;
			}
			if (_svm.NumAns == 5)
			{
				_svm.QA3t['C'] = A3Text.Text;
			}
			if (_svm.NumAns == 6)
			{
				_svm.QA3t['D'] = A3Text.Text;
			}
		}
		else
		{
			_svm.QA3t[_localeContext] = A3Text.Text;
		}
	}

	private void A3ShortText_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A3ShortText.Text))
		{
			A3ShortText.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A3ShortText.FlowDirection = FlowDirection.LeftToRight;
		}
		_svm.QA3tShort[_localeContext] = A3ShortText.Text;
	}

	private void ImportA3AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer3", false, _localeContext, "null");
	}

	private void RecordA3AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer3", true, _localeContext, "null");
	}

	private void A3InsertImageButt_OnClick(object sender, RoutedEventArgs e)
	{
		if (_sMedia.InsertImage("Answer3", _localeContext))
		{
			_svm.MediaContext = "Answer3";
		}
	}

	private void A3ViewRad_OnClick(object sender, RoutedEventArgs e)
	{
		_svm.MediaContext = "Answer3";
		SetContextSelect(A3ViewRad);
	}

	#endregion A3

	#region A4

	private void A4Text_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A4Text.Text))
		{
			A4Text.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A4Text.FlowDirection = FlowDirection.LeftToRight;
		}

		if (_svm.Style == Constants.SlideStyle.RSNG)
		{
			if (_svm.NumAns == 4)
			{
				_svm.QA4t['B'] = A4Text.Text;
			}
			if (_svm.NumAns == 5)
			{
				_svm.QA4t['C'] = A4Text.Text;
			}
			if (_svm.NumAns == 6)
			{
				_svm.QA4t['D'] = A4Text.Text;
			}
		}
		else
		{
			_svm.QA4t[_localeContext] = A4Text.Text;
		}
	}

	private void A4ShortText_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A4ShortText.Text))
		{
			A4ShortText.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A4ShortText.FlowDirection = FlowDirection.LeftToRight;
		}
		_svm.QA4tShort[_localeContext] = A4ShortText.Text;
	}

	private void ImportA4AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer4", false, _localeContext, "null");
	}

	private void RecordA4AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer4", true, _localeContext, "null");
	}

	private void A4InsertImageButt_OnClick(object sender, RoutedEventArgs e)
	{
		if (_sMedia.InsertImage("Answer4", _localeContext))
		{
			_svm.MediaContext = "Answer4";
		}
	}

	private void A4ViewRad_OnClick(object sender, RoutedEventArgs e)
	{
		_svm.MediaContext = "Answer4";
		SetContextSelect(A4ViewRad);
	}

	#endregion A4

	#region A5

	/// <summary>
	/// A5 and A6 have no short-text box; outside rating scales their text is stored under the
	/// locale key.
	/// </summary>
	private void A5Text_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A5Text.Text))
		{
			A5Text.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A5Text.FlowDirection = FlowDirection.LeftToRight;
		}

		if (_svm.Style == Constants.SlideStyle.RSNG)
		{
			if (_svm.NumAns == 4)
			{
				_svm.QA5t['B'] = A5Text.Text;
			}
			if (_svm.NumAns == 5)
			{
				_svm.QA5t['C'] = A5Text.Text;
			}
			if (_svm.NumAns == 6)
			{
				_svm.QA5t['D'] = A5Text.Text;
			}
		}
		else
		{
			_svm.QA5t[_localeContext] = A5Text.Text;
		}
	}

	private void ImportA5AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer5", false, _localeContext, "null");
	}

	private void RecordA5AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer5", true, _localeContext, "null");
	}

	private void A5InsertImageButt_OnClick(object sender, RoutedEventArgs e)
	{
		if (_sMedia.InsertImage("Answer5", _localeContext))
		{
			_svm.MediaContext = "Answer5";
		}
	}

	private void A5ViewRad_OnClick(object sender, RoutedEventArgs e)
	{
		_svm.MediaContext = "Answer5";
		SetContextSelect(A5ViewRad);
	}

	#endregion A5

	#region A6

	private void A6Text_OnTextChanged(object sender, RoutedEventArgs e)
	{
		if (ArabicUtil.ContainsArabic(A6Text.Text))
		{
			A6Text.FlowDirection = FlowDirection.RightToLeft;
		}
		else
		{
			A6Text.FlowDirection = FlowDirection.LeftToRight;
		}

		if (_svm.Style == Constants.SlideStyle.RSNG)
		{
			if (_svm.NumAns == 4)
			{
				_svm.QA6t['B'] = A6Text.Text;
			}
			if (_svm.NumAns == 5)
			{
				_svm.QA6t['C'] = A6Text.Text;
			}
			if (_svm.NumAns == 6)
			{
				_svm.QA6t['D'] = A6Text.Text;
			}
		}
		else
		{
			_svm.QA6t[_localeContext] = A6Text.Text;
		}
	}

	private void ImportA6AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer6", false, _localeContext, "null");
	}

	private void RecordA6AudioButt_OnClick(object sender, RoutedEventArgs e)
	{
		_sMedia.ImportAudio("Answer6", true, _localeContext, "null");
	}

	private void A6InsertImageButt_OnClick(object sender, RoutedEventArgs e)
	{
		if (_sMedia.InsertImage("Answer6", _localeContext))
		{
			_svm.MediaContext = "Answer6";
		}
	}

	private void A6ViewRad_OnClick(object sender, RoutedEventArgs e)
	{
		_svm.MediaContext = "Answer6";
		SetContextSelect(A6ViewRad);
	}

	#endregion A6

	#region Correct Answer

	/// <summary>
	/// WPF toggles a CheckBox before raising Click, so the double negation restores the clicked
	/// box's new state after all four are cleared. Clicking unchecked A2 keeps it checked and
	/// stores Ans 2; clicking it again leaves it unchecked and stores 0.
	/// </summary>
	private void ACheck_OnClick(object sender, RoutedEventArgs e)
	{
		// Set state to the opposite
		bool isChecked = !((CheckBox)sender).IsChecked.GetValueOrDefault();

		// Remove the checks and reset them
		A1Check.IsChecked = false;
		A2Check.IsChecked = false;
		A3Check.IsChecked = false;
		A4Check.IsChecked = false;

		((CheckBox)sender).IsChecked = !isChecked;

		// Check if anything is checked
		if (A1Check.IsChecked.GetValueOrDefault())
		{
			_svm.Ans = 1;
		}
		else if (A2Check.IsChecked.GetValueOrDefault())
		{
			_svm.Ans = 2;
		}
		else if (A3Check.IsChecked.GetValueOrDefault())
		{
			_svm.Ans = 3;
		}
		else if (A4Check.IsChecked.GetValueOrDefault())
		{
			_svm.Ans = 4;
		}
		else
		{
			// No box checked stores 0, which SetCorrectCheck maps back to all four cleared.
			_svm.Ans = 0;
		}
	}

	#endregion Correct Answer

}
