using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Alchemy.Localization;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.Builder;
using SeltaBex.SlideControl;
using Xunit;

namespace Tests.SeltaBexTests
{
    /// <summary>The rules under 001's jobs: slide order validation, the estimated duration and the shape warnings.</summary>
    public class SlideRulesTests
    {
        [Fact]
        public void EstimatedDurationReachesTheRibbonThroughSlideOrder()
        {
            using (var deck = new CreatorDeck())
            {
                var durations = new List<double>();
                // As Creator.Start joins them: slide events -> slide order -> the ribbon's label.
                deck.Order.DurationChangedEvent += (s, e) => { lock (durations) durations.Add(e.DurationMs); };
                var point = deck.Spawn.InsertT(deck.Pres);
                deck.Media.ImportAudioShape(deck.MakeMedia("welcome.wav", "sine=duration=2"), point, "Audio");
                var question = deck.Spawn.InsertQ(deck.Pres, point);
                // Going by the slide types asserted below, this inserts an FBPoint ahead of the
                // FBQuestion.
                var fbq = deck.Spawn.InsertFbq(deck.Pres, question);
                deck.Spawn.InsertFb2(deck.Pres, fbq);
                // The first game has no audio, so it counts as 5 s plus the 5 s countdown.
                deck.Spawn.InsertG(deck.Pres);
                var game = deck.Spawn.InsertG(deck.Pres);
                deck.Media.ImportAudioShape(deck.MakeMedia("cheer.wav", "sine=duration=3"), game, "Audio");

                // narration 2 s; question, feedback point and feedback question 40 s each; second
                // feedback 0; silent game 5 + 5 s countdown; game 3 s + 5 s; once 30 s for the games.
                const double expected = 2000 + 3 * 40000 + 0 + 10000 + 8000 + 30000;
                // Totals arrive asynchronously and pass through intermediate values, so this polls
                // for up to 30 s until 170,000 ms appears rather than checking the last value.
                var until = DateTime.UtcNow.AddSeconds(30);
                while (DateTime.UtcNow < until && !durations.ToArray().Contains(expected))
                    Thread.Sleep(200);
                Assert.Equal(new[] { "Point", "Question", "FBPoint", "FBQuestion", "FBPoint2", "Game", "Game" },
                    deck.Pres.Slides.Cast<Slide>().Select(s => s.Tags["TYPE"]));
                Assert.Contains(expected, durations.ToArray());
            }
        }

        [Fact]
        public void ValidateListRepairsAMisplacedGameAndRefusesAnUnansweredQuestion()
        {
            using (var deck = new CreatorDeck())
            {
                var point = deck.Spawn.InsertT(deck.Pres);
                var game = deck.Spawn.InsertG(deck.Pres);
                deck.Spawn.InsertT(deck.Pres, game);
                // Slide events are stopped so that ValidateList, not the event handlers, has to
                // make the repair.
                deck.Events.Stop();
                Assert.True(deck.Order.ValidateList(deck.Pres));
                // The game ends up after both point slides, at index 3 of 3.
                Assert.Equal(3, game.SlideIndex);
                Assert.Empty(deck.Dialog.Messages);

                var question = deck.Spawn.InsertQ(deck.Pres, point);
                deck.Events.Stop();
                Assert.False(deck.Order.ValidateList(deck.Pres));
                // "# 2" is the position of the question that has no correct answer.
                Assert.Equal(new[] { string.Format(Translations.GetText("CorrectAnswerError"), "# 2") }, deck.Dialog.Messages);

                // An ungraded question needs no correct answer, so the same deck now passes.
                new SlideModel(question, "null").Graded = false;
                Assert.True(deck.Order.ValidateList(deck.Pres));
            }
        }

