using System;
using System.IO;
using System.Reflection;
using Ionic.Zip;
using SeltaBex.Constants;
using Xunit;

namespace Tests.CreatorPlayer
{
    // Runs 004's own Main on a package. The real viewer is WPF and does not run under Mono, so
    // Paths.CreatorViewer (a settable field of 001) points, for the test only, at a script that
    // records its arguments and the course folder it is handed, then exits. The modules folder
    // is the one 004 builds under CommonApplicationData (/usr/share under Mono; needs root and
    // MONO_IOMAP=all for its backslashes).
    public class PlayerLaunchTests : IDisposable
    {
        static readonly string Modules = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Exemplar Works", "Creator", "modules");

        readonly string _dir = Path.Combine(Path.GetTempPath(), "cpl-" + Guid.NewGuid().ToString("N"));
        readonly string _viewer = Paths.CreatorViewer;
        readonly string _log;

        public PlayerLaunchTests()
        {
            Directory.CreateDirectory(_dir);
            _log = Path.Combine(_dir, "viewer.log");
            var script = Path.Combine(_dir, "viewer.sh");
            // The course path comes with backslashes; the script reads it as MONO_IOMAP would.
            File.WriteAllText(script, "#!/bin/sh\n{ printf '%s\\n' \"$@\"; find \"$(printf '%s' \"$1\" | tr '\\\\' /)\" -type f | sort; } > '" + _log + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            Paths.CreatorViewer = script;
        }

        public void Dispose()
        {
            Paths.CreatorViewer = _viewer;
            Directory.Delete(_dir, true);
        }

        static void RunPlayer(string package)
        {
            var main = Assembly.Load("CreatorPlayer").GetType("CreatorPlayer.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            main.Invoke(null, new object[] { new[] { package } });
        }

        [Fact]
        public void Package_IsExtractedShownInTheViewerWithItsDefaultLocaleAndRemoved()
        {
            var code = "CPL" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var course = Path.Combine(_dir, code);
            foreach (var loc in new[] { "en-US", "fr-FR" })
            {
                Directory.CreateDirectory(Path.Combine(course, "locale", loc, "xml"));
                File.WriteAllText(Path.Combine(course, "locale", loc, "xml", "config.xml"), "<config/>");
            }
            Directory.CreateDirectory(Path.Combine(course, "xml"));
            File.WriteAllText(Path.Combine(course, "xml", "config.xml"), "<config><defaultlocale>fr-FR</defaultlocale></config>");
            var package = Path.Combine(_dir, code + ".quatetro");
            using (var zip = new ZipFile()) // packaged as 001's CourseBuilder does
            {
                zip.AddDirectory(course, code);
                zip.Save(package);
            }

            RunPlayer(package);

            var log = File.ReadAllLines(_log);
            Assert.EndsWith(@"\Exemplar Works\Creator\modules\" + code, log[0]);
            Assert.Equal(new[] { Paths.Templates, "fr-FR" }, new[] { log[1], log[2] });
            var folder = Path.Combine(Modules, code);
            Assert.Equal(new[]
            {
                Path.Combine(folder, "locale", "en-US", "xml", "config.xml"),
                Path.Combine(folder, "locale", "fr-FR", "xml", "config.xml"),
                Path.Combine(folder, "xml", "config.xml"),
            }, new[] { log[3], log[4], log[5] });
            Assert.Equal(6, log.Length);
            // Mono raises the viewer's Exited event on a pool thread, which may still be deleting.
            for (var i = 0; i < 50 && Directory.Exists(folder); i++) System.Threading.Thread.Sleep(100);
            Assert.False(Directory.Exists(folder));
        }

        [Fact]
        public void EntryOutsideTheModulesFolder_RefusesThePackageAndWritesNothing()
        {
            var code = "CPL" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var package = Path.Combine(_dir, code + ".quatetro");
            using (var zip = new ZipFile())
            {
                zip.AddDirectoryByName(code);
                zip.AddEntry(code + "/xml/config.xml", "<config><defaultlocale>en-US</defaultlocale></config>");
                zip.AddEntry(code + "/../../" + code + ".txt", "outside");
                zip.Save(package);
            }

            Directory.CreateDirectory(Modules);
            var before = Directory.GetFileSystemEntries(Path.Combine(Modules, ".."), "*", SearchOption.AllDirectories);

            RunPlayer(package);

            Assert.Equal(before, Directory.GetFileSystemEntries(Path.Combine(Modules, ".."), "*", SearchOption.AllDirectories));
            Assert.False(File.Exists(_log));
        }
    }
}
