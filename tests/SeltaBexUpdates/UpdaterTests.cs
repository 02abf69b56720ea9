using System;
using System.IO;
using System.Text;
using System.Threading;
using SeltaBex.Updates;
using Xunit;

namespace Tests.SeltaBexUpdatesTests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other.
    /// </summary>
    [Collection("Environment")]
    public class UpdaterTests : IDisposable
    {
        const string Manifest = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            "<asmv1:assembly xmlns:asmv1=\"urn:schemas-microsoft-com:asm.v1\" manifestVersion=\"1.0\">\n" +
            "  <assemblyIdentity name=\"SeltaBexAddIn.vsto\" version=\"6.3.0.0\" xmlns=\"urn:schemas-microsoft-com:asm.v1\" />\n" +
            "</asmv1:assembly>";
        const string Patches = "{ \"6.3.0.1\": { \"MaxVers\": \"6.3.0.0\", \"Descriptions\": { \"en-US\": \"Fix\" }, \"Files\": {} } }";

        readonly LocalHttpServer _server = new LocalHttpServer(context =>
        {
            string body;
            switch (context.Request.Url.AbsolutePath)
            {
                case "/installers/SeltaBexAddIn.vsto": body = Manifest; break;
                case "/installers/UpdatePatches/UpdatePatches.json": body = Patches; break;
                default: context.Response.StatusCode = 404; return;
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        });

        /// <summary>
        /// A fresh random temp folder per updater keeps instances apart.
        /// </summary>
        Updater NewUpdater(string url, string installed) =>
            new Updater(url, "SeltaBexAddIn", Updater.OfficeHost.PowerPoint, "<RSAKeyValue/>",
                Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Application Files"), installed);

        public void Dispose() => _server.Dispose();

        [Fact]
        public void CheckForUpdate_NewerSameAndUnreachable()
        {
            var url = _server.Url + "installers/SeltaBexAddIn.vsto";

            var older = NewUpdater(url, "6.2.0.0");
            Assert.Equal(1, older.CheckForUpdate());
            Assert.True(older.UpdateAvail);
            Assert.Equal(new Version(6, 3, 0, 0), older.UpdateVersion);

            var same = NewUpdater(url, "6.3.0.0");
            Assert.Equal(0, same.CheckForUpdate());
            Assert.False(same.UpdateAvail);

            // Nothing listens on a free port, so the request fails.
            var unreachable = NewUpdater($"http://127.0.0.1:{LocalHttpServer.FreePort()}/SeltaBexAddIn.vsto", "6.2.0.0");
            Assert.Equal(2, unreachable.CheckForUpdate());
            Assert.False(unreachable.UpdateAvail);
        }

        [Fact]
        public void PatchListIsFetchedBesideTheManifest()
        {
            Assert.Equal(Patches, NewUpdater(_server.Url + "installers/SeltaBexAddIn.vsto", "6.3.0.0").GetRemoteUpdatePatchList());
            // The patch list is looked up in UpdatePatches/ beside the manifest; under elsewhere/
            // that path is a 404, which yields an empty string.
            Assert.Equal("", NewUpdater(_server.Url + "elsewhere/SeltaBexAddIn.vsto", "6.3.0.0").GetRemoteUpdatePatchList());
        }

        [Fact]
        public void FailedPatchDownloadIsReportedAsFailed_NotAsDone()
        {
            var updater = NewUpdater(_server.Url + "installers/SeltaBexAddIn.vsto", "6.3.0.0");
            var ended = new ManualResetEventSlim();
            bool done = false, failed = false;
            updater.DownloadDone += () => { done = true; ended.Set(); };
            updater.UpdateFailed += ex => { failed = true; ended.Set(); };

            // True only means the download started; the server answers this path with 404, so the
            // outcome arrives later through the events.
            Assert.True(updater.DownloadPackage(_server.Url + "installers/UpdatePatches/6.3.0.1UpdatePatch.exe",
                Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), true));

            // The wait is bounded, so a missing event fails the test instead of hanging it.
            Assert.True(ended.Wait(10000));
            Assert.True(failed);
            Assert.False(done);
        }
    }
}