        [Fact]
        public void ValidateListRemovesAnOrphanedFeedbackQuestion()
        {
            using (var deck = new CreatorDeck())
            {
                var point = deck.Spawn.InsertT(deck.Pres);
                var question = deck.Spawn.InsertQ(deck.Pres, point);
                var fbq = deck.Spawn.InsertFbq(deck.Pres, question);
                // The question and its feedback point go while nothing watches the slides.
                deck.Events.Stop();
                // SlideIndex and Slides[] both count from 1, so this is the slide just before the
                // feedback question.
                deck.Pres.Slides[fbq.SlideIndex - 1].Delete();
                question.Delete();

                // Removing the orphan still counts as a valid list, and only the point slide is
                // left.
                Assert.True(deck.Order.ValidateList(deck.Pres));
                Assert.Equal(new[] { "Point" }, deck.Pres.Slides.Cast<Slide>().Select(s => s.Tags["TYPE"]));
            }
        }

        [Fact]
        public void CourseSaverTakesOnlyASavedEditableDeckWithSlides()
        {
            using (var deck = new CreatorDeck())
            {
                var saver = new CourseSaver(deck.App, deck.Dialog);
                // An empty deck is refused first; the messages below follow the order of these
                // three refusals.
                Assert.Null(saver.GetPptxEx());
                deck.Spawn.InsertT(deck.Pres);
                deck.Pres.Final = true;
                Assert.Null(saver.GetPptxEx());
                deck.Pres.Final = false;
                var untitled = deck.App.Presentations.Add();
                deck.Spawn.InsertT(untitled);
                // The user cancels PowerPoint's Save As dialog.
                Assert.Null(saver.GetPptxEx());
                Assert.Equal(new[] { "EmptyCourseError", "FinalWarning", "YouMustSave" }.Select(Translations.GetText), deck.Dialog.Messages);

                var saved = Path.Combine(deck.Folder, "Saved Later.pptx");
                // From here the Save As dialog answers with this path instead of being cancelled.
                deck.App.FileDialogUser = (type, name) => saved;
                Assert.NotNull(saver.GetPptxEx());
                Assert.Equal(saved, untitled.FullName);
                Assert.True(File.Exists(saved));
            }
        }

        [Fact]
        public void ShapeWarningsComeOncePerSlideWhileEditingAndEveryTimeOnExport()
        {
            using (var deck = new CreatorDeck())
            {
                var video = deck.Spawn.InsertVt(deck.Pres);
                deck.Media.ImportVideoShape(video, deck.MakeMedia("walk.mp4", "testsrc=duration=1:size=160x120"), 'A');
                deck.Media.ImportAudioShape(deck.MakeMedia("voice.wav", "sine=duration=1"), video, "Audio");
                var question = deck.Spawn.InsertQ(deck.Pres, video);
                // The second import reuses the file the first one left in the deck's folder.
                deck.Media.ImportVideoShape(question, deck.Folder + "/walk.mp4", 'A');
                deck.Events.Stop();
                // Slide events are stopped, so the only warnings are the ones raised by these
                // direct calls.
                var warnings = new ShapeWarnings(CreatorDeck.UiLocale);
                var editing = new List<string>();
                var exporting = new List<string>();
                warnings.ShowWarning += editing.Add;
                warnings.ShowExportWarning += exporting.Add;

                // While editing only the selected slide (the question, last inserted) is checked.
                warnings.ShapeWarningTest(video, false);
                warnings.ShapeWarningTest(question, false);
                // A repeated check of the same slide while editing adds no second warning.
                warnings.ShapeWarningTest(question, false);
                Assert.Equal(new[] { Translations.GetText("VideoQuestionWarning") }, editing);

                // On export, every pass warns again: two passes over the two slides give each
                // warning twice.
                for (var i = 0; i < 2; i++)
                    foreach (var slide in new[] { video, question })
                        warnings.ShapeWarningTest(slide, true);
                var once = new[] { Translations.GetText("VideoAndAudioWarning"), Translations.GetText("VideoQuestionWarning") };
                Assert.Equal(once.Concat(once), exporting);

                warnings.ShowExportWarnings = false;
                warnings.ShapeWarningTest(question, true);
                // With export warnings turned off, a further check leaves the count at 4.
                Assert.Equal(4, exporting.Count);
            }
        }
    }
}
