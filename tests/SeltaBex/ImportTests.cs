using System;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.Office.Interop.PowerPoint;
using PowerPointStandIn;
using SeltaBex.Compatibility;
using SeltaBex.CourseControl;
using SeltaBex.Helpers;
using SeltaBex.Import;
using SeltaBex.Rest;
using SlideModel = SeltaBex.SlideControl.SlideModel;
using Tests.RestApiTests;
using Xunit;

namespace Tests.SeltaBexTests
{
    /// <summary>
    /// 001's import jobs behind their windows: a package file (CourseImportWizard's browse) and a
    /// course downloaded from the course server (ImportCourseListing), each into a new presentation.
    /// </summary>
    [Collection("Logger")]
    public class ImportTests : IClassFixture<CourseServerFixture>
    {
        readonly CourseServerFixture _server;
        readonly Application _app = new PowerPointApplication("16.0");
        readonly Dialogs _dialogs = new Dialogs();
        readonly CourseImporter _importer;

        public ImportTests(CourseServerFixture server)
        {
            _server = server;
            // As Creator starts: this installation's version, then the importer for PowerPoint.
            CompatibilityManager.Initialize(typeof(CourseImporter).Assembly.GetName().Version);
            _importer = new CourseImporter(_app, _dialogs);
        }

        static SlideModel Model(Slide slide) => new SlideModel(slide, "null");

        [Fact]
        public void PackageFile_IsImportedIntoANewPresentation()
        {
            // Stamped with the installed version so the compatibility check lets it through.
            var path = _importer.ExtractCourse(Engine.WritePackage(typeof(CourseImporter).Assembly.GetName().Version.ToString()));
            var locales = _importer.GetCourseLocales(path, null);
            _importer.Import(path, locales.First(), true, null);

            Assert.Empty(_dialogs.Messages);
            // Interop collections count from 1, so this is the only presentation made.
            var pres = _app.Presentations[1];
            Assert.Equal(new[] { "Point", "Question" }, pres.Slides.Cast<Slide>().Select(s => s.Tags["TYPE"]));
            Assert.Equal("Know your exits.", Model(pres.Slides[1]).Text['A']);
            var question = Model(pres.Slides[2]);
            Assert.Equal("Which way is out?", question.Text['A']);
            Assert.Equal("The marked exit", question.QA1t['A']);
            Assert.Equal("The lift", question.QA2t['A']);
            Assert.Equal(2, question.NumAns);
            // Ans is 1 because the first answer was added as the correct one.
            Assert.Equal(1, question.Ans);
            var course = new CourseData(pres, "");
            Assert.Equal("Fire Safety", course.Titles['A']);
            Assert.Equal("Leaving a building safely.", course.Descriptions['A']);
            Assert.Equal("Evacuation", course.Comps['A']);
        }

        [Fact]
        public void NewerOrLockedCourse_IsRefusedBeforeAPresentationIsMade()
        {
            var installed = typeof(CourseImporter).Assembly.GetName().Version;
            var newer = _importer.ExtractCourse(Engine.WritePackage($"{installed.Major + 1}.0.0.0"));
            _importer.Import(newer, "en-US", true, null);
            Assert.Equal(0, _app.Presentations.Count);

            // Same version but with editable set to false, which is refused as well and shows
            // CannotImportError.
            var locked = _importer.ExtractCourse(Engine.WritePackage(installed.ToString(), editable: false));
            _importer.Import(locked, "en-US", true, null);
            Assert.Equal(0, _app.Presentations.Count);
            Assert.Equal(Alchemy.Localization.Translations.GetText("CannotImportError"), _dialogs.Messages.Last());
        }

        [Fact]
        public void CompatibilityRule_OnlyAHigherMajorVersionIsRefused_AndResultsAreKeptByFile()
        {
            // Changes the static installation version; the constructor sets it back for each test.
            CompatibilityManager.Initialize(new Version(6, 2, 0, 0));

            Assert.True(CompatibilityManager.IsCourseCompatibleWithInstallation("6.9.9.9"));
            Assert.True(CompatibilityManager.IsCourseCompatibleWithInstallation("5.0"));
            Assert.True(CompatibilityManager.IsCourseCompatibleWithInstallation(null));
            Assert.True(CompatibilityManager.IsCourseCompatibleWithInstallation("not a version"));
            Assert.False(CompatibilityManager.IsCourseCompatibleWithInstallation("7.0", "/decks/new.pptx"));

            // The result is kept under the file path that was passed in.
            var kept = CompatibilityManager.FileCompatibilityResults["/decks/new.pptx"];
            Assert.False(kept.IsCompatible);
            Assert.Equal("7.0", kept.FileVersion);
        }

        [Fact]
        public void LocaleDictionary_PutsTheChosenLocaleFirst_ThenTheRestInCourseOrder()
        {
            var config = new DorveNex.CourseConfig();
            foreach (var l in new[] { "en-US", "fr-CA", "es-US" })
                config.locales.Add(new DorveNex.CourseConfig.Locale { Value = l });

            var locales = _importer.GetLocaleDictionary("", "fr-CA", config);

            // The chosen locale takes 'A'; the others follow in course order and skip it.
            Assert.Equal("fr-CA", locales['A']);
            Assert.Equal("en-US", locales['B']);
            Assert.Equal("es-US", locales['C']);
        }

        [Fact]
        public void ServerCourse_IsDownloadedAndImportedForACreator_AndRefusedToALearner()
        {
            var rest = new RestService();
            Engine.SignIn(_server.Url, "learner@example.com", "learner-pass");
            Assert.False(rest.GetUserCapabilities(CredentialManager.Instance.GetManagerUrl(), CredentialManager.Instance.GetAuthenticationToken(), out _, out _, out _).HasCreatorRole());

            // ImportCourseListing.Start, then the import button and the download's completion.
            Engine.SignIn(_server.Url, "creator@example.com", "creator-pass");
            var token = CredentialManager.Instance.GetAuthenticationToken();
            Assert.True(rest.GetUserCapabilities(CredentialManager.Instance.GetManagerUrl(), token, out _, out _, out _).HasCreatorRole());
            var course = rest.GetFilteredCourses(CredentialManager.Instance.GetManagerUrl(), token, "en_US", out _, out _, out _)
                .Single(c => c.code == "FIN-201");
            // A random prefix in front of the server's file name keeps its extension and avoids
            // clashes.
            var downloaded = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + course.media.name);
            new WebClient().DownloadFile(new Uri(course.media.url), downloaded);
            var files = new FileUtils();
            // Compared ignoring case, since a hex digest may come in either case.
            Assert.Equal(course.media.hash, files.GetMd5FileHash(downloaded), StringComparer.InvariantCultureIgnoreCase);
            var path = _importer.ExtractCourse(downloaded);
            // The download is deleted once extracted; the end of the test checks it is gone.
            files.DeleteFile(downloaded);
            // Passing the listing's course records where the deck came from, as the Source fields
            // below show.
            _importer.Import(path, _importer.GetAlchemyCourseLocale(path), true, course);

            var pres = _app.Presentations[1];
            Assert.Equal("A budget plans income and spending.", Model(pres.Slides[1]).Text['A']);
            Assert.Equal("What does a budget plan?", Model(pres.Slides[2]).Text['A']);
            var data = new CourseData(pres, "");
            // "FIN" here, while the listing's code is "FIN-201".
            Assert.Equal("FIN", data.SourceCode);
            Assert.Equal("Finance Essentials", data.SourceName);
            Assert.Equal(course.version, data.SourceVersion);
            Assert.False(File.Exists(downloaded));
        }
    }
}
