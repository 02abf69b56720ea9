using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using SeltaBex.Constants;
using SeltaBex.Update;
using Xunit;

namespace Tests.SeltaBexTests
{
    /// <summary>
    /// 001's update check (Updates over 014's Updater and 015's patch list) against an add-in
    /// manifest served on this machine; the update address is the Creator's registry setting.
    /// </summary>
    public class UpdatesTests : IDisposable
    {
        const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\SeltaBexTests";
        const string Patches = "{ \"6.3.0.1\": { \"MaxVers\": \"6.3.0.0\", \"Descriptions\": { \"en-US\": \"Fixes the player\" }, \"Files\": {} } }";
        /// <summary>
        /// These bytes are never run here; they are only compared with the downloaded file.
        /// </summary>
        static readonly byte[] Patch = Encoding.ASCII.GetBytes("MZ patch");

        readonly Dialogs _dialogs = new Dialogs();
        /// <summary>
        /// Kept so Dispose can restore the culture after the constructor forces en-US for the
        /// message comparisons.
        /// </summary>
        readonly CultureInfo _culture = Thread.CurrentThread.CurrentUICulture;
        readonly LocalHttpServer _server;
        /// <summary>
        /// Read on every manifest request, so a test can change the advertised version before it
        /// checks for updates.
        /// </summary>
        string _published = "6.3.0.0";

        public UpdatesTests()
        {
            _server = new LocalHttpServer(context =>
            {
                byte[] body;
                switch (context.Request.Url.AbsolutePath)
                {
                    case "/installers/SeltaBexAddIn.vsto":
                        body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                            "<asmv1:assembly xmlns:asmv1=\"urn:schemas-microsoft-com:asm.v1\" manifestVersion=\"1.0\">" +
                            $"<assemblyIdentity name=\"SeltaBexAddIn.vsto\" version=\"{_published}\" xmlns=\"urn:schemas-microsoft-com:asm.v1\" /></asmv1:assembly>");
                        break;
                    case "/installers/UpdatePatches/UpdatePatches.json": body = Encoding.UTF8.GetBytes(Patches); break;
                    case "/installers/UpdatePatches/6.3.0.1UpdatePatch.exe": body = Patch; break;
                    // Any other path gets a 404 and no body.
                    default: context.Response.StatusCode = 404; return;
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
            });
            using (var key = Registry.CurrentUser.CreateSubKey(Reg.UpdateSettings))
            {
                key.SetValue("UpdateUrl", _server.Url + "installers/SeltaBexAddIn.vsto");
                // With auto-update off, the newer version is expected to be reported as pending
                // rather than applied.
                key.SetValue("AutoUpdate", "False");
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = _culture;
            // false: tests that never call Installed leave no key to delete.
            Registry.LocalMachine.DeleteSubKeyTree(Uninstall, false);
            _server.Dispose();
        }

        /// <summary>The Creator as Windows lists it among the installed programs.</summary>
        static void Installed(string version)
        {
            // Writing under HKEY_LOCAL_MACHINE needs an elevated process.
            using (var key = Registry.LocalMachine.CreateSubKey(Uninstall))
            {
                key.SetValue("DisplayName", "Alchemy Creator");
                key.SetValue("DisplayVersion", version);
            }
        }

        static string Text(string name) => Alchemy.Localization.Translations.GetText(name);

        [Fact]
        public void NewerVersion_IsDeferred_AndTheMissingPatchIsOfferedAndDownloaded()
        {
            Installed("6.2.0.0");
            var patchFile = Path.Combine(Path.GetTempPath(), "6.3.0.1UpdatePatch.exe");
            // Deleting any earlier file means the bytes compared below can only have come from
            // this run's download.
            File.Delete(patchFile);
            // unitTest: no progress window, which is WPF.
            var updates = new Updates("6.2.0.0", _dialogs, unitTest: true);

            updates.CheckUpdates();
            // The patch comes down in the background; its installer's outcome is the fourth message.
            for (var i = 0; i < 100 && _dialogs.Messages.Count < 4; i++)
                Thread.Sleep(100);

            Assert.True(updates.UpdateAvail);
            Assert.Equal(Text("NewUpdateMessage"), _dialogs.Messages[0]);
            Assert.Equal(Text("PendingUpdateMessage"), _dialogs.Messages[1]);
            Assert.Equal(string.Format(Text("PatchAvailMessage"), "6.3.0.1", "Fixes the player"), _dialogs.Messages[2]);
            Assert.Equal(Patch, File.ReadAllBytes(patchFile));
            // The patch itself is a Windows program, which does not run here.
            Assert.Equal(Text("PatchFailMessage"), _dialogs.Messages[3]);
        }

        [Fact]
        public void SameVersion_AndAPatchForAnOlderInstallation_AreNotOffered()
        {
            // The published and installed versions match, and the only patch is for installations
            // up to 6.3.0.0.
            _published = "6.4.0.0";
            Installed("6.4.0.0");
            var updates = new Updates("6.4.0.0", _dialogs, unitTest: true);

            updates.CheckUpdates();

            Assert.False(updates.UpdateAvail);
            Assert.Empty(_dialogs.Messages);
        }

        [Fact]
        public void NoStoredUpdateAddress_TheDefaultAddressIsUsed()
        {
            // Only the value is removed; the key and its other settings stay.
            using (var key = Registry.CurrentUser.CreateSubKey(Reg.UpdateSettings))
                key.DeleteValue("UpdateUrl", false);

            var updates = new Updates("6.2.0.0", _dialogs, unitTest: true);

            Assert.Equal(Paths.DefaultUpdateUrl, updates.UpdateUrl);
        }
    }
}
