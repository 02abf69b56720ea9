using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Alchemy.Localization;
using Ionic.Zip;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PPTXexporter;
using SeltaBex.Builder;
using SeltaBex.SlideControl;
using Xunit;

namespace Tests.SeltaBexTests
{
    /// <summary>
    /// 001's jobs as the ribbon starts them, from the first class behind each WPF dialog, on the
    /// PowerPoint stand-in. The builds use ffmpeg as 001_SeltaBex/install.sh lays it out.
    /// </summary>
    public class CreatorJobTests
    {
        /// <summary>A point slide with picture, narration and text, a video slide, a graded question and a game show.</summary>
        static Slide[] FillDeck(CreatorDeck deck)
        {
            var point = deck.Spawn.InsertT(deck.Pres);
            deck.Media.ImportImageShape(point, deck.MakeMedia("site.png", "testsrc=size=320x240", "-frames:v 1"));
            deck.Media.ImportAudioShape(deck.MakeMedia("welcome.wav", "sine=duration=2"), point, "Audio");
            // 'A' holds the text of the deck's first locale.
            new SlideModel(point, "null").Text['A'] = "Wear a helmet on site.";
            // Inserted after the point slide; the question follows the video the same way.
            var video = deck.Spawn.InsertVt(deck.Pres, point);
            deck.Media.ImportVideoShape(video, deck.MakeMedia("walk.mp4", "testsrc=duration=1:size=320x240"), 'A');
            var question = deck.Spawn.InsertQ(deck.Pres, video);
            var q = new SlideModel(question, "null");
            q.Text['A'] = "Where is a helmet worn?";
            // 1 marks the first answer as the correct one.
            q.Ans = 1;
            // No slide to follow, so the game show goes last.
            var game = deck.Spawn.InsertG(deck.Pres);
            // The builders read the saved file at Pres.FullName, not the open presentation.
            deck.Pres.Save();
            return new[] { point, video, question, game };
        }

        static CourseBuilder Builder(CreatorDeck deck, ShapeWarnings warnings = null) =>
            new CourseBuilder(deck.App, warnings ?? new ShapeWarnings(CreatorDeck.UiLocale), deck.Events, CreatorDeck.UiLocale, deck.Dialog, true, "16.0", "6.2.0.0");

        [Fact]
        public void SlideSpawnInsertsCreatorSlidesWhoseMediaASavedCopyKeeps()
        {
            using (var deck = new CreatorDeck())
            {
                var slides = FillDeck(deck);
                // The game show goes last; the others follow the slide they are inserted after.
                deck.Spawn.InsertT(deck.Pres, slides[0]);

                // The second point lands right after slides[0], which moves the video to slide 3.
                Assert.Equal(new[] { "Point", "Point", "Video", "Question", "Game" },
                    deck.Pres.Slides.Cast<Slide>().Select(s => s.Tags["TYPE"]));
                Assert.Equal(deck.Pres.SlideMaster.CustomLayouts[2].Name, slides[0].CustomLayout.Name);
                Assert.Equal(new[] { "VTool", "QC01v2ppt", "QC01v2ppt" }, slides.Skip(1).Select(s => s.CustomLayout.Name));
                var design = deck.Pres.Designs["Alchemy"];
                // Inserting creator slides brings in the Alchemy design with exactly these
                // layouts, in this order.
                Assert.Equal(new[] { "Blank", "QC01v2ppt", "VTool", "Game", "Blank_RSNG", "TrueFalse", "YesNo" },
                    design.SlideMaster.CustomLayouts.Cast<CustomLayout>().Select(l => l.Name));
                Assert.Equal(MsoTriState.msoFalse, slides[3].Shapes.Title.Visible);
                Assert.Equal("Where is a helmet worn?", new SlideItem(slides[2]).Text['A']);

                var copy = Path.Combine(deck.Folder, "copy.pptx");
                // An Open XML copy lets PptxMedia read the media while the presentation stays
                // open.
                deck.Pres.SaveCopyAs(copy, PpSaveAsFileType.ppSaveAsOpenXMLPresentation);
                var media = new PptxMedia(copy);
                var outFolder = Directory.CreateDirectory(Path.Combine(deck.Folder, "out")).FullName;
                Shape Find(Slide s, MsoShapeType type) => s.Shapes.Cast<Shape>().First(x => x.Type == type);
                var point = slides[0];
                // The point slide holds a single media shape, its narration.
                var audio = point.Shapes.Cast<Shape>().First(x => x.Type == MsoShapeType.msoMedia);
                Assert.Equal(File.ReadAllBytes(Path.Combine(deck.Folder, "site.png")),
                    File.ReadAllBytes(media.GetPic(point.SlideIndex, outFolder, Find(point, MsoShapeType.msoPicture).Name)));
                Assert.Equal(File.ReadAllBytes(Path.Combine(deck.Folder, "welcome.wav")),
                    File.ReadAllBytes(media.GetAudio(point.SlideIndex, outFolder, audio.Name)));
                Assert.Equal(File.ReadAllBytes(Path.Combine(deck.Folder, "walk.mp4")),
                    File.ReadAllBytes(media.GetVideo(3, outFolder, Find(slides[1], MsoShapeType.msoMedia).Name)));
            }
        }

