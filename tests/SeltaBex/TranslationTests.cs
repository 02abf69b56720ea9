using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PowerPointStandIn;
using SeltaBex.AutoTranslation;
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
    /// 001's machine translation behind MachineTranslationsWindow, against the course server
    /// stand-in, whose "translation" marks each string with the target locale.
    /// </summary>
    [Collection("Logger")]
    public class TranslationTests : IClassFixture<CourseServerFixture>
    {
        readonly CourseServerFixture _server;

        public TranslationTests(CourseServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void Presentation_IsTranslatedIntoACopyNamedForTheLocale()
        {
            // A deck of Creator slides, as the import makes it, saved where the user keeps it.
            Application app = new PowerPointApplication("16.0");
            CompatibilityManager.Initialize(typeof(CourseImporter).Assembly.GetName().Version);
            var importer = new CourseImporter(app, new Dialogs());
            importer.Import(importer.ExtractCourse(Engine.WritePackage("6.2.0.0")), "en-US");
            // A random folder per run keeps the translated copy, found by name next to the deck,
            // from colliding with copies from other runs.
            var deck = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Fire drill.pptx");
            Directory.CreateDirectory(Path.GetDirectoryName(deck));
            var presentation = app.Presentations[1];
            presentation.SaveAs(deck);
            Engine.SignIn(_server.Url, "creator@example.com", "creator-pass");

            // MachineTranslationsWindow.TranslateButt_Click with en-US and fr-FR picked.
            var savePath = presentation.FullName.Replace(".pptx", " translated " + "fr-FR" + ".pptx");
            presentation.SaveCopyAs(savePath, PpSaveAsFileType.ppSaveAsOpenXMLPresentation, MsoTriState.msoCTrue);
            // The copy is opened editable, titled and without a window.
            var engineCopy = presentation.Application.Presentations.Open(savePath, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);
            Assert.True(new MachineTranslation(engineCopy, 'A').GetTranslations("en-US", "fr-FR"));
            engineCopy.Save();
            engineCopy.Close();

            var translated = app.Presentations.Open(Path.Combine(Path.GetDirectoryName(deck), "Fire drill translated fr-FR.pptx"));
            Assert.Equal("[fr-FR] Know your exits.", new SlideModel(translated.Slides[1]).Text['A']);
            var question = new SlideModel(translated.Slides[2]);
            Assert.Equal("[fr-FR] Which way is out?", question.Text['A']);
            Assert.Equal("[fr-FR] The marked exit", question.QA1t['A']);
            Assert.Equal("[fr-FR] The lift", question.QA2t['A']);
            // The third answer, left at the standard text, comes back as that text without a
            // locale mark.
            Assert.Equal(Alchemy.Localization.Translations.GetText("AnswerTextStandard"), question.QA3t['A']);
            var course = new CourseData(translated, "");
            Assert.Equal("[fr-FR] Evacuation", course.Comps['A']);
            Assert.Equal("[fr-FR] Leaving a building safely.", course.Descriptions['A']);
            // Only the copy is translated; the open original keeps its English text.
            Assert.Equal("Know your exits.", new SlideModel(presentation.Slides[1]).Text['A']);
        }

        [Fact]
        public void RefusedToken_IsRetriedOnceWithAFreshSignIn_SendingTheOriginalStrings()
        {
            CredentialManager.Instance.SaveManagerUrl(_server.Url);
            // The server refuses this token, so the only way to succeed is a fresh sign-in with
            // the session's user and password.
            CredentialManager.Instance.SaveManagerToken("expired");
            Engine.SetSession("creator@example.com", "creator-pass");
            var text = new List<string> { "Hello", "Goodbye" };

            // The list is replaced in place. Each string marked once, not twice, shows that the
            // retry sent the original strings.
            Assert.True(new RestService().PostTranslation("en-US", "de-DE", ref text, out var code, out _, out _));

            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Equal(new[] { "[de-DE] Hello", "[de-DE] Goodbye" }, text);
        }

        [Fact]
        public void RtfForTheServer_KeepsOnlyParagraphListAndLinkTags()
        {
            var translation = new MachineTranslation();
            const string rtf = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\fs24 {\b Bold} and {\field{\*\fldinst{HYPERLINK ""https://example.com/""}}{\fldrslt{link}}}\par}";

            var html = translation.ConvertRtfToHtmlIncludeBullets(rtf);

            // Font and bold are dropped, the hyperlink field becomes an anchor, and \par closes
            // the paragraph.
            Assert.Equal("<p>Bold and <a href=\"https://example.com/\">link</a></p>", html);
            // Input that is not RTF comes back unchanged.
            Assert.Equal("plain words", translation.ConvertRtfToHtmlIncludeBullets("plain words"));
        }
    }
}
