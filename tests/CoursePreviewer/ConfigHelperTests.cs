using System;
using System.IO;
using Alchemy.CoursePreviewer;
using Xunit;

namespace Tests.CoursePreviewer
{
    public class ConfigHelperTests
    {
        /// <summary>
        /// Each call makes a new randomly named folder under temp. A null config leaves the config
        /// folder without a config.xml.
        /// </summary>
        internal static string MakeCourse(string configFolder, string config)
        {
            var course = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(course, configFolder));
            if (config != null) File.WriteAllText(Path.Combine(course, configFolder, "config.xml"), config);
            return course;
        }

        [Fact]
        public void CreatorCourse_ReadsDefaultLocaleFromXmlFolder()
        {
            var course = MakeCourse("xml", "<config><version>creator</version><defaultlocale>de-DE</defaultlocale></config>");

            var values = ConfigHelper.GetConfigValues(ConfigHelper.GetCourseConfigPath(course));

            Assert.True(values.IsCreator);
            Assert.Equal("de-DE", values.Locale);
        }

        [Fact]
        public void PlayerCourseWithTwoLocales_ReadsLocaleOfTheLocaleFolderItPicks()
        {
            var platform = "<config><platformVersion>3.2</platformVersion><defaultlocale>en-US</defaultlocale><locale>{0}</locale></config>";
            var course = MakeCourse("xml_fr-FR", string.Format(platform, "fr-FR"));
            Directory.CreateDirectory(Path.Combine(course, "xml_es-ES"));
            File.WriteAllText(Path.Combine(course, "xml_es-ES", "config.xml"), string.Format(platform, "es-ES"));

            var path = ConfigHelper.GetCourseConfigPath(course);
            var values = ConfigHelper.GetConfigValues(path);

            Assert.False(values.IsCreator);
            // Which of the two locale folders is picked isn't fixed, so either is accepted, but
            // the returned path must point into the one whose locale was read.
            Assert.Contains(values.Locale, new[] { "fr-FR", "es-ES" });
            Assert.Equal(course + "\\xml_" + values.Locale + "\\config.xml", path);
        }

        [Fact]
        public void MissingCourseFolderGivesNoPath_AndMissingConfigThrows()
        {
            var course = MakeCourse("xml", null);

            // The "-gone" suffix names a folder that was never created.
            Assert.Null(ConfigHelper.GetCourseConfigPath(course + "-gone"));
            Assert.ThrowsAny<IOException>(() => ConfigHelper.GetConfigValues(ConfigHelper.GetCourseConfigPath(course)));
        }
    }
}
