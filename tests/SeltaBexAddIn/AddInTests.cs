using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Alchemy.Localization;
using Alchemy.Logging;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using SeltaBex.Constants;
using SeltaBex.Helpers;
using SeltaBex.SlideControl;
using Xunit;

namespace Tests.SeltaBexAddIn
{
    public class AddInTests
    {
        [Fact]
        public void Start_LogsToTheCreatorLogAndLoadsTheRibbonInTheUiLanguage()
        {
            using (var host = new AddInHost())
            {
                // Start points the logger at the Creator's log file.
                Assert.Equal(Paths.LogFile, Logger.FileLocation);
                Assert.Equal("Microsoft.PowerPoint.Presentation", host.Ribbon.RibbonType);
                // The designer's labels end in "*"; Load puts the strings table's in their place.
                Assert.Equal("Alchemy Creator", host.Ribbon.Tabs.Single().Label);
                Assert.Equal("Point Slide", host.Control<RibbonButton>("AddSlideButt").Label);
                Assert.Equal("Estimated Duration", host.Label("estimatedDuration"));
                Assert.False(host.Control<RibbonButton>("AddFBQButt").Enabled);
                Assert.True(host.Control<RibbonButton>("AddGameshowButt").Enabled);
                // No task pane exists until a slide is inserted, after which the Slide Properties
                // pane appears.
                Assert.Empty(host.AddIn.CustomTaskPanes);
            }
        }

        [Theory]
        [InlineData("AddSlideButt", "Point", "Title and Content", "Slide")]
        [InlineData("AddVideoButt", "Video", "VTool", "Video")]
        [InlineData("AddQuestionButt", "Question", "QC01v2ppt", "Question")]
        [InlineData("AddGameshowButt", "Game", "QC01v2ppt", "Game Show")]
        public void InsertButton_AddsTheSlideWithItsLayoutAndShowsItsSettings(string button, string type, string layout, string shownType)
        {
            using (var host = new AddInHost())
            {
                host.Click(button);

                var slide = host.Pres.Slides.Cast<Slide>().Single();
                Assert.Equal(type, slide.Tags["TYPE"]);
                Assert.Equal(layout, slide.CustomLayout.Name);
                // The new slide becomes the selection, which is what the settings pane and type
                // label follow.
                Assert.Equal(slide.SlideID, host.App.ActiveWindow.Selection.SlideRange.SlideID);
                Assert.Equal(shownType, host.Label("SlideTypeText"));
                Assert.True(host.Control<RibbonToggleButton>("SlideSettingsButt").Checked);
                Assert.True(host.AddIn.CustomTaskPanes.Single(p => p.Title == "Slide Properties").Visible);
            }
        }

        [Fact]
        public void DurationLabel_FollowsTheSlidesAsTheyAreAdded()
        {
            using (var host = new AddInHost())
            {
                host.Click("AddSlideButt");
                host.Click("AddVideoButt");
                // The label updates asynchronously, so WaitForLabel polls for the expected value.
                Assert.Equal("2m", host.WaitForLabel("duration", "2m"));
            }
        }

        [Fact]
        public void AboutButton_ShowsTheCreatorVersionAndCanShowItAgain()
        {
            using (var host = new AddInHost())
            {
                host.Click("AboutButt");
                // The About box is looked up by title among the open forms; it must be the one and
                // only visible match.
                var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().Single(f => f.Text == "About Creator" && f.Visible);
                Assert.Contains(typeof(SeltaBex.Creator).Assembly.GetName().Version.ToString(), box.Controls.OfType<Label>().Single().Text);
                box.Close();
                // Close only hides the box, so the next click can show the same form again.
                Assert.False(box.Visible);
                host.Click("AboutButt");
                Assert.True(box.Visible);
                // Hidden at the end so a visible About box does not carry over into other tests.
                box.Hide();
            }
        }

        [Fact]
        public void ShapeAddedWhileEditing_WarnsOnceForTheSelectedSlideOnly()
        {
            using (var host = new AddInHost())
            {
                host.Click("AddQuestionButt");
                Assert.Equal("1m", host.WaitForLabel("duration", "1m"));
                host.Click("AddSlideButt");
                Assert.Equal("2m", host.WaitForLabel("duration", "2m"));
                var creator = ((global::SeltaBexAddIn.ThisAddIn)host.AddIn).Creator;
                // The warnings object is a private field, so reflection is the only way to
                // subscribe to it.
                var warnings = (ShapeWarnings)typeof(SeltaBex.Creator).GetField("_sWarnings", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(creator);
                var shown = new List<string>();
                // Warnings are raised from shape events that may come on another thread, hence the
                // lock and SpinUntil.
                warnings.ShowWarning += m => { lock (shown) shown.Add(m); };
                var video = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mp4");
                File.WriteAllBytes(video, new byte[16]);
                var slides = host.Pres.Slides.Cast<Slide>().ToList();

                // The question slide takes no video, but it is not selected: the point slide is.
                slides.Single(s => s.Tags["TYPE"] == "Question").Shapes.AddMediaObject2(video);
                var point = slides.Single(s => s.Tags["TYPE"] == "Point");
                point.Shapes.AddMediaObject2(video);
                // A second video on the selected point slide is what raises the warning.
                point.Shapes.AddMediaObject2(video);
                Assert.True(SpinWait.SpinUntil(() => { lock (shown) return shown.Count > 0; }, 5000));
                // A third video must not warn again; the one-second sleep gives a late, unwanted
                // warning time to show up.
                point.Shapes.AddMediaObject2(video);
                Thread.Sleep(1000);
                Assert.Equal(new[] { Translations.GetText("VideoNumberWarning") }, shown);
            }
        }

        [Fact]
        public void EulaCheck_NeededUntilTheCreatorsVersionIsAccepted()
        {
            using (var host = new AddInHost())
            using (var key = Registry.CurrentUser.CreateSubKey(Reg.UpdateSettings))
            {
                // IsEulaDialogNeeded is private, so it is called through reflection.
                var needed = host.Ribbon.GetType().GetMethod("IsEulaDialogNeeded", BindingFlags.NonPublic | BindingFlags.Instance);
                // With no stored acceptance, the check must say the dialog is needed.
                key.DeleteValue("Eula", false);
                Assert.True((bool)needed.Invoke(host.Ribbon, null));
                // What the EULA window stores on acceptance: 001's version.
                RegistryManager.SetEula(typeof(SeltaBex.Creator).Assembly.GetName().Version.ToString());
                Assert.False((bool)needed.Invoke(host.Ribbon, null));
            }
        }
    }
}
