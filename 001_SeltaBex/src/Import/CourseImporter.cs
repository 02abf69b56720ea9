/*
 * Imports a packaged course into a PowerPoint presentation, and lists importable course archives
 * found on removable drives. Import reads the course config and sequence XML and prepares a
 * presentation. It then walks the sequence entries in order and hands each one to the bookend,
 * tool, question-scenario, question or game builder. Each builder loads its per-locale XML once
 * through a ref cache, inserts slides after the previous one through ISlideSpawn, and places
 * audio, image and video through ISlideMedia; course-level data is written last. Locales are keyed
 * by letter, with 'A' the import locale and the source of slide counts and layout choices, while
 * slide size and the fallback locale are instance state that Import sets and every media method
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Alchemy.Localization;
using Alchemy.RestApi.Interfaces;
using Ionic.Zip;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using DorveNex;
using SeltaBex.Builder;
using SeltaBex.CourseControl;
using SeltaBex.CourseExplorer;
using SeltaBex.Helpers;
using SeltaBex.SlideControl;
using SeltaBex.UI;
using Alchemy.Logging;
using SeltaBex.Constants;
using SeltaBex.Compatibility;

namespace SeltaBex.Import
{
    /// <summary>
    /// Holds the PowerPoint application, the slide factory, the media importer and mutable import
    /// state (slide size and fallback locale). The Add methods read that shared state, so two
    /// imports running on one instance at once would mix slide sizes and fallback folders.
    /// </summary>
    public class CourseImporter
    {
        #region Properties

        /// <summary>
        /// GetPresentation compares this application's version string to decide whether to reuse
        /// the active presentation or add a new one.
        /// </summary>
        private readonly Microsoft.Office.Interop.PowerPoint.Application _pp;
        /// <summary>
        /// Every Insert call except InsertG takes the slide to follow and returns the new slide,
        /// and the builders pass that slide on as the anchor for the next insertion.
        /// </summary>
        private readonly ISlideSpawn _slideSpawn;
        /// <summary>
        /// Places audio, image and video shapes on a slide, each under a locale key and a
        /// media-context name.
        /// </summary>
        private readonly ISlideMedia _slideMedia;
        /// <summary>
        /// Shows error dialogs and the file picker.
        /// </summary>
        private readonly IDialogDisplay _display;
        /// <summary>
        /// Folder name used when a locale's media file is missing. Import first sets it to the
        /// import locale, and GetCourseLocales then overwrites it with the course config's default
        /// locale. For a folder import the fallback is therefore the course default rather than the
        /// chosen locale.
        /// </summary>
        private string _defaultLocale;

        /// <summary>
        /// A single fixed folder under the temp media folder. ExtractCourse deletes and recreates
        /// it on each call, so an earlier extraction does not survive the next one.
        /// </summary>
        private readonly string _extractPath = System.IO.Path.Combine(Constants.Paths.TempMediaFolder, "ExtractedCourse");

        /// <summary>
        /// Defaults that hold until Import replaces them with the HD or standard sizes from the
        /// course config. Every image shape is imported at these dimensions.
        /// </summary>
        private float SlideWidth = 800f;
        private float SlideHeight = 600f;

        /// <summary>
        /// Recomputed on each read, so video shapes follow whatever slide size Import chose. With
        /// the 800×600 defaults they are 600×450.
        /// </summary>
        private float VideoWidth => (SlideWidth * 0.75f);
        private float VideoHeight => (SlideHeight * 0.75f);

        /// <summary>
        /// Assigned to each archive before extraction, both for full course extraction and for the
        /// config-only extraction done while scanning.
        /// </summary>
        private string ZipPassword = "ZIP_PASSWORD_PLACEHOLDER";

        #endregion

        #region ImportEvent

        /// <summary>
        /// Raised only after the editable and compatibility checks pass and a presentation is
        /// available, just before slides are built.
        /// </summary>
        public event EventHandler ImportStarted;
        /// <summary>
        /// Raised after a completed build or after a caught exception. It is not raised when Import
        /// returns early for a non-editable course, an incompatible version or a null presentation,
        /// because those returns leave the method before the final invoke.
        /// </summary>
        public event EventHandler ImportComplete;

        #endregion

        #region Constructor

        /// <summary>
        /// Slide spawning and media import fall back to concrete implementations when not supplied.
        /// The default SlideMedia is built from the same application and dialog service.
        /// </summary>
        public CourseImporter(Microsoft.Office.Interop.PowerPoint.Application pp, IDialogDisplay display, ISlideSpawn slideSpawn = null,
            ISlideMedia slideMedia = null)
        {
            _pp = pp;
            _slideSpawn = slideSpawn ?? new SlideSpawn();
            _slideMedia = slideMedia ?? new SlideControl.SlideMedia(pp, display);
            _display = display;
        }

        #endregion

        #region Import Methods

        /// <summary>
        /// Builds slides and course data from an extracted course folder. Passing a course changes
        /// where the config is read from and maps only the import locale; without one, every course
        /// locale is mapped. localeOnly limits every XML load to the import locale. Any exception
        /// is logged and reported with an error dialog instead of propagating.
        /// </summary>
        public void Import(string coursePath, string locale, bool localeOnly = false, ICourse course = null)
        {
            try
            {
                _defaultLocale = locale;

                // Read config file
                CourseConfig courseConfig;

                // With a course, the config sits under locale/<locale>/xml/config.xml; without
                // one, it sits under the course root's xml folder.
                if (course != null)
                {
                    courseConfig = CourseConfig.Deserialize(System.IO.Path.Combine(coursePath, "locale", locale, "xml", "config.xml"));
                }
                else
                {
                    courseConfig = CourseConfig.Deserialize(System.IO.Path.Combine(
                        coursePath, "xml", "config.xml"));
                }

                // A non-editable course stops here with an error dialog and no slides.
                if (!courseConfig.editable)
                {
                    _display.OkayDialog(Translations.GetText("CannotImportError"), Translations.GetText("Error"));
                    return;
                }

                // The null-conditional chain passes null to the compatibility check when the
                // config has no ToolsVersion, so that case is decided by CompatibilityManager.
                if (!CompatibilityManager.IsCourseCompatibleWithInstallation(courseConfig?.ToolsVersion?.Value))
                {
                    CompatibilityManager.DisplayIncompatibilityAlert(courseConfig.ToolsVersion.Value);
                    return;
                }

                // update slide dimensions from course config
                SlideWidth = courseConfig.isHdCourse ? Pixels.HdSlideWidth : Pixels.StdSlideWidth;
                SlideHeight = courseConfig.isHdCourse ? Pixels.HdSlideHeight : Pixels.StdSlideHeight;

                // This call must come after the size update above, because GetPresentation writes
                // SlideWidth and SlideHeight into the page setup. A null result ends the import
                // without a dialog.
                var pres = GetPresentation();
                if (pres == null)
                {
                    return;
                }

                // Update EventArgs
                ImportStarted?.Invoke(this, EventArgs.Empty);

                // Letter-to-locale map shared by every builder. Each builder loads one XML per
                // entry, and 'A' drives slide counts and layout choices.
                LocaleDictionary locDict;
                string courseName;

                // With a course, only 'A' is mapped. The course name is the code up to its first
                // hyphen, so code "ABC-2" gives "ABC", and a code without a hyphen is used whole.
                // Without a course, the course name is the folder name and all locales get
                // letters.
                if (course != null)
                {
                    // Set Locales
                    locDict = new LocaleDictionary { { 'A', locale } };

                    // Set derivedFrom object properties
                    courseName = course.code.Split('-').FirstOrDefault();
                    // These derivedFrom values become CourseData's Source fields, because Import
                    // calls AddCourseData with builtIn false. The author is a fixed string, not
                    // read from the course.
                    courseConfig.derivedFrom.courseCode = courseName;
                    courseConfig.derivedFrom.courseAuthor = "Contoso";
                    courseConfig.derivedFrom.courseName = course.name;
                    courseConfig.derivedFrom.courseVersion = course.version;
                    courseConfig.derivedFrom.importLocale = locale;
                }
                else
                {
                    // Set course name and Locales
                    courseName = System.IO.Path.GetFileName(coursePath);
                    // Besides building the map, this call resets _defaultLocale to the course's
                    // default locale through GetCourseLocales.
                    locDict = GetLocaleDictionary(coursePath, locale);
                }

                // Read sequence xml
                var sequencer = Sequencer.Deserialize(System.IO.Path.Combine(coursePath, "xml", courseName + ".xml"));

                // Init Main Slide
                Slide slide = null;

                // For each child section, place associated slide(s) in presentation
                // Keep track of prior slides to prevent redundant reads of XML files
                Dictionary<char, Tools> tools = null;
                Dictionary<char, Games> games = null;
                Dictionary<char, Bookends> bookends = null;
                Dictionary<char, QuestionScenarios> questionScenarios = null;
                Dictionary<char, Questions> questions = null;
                // Only the first module's file list is used, and its order becomes slide order.
                // Sections with no matching case are skipped. Each builder gets the last inserted
                // slide as its anchor and returns the new last slide. Its cache dictionary is
                // filled on the first call of that kind and reused for later entries.
                foreach (var f in sequencer.modules[0].files)
                {
                    switch (f.section)
                    {
                        case "bookend":
                            slide = AddBookend(coursePath, courseName, f.name, locale, localeOnly, slide, pres, locDict,
                                ref bookends);
                            break;
                        case "tool":
                            slide = AddTool(coursePath, courseName, f.name, locale, localeOnly, slide, pres, locDict,
                                ref tools);
                            break;
                        case "question_scenario":
                            slide = AddQs(coursePath, courseName, f.name, locale, localeOnly, slide, pres, locDict,
                                ref questionScenarios);
                            break;
                        case "tool_question":
                            slide = AddQuestion(coursePath, courseName, f.name, locale, localeOnly, slide, pres, locDict,
                                ref questions);
                            break;
                        case "game":
                            // AddGame's result is not assigned to slide, so the next content slide
                            // is anchored to the last non-game slide.
                            AddGame(coursePath, courseName, f.name, locale, localeOnly, pres, locDict, ref games);
                            break;
                    }
                }

                // Insert Course Data from xmls
                AddCourseData(coursePath, locale, pres, localeOnly, locDict, courseConfig, false);
            }
            catch (Exception ex)
            {
                // The error-level line names the course path; the exception itself is logged at
                // info level.
                Logger.Log("Course Importer failed to import " + coursePath, this.GetType(), LoggingLevel.Error);
                Logger.Log(ex, this.GetType(), LoggingLevel.Info);
                _display.OkayDialog(Translations.GetText("ImportError"), Translations.GetText("Error"));
            }
            // Reached after a successful build or after the catch block, but not after the early
            // returns inside the try.
            ImportComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds the course-level record from per-locale titles, descriptions and competencies,
        /// the source identity and the manual-advance flag. It then persists the record through
        /// WriteJsonData and returns it. Callers that already hold locale configs pass them in to
        /// skip the XML reads.
        /// </summary>
        public CourseData AddCourseData(string coursePath, string locale, Microsoft.Office.Interop.PowerPoint.Presentation pres,
            bool localeOnly, LocaleDictionary locales, CourseConfig config, bool builtIn, Dictionary<char, LocaleConfig> localeConfigs = null)
        {
            // Parse through Locale xmls to Read Title and Description
            if (localeConfigs == null)
            {
                // Each locale config comes from locale/<code>/xml/config.xml and keeps the same
                // letter key it has in locales. With localeOnly, only the import locale is read.
                localeConfigs = new Dictionary<char, LocaleConfig>();
                foreach (var l in locales)
                {
                    if (localeOnly && !l.Value.Equals(locale))
                    {
                        continue;
                    }
                    var xml = LocaleConfig.Deserialize(System.IO.Path.Combine(
                                    coursePath, "locale", l.Value, "xml", "config.xml"));
                    localeConfigs.Add(l.Key, xml);
                }
            }

            // The import locale passed here is separate from the per-locale titles filled below.
            var courseData = new CourseData(pres, locale);

            // With builtIn, the source identity is the config's own code, version, author and
            // name, and the source locale is the import locale. Otherwise all five come from
            // derivedFrom, which Import fills only for course-based imports.
            if (builtIn)
            {
                courseData.SourceCode = config.code;
                courseData.SourceVersion = config.version;
                courseData.SourceAuthor = config.author;
                courseData.SourceName = config.name;
                courseData.SourceLocale = locale;
            }
            else
            {
                courseData.SourceCode = config.derivedFrom.courseCode;
                courseData.SourceVersion = config.derivedFrom.courseVersion;
                courseData.SourceAuthor = config.derivedFrom.courseAuthor;
                courseData.SourceName = config.derivedFrom.courseName;
                courseData.SourceLocale = config.derivedFrom.importLocale;
            }

            // One entry per loaded locale config, so with localeOnly only 'A' gets a title,
            // description and competencies.
            foreach (var c in localeConfigs)
            {
                courseData.Titles[c.Key] = c.Value.name;
                courseData.Descriptions[c.Key] = c.Value.description;
                // Competencies are joined with CRLF, with no separator before the first or after
                // the last: ["Listen", "Speak"] becomes "Listen\r\nSpeak". An empty list leaves
                // that locale's entry untouched.
                for (var i = 0; i < c.Value.competencies.Count; i++)
                {
                    if (i > 0)
                    {
                        courseData.Comps[c.Key] += "\r\n";
                    }
                    courseData.Comps[c.Key] += c.Value.competencies[i];
                }
            }

            courseData.ManAdvance = config.manualAdvance;
            // Writing happens here, before the caller gets the object, so the caller's own changes
            // to the returned data are not part of this write.
            courseData.WriteJsonData();
            return courseData;
        }

        /// <summary>
        /// Opens a file picker with the course file filter and returns whatever path the dialog
        /// service reports.
        /// </summary>
        public string GetQuatetroPath()
        {
            return _display.GetShapeFile(Translations.GetText("SelectQUATETROFile"), FileFilters.CourseFilter);
        }

        /// <summary>
        /// Extracts a whole course archive and returns the path of its course root inside the
        /// extraction folder. A null or empty path returns an empty string without touching the
        /// disk.
        /// </summary>
        public string ExtractCourse(string zipPath)
        {
            if (string.IsNullOrEmpty(zipPath))
            {
                return string.Empty;
            }

            // A relative path is resolved against the current directory before the archive is
            // opened.
            zipPath = Path.GetFullPath(zipPath);

            using (var zip = Ionic.Zip.ZipFile.Read(zipPath))
            {
                zip.Password = ZipPassword;

                // Clearing first keeps files from an earlier course out of this extraction, and
                // makes the first-directory pick below refer to this archive alone.
                if (Directory.Exists(_extractPath))
                {
                    Directory.Delete(_extractPath, true);
                }

                Directory.CreateDirectory(_extractPath);

                foreach (ZipEntry e in zip)
                {
                    // An entry is written only if its resolved path stays inside the extraction
                    // folder; any other entry is logged and skipped.
                    if (!IsEntryInsideFolder(_extractPath, e.FileName))
                    {
                        Logger.Log("Skipped archive entry outside extraction folder: " + e.FileName, this.GetType(), LoggingLevel.Error);
                        continue;
                    }
                    e.Extract(_extractPath, ExtractExistingFileAction.OverwriteSilently);
                }

                // The course root is the first top-level directory in the extraction folder. The
                // archive must contain at least one folder, or indexing the empty array throws to
                // the caller.
                var dir = Directory.GetDirectories(_extractPath);
                return Path.Combine(_extractPath, Path.GetFileName(dir[0]));
            }
        }

        #endregion

        #region Scan

        /// <summary>
        /// Lists the editable courses found as content archives on removable drives, ordered by
        /// name and then by version.
        /// </summary>
        public IOrderedEnumerable<CourseListingInfo> Scan()
        {
            return (ExportAndParseConfigs().OrderBy(x => x.Name).ThenBy(x => x.Version));
        }

        /// <summary>
        /// Runs eagerly: GetZipConfigs returns a filled list, so every candidate archive has been
        /// opened and partly extracted before Scan sorts.
        /// </summary>
        private IEnumerable<CourseListingInfo> ExportAndParseConfigs()
        {
            var drives = new RemovableDrive().GetRemovableDrives();
            var zipFiles = new CompressedFiles().GetValidContentZipFiles(drives);
            return GetZipConfigs(zipFiles);
        }

        /// <summary>
        /// Each archive is handled on its own, and a failure while opening or reading one is logged
        /// before the scan moves on. The course code is the archive's file name without extension.
        /// The archive must hold a folder with that name for ReadCourseInfo to find the extracted
        /// config.
        /// </summary>
        private List<CourseListingInfo> GetZipConfigs(IEnumerable<string> listOfZips)
        {
            var courses = new List<CourseListingInfo>();
            foreach (var zip in listOfZips)
            {
                Logger.Log($"Compressed content file found {zip}.", this.GetType(), LoggingLevel.Error);
                try
                {
                    // The archive is disposed after its configs are extracted and read, including
                    // when reading throws.
                    using (var z = ReadZipConfig(zip))
                    {
                        // Overwriting lets a later scan replace config files that an earlier scan
                        // left in the shared temp folder.
                        z.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
                        z.Password = ZipPassword;
                        var courseCode = Path.GetFileNameWithoutExtension(zip);
                        ExtractAZip(z, courseCode);
                        var config = ReadCourseInfo(courseCode, zip);

                        // Courses whose config could not be read, or is not editable, are left out
                        // of the listing.
                        if (config != null && config.Editable == true)
                        {
                            courses.Add(config);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log("Issue extracting course to read config.", this.GetType(), LoggingLevel.Error);
                    Logger.Log(ex, this.GetType(), LoggingLevel.Info);
                }
            }
            return courses;
        }

        /// <summary>
        /// Virtual, letting a subclass supply the archive instead of reading it from the path.
        /// </summary>
        protected virtual ZipFile ReadZipConfig(string course)
        {
            return ZipFile.Read(course);
        }

        /// <summary>
        /// Extracts only the entries matched by the "config.xml" selection into the shared temp
        /// path, keeping each entry's folder path. The course config therefore lands at
        /// TempPath/&lt;courseCode&gt;/xml/config.xml and locale configs under
        /// TempPath/&lt;courseCode&gt;/locale/&lt;code&gt;/xml/.
        /// </summary>
        protected virtual void ExtractAZip(ZipFile zip, string courseCode)
        {
            var selected = zip.SelectEntries("config.xml");

            if (selected.Any())
            {
                foreach (ZipEntry e in selected)
                {
                    // Applies the same containment check as full extraction, here against the temp
                    // path.
                    if (!IsEntryInsideFolder(Constants.Paths.TempPath, e.FileName))
                    {
                        Logger.Log("Skipped archive entry outside extraction folder: " + e.FileName, this.GetType(), LoggingLevel.Error);
                        continue;
                    }
                    e.Extract(Constants.Paths.TempPath, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        /// <summary>
        /// Resolves the entry name against the base folder and accepts it only if the result still
        /// starts with the base path plus a separator. The separator keeps a sibling such as
        /// ExtractedCourse2 from passing as inside ExtractedCourse. An entry "../x.txt" resolves
        /// above the base and is rejected, and a rooted entry name replaces the base in
        /// Path.Combine, so it passes only if it points inside. The comparison ignores case.
        /// </summary>
        private static bool IsEntryInsideFolder(string baseFolder, string entryName)
        {
            var basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var target = Path.GetFullPath(Path.Combine(basePath, entryName));
            return target.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds a listing entry from configs already extracted to the temp path. The name comes
        /// from the best-matching locale config. The version, editability and default locale come
        /// from the course config. The locale list holds those marked installed whose config file
        /// exists. Returns null when the course config, or every candidate locale config, is
        /// absent.
        /// </summary>
        public CourseListingInfo ReadCourseInfo(string courseCode, string zipPath)
        {
            if (File.Exists(Path.Combine(Constants.Paths.TempPath, courseCode, "xml", "config.xml")))
            {
                var compDef = CourseConfig.Deserialize(Path.Combine(Constants.Paths.TempPath, courseCode, "xml", "config.xml"));

                var localePath = GetLocalePath(courseCode, compDef.defaultlocale);

                // GetLocalePath reports failure with the literal string "null", not a null
                // reference.
                if (localePath == "null")
                {
                    Logger.Log("Locale Config not found", this.GetType(), LoggingLevel.Error);
                    return null;
                }

                // The locale config is read with the course-config type, and only its name is
                // taken.
                var temp = CourseConfig.Deserialize(localePath);
                var Name = temp.name;

                // A locale is listed only if it is flagged installed and its config file exists
                // under the temp folder, and config order is kept.
                var locs = compDef.locales.Where(locale => locale.installed && LocaleExists(courseCode, locale.Value, out localePath)).Select(locale => locale.Value).ToList();

                // Every listing gets the same icon value, and Path records the archive, not the
                // temp folder.
                return (new CourseListingInfo { Icon = "bi", Name = Name, Version = compDef.version, CourseCode = courseCode, Locales = locs, Editable = compDef.editable, Path = zipPath });
            }
            Logger.Log("Config not found", this.GetType(), LoggingLevel.Error);
            return null;
        }

        /// <summary>
        /// Picks the locale config that names the course in the listing. It tries the exact UI
        /// culture name, then fr-CA for any UI culture starting with "fr", es-US for one starting
        /// with "es", and finally the course default. A fr-FR UI on a course with only en-US and
        /// default en-US ends on en-US.
        /// </summary>
        private string GetLocalePath(string courseCode, string defaultLocale)
        {
            var appLocale = Thread.CurrentThread.CurrentUICulture.Name;
            string localePath;

            // The UI culture's full name is tried first, for example "fr-FR".
            if (LocaleExists(courseCode, appLocale, out localePath))
                return localePath;

            // The regional fallbacks apply only when the exact culture has no config.
            if (appLocale.StartsWith("fr") && LocaleExists(courseCode, "fr-CA", out localePath))
                return localePath;

            if (appLocale.StartsWith("es") && LocaleExists(courseCode, "es-US", out localePath))
                return localePath;

            // The default locale from the course config is the last option before the "null"
            // sentinel.
            if (LocaleExists(courseCode, defaultLocale, out localePath))
                return localePath;

            return "null";
        }

        /// <summary>
        /// Builds the expected config path under
        /// TempPath/&lt;courseCode&gt;/locale/&lt;locale&gt;/xml and reports whether the file
        /// exists. The path is handed back even when the file is absent.
        /// </summary>
        private bool LocaleExists(string courseCode, string localeName, out string localePath)
        {
            localePath = Path.Combine(Constants.Paths.TempPath, courseCode, "locale", localeName, "xml", "config.xml");
            return File.Exists(localePath);
        }
        #endregion

        #region Helper Methods

        // Get presentation reference
        public Microsoft.Office.Interop.PowerPoint.Presentation GetPresentation()
        {
            Microsoft.Office.Interop.PowerPoint.Presentation pres;
            // On version "12.0" the active presentation is reused. If CourseSaver.GetPptxEx
            // returns null, null is returned and Import stops. Any other version gets a newly
            // added presentation.
            if (_pp.Version == "12.0")
            {
                pres = _pp.ActivePresentation;

                // Delete welcome slide if no content has been placed
                var saver = new CourseSaver(_pp);
                if (saver.GetPptxEx() == null)
                {
                    return null;
                }

                // A deck holding exactly one slide has that slide deleted, so the course slides
                // start from an empty presentation. Decks with more slides keep them.
                if (pres.Slides.Count == 1)
                {
                    pres.Slides[1].Delete();
                }
            }
            else
            {
                // The newly added presentation starts empty.
                pres = _pp.Presentations.Add();
            }

            // Both branches apply the current slide size, which Import must already have updated
            // from the course config.
            pres.PageSetup.SlideWidth = SlideWidth;
            pres.PageSetup.SlideHeight = SlideHeight;
            return pres;
        }

        // Fill locale dictionary
        public LocaleDictionary GetLocaleDictionary(string coursePath, string locale, CourseConfig courseConfig = null)
        {
            // Maps course locales to letters: the import locale is 'A' and the others take 'B',
            // 'C' and so on, in config order. For [en-US, fr-CA, es-US] with locale fr-CA the
            // result is A=fr-CA, B=en-US, C=es-US. If the import locale is absent there is no 'A'
            // and later 'A' lookups throw; if it appears twice, the second 'A' add throws.
            var courseLocales = GetCourseLocales(coursePath, courseConfig);

            var locales = new LocaleDictionary();
            var c = 'B';
            foreach (var l in courseLocales)
            {
                // The letter counter advances only for non-import locales, so the letters stay
                // contiguous wherever 'A' appears in the list.
                if (locale.Equals(l))
                {
                    locales.Add('A', l);
                }
                else
                {
                    locales.Add(c, l);
                    c++;
                }
            }
            return locales;
        }

        /// <summary>
        /// Returns the name of the first subfolder under the course's locale folder, so
        /// ".../locale/en-US" gives "en-US". Folder order is whatever the file system returns. With
        /// no subfolders the result is null. A missing locale folder is logged and shown in a
        /// dialog, and the empty string is returned.
        /// </summary>
        public string GetAlchemyCourseLocale(string coursePath)
        {
            var localePath = "";
            try
            {
                localePath = Directory.GetDirectories(Path.Combine(coursePath, "locale")).FirstOrDefault();
                localePath = Path.GetFileNameWithoutExtension(localePath);

            }
            catch (Exception e)
            {
                Logger.Log(e, this.GetType(), LoggingLevel.Info);
                _display.OkayDialog(string.Format(Translations.GetText("XMLError"), coursePath), Translations.GetText("Error"));
            }

            return localePath;
        }

        /// <summary>
        /// Lists the course's locale codes in config order and, as a side effect, sets
        /// _defaultLocale to the config's default locale for the media fallbacks. A supplied config
        /// skips the XML read. On failure the error is logged and shown in a dialog, and whatever
        /// codes were collected, possibly none, are returned.
        /// </summary>
        public List<string> GetCourseLocales(string coursePath, CourseConfig courseConfig = null)
        {
            // Store locale options available
            var localeNames = new List<string>();
            try
            {
                // read course xml
                string xmlPath = System.IO.Path.Combine(
                    coursePath, "xml", "config.xml");
                courseConfig = courseConfig ?? CourseConfig.Deserialize(xmlPath);
                // Overwrites whatever Import stored, so every later image and video fallback uses
                // the course's default folder.
                _defaultLocale = courseConfig.defaultlocale;

                foreach (var loc in courseConfig.locales)
                {
                    try
                    {
                        localeNames.Add(loc.Value);
                    }
                    catch (Exception)
                    {
                        Logger.Log("Imported course contains bad locale: " + loc.Value, this.GetType(), LoggingLevel.Error);
                        throw;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, this.GetType(), LoggingLevel.Info);
                _display.OkayDialog(string.Format(Translations.GetText("XMLError"), coursePath), Translations.GetText("Error"));
            }
            return localeNames;
        }
        #endregion

        #region Questions

        /// <summary>
        /// Builds one question: its slide, plus, when the question has a feedback question, an FBQ
        /// slide and the FB1 and FB2 feedback slides. The name carries the part and question
        /// numbers before and after the first underscore.
        /// </summary>
        public Slide AddQuestion(string coursePath, string courseName, string name, string locale, bool localeOnly, Slide slide, Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, ref Dictionary<char, Questions> questions)
        {
            // Resolved to an absolute path so every media path built from it is absolute.
            coursePath = Path.GetFullPath(coursePath);

            // Read xml if not already loaded
            if (questions == null)
            {
                // Loads <course>_questions.xml once per import for each mapped locale, or only the
                // import locale with localeOnly.
                questions = new Dictionary<char, Questions>();
                foreach (var l in locDict)
                {
                    if (localeOnly && !l.Value.Equals(locale))
                    {
                        continue;
                    }
                    var xml = Questions.Deserialize(Path.Combine(
                                coursePath, "locale", l.Value, "xml", courseName + "_questions.xml"));
                    questions.Add(l.Key, xml);
                }
            }
            // Takes the first digit run before and after the first underscore and makes both
            // zero-based: "P2_Q3" gives p = 1, q = 2. A name without an underscore, or with no
            // digits on either side, throws, and Import's catch reports it.
            var p = int.Parse(Regex.Match(name.Substring(0, name.IndexOf("_", StringComparison.Ordinal)), @"\d+").Value) - 1;
            var q = int.Parse(Regex.Match(name.Substring(name.IndexOf("_", StringComparison.Ordinal)), @"\d+").Value) - 1;

            // The valid answer count is static state in QuestionAnswers. It is set from the first
            // question before its slide is built and from the feedback question before the FBQ
            // slide, then reset to the default before returning so later slides are unaffected.
            QuestionAnswers.SetValidAnswerCount(questions['A'].parts[p].questions[q].firstquestion);

            // The template and the feedback flag come from locale 'A' only.
            var template = questions['A'].parts[p].questions[q].template;

            var feedbackQuestion = questions['A'].parts[p].questions[q].feedback;

            // Insert blank slide
            var q_slide = AddQuestionSlide(coursePath, courseName, p, q, name, template, slide, pres, locDict, questions);
            slide = q_slide;

            // Without a feedback question the question slide is the next anchor; with one, the
            // last slide from AddFbSlides is.
            if (feedbackQuestion)
            {
                QuestionAnswers.SetValidAnswerCount(questions['A'].parts[p].questions[q].feedbackquestion);

                var fbq_slide = AddFbqSlide(coursePath, courseName, p, q, name, template, q_slide, pres, locDict, questions);

                // The FB1 and FB2 slides are anchored to the question and FBQ slides captured
                // above, not to the running slide variable.
                slide = AddFbSlides(coursePath, courseName, p, q, name, q_slide, fbq_slide, pres, locDict, questions);
            }

            QuestionAnswers.SetDefaultAnswerCount();
            return slide;
        }

        /// <summary>
        /// Places one FB1 slide per first-question feedback point, chained after the question
        /// slide. Then it places one FB2 slide per feedback-question point, chained after the FBQ
        /// slide. It returns the last FB2 slide, or the FBQ slide when there are no FB2 points.
        /// Both counts come from locale 'A'.
        /// </summary>
        public Slide AddFbSlides(string coursePath, string courseName, int p, int q, string name, Slide qSlide, Slide fbqSlide,
             Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, Questions> questions)
        {
            // Loop through feedbacks
            // For each fb, insert Fb1 slide
            // Add Media/Text to Fb1 slide
            // Insert Fb2 slide

            Slide slide = qSlide;

            var slideModel = new SlideModel(qSlide, "null");

            // With zero first-question feedback points the loop body never runs, so the deletion
            // and counter reset below do not happen either.
            for (var fb = 0; fb < questions['A'].parts[p].questions[q].firstquestion.feedbackPoints.points.Count; fb++)
            {
                // if on the first feedback delete stored slides and init slideModel counter to 0
                if (fb == 0)
                {
                    // Runs once, before the first FB1 slide: the slide right after the question
                    // slide is deleted and the FB1 counter on the question slide's model is set to
                    // 0.
                    pres.Slides[qSlide.SlideIndex + 1].Delete();
                    slideModel.FB1Cnt = 0;
                }

                // Display feedback slide
                slide = _slideSpawn.InsertFb1(pres, slide);

                // load feedback media
                AddFb1Media(coursePath, courseName, p, q, fb, name, slide, locDict, questions);
            }

            // The FB2 chain starts from the FBQ slide, not from the last FB1 slide.
            slide = fbqSlide;

            // Each FB2 slide follows the previous one, so they stay in point order.
            for (var fb = 0; fb < questions['A'].parts[p].questions[q].feedbackquestion.feedbackPoints.points.Count; fb++)
            {
                // Show feedback question slide
                slide = _slideSpawn.InsertFb2(pres, slide);

                // load question media
                AddFb2Media(coursePath, courseName, p, q, fb, name, slide, locDict, questions);
            }

            return slide;
        }

        /// <summary>
        /// Fills an FB1 slide for every loaded locale. The text is feedback point fb, converted
        /// from HTML to XAML. Audio and image are named
        /// &lt;course&gt;_&lt;name&gt;FB1_&lt;fb+1&gt;, so fb 0 with name "P1_Q2" reads
        /// "&lt;course&gt;_P1_Q2FB1_1.mp3" and ".jpg". Every locale's feedback list needs an entry
        /// at fb, because the count came from 'A'.
        /// </summary>
        public void AddFb1Media(string coursePath, string courseName, int p, int q, int fb, string name, Slide slide,
                            LocaleDictionary locDict, Dictionary<char, Questions> questions)
        {
            var model = new SlideModel(slide, "null");

            // The loop runs over the loaded locales, not the whole locale map, so a localeOnly
            // import fills only 'A'.
            foreach (var l in questions)
            {
                // Read Text
                model.Text[l.Key] = RTFUtils.ConvertHTMLToXaml(l.Value.parts[p].questions[q].firstquestion.feedbackPoints.points[fb].Value);

                // Import Audio
                var path = Path.Combine(coursePath, "locale", locDict[l.Key], "questions", "audio", courseName + "_" + name + "FB1_" + (fb + 1) + ".mp3");

                // Import Image
                var imgPath = Path.Combine(coursePath, "locale", locDict[l.Key], "questions", "images", courseName + "_" + name + "FB1_" + (fb + 1) + ".jpg");

                // point images to default language that is always built no matter what
                if (!File.Exists(imgPath) && l.Key == 'A')
                {
                    imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + "FB1_" + (fb + 1) + ".jpg");
                }

                // Audio gets no fallback folder: each locale passes its own path whether or not
                // the file exists. Only locale 'A' swaps a missing image for the default locale's.
                _slideMedia.ImportAudioShape(path, slide, "", l.Key);
                _slideMedia.ImportImageShape(slide, imgPath, l.Key, "", SlideWidth, SlideHeight);
            }

            // Runs once, after every locale's media has been placed.
            model.ShowShapeContext();
        }

        /// <summary>
        /// Same pattern as AddFb1Media for an FB2 slide. It reads the feedback question's feedback
        /// points, and its file names use "FB2_".
        /// </summary>
        public void AddFb2Media(string coursePath, string courseName, int p, int q, int fb, string name, Slide slide,
                    LocaleDictionary locDict, Dictionary<char, Questions> questions)
        {
            var model = new SlideModel(slide, "null");

            foreach (var l in questions)
            {
                // Read Text
                model.Text[l.Key] = RTFUtils.ConvertHTMLToXaml(l.Value.parts[p].questions[q].feedbackquestion.feedbackPoints.points[fb].Value);

                // Import Audio
                var path = Path.Combine(coursePath, "locale", locDict[l.Key], "questions", "audio", courseName + "_" + name + "FB2_" + (fb + 1) + ".mp3");

                // Import Image
                var imgPath = Path.Combine(coursePath, "locale", locDict[l.Key], "questions", "images", courseName + "_" + name + "FB2_" + (fb + 1) + ".jpg");

                // point images to default language that is always built no matter what
                if (!File.Exists(imgPath) && l.Key == 'A')
                {
                    imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + "FB2_" + (fb + 1) + ".jpg");
                }

                _slideMedia.ImportAudioShape(path, slide, "", l.Key);
                _slideMedia.ImportImageShape(slide, imgPath, l.Key, "", SlideWidth, SlideHeight);
            }

            model.ShowShapeContext();
        }

        /// <summary>
        /// Inserts the question slide after slide, with the layout taken from locale 'A''s
        /// slideStyle in any case. RSNG, YESNO and TRUEFALSE have their own layouts, while other
        /// values and a null style use InsertQ's default. First-question media are then added.
        /// </summary>
        public Slide AddQuestionSlide(string coursePath, string courseName, int p, int q, string name, string template, Slide slide,
            Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, Questions> questions)
        {
            // Newer format files contain an extra field titled "slideStyle". Here
            // we read the value of that field and insert a slide with the correct layout
            // this logic is oriented to inserting question slides

            // first check for question slide null or empty
            if (questions['A'].parts[p].questions[q].slideStyle != null)
            {
                // no need for a second null check now
                switch (questions['A'].parts[p].questions[q].slideStyle.ToUpper())
                {
                    case "RSNG":
                        // The null check above makes ToUpper safe here. Values are matched after
                        // upper-casing, so "yesNo" selects the YesNo layout.
                        slide = _slideSpawn.InsertQ(pres, slide, Layout.Blank_RSNG);
                        break;
                    case "YESNO":
                        slide = _slideSpawn.InsertQ(pres, slide, Layout.YesNo);
                        break;
                    case "TRUEFALSE":
                        slide = _slideSpawn.InsertQ(pres, slide, Layout.TrueFalse);
                        break;
                    default:
                        slide = _slideSpawn.InsertQ(pres, slide);
                        break;
                }
            }
            else
            {
                // Older question data has no slideStyle field and always gets the default layout.
                slide = _slideSpawn.InsertQ(pres, slide);
            }


            // Load question media
            AddQuestionMedia(coursePath, courseName, slide, p, q, name, template, false, locDict, questions);

            return slide;
        }

        /// <summary>
        /// Inserts the FBQ slide after the question slide and fills it from the feedback question.
        /// The layout is InsertFbq's own, so fbSlideStyle affects only the slide model style.
        /// </summary>
        public Slide AddFbqSlide(string coursePath, string courseName, int p, int q, string name, string template, Slide qSlide,
             Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, Questions> questions)
        {
            // Anchored to the question slide, so the FBQ slide sits right after it.
            var slide = _slideSpawn.InsertFbq(pres, qSlide);
            AddQuestionMedia(coursePath, courseName, slide, p, q, name, template, true, locDict, questions);
            return slide;
        }

        /// <summary>
        /// Sets the model's style, then fills question and answer text, grading, and audio and
        /// image shapes for each loaded locale. Question media are named
        /// &lt;course&gt;_&lt;name&gt;&lt;fbq&gt;&lt;suffix&gt; and answer media
        /// &lt;course&gt;_&lt;name&gt;&lt;fbq&gt;&lt;a–f&gt;.
        /// </summary>
        public void AddQuestionMedia(string coursePath, string courseName, Slide slide, int p, int q, string name, string template, bool isFbq, LocaleDictionary locDict, Dictionary<char, Questions> questions)
        {
            // The model wraps this slide for the whole method, and style, text and media context
            // are set on it as the locales are processed.
            SlideModel slideModel = new SlideModel(slide, "null");

            // QuestionTemplates map directly to slide styles
            SlideStyle SlideStyle = GetQStyle(template, isFbq);

            // Defaulty to template's SlideStyle
            slideModel.Style = SlideStyle;

            // Insert style override here:
            if (questions['A'].parts[p].questions[q].slideStyle != null)
            {
                // The override runs only when the first question has a slideStyle. An FBQ then
                // uses fbSlideStyle, with null read as empty; a question without slideStyle keeps
                // the template style even for its FBQ.
                string style = "";
                if (isFbq)
                {
                    style = questions['A'].parts[p].questions[q].feedbackquestion.fbSlideStyle ?? "";
                }
                else if (!isFbq)
                {
                    style = questions['A'].parts[p].questions[q].slideStyle;
                }

                // Recognised values in any case switch to RSNG, YesNo or TrueFalse. Any other
                // value, the empty string included, keeps the template style.
                switch (style.ToUpper())
                {
                    case "RSNG":
                        slideModel.Style = SlideStyle.RSNG;
                        break;
                    case "YESNO":
                        slideModel.Style = SlideStyle.YesNo;
                        break;
                    case "TRUEFALSE":
                        slideModel.Style = SlideStyle.TrueFalse;
                        break;
                    default:
                        break;
                }
                // The local copy is updated too, because the suffix choice and the image switch
                // below read it rather than the model.
                SlideStyle = slideModel.Style;
            }

            //
            // Read and Insert Question Media
            //
            var suffix = "";
            // For name "P1_Q2", a QC01v2 question reads "<course>_P1_Q2.mp3" and a QC02v2T
            // question reads "<course>_P1_Q2_1.mp3". An FBQ reads "<course>_P1_Q2FBQ_1.mp3".
            var fbq = "";

            // if a single question
            if (!isFbq)
            {
                // define suffix to encompass slides with image/image answers
                if (SlideStyle == SlideStyle.QC02v2T || SlideStyle == SlideStyle.IjistQ1 || SlideStyle == SlideStyle.IjistQ2 || SlideStyle == SlideStyle.IjistQ3)
                {
                    // Only the image-question styles, QC02v2T and IjistQ1–Q3, add "_1" to
                    // single-question media.
                    suffix = "_1";
                }
            }
            else
            {
                // FBQ slides always use "_1" and append "FBQ" to the name.
                suffix = "_1";
                fbq = "FBQ";
            }

            // Runs once per loaded locale. Text is stored per locale key, while grading, answer
            // index and answer slots are slide-wide, so the last locale processed sets those.
            foreach (var lo in questions)
            {

                //
                // Read Question Text
                //
                if (isFbq)
                {
                    // FBQ text and both answer lists come from the feedback question.
                    slideModel.SetQuestionValueFromQuestionPoint(lo.Value.parts[p].questions[q].feedbackquestion.question, lo.Key);
                    slideModel.SetAnswersFromLongAnswerList(lo.Value.parts[p].questions[q].feedbackquestion.longAnswers, lo.Key);
                    slideModel.SetShortAnswersFromAnswerList(lo.Value.parts[p].questions[q].feedbackquestion.answers, lo.Key);

                    // hardcode grading to always show mark answers and rollover effects on feedback questions
                    slideModel.Graded = true;
                    // The correct answer is the question's fbanswer cast to int.
                    slideModel.Ans = (int)lo.Value.parts[p].questions[q].fbanswer;
                }
                else
                {
                    slideModel.SetQuestionValueFromQuestionPoint(lo.Value.parts[p].questions[q].firstquestion.question, lo.Key);

                    // Note: Answer text is initially bound to Language['A'], if C1 uses Language['A'] to define its answer, the following will override it
                    slideModel.SetAnswersFromLongAnswerList(lo.Value.parts[p].questions[q].firstquestion.longAnswers, lo.Key);

                    // Short answers are read for a single question only with the C03 or C02v2
                    // template.
                    if (template == "QuestionsTemplateC03.swf" || template == "QuestionsTemplateC02v2.swf")
                    {
                        slideModel.SetShortAnswersFromAnswerList(lo.Value.parts[p].questions[q].firstquestion.answers, lo.Key);
                    }

                    // Late Binding    
                    switch (slideModel.Style)
                    {
                        // The answer count picks a fixed key: 4 writes B, 5 writes C and 6 writes
                        // D, and any other count writes nothing. longAnswers must hold at least
                        // that many entries. The key does not depend on lo.Key, so each locale
                        // pass overwrites the same entries.
                        case SlideStyle.RSNG:
                            switch (slideModel.NumAns)
                            {
                                case 4:
                                    slideModel.QA1t['B'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[0].Value;
                                    slideModel.QA2t['B'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[1].Value;
                                    slideModel.QA3t['B'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[2].Value;
                                    slideModel.QA4t['B'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[3].Value;
                                    break;
                                case 5:
                                    slideModel.QA1t['C'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[0].Value;
                                    slideModel.QA2t['C'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[1].Value;
                                    slideModel.QA3t['C'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[2].Value;
                                    slideModel.QA4t['C'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[3].Value;
                                    slideModel.QA5t['C'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[4].Value;
                                    break;
                                case 6:
                                    slideModel.QA1t['D'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[0].Value;
                                    slideModel.QA2t['D'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[1].Value;
                                    slideModel.QA3t['D'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[2].Value;
                                    slideModel.QA4t['D'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[3].Value;
                                    slideModel.QA5t['D'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[4].Value;
                                    slideModel.QA6t['D'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[5].Value;
                                    break;
                            }
                            break;
                        // YesNo writes key E and TrueFalse key F. Each reads exactly the first two
                        // long answers, so at least two must exist.
                        case SlideStyle.YesNo:
                            // Always expects 2 answers
                            slideModel.QA1t['E'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[0].Value;
                            slideModel.QA2t['E'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[1].Value;
                            break;
                        case SlideStyle.TrueFalse:
                            // Always expects 2 answers
                            slideModel.QA1t['F'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[0].Value;
                            slideModel.QA2t['F'] = lo.Value.parts[p].questions[q].firstquestion.longAnswers[1].Value;
                            break;
                    }

                    // Ungraded questions store answer 0.
                    if (lo.Value.parts[p].questions[q].graded)
                    {
                        slideModel.Graded = true;
                        slideModel.Ans = (int)lo.Value.parts[p].questions[q].firstanswer;
                    }
                    else
                    {
                        slideModel.Graded = false;
                        slideModel.Ans = 0;
                    }
                }


                // Read Question Audio
                var path = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "audio", courseName + "_" + name + fbq + suffix + ".mp3");
                // For an FBQ, a missing "<name>FBQ_1.mp3" makes the importer try "<name>FBQ.mp3"
                // instead. Single questions have no such fallback, and the final path is passed on
                // whether or not it exists.
                if (isFbq && !File.Exists(path))
                {
                    path = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "audio", courseName + "_" + name + fbq + ".mp3");
                }

                // Question audio goes under the "Question" context.
                _slideMedia.ImportAudioShape(path, slide, "Question", lo.Key);


                var imgPath = "";
                // QC02v2T imports a question image plus answers a–f, and IjistQ2 and IjistQ3 a
                // question image plus answers a and b. Every other style, IjistQ1 included,
                // imports answers a–f with no question image. In each case only 'A' falls back to
                // the default locale's folder, and MediaContext matches the context passed to
                // ImportImageShape.
                switch (SlideStyle)
                {
                    // Change Media context based on SlideStyle
                    case SlideStyle.QC02v2T:
                        // Import Question Image(s)
                        slideModel.MediaContext = "Question";
                        // The question image uses the suffix, so for QC02v2T it is "<name>_1.jpg",
                        // or "<name>FBQ_1.jpg" on an FBQ.
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + suffix + ".jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + suffix + ".jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Question", SlideWidth, SlideHeight);

                        // Import Answer Image(s)
                        slideModel.MediaContext = "Answer1";
                        // Answer images carry no suffix: "<name>a.jpg" through "<name>f.jpg", with
                        // "FBQ" inserted before the letter on an FBQ.
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "a.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "a.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer1", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer2";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "b.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "b.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer2", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer3";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "c.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "c.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer3", SlideWidth, SlideHeight);
                        
                        slideModel.MediaContext = "Answer4";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "d.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "d.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer4", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer5";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "e.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "e.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer5", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer6";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "f.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "f.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer6", SlideWidth, SlideHeight);
                        break;
                    // These two styles import only answers a and b after the question image.
                    case SlideStyle.IjistQ2:
                    case SlideStyle.IjistQ3:
                        // Import Question Image
                        slideModel.MediaContext = "Question";
                        // Same suffix rule as QC02v2T, so IjistQ2 reads "<name>_1.jpg".
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + suffix + ".jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + suffix + ".jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Question", SlideWidth, SlideHeight);

                        // Import Answer Images
                        slideModel.MediaContext = "Answer1";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "a.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "a.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer1", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer2";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "b.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "b.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer2", SlideWidth, SlideHeight);
                        break;
                    default:
                        // IjistQ1 lands here despite taking the "_1" suffix, so its question image
                        // is not imported and only the suffix-free answer images are.
                        slideModel.MediaContext = "Answer1";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "a.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "a.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer1", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer2";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "b.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "b.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer2", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer3";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "c.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "c.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer3", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer4";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "d.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "d.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer4", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer5";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "e.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "e.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer5", SlideWidth, SlideHeight);

                        slideModel.MediaContext = "Answer6";
                        imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "images", courseName + "_" + name + fbq + "f.jpg");

                        // point image to default language that is always built no matter what
                        if (!File.Exists(imgPath) && lo.Key == 'A')
                        {
                            imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "questions", "images", courseName + "_" + name + fbq + "f.jpg");
                        }
                        _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "Answer6", SlideWidth, SlideHeight);
                        break;
                }

                // Read Answer Audio
                path = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "audio", courseName + "_" + name + fbq + "a.mp3");
                // Answer audio a–f is attempted for every style and locale, with no fallback
                // folder. Whether an absent file is skipped is left to ImportAudioShape.
                _slideMedia.ImportAudioShape(path, slide, "Answer1", lo.Key);

                path = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "audio", courseName + "_" + name + fbq + "b.mp3");
                _slideMedia.ImportAudioShape(path, slide, "Answer2", lo.Key);

                path = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "audio", courseName + "_" + name + fbq + "c.mp3");
                _slideMedia.ImportAudioShape(path, slide, "Answer3", lo.Key);

                path = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "audio", courseName + "_" + name + fbq + "d.mp3");
                _slideMedia.ImportAudioShape(path, slide, "Answer4", lo.Key);

                path = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "audio", courseName + "_" + name + fbq + "e.mp3");
                _slideMedia.ImportAudioShape(path, slide, "Answer5", lo.Key);

                path = Path.Combine(coursePath, "locale", locDict[lo.Key], "questions", "audio", courseName + "_" + name + fbq + "f.mp3");
                _slideMedia.ImportAudioShape(path, slide, "Answer6", lo.Key);

            }

            // Re-show respective shapes
            slideModel.ShowShapeContext();
        }

        /// <summary>
        /// Maps a template file name to a base style by exact, case-sensitive match. C01v2 and
        /// unknown names give QC01v2, and C02v2 gives QC02v2T. C03 gives QC01v2 for a question and
        /// QC02v2T for its FBQ, and C04 gives the reverse.
        /// </summary>
        public SlideStyle GetQStyle(string template, bool fbq = false)
        {
            switch (template)
            {
                case "QuestionsTemplateC01v2.swf":
                    return SlideStyle.QC01v2;
                case "QuestionsTemplateC02v2.swf":
                    return SlideStyle.QC02v2T;
                case "QuestionsTemplateC03.swf":
                    return fbq ? SlideStyle.QC02v2T : SlideStyle.QC01v2;
                case "QuestionsTemplateC04.swf":
                    return fbq ? SlideStyle.QC01v2 : SlideStyle.QC02v2T;
                default:
                    return SlideStyle.QC01v2;
            }
        }

        #endregion

        #region Bookends

        /// <summary>
        /// Builds bookend slides. Every "B" in the name becomes "BK", so "B2" becomes "BK2", and
        /// this form is used in every file name. If locale 'A''s videotype is "localflv", one video
        /// slide is built; otherwise there is one image slide per text point.
        /// </summary>
        public Slide AddBookend(string coursePath, string courseName, string name, string locale, bool localeOnly, Slide slide,
            Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, ref Dictionary<char, Bookends> bookends)
        {
            // Resolved to an absolute path so every media path built from it is absolute.
            coursePath = Path.GetFullPath(coursePath);

            //Fix bug with bookend names
            name = name.Replace("B", "BK");

            // Read BK xml if not already loaded
            if (bookends == null)
            {
                // Loads <course>_bookend.xml once per import for each mapped locale.
                bookends = new Dictionary<char, Bookends>();
                foreach (var l in locDict)
                {
                    if (localeOnly && !l.Value.Equals(locale))
                    {
                        continue;
                    }
                    var xml = Bookends.Deserialize(Path.Combine(
                                coursePath, "locale", l.Value, "xml", courseName + "_bookend.xml"));
                    bookends.Add(l.Key, xml);
                }
            }

            // The first digit run, made zero-based, indexes the bookend: "BK2" gives 1. A name
            // without digits throws.
            var b = int.Parse(Regex.Match(name, @"\d+").Value) - 1;

            // Determine whether slide is video or images
            if (bookends['A'].Bks[b].videotype == "localflv")
            {
                // Video insertion path
                slide = AddBkVideo(coursePath, courseName, b, name, slide, pres, locDict, bookends);
            }
            else
            {
                // Image insertion path
                slide = AddBkJpegs(coursePath, courseName, b, name, slide, pres, locDict, bookends);
            }
            return slide;
        }

        /// <summary>
        /// Inserts one blank-layout video slide after slide. For each locale it adds the video
        /// &lt;course&gt;_&lt;name&gt;_1.mp4 and builds a subtitle list from the text points.
        /// </summary>
        public Slide AddBkVideo(string coursePath, string courseName, int b, string name, Slide slide,
           Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, Bookends> bookends)
        {
            // Insert designated layout
            slide = _slideSpawn.InsertVt(pres, slide, Layout.Blank);
            // One model serves every locale, so the subtitle lists of all locales sit side by side
            // on the same slide.
            var slideModel = new SlideModel(slide, "null");

            // Read media
            foreach (var lo in bookends)
            {
                // Import media
                var path = Path.Combine(coursePath, "locale", locDict[lo.Key], "bookend", "mp4s", courseName + "_" + name + "_1.mp4");
                // if the language mp4 was not found, use the default language.
                if (!File.Exists(path))
                {
                    // Unlike images, every locale falls back to the default locale's video when
                    // its own is absent.
                    path = Path.Combine(coursePath, "locale", _defaultLocale, "bookend", "mp4s", courseName + "_" + name + "_1.mp4");
                }
                // Sized to three quarters of the slide.
                _slideMedia.ImportVideoShape(slide, path, lo.Key, "", VideoWidth, VideoHeight, true);

                // Keys come from a dictionary and are unique, so this Add never sees a duplicate.
                slideModel.Subtitles.Add(lo.Key, new SubtitleList());

                // Point 0 starts at 0 and point i ≥ 1 uses cc_times[i−1], rounded by ParseCcTime.
                // j advances even for dropped lines, so the times stay aligned. The point count
                // comes from 'A', so every locale needs at least as many points, and cc_times
                // entries, as 'A'.
                var j = 0;
                for (var i = 0; i < bookends['A'].Bks[b].points.Count; i++)
                {
                    var frames = 0;
                    if (i != 0)
                    {
                        // parse video ref time as frame accurate
                        frames = ParseCcTime(bookends[lo.Key].Bks[b].cc_times[j]);
                        j++;
                    }

                    var line = bookends[lo.Key].Bks[b].points[i].Value;
                    // Leading "[space]" or empty points are dropped until the first real line, and
                    // every point after it is kept. Points ["", "Hi", "[space]"] with times
                    // ["2.6", "4"] give "Hi" at 3 and "[space]" at 4.
                    if (slideModel.Subtitles[lo.Key].Count != 0 || !(line == "[space]" || line == ""))
                    {
                        SubtitleItem newItem = new SubtitleItem
                        {
                            Text = line,
                            Frames = frames
                        };
                        slideModel.Subtitles[lo.Key].Add(newItem);
                    }
                }
            }

            // Set SlideStyle enum
            slideModel.Style = SlideStyle.BKC01v2;

            // Re-show respective shapes
            slideModel.ShowShapeContext();
            return slide;
        }

        /// <summary>
        /// Builds one blank-layout image slide per 'A' text point, each chained after the previous.
        /// For every locale it imports audio &lt;course&gt;_&lt;name&gt;_&lt;n&gt;.mp3 and image
        /// .jpg, where n is the point number counted from 1. The text is stored raw, without the
        /// HTML conversion that tools use.
        /// </summary>
        public Slide AddBkJpegs(string coursePath, string courseName, int b, string name, Slide slide,
            Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, Bookends> bookends)
        {
            // The count comes from 'A', so every locale's bookend needs at least as many points.
            for (var p = 0; p < bookends['A'].Bks[b].points.Count; p++)
            {
                // Insert designated layout
                slide = _slideSpawn.InsertT(pres, slide, Layout.Blank);
                var slideModel = new SlideModel(slide, "null");

                // Read media
                foreach (var lo in bookends)
                {
                    //
                    // Import Media
                    //
                    var path = Path.Combine(coursePath, "locale", locDict[lo.Key], "bookend", "audio", courseName + "_" + name + "_" + (p + 1) + ".mp3");
                    // Audio has no fallback folder, and only locale 'A' swaps a missing image for
                    // the default locale's.
                    _slideMedia.ImportAudioShape(path, slide, "", lo.Key);
                    var imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "bookend", "images", courseName + "_" + name + "_" + (p + 1) + ".jpg");

                    // point images to default language that is always built no matter what
                    if (!File.Exists(imgPath) && lo.Key == 'A')
                    {
                        imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "bookend", "images", courseName + "_" + name + "_" + (p + 1) + ".jpg");
                    }

                    _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "", SlideWidth, SlideHeight);

                    // Import text
                    slideModel.Text[lo.Key] = bookends[lo.Key].Bks[b].points[p].Value;
                    // ManAdv is the inverse of the point's advance flag. It is slide-wide, so the
                    // last locale processed sets it.
                    slideModel.ManAdv = !bookends[lo.Key].Bks[b].points[p].advance;
                }

                // Set SlideStyle enum
                slideModel.Style = SlideStyle.BKC01v2;

                // Re-show respective shapes
                slideModel.ShowShapeContext();
            }
            return slide;
        }

        #endregion

        #region Tools

        /// <summary>
        /// Builds tool slides. The name gives the part and tool numbers as in AddQuestion, so
        /// "P1_T3" gives p 0 and t 2. Locale 'A''s template and videotype choose the style and the
        /// video or image path.
        /// </summary>
        public Slide AddTool(string coursePath, string courseName, string name, string locale, bool localeOnly, Slide slide,
            Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, ref Dictionary<char, Tools> tools)
        {
            // Resolved to an absolute path so every media path built from it is absolute.
            coursePath = Path.GetFullPath(coursePath);

            // Read tool xml if not already loaded
            if (tools == null)
            {
                // Loads <course>_tools.xml once per import for each mapped locale.
                tools = new Dictionary<char, Tools>();
                foreach (var l in locDict)
                {
                    if (localeOnly && !l.Value.Equals(locale))
                    {
                        continue;
                    }
                    var xml = Tools.Deserialize(Path.Combine(
                                coursePath, "locale", l.Value, "xml", courseName + "_tools.xml"));
                    tools.Add(l.Key, xml);
                }
            }

            // The same underscore-split parsing as AddQuestion, with the same throw on names
            // lacking an underscore or digits.
            var p = int.Parse(Regex.Match(name.Substring(0, name.IndexOf("_", StringComparison.Ordinal)), @"\d+").Value) - 1;
            var t = int.Parse(Regex.Match(name.Substring(name.IndexOf("_", StringComparison.Ordinal)), @"\d+").Value) - 1;

            // Determine whether slide is video or images
            var video = tools['A'].parts[p].tools[t].videotype;


            // Specify slide style (template == FG? no:yes)
            var slideStyle =
                (tools['A'].parts[p].tools[t].template.Contains("C00v2")) ?
                    SlideStyle.TC00v2FG :
                    SlideStyle.TC01v2FG;
            // Templates containing "C00v2" get TC00v2FG and all others TC01v2FG. Both the video
            // and image paths apply this style.
            if (video == "localflv")
            {
                // Video insertion path
                slide = AddTvideo(coursePath, courseName, p, t, name, slideStyle, slide, pres, locDict, tools);
            }
            else
            {
                // Image insertion path
                slide = AddTjpegs(coursePath, courseName, p, t, name, slideStyle, slide, pres, locDict, tools);
            }
            return slide;
        }

        /// <summary>
        /// Follows AddBkJpegs' per-point pattern, but reads files under tools/, uses InsertT's
        /// default layout, converts text from HTML to XAML and applies the style AddTool chose.
        /// </summary>
        public Slide AddTjpegs(string coursePath, string courseName, int p, int t, string name, SlideStyle slideStyle,
            Slide slide, Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, Tools> tools)
        {
            // The slide count comes from 'A', so every locale needs at least as many points.
            for (var i = 0; i < tools['A'].parts[p].tools[t].points.Count; i++)
            {
                // Insert designated layout
                slide = _slideSpawn.InsertT(pres, slide);
                var slideModel = new SlideModel(slide, "null");

                // Read media
                foreach (var lo in tools)
                {
                    //
                    // Import Media
                    //
                    var path = Path.Combine(coursePath, "locale", locDict[lo.Key], "tools", "audio", courseName + "_" + name + "_" + (i + 1) + ".mp3");
                    _slideMedia.ImportAudioShape(path, slide, "", lo.Key);
                    var imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "tools", "images", courseName + "_" + name + "_" + (i + 1) + ".jpg");

                    // point images to default language that is always built no matter what
                    if (!File.Exists(imgPath) && lo.Key == 'A')
                    {
                        imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "tools", "images", courseName + "_" + name + "_" + (i + 1) + ".jpg");
                    }

                    _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "", SlideWidth, SlideHeight);

                    // Import text
                    slideModel.Text[lo.Key] = RTFUtils.ConvertHTMLToXaml(lo.Value.parts[p].tools[t].points[i].Value);
                    // The last locale processed sets the slide-wide ManAdv flag.
                    slideModel.ManAdv = !lo.Value.parts[p].tools[t].points[i].advance;
                }

                // Set SlideStyle enum
                slideModel.Style = slideStyle;

                // Re-show respective shapes
                slideModel.ShowShapeContext();
            }
            return slide;
        }

        /// <summary>
        /// Builds a single VTool-layout video slide. The video fallback and subtitle rules match
        /// AddBkVideo.
        /// </summary>
        public Slide AddTvideo(string coursePath, string courseName, int p, int t, string name, SlideStyle slideStyle,
            Slide slide, Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, Tools> tools)
        {
            // Insert designated layout
            slide = _slideSpawn.InsertVt(pres, slide, Layout.VTool);
            var slideModel = new SlideModel(slide, "null");

            // Read media
            foreach (var lo in tools)
            {
                // Import media
                var path = Path.Combine(coursePath, "locale", locDict[lo.Key], "tools", "mp4s", courseName + "_" + name + "_1.mp4");
                // if the language mp4 was not found, use the default language.
                if (!File.Exists(path))
                {
                    path = Path.Combine(coursePath, "locale", _defaultLocale, "tools", "mp4s", courseName + "_" + name + "_1.mp4");
                }
                _slideMedia.ImportVideoShape(slide, path, lo.Key, "", VideoWidth, VideoHeight);

                slideModel.Subtitles.Add(lo.Key, new SubtitleList());

                var j = 0;
                // Here the point count comes from each locale's own tool, so locales may differ in
                // point count. Each one still needs one cc_times entry per point after the first.
                for (var i = 0; i < tools[lo.Key].parts[p].tools[t].points.Count; i++)
                {
                    var frames = 0;
                    if (i != 0)
                    {
                        // parse video ref time as frame accurate
                        frames = ParseCcTime(tools[lo.Key].parts[p].tools[t].cc_times[j]);
                        j++;
                    }

                    var line = tools[lo.Key].parts[p].tools[t].points[i].Value;
                    if (slideModel.Subtitles[lo.Key].Count != 0 || !(line == "[space]" || line == ""))
                    {
                        SubtitleItem newItem = new SubtitleItem
                        {
                            Text = line,
                            Frames = frames
                        };
                        slideModel.Subtitles[lo.Key].Add(newItem);
                    }
                }
            }

            // Set SlideStyle enum
            slideModel.Style = slideStyle;

            // Re-show respective shapes
            slideModel.ShowShapeContext();
            return slide;
        }
        #endregion

        #region Question Scenario

        /// <summary>
        /// Builds question-scenario slides. The name parses as in AddQuestion,
        /// &lt;course&gt;_questionScenarios.xml is loaded once per import, and locale 'A''s
        /// videotype chooses a video slide or image slides.
        /// </summary>
        public Slide AddQs(string coursePath, string courseName, string name, string locale, bool localeOnly, Slide slide,
            Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, ref Dictionary<char, QuestionScenarios> questionScenarios)
        {
            // Resolved to an absolute path so every media path built from it is absolute.
            coursePath = Path.GetFullPath(coursePath);

            // Read question xml if not already loaded
            if (questionScenarios == null)
            {
                // The cache fills only on the first scenario entry, and later entries reuse it
                // through ref.
                questionScenarios = new Dictionary<char, QuestionScenarios>();
                foreach (var l in locDict)
                {
                    if (localeOnly && !l.Value.Equals(locale))
                    {
                        continue;
                    }
                    var xml = QuestionScenarios.Deserialize(Path.Combine(
                                coursePath, "locale", l.Value, "xml", courseName + "_questionScenarios.xml"));
                    questionScenarios.Add(l.Key, xml);
                }
            }
            // "P1_S2" gives p 0 and q 1. A name without an underscore or digits throws.
            var p = int.Parse(Regex.Match(name.Substring(0, name.IndexOf("_", StringComparison.Ordinal)), @"\d+").Value) - 1;
            var q = int.Parse(Regex.Match(name.Substring(name.IndexOf("_", StringComparison.Ordinal)), @"\d+").Value) - 1;

            // Determine whether slide is video or images
            if (questionScenarios['A'].parts[p].qs[q].videotype == "localflv")
            {
                // Video insertion path
                slide = AddQsVideo(coursePath, courseName, p, q, name, slide, pres, locDict, questionScenarios);
            }
            else
            {
                // Image insertion path
                slide = AddQsJpegs(coursePath, courseName, p, q, name, slide, pres, locDict, questionScenarios);
            }
            return slide;
        }

        /// <summary>
        /// Builds one image slide per 'A' point from the qscenarios folders, using raw text and the
        /// QSC01v2 style. The t parameter is the scenario index.
        /// </summary>
        public Slide AddQsJpegs(string coursePath, string courseName, int p, int t, string name, Slide slide,
            Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, QuestionScenarios> questionScenarios)
        {
            // Every locale's scenario needs at least as many points as 'A'.
            for (var i = 0; i < questionScenarios['A'].parts[p].qs[t].points.Count; i++)
            {
                // Insert designated layout
                slide = _slideSpawn.InsertT(pres, slide);
                var slideModel = new SlideModel(slide, "null");


                // Read media
                foreach (var lo in questionScenarios)
                {
                    // Import Media
                    var path = Path.Combine(coursePath, "locale", locDict[lo.Key], "qscenarios", "audio", courseName + "_" + name + "_" + (i + 1) + ".mp3");
                    // Audio has no fallback folder, and only 'A' falls back for images.
                    _slideMedia.ImportAudioShape(path, slide, "", lo.Key);
                    var imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "qscenarios", "images", courseName + "_" + name + "_" + (i + 1) + ".jpg");

                    // point images to default language that is always built no matter what
                    if (!File.Exists(imgPath) && lo.Key == 'A')
                    {
                        imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "qscenarios", "images", courseName + "_" + name + "_" + (i + 1) + ".jpg");
                    }

                    _slideMedia.ImportImageShape(slide, imgPath, lo.Key, "", SlideWidth, SlideHeight);

                    // Import text
                    slideModel.Text[lo.Key] = lo.Value.parts[p].qs[t].points[i].Value;
                    // The text is stored without HTML conversion, and the last locale sets ManAdv.
                    slideModel.ManAdv = !lo.Value.parts[p].qs[t].points[i].advance;
                }

                // Set SlideStyle enum
                slideModel.Style = SlideStyle.QSC01v2;

                // Re-show respective shapes
                slideModel.ShowShapeContext();
            }
            return slide;
        }

        /// <summary>
        /// Builds a single blank-layout video slide from qscenarios/mp4s in the QSC01v2 style. The
        /// video fallback and subtitle rules match AddBkVideo.
        /// </summary>
        public Slide AddQsVideo(string coursePath, string courseName, int p, int t, string name, Slide slide,
            Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, Dictionary<char, QuestionScenarios> questionScenarios)
        {
            // Insert designated layout
            slide = _slideSpawn.InsertVt(pres, slide, Layout.Blank);
            var slideModel = new SlideModel(slide, "null");


            // Read media
            foreach (var lo in questionScenarios)
            {
                // Import media
                var path = Path.Combine(coursePath, "locale", locDict[lo.Key], "qscenarios", "mp4s", courseName + "_" + name + "_1.mp4");
                // if the language mp4 was not found, use the default language.
                if (!File.Exists(path))
                {
                    path = Path.Combine(coursePath, "locale", _defaultLocale, "qscenarios", "mp4s", courseName + "_" + name + "_1.mp4");
                }
                _slideMedia.ImportVideoShape(slide, path, lo.Key, "", VideoWidth, VideoHeight, true);

                slideModel.Subtitles.Add(lo.Key, new SubtitleList());

                var j = 0;
                // As in AddTvideo, each locale uses its own point count, with one cc_times entry
                // per point after the first.
                for (var i = 0; i < questionScenarios[lo.Key].parts[p].qs[t].points.Count; i++)
                {
                    var frames = 0;
                    if (i != 0)
                    {
                        // parse video ref time as frame accurate
                        frames = ParseCcTime(questionScenarios[lo.Key].parts[p].qs[t].cc_times[j]);
                        j++;
                    }

                    var line = questionScenarios[lo.Key].parts[p].qs[t].points[i].Value;
                    if (slideModel.Subtitles[lo.Key].Count != 0 || !(line == "[space]" || line == ""))
                    {
                        SubtitleItem newItem = new SubtitleItem
                        {
                            Text = line,
                            Frames = frames
                        };
                        slideModel.Subtitles[lo.Key].Add(newItem);
                    }
                }
            }

            // Set SlideStyle enum
            slideModel.Style = SlideStyle.QSC01v2;

            // Re-show respective shapes
            slideModel.ShowShapeContext();
            return slide;
        }
        #endregion

        #region Game

        /// <summary>
        /// Inserts a game slide through InsertG, which takes no anchor slide, so InsertG alone
        /// decides where it goes. For each locale it adds audio and image named
        /// &lt;course&gt;_&lt;name&gt;, with a default-locale image fallback for 'A' only, and the
        /// raw text.
        /// </summary>
        public Slide AddGame(string coursePath, string courseName, string name, string locale, bool localeOnly,
            Microsoft.Office.Interop.PowerPoint.Presentation pres, LocaleDictionary locDict, ref Dictionary<char, Games> games)
        {
            // Resolved to an absolute path so every media path built from it is absolute.
            coursePath = Path.GetFullPath(coursePath);

            // Read game xml if not already loaded
            if (games == null)
            {
                // Loads <course>_games.xml once per import for each mapped locale.
                games = new Dictionary<char, Games>();
                foreach (var l in locDict)
                {
                    if (localeOnly && !l.Value.Equals(locale))
                    {
                        continue;
                    }
                    var xml = Games.Deserialize(Path.Combine(
                                coursePath, "locale", l.Value, "xml", courseName + "_games.xml"));
                    games.Add(l.Key, xml);
                }
            }


            // The first digit run, made zero-based, is the game index: "G2" gives 1. A name
            // without digits throws.
            var g = int.Parse(Regex.Match(name, @"\d+").Value) - 1;

            // Insert Game slide
            var gameSlide = _slideSpawn.InsertG(pres);
            // A single model covers all locales on the one game slide.
            var slideModel = new SlideModel(gameSlide, "null");

            foreach (var lo in games)
            {
                // Import Media
                var path = Path.Combine(coursePath, "locale", locDict[lo.Key], "game", "audio", courseName + "_" + name + ".mp3");
                // Game audio goes under the "Game" context, while the image below goes under the
                // empty context.
                _slideMedia.ImportAudioShape(path, gameSlide, "Game", lo.Key);
                var imgPath = Path.Combine(coursePath, "locale", locDict[lo.Key], "game", "images", courseName + "_" + name + ".jpg");

                // point images to default language that is always built no matter what
                if (!File.Exists(imgPath) && lo.Key == 'A')
                {
                    imgPath = Path.Combine(coursePath, "locale", _defaultLocale, "game", "images", courseName + "_" + name + ".jpg");
                }

                _slideMedia.ImportImageShape(gameSlide, imgPath, lo.Key, "", SlideWidth, SlideHeight);

                // Import text
                slideModel.Text[lo.Key] = lo.Value.games[g].Value;
                // The answer and delay are slide-wide, so the last locale processed supplies them.
                slideModel.GameAns = lo.Value.games[g].answer;
                slideModel.Delay = lo.Value.games[g].delay;
            }

            // Re-show respective shapes
            slideModel.ShowShapeContext();

            return gameSlide;
        }

        /// <summary>
        /// Turns a caption time string into an int by rounding the parsed number.
        /// </summary>
        private int ParseCcTime(string ccTime)
        {
            double result;
            // Parsing uses the invariant culture with thousands separators allowed, so "12.6"
            // gives 13 and "1,200" gives 1200 whatever the system locale. Null, empty or
            // unparsable text gives 0.
            if (!double.TryParse(ccTime, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result))
            {
                return 0;
            }

            // Math.Round defaults to rounding half to even, so "2.5" gives 2 and "3.5" gives 4.
            return (int)Math.Round(result);
        }

        #endregion
    }
}
