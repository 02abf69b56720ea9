using System;
using System.Collections.Generic;
using System.IO;
using DorveNex;
using Xunit;

namespace Tests.DorveNexTests
{
    // Course initializes the process-wide logger; tests that initialize it share this collection so
    // they don't run at once.
    [Collection("Logger")]
    public class CourseTests
    {
        static string NewModule() => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "C07");

        static Course WriteCourse(string module, string version)
        {
            var course = new Course("C07", "Fire Safety", module, 12, "en-US", "Level 1", version, "noTouch");
            course.AddLocale("en-US", "Fire Safety", "1.0", "staff", "Leaving a building safely.", 12, new List<string> { "Evacuation" });
            var locale = course.Locales[0];
            locale.AddQuestions();
            locale.AddTools();
            locale.AddPart();
            locale.ToolBuilder.AddTool("C01v2");
            locale.ToolBuilder.AddPoint("Know your exits.");
            locale.AddPart();
            locale.QuestionBuilder.AddQuestion("C01v2", true);
            locale.QuestionBuilder.AddQuestionPoint("Which way is out?");
            locale.QuestionBuilder.AddQuestionAnswer("The marked exit", "Exit", true);
            locale.QuestionBuilder.AddQuestionAnswer("The lift", "Lift");
            course.WriteCourse();
            return course;
        }

        [Fact]
        public void WrittenCourseReadsBack()
        {
            var module = NewModule();
            WriteCourse(module, "creator");

            var config = CourseConfig.Deserialize(Path.Combine(module, "xml", "config.xml"));
            Assert.Equal("C07", config.code);
            Assert.Equal("1", config.level);
            Assert.Equal(1u, config.questions);
            Assert.Equal("en-US", Assert.Single(config.locales).Value);
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), config.version);

            var xml = Path.Combine(module, "locale", "en-US", "xml");
            var localeConfig = LocaleConfig.Deserialize(Path.Combine(xml, "config.xml"));
            Assert.Equal("Leaving a building safely.", localeConfig.description);
            Assert.Equal(new[] { "Evacuation" }, localeConfig.competencies);

            var tools = Tools.Deserialize(Path.Combine(xml, "c07_tools.xml"));
            Assert.Equal("Know your exits.", tools.parts[0].tools[0].points[0].Value);

            var question = Questions.Deserialize(Path.Combine(xml, "c07_questions.xml")).parts[1].questions[0];
            Assert.Equal("Which way is out?", question.firstquestion.question.points[0].Value);
            Assert.Equal(2, question.firstquestion.answers.Count);
            Assert.Equal(1u, question.firstanswer);

            Assert.True(File.Exists(Path.Combine(module, "xml", "c07.xml")));
        }

        [Fact]
        public void PackageNumberRisesOnRebuild_AndAVersionWithoutMinorPartIsRefused()
        {
            var module = NewModule();
            var config = Path.Combine(module, "xml", "config.xml");

            WriteCourse(module, "v1.2");
            Assert.Equal("1.2.000", CourseConfig.Deserialize(config).version);
            WriteCourse(module, "1.3");
            Assert.Equal("1.3.001", CourseConfig.Deserialize(config).version);

            Assert.Throws<IndexOutOfRangeException>(() => WriteCourse(NewModule(), "7"));
        }

        [Fact]
        public void CourseFirstWrittenByTheCreatorIsRebuiltWithAVersion()
        {
            var module = NewModule();
            WriteCourse(module, "creator");
            WriteCourse(module, "1.3");
            Assert.Equal("1.3.000", CourseConfig.Deserialize(Path.Combine(module, "xml", "config.xml")).version);
        }

        [Fact]
        public void CopiedVideoKeepsTheNewerLocaleFileOverAnOlderSource()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            var source = Path.Combine(folder, "intro.mp4");
            var localeFile = Path.Combine(folder, "intro_en-US.mp4");
            var output = Path.Combine(folder, "out.mp4");
            File.WriteAllText(source, "older");
            File.SetCreationTime(source, DateTime.Now.AddDays(-2));
            File.WriteAllText(localeFile, "newer");

            new Video().Export(source, output, "en-US", false, "player", "Copy");

            Assert.Equal("newer", File.ReadAllText(localeFile));
            Assert.Equal("newer", File.ReadAllText(output));
        }
    }
}
