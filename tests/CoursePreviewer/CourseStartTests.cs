using System;
using System.Collections.Generic;
using System.IO;
using Alchemy.CoursePreviewer;
using Alchemy.WebView;
using Alchemy.WebView.Infrastructure;
using Alchemy.WebView.Models;
using Xunit;
using EngineView = EO.WebBrowser.WebView;

namespace Tests.CoursePreviewer
{
    // MainWindow is a WPF window and WPF does not run under Mono, so these tests hook the
    // WebView API the way MainWindow's handlers do and play the course player page through
    // the engine stand-in.
    [Collection("ConfigHelper")]
    public class CourseStartTests
    {
        [Fact]
        public void CourseStart_ChainsSitePageVersionsCourseUserAndStart()
        {
            var course = ConfigHelperTests.MakeCourse("xml", "<config><defaultlocale>de-DE</defaultlocale></config>");
            var site = Path.Combine(course, "site");
            Directory.CreateDirectory(site);
            File.WriteAllText(Path.Combine(site, "index.html"), "<html></html>");
            var engine = new EngineView();
            var api = new WebViewApi(engine, true);
            var calls = new List<string>();
            api.IndexPageLoadedEvent += (s, e) => { calls.Add("loaded"); api.GetParserPlayerVersions(); };
            api.ParserVersionsCheckedEvent += (s, e) =>
            {
                var values = ConfigHelper.GetConfigValues(ConfigHelper.GetCourseConfigPath(course));
                api.LoadCourse(values.Locale, site, course + "\\", null, InteractionContexts.Online, 100,
                    ActivityBarContexts.Quatetro, values.IsCreator);
            };
            api.ControllerLoadedEvent += (s, e) => api.AddUser("userId", "johnny", "tester", "M");
            api.UserEnrolledEvent += (s, e) => api.StartCourse();

            api.LoadSitePage(site);
            engine.InvokeJSExtension("parserVersionsChecked", "1.0", "2.0");
            engine.InvokeJSExtension("controllerLoaded");
            engine.InvokeJSExtension("userEnrolled", "userId");

            Assert.Equal(new[] { "loaded" }, calls);
            Assert.Equal(new Uri(Path.Combine(site, "index.html")).AbsoluteUri, engine.Url);
            Assert.Equal(new[]
            {
                "getParserPlayerVersions()",
                "loadCourse(\"de-DE\",\"" + site + "\",\"" + course + "\\\\\",null,\"Online\",100,\"Quatetro\",true)",
                "addUser(\"userId\",\"johnny\",\"tester\",\"M\")",
                "startCourse()",
            }, engine.Scripts);
        }

        [Fact]
        public void EngineEvents_BecomeTheApiEvents()
        {
            var engine = new EngineView();
            var api = new WebViewApi(engine, true);
            var seen = new List<string>();
            api.WorkerProcessFailedEvent += (s, e) => seen.Add("failed");
            api.CrashReportEvent += (s, e) => seen.Add("report " + ((CrashReportEventArgsModel)e).Data.Length);
            api.NewWindowEvent += (s, e) => seen.Add(((EO.WebBrowser.NewWindowEventArgs)e).TargetUrl);
            api.ClosedEvent += (s, e) => seen.Add("closed");

            engine.RaiseCrashed(null);
            engine.RaiseCrashed(new byte[3]);
            engine.RaiseNewWindow("https://example.com/");
            engine.Close();

            Assert.Equal(new[] { "failed", "failed", "report 3", "https://example.com/", "closed" }, seen);
        }
    }
}
