/*
 * Finds a course's config.xml and reads its locale and creator flag into one shared ConfigValues
 * instance. GetCourseConfigPath picks the config file under the course folder. GetConfigValues
 * clears IsCreator and then calls GetCourseLocale, which sets the flag back to true when the file
 * has no platformVersion element. Every call returns the same object, so a later call overwrites
 * the values an earlier caller still holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Alchemy.Logging;

namespace Alchemy.CoursePreviewer
{
    public static class ConfigHelper
    {
        private static readonly ConfigValues CourseConfigValues = new ConfigValues();
        public static ConfigValues GetConfigValues(string courseConfigPath)
        {
            // Reset first, because GetCourseLocale only ever sets this flag to true, never back to
            // false.
            CourseConfigValues.IsCreator = false;
            CourseConfigValues.Locale = ConfigHelper.GetCourseLocale(courseConfigPath);

            return CourseConfigValues;
        }

        public static string GetCourseLocale(string configFilePath)
        {
            XElement rootElement = XElement.Load(configFilePath);

            string platformVersion = rootElement.Descendants().ToList()
                .FirstOrDefault(m => m.Name.LocalName == "platformVersion")?.Value;
            if (platformVersion == null)
            {
                CourseConfigValues.IsCreator = true;
            }

            if (platformVersion == null)
            {
                return rootElement.Descendants().ToList()
                    .FirstOrDefault(m => m.Name.LocalName == "defaultlocale")?.Value;
            }

            // Get the locale. This is new behaviour where the config file uses the locale element.
            return rootElement.Descendants().ToList()
                .FirstOrDefault(m => m.Name.LocalName == "locale")?.Value;
        }

        public static string GetCourseConfigPath(string coursePath)
        {
            var directory = new DirectoryInfo(coursePath);
            if (!directory.Exists) return null;

            // Example: a course folder holding xml_fr-FR yields course\xml_fr-FR\config.xml; if
            // several xml_ folders exist, the first one GetDirectories returns is used.
            var localeDirs = directory.GetDirectories().Where(dir => dir.Name.StartsWith("xml_")).Select(dir => dir.Name.Substring(4)).ToList();
            if (localeDirs.Count == 0) return coursePath + "\\xml\\config.xml";

            return coursePath + "\\xml_" + localeDirs[0] + "\\config.xml";
        }
    }
}
