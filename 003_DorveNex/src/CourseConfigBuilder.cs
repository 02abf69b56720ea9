using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;


namespace DorveNex
{
    /// <summary>
    /// Converts data provided by .cfg file to CourseConfigSerializer.   
    /// <br></br><br></br>
    /// Courses made before DorveNex 0.2.XXX will need to go through a deserialize process
    /// to make sure the data fits the new format correctly.
    /// </summary>
    public class CourseConfigBuilder
    {
        private static Image _image;
        private readonly string _sourceAuthor;
        private readonly string _sourceCode;
        private readonly string _sourceLocale;
        private readonly string _sourceName;
        private readonly string _sourceVersion;
        public string CourseConfigXmlPath;

        /// <summary>
        /// Instantiates Course and provides file paths.
        /// <br></br><br></br>
        /// courseCode is 'C##'
        /// <br></br><br></br>
        /// Package version should be provided or "creator" should be entered.
        /// <br></br>
        /// If "creator" is entered, creation time is used for version info.
        /// <br></br><br></br>
        /// locale is a locale designation, such as 'en-US'
        /// <br></br><br></br>
        /// Tools version should permit instantiation from the SCORM 2004 IMS Manifest 
        /// syntax.
        /// <br></br>
        /// For best results, use SCORM.Source.ToolVersion.
        /// <br></br><br></br>
        /// modulePath should be the default directory in which all
        /// locale files are sent. These will get moved to their
        /// follow-up locations.
        /// </summary>
        public CourseConfigBuilder(string name, string level, List<string> locales, string defaultLocale,
            string modulePath, string courseCode, string version, uint questions, string courseJpg, 
            int duration, Image image = null, string sAuthor = "", string sCode = "", string sLocale = null, string sName = "", 
            string sVersion = "", bool video = false, bool webVideo = false,
            bool manualAdvance=false, bool isHdCourse=false)
        {
            CourseConfigXmlPath = Path.Combine(modulePath, "xml", "config.xml");
            string slideJpgOutput = Path.Combine(modulePath, "xml", "course.jpg");
            var imageSize = "320X240";
            string oldVer;
            string packageVersion = "000";

            // Only the digits of the level are kept, so "Level 2" becomes "2".
            level = Regex.Replace(level, @"[^\d]", "");

            image = image ?? new Image(defaultLocale);

            // If the given image does not exist, the lowest-numbered tool image of the default
            // locale is used instead. "noTouch" skips the thumbnail entirely.
            if (courseJpg != "noTouch" && !File.Exists(courseJpg)) courseJpg = FindCourseJpg(modulePath, defaultLocale, courseCode);

            if (courseJpg != "noTouch") image.ExportCourseJpg(slideJpgOutput, courseJpg, imageSize);

            CourseConfig config = new CourseConfig();
            // The previous version is read only when a config file already exists and the version
            // is not "creator". Otherwise a new config is started.
            if (File.Exists(CourseConfigXmlPath) && version != "creator")
            {
                // This course was made with DorveNex, so we grab the existing file and edit it.
                config = CourseConfig.Deserialize(CourseConfigXmlPath);
                oldVer = config.version;
            }
            else
            {
                // No existing config to take the previous version from.
                oldVer = "null";
            }


            // The config file stores the date that the course was created or edited, otherwise builder.Version is used
            // and only acts as a container.
            var creationTime = DateTime.Now;

            // DorveNex issues it's own version on module release.
            if (version == "creator")
                version = creationTime.ToString("yyyy-MM-dd HH:mm:ss {K}");
            else
            {
                // Clear brackets and non-numeric dot separators.
                version = string.Join(null, Regex.Split(version, @"[^.\d]"));

                // The code below uses parts [0] and [1] of curVer, so the version text must have at
                // least two dot-separated parts. An old version without a third part (such as a
                // creator date) restarts the package number at "000".
                string[] curVer = version.Split('.');

                if (oldVer != "null") { 
                    oldVer = string.Join(null, Regex.Split(oldVer, @"[^.\d]"));
                    string[] baseVer = oldVer.Split('.');
                    // The package number goes up when either the major or the minor part matches
                    // the old version. For example, an old "1.2.007" with a new "1.3" gives
                    // "1.3.008". When neither matches, it resets to "000".
                    if (baseVer.Length > 2 && ((curVer[0] == baseVer[0]) || (curVer[1] == baseVer[1])))
                    {
                        // Major or Minor versions are the same so add one package version.
                        var vpackage = Convert.ToInt16(baseVer[2]);
                        vpackage++;
                        packageVersion = vpackage.ToString(CultureInfo.InvariantCulture);
                        // This pads the package number to three digits, for example 8 becomes
                        // "008".
                        for (; packageVersion.Length < 3; packageVersion = "0" + packageVersion) ;
                    }
                }

                // Version should now look like XX.XX.XXX
                version = curVer[0] + "." + curVer[1] + "." + packageVersion;
            }

            config.version = version;
            config.minQuatetroVersion = Settings.MinSisVersion;

            config.date = creationTime.ToString("M/d/yyyy");
            config.name = name;
            config.code = courseCode;
            config.questions = questions;
            config.author = Settings.Author;
            config.duration = (uint)duration;
            config.defaultlocale = defaultLocale;
            config.level = level;
            config.manualAdvance = manualAdvance;
            config.isHdCourse = isHdCourse;

            config.derivedFrom.courseAuthor = sAuthor;
            config.derivedFrom.courseCode = sCode;
            config.derivedFrom.courseName = sName;
            config.derivedFrom.courseVersion = sVersion;

            config.derivedFrom.importLocale = sLocale;

            config.ToolsVersion = new CourseConfig.TVersion() {
                name = Settings.ToolsName, 
                Value = Settings.ToolsVersion, 
                DorveNexV = Settings.DorveNexV, 
                hostVersion = Settings.HostVersion
            };

            // Add any new locales to the bank.
            foreach (string loc in locales)
            {
                // Flag if not appended.
                var add = true;
                // Check if loc is already added.
                foreach (CourseConfig.Locale l in config.locales)
                {
                    // A locale already in the config is not added again, so locales stay unique
                    // across rebuilds.
                    if (l.Value == loc)
                    {
                        add = false;
                    }
                }

                if (add)
                {
                    // Add locale.
                    config.locales.Add(new CourseConfig.Locale(loc, true));
                }

            }

            // Configure video.
            config.videosupport.Clear();
            if (video)
            { 
                // The HD video entry is added first. The web variant is added only when video is
                // also enabled.
                config.videosupport.Add(new CourseConfig.videotype() { Value = "gbt-hd", suffix = ".mp4" });

                if (webVideo) {
                    config.videosupport.Add(new CourseConfig.videotype() { Value = "web", suffix = "_web.mp4" });
                }
            }

            config.Write(CourseConfigXmlPath);
        }