        [Fact]
        public void CourseBuildWritesThePackageWithItsConfigAndLocaleFiles()
        {
            using (var deck = new CreatorDeck())
            {
                var slides = FillDeck(deck);
                // A transition on a slide is what raises the TransitionsWarning asserted below.
                slides[0].SlideShowTransition.EntryEffect = PpEntryEffect.ppEffectCut;
                var warnings = new ShapeWarnings(CreatorDeck.UiLocale);
                var shown = new System.Collections.Concurrent.ConcurrentQueue<string>();
                // The warning may be raised off the test thread, hence a concurrent queue.
                warnings.ShowExportWarning += shown.Enqueue;
                var package = Path.Combine(deck.Folder, "Safety Basics.quatetro");

                // The callback's false gives the course package; ScriptBuildExportsThePdf passes
                // true and gets a PDF.
                Builder(deck, warnings).BuildCourse(cData => false, deck.Pres.FullName, package);

                Assert.NotNull(deck.Dialog.WaitFor(Translations.GetText("ExportSuccessful")));
                Assert.Equal(new[] { Translations.GetText("TransitionsWarning") }, shown);
                using (var zip = ZipFile.Read(package))
                {
                    XDocument Xml(string name)
                    {
                        using (var stream = zip[name].OpenReader()) return XDocument.Load(stream);
                    }
                    // The code drops the space from the file name: "Safety Basics.quatetro" gives
                    // "SafetyBasics", which is also the top folder.
                    var config = Xml("SafetyBasics/xml/config.xml").Root;
                    Assert.Equal("SafetyBasics", config.Element("code").Value);
                    Assert.Equal("en-US", config.Element("defaultlocale").Value);
                    Assert.Equal("1", config.Element("questions").Value);
                    Assert.Equal(Translations.GetText("UntitledCourse"), Xml("SafetyBasics/locale/en-US/xml/config.xml").Root.Element("name").Value);
                    Assert.Equal("Wear a helmet on site.", Xml("SafetyBasics/locale/en-US/xml/safetybasics_tools.xml").Descendants("point").First().Value);
                    Assert.Contains("Where is a helmet worn?", Xml("SafetyBasics/locale/en-US/xml/safetybasics_questions.xml").Descendants("point").Select(p => p.Value));
                    Assert.Single(Xml("SafetyBasics/locale/en-US/xml/safetybasics_games.xml").Descendants("game"));
                    // ffmpeg's work: the narration as mp3, the clip at 1920x1080.
                    Assert.True(zip["SafetyBasics/locale/en-US/tools/audio/SafetyBasics_P1_T1_1.mp3"].UncompressedSize > 10000);
                    Assert.True(zip["SafetyBasics/locale/en-US/tools/mp4s/SafetyBasics_P1_T2_1.mp4"].UncompressedSize > 10000);
                    Assert.NotNull(zip["SafetyBasics/locale/en-US/tools/images/SafetyBasics_P1_T1_1.jpg"]);
                }
            }
        }

