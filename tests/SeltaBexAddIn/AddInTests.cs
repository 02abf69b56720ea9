using System.Linq;
using System.Windows.Forms;
using Alchemy.Logging;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools.Ribbon;
using SeltaBex.Constants;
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
                Assert.Equal(Paths.LogFile, Logger.FileLocation);
                Assert.Equal("Microsoft.PowerPoint.Presentation", host.Ribbon.RibbonType);
                // The designer's labels end in "*"; Load puts the strings table's in their place.
                Assert.Equal("Alchemy Creator", host.Ribbon.Tabs.Single().Label);
                Assert.Equal("Point Slide", host.Control<RibbonButton>("AddSlideButt").Label);
                Assert.Equal("Estimated Duration", host.Label("estimatedDuration"));
                Assert.False(host.Control<RibbonButton>("AddFBQButt").Enabled);
                Assert.True(host.Control<RibbonButton>("AddGameshowButt").Enabled);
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
                Assert.Equal("2m", host.WaitForLabel("duration", "2m"));
            }
        }

        [Fact]
        public void AboutButton_ShowsTheCreatorVersionAndCanShowItAgain()
        {
            using (var host = new AddInHost())
            {
                host.Click("AboutButt");
                var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().Single(f => f.Text == "About Creator" && f.Visible);
                Assert.Contains(typeof(SeltaBex.Creator).Assembly.GetName().Version.ToString(), box.Controls.OfType<Label>().Single().Text);
                box.Close();
                Assert.False(box.Visible);
                host.Click("AboutButt");
                Assert.True(box.Visible);
                box.Hide();
            }
        }
    }
}
