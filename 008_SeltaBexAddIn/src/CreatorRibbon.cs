/*
 * Builds a PowerPoint ribbon tab and routes its buttons to the add-in's slide builder, settings
 * panes and course windows. InitializeComponent creates the groups, buttons and labels with
 * default text and wires the click handlers; the Load handler then swaps in translated labels and
 * tooltips and subscribes to duration-change and presentation-close events. The insert buttons
 * open the slide settings pane and pass the active presentation, and usually the single selected
 * slide, to a builder method for one layout. Import and Translate share one gate: they set a login
 * type on both sign-in windows, stop while a sign-in, import or translation window is showing,
 * refuse on Windows XP or older, and show a EULA dialog when the accepted version differs from the
 * assembly version. When the sign-in window closes with a token, the stored login type decides
 * whether translation or import resumes. Translation windows are keyed by the presentation's hash
 * code and removed when that presentation closes.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows;
using SeltaBex.Constants;
using SeltaBex.Help;
using SeltaBexAddIn.Properties;
using Alchemy.Localization;

namespace SeltaBexAddIn
{
    using Alchemy.Logging;
    using Microsoft.Office.Interop.PowerPoint;
    using Microsoft.Office.Tools.Ribbon;
    using SeltaBex.Builder;
    using SeltaBex.Helpers;
    using SeltaBex.LongLifeToken;
    using SeltaBex.SlideControl;
    using SeltaBex.UI;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Class describes how our Creator Ribbon should look like and what it should do
    /// </summary>
    internal partial class CreatorRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Created once in the Load handler; until then AboutButt_Click does nothing.
        /// </summary>
        private AboutCreatorBox _about;
        /// <summary>
        /// Assigned in the Load handler, and every click handler dereferences it, so handlers rely
        /// on Load having run first.
        /// </summary>
        private ThisAddIn _ai;
        // A CourseImportWizard, held as object: a field of a WPF type keeps the whole ribbon from
        // loading where WPF is missing (Mono).
        private object _courseImportWizard;

        /// <summary>
        /// InitializeComponent must run here so that every control exists before the Load handler
        /// relabels it.
        /// </summary>
        public CreatorRibbon() : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chooses the remediation-slide insert: true uses InsertFb1 with an extra true argument,
        /// false (the default) uses InsertFb2.
        /// </summary>
        public bool Fb1;


        /// <summary>
        /// True while either singleton sign-in window is showing; Import and Translate refuse to
        /// start then, and the visibility handlers disable both buttons.
        /// </summary>
        public bool WebViewVisible => SetupWindow.Instance.Visibility == Visibility.Visible || SignInWindow.Instance.Visibility == Visibility.Visible;
        

        /// <summary>
        /// Labels and tooltips are set before the events are subscribed, so a duration update never
        /// arrives before the ribbon has its translated text.
        /// </summary>
        private void CreatorRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            _ai = Globals.ThisAddIn;
            _about = new AboutCreatorBox();
            LocalizeTabLabel();
            Localize();
            SetToolTips();
            _ai.Creator.DurationChangedEvent += CBuilder_DurationChanged;
            _ai.Application.PresentationClose += Application_PresentationClose;
        }

        //Duration change event in SlideControl
        private void CBuilder_DurationChanged(object sender, DurationChangedEventArgs e)
        {
            // Milliseconds become whole minutes, rounded up: 90,000 ms is 1.5 minutes and shows
            // "2m", 60,000 ms shows "1m", and 0 shows "0m".
            var totalMinutes = (int) Math.Ceiling(e.DurationMs / (1000.00 * 60.00));
            this.duration.Label = $"{totalMinutes}m";
        }

        // presentation close
        private void Application_PresentationClose(Microsoft.Office.Interop.PowerPoint.Presentation pres)
        {
            // Uses the same hash-code key that CreateMachineTranslationsWindow and
            // ImportButt_Click use; the duration label resets to "0m" whichever presentation
            // closed.
            MachineTranslationsWindow.RemoveInstance(pres.GetHashCode());
            this.duration.Label = "0m";
        }

        /// <summary>
        /// Ribbon Localization
        /// </summary>
        public void LocalizeTabLabel()
        {
            // Replaces the designer's tab text with the translation for the given key.
            this.tab1.Label = Translations.GetText("AlchemyCreator");
        }
        private void Localize()
        {
            // Each assignment overrides the designer default. Controls not listed here, such as
            // the language group and its check box, keep their designer text, and the slide type
            // text starts out empty.
            this.AboutButt.Label = Translations.GetText("AboutCreator");
            this.AddFBPButt.Label = Translations.GetText("RemediationSlide");
            this.AddFBQButt.Label = Translations.GetText("RemediationQuestion");
            this.AddGameshowButt.Label = Translations.GetText("GameShowQuestion");
            this.AddQuestionButt.Label = Translations.GetText("QuestionSlide");
            this.AddSlideButt.Label = Translations.GetText("PointSlide");
            this.AddVideoButt.Label = Translations.GetText("VideoSlide");
            this.CourseInfoButt.Label = Translations.GetText("CourseSettings");
            this.InfoGroup.Label = Translations.GetText("Info");
            this.HelpButt.Label = Translations.GetText("HelpCenter");
            this.InsertGroup.Label = Translations.GetText("Insert");
            this.OptionsGroup.Label = Translations.GetText("Options");
            this.PublishButt.Label = Translations.GetText("Export");
            this.SlideTypeLabel.Label = Translations.GetText("SlideTypeColon");
            this.SlideSettingsButt.Label = Translations.GetText("SlideProperties");
            this.SlideTypeText.Label = string.Empty;
            this.UpgradeOptionsButt.Label = Translations.GetText("UpdateSettings");
            this.ImportButt.Label = Translations.GetText("Import");
            this.TranslateButt.Label = Translations.GetText("Translate");
            courseGroup.Label = Translations.GetText("Course");
            estimatedDuration.Label = Translations.GetText("EstimatedDuration");
        }
        private void SetToolTips()
        {
            // Designer tooltips are replaced wherever a key is given here; the point slide button
            // has no designer tooltip and gets its only one here.
            this.AddSlideButt.SuperTip = Translations.GetText("AddSlideTip");
            this.AddVideoButt.SuperTip = Translations.GetText("AddVideoTip");
            this.AddFBPButt.SuperTip = Translations.GetText("AddFBPTip");
            this.AddGameshowButt.SuperTip = Translations.GetText("AddGameTip");
            this.AddFBQButt.SuperTip = Translations.GetText("AddFBQTip");
            this.AddQuestionButt.SuperTip = Translations.GetText("AddQuestionTip");
            this.CourseInfoButt.SuperTip = Translations.GetText("CourseSettingsTip");
            this.PublishButt.SuperTip = Translations.GetText("PublishTip");
            this.SlideSettingsButt.SuperTip = Translations.GetText("SlideSettingsTip");

            this.ImportButt.SuperTip = Translations.GetText("ImportTip");
            this.TranslateButt.SuperTip = Translations.GetText("TranslateTip");

            this.HelpButt.SuperTip = Translations.GetText("HelpTip");
            this.AboutButt.SuperTip = Translations.GetText("AboutTip");
            this.UpgradeOptionsButt.SuperTip = Translations.GetText("UpdateTip");

        }

        /// <summary>
        /// The Add Slide Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void AddSlideButt_Click(object sender, RibbonControlEventArgs e)
        {
            // Every insert handler forces the slide settings pane open first. The presentation and
            // slide helpers may return null, and those values are passed on unchanged.
            _ai.VControl.ShowHideSlideSettings(true);
            _ai.Creator.Sspawn.InsertT(GetCurrentPresentation(), GetCurrentSlide(), Layout.Tool);
            
        }

        /// <summary>
        /// The Add Video Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void AddVideoButt_Click(object sender, RibbonControlEventArgs e)
        {
            _ai.VControl.ShowHideSlideSettings(true);
            // Video slides use their own insert method and layout.
            _ai.Creator.Sspawn.InsertVt(GetCurrentPresentation(), GetCurrentSlide(), Layout.VTool);
        }

        /// <summary>
        /// The Add Question Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void AddQuestionButt_Click(object sender, RibbonControlEventArgs e)
        {
            _ai.VControl.ShowHideSlideSettings(true);
            // Question slides use the same layout as the remediation and game show buttons.
            _ai.Creator.Sspawn.InsertQ(GetCurrentPresentation(), GetCurrentSlide(), Layout.QC01v2ppt);
        }

        /// <summary>
        /// The Add Feedback Question Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void AddFBQButt_Click(object sender, RibbonControlEventArgs e)
        {
            _ai.VControl.ShowHideSlideSettings(true);
            // The designer creates this button disabled, so this runs only after it has been
            // enabled.
            _ai.Creator.Sspawn.InsertFbq(GetCurrentPresentation(), GetCurrentSlide(), Layout.QC01v2ppt);
        }

        /// <summary>
        /// The Add Remediation Slide Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void AddFBPButt_Click(object sender, RibbonControlEventArgs e)
        {
            _ai.VControl.ShowHideSlideSettings(true);
            // Fb1 decides which builder method runs; both get the current slide and the same
            // layout.
            if (Fb1)
                _ai.Creator.Sspawn.InsertFb1(GetCurrentPresentation(), GetCurrentSlide(), true, Layout.QC01v2ppt);
            else
                _ai.Creator.Sspawn.InsertFb2(GetCurrentPresentation(), GetCurrentSlide(), Layout.QC01v2ppt);
        }

        /// <summary>
        ///The Add Game Show Question Button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void AddGameshowButt_Click(object sender, RibbonControlEventArgs e)
        {
            _ai.VControl.ShowHideSlideSettings(true);
            // Unlike the other insert buttons, the selected slide is not passed, only the
            // presentation.
            _ai.Creator.Sspawn.InsertG(GetCurrentPresentation(), Layout.QC01v2ppt);
        }

        /// <summary>
        /// The Slide Settings Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void SlideSettingsButt_Click(object sender, RibbonControlEventArgs e)
        {
            // The toggle's state after the click decides whether the pane is shown or hidden.
            _ai.VControl.ShowHideSlideSettings(this.SlideSettingsButt.Checked);
        }

        /// <summary>
        /// The Course Inforamtion Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void CourseInfoButt_Click(object sender, RibbonControlEventArgs e)
        {
            // Same toggle rule as the slide settings button, applied to the course settings pane.
            _ai.VControl.ShowHideCourseSettings(this.CourseInfoButt.Checked);
        }

        /// <summary>
        /// The Publish Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void PublishButt_Click(object sender, RibbonControlEventArgs e)
        {
            Logger.Log("User clicked on Export Button", GetType());

            var disp = new DialogDisplay(Thread.CurrentThread.CurrentCulture, _ai.Application);
            var kaltura = false;
            // The course settings pane is closed before the course build starts.
            _ai.VControl.ShowHideCourseSettings(false);
            _ai.Creator.CBuilder.BuildCourse("null", "null", 'A', kaltura);
        }

        /// <summary>
        /// The Help Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void HelpButt_Click(object sender, RibbonControlEventArgs e)
        {
            CreatorHelp.OpenHelp(false);
        }

        /// <summary>
        /// The About Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void AboutButt_Click(object sender, RibbonControlEventArgs e)
        {
            // Guards against a click before the Load handler has created the box.
            if (_about == null)
                return;

            // Show followed by Activate brings a box that is already open to the front.
            _about.Show();
            _about.Activate();
        }

        /// <summary>
        /// The Upgrade Options Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void UpgradeOptionsButt_Click(object sender, RibbonControlEventArgs e)
        {
            // The designer hides this button, so it is only reachable once it has been made
            // visible.
            _ai.VControl.ShowUpdateOptions();
        }

        /// <summary>
        /// Get the current slide in the presentation
        /// </summary>
        /// <returns></returns>
        private Slide GetCurrentSlide()
        {
            // Returns a slide only when exactly one is selected. SlideRange is a 1-based COM
            // collection, and any exception while reading the window or selection also yields
            // null.
            try
            {
                if (_ai?.Application?.ActiveWindow?.Selection?.SlideRange != null &&
                    _ai.Application.ActiveWindow.Selection.SlideRange.Count == 1)
                {
                    return _ai.Application.ActiveWindow.Selection.SlideRange[1];
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get the current open presentation
        /// </summary>
        /// <returns></returns>
        private Microsoft.Office.Interop.PowerPoint.Presentation GetCurrentPresentation()
        {
            // ActivePresentation throws a COMException when no presentation is open; that case is
            // silent, other exceptions are logged, and both return null.
            try
            {
                return _ai.Application.ActivePresentation;
            }
            catch (COMException)
            {
                //Suggested by https://support.microsoft.com/en-us/help/291674/error-message-when-you-automate-the-ms-word-saveas-method-from-a-remote-com-client-the-remoteserverexception-is-not-handled-in-office-xp
            }
            catch (Exception e)
            {
                Logger.Log(e.ToString(), GetType());
            }

            return null;
        }

        /// <summary>
        /// The sign-in handlers and the login type are set before any early return, so a sign-in
        /// that finishes later still resumes the import.
        /// </summary>
        private void ImportButt_Click(object sender, RibbonControlEventArgs e)
        {
            FollowSignInWindows();
            SetupWindow.Instance.LoginType = LoginType.DownloadAndImport;
            SignInWindow.Instance.LoginType = LoginType.DownloadAndImport;
            Logger.Log("User clicked on Import Button", GetType());
            
            var pres = GetCurrentPresentation();
            var isVisible = false;
            if (pres != null)
            {
                // Looks up the translation window for the active presentation by the same
                // hash-code key used elsewhere.
                isVisible = MachineTranslationsWindow.GetInstance(pres.GetHashCode()).IsVisible;
            }


            // Import does not start while a sign-in window or this presentation's translation
            // window is showing.
            if (WebViewVisible || isVisible)
                return;

            if (OperatingSystemInfo.IsWinXpOrLower())
            {
                System.Windows.Forms.MessageBox.Show(Translations.GetText("FeatureNotAvailableWindowsXP"),
                    Translations.GetText("Message"));
                return;
            }

            // With the EULA already accepted for this version, one wizard is created on first use
            // and reused on later clicks.
            if (!IsEulaDialogNeeded())
            {
                if (_courseImportWizard == null)
                {
                    _courseImportWizard = new CourseImportWizard();
                }

                ((CourseImportWizard)_courseImportWizard).StartImportWizard();
            }
            else
            {
                var eulaWindow = new EulaAgreementWindow();
                // Only a true dialog result counts as acceptance, and the import is also skipped
                // if a sign-in window is showing by then. A new wizard replaces any earlier one.
                if (eulaWindow.ShowDialog() == true && !WebViewVisible)
                {
                    Logger.Log("User accepted EULA", GetType());
                    var wizard = new CourseImportWizard();
                    _courseImportWizard = wizard;
                    wizard.StartImportWizard();
                }
            }
        }

        private void TranslateButton_Click(object sender, RibbonControlEventArgs e)
        {
            Logger.Log("User clicked on Translation Button", GetType());
            FollowSignInWindows();

            //Get auth token 
            var newLongLifes = new LongLifeTokens();
            // The token conversion runs on every click, before any of the checks below.
            newLongLifes.ConvertToken();

            SetupWindow.Instance.LoginType = LoginType.Translation;
            SignInWindow.Instance.LoginType = LoginType.Translation;

            // The pattern match is false when no wizard has been created yet, so only a wizard
            // that exists and is showing blocks translation.
            if (WebViewVisible || (_courseImportWizard is CourseImportWizard wizard && wizard.IsVisible))
                return;

            if (OperatingSystemInfo.IsWinXpOrLower())
            {
                System.Windows.Forms.MessageBox.Show(Translations.GetText("FeatureNotAvailableWindowsXP"),
                    Translations.GetText("Message"));
                return;
            }

            //Check if course code is there
            var currentPres = GetCurrentPresentation();
            // With no open presentation, or when GetPptxEx returns null, translation silently
            // stops.
            if (currentPres == null)
                return;
            CourseSaver cSaver = new CourseSaver(currentPres.Application);
            if (cSaver.GetPptxEx() == null)
                return;

            // Without both a manager token and a manager URL the setup window is shown instead;
            // otherwise the translation window opens directly.
            if (!IsEulaDialogNeeded())
            {
                //Check if user is logged in
                if (string.IsNullOrEmpty(CredentialManager.Instance.GetManagerToken()) || string.IsNullOrEmpty(CredentialManager.Instance.GetManagerUrl()))
                {
                    SetupWindow.Instance.Show();
                }
                else
                {
                    CreateMachineTranslationsWindow();
                }
            }
            else
            {
                var eulaWindow = new EulaAgreementWindow();
                // After the EULA is accepted, the same token and URL check picks between the setup
                // window and translation; declining ends the click.
                if (eulaWindow.ShowDialog() == true)
                {
                    Logger.Log("User accepted EULA", GetType());
                    //Check if user is logged in

                    if (string.IsNullOrEmpty(CredentialManager.Instance.GetManagerToken()) || string.IsNullOrEmpty(CredentialManager.Instance.GetManagerUrl()))
                    {
                        SetupWindow.Instance.Show();
                    }
                    else
                    {
                        CreateMachineTranslationsWindow();
                    }
                }
            }
        }

        /// <summary>
        /// Follows both sign-in windows from the first Import or Translate click, the only ways the
        /// ribbon opens them.
        /// </summary>
        private void FollowSignInWindows()
        {
            // Removing before adding keeps exactly one subscription per event, even though this
            // runs on every Import and Translate click; without the removal, each handler would
            // fire once per earlier click.
            SignInWindow.Instance.Closing -= SignInWindow_Closing;
            SignInWindow.Instance.Closing += SignInWindow_Closing;
            SetupWindow.Instance.IsVisibleChanged -= SetupWindow_IsVisibleChanged;
            SetupWindow.Instance.IsVisibleChanged += SetupWindow_IsVisibleChanged;
            SignInWindow.Instance.IsVisibleChanged -= SignInWindow_IsVisibleChanged;
            SignInWindow.Instance.IsVisibleChanged += SignInWindow_IsVisibleChanged;
        }

        private void SignInWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A window closed without a manager token, for example a cancelled sign-in, resumes
            // nothing.
            if (string.IsNullOrEmpty(CredentialManager.Instance.GetManagerToken()))
            {
                return;
            }
                
            // The login type set by the last Import or Translate click decides what resumes; any
            // other value does nothing.
            switch (SignInWindow.Instance.LoginType)
            {
                case LoginType.Translation:
                    CreateMachineTranslationsWindow();
                    break;
                case LoginType.DownloadAndImport:
                    ImportCourseListing.Instance.Start();
                    break;
            }
        }

        /// <summary>
        /// Needs an active presentation, because GetHashCode is called on it directly.
        /// </summary>
        private void CreateMachineTranslationsWindow()
        {
            var pres = GetCurrentPresentation();
            var pptxHash = pres.GetHashCode();
            // Data is repopulated on every call, but Start runs only when the window is hidden, so
            // a repeated call refreshes an open window without starting it again.
            MachineTranslationsWindow.GetInstance(pptxHash).PopulateData(pres);

            if (!MachineTranslationsWindow.GetInstance(pptxHash).IsVisible)
            {
                MachineTranslationsWindow.GetInstance(pptxHash).Start();
            }
        }

        private bool IsEulaDialogNeeded()
        {
            // The executing assembly's version is compared with the version stored when the EULA
            // was accepted.
            var version = new Version(Assembly.GetExecutingAssembly().GetName().Version.ToString());
            string value = RegistryManager.GetEula();
            // If the value does not exist show the window
            Version eulaVersion = null;
            // An empty or missing registry value leaves eulaVersion null.
            if (!string.IsNullOrEmpty(value))
            {
                eulaVersion = new Version(value);
            }
            return (version.CompareTo(eulaVersion) != 0);
        }

        private void SetupWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Both buttons share one enabled state: disabled while either sign-in window is
            // showing.
            this.TranslateButt.Enabled = this.ImportButt.Enabled = !WebViewVisible;
        }

        private void SignInWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The same rule as the setup window handler, so whichever window changes visibility,
            // the buttons end up matching WebViewVisible.
            this.TranslateButt.Enabled = this.ImportButt.Enabled = !WebViewVisible;
        }

        private System.ComponentModel.IContainer components;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup InsertGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup OptionsGroup;
        /// <summary>
        /// Holds the course code and slide type labels and has no group label of its own.
        /// </summary>
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup Group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel courseCodeLabel;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel SlideTypeLabel;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel SlideTypeText;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup InfoGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        /// <summary>
        /// Hidden by the designer, together with its single language check box.
        /// </summary>
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup langGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBox1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup courseGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box1;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel estimatedDuration;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel duration;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddSlideButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddVideoButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddQuestionButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddFBQButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddFBPButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddGameshowButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton SlideSettingsButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton CourseInfoButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ImportButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PublishButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton TranslateButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton HelpButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AboutButt;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton UpgradeOptionsButt;

        /// <summary>
        /// Only the designer container is disposed here; the event subscriptions made in Load are
        /// left in place.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control through the ribbon factory and suspends layout while the groups
        /// are filled. It then sets default labels, which Load mostly overwrites, wires the click
        /// handlers, limits the ribbon to presentation windows, hooks Load, and resumes layout
        /// last.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.InsertGroup = this.Factory.CreateRibbonGroup();
            this.AddSlideButt = this.Factory.CreateRibbonButton();
            this.AddVideoButt = this.Factory.CreateRibbonButton();
            this.AddQuestionButt = this.Factory.CreateRibbonButton();
            this.AddFBQButt = this.Factory.CreateRibbonButton();
            this.AddFBPButt = this.Factory.CreateRibbonButton();
            this.AddGameshowButt = this.Factory.CreateRibbonButton();
            this.Group5 = this.Factory.CreateRibbonGroup();
            this.courseCodeLabel = this.Factory.CreateRibbonLabel();
            this.SlideTypeLabel = this.Factory.CreateRibbonLabel();
            this.SlideTypeText = this.Factory.CreateRibbonLabel();
            this.OptionsGroup = this.Factory.CreateRibbonGroup();
            this.SlideSettingsButt = this.Factory.CreateRibbonToggleButton();
            this.CourseInfoButt = this.Factory.CreateRibbonToggleButton();
            this.langGroup = this.Factory.CreateRibbonGroup();
            this.checkBox1 = this.Factory.CreateRibbonCheckBox();
            this.courseGroup = this.Factory.CreateRibbonGroup();
            this.ImportButt = this.Factory.CreateRibbonButton();
            this.PublishButt = this.Factory.CreateRibbonButton();
            this.TranslateButt = this.Factory.CreateRibbonButton();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.box1 = this.Factory.CreateRibbonBox();
            this.label1 = this.Factory.CreateRibbonLabel();
            this.estimatedDuration = this.Factory.CreateRibbonLabel();
            this.duration = this.Factory.CreateRibbonLabel();
            this.InfoGroup = this.Factory.CreateRibbonGroup();
            this.HelpButt = this.Factory.CreateRibbonButton();
            this.AboutButt = this.Factory.CreateRibbonButton();
            this.UpgradeOptionsButt = this.Factory.CreateRibbonToggleButton();
            this.tab1.SuspendLayout();
            this.InsertGroup.SuspendLayout();
            this.Group5.SuspendLayout();
            this.OptionsGroup.SuspendLayout();
            this.langGroup.SuspendLayout();
            this.courseGroup.SuspendLayout();
            this.group1.SuspendLayout();
            this.box1.SuspendLayout();
            this.InfoGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.InsertGroup);
            this.tab1.Groups.Add(this.Group5);
            this.tab1.Groups.Add(this.OptionsGroup);
            this.tab1.Groups.Add(this.langGroup);
            this.tab1.Groups.Add(this.courseGroup);
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.InfoGroup);
            this.tab1.Label = "Alchemy Creator";
            this.tab1.Name = "tab1";
            // 
            // InsertGroup
            // 
            this.InsertGroup.Items.Add(this.AddSlideButt);
            this.InsertGroup.Items.Add(this.AddVideoButt);
            this.InsertGroup.Items.Add(this.AddQuestionButt);
            this.InsertGroup.Items.Add(this.AddFBQButt);
            this.InsertGroup.Items.Add(this.AddFBPButt);
            this.InsertGroup.Items.Add(this.AddGameshowButt);
            this.InsertGroup.Label = "Insert*";
            this.InsertGroup.Name = "InsertGroup";
            // 
            // AddSlideButt
            // 
            this.AddSlideButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AddSlideButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Point_Slide;
            this.AddSlideButt.Label = "Point Slide*";
            this.AddSlideButt.Name = "AddSlideButt";
            this.AddSlideButt.ShowImage = true;
            this.AddSlideButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AddSlideButt_Click);
            // 
            // AddVideoButt
            // 
            this.AddVideoButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AddVideoButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Video_Slide;
            this.AddVideoButt.Label = "Video Slide *";
            this.AddVideoButt.Name = "AddVideoButt";
            this.AddVideoButt.ShowImage = true;
            this.AddVideoButt.SuperTip = "Creates a new slide into which a video can be imported.";
            this.AddVideoButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AddVideoButt_Click);
            // 
            // AddQuestionButt
            // 
            this.AddQuestionButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AddQuestionButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Question_Slide;
            this.AddQuestionButt.Label = "  Question  Slide*";
            this.AddQuestionButt.Name = "AddQuestionButt";
            this.AddQuestionButt.ShowImage = true;
            this.AddQuestionButt.SuperTip = "Inserts a question after the currently selected slide.";
            this.AddQuestionButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AddQuestionButt_Click);
            // 
            // AddFBQButt
            // 
            this.AddFBQButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AddFBQButt.Enabled = false;
            this.AddFBQButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Remediation_Question;
            this.AddFBQButt.Label = "Remediation Question*";
            this.AddFBQButt.Name = "AddFBQButt";
            this.AddFBQButt.ShowImage = true;
            this.AddFBQButt.SuperTip = "Adds a Gameshow question at the end of the course. If an existing Gameshow quesiton is selected, the question will be inserted after the selected Gameshow question.";
            this.AddFBQButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AddFBQButt_Click);
            // 
            // AddFBPButt
            // 
            this.AddFBPButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AddFBPButt.Enabled = false;
            this.AddFBPButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Remediation_Slide;
            this.AddFBPButt.Label = "Remediation Slide*";
            this.AddFBPButt.Name = "AddFBPButt";
            this.AddFBPButt.ShowImage = true;
            this.AddFBPButt.SuperTip = "Adds a Gameshow question at the end of the course. If an existing Gameshow quesiton is selected, the question will be inserted after the selected Gameshow question.";
            this.AddFBPButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AddFBPButt_Click);
            // 
            // AddGameshowButt
            // 
            this.AddGameshowButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AddGameshowButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Game_Show_Question;
            this.AddGameshowButt.Label = "Game Show Question*";
            this.AddGameshowButt.Name = "AddGameshowButt";
            this.AddGameshowButt.ShowImage = true;
            this.AddGameshowButt.SuperTip = "Adds a Gameshow question at the end of the course. If an existing Gameshow quesiton is selected, the question will be inserted after the selected Gameshow question.";
            this.AddGameshowButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AddGameshowButt_Click);
            // 
            // Group5
            // 
            this.Group5.Items.Add(this.courseCodeLabel);
            this.Group5.Items.Add(this.SlideTypeLabel);
            this.Group5.Items.Add(this.SlideTypeText);
            this.Group5.Name = "Group5";
            // 
            // courseCodeLabel
            // 
            this.courseCodeLabel.Label = "                                      ";
            this.courseCodeLabel.Name = "courseCodeLabel";
            // 
            // SlideTypeLabel
            // 
            this.SlideTypeLabel.Label = "Slide Type:*";
            this.SlideTypeLabel.Name = "SlideTypeLabel";
            // 
            // SlideTypeText
            // 
            this.SlideTypeText.Label = "Remediation Question*";
            this.SlideTypeText.Name = "SlideTypeText";
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.Items.Add(this.SlideSettingsButt);
            this.OptionsGroup.Items.Add(this.CourseInfoButt);
            this.OptionsGroup.Label = "Options*";
            this.OptionsGroup.Name = "OptionsGroup";
            // 
            // SlideSettingsButt
            // 
            this.SlideSettingsButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.SlideSettingsButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Slide_Properties;
            this.SlideSettingsButt.Label = "Slide Info*";
            this.SlideSettingsButt.Name = "SlideSettingsButt";
            this.SlideSettingsButt.ShowImage = true;
            this.SlideSettingsButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.SlideSettingsButt_Click);
            // 
            // CourseInfoButt
            // 
            this.CourseInfoButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.CourseInfoButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Course_Settings;
            this.CourseInfoButt.Label = "Course Settings*";
            this.CourseInfoButt.Name = "CourseInfoButt";
            this.CourseInfoButt.ShowImage = true;
            this.CourseInfoButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.CourseInfoButt_Click);
            // 
            // langGroup
            // 
            this.langGroup.Items.Add(this.checkBox1);
            this.langGroup.Label = "Languages*";
            this.langGroup.Name = "langGroup";
            this.langGroup.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Label = "English, en-US*";
            this.checkBox1.Name = "checkBox1";
            // 
            // courseGroup
            // 
            this.courseGroup.Items.Add(this.ImportButt);
            this.courseGroup.Items.Add(this.PublishButt);
            this.courseGroup.Items.Add(this.TranslateButt);
            this.courseGroup.Label = "Course*";
            this.courseGroup.Name = "courseGroup";
            // 
            // ImportButt
            // 
            this.ImportButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.ImportButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Import;
            this.ImportButt.Label = "Import*";
            this.ImportButt.Name = "ImportButt";
            this.ImportButt.ShowImage = true;
            this.ImportButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ImportButt_Click);
            // 
            // PublishButt
            // 
            this.PublishButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.PublishButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Export;
            this.PublishButt.Label = "Publish Course*";
            this.PublishButt.Name = "PublishButt";
            this.PublishButt.ShowImage = true;
            this.PublishButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.PublishButt_Click);
            // 
            // TranslateButt
            // 
            this.TranslateButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.TranslateButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Translate;
            this.TranslateButt.Label = "Translate";
            this.TranslateButt.Name = "TranslateButt";
            this.TranslateButt.ShowImage = true;
            this.TranslateButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.TranslateButton_Click);
            // 
            // group1
            // 
            this.group1.Items.Add(this.box1);
            this.group1.Name = "group1";
            // 
            // box1
            // 
            this.box1.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.box1.Items.Add(this.label1);
            this.box1.Items.Add(this.estimatedDuration);
            this.box1.Items.Add(this.duration);
            this.box1.Name = "box1";
            // 
            // label1
            // 
            this.label1.Label = " ";
            this.label1.Name = "label1";
            this.label1.ShowLabel = false;
            // 
            // estimatedDuration
            // 
            this.estimatedDuration.Label = "Estimated Duration:*";
            this.estimatedDuration.Name = "estimatedDuration";
            // 
            // duration
            // 
            this.duration.Label = "1m";
            this.duration.Name = "duration";
            // 
            // InfoGroup
            // 
            this.InfoGroup.Items.Add(this.HelpButt);
            this.InfoGroup.Items.Add(this.AboutButt);
            this.InfoGroup.Items.Add(this.UpgradeOptionsButt);
            this.InfoGroup.Label = "Info*";
            this.InfoGroup.Name = "InfoGroup";
            // 
            // HelpButt
            // 
            this.HelpButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.HelpButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Help;
            this.HelpButt.Label = "Help*";
            this.HelpButt.Name = "HelpButt";
            this.HelpButt.ShowImage = true;
            this.HelpButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.HelpButt_Click);
            // 
            // AboutButt
            // 
            this.AboutButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AboutButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_About_Creator;
            this.AboutButt.Label = "About*";
            this.AboutButt.Name = "AboutButt";
            this.AboutButt.ShowImage = true;
            this.AboutButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AboutButt_Click);
            // 
            // UpgradeOptionsButt
            // 
            this.UpgradeOptionsButt.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.UpgradeOptionsButt.Image = global::SeltaBexAddIn.Properties.Resources.Creator_2_Ribbon_Icon_Update_Settings;
            this.UpgradeOptionsButt.Label = "Update Options*";
            this.UpgradeOptionsButt.Name = "UpgradeOptionsButt";
            this.UpgradeOptionsButt.ShowImage = true;
            this.UpgradeOptionsButt.Visible = false;
            this.UpgradeOptionsButt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.UpgradeOptionsButt_Click);
            // 
            // CreatorRibbon
            // 
            this.Name = "CreatorRibbon";
            this.RibbonType = "Microsoft.PowerPoint.Presentation";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.CreatorRibbon_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.InsertGroup.ResumeLayout(false);
            this.InsertGroup.PerformLayout();
            this.Group5.ResumeLayout(false);
            this.Group5.PerformLayout();
            this.OptionsGroup.ResumeLayout(false);
            this.OptionsGroup.PerformLayout();
            this.langGroup.ResumeLayout(false);
            this.langGroup.PerformLayout();
            this.courseGroup.ResumeLayout(false);
            this.courseGroup.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.box1.ResumeLayout(false);
            this.box1.PerformLayout();
            this.InfoGroup.ResumeLayout(false);
            this.InfoGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
