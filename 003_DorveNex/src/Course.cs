/*
 * Coordinates building a course. A Course holds course-wide settings and shared Audio, Video and
 * Image exporters, plus one Locale per AddLocale call. Each Locale creates content builders on
 * demand and hands them the shared exporters. The constructor creates the module folders and
 * starts the log if none is open. WriteCourse writes the locales in order and then the course
 * config, whose question count comes from the last locale written with a QuestionBuilder. Only the
 * first locale added gets a SequencerBuilder.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Alchemy.Logging;

namespace DorveNex
{
    public class Course
    {
        #region VariableDeclarations

        // Course media creator objects
        public Video Video { get; set; }
        public Image Image { get; set; }
        public Audio Audio { get; set; }

        // Course level variables
        private readonly string _courseCode;
        private readonly string _courseName;
        private readonly List<string> _localesList;
        /// <summary>
        /// The literal "null" means no default yet; the first AddLocale call then fills it in.
        /// </summary>
        private string _defaultLocale;
        private readonly string _level;
        private readonly string _version;
        private readonly string _courseJpg;
        /// <summary>
        /// Set by WriteLocale from QuestionBuilder.Qnum and stays 0 when no locale has questions.
        /// </summary>
        private uint _qNum;

        // locale-specific variables
        public List<Locale> Locales;

        private readonly string _sourceAuthor;
        private readonly string _sourceCode;
        private readonly string _sourceLocale;
        private readonly string _sourceName;
        private readonly string _sourceVersion;
        private readonly bool _isHdCourse;

        private readonly string _modulePath;

        private readonly int _duration;
        /// <summary>
        /// Counts AddLocale calls. WriteCourse loops up to it, and Locale's constructor checks it
        /// to choose the first locale.
        /// </summary>
        private int _localeCount;

        #endregion

        #region PublicVariables

        public bool IsVideoPresent { get; set; }
        public bool IsWebVideoPresent { get; set; }

        public bool ManualAdvance { get; set; }

        #endregion

        #region ConstructorDeclarations

        /// <summary>
        /// Besides storing settings, this creates the main folder tree through FolderMaker.MakeMain
        /// and may initialize the shared Logger. defaultLocale "null" defers the choice to the
        /// first locale added.
        /// </summary>
        public Course(string courseCode, string courseName, string modulePath, int duration, string defaultLocale = "null",
            string level = "1", string version = "1", string courseJpg = "null", string sourceAuthor = "",
            string sourceCode = "", string sourceLocale = null, string sourceName = "", string sourceVersion = "",
            bool manualAdvance = false, bool isHdCourse = false)
        {
            _localeCount = 0;
            Audio = new Audio(courseCode);
            Video = new Video(defaultLocale);
            Image = new Image(defaultLocale);
            _duration = duration;

            _courseCode = courseCode;
            _modulePath = modulePath;
            _defaultLocale = defaultLocale;
            _level = level;
            _version = version;
            _courseJpg = courseJpg;
            _courseName = courseName;

            _sourceAuthor = sourceAuthor;
            _sourceCode = sourceCode;
            _sourceLocale = sourceLocale;
            _sourceName = sourceName;
            _sourceVersion = sourceVersion;

            _isHdCourse = isHdCourse;

            ManualAdvance = manualAdvance;

            FolderMaker.MakeMain(modulePath);

            var assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
            // The log is started only when no file location is set yet, so later Course instances
            // in the same process keep logging to the first file.
            if (Logger.FileLocation == string.Empty)
                Logger.Initialize(Path.Combine(modulePath, "documents", "ToolsLog.txt"), LoggingFilterLevel.Debug, "<LOGGING_KEY>", assemblyVersion.ToString());

            _localesList = new List<string>();
            Locales = new List<Locale>();
        }

        #endregion

        #region Functions

        /// <summary>
        /// The count is raised before the Locale is constructed because that constructor checks it.
        /// The first call sees 1 and gets a SequencerBuilder; the second sees 2 and gets none. Also
        /// creates the locale's folders.
        /// </summary>
        public void AddLocale(string locale, string courseName, string version, string audience, string description, int duration, List<string> comps)
        {
            _localeCount += 1;
            // Only the first call can set the default, and only when none was given to the
            // constructor.
            if (_defaultLocale == "null")
                _defaultLocale = _localeCount == 1 ? locale : _defaultLocale;
            _localesList.Add(locale);
            Locales.Add(new Locale(locale, courseName, audience, description, this, duration, comps));

            FolderMaker.MakeLocale(_modulePath, locale);
        }

        /// <summary>
        /// Order matters: WriteLocale sets _qNum, which the config written last depends on.
        /// </summary>
        public void WriteCourse()
        {
            for (var l = 0; l < _localeCount; l++)
                Locales[l].WriteLocale();
            WriteCourseConfig();
        }

        /// <summary>
        /// Builds a CourseConfigBuilder from the accumulated state without keeping the instance, so
        /// IsVideoPresent, IsWebVideoPresent and ManualAdvance must be set before this call.
        /// </summary>
        public void WriteCourseConfig()
        {
            new CourseConfigBuilder(_courseName, _level, _localesList, _defaultLocale, _modulePath, _courseCode, _version, _qNum, _courseJpg, _duration, Image,
                _sourceAuthor, _sourceCode, _sourceLocale, _sourceName, _sourceVersion, IsVideoPresent, IsWebVideoPresent, ManualAdvance, _isHdCourse);
        }

        #endregion

        /// <summary>
        /// Per-locale container of content builders, nested so it can read the owning Course's
        /// private fields through _c.
        /// </summary>
        public class Locale
        {
            public delegate void Bk(string modulePath, string courseCode, string locale, Audio audio = null,
                Image image = null, Video video = null, SequencerBuilder sequencer = null);

            public BookendBuilder BookendBuilder;
            public GameBuilder GameBuilder;
            public QuestionBuilder QuestionBuilder;
            public QuestionScenariosBuilder QScenarioBuilder;
            public ToolBuilder ToolBuilder;
            private readonly Course _c;
            private readonly string _locale;

            /// <summary>
            /// Non-null only for the first locale added; null is passed to every builder of other
            /// locales.
            /// </summary>
            private SequencerBuilder _sequencerBuilder;
            private LocaleConfigBuilder _lConfigBuilder;

            public Locale(string locale, string courseName, string audience, string description, Course c, int duration, List<string> comps = null)
            {
                _locale = locale;
                _c = c;
                _lConfigBuilder = new LocaleConfigBuilder(c._courseCode, courseName, audience, description, c._modulePath, locale, duration, comps);
                if (c._localeCount == 1)
                    _sequencerBuilder = new SequencerBuilder(c._modulePath, c._courseCode, c._courseName);
            }

            /// <summary>
            /// Each Add method replaces any builder made earlier for this locale, discarding what
            /// it had accumulated.
            /// </summary>
            public void AddGames(string template = "1v2", bool procAudio = true, bool procJpegs = true,
                string procType = "creator", string aProcLevel = "Process")
            {
                GameBuilder = new GameBuilder(_c._modulePath, _c._courseCode, _locale, template, _c.Audio, _c.Image,
                    _sequencerBuilder, procAudio, procJpegs, procType, aProcLevel);
            }

            public void AddTools(bool procAudio = true, bool procJpegs = true, bool procVideo = true,
                string procType = "creator", string vProcLevel = "Process", string aProcLevel = "Process")
            {
                ToolBuilder = new ToolBuilder(_c._modulePath, _c._courseCode, _locale, _c.Audio, _c.Image, _c.Video,
                    _sequencerBuilder, procAudio, procJpegs, procVideo, procType, vProcLevel, aProcLevel);
            }

            public void AddBookends(bool procAudio = true, bool procJpegs = true, bool procVideo = true,
                string procType = "creator", string vProcLevel = "Process", string aProcLevel = "Process")
            {
                BookendBuilder = new BookendBuilder(_c._modulePath, _c._courseCode, _locale, _c.Audio, _c.Image, _c.Video, _sequencerBuilder, procAudio, procJpegs, procVideo, procType, vProcLevel, aProcLevel);
            }

            public void AddQuestions(bool procAudio = true, bool procJpegs = true, bool procVideo = true,
                string procType = "creator", string vProcLevel = "Process", string aProcLevel = "Process")
            {
                QuestionBuilder = new QuestionBuilder(_c._modulePath, _c._courseCode, _locale, _c.Audio, _c.Image, _c.Video, _sequencerBuilder, procAudio, procJpegs, procVideo, procType, aProcLevel);
            }
            public void AddQscenarios(bool procAudio = true, bool procJpegs = true, bool procVideo = true, string procType = "creator", string vProcLevel = "Process", string aProcLevel = "Process")
            {
                QScenarioBuilder = new QuestionScenariosBuilder(_c._modulePath, _c._courseCode, _locale, _c.Audio, _c.Image, _c.Video, _sequencerBuilder, procAudio, procJpegs, procVideo, procType, vProcLevel, aProcLevel);
            }

            /// <summary>
            /// Forwards a part boundary to the sequencer and to the tool, question and scenario
            /// builders created so far; GameBuilder and BookendBuilder are not notified.
            /// </summary>
            public void AddPart()
            {
                if (_sequencerBuilder != null) _sequencerBuilder.AddPart();
                if (ToolBuilder != null) ToolBuilder.AddPart();
                if (QuestionBuilder != null) QuestionBuilder.AddPart();
                if (QScenarioBuilder != null) QScenarioBuilder.AddPart();
            }

            /// <summary>
            /// Writes each builder that exists, then the locale config. Because _lConfigBuilder is
            /// set to null afterwards, this can run only once per Locale.
            /// </summary>
            public void WriteLocale()
            {
                if (ToolBuilder != null) ToolBuilder.Write();
                if (QuestionBuilder != null)
                {
                    QuestionBuilder.Write();
                    // Each locale with questions overwrites the course count, so the last one
                    // written wins.
                    _c._qNum = QuestionBuilder.Qnum;
                }
                if (QScenarioBuilder != null) QScenarioBuilder.Write();
                if (GameBuilder != null) GameBuilder.Write();
                if (BookendBuilder != null) BookendBuilder.Write();
                if (_sequencerBuilder != null) _sequencerBuilder.Write();
                _lConfigBuilder.Write();

                // Dropping the builders releases their accumulated data once the files are
                // written.
                GameBuilder = null;
                ToolBuilder = null;
                BookendBuilder = null;
                QuestionBuilder = null;
                QScenarioBuilder = null;
                _lConfigBuilder = null;
                _sequencerBuilder = null;
            }
        }
    }
}
