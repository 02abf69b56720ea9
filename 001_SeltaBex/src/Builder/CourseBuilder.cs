using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Alchemy.Localization;
using Alchemy.Logging;
using Ionic.Zlib;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PPTXexporter;
using SeltaBex.CourseControl;
using SeltaBex.Constants;
using PDFExporter;
using SeltaBex.Helpers;
using SeltaBex.SlideControl;
using SeltaBex.UI;
using DorveNex;
using WebURLParser;
using DialogResult = System.Windows.Forms.DialogResult;
using Font = System.Drawing.Font;
using Graphics = System.Drawing.Graphics;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using Point = System.Drawing.Point;
using SlideStyle = SeltaBex.Constants.SlideStyle;
using Translations = Alchemy.Localization.Translations;
using File = System.IO.File;
using System.Reflection;


namespace SeltaBex.Builder
{
    /// <summary>
    /// Holds all state for one build at a time. Most fields are reset at the start of BuildCourse
    /// or in SetCourseVariables, so an instance can be reused for the next export once the previous
    /// worker has completed.
    /// </summary>
    public class CourseBuilder
    {
        /// <summary>
        /// Raised from the worker thread once per slide. progress is the 1-based running slide
        /// counter (_progress) and slideTitle is the translated word for slide followed by the
        /// slide index, for example "Slide 3".
        /// </summary>
        public delegate void UpdateProgressHandler(int progress, string slideTitle);

        /// <summary>
        /// Raised once per build, from SetCourseVariables, with the total slide count, so a
        /// listener can scale later UpdateProgress values against it.
        /// </summary>
        public delegate void UpdateProgressBaseHandler(int progressBase);

        /// <summary>
        /// Written as the zip archive comment and passed to Course.AddLocale as the locale's
        /// version string.
        /// </summary>
        private const string Version = "1.0.0";
        /// <summary>
        /// Copied into Settings.ToolsVersion at the start of every build; _ppVer goes to
        /// Settings.HostVersion the same way.
        /// </summary>
        private readonly string _creVer;
        private readonly string _creatorDataPath = Paths.CreatorFiles;
        private readonly string _creatorViewerPath = Paths.CreatorViewer;

        /// <summary>
        /// The dialog object passed in by the caller, used for almost every prompt and warning. It
        /// is stored exactly as given, without the null fallback applied to _dialogDisplay.
        /// </summary>
        private readonly IDialogDisplay _dialog;

        /// <summary>
        /// Forwarded to every media export call. When true and the saver supplies no PptxMedia,
        /// BuildCourse creates one from the presentation path.
        /// </summary>
        private readonly bool _embed;
        private readonly Application _pp;
        private readonly string _ppVer;
        private readonly CourseSaver _saver;
        private readonly SlideEvents _slideEvents;
        private readonly ShapeWarnings _sWarnings;
        /// <summary>
        /// Cleared and refilled with the single resolved locale name on every build.
        /// </summary>
        private readonly List<string> _locales = new List<string>();
        /// <summary>
        /// Same as _dialog unless the caller passed null, in which case it is a new DialogDisplay
        /// built with the thread's UI culture at construction. Only the script completion message
        /// uses it.
        /// </summary>
        private readonly IDialogDisplay _dialogDisplay;
        private readonly System.Globalization.CultureInfo _uIlocale;
        private readonly string _modulesPath = Paths.Modules;
        private readonly string _templatesPath = Paths.Templates;
        private readonly string _tempMediaFolder = Paths.TempMediaFolder;
        /// <summary>
        /// When true, the next Point or Video call opens a new part on the locale and sets it
        /// false. Every Question call leaves it true, so the first point or video after a question
        /// starts a new part.
        /// </summary>
        private bool _addPart = true;
        /// <summary>
        /// Course-wide advance switch copied from CourseData.Advance; when false, GetAdvanceLocal
        /// returns false for every slide whatever the slide itself says.
        /// </summary>
        private bool _advanceGlobal;
        /// <summary>
        /// Bookend counter: 1 means the next BKC01v2 point slide opens a new bookend first. It is
        /// incremented after each bookend point and reset to 1 by tool, scenario, video and
        /// question slides.
        /// </summary>
        private int _bkp = 1;
        /// <summary>
        /// A new worker is created for each course build; IsBusy and KillCourseBuilder read this
        /// field.
        /// </summary>
        private BackgroundWorker _bwBuildCourse;
        private BackgroundWorker _bwBuildScript;
        /// <summary>
        /// Created fresh for each PDF render in the script completion handler, so KillCourseBuilder
        /// can cancel an export that is already past the slide loop.
        /// </summary>
        private System.Threading.CancellationTokenSource _pdfCts;
        /// <summary>
        /// Style of the previous point slide; a tool point whose style differs from it opens a new
        /// tool even when _tp is above 1.
        /// </summary>
        private SlideStyle _cachedSlideStyle;
        private CourseData _cData;
        /// <summary>
        /// Competency lines, built in SetCourseVariables by splitting _compsSplit on line breaks
        /// with empty lines dropped.
        /// </summary>
        private List<string> _comps;
        private string _compsSplit;
        private Course _course;
        private string _courseCode;

        /// <summary>
        /// Path of the course image inside the temp media folder, handed to the Course constructor.
        /// </summary>
        private string _courseJpg;
        private Course.Locale _courseLocale;
        private string _courseTitle;
        /// <summary>
        /// FB2Cnt of the most recent question slide. Feedback adds the extra feedback-question
        /// feedback point only while it is zero.
        /// </summary>
        private int _fb2Cnt;
        /// <summary>
        /// Key into the per-locale dictionaries of CourseData and slide data. Question code also
        /// reads fixed keys 'B' to 'F' for particular answer layouts.
        /// </summary>
        private char _localeContext = 'A';
        private string _localeName;
        private string _modulePath;
        /// <summary>
        /// Media source for embedded content. It is supplied by CourseSaver or created from
        /// _presPath when _embed is true; otherwise it may stay null.
        /// </summary>
        private PptxMedia _pptEx;
        private string _presPath;
        private int _progress;
        /// <summary>
        /// The presentation path as first resolved, kept only so the completion handlers can locate
        /// the temp copies named after it; they set it back to null.
        /// </summary>
        private string _originalPresPath;
        /// <summary>
        /// Destination of the export: the zip file for a course, the PDF file for a script. It is
        /// passed through OneDriveWebParser.GetLocalPath before use.
        /// </summary>
        private string _publishPath;
        /// <summary>
        /// Each entry is a complete serialized HTML document holding at most SlidesPerFile slides;
        /// the PDF export receives the whole list.
        /// </summary>
        private readonly List<string> _exportHtmlChunks = new List<string>();
        /// <summary>
        /// Slide count per HTML chunk. For example 45 slides produce chunks of 20, 20 and 5.
        /// </summary>
        private const int SlidesPerFile = 20;
        /// <summary>
        /// QSlideId of the last question processed. Feedback slides and feedback questions with a
        /// different id are skipped.
        /// </summary>
        private int _qSlideId;
        /// <summary>
        /// Question-scenario counter, kept like _bkp: 1 means the next QSC01v2 point opens a new
        /// scenario.
        /// </summary>
        private int _qsp = 1;
        /// <summary>
        /// Tool counter: 1 means the next default-style point opens a new tool.
        /// </summary>
        private int _tp = 1;
        /// <summary>
        /// Set once any movie shape is exported, then copied to Course.IsVideoPresent before the
        /// course is written.
        /// </summary>
        private bool _video;
        /// <summary>
        /// Taken from the BuildCourse argument, but for course exports replaced by the answer to
        /// the compression dialog when the presentation has a video slide.
        /// </summary>
        private bool _webVideo;
        /// <summary>
        /// Sequence number for still-frame file names in the script export; reset to 1 at the start
        /// of each script build and incremented per extracted frame.
        /// </summary>
        private int _stillImageCount = 0;

        /// <summary>
        /// Stores the PowerPoint application and collaborators, creates the CourseSaver that
        /// BuildCourse uses when no paths are given, and switches the constructing thread to the UI
        /// locale.
        /// </summary>
        public CourseBuilder(Application pp, ShapeWarnings sWarnings, SlideEvents sEvents,
            System.Globalization.CultureInfo uIlocale,
            IDialogDisplay dialog, bool embed = true,
            string ppVer = "test", string creVer = "test")
        {
            _pp = pp;
            _embed = embed;
            _uIlocale = uIlocale;
            _ppVer = ppVer;
            _creVer = creVer;
            _sWarnings = sWarnings;
            _dialog = dialog;
            _slideEvents = sEvents;
            _saver = new CourseSaver(pp, dialog);

            // Read before SetUiLocale runs, so a fallback DialogDisplay is built with the caller's
            // previous UI culture, not with uIlocale.
            System.Globalization.CultureInfo c = System.Threading.Thread.CurrentThread.CurrentUICulture;

            _dialogDisplay = dialog ?? new DialogDisplay(c, pp);

            // Thread cultures are per thread, so this call covers only the constructing thread;
            // the worker and completion handlers call SetUiLocale again.
            SetUiLocale();
        }

        /// <summary>
        /// Reflects only the course worker; a running script export does not make this true.
        /// </summary>
        public bool IsBusy => _bwBuildCourse != null && _bwBuildCourse.IsBusy;

        /// <summary>
        /// Both events start with an empty handler, so they can be raised without a null check,
        /// unlike the two progress events below.
        /// </summary>
        public event EventHandler BuildStarted = (a, b) => { };
        public event EventHandler BuildEnded = (a, b) => { };
        public event UpdateProgressHandler UpdateProgress;
        public event UpdateProgressBaseHandler UpdateProgressBase;

        /// <summary>
        /// Returns true and shows a warning when the FFmpeg executable or the templates folder is
        /// missing; BuildCourse then stops before any dialog or save.
        /// </summary>
        private bool CheckForBadPaths()
        {
            var bad = !File.Exists(Paths.FFmpeg) || !Directory.Exists(_templatesPath);

            if (bad)
                _dialog.OkayDialog(Translations.GetText("FilesMissingError"), Translations.GetText("Warning"));

            return bad;
        }

        /// <summary>
        /// Removes the temp media and modules folders recursively. Each deletion is attempted on
        /// its own and failures are only logged, so a locked file in one folder does not stop the
        /// other from being deleted.
        /// </summary>
        public void DeleteTempFiles()
        {
            if (Directory.Exists(_tempMediaFolder))
                try
                {
                    Directory.Delete(_tempMediaFolder, true);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, GetType());
                }

