using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Alchemy.Logging;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.Builder;
using SeltaBex.Compatibility;
using SeltaBex.Constants;
using SeltaBex.CourseControl;
using SeltaBex.Import;
using SeltaBex.SlideControl;
using SeltaBex.UI;
using SeltaBex.Update;

namespace SeltaBex
{
    /// <summary>
    /// Owns the add-in's engine parts for one PowerPoint application and hands them and their
    /// property panels to the UI.
    /// </summary>
    public class Creator
    {
        private readonly SlideEvents _sEvents;

        private readonly SlideOrder _sOrder;

        private ISlideMedia _smedia;

        private readonly SlideSpawn _sspawn;

        private readonly CourseBuilder _cBuilder;

        private readonly ShapeWarnings _sWarnings;

        private readonly CultureInfo _uIlocale;

        private ViewControl _view;

        private readonly Update.Updates _updates;

        private readonly Application _pp;

        /// <summary>
        /// True until the first slide show of this session. While it is true, closing the last
        /// presentation runs any deferred update. It is never set back to true.
        /// </summary>
        private bool _update;

        public SlideEvents Sevents => _sEvents;

        public SlideOrder SOrder => _sOrder;

        public ISlideMedia Smedia => _smedia;

        public SlideSpawn Sspawn => _sspawn;

        public CourseBuilder CBuilder => _cBuilder;

        public UpdateWindow UpdateWindow => View.UpdateWindow;

        /// <summary>
        /// The update windows and the shape-warning form, made the first time one of them is
        /// needed: when the update window is asked for, when a build starts (its shape warnings
        /// come during the build) and before a deferred update runs.
        /// </summary>
        private ViewControl View => _view ?? (_view = new ViewControl(_cBuilder, _sWarnings, _updates, _uIlocale));

        public bool ShowUpdateSettings => _updates.ShowSettings;

        public event SlideEvents.DurationChangedEventHandler DurationChangedEvent;

        /// <summary>
        /// Builds the engine for the PowerPoint it is handed, in the UI culture of the thread:
        /// slide watching, slide order repairs, media, slide insertion, the course builder and
        /// importer, and updates; their windows are made when first needed (View). Start sets it
        /// going.
        /// </summary>
        public Creator(Application pp)
        {
            _pp = pp;
            _update = true;
            // Every unhandled exception in the add-in's domain is logged as critical. The handler
            // only logs; it does not stop the exception.
            AppDomain.CurrentDomain.UnhandledException += OnDomainUnhandledEx;

            // Read once, so later changes to the thread's UI culture do not reach the parts made
            // here.
            var uIlocale = _uIlocale = Thread.CurrentThread.CurrentUICulture;
            var creVer = Assembly.GetExecutingAssembly().GetName().Version;
            CompatibilityManager.Initialize(creVer);

            var dialog = new DialogDisplay(uIlocale, pp);
            _sEvents = new SlideEvents(pp, uIlocale);
            _sOrder = new SlideOrder(pp, _sEvents, dialog);
            _smedia = new SlideControl.SlideMedia(pp, dialog, _sEvents);
            // powerPointApp is static, so it is set before the instance is made and is shared by
            // every SlideSpawn.
            SlideSpawn.powerPointApp = pp;
            _sspawn = new SlideSpawn(_sEvents);

            _sWarnings = new ShapeWarnings(uIlocale);
            _cBuilder = new CourseBuilder(pp, _sWarnings, _sEvents, uIlocale, dialog, true, pp.Version, creVer.ToString());
            // CourseImporter is static, so the last Creator made supplies the importer for the
            // whole process.
            CourseImporterInstance.CourseImporter = new CourseImporter(pp, dialog, _sspawn, _smedia);

            _updates = new Update.Updates(creVer.ToString(), dialog);
            // The discard only forces View's getter. After the first build the view control
            // exists, and later builds reuse it.
            _cBuilder.BuildStarted += (sender, e) => _ = View;
        }