        [Fact]
        public void CourseBuildRefusesADeckWhoseSlideOrderIsInvalid()
        {
            using (var deck = new CreatorDeck())
            {
                var point = deck.Spawn.InsertT(deck.Pres);
                var question = deck.Spawn.InsertQ(deck.Pres, point);
                deck.Spawn.InsertFb1(deck.Pres, question);
                // The question goes while nothing watches the slides, so its feedback slide stays behind.
                deck.Events.Stop();
                question.Delete();
                deck.Pres.Save();
                var builder = Builder(deck);
                var started = false;
                builder.BuildStarted += (s, e) => started = true;
                var package = Path.Combine(deck.Folder, "Safety Basics.quatetro");

                builder.BuildCourse(cData => false, deck.Pres.FullName, package);

                // The feedback slide left without its question is now slide 2, and the error names
                // that number.
                Assert.Equal(new[] { Translations.GetText("CreatorExportError") + " 2" }, deck.Dialog.Messages);
                Assert.False(started);
                // The deck is refused before BuildStarted and before any package file is written.
                Assert.False(File.Exists(package));
            }
        }

        [Fact]
        public void PointTextLineBreakHoldsNoTextAfterIt()
        {
            using (var deck = new CreatorDeck())
            {
                var p = Builder(deck).ConvertHtmlStringToXElement("Exit<br>now <strong>fast</strong>");

                // The br becomes an empty element; "now" and the strong element follow it as
                // siblings inside the paragraph.
                Assert.Equal("<p dir=\"ltr\">Exit<br />now <strong>fast</strong></p>", p.ToString(SaveOptions.DisableFormatting));
            }
        }

        [Fact]
        public void SubtitleDeletedInItsPropertiesIsGoneFromTheSlide()
        {
            using (var deck = new CreatorDeck())
            {
                var video = deck.Spawn.InsertVt(deck.Pres);
                var model = new SlideModel(video, "null");
                model.Subtitles['A'].Add(new SubtitleItem { Text = "Walk to the exit." });
                model.Subtitles['A'].Add(new SubtitleItem { Text = "Wait outside." });

                // SubtitleProperties' delete button.
                model.Subtitles['A'].Remove(model.Subtitles['A'][0]);

                // A fresh SlideItem sees the removal, so it was stored in the slide, not only in
                // the model.
                Assert.Equal(new[] { "Wait outside." }, new SlideItem(video).Subtitles['A'].Select(s => s.Text));
            }
        }

        [Fact]
        public void CancelledAudioPickerKeepsTheAudioItWouldReplace()
        {
            using (var deck = new CreatorDeck())
            {
                var question = deck.Spawn.InsertQ(deck.Pres);
                deck.Media.ImportAudioShape(deck.MakeMedia("ask.wav", "sine=duration=1"), question, "Question");

                // QuestionProperties' import button: the user agrees to replace the audio, then
                // closes the file picker.
                new SeltaBex.SlideControl.SlideMedia(deck.App, new Dialogs(), deck.Events).ImportAudio("Question");

                // Still exactly one media shape: the old audio is neither removed nor doubled.
                Assert.Single(question.Shapes.Cast<Shape>(), s => s.Type == MsoShapeType.msoMedia);
            }
        }

        [Fact]
        public void ScriptBuildExportsThePdf()
        {
            using (var deck = new CreatorDeck())
            {
                FillDeck(deck);
                var builder = Builder(deck);
                var ended = new ManualResetEventSlim();
                builder.BuildEnded += (s, e) => ended.Set();
                var pdf = Path.Combine(deck.Folder, "Safety Basics.pdf");

                builder.BuildCourse(cData => true, deck.Pres.FullName, pdf);

                // Waits for BuildEnded for up to two minutes.
                Assert.True(ended.Wait(TimeSpan.FromMinutes(2)));
                var text = string.Join("\n", PdfText.Pages(pdf));
                foreach (var expected in new[] { Translations.GetText("UntitledCourse"), "English (United States)",
                             "Wear a helmet on site.", "Where is a helmet worn?", Translations.GetText("VideoSlide") })
                    Assert.Contains(expected, text);
                // The logo, the point and game slides' pictures, and the video's still taken by ffmpeg.
                var list = new ProcessStartInfo("pdfimages", $"-list \"{pdf}\"") { UseShellExecute = false, RedirectStandardOutput = true };
                // pdfimages -list prints two header lines. Columns 3 and 4 of each row are width
                // and height, so a row with 402 and 96 there gives "402x96".
                using (var process = Process.Start(list))
                    Assert.Equal(new[] { "402x96", "1280x720", "1920x1080", "1280x720" }, process.StandardOutput.ReadToEnd()
                        .Split('\n').Skip(2).Where(l => l.Trim() != "")
                        .Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Select(c => c[3] + "x" + c[4]));
            }
        }
    }
}