            if (Directory.Exists(_modulesPath))
                try
                {
                    Directory.Delete(_modulesPath, true);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, GetType());
                }
        }

        /// <summary>
        /// Sets both the formatting culture and the UI culture of the calling thread to the locale
        /// chosen at construction, so culture-sensitive formatting on that thread follows it.
        /// </summary>
        private void SetUiLocale()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = _uIlocale;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _uIlocale;
        }

        /// <summary>
        /// Default entry point: it logs, runs the new-export alert check, and then builds with the
        /// interactive export-type dialog as the selector. The string "null" for a path means the
        /// paths come from CourseSaver.
        /// </summary>
        public void BuildCourse(string presPath = "null", string pubPath = "null", char localeContext = 'A',
            bool webVideo = false)
        {
            Logger.Log("Build started.", GetType());
            NewExportAlert.NewExportPopUpCheckAndShow();
            BuildCourse(SelectExportType, presPath, pubPath, localeContext, webVideo);
        }

        /// <summary>
        /// The user's pick in the export type dialog: true for the script, false for the course,
        /// null when cancelled.
        /// </summary>
        private bool? SelectExportType(CourseData cData)
        {
            // The dialog stores the user's choice in the static ExportSelection, which is read
            // right after it returns.
            ExportTypeSelection.ExportTypeSelectionShow(cData, _pp.ActivePresentation);
            if (ExportTypeSelection.ExportSelection == ExportTypeSelection.ExportTypes.Cancel)
                return null;
            return ExportTypeSelection.ExportSelection == ExportTypeSelection.ExportTypes.Script;
        }

        /// <summary>
        /// The build behind the export dialogs (WPF), which selectScript stands for: it is given the
        /// course data that the dialogs edit.
        /// </summary>
        public void BuildCourse(Func<CourseData, bool?> selectScript, string presPath = "null", string pubPath = "null",
            char localeContext = 'A', bool webVideo = false)
        {
            // Per-build fields are reset here, before any validation, so a cancelled or failed
            // attempt still leaves fresh values for the next one.
            _localeContext = localeContext;
            // Course data is read from the active presentation at this moment, so edits made in
            // the export dialogs apply to this object only.
            _cData = new CourseData(_pp.ActivePresentation, _uIlocale.Name);
            _webVideo = webVideo;
            _video = false;

            try
            {
                if (CheckForBadPaths())
                    return;

                // null means cancelled, true means the PDF script and false means the course
                // package.
                var script = selectScript(_cData);

                if (script == null)
                {
                    Logger.Log("Export cancelled.", GetType());
                    return;
                }
                else if (script == true)
                {
                    Logger.Log("Export PDF selected.", GetType());
                    // Both paths must be real for the caller's values to be used; if either is the
                    // literal "null", SaveCourse supplies both, and a false result ends the build
                    // with no message.
                    if (presPath == "null" || pubPath == "null")
                    {
                        if (_saver.SaveCourse(out _pptEx, true) == false)
                            return;

                        _presPath = _saver.PresPath;
                        _publishPath = _saver.PublishPath;
                    }
                    else
                    {
                        _presPath = presPath;
                        _publishPath = pubPath;
                    }

                    // Remembered before the publish path is rewritten, so the completion handler
                    // can derive the temp copy names from the presentation's own file name.
                    _originalPresPath = _presPath;
                    _publishPath = OneDriveWebParser.GetLocalPath(_publishPath, false, false);

                    // Must run after _publishPath is set, because the course code is derived from
                    // the publish file name.
                    SetCourseVariables();

                    // PptxMedia is created here only when embedding is on and SaveCourse did not
                    // hand one back through its out parameter.
                    if (_embed == true && _pptEx == null)
                    {
                        _pptEx = new PptxMedia(_presPath);
                    }

                    // A fresh worker per build means each handler is attached exactly once;
                    // reusing one worker would add the handlers again on every export.
                    _bwBuildScript = new BackgroundWorker();

                    Initialize_bwBuildScript();

                    // Slide events stay stopped for the whole background run; the completion
                    // handler restarts them with a fresh cache.
                    _slideEvents.Stop();

                    // Raised on the calling thread just before the worker starts, after every
                    // check that could still abort has passed.
                    BuildStarted(null, EventArgs.Empty);

                    _bwBuildScript.RunWorkerAsync();
                }
                else
                {
                    Logger.Log("Export QUATETRO selected.", GetType());
                    // The slide cache is built only to find out whether any slide is typed Video;
                    // if so, the Yes/No answer about compression replaces the webVideo argument.
                    var sl = new SlideList();
                    sl.BuildSlideCache(_pp.ActivePresentation);
                    if (sl.Any(slide => slide.Type.Equals("Video")))
                    {
                        _webVideo = _dialog.YesNoDialog(Translations.GetText("VideoCompressionDialogMessage"), Translations.GetText("Export")) == DialogResult.Yes;
                    }
                    

                    if (presPath == "null" || pubPath == "null")
                    {
                        // Same path rules as the script branch, but SaveCourse is called without
                        // the script flag.
                        if (_saver.SaveCourse(out _pptEx) == false)
                            return;

                        _presPath = _saver.PresPath;
                        _publishPath = _saver.PublishPath;
                    }
                    else
                    {
                        _presPath = presPath;
                        _publishPath = pubPath;
                    }

                    _originalPresPath = _presPath;
                    _publishPath = OneDriveWebParser.GetLocalPath(_publishPath, false, false);

                    SetCourseVariables();

                    if (_embed == true && _pptEx == null)
                    {
                        _pptEx = new PptxMedia(_presPath);
                    }

                    _bwBuildCourse = new BackgroundWorker();

                    Initialize_bwBuildCourse();

                    _slideEvents.Stop();

                    // Slide order is validated after the worker is created and slide events are
                    // stopped; a failed validation returns before BuildStarted and before the
                    // worker runs.
                    var order = new SlideOrder(_pp, _slideEvents, _dialog);

                    if (!order.ValidateList(_pp.ActivePresentation))
                        return;

                    BuildStarted(null, EventArgs.Empty);

                    _bwBuildCourse.RunWorkerAsync();
                }
            }

            catch (Exception ex)
            {
                // Any exception while choosing, saving or preparing is logged and shown as the
                // generic save error; nothing is rethrown to the caller.
                Logger.Log(ex, GetType());
                _dialog.OkayDialog(Translations.GetText("ExportSaveError"),
                    Translations.GetText("Warning"));
            }
        }

        /// <summary>
        /// Fills every per-build field the workers read: tool settings, title, locale, course code,
        /// advance flag, counters and competencies. The resulting values depend on _localeContext,
        /// _publishPath and _cData already being set.
        /// </summary>
        private void SetCourseVariables()
        {
            Settings.ToolsVersion = _creVer;
            Settings.HostVersion = _ppVer;
            Settings.ToolsName = "Creator";
            Settings.MinSisVersion = "5.0";

            // A title still equal to the translated placeholder counts as unset, so a course left
            // with the default name is exported under the translated untitled-course text.
            _courseTitle = _cData.Titles[_localeContext] == Translations.GetText("CourseName")
                ? Translations.GetText("UntitledCourse")
                : _cData.Titles[_localeContext];

            _localeName = _cData.DefaultLocaleName;

            // Fallback when CourseData has no default locale, based on a substring match on the UI
            // locale. For example "fr-FR" maps to "fr-CA", "es-MX" to "es-US", "es-ES" stays
            // "es-ES", and "de-DE" stays "de-DE". The result is written back into
            // _cData.DefaultLocale.
            if (_localeName == string.Empty)
            {
                var currentLocale = _uIlocale.Name;

                if (currentLocale.Contains("fr"))
                    _localeName = "fr-CA";
                else if (currentLocale.Contains("es") && currentLocale != "es-ES")
                    _localeName = "es-US";
                else
                    _localeName = _uIlocale.Name;

                _cData.DefaultLocale = _localeName;
            }

            _locales.Clear();
            _locales.Add(_localeName);

            // The course code comes from the publish file name. For example a publish path ending
            // in "My Course.zip" gives CleanupCourseCode("My Course"), and an empty result falls
            // back to "CreatorCourse". The same code names the module folder and the folder inside
            // the zip.
            var temp = StringHelper.CleanupCourseCode(Path.GetFileNameWithoutExtension(_publishPath));
            _courseCode = string.IsNullOrEmpty(temp) ? "CreatorCourse" : temp;

            _advanceGlobal = _cData.Advance;

            _courseJpg = Path.Combine(_tempMediaFolder, "course.bmp");

            // Counters are reset so a new build does not continue the tool, bookend, scenario or
            // question grouping of the previous one.
            _tp = 1;
            _bkp = 1;
            _qsp = 1;
            _qSlideId = 0;
            _addPart = true;
            // The progress base is the total slide count, and _progress restarts at 1 so the first
            // slide reports 1 of that count.
            ThrowUpdateBase(_pp.ActivePresentation.Slides.Count);
            _progress = 1;
            _compsSplit = _cData.Comps[_localeContext];
            // Splits on both line-ending forms and drops empty entries, so "A\r\nB\n\nC" becomes
            // the three competencies A, B and C.
            _comps = new List<string>(_compsSplit.Split(new[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Prepares the folders a build writes into. Failures in the first block (creator data,
        /// modules and removal of an old module folder) are only logged. The temp media folder is
        /// always deleted and recreated empty, and only a failure there returns false, which makes
        /// the workers cancel.
        /// </summary>
        private bool CreateCourseDirectories()
        {
            try
            {
                if (!Directory.Exists(_creatorDataPath))
                    Directory.CreateDirectory(_creatorDataPath);

                if (!Directory.Exists(_modulesPath))
                    Directory.CreateDirectory(_modulesPath);

                // Deleting an existing module folder with the same course code keeps files from an
                // earlier export out of the new zip.
                _modulePath = Path.Combine(_modulesPath, _courseCode);

                if (Directory.Exists(_modulePath))
                    Directory.Delete(_modulePath, true);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }

            try
            {
                if (Directory.Exists(_tempMediaFolder))
                    Directory.Delete(_tempMediaFolder, true);

                Directory.CreateDirectory(_tempMediaFolder);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return false;
            }

            return true;
        }


        /// <summary>
        /// Wires the course worker's handlers and enables cancellation and progress reporting; it
        /// must run before RunWorkerAsync.
        /// </summary>
        private void Initialize_bwBuildCourse()
        {
            _bwBuildCourse.DoWork += bwBuildCourse_DoWork;
            _bwBuildCourse.RunWorkerCompleted += bwBuildCourse_RunWorkerCompleted;
            _bwBuildCourse.ProgressChanged += bwBuildCourse_ProgressChanged;

            _bwBuildCourse.WorkerSupportsCancellation = true;
            _bwBuildCourse.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Same wiring for the script worker.
        /// </summary>
        private void Initialize_bwBuildScript()
        {
            _bwBuildScript.DoWork += bwBuildScript_DoWork;
            _bwBuildScript.RunWorkerCompleted += bwBuildScript_RunWorkerCompleted;
            _bwBuildScript.ProgressChanged += bwBuildScript_ProgressChanged;

            _bwBuildScript.WorkerSupportsCancellation = true;
            _bwBuildScript.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Progress is not routed through ReportProgress; the UpdateProgress event is raised
        /// directly from the worker thread, so its subscribers run on that thread.
        /// </summary>
        private void bwBuildCourse_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bwBuildScript_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on a thread-pool thread. It prepares folders, builds the Course object and one
        /// locale, feeds every slide to the builder for its type, and writes the course only if
        /// nothing set e.Cancel.
        /// </summary>
        private void bwBuildCourse_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker thread starts with its own culture, so the UI locale is applied again
            // here.
            SetUiLocale();

            Logger.Log("Build Thread started.", GetType());

            try
            {
                if (!CreateCourseDirectories())
                {
                    e.Cancel = true;
                    return;
                }

                // Course length in whole minutes, rounded up. For example DurationMs 150000 gives
                // 150000 / 1000 / 60 = 2.5, which becomes 3.
                var length = (int)Math.Ceiling(_slideEvents.DurationMs / 1000d / 60);
                // Exact equality with the HD width, whereas GetIsHdCourse, used for each point,
                // tests width greater than or equal to it.
                var isHdCourse = _pp.ActivePresentation.PageSetup.SlideWidth == Pixels.HdSlideWidth;

                _course = new Course(_courseCode, _courseTitle, _modulePath, length, _localeName, "Level 1", "creator",
                    _courseJpg,
                    _cData.SourceAuthor, _cData.SourceCode, _cData.SourceLocale, _cData.SourceName, _cData.SourceVersion,
                    _cData.ManAdvance, isHdCourse);

                // The single locale uses the resolved locale name, the title, the description for
                // _localeContext, the rounded length and the competency list; Locales[0] below is
                // this locale.
                _course.AddLocale(_localeName, _courseTitle, Version, "", _cData.Descriptions[_localeContext], length,
                    _comps);
                _course.Locales[0].AddQuestions(true, true, true);
                _course.Locales[0].AddTools(true, true, true);
                _course.Locales[0].AddGames("1v2", true, true);
                _course.Locales[0].AddBookends(true, true, true);
                _course.Locales[0].AddQscenarios(true, true, true);
                // Cached so the per-slide builders can reach the locale's builders without
                // indexing each time.
                _courseLocale = _course.Locales[0];

                foreach (Slide slide in _pp.ActivePresentation.Slides)
                {
                    // Shape warnings run before the per-slide try, so an exception thrown by them
                    // is caught by the outer catch and ends the whole loop.
                    if (_sWarnings.ShowExportWarnings)
                        _sWarnings.ShapeWarningTest(slide, true);

                    try
                    {
                        Logger.Log($"Exporting Slide {slide.SlideNumber}", GetType());

                        // Cancellation is checked before and after each slide, so
                        // KillCourseBuilder takes effect only between slides, never inside one.
                        if (_bwBuildCourse.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        ThrowProgressUpdate(_progress, Translations.GetText("Slide") + " " + slide.SlideIndex);
                        _progress++;

                        // Dispatch is on the TYPE tag; an untagged or unknown slide counts as a
                        // video slide when SlideMedia finds a video shape for the current locale,
                        // and otherwise as a point slide.
                        switch (slide.Tags["TYPE"])
                        {
                            case "Question":
                                Logger.Log("Slide type Question", GetType());
                                Question(slide, false);
                                break;
                            case "FBPoint":
                                Logger.Log("Slide type FBPoint", GetType());
                                Feedback(slide);
                                break;
                            case "FBQuestion":
                                Logger.Log("Slide type FBQuestion", GetType());
                                Question(slide, true);
                                break;
                            case "FBPoint2":
                                Logger.Log("Slide type FBPoint2", GetType());
                                SecondaryFeedback(slide);
                                break;
                            case "Game":
                                Logger.Log("Slide type Game", GetType());
                                Game(slide);
                                break;
                            case "Video":
                                Logger.Log("Slide type Video", GetType());
                                Video(slide);
                                break;

                            default:
                                if (new SlideMedia().GetVideoShape(slide, _localeContext) != null)
                                {
                                    Logger.Log("Slide type Video", GetType());
                                    Video(slide);
                                    break;
                                }
                                else
                                {
                                    Logger.Log("Slide type Point", GetType());
                                    Point(slide);
                                    break;
                                }
                        }

                        if (_bwBuildCourse.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    catch (FileNotFoundException ex1)
                    {
                        Logger.Log(ex1, GetType());
                        e.Cancel = true;
                        _dialog.OkayDialog(Translations.GetText("OneDriveSyncExportError"),
                            Translations.GetText("Warning"));
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, GetType());
                        e.Cancel = true;
                        _dialog.OkayDialog(Translations.GetText("ExportFailed") + Environment.NewLine + ex.Message,
                            Translations.GetText("Warning"));
                    }
                }

                // Video flags are set just before writing so they cover every slide handled in the
                // loop.
                if (!e.Cancel)
                {
                    _course.IsVideoPresent = _video;
                    _course.IsWebVideoPresent = _webVideo;
                    _course.WriteCourse();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                e.Cancel = true;
                _dialog.OkayDialog(Translations.GetText("ExportFailed") + Environment.NewLine + ex.Message,
                    Translations.GetText("Warning"));
            }
        }

       

        /// <summary>
        /// Builds the script as HTML on a thread-pool thread: a header block, then one outlined
        /// block per slide, split into documents of SlidesPerFile slides in _exportHtmlChunks. The
        /// PDF itself is produced later by the completion handler.
        /// </summary>
        private void bwBuildScript_DoWork(object sender, DoWorkEventArgs e)
        {
            SetUiLocale();

            // Chunks from an earlier run are dropped so the new PDF holds only this run's slides.
            _exportHtmlChunks.Clear();

            _progress = 1;
            _stillImageCount = 1;

            // Stills from a previous export are removed one by one. A file that cannot be deleted
            // is reported on the console and left in place; its name may be overwritten later by
            // ExtractFrame.
            string stillsFolder = Paths.TempMediaFolder + "\\stills\\";
            if (Directory.Exists(stillsFolder))
            {
                // Get all files in the directory
                string[] files = Directory.GetFiles(stillsFolder);
                foreach (string file in files)
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (IOException ex)
                    {
                        Console.WriteLine("Could not delete file: " + file + ". Error: " + ex.Message);
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        Console.WriteLine("No permission to delete file: " + file + ". Error: " + ex.Message);
                    }
                }
            }

            // root and body belong to the first chunk; the header built below is added only there.
            StartNewHtmlDocument(out var root, out var body);

            int slideCounter = 0;
            XElement head = new XElement("head");
            XElement meta = new XElement("meta", new XAttribute("charset", "UTF-8"));
            // The HTML title uses the presentation file name without extension, while the visible
            // heading uses _courseTitle.
            var courseTitle = Path.GetFileNameWithoutExtension(_pp.ActivePresentation.Name);
            XElement title = new XElement("title", courseTitle, chooseDirection(courseTitle));
            head.Add(meta, title);
            root.Add(head);
            XElement header = new XElement("header");
            //company logo
            string base64Image = GetEmbeddedImageAsDataUri("SeltaBex.UI.Resources.Lanlenia_Logo.png");
            XElement img = new XElement("img",
                new XAttribute("src", base64Image),
                new XAttribute("alt", "Company Logo"),
                new XAttribute("width", "201"),
                new XAttribute("style", "height: auto"));

            XElement h1Course = new XElement("h1", _courseTitle, chooseDirection(_courseTitle));

            //check current language (the course's own until the course export dialog sets one)
            string currentLanguage = Locales.LocaleDictionary[DefaultLocale.Locale ?? _localeName];

            XElement p0 = new XElement("p",
                new XElement("strong", currentLanguage),
                chooseDirection(currentLanguage));

            // Shows the course-level manual-advance flag from CourseData as translated Yes or No.
            string manualAdvance = _cData.ManAdvance ? Translations.GetText("Yes") : Translations.GetText("No");

            XElement p1 = new XElement("p",
                new XElement("strong", $"{Translations.GetText("ManualAdvance")}: {manualAdvance}"),
                chooseDirection(manualAdvance));

            // Get the current date and format it according to the UI culture
            DateTime presentationTime = DateTime.Now;

            string dateLabel = Translations.GetText("Date");
            // Thai gets day-first dates and a 24-hour clock; every other UI locale gets
            // month-first dates and a 12-hour clock.
            bool isThai = _uIlocale.TwoLetterISOLanguageName.Equals("th", StringComparison.OrdinalIgnoreCase);
            var culture = new System.Globalization.CultureInfo(_uIlocale.Name);

            if (isThai)
            {
                // Setting a Gregorian calendar on this culture copy makes the year format in the
                // Gregorian era instead of the culture's default calendar.
                culture.DateTimeFormat.Calendar = new System.Globalization.GregorianCalendar();
            }

            // In a .NET custom format "/" stands for the culture's date separator, so "MM/dd/yyyy"
            // still follows that culture's separator.
            string formattedDate = isThai
                ? presentationTime.ToString("dd/MM/yyyy", culture)  // Thai: Day/Month/Year
                : presentationTime.ToString("MM/dd/yyyy", culture);        

            XElement date = new XElement("h4", $"{dateLabel}: {formattedDate}", chooseDirection(dateLabel));

            string timeLabel = Translations.GetText("Time");

            // No culture is passed here, so the thread culture (set by SetUiLocale to the UI
            // locale) decides the AM/PM designator.
            string formattedTime = isThai
                ? presentationTime.ToString("HH:mm 'น.'")  // 24-hour format for Thai
                : presentationTime.ToString("h:mm tt");    // 12-hour format for other languages

            // Get timezone abbreviation
            var localZone = TimeZoneInfo.Local;
            // StandardName or DaylightName is chosen by whether daylight saving time is in effect
            // at presentationTime in the local time zone.
            string timezoneAbbreviation = localZone.IsDaylightSavingTime(presentationTime)
                ? localZone.DaylightName
                : localZone.StandardName;
            XElement time = new XElement("h4", $"{timeLabel}: {formattedTime}   {timezoneAbbreviation}", chooseDirection(dateLabel));

            string datetimeInfo = Translations.GetText("DateTimeNotification");

            XElement datetimeNotification = new XElement("div",
                new XAttribute("class", "datetime-notification"),
                new XElement("p", datetimeInfo, chooseDirection(datetimeInfo)));

            string descriptionColon = Translations.GetText("DescriptionColon");
            XElement description = new XElement("h3", descriptionColon, chooseDirection(descriptionColon));

            string descriptionText = _cData.Descriptions[_localeContext];
            XElement descriptionPara = new XElement("p", descriptionText, chooseDirection(descriptionText));

            string competenciesColon = Translations.GetText("CompetenciesColon");
            XElement competenciesPtag = new XElement("h3", competenciesColon, chooseDirection(competenciesColon));

            // An empty competency list yields an empty ul element.
            XElement competencies = new XElement("ul");

            // Add competencies from _comps list.
            competencies.Add(
                _comps.Select(comp => new XElement("li", comp, chooseDirection(comp)))
            );

            // Combine all header elements into the header section.
            header.Add(img, h1Course, p0, p1, date, time, datetimeNotification, description, descriptionPara,
                competenciesPtag, competencies);
            body.Add(header);

            // Folders are prepared only after the header is built; if the temp media folder cannot
            // be recreated the script build cancels.
            if (!CreateCourseDirectories())
            {
                e.Cancel = true;
                return;
            }

            // Same dispatch rules as the course loop, but each handler appends to the current body
            // instead of calling course builders, and both feedback types render through
            // FeedbackPDF.
            foreach (Slide slide in _pp.ActivePresentation.Slides)
            {
                try
                {
                    Logger.Log($"Exporting Slide {slide.SlideNumber} for script", GetType());

                    if (_bwBuildScript.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    ThrowProgressUpdate(_progress, Translations.GetText("Slide") + " " + slide.SlideIndex);
                    _progress++;

                    switch (slide.Tags["TYPE"])
                    {
                        case "Question":
                            Logger.Log("Script Export Slide type Question", GetType());
                            QuestionPDF(slide, false, body);
                            break;
                        case "FBPoint":
                            Logger.Log("Script Export Slide type FBPoint", GetType());
                            FeedbackPDF(slide, body);
                            break;
                        case "FBQuestion":
                            Logger.Log("Script Export Slide type FBQuestion", GetType());
                            QuestionPDF(slide, true, body);
                            break;
                        case "FBPoint2":
                            Logger.Log("Script Export Slide type FBPoint2", GetType());
                            FeedbackPDF(slide, body);
                            break;
                        case "Game":
                            Logger.Log("Script Export Slide type Game", GetType());
                            GamePDF(slide, body);
                            break;
                        case "Video":
                            Logger.Log("Script Export Slide type Video", GetType());
                            VideoPDF(slide, body);
                            break;

                        default:
                            if (new SlideMedia().GetVideoShape(slide, _localeContext) != null)
                            {
                                Logger.Log("Script Export Slide type Video", GetType());
                                VideoPDF(slide, body);
                                break;
                            }
                            else
                            {
                                Logger.Log("Script Export Slide type Point", GetType());
                                PointPDF(slide, body);
                                break;
                            }
                    }

                    // After a slide, a br separates blocks. When the counter reaches SlidesPerFile
                    // the current document is serialized and a fresh one started, without the
                    // header block.
                    body.Add(new XElement("br"));
                    slideCounter++;
                    if (slideCounter >= SlidesPerFile)
                    {
                        // Save current HTML document for this chunk
                        _exportHtmlChunks.Add(root.ToString());

                        // Start a new XML document
                        StartNewHtmlDocument(out root, out body);

                        // Reset the counter for the next set of 20 slides
                        slideCounter = 0;
                    }

                    if (_bwBuildScript.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                catch (FileNotFoundException ex1)
                {
                    Logger.Log(ex1, GetType());
                    e.Cancel = true;
                    _dialog.OkayDialog(Translations.GetText("OneDriveSyncExportError"),
                        Translations.GetText("Warning"));
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, GetType());
                    e.Cancel = true;
                }
            }

            // After finishing processing all slides, add any remaining slides
            if (slideCounter > 0)
            {
                _exportHtmlChunks.Add(root.ToString());
            }
        }

        /// <summary>
        /// Creates an html root with a head holding the charset and the shared stylesheet, plus an
        /// empty body, and returns both. Every chunk starts from this, so all chunks share the same
        /// styles.
        /// </summary>
        private void StartNewHtmlDocument(out XElement root, out XElement body)
        {
            root = new XElement("html", new XAttribute("lang", "en"));
            XElement style = new XElement("style",
                @"
                .side-by-side {
                    display: inline-block;
                    vertical-align: top;
                    box-sizing: border-box;
                }

                .side-by-side img {
                    max-width: 100%;
                    height: auto;
                    display: block;
                }

                .no-whitespace {
                    font-size: 0;
                }

                .no-whitespace .side-by-side {
                    font-size: 16px;
                }

                section h3, section p, section h4, section ul, section li {
                    font-size: initial;
                }
                  article {
                    display: flex;
                    align-items: flex-start;
                    gap: 10px;
                }
               

                article h4{
                    margin: 0;
                    flex: 1;
                }

                article p {
                    margin-top: 0px;
                    margin-bottom: 10px;
                    margin-right: 0px;
                    margin-left: 0px;
                    flex: 1;
                }

                article img {
                    max-width: 200px;
                    height: auto;
                    flex: none;
                    border: 1px solid black;
                    padding:5px;
                }
                
                .text-content {
                    flex: 1;
                    line-height: 1.4;
                }

                .datetime-notification {
                    font-style: italic;
                }

                .answer-section {
                    display: flex;
                    flex-wrap: wrap;
                    background-color: #f0f0f0;
                }

                .outlined-element {
                    outline: 1px solid black;
                    padding: 10px;
                }

                .answer-section .answer-option {
                    flex: 1;
                    min-width: 200px;
                    text-align: center;
                    border: 1px solid black; 
                    margin:0 2 2 0px; 
                    padding:5px;
                }

                .answer-section .answer-option img {
                    max-width: 100%;
                    height: auto;
                }

                .answer-section .answer-option.highlighted {
                    background-color: #009933;
                    margin:0 2 2 0px; 
                    border: 1px solid black;                  
                    padding:5px;
                }

                .text-content p,
                .text-content ol,
                .text-content ul,
                .text-content li {
                    margin-top: 0;
                    margin-bottom: 0;
                }
            ");

            XElement head = new XElement("head",
                new XElement("meta", new XAttribute("charset", "UTF-8")),
                style
            );

            body = new XElement("body");

            root.Add(head, body);
        }

        /// <summary>
        /// Reads a manifest resource from this assembly into memory and returns it as a base64 data
        /// URI always labelled image/png. A missing resource throws InvalidOperationException.
        /// </summary>
        public static string GetEmbeddedImageAsDataUri(string resourceName)
        {
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new InvalidOperationException("Resource not found.");
                }

                // The buffer is sized from the stream length, so the whole resource is read into
                // one array in a single call.
                byte[] imageBytes = new byte[stream.Length];
                stream.Read(imageBytes, 0, imageBytes.Length);
                string base64String = Convert.ToBase64String(imageBytes);

                // PNG data URI (change if using JPEG, SVG, etc.)
                return $"data:image/png;base64,{base64String}";
            }
        }

        /// <summary>
        /// True when the slide width is at least the HD width; it is evaluated for each point and
        /// answer added to the course.
        /// </summary>
        private bool GetIsHdCourse()
        {
            return _pp.ActivePresentation.PageSetup.SlideWidth >= Pixels.HdSlideWidth;
        }

        /// <summary>
        /// Runs after the course worker ends, whether it completed, was cancelled or failed. It
        /// first restores the editing state, then deletes temp copies, and zips the module only
        /// when the worker was not cancelled.
        /// </summary>
        private void bwBuildCourse_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetUiLocale();

            // BuildEnded is raised and slide events restarted before packaging, so both happen
            // even when the export was cancelled.
            BuildEnded(null, EventArgs.Empty);
            _slideEvents.Start(SlideEvents.BuildCacheContext.fresh);

            // Determine the expected temporary file paths based on the original presentation name.
            string fileName = Path.GetFileName(OneDriveWebParser.GetLocalPath(_originalPresPath, false, false));
            // The temp copies live in the user's TEMP folder (or the system temp path when that
            // variable is unset), in PPTXMedia and CourseSaver subfolders, under the original file
            // name; for example "Deck.pptx" maps to TEMP\PPTXMedia\Deck.pptx and
            // TEMP\CourseSaver\Deck.pptx.
            string tempMediaPath = Path.Combine(Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? Path.GetTempPath(), "PPTXMedia", fileName);
            string tempCourseSaverPath = Path.Combine(Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? Path.GetTempPath(), "CourseSaver", fileName);


            if (File.Exists(tempMediaPath))
            {
                var fi = new FileInfo(tempMediaPath);
                fi.Delete();
            }

            if (File.Exists(tempCourseSaverPath))
            {
                // The CourseSaver copy may still be open in PowerPoint, so it is closed before its
                // file is deleted.
                CloseTempPresentation(_pp, tempCourseSaverPath);
                var fi = new FileInfo(tempCourseSaverPath);
                fi.Delete();
            }

            _originalPresPath = null;
            // Proceed with packaging and export...
            if (e.Cancelled == false)
            {
                // config.xml under the module's xml folder is taken as the sign that WriteCourse
                // produced a complete module; without it the save error is shown instead of a zip.
                if (File.Exists(Path.Combine(_modulePath, "xml", "config.xml")))
                {
                    using (var zip = new Ionic.Zip.ZipFile())
                    {
                        // Entries are stored without compression, with Version as the archive
                        // comment and all module files placed under a folder named after the
                        // course code.
                        zip.CompressionLevel = CompressionLevel.None;
                        zip.Comment = Version;
                        zip.AddDirectory(_modulePath, _courseCode);
                        zip.Save(_publishPath);
                    }

                    var info = new FileInfo(_publishPath);

                    // 536870912 bytes is 512 × 1024 × 1024, so packages over 512 MiB get a size
                    // warning; the zip is kept and the preview is still offered.
                    if (info.Length > 536870912)
                        _dialog.OkayDialog(Translations.GetText("MessageSizeWarning"),
                            Translations.GetText("Warning"));

                    PreviewCourse();
                }
                else
                {
                    _dialog.OkayDialog(Translations.GetText("ExportSaveError"),
                        Translations.GetText("Warning"));
                }
            }
        }

        /// <summary>
        /// The script counterpart of the course completion handler. It is async void so the PDF
        /// render can be awaited on the calling context; the same temp cleanup runs first, and
        /// BuildEnded is raised only after the PDF work ends.
        /// </summary>
        private async void bwBuildScript_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetUiLocale();
            // Determine the expected temporary file paths based on the original presentation name.
            string fileName = Path.GetFileName(OneDriveWebParser.GetLocalPath(_originalPresPath, false, false));
            string tempMediaPath = Path.Combine(Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? Path.GetTempPath(), "PPTXMedia", fileName);
            string tempCourseSaverPath = Path.Combine(Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? Path.GetTempPath(), "CourseSaver", fileName);


            if (File.Exists(tempMediaPath))
            {
                var fi = new FileInfo(tempMediaPath);
                fi.Delete();
            }

            if (File.Exists(tempCourseSaverPath))
            {
                CloseTempPresentation(_pp, tempCourseSaverPath);
                var fi = new FileInfo(tempCourseSaverPath);
                fi.Delete();
            }

            _originalPresPath = null;

            if (e.Cancelled == false)
            {
                // A new token source per render lets KillCourseBuilder cancel this render; a
                // cancelled render ends silently, with no dialog.
                _pdfCts = new System.Threading.CancellationTokenSource();
                try
                {
                    // Generate a PDF from the HTML content.
                    await IronPDFWrapper.ExportPDF(_publishPath, _exportHtmlChunks, _pdfCts.Token);
                    // UseShellExecute opens the finished PDF with the application the shell
                    // associates with its file type.
                    var psi = new ProcessStartInfo(_publishPath) { UseShellExecute = true };
                    Process.Start(psi);
                    // Notify the user that the PDF export is complete.
                    _dialogDisplay.OkayDialog(Translations.GetText("ScriptCompleteBody"),
                        Translations.GetText("ScriptCompleteTitle"));
                }
                catch (OperationCanceledException)
                {
                    //swallow
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, GetType());
                }
            }

            // Chunks are cleared whether the render succeeded, failed or was skipped, so the HTML
            // strings are not kept between exports.
            _exportHtmlChunks.Clear();

            BuildEnded(null, EventArgs.Empty);
            _slideEvents.Start(SlideEvents.BuildCacheContext.fresh);
        }

        /// <summary>
        /// Raises UpdateProgressBase only when a handler is attached, since this event has no
        /// default handler.
        /// </summary>
        private void ThrowUpdateBase(int progressBase)
        {
            if (UpdateProgressBase != null)
                UpdateProgressBase(progressBase);
        }

        /// <summary>
        /// Same null guard for UpdateProgress, which is called from the worker thread for every
        /// slide.
        /// </summary>
        private void ThrowProgressUpdate(int progress, string slideTitle)
        {
            if (UpdateProgress != null)
                UpdateProgress(progress, slideTitle);
        }

        /// <summary>
        /// Asks whether to open the viewer and, on Yes, starts it with three arguments: the quoted
        /// module path, the quoted templates path and the locale name, for example
        /// "...\Modules\MyCourse" "...\Templates" en-US. A start failure is logged and shown as the
        /// missing-files warning.
        /// </summary>
        public void PreviewCourse()
        {
            if (_dialog.YesNoDialog(Translations.GetText("ExportSuccessful"),
                    Translations.GetText("Message")) == DialogResult.Yes)
            {
                var args = new ProcessStartInfo(_creatorViewerPath)
                {
                    WindowStyle = ProcessWindowStyle.Normal
                };
                try
                {
                    var p = new Process();
                    p.StartInfo.FileName = Paths.CreatorViewer;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    p.StartInfo.Arguments = $"\"{_modulePath}\" \"{_templatesPath}\" {_localeName}";
                    p.EnableRaisingEvents = true;
                    p.Start();
                }
                catch (Exception e)
                {
                    Logger.Log(e, GetType());
                    _dialog.OkayDialog(Translations.GetText("FilesMissingError"),
                        Translations.GetText("Warning"));
                }
            }
        }

        /// <summary>
        /// Requests cancellation of both workers, which takes effect at their next between-slide
        /// check, cancels any PDF render in progress and stops FFmpeg through
        /// SlideMedia.KillFfmpeg.
        /// </summary>
        public void KillCourseBuilder()
        {
           _bwBuildCourse?.CancelAsync();
            _bwBuildScript?.CancelAsync();
            _pdfCts?.Cancel();
            SlideMedia.KillFfmpeg();
        }

        /// <summary>
        /// Adds one point slide to the course. It exports the slide's media, cleans the text, and
        /// then, depending on style, opens a bookend, question scenario or tool when the matching
        /// counter or style change calls for it before adding the point.
        /// </summary>
        private void Point(Slide slide)
        {
            var slideData = new SlideItem(slide);
            var advance = GetAdvanceLocal(slideData);
            var sm = new SlideMedia();

            sm.ExportSlideMedia(slide, _embed, _pptEx, slideData, _localeContext, "Point");

            // Placeholder checks compare the text with markup stripped, so a formatted placeholder
            // is still recognised; the markup version is what is exported.
            var pointText = RTFUtils.TryConvertRTFToMarkup(slideData.Text[_localeContext], true, this);
            var pointText2 = RTFUtils.StripMarkupTags(pointText);
            // TC00v0 slides carry no text; any other slide whose text is empty or equals one of
            // the four placeholder strings exports as "[space]".
            pointText = slideData.Style == SlideStyle.TC00v0
                ? ""
                : !string.IsNullOrEmpty(pointText2) && pointText2 != Translations.GetText("SubtitleTextTip") &&
                  pointText2 != Translations.GetText("OldPointText") &&
                  pointText2 != Translations.GetText("OldSubtitleText") &&
                  pointText2 != Translations.GetText("PointSlideTextBoxHint")
                    ? pointText
                    : "[space]";

            // An audio path equal to the text "null" (any case) turns off auto advance for this
            // point.
            if (sm.AudioSourcePath != null && sm.AudioSourcePath.Equals("null", StringComparison.OrdinalIgnoreCase))
                advance = false;

            if (_addPart)
            {
                _courseLocale.AddPart();
                _addPart = false;
            }

            // Grouping example for the default branch: three consecutive slides of styles X, X, Y
            // give a new tool at the first X (_tp is 1), a second point in that tool for the next
            // X, and a new tool at Y because the style changed.
            switch (slideData.Style)
            {
                case SlideStyle.BKC01v2:
                    // The first BKC01v2 point in a run opens a bookend and resets the tool and
                    // scenario counters; later ones only add points until another slide kind
                    // resets _bkp.
                    if (_bkp == 1)
                    {
                        _tp = 1;
                        _qsp = 1;
                        _courseLocale.BookendBuilder.AddBookend(slideData.Style.Value(), sm.VisualSourcePath);
                    }

                    _courseLocale.BookendBuilder.AddPoint(pointText, sm.VisualSourcePath, sm.AudioSourcePath, "na",
                        advance, 0, false, GetIsHdCourse());
                    _bkp++;
                    break;
                case SlideStyle.QSC01v2:
                    if (_qsp == 1)
                    {
                        _tp = 1;
                        _bkp = 1;
                        _courseLocale.QScenarioBuilder.AddQs(slideData.Style.Value(), sm.VisualSourcePath);
                    }

                    _courseLocale.QScenarioBuilder.AddPoint(pointText, sm.VisualSourcePath, sm.AudioSourcePath, "na",
                        advance, 0, false, GetIsHdCourse());
                    _qsp++;
                    break;
                default:
                    if (_tp == 1 || slideData.Style != _cachedSlideStyle)
                    {
                        _bkp = 1;
                        _qsp = 1;
                        _courseLocale.ToolBuilder.AddTool(slideData.Style.Value(), sm.VisualSourcePath, false);
                    }

                    // Tool points pass "null" and true where bookend and scenario points pass "na"
                    // and false.
                    _courseLocale.ToolBuilder.AddPoint(pointText, sm.VisualSourcePath, sm.AudioSourcePath, "null",
                        advance, 0, true, GetIsHdCourse());

                    _tp++;
                    break;
            }

            // Remembered for the style-change test of the next point slide.
            _cachedSlideStyle = slideData.Style;
        }

        /// <summary>
        /// Adds every movie shape on the slide to the course as video media followed by one point
        /// per subtitle for the current locale. Shapes of other kinds are ignored, so a slide
        /// without a movie shape adds nothing.
        /// </summary>
        private void Video(Slide slide)
        {
            var slideData = new SlideModel(slide, "null"); // create a slideData from the slide, video exclusive
            var mediaFactory = new SlideMedia();

            foreach (Shape sh in slide.Shapes)
                if (sh.Type == MsoShapeType.msoMedia && sh.MediaType == PpMediaType.ppMediaTypeMovie)
                {
                    // Opens a part only for the first video or point after a question, the same
                    // rule as Point uses.
                    if (_addPart)
                    {
                        _courseLocale.AddPart();
                        _addPart = false;
                    }

                    _video = true;

                    // A slide reached through the video-shape fallback is tagged Video in the
                    // presentation and given the TC01v2 style, so it takes the tool branch below.
                    if (slide.Tags["TYPE"] != "Video")
                    {
                        slideData.Type = "Video";
                        slideData.Style = SlideStyle.TC01v2;
                        slide.Tags.Add("TYPE", "Video");
                    }

                    // A video always ends the current tool, bookend and scenario groups, so the
                    // next point slide opens a new one.
                    _tp = 1;
                    _qsp = 1;
                    _bkp = 1;

                    var mediaPath = mediaFactory.VideoExport(slide, _pptEx, _localeContext, sh, true, _webVideo);

                    // The slide style picks the container: bookend, question scenario, or
                    // otherwise a tool that is always added as TC01v2.
                    switch (slideData.Style)
                    {
                        case SlideStyle.BKC01v2:
                            _courseLocale.BookendBuilder.AddBookend(slideData.Style.Value(), mediaPath);

                            foreach (var subItem in slideData.Subtitles[_localeContext])
                            {
                                // Placeholder subtitles are exported as "[space]"; the frame count
                                // is passed as an invariant-culture string so it does not depend
                                // on the thread culture.
                                var subClean = subItem.Text == Translations.GetText("SubtitleTextTip") || subItem.Text == Translations.GetText("PointSlideTextBoxHint") ? "[space]" : subItem.Text;
                                _courseLocale.BookendBuilder.AddPoint(subClean, "null", "null", subItem.Frames.ToString(CultureInfo.InvariantCulture), true, 0, false, GetIsHdCourse());
                            }
                            break;
                        case SlideStyle.QSC01v2:
                            _courseLocale.QScenarioBuilder.AddQs(slideData.Style.Value(), mediaPath);

                            foreach (var subItem in slideData.Subtitles[_localeContext])
                            {
                                var subClean = subItem.Text == Translations.GetText("SubtitleTextTip") || subItem.Text == Translations.GetText("PointSlideTextBoxHint") ? "[space]" : subItem.Text;
                                _courseLocale.QScenarioBuilder.AddPoint(subClean, "null", "null", subItem.Frames.ToString(CultureInfo.InvariantCulture), true, 0, false, GetIsHdCourse());
                            }
                            break;
                        default:
                            _courseLocale.ToolBuilder.AddTool(SlideStyle.TC01v2.Value(), mediaPath);

                            foreach (var subItem in slideData.Subtitles[_localeContext])
                            {
                                var subClean = subItem.Text == Translations.GetText("SubtitleTextTip") || subItem.Text == Translations.GetText("PointSlideTextBoxHint") ? "[space]" : subItem.Text;
                                _courseLocale.ToolBuilder.AddPoint(subClean, "null", "null", subItem.Frames.ToString(CultureInfo.InvariantCulture), true, 0, true, GetIsHdCourse());
                            }
                            break;
                    }

                }
        }


        /// <summary>
        /// Adds one game slide: the question text (or "[space]" when it is still the game
        /// placeholder), the answer, the exported visual and audio, and the slide's delay.
        /// </summary>
        private void Game(Slide slide)
        {
            var slideData = new SlideItem(slide);
            var sm = new SlideMedia();
            sm.ExportSlideMedia(slide, _embed, _pptEx, slideData, _localeContext, "Game");
            var qText = slideData.Text[_localeContext] == Translations.GetText("GameQuestionTip")
                ? "[space]"
                : slideData.Text[_localeContext];
            _courseLocale.GameBuilder.AddGame(qText, slideData.GameAns, sm.VisualSourcePath, sm.AudioSourcePath,
                slideData.Delay, false, GetIsHdCourse());
        }

        /// <summary>
        /// Adds one remediation point to the last question. Slides whose QSlideId differs from that
        /// question are skipped, as are all of them before any question has run, while _qSlideId is
        /// still 0.
        /// </summary>
        private void Feedback(Slide slide)
        {
            var slideData = new SlideItem(slide);

            if (slideData.QSlideId != _qSlideId)
                return;

            var sm = new SlideMedia();

            sm.ExportSlideMedia(slide, _embed, _pptEx, slideData, _localeContext, "Point");
            var advance = GetAdvanceLocal(slideData);

            var pointText = RTFUtils.TryConvertRTFToMarkup(slideData.Text[_localeContext], true, this);
            var pointText2 = RTFUtils.StripMarkupTags(pointText);
            // Full-screen feedback, empty text and placeholder text all export as "[space]".
            pointText = slideData.FullScreen || pointText2 == Translations.GetText("SubtitleTextTip") ||
                        pointText2 == Translations.GetText("OldPointText") ||
                        pointText2 == Translations.GetText("PointSlideTextBoxHint")
                ? "[space]"
                : pointText;

            _courseLocale.QuestionBuilder.AddFeedbackPoint(pointText, sm.VisualSourcePath, sm.AudioSourcePath, "null",
                advance, 0, false, false, GetIsHdCourse());

            // When the last question had no secondary feedback slides, the same point is also
            // added as the feedback question's feedback point.
            if (_fb2Cnt == 0)
                _courseLocale.QuestionBuilder.AddFeedbackQuestionFeedbackPoint(pointText, sm.VisualSourcePath,
                    sm.AudioSourcePath, "null", advance, 0, false, GetIsHdCourse());
        }

        /// <summary>
        /// Adds a feedback-question feedback point for the last question, skipping slides that
        /// belong to another question. Unlike Feedback, the placeholder test compares the raw text,
        /// not the markup-stripped version.
        /// </summary>
        private void SecondaryFeedback(Slide slide)
        {
            var slideData = new SlideItem(slide);

            if (slideData.QSlideId != _qSlideId)
                return;

            var sm = new SlideMedia();

            sm.ExportSlideMedia(slide, _embed, _pptEx, slideData, _localeContext, "Point");
            var advance = GetAdvanceLocal(slideData);

            string pointText = slideData.Text[_localeContext] == Translations.GetText("SubtitleTextTip") ||
                               slideData.Text[_localeContext] == Translations.GetText("OldPointText") ||
                               slideData.Text[_localeContext] == Translations.GetText("PointSlideTextBoxHint")
                ? "[space]"
                : slideData.Text[_localeContext];


            _courseLocale.QuestionBuilder.AddFeedbackQuestionFeedbackPoint(pointText, sm.VisualSourcePath,
                sm.AudioSourcePath, "null", advance,
                0, false, GetIsHdCourse());
        }

        /// <summary>
        /// Adds a question slide (fbq false) or a feedback question linked to the last question
        /// (fbq true): part handling, media export, template, question point, and one answer per
        /// NumAns. The calls here pass no locale argument, so localeContext is 'A'.
        /// </summary>
        private void Question(Slide slide, bool fbq, char localeContext = 'A')
        {
            var slideData = new SlideItem(slide);
            // A feedback question only counts when it belongs to the question handled last;
            // otherwise nothing is added and no state changes.
            if (fbq && _qSlideId != slideData.QSlideId)
                return;

            var advance = GetAdvanceLocal(slideData);

            // A top-level question opens a part only when _addPart is true; in every case _addPart
            // ends up true.
            if (_addPart && !fbq)
                _course.Locales[0].AddPart();
            else _addPart = true;

            var qm = new QuestionMedia();
            // Question media is written under the module's locale folder named after the resolved
            // locale.
            var contextPath = Path.Combine(_modulePath, "locale", _localeName);
            qm.ExportQuestionMedia(slide, _embed, _pptEx, slideData, localeContext, contextPath);

            // Only a top-level question registers a template; a feedback question adds its point
            // and answers to the question already open.
            if (!fbq)
            {
                var qTemplate = GetQTemplate(slideData);
                _courseLocale.QuestionBuilder.AddQuestion(qTemplate, slideData.Graded, qm.QPicPath, "null",
                    slideData.FBQ, slideData.Style.ToString());
            }

            var qText = slideData.Text[localeContext] == Translations.GetText("QuestionText") ||
                    slideData.Text[localeContext] == Translations.GetText("OldQuestionText")
                ? "[space]"
                : slideData.Text[localeContext];

            var a1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                ? "[space]"
                : slideData.QA1t[localeContext];
            var a2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                ? "[space]"
                : slideData.QA2t[localeContext];
            var a3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                ? "[space]"
                : slideData.QA3t[localeContext];
            var a4t = slideData.QA4t[localeContext] == Translations.GetText("AnswerTextStandard")
                ? "[space]"
                : slideData.QA4t[localeContext];
            var a5t = string.Empty;
            var a6t = string.Empty;

            switch (slideData.Style)
            {
                // Answer texts are read from the locale key matching the answer count: 4 answers
                // use 'B', 5 use 'C', 6 use 'D'. Other counts keep the 'A' texts read above, and
                // localeContext is restored afterwards so the short texts below use the original
                // key.
                case SlideStyle.RSNG:
                    var originalContext = localeContext;
                    switch (slideData.NumAns)
                    {
                        case 4:
                            localeContext = 'B';
                            a1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA1t[localeContext];
                            a2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA2t[localeContext];
                            a3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA3t[localeContext];
                            a4t = slideData.QA4t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA4t[localeContext];
                            break;
                        case 5:
                            localeContext = 'C';
                            a1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA1t[localeContext];
                            a2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA2t[localeContext];
                            a3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA3t[localeContext];
                            a4t = slideData.QA4t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA4t[localeContext];
                            a5t = slideData.QA5t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA5t[localeContext];
                            break;
                        case 6:
                            localeContext = 'D';
                            a1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA1t[localeContext];
                            a2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA2t[localeContext];
                            a3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA3t[localeContext];
                            a4t = slideData.QA4t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA4t[localeContext];
                            a5t = slideData.QA5t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA5t[localeContext];
                            a6t = slideData.QA6t[localeContext] == Translations.GetText("AnswerTextStandard")
                                ? "[space]"
                                : slideData.QA6t[localeContext];
                            break;
                    }

                    localeContext = originalContext;

                    break;
                // Yes/No and True/False questions read their two answer texts from the fixed keys
                // 'E' and 'F'.
                case SlideStyle.YesNo:
                    a1t = slideData.QA1t['E'] == Translations.GetText("AnswerTextStandard")
                        ? "[space]"
                        : slideData.QA1t['E'];
                    a2t = slideData.QA2t['E'] == Translations.GetText("AnswerTextStandard")
                        ? "[space]"
                        : slideData.QA2t['E'];
                    break;
                case SlideStyle.TrueFalse:
                    a1t = slideData.QA1t['F'] == Translations.GetText("AnswerTextStandard")
                        ? "[space]"
                        : slideData.QA1t['F'];
                    a2t = slideData.QA2t['F'] == Translations.GetText("AnswerTextStandard")
                        ? "[space]"
                        : slideData.QA2t['F'];
                    break;
            }

            // The second answer texts default to the long ones. QC02v2 blanks all four; QC02v2T
            // uses the short texts, with the short-text placeholder mapped to "[space]".
            string ca1t = a1t;
            string ca2t = a2t;
            string ca3t = a3t;
            string ca4t = a4t;
            string ca5t = a5t;
            string ca6t = a6t;
            switch (slideData.Style)
            {
                case SlideStyle.QC02v2:
                    ca1t = "[space]";
                    ca2t = "[space]";
                    ca3t = "[space]";
                    ca4t = "[space]";
                    break;
                case SlideStyle.QC02v2T:
                    ca1t = slideData.QA1tShort[localeContext] == Translations.GetText("AnswerShortText")
                        ? "[space]"
                        : slideData.QA1tShort[localeContext];
                    ca2t = slideData.QA2tShort[localeContext] == Translations.GetText("AnswerShortText")
                        ? "[space]"
                        : slideData.QA2tShort[localeContext];
                    ca3t = slideData.QA3tShort[localeContext] == Translations.GetText("AnswerShortText")
                        ? "[space]"
                        : slideData.QA3tShort[localeContext];
                    ca4t = slideData.QA4tShort[localeContext] == Translations.GetText("AnswerShortText")
                        ? "[space]"
                        : slideData.QA4tShort[localeContext];
                    break;
            }

            // A feedback question passes its style name in place of "null" as the extra argument.
            if (!fbq)
                _courseLocale.QuestionBuilder.AddQuestionPoint(qText, qm.QPicPath, qm.QAudioPath,
                    "null", advance, 0, "null", false, fbq, slideData.NumAns, "null", GetIsHdCourse());
            else
                _courseLocale.QuestionBuilder.AddQuestionPoint(qText, qm.QPicPath, qm.QAudioPath,
                    "null", advance, 0, "null", false, fbq, slideData.NumAns, slideData.Style.ToString(),
                    GetIsHdCourse());

            // For the last answer only, a missing audio file forces manual advance with a count of
            // 1. For example with NumAns 3 and no file at QA3AudioPath, answers 1 and 2 keep the
            // slide's advance setting with count 0 and answer 3 gets true and 1. Answer 1 never
            // gets this override, and answers 5 and 6 pass false where the others pass
            // GetIsHdCourse.
            for (var i = 1; i <= slideData.NumAns; i++)
            {
                var tempManAdvance = advance;
                uint manAdvCount = 0;

                switch (i)
                {
                    case 1:
                        _courseLocale.QuestionBuilder.AddQuestionAnswer(a1t, ca1t,
                            slideData.GetCorrectAns(1), qm.QA1AudioPath, advance, qm.QA1PicPath, 0,
                            false, false, fbq, GetIsHdCourse());
                        break;
                    case 2:
                        if (i == slideData.NumAns && !File.Exists(qm.QA2AudioPath))
                        {
                            tempManAdvance = true;
                            manAdvCount = 1;
                        }

                        _courseLocale.QuestionBuilder.AddQuestionAnswer(a2t, ca2t,
                            slideData.GetCorrectAns(2), qm.QA2AudioPath, tempManAdvance, qm.QA2PicPath,
                            manAdvCount, false, false, fbq, GetIsHdCourse());
                        break;
                    case 3:
                        if (i == slideData.NumAns && !File.Exists(qm.QA3AudioPath))
                        {
                            tempManAdvance = true;
                            manAdvCount = 1;
                        }

                        _courseLocale.QuestionBuilder.AddQuestionAnswer(a3t, ca3t,
                            slideData.GetCorrectAns(3), qm.QA3AudioPath, tempManAdvance, qm.QA3PicPath,
                            manAdvCount, false, false, fbq, GetIsHdCourse());
                        break;
                    case 4:
                        if (i == slideData.NumAns && !File.Exists(qm.QA4AudioPath))
                        {
                            tempManAdvance = true;
                            manAdvCount = 1;
                        }

                        _courseLocale.QuestionBuilder.AddQuestionAnswer(a4t, ca4t,
                            slideData.GetCorrectAns(4), qm.QA4AudioPath, tempManAdvance, qm.QA4PicPath,
                            manAdvCount, false, false, fbq, GetIsHdCourse());

                        break;
                    case 5:
                        if (i == slideData.NumAns && !File.Exists(qm.QA5AudioPath))
                        {
                            tempManAdvance = true;
                            manAdvCount = 1;
                        }

                        _courseLocale.QuestionBuilder.AddQuestionAnswer(a5t, ca5t,
                            slideData.GetCorrectAns(5), qm.QA5AudioPath, tempManAdvance, qm.QA5PicPath,
                            manAdvCount, false, false, fbq, false);
                        break;
                    case 6:
                        if (i == slideData.NumAns && !File.Exists(qm.QA6AudioPath))
                        {
                            tempManAdvance = true;
                            manAdvCount = 1;
                        }

                        _courseLocale.QuestionBuilder.AddQuestionAnswer(a6t, ca6t,
                            slideData.GetCorrectAns(6), qm.QA6AudioPath, tempManAdvance, qm.QA6PicPath,
                            manAdvCount, false, false, fbq, false);
                        break;
                }
            }

            // Saved for the feedback slides that follow: they are matched by QSlideId, and FB2Cnt
            // decides whether Feedback also adds a feedback-question point. The group counters are
            // reset so the next point slide opens a new container.
            _qSlideId = slideData.QSlideId;
            _fb2Cnt = slideData.FB2Cnt;
            _tp = 1;
            _qsp = 1;
            _bkp = 1;
        }

        /// <summary>
        /// Returns the slide's own advance flag only when the course-wide flag is on; with the
        /// course flag off the result is always false.
        /// </summary>
        private bool GetAdvanceLocal(SlideData sd)
        {
            return !_advanceGlobal ? false : sd.Advance;
        }

        /// <summary>
        /// Chooses the question template name. For a question with a feedback question it scans
        /// every slide for an FBQuestion with the same QSlideId and decides from both styles; for
        /// example an RSNG question with a QC02v2 feedback question gives "C03", and a QC01v2
        /// question with a C01v2ppt feedback question gives "C04". Without a match it falls back to
        /// the question's own style: QC02v2 or QC02v2T give "C02v2", RSNG gives "C01v2", True/False
        /// and Yes/No give "C03", and anything else "C01v2".
        /// </summary>
        public string GetQTemplate(SlideData sd)
        {
            if (sd.FBQ)
            {
                foreach (Slide slide in _pp.ActivePresentation.Slides)
                {
                    if (slide.Tags["TYPE"] == "FBQuestion")
                    {
                        var fbqSlide = new SlideItem(slide);
                        if (sd.QSlideId == fbqSlide.QSlideId)
                        {
                            if (sd.Style == SlideStyle.RSNG || sd.Style == SlideStyle.C01v2ppt)
                            {
                                switch (fbqSlide.Style)
                                {
                                    case SlideStyle.QC01v2:
                                    case SlideStyle.C01v2ppt:
                                        return "C01v2";
                                    case SlideStyle.QC02v2:
                                    case SlideStyle.QC02v2T:
                                        return "C03";
                                    default:
                                        return "C01v2";
                                }
                            }
                            else
                            {
                                switch (fbqSlide.Style)
                                {
                                    case SlideStyle.C01v2ppt:
                                        return "C04";
                                    case SlideStyle.QC02v2:
                                    case SlideStyle.QC02v2T:
                                        return "C02v2";
                                    case SlideStyle.QC01v2:
                                    case SlideStyle.TrueFalse:
                                    case SlideStyle.YesNo:
                                        return "C01v2";
                                    default:
                                        return "C02v2";
                                }
                            }
                        }
                    }
                }
            }

            if (sd.Style == SlideStyle.QC02v2 || sd.Style == SlideStyle.QC02v2T)
                return "C02v2";
            if (sd.Style == SlideStyle.RSNG)
                return "C01v2";
            if (sd.Style == SlideStyle.TrueFalse)
                return "C03";
            if (sd.Style == SlideStyle.YesNo)
                return "C03";

            return "C01v2";
        }

        /// <summary>
        /// Appends one outlined block for a question slide: a header with an optional
        /// manual-advance note, the question image and text, and an answer section whose correct
        /// options get the highlighted class. Media is exported the same way as in Question.
        /// </summary>
        private void QuestionPDF(Slide slide, bool fbq, XElement htmlBody, char localeContext = 'A')
        {
            var slideData = new SlideItem(slide);

            //Declare the QM for media paths and export the relevant media
            var qm = new QuestionMedia();
            var contextPath = Path.Combine(_modulePath, "locale", _localeName);
            qm.ExportQuestionMedia(slide, _embed, _pptEx, slideData, localeContext, contextPath);

            string qText = slideData.Text[localeContext] == Translations.GetText("QuestionText") ||
                    slideData.Text[localeContext] == Translations.GetText("OldQuestionText")
                ? "[space]"
                : slideData.Text[localeContext];

            XElement questionDiv = new XElement("div", new XAttribute("class", "outlined-element"));
            //Add the tags here for slide label, and question label
            var qSlideText = Translations.GetText("QuestionSlide");
            XElement qSlideHeader = new XElement("h3", qSlideText, chooseDirection(qSlideText));
            var manAdvText = Translations.GetText("ExportSlideManualAdvance");
            XElement qManAdv = new XElement("p", manAdvText, chooseDirection(manAdvText));
            XElement qSectionHeader = new XElement("section", qSlideHeader);
            // The note is added when the slide itself is set to manual advance; the course-wide
            // flag is not consulted here.
            if (slideData.ManAdv)
            {
                qSectionHeader.Add(qManAdv);
            }

            XElement questionArticle = new XElement("article");
            // The image is added only when the path is non-blank and not the text "null".
            var useImage = !string.IsNullOrWhiteSpace(qm.QPicPath) &&
                           !qm.QPicPath.Equals("null", StringComparison.OrdinalIgnoreCase);
            if (useImage)
            {
                questionArticle.Add(
                    new XElement("img", new XAttribute("src", qm.QPicPath))
                );
            }

            var questionText = Translations.GetText("Question");
            questionArticle.Add(
                new XElement("div",
                    new XAttribute("class", "text-content"),
                    new XElement("h4", questionText, chooseDirection(questionText)),
                    new XElement("p", qText, chooseDirection(qText))
                )
            );

            questionDiv.Add(qSectionHeader, questionArticle);

            // Create a container for answer options.
            List<XElement> answers = new List<XElement>();
            // For yes/no and true/false slide styles, only two answers are present.
            if (slideData.Style == SlideStyle.YesNo)
            {
                // Yes/No and True/False options keep pictures and highlight the correct answer
                // whether or not the question is graded.
                var ca1t = slideData.QA1t['E'] == Translations.GetText("AnswerTextStandard")
                    ? "[space]"
                    : slideData.QA1t['E'];
                var ca2t = slideData.QA2t['E'] == Translations.GetText("AnswerTextStandard")
                    ? "[space]"
                    : slideData.QA2t['E'];

                answers.Add(CreateAnswerOption(qm.QA1PicPath, Translations.GetText("Answer") + " 1", ca1t,
                    slideData.GetCorrectAns(1)));
                answers.Add(CreateAnswerOption(qm.QA2PicPath, Translations.GetText("Answer") + " 2", ca2t,
                    slideData.GetCorrectAns(2)));
            }
            else if (slideData.Style == SlideStyle.TrueFalse)
            {
                var ca1t = slideData.QA1t['F'] == Translations.GetText("AnswerTextStandard")
                    ? "[space]"
                    : slideData.QA1t['F'];
                var ca2t = slideData.QA2t['F'] == Translations.GetText("AnswerTextStandard")
                    ? "[space]"
                    : slideData.QA2t['F'];
                answers.Add(CreateAnswerOption(qm.QA1PicPath, Translations.GetText("Answer") + " 1", ca1t,
                    slideData.GetCorrectAns(1)));
                answers.Add(CreateAnswerOption(qm.QA2PicPath, Translations.GetText("Answer") + " 2", ca2t,
                    slideData.GetCorrectAns(2)));
            }
            else if (slideData.Style == SlideStyle.RSNG)
            {
                // RSNG options come without pictures and read the 'B', 'C' or 'D' texts by answer
                // count; any other count adds no options.
                char originalContext = localeContext;
                if (slideData.NumAns == 4)
                {
                    localeContext = 'B';
                    var ca1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA1t[localeContext];
                    var ca2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA2t[localeContext];
                    var ca3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA3t[localeContext];
                    var ca4t = slideData.QA4t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA4t[localeContext];

                    // For graded questions only, correct answers are highlighted; placeholder
                    // answer text becomes an empty string here rather than "[space]".
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 1", ca1t,
                        slideData.GetCorrectAns(1) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 2", ca2t,
                        slideData.GetCorrectAns(2) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 3", ca3t,
                        slideData.GetCorrectAns(3) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 4", ca4t,
                        slideData.GetCorrectAns(4) && slideData.Graded));
                }
                else if (slideData.NumAns == 5)
                {
                    localeContext = 'C';
                    var ca1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA1t[localeContext];
                    var ca2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA2t[localeContext];
                    var ca3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA3t[localeContext];
                    var ca4t = slideData.QA4t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA4t[localeContext];
                    var ca5t = slideData.QA5t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA5t[localeContext];

                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 1", ca1t,
                        slideData.GetCorrectAns(1) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 2", ca2t,
                        slideData.GetCorrectAns(2) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 3", ca3t,
                        slideData.GetCorrectAns(3) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 4", ca4t,
                        slideData.GetCorrectAns(4) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 5", ca5t,
                        slideData.GetCorrectAns(5) && slideData.Graded));
                }
                else if (slideData.NumAns == 6)
                {
                    localeContext = 'D';
                    var ca1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA1t[localeContext];
                    var ca2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA2t[localeContext];
                    var ca3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA3t[localeContext];
                    var ca4t = slideData.QA4t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA4t[localeContext];
                    var ca5t = slideData.QA5t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA5t[localeContext];
                    var ca6t = slideData.QA6t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA6t[localeContext];

                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 1", ca1t,
                        slideData.GetCorrectAns(1) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 2", ca2t,
                        slideData.GetCorrectAns(2) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 3", ca3t,
                        slideData.GetCorrectAns(3) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 4", ca4t,
                        slideData.GetCorrectAns(4) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 5", ca5t,
                        slideData.GetCorrectAns(5) && slideData.Graded));
                    answers.Add(CreateAnswerOption(string.Empty, Translations.GetText("Answer") + " 6", ca6t,
                        slideData.GetCorrectAns(6) && slideData.Graded));
                }

                localeContext = originalContext;
            }
            else
            {
                // Other styles render 2, 3 or 4 options with their pictures; any other answer
                // count leaves the answer section empty.
                if (slideData.NumAns == 2)
                {
                    var ca1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA1t[localeContext];
                    var ca2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA2t[localeContext];
                    answers.Add(CreateAnswerOption(qm.QA1PicPath, Translations.GetText("Answer") + " 1", ca1t,
                        slideData.GetCorrectAns(1) && slideData.Graded));
                    answers.Add(CreateAnswerOption(qm.QA2PicPath, Translations.GetText("Answer") + " 2", ca2t,
                        slideData.GetCorrectAns(2) && slideData.Graded));
                }
                else if (slideData.NumAns == 3)
                {
                    var ca1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA1t[localeContext];
                    var ca2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA2t[localeContext];
                    var ca3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA3t[localeContext];
                    answers.Add(CreateAnswerOption(qm.QA1PicPath, Translations.GetText("Answer") + " 1", ca1t,
                        slideData.GetCorrectAns(1) && slideData.Graded));
                    answers.Add(CreateAnswerOption(qm.QA2PicPath, Translations.GetText("Answer") + " 2", ca2t,
                        slideData.GetCorrectAns(2) && slideData.Graded));
                    answers.Add(CreateAnswerOption(qm.QA3PicPath, Translations.GetText("Answer") + " 3", ca3t,
                        slideData.GetCorrectAns(3) && slideData.Graded));
                }
                else if (slideData.NumAns == 4)
                {
                    var ca1t = slideData.QA1t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA1t[localeContext];
                    var ca2t = slideData.QA2t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA2t[localeContext];
                    var ca3t = slideData.QA3t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA3t[localeContext];
                    var ca4t = slideData.QA4t[localeContext] == Translations.GetText("AnswerTextStandard")
                        ? string.Empty
                        : slideData.QA4t[localeContext];
                    answers.Add(CreateAnswerOption(qm.QA1PicPath, Translations.GetText("Answer") + " 1", ca1t,
                        slideData.GetCorrectAns(1) && slideData.Graded));
                    answers.Add(CreateAnswerOption(qm.QA2PicPath, Translations.GetText("Answer") + " 2", ca2t,
                        slideData.GetCorrectAns(2) && slideData.Graded));
                    answers.Add(CreateAnswerOption(qm.QA3PicPath, Translations.GetText("Answer") + " 3", ca3t,
                        slideData.GetCorrectAns(3) && slideData.Graded));
                    answers.Add(CreateAnswerOption(qm.QA4PicPath, Translations.GetText("Answer") + " 4", ca4t,
                        slideData.GetCorrectAns(4) && slideData.Graded));
                }
            }

            XElement answerSection = new XElement("section",
                new XAttribute("class", "answer-section"), answers);

            var ansText = Translations.GetText("Answer");
            questionDiv.Add(new XElement("h3", ansText, chooseDirection(ansText)), answerSection);

            htmlBody.Add(questionDiv);
        }

        /// <summary>
        /// Builds one answer box holding the label and answer text, with an image first when a path
        /// is given. isAnswer adds the highlighted class, which the stylesheet colours green.
        /// </summary>
        private XElement CreateAnswerOption(string imagePath, string paragraphText, string answerText, bool isAnswer)
        {
            if (string.IsNullOrEmpty(imagePath))
            {
                return new XElement("div",
                    new XAttribute("class", isAnswer ? "answer-option highlighted" : "answer-option"),
                    new XElement("p", paragraphText, chooseDirection(paragraphText)),
                    new XElement("p", answerText, chooseDirection(answerText))
                );
            }
            else
            {
                return new XElement("div",
                    new XAttribute("class", isAnswer ? "answer-option highlighted" : "answer-option"),
                    new XElement("img",
                        new XAttribute("src", imagePath),
                        new XAttribute("alt", answerText)
                    ),
                    new XElement("p", paragraphText, chooseDirection(paragraphText)),
                    new XElement("p", answerText, chooseDirection(answerText))
                );
            }
        }

        /// <summary>
        /// Appends one outlined block for a point slide: a header with audio duration and
        /// manual-advance notes, the slide image, and either the formatted slide text or a
        /// full-screen note.
        /// </summary>
        private void PointPDF(Slide slide, XElement htmlBody)
        {
            var slideData = new SlideItem(slide);

            var sm = new SlideMedia();

            sm.ExportSlideMedia(slide, _embed, _pptEx, slideData, _localeContext, "Point");

            // Placeholder or empty text becomes an empty string, so the text block is present but
            // blank.
            var pointText = slideData.Style == SlideStyle.TC00v0
                ? ""
                : slideData.Text[_localeContext] == Translations.GetText("SubtitleTextTip") ||
                  slideData.Text[_localeContext] == Translations.GetText("OldPointText") ||
                  slideData.Text[_localeContext] == Translations.GetText("OldSubtitleText") ||
                  slideData.Text[_localeContext] == Translations.GetText("PointSlideTextBoxHint")
                    ? string.Empty
                    : slideData.Text[_localeContext];

            // The text goes through RTF conversion with false as the second argument (Point passes
            // true) and is then parsed into XML by the small tag converter below.
            XElement formatedPointTextHtml = ConvertHtmlStringToXElement(RTFUtils.TryConvertRTFToMarkup(pointText, false, this));

            XElement pointDiv = new XElement("div", new XAttribute("class", "outlined-element"));
            XElement pointArticle = new XElement("article");
            //Add the tags here for slide label, and point label
            var pSlideText = Translations.GetText("PointSlide");
            XElement pSlideHeader = new XElement("h3", pSlideText, chooseDirection(pSlideText));
            var durationStr = Translations.GetText("Duration");
            var minutesStr = Translations.GetText("Minutes");
            var secondsStr = Translations.GetText("Seconds");
            var exportAudioStr = Translations.GetText("ExportSlideAudio");
            XElement pSectionHeader = new XElement("section", pSlideHeader);
            // Audio is described only when a path exists that does not start with "null". The
            // duration comes from FFprobe; for example 75.4 seconds reads as 1 minutes 15 seconds,
            // since only the Minutes and Seconds parts are shown.
            if (!string.IsNullOrWhiteSpace(sm.AudioSourcePath) &&
                !sm.AudioSourcePath.StartsWith("null"))
            {
                var dur = TimeSpan.FromSeconds(GetDurationFFmpeg(sm.AudioSourcePath));

                pSectionHeader.Add(new XElement("h4", exportAudioStr, chooseDirection(exportAudioStr)));
                pSectionHeader.Add(new XElement("div",
                    new XAttribute("class", "datetime-notification"),
                    new XElement("p",
                        durationStr + ": " + dur.Minutes + " " +
                        minutesStr + " " +
                        dur.Seconds + " " + 
                        secondsStr,
                        chooseDirection(exportAudioStr)))
                );
            }
            var manAdvText = Translations.GetText("ExportSlideManualAdvance");
            
            if (slideData.ManAdv) pSectionHeader.Add(new XElement("p", manAdvText, chooseDirection(manAdvText)));

            // Append the name of the slide's image. It will be embedded later.
            pointArticle.Add(
                new XElement("img", new XAttribute("src", sm.VisualSourcePath))
            );

            // Full-screen slides get a note in the header instead of the text block; the slide
            // image is added either way.
            if (slideData.FullScreen)
            {
                var fakeFullScreen = Translations.GetText("ExportSlideFullScreen");
                pSectionHeader.Add(new XElement("p", fakeFullScreen, chooseDirection(fakeFullScreen)));
            }
            else
            {
                var slideText = Translations.GetText("SlideText");
                pointArticle.Add(
                    new XElement("div",
                        new XAttribute("class", "text-content"),
                        new XElement("h4", slideText, chooseDirection(slideText)),
                        formatedPointTextHtml
                        )
                );
            }

            pointDiv.Add(pSectionHeader);
            pointDiv.Add(pointArticle);

            htmlBody.Add(pointDiv);
        }

        /// <summary>
        /// Same layout as PointPDF under the remediation heading, used for both feedback slide
        /// types; unlike Feedback it does not compare QSlideId, so every feedback slide is
        /// rendered.
        /// </summary>
        private void FeedbackPDF(Slide slide, XElement htmlBody)
        {
            var slideData = new SlideItem(slide);

            var sm = new SlideMedia();

            sm.ExportSlideMedia(slide, _embed, _pptEx, slideData, _localeContext, "Point");
            var advance = GetAdvanceLocal(slideData);

            string pointText = slideData.Text[_localeContext] == Translations.GetText("SubtitleTextTip") ||
                               slideData.Text[_localeContext] == Translations.GetText("OldPointText") ||
                               slideData.Text[_localeContext] == Translations.GetText("PointSlideTextBoxHint")
                ? string.Empty
                : slideData.Text[_localeContext];

            XElement formatedPointTextHtml = ConvertHtmlStringToXElement(RTFUtils.TryConvertRTFToMarkup(pointText, false, this));

            XElement pointDiv = new XElement("div", new XAttribute("class", "outlined-element"));
            XElement pointArticle = new XElement("article");
            //Add the tags here for slide label, and point label
            var rSlideText = Translations.GetText("RemediationSlide");
            XElement pSlideHeader = new XElement("h3", rSlideText, chooseDirection(rSlideText));
            var durationStr = Translations.GetText("Duration");
            var minutesStr = Translations.GetText("Minutes");
            var secondsStr = Translations.GetText("Seconds");
            var exportAudioStr = Translations.GetText("ExportSlideAudio");
            var manAdvText = Translations.GetText("ExportSlideManualAdvance");
            XElement pSectionHeader = new XElement("section", pSlideHeader);
            if (!string.IsNullOrWhiteSpace(sm.AudioSourcePath) &&
                !sm.AudioSourcePath.StartsWith("null"))
            {
                var dur = TimeSpan.FromSeconds(GetDurationFFmpeg(sm.AudioSourcePath));

                pSectionHeader.Add(new XElement("h4", exportAudioStr, chooseDirection(exportAudioStr)));
                pSectionHeader.Add(new XElement("div",
                    new XAttribute("class", "datetime-notification"),
                    new XElement("p",
                        durationStr + ": " + dur.Minutes + " " +
                        minutesStr + " " +
                        dur.Seconds + " " +
                        secondsStr,
                        chooseDirection(exportAudioStr)))
                );
            }

            if (slideData.ManAdv) pSectionHeader.Add(new XElement("p", manAdvText, chooseDirection(manAdvText)));

            // Append the name of the slide's image. It will be embedded later.
            pointArticle.Add(
                new XElement("img", new XAttribute("src", sm.VisualSourcePath))
            );

            var slideText = Translations.GetText("SlideText");
            if (slideData.FullScreen)
            {
                var fakeFullScreen = Translations.GetText("ExportSlideFullScreen");
                pSectionHeader.Add(new XElement("p", fakeFullScreen, chooseDirection(fakeFullScreen)));
            }
            else
            {
                pointArticle.Add(
                    new XElement("div",
                        new XAttribute("class", "text-content"),
                        new XElement("h4", slideText, chooseDirection(slideText)),
                        formatedPointTextHtml)
                );
            }

            pointDiv.Add(pSectionHeader);
            pointDiv.Add(pointArticle);

            htmlBody.Add(pointDiv);
        }

        /// <summary>
        /// Appends one outlined block for a game slide: an audio note when an audio path other than
        /// "null" exists, the delay when it is positive, the slide image, the question text and the
        /// expected answer.
        /// </summary>
        private void GamePDF(Slide slide, XElement htmlBody)
        {
            var slideData = new SlideItem(slide);
            var sm = new SlideMedia();
            sm.ExportSlideMedia(slide, _embed, _pptEx, slideData, _localeContext, "Game");
            var qText = slideData.Text[_localeContext] == Translations.GetText("GameQuestionTip")
                ? "[space]"
                : slideData.Text[_localeContext];

            XElement gameDiv = new XElement("div", new XAttribute("class", "outlined-element"));
            XElement gameArticle = new XElement("article");
            //Add the tags here for slide label, and game label
            var gShowText = Translations.GetText("GameShow") + " " + Translations.GetText("Slide");
            XElement gSlideHeader = new XElement("h3", gShowText, chooseDirection(gShowText));
            var exportAudioStr = Translations.GetText("ExportSlideAudio");
            var delayStr = Translations.GetText("Delay");
            XElement gSectionHeader = new XElement("section", gSlideHeader);
            if (!string.IsNullOrWhiteSpace(sm.AudioSourcePath) && sm.AudioSourcePath != "null")
                gSectionHeader.Add(new XElement("p", exportAudioStr, chooseDirection(exportAudioStr)));

            if (slideData.Delay > 0)
                gSectionHeader.Add(new XElement("p", delayStr + " - " + slideData.Delay,
                    chooseDirection(delayStr)));

            gameArticle.Add(
                new XElement("img", new XAttribute("src", sm.VisualSourcePath))
            );

            var ansText = Translations.GetText("Answer");
            gameArticle.Add(
                new XElement("div",
                new XAttribute("class", "text-content"),
                new XElement("p", qText, chooseDirection(qText)),
                new XElement("p", ansText + " - " + slideData.GameAns, chooseDirection(ansText))
                )
            );

            gameDiv.Add(gSectionHeader);
            gameDiv.Add(gameArticle);
            htmlBody.Add(gameDiv);
        }

        /// <summary>
        /// Appends one outlined block for a video slide: the duration and a mid-point still of the
        /// first movie shape, then each subtitle prefixed with its time in whole seconds.
        /// </summary>
        private void VideoPDF(Slide slide, XElement htmlBody)
        {
            var slideData = new SlideModel(slide, "null"); // create a slideData from the slide, video exclusive
            var sm = new SlideMedia();
            var mediaPath = sm.VisualSourcePath;
            XElement videoDiv = new XElement("div", new XAttribute("class", "outlined-element"));
            XElement videoArticle = new XElement("article");
            //Add the tags here for slide label
            var vSlideText = Translations.GetText("VideoSlide");
            XElement vSlideHeader = new XElement("h3", vSlideText, chooseDirection(vSlideText));
            XElement vSectionHeader = new XElement("section", vSlideHeader);
            XElement contentDiv = new XElement("div", new XAttribute("class", "text-content"));
            contentDiv.Add(new XElement("p", Translations.GetText("ClosedCaptionsColon"), chooseDirection(Translations.GetText("ClosedCaptionsColon"))));
            // Find the video shape on the slide
            Shape videoShape = null;
            foreach (Shape shape in slide.Shapes)
            {
                // Only the first movie shape is used; later movie shapes on the slide are not
                // rendered.
                if (shape.Type == MsoShapeType.msoMedia && shape.MediaType == PpMediaType.ppMediaTypeMovie)
                {
                    videoShape = shape;
                    break;
                }

            }
            var ffmpegPath = Paths.FFmpeg;
            if (videoShape != null && !string.IsNullOrEmpty(ffmpegPath))
            {
                var durationStr = Translations.GetText("Duration");
                var minutesStr = Translations.GetText("Minutes");
                var secondsStr = Translations.GetText("Seconds");
                // Export the video to a temporary file
                var exportedVideoPath = sm.VideoExport(slide, _pptEx, _localeContext, videoShape, true, _webVideo);
                var duration = GetVideoDuration(ffmpegPath, exportedVideoPath);
                // The still is taken halfway through; for example a duration of 2:18.5 gives 69.25
                // seconds, which ExtractFrame truncates to 00:01:09.
                double midPoint = duration.TotalSeconds / 2;
                vSectionHeader.Add(new XElement("div",
                    new XAttribute("class", "datetime-notification"),
                    new XElement("p",
                        durationStr + ": " + duration.Minutes + " " +
                        minutesStr + " " +
                        duration.Seconds + " " +
                        secondsStr,
                        chooseDirection(vSlideText)))
                        );

                // Stills are numbered in order within one script build, so each video slide gets
                // its own file in the stills folder.
                var imgPath = Path.Combine(Paths.TempMediaFolder, "stills", (_stillImageCount++) + ".png");
                ExtractFrame(ffmpegPath, exportedVideoPath, imgPath, midPoint);

                // Add the snapshot to HTML export
                if (File.Exists(imgPath))
                {
                    videoArticle.Add(
                        new XElement("img", new XAttribute("src", imgPath))
                    );
                }
            }

            foreach (var subItem in slideData.Subtitles[_localeContext])
            {
                var subClean = subItem.Text == Translations.GetText("SubtitleTextTip") ||
                               subItem.Text == Translations.GetText("PointSlideTextBoxHint")
                    ? "[space]"
                    : subItem.Text;
                //appends a seconds number depending on the frames to help the accesibility 
                int num = subItem.Frames / 60;
                string numStr = num.ToString(CultureInfo.InvariantCulture);
                string combinedText = numStr + " " + Translations.GetText("Sec") + " : " + subClean;
                contentDiv.Add(new XElement("p", combinedText, chooseDirection(combinedText)));
            }

            videoArticle.Add(contentDiv);

            videoDiv.Add(vSectionHeader);
            videoDiv.Add(videoArticle);

            htmlBody.Add(videoDiv);
        }

        /// <summary>
        /// Returns dir="rtl" when the text contains Arabic characters, otherwise dir="ltr"; every
        /// text element in the script carries this attribute.
        /// </summary>
        private XAttribute chooseDirection(string text)
        {
            // Default to LTR
            string dirValue = "ltr";
            if (ArabicUtil.ContainsArabic(text))
            {
                dirValue = "rtl";
            }
            return new XAttribute("dir", dirValue);
        }

        // Uses FFprobe to get the audio stream duration.
        private static double GetDurationFFmpeg(string filePath)
        {
            // Asks FFprobe for the duration of the first audio stream only, printed as a bare
            // number with no key or wrapper, and waits for it to exit.
            var psi = new ProcessStartInfo();
            psi.FileName = Paths.FFprobe;
            psi.Arguments =
                $"-v error -select_streams a:0 -show_entries stream=duration -of default=noprint_wrappers=1:nokey=1 \"{filePath}\"";
            psi.RedirectStandardOutput = true;
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;

            using (var process = Process.Start(psi))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // The output is parsed with the invariant culture, so a value such as "12.345000"
                // followed by a newline reads as 12.345 whatever the thread culture.
                return double.Parse(output, CultureInfo.InvariantCulture);
            }
        }


        /// <summary>
        /// Runs FFmpeg with only an input file, which prints the input details to standard error,
        /// and reads the first line containing "Duration: ".
        /// </summary>
        public TimeSpan GetVideoDuration(string ffmpegPath, string videoPath)
        {
            // Run FFmpeg to get duration
            Process process = Process.Start(new ProcessStartInfo(
                ffmpegPath, $"-i \"{videoPath}\"")
            {
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true,
            });

            process.WaitForExit();

            string keyword = "Duration: ";
            string durationLine = string.Empty;

            // Find line containing duration
            while (!process.StandardError.EndOfStream)
            {
                string line = process.StandardError.ReadLine();
                if (line.Contains(keyword))
                {
                    durationLine = line;
                    break;
                }
            }

            // Extract the time part: 00:02:18.50
            string timePart = durationLine.Split(',')[0].Split(new[] { keyword }, StringSplitOptions.None)[1].Trim();
            return TimeSpan.Parse(timePart);
        }


        /// <summary>
        /// Writes one frame of the video at the given second to imagePath, creating the folder
        /// first. -ss is placed before -i so FFmpeg seeks in the input, -frames:v 1 keeps a single
        /// frame and -y overwrites an existing file.
        /// </summary>
        public void ExtractFrame(string ffmpegPath, string videoPath, string imagePath, double timestamp)
        {
           
            var dir = Path.GetDirectoryName(imagePath);
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            // Fractions are dropped by the hh:mm:ss format, so 69.25 seconds becomes "00:01:09".
            string formattedTime = TimeSpan.FromSeconds(timestamp).ToString(@"hh\:mm\:ss");

            string arguments = $"-ss {formattedTime} -i \"{videoPath}\" -frames:v 1 \"{imagePath}\" -y";
            Process process = new Process()
            {
                StartInfo = new ProcessStartInfo(ffmpegPath, arguments)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                }
            };
            process.Start();
            process.WaitForExit();
        }

    /// <summary>
    /// Turns the limited markup produced by RTF conversion into XML under one p element carrying a
    /// text direction. Only strong, em, u, ul, ol, li, p, br and a are recognised; other tags stay
    /// as literal text. For example "a &lt;strong&gt;b&lt;/strong&gt; c" gives the text "a ", a
    /// strong element holding "b", and the text " c".
    /// </summary>
    public XElement ConvertHtmlStringToXElement(string input)
        {
            // Create an XML paragraph element to hold the RTL attribute and later converted child nodes.
            XElement pElement = new XElement("p", chooseDirection(input));

            // Group 1 marks a closing slash, group 2 is the tag name and group 4 the href value.
            // An href is captured only when it directly follows the tag name in quotes.
            Regex tagRegex = new Regex(@"<(/?)(strong|em|u|ul|ol|li|p|br|a)(\s+href=[""'](.*?)[""'])?>",
                RegexOptions.IgnoreCase);

            // The current container where new elements will be appended.
            // Initially, it's the <p> element.
            XElement current = pElement;
            // Running offset just past the previous matched tag; text between matches is added as
            // XText, which is escaped when the XML is serialized.
            int lastIndex = 0;

            foreach (Match match in tagRegex.Matches(input))
            {
                // If there is text between tags, add it as an XText node.
                if (match.Index > lastIndex)
                {
                    string textBetween = input.Substring(lastIndex, match.Index - lastIndex);
                    current.Add(new XText(textBetween));
                }

                string tagName = match.Groups[2].Value.ToLower();
                bool isClosing = match.Groups[1].Value == "/";
                // For links, get the href attribute value if available.
                string href = match.Groups[4].Success ? match.Groups[4].Value : null;

                // A closing tag moves up only when it matches the current element's name, so stray
                // or misnested closing tags are ignored and the text keeps going into the current
                // element.
                if (isClosing)
                {
                    // Move back to the parent element when we encounter a closing tag.
                    if (current.Parent != null && current.Name.LocalName == tagName)
                    {
                        current = current.Parent;
                    }
                }
                else
                {
                    // Create a new XElement for the tag.
                    XElement newElement;
                    if (tagName == "a" && !string.IsNullOrEmpty(href))
                    {
                        newElement = new XElement(tagName, new XAttribute("href", href));
                    }
                    else
                    {
                        newElement = new XElement(tagName);
                    }

                    // Append the new element to the current container.
                    current.Add(newElement);
                    // Descend into the new element so that subsequent content is added inside it.
                    // A line break is void and holds no content.
                    if (tagName != "br")
                        current = newElement;
                }

                // Update lastIndex to the end of the matched tag.
                lastIndex = match.Index + match.Length;
            }

            // Add any remaining text after the last tag.
            if (lastIndex < input.Length)
            {
                current.Add(new XText(input.Substring(lastIndex)));
            }

            return pElement;
        }

        /// <summary>
        /// Closes the open presentation whose full path equals fullPath, ignoring case, and
        /// releases COM references to the presentations it passes over. Does nothing when the
        /// application is null, and any error from PowerPoint is ignored.
        /// </summary>
        public void CloseTempPresentation(Application pptApp, string fullPath)
        {
            if (pptApp == null) return;

            Presentation targetPresentation = null;
            try
            {
                // Iterate through the open presentations in the PowerPoint instance.
                foreach (Presentation p in pptApp.Presentations)
                {
                    if (string.Equals(p.FullName, fullPath, StringComparison.OrdinalIgnoreCase))
                    {
                        targetPresentation = p;
                        break; // Found our target file.
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(p);
                }

                if (targetPresentation != null)
                {
                    // The target is closed and its COM reference fully released before the caller
                    // deletes the file, so PowerPoint should no longer hold it open.
                    targetPresentation.Close();
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(targetPresentation);
                }

                // Force garbage collection to clean up COM references.
                GC.Collect();
                // The forced collection and waiting for finalizers let pending COM wrappers
                // release their references before the caller deletes the file.
                GC.WaitForPendingFinalizers();
            }
            catch
            {
                // Swallow exceptions since we can't do much if PowerPoint is busy.
            }
        }
    }
}