        /// <summary>
        /// Follows PowerPoint's windows, slide shows and closing presentations, passes on the
        /// course duration, and starts watching the slides.
        /// </summary>
        public void Start()
        {
            _sOrder.DurationChangedEvent += DurationChanged;
            _pp.WindowActivate += PP_WindowActivate;
            _pp.WindowDeactivate += PP_WindowDeactivate;
            _pp.PresentationClose += PresentationClose;
            _pp.SlideShowBegin += PP_SlideShowBegin;
            // Shapes, audio and video added while editing get the shape-warning test (it checks only
            // the selected slide); the first warning makes the view control that shows them.
            SlideEvents.ShapeAddedEventHandler warn = (slide, shapes) => _sWarnings.ShapeWarningTest(slide, false);
            _sEvents.ShapeAddedEvent += warn;
            _sEvents.AudioAddedEvent += warn;
            _sEvents.VideoAddedEvent += warn;
            _sWarnings.ShowWarning += ShowFirstShapeWarning;
            // The same fresh start runs on every window activation, and deactivation stops it.
            // Slides are therefore watched only while a PowerPoint window is active.
            _sEvents.Start(SlideEvents.BuildCacheContext.fresh);
        }

        /// <summary>
        /// Acts only while no view control exists: the call to View makes it and shows this
        /// message. Once _view is set, every later warning returns here at once.
        /// </summary>
        private void ShowFirstShapeWarning(string message)
        {
            if (_view != null)
                return;
            try
            {
                View.ShowShapeWarning(message);
            }
            // Without WPF (Mono) the view control cannot be made: the warning goes to the log.
            catch (TypeLoadException e)
            {
                Logger.Log(e, GetType());
            }
        }

        private void DurationChanged(object sender, DurationChangedEventArgs e)
        {
            // Passes on SlideOrder as the sender, not this Creator.
            DurationChangedEvent?.Invoke(sender, e);
        }

        private void PP_WindowDeactivate(Presentation pres, DocumentWindow wn)
        {
            _sEvents.Stop();
        }

        private void PP_WindowActivate(Presentation pres, DocumentWindow wn)
        {
            _sEvents.Start(SlideEvents.BuildCacheContext.fresh);
        }

        public CourseSettings GetCourseSettings(Presentation pres, CourseData cData, SlideViewModel svm, char localeContext)
        {
            return new CourseSettings(pres, cData, svm, localeContext);
        }

        public SlideProperties GetSlideProperties(CourseData courseData, SlideViewModel svm, char localeContext = 'A')
        {
            // The four panels go into the grid in this order, and all of them share _smedia.
            return new SlideProperties
            {
                SlidePropsGrid =
                {
                    Children =
                    {
                        GetPointProperties(courseData, svm, localeContext),
                        GetVideoProperties(svm, localeContext),
                        GetQuestionProperties(courseData, svm, localeContext),
                        GetGameProperties(svm, localeContext)
                    }
                }
            };
        }

        private VideoProperties GetVideoProperties(SlideViewModel svm, char localeContext = 'A')
        {
            return new VideoProperties(svm, _smedia, localeContext);
        }

        private PointProperties GetPointProperties(CourseData courseData, SlideViewModel svm, char localeContext = 'A')
        {
            return new PointProperties(courseData, svm, _smedia, localeContext);
        }

        private QuestionProperties GetQuestionProperties(CourseData courseData, SlideViewModel svm,
            char localeContext = 'A')
        {
            return new QuestionProperties(courseData, svm, _smedia, localeContext);
        }

        private GameProperties GetGameProperties(SlideViewModel svm, char localeContext = 'A')
        {
            return new GameProperties(svm, _smedia, localeContext);
        }

        private void OnDomainUnhandledEx(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject != null)
                Logger.Log((Exception)e.ExceptionObject, GetType(), LoggingLevel.Critical);
            else
                Logger.Log("Unknown exception thrown.", GetType());
        }

        private void PresentationClose(Presentation pres)
        {
            // Count == 1 is taken to mean the last presentation is closing. No update runs if a
            // slide show began this session.
            if (_pp.Presentations.Count == 1 && _update)
            {
                SignInWindow.Instance.CleanUpWebViewProcess();
                // The view control is made before the deferred update because it holds the update
                // windows.
                _ = View;
                _updates.GetDeferedUpdate();
            }
        }

        private void PP_SlideShowBegin(SlideShowWindow arg)
        {
            // Blocks deferred updates on close for the rest of this Creator's life.
            _update = false;
        }
    }
}