        /// <summary>
        /// This sums every digit run in the whole path. For example, "C05_T12_3.jpg" gives 5 + 12 +
        /// 3 = 20.
        /// </summary>
        private static double ToolValue(string jpgPath)
        {
            double value = 0;
            foreach (string s in Regex.Split(jpgPath, @"\D+"))
            {
                if (!string.IsNullOrEmpty(s))
                {
                    value += Convert.ToDouble(s);
                }
            }
            return value;
        }

        private static string FindCourseJpg(string modulePath, string defaultLocale, string courseCode)
        {
            var toolPath = Path.Combine(modulePath, "locale", defaultLocale, "tools", "images");

            var tlFiles = new DirectoryInfo(toolPath);
            var tiFiles = new List<FileInfo>();

            foreach (var tlFile in tlFiles.GetFiles())
                if (tlFile.Name.Contains(".jpg")) tiFiles.Add(tlFile);

            // "null" is returned when the tools folder has no jpg. Export then treats that as no
            // source.
            if (tiFiles.Count < 1) return "null";
            toolPath = tiFiles[0].FullName;
            // The course code is removed first so that its digits do not count as the image
            // number.
            var i = int.Parse(Regex.Match(tiFiles[0].Name.Replace(courseCode, ""), @"\d+").Value);
            var toolvalue = ToolValue(toolPath);
            foreach (var tlFile in tiFiles)
            {
                if (ToolValue(tlFile.FullName) >  toolvalue) continue;
                // This keeps a candidate only if its path digit sum is not larger and its first
                // number is not below the first file's number.
                if (i > double.Parse(Regex.Match(tlFile.Name.Replace(courseCode, ""), @"\d+").Value)) continue;

                toolPath = tlFile.FullName;
                toolvalue = ToolValue(tlFile.FullName);
            }

            return toolPath;
        }
    }
}
