/*
 * Checks a remote deployment manifest for a newer version of an Office VSTO add-in and installs it
 * through the VSTO installer. Updater drives the flow, RegistryHandling reads and writes the
 * add-in's registry keys, and FileHandling extracts packages, copies manifests, clears the
 * ClickOnce cache and runs external processes. CheckForUpdate, called directly or through
 * BgUpdateCheck, must run before Update, because it fills the shared fields for the remote
 * version, package URL, package path and extracted manifest path, and sets the update flag. Update
 * then downloads and extracts the version zip beside the local manifest, or installs straight from
 * the update URL, uninstalling the previous registration first and rolling back on failure.
 * Outcomes are reported as integer codes plus events.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Security;
using System.Threading;
using System.Xml;
using Alchemy.Logging;
using Alchemy.WebProxy;
using Ionic.Zip;
using Microsoft.Win32;

namespace SeltaBex.Updates
{
    /// <summary>
    /// File and process operations used by Updater; its constructor accepts an implementation and
    /// builds a FileHandling when none is given.
    /// </summary>
    public interface IFileHandling
    {
        bool ExtractPackage(string zipFile);
        bool MoveVsto(string versionVsto, string localVsto);
        void ClearClickOnce();
        /// <summary>
        /// Uninstall and Install both return the VSTO installer's exit code, where 0 means success,
        /// and -1 when FileHandling catches an exception.
        /// </summary>
        int Uninstall(string url, bool silent);
        int Install(string url, bool silent);
        bool PatchInstaller(string batFile);
    }

    /// <summary>
    /// Registry reads and writes used by Updater and FileHandling; Updater builds a
    /// RegistryHandling when none is injected.
    /// </summary>
    public interface IRegistryHandling
    {
        bool AllUserCheck();
        bool SetSecurityInclusionKey(string url);
        string GetOldUrl();
        string GetVstoInstallerPath();
    }

    /// <summary>
    /// Public surface of Updater; the delegate types used by its events are nested inside Updater.
    /// </summary>
    public interface IUpdater
    {
        //public properties
        bool AllUserCheck { get; }
        /// <summary>
        /// Parses the version string captured by the last CheckForUpdate, so Version.Parse throws
        /// if no check has run yet or the manifest yielded an empty string.
        /// </summary>
        Version UpdateVersion { get; }
        string UpdateUrl { get; set; }
        bool IsProxyPresent { get; }
        IWebProxy WebProxy { get; set; }

        /// <summary>
        /// May block the caller for up to about 20 seconds while a background check is still
        /// running.
        /// </summary>
        bool UpdateAvail { get; }


        // Delegates. Event Handlers
        event Updater.DownloadProgressHandler DownloadProgress;
        event Updater.CompleteHandler DownloadDone;
        // Update Available Event
        event Updater.UpdateAvailableHandler UpdateAvailable;
        // Update Complete Event
        event Updater.CompleteHandler UpdateComplete;
        // Update Failed Event
        event Updater.FailedHandler InstallFailed;
        event Updater.FailedHandler UnInstallFailed;
        event Updater.FailedHandler RollbackFailed;
        event Updater.UpdateFailedHandler UpdateFailed;

        //public methods
        void BgUpdateCheck();
        int CheckVstoFile(string url);
        /// <summary>
        /// Returns 1 when a newer version was found, 0 when the manifest was reachable but not
        /// newer or a version did not parse, and 2 when it was unreachable or an error occurred.
        /// </summary>
        int CheckForUpdate();
        HttpWebRequest CreateWebRequest(string url);
        /// <summary>
        /// Returns an installer exit code on the normal paths, 100 after a successful rollback, or
        /// one of the negative codes -600, -700, -800, -900 or -1000.
        /// </summary>
        int Update();
        bool DownloadPackage(string url, string dest, bool async = false);
        string GetRemoteUpdatePatchList();
        bool InstallUpdatePatch(string batFile);
        bool AreCredentialsCached();
    }

    /// <summary>
    /// Only calls into the registry handler to look up the installer path and to write the security
    /// inclusion key before an install.
    /// </summary>
    public class FileHandling : IFileHandling
    {
        private readonly IRegistryHandling _regHandle;
        public FileHandling(IRegistryHandling regHandle)
        {
            _regHandle = regHandle;
        }

        /// <summary>
        /// Extracts into a folder named after the zip without its extension, beside the zip, so
        /// C:\A\Foo_1_0.zip unpacks into C:\A\Foo_1_0\. If any entry is rejected, nothing is
        /// written. The zip is deleted afterwards; a failed delete is only logged and still returns
        /// true.
        /// </summary>
        public bool ExtractPackage(string zipFile)
        {
            try
            {
                using (var zip = ZipFile.Read(zipFile))
                {
                    var outDir = Path.Combine(Path.GetDirectoryName(zipFile),
                        Path.GetFileNameWithoutExtension(zipFile));
                    // Every entry is checked before any extraction starts, so a single rejected
                    // entry aborts the whole package.
                    foreach (var entry in zip)
                    {
                        if (!IsInsideFolder(outDir, entry.FileName))
                        {
                            Logger.Log("Package entry outside of extraction folder: " + entry.FileName, GetType(), LoggingLevel.Call);
                            return false;
                        }
                    }
                    // Files already present from an earlier extraction of the same version are
                    // replaced without prompting.
                    zip.ExtractAll(outDir, ExtractExistingFileAction.OverwriteSilently);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return false;
            }

            //delete the _package zip file
            try
            {
                File.Delete(zipFile);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }
            return true; // success
        }

        /// <summary>
        /// Resolves both paths through GetFullPath, trims trailing separators and compares
        /// case-insensitively. A target passes if it equals the base or starts with the base plus a
        /// separator; the separator stops C:\A\pkg2 from matching a base of C:\A\pkg. An entry such
        /// as ..\x.dll under C:\A\pkg resolves to C:\A\x.dll and is rejected. An absolute entry
        /// name replaces the base in Path.Combine and is judged by its own location.
        /// </summary>
        private static bool IsInsideFolder(string folder, string entryName)
        {
            var basePath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var target = Path.GetFullPath(Path.Combine(basePath, entryName)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(target, basePath, StringComparison.OrdinalIgnoreCase) ||
                   target.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copies rather than moves, overwriting the destination; the extracted manifest stays in
        /// its version folder.
        /// </summary>
        public bool MoveVsto(string versionVsto, string localVsto)
        {
            try
            {
                File.Copy(versionVsto, localVsto, true);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return false;
            }
        }

        /// <summary>
        /// Runs the dfshim cache cleanup through rundll32 and waits for it, then recursively
        /// deletes the per-user Apps\2.0 folder. Both steps share one try, so if the process fails
        /// to start, the folder is not deleted. Failures are logged and never reach the caller.
        /// </summary>
        public void ClearClickOnce()
        {
            try
            {
                //this will clean the clickonce cache, which if it contains our vsto, will create casing issues
                var cleanupProcess = new Process { StartInfo = { UseShellExecute = false, CreateNoWindow = true, FileName = @"C:\Windows\System32\rundll32.exe", Arguments = "dfshim CleanOnlineAppCache" } };
                cleanupProcess.Start();
                cleanupProcess.WaitForExit();

                //Clear the ClickOnce cache after uninstalls
                var appFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Apps", "2.0");
                if (Directory.Exists(appFolder))
                {
                    Directory.Delete(appFolder, true);
                    Logger.Log("Folder deleted successfully.", GetType(), LoggingLevel.Call);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Clear ClickOnce Cache failed.", GetType(), LoggingLevel.Call);
                Logger.Log(ex, GetType());
            }
        }

        public int Uninstall(string url, bool silent)
        {
            try
            {
                return VstoInstaller(url, true, silent);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return -1;
            }
        }

        /// <summary>
        /// Writes the security inclusion key for the URL before installing; the boolean result of
        /// that write is ignored.
        /// </summary>
        public int Install(string url, bool silent)
        {
            try
            {
                _regHandle.SetSecurityInclusionKey(url);
                return VstoInstaller(url, false, silent);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return -1;
            }
        }

        /// <summary>
        /// Builds the arguments as " /U " or " /I ", then the quoted manifest, then " /S" when
        /// silent. For example, a silent install of C:\x\Foo.vsto gives ` /I "C:\x\Foo.vsto" /S`.
        /// The ClickOnce cache is cleared both before and after the installer runs. If the
        /// installer path lookup yields null or "null", Process.Start throws and -1 is returned.
        /// </summary>
        private int VstoInstaller(string manifest, bool uninstall = false, bool silent = true)
        {
            try
            {
                ClearClickOnce();

                var arguments = uninstall ? " /U " : " /I ";
                arguments += "\"" + manifest + "\"";

                if (silent)
                {
                    arguments += " /S";
                }

                var exe = _regHandle.GetVstoInstallerPath();

                var dep = new Process();
                var proc = new ProcessStartInfo(exe, arguments) { UseShellExecute = false, CreateNoWindow = true };
                dep.StartInfo = proc;
                dep.Start();
                dep.WaitForExit();

                ClearClickOnce();
                return dep.ExitCode;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return -1;
            }
        }

        /// <summary>
        /// Runs the batch file from its own folder with both output streams redirected and logs
        /// what each stream produced. Success is judged only by empty stderr; the exit code is not
        /// read.
        /// </summary>
        public bool PatchInstaller(string batFile)
        {
            try
            {
                var installProcess = new Process
                {
                    StartInfo = { UseShellExecute = false, CreateNoWindow = true, RedirectStandardError = true, RedirectStandardOutput = true,WorkingDirectory = Path.GetDirectoryName(batFile), FileName = batFile}
                };
                installProcess.Start();

                // Stdout is drained asynchronously while stderr is read synchronously, so a full
                // buffer on either pipe cannot stall the child process. The Result below then
                // waits for the remaining stdout.
                var outputRead = installProcess.StandardOutput.ReadToEndAsync();
                var error = installProcess.StandardError.ReadToEnd();
                Logger.Log(outputRead.Result, GetType(), LoggingLevel.Call);
                Logger.Log(error, GetType(), LoggingLevel.Call);

                installProcess.WaitForExit();

                installProcess.Close();

                return error.Length == 0;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return false;
            }
        }
    }

    /// <summary>
    /// Holds the key paths and values built by Updater's constructor; no registry key is touched
    /// until a method is called.
    /// </summary>
    public class RegistryHandling : IRegistryHandling
    {
        private readonly string _addInKeyPath, _secIncKeyPath, _rsaPublicKey, _fallbackUrl;
        public RegistryHandling(string addInKeyPath, string secIncKeyPath, string rsaPublicKey, string fallBackUrl)
        {
            _addInKeyPath = addInKeyPath;
            _secIncKeyPath = secIncKeyPath;
            _rsaPublicKey = rsaPublicKey;
            _fallbackUrl = fallBackUrl;
        }

        /// <summary>
        /// True when the add-in key exists under HKLM; false when it is absent or the lookup
        /// throws.
        /// </summary>
        public bool AllUserCheck()
        {
            try
            {
                var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);
                var addInKey = baseKey.OpenSubKey(_addInKeyPath);
                return addInKey != null;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return false;
            }
        }
        /// <summary>
        /// Creates or opens the HKCU inclusion key and writes Url and PublicKey. Returns true even
        /// when CreateSubKey gives null and nothing was written.
        /// </summary>
        public bool SetSecurityInclusionKey(string url)
        {
            try
            {
                var baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default);
                var secKey = baseKey.CreateSubKey(_secIncKeyPath);
                if (secKey != null)
                {
                    secKey.SetValue("Url", url);
                    secKey.SetValue("PublicKey", _rsaPublicKey);
                    secKey.Close();
                }
                baseKey.Close();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return false;
            }
        }

        /// <summary>
        /// Reads the add-in's Manifest value from HKCU and removes the literal pieces "file///:"
        /// and "|vstolocal". If the key exists but has no Manifest value, the default "null" passes
        /// through unchanged and is returned. A missing key or any exception yields the fallback
        /// URL instead.
        /// </summary>
        public string GetOldUrl()
        {
            string result;
            try
            {

                var baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default);
                var addInKey =
                    baseKey.OpenSubKey(
                        _addInKeyPath);

                if (addInKey != null)
                {
                    result =
                        ((string)addInKey.GetValue("Manifest", "null")).Replace("file///:", "").Replace("|vstolocal",
                            "");
                    return result;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return _fallbackUrl;
            }
            return _fallbackUrl;
        }

        /// <summary>
        /// Tries the WOW6432Node view first. Registry.GetValue returns null for a missing key and
        /// "null" for a missing value, so both are rejected before falling back to the native view.
        /// The native result is returned unchecked and may itself be null or "null".
        /// </summary>
        public string GetVstoInstallerPath()
        {
            var regVal =
                (string)
                    Registry.GetValue(
                        @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\VSTO Runtime Setup\v4",
                        "InstallerPath", "null");
            Logger.Log("exe: " + regVal, GetType(), LoggingLevel.Call);
            if (regVal != "null" && !string.IsNullOrWhiteSpace(regVal))
                return regVal;

            regVal = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\VSTO Runtime Setup\v4",
                "InstallerPath", "null");
            Logger.Log("exe: " + regVal, GetType(), LoggingLevel.Call);

            return regVal;

        }
    }

    /// <summary>
    /// Coordinates checking, downloading, installing and rolling back. Its mutable fields are
    /// filled by CheckForUpdate and read later by Update and DownloadExtractUpdate.
    /// </summary>
    public class Updater : IUpdater
    {
        private const string SecIncKeyBasePath = @"SOFTWARE\Microsoft\VSTO\Security\Inclusion\";
        private const string AddInBasePath = @"SOFTWARE\Microsoft\Office\";

        //Registry keys and values
        private readonly string _addinName;
        private readonly string _appFilesDir;
        private readonly string _fallbackUrl;
        /// <summary>
        /// The manifest one folder above appFilesDir, for example C:\App\Foo.vsto for appFilesDir
        /// C:\App\Application Files and add-in Foo. Update installs from this path.
        /// </summary>
        private readonly string _localVsto;
        /// <summary>
        /// Manifest path of the currently registered install, read once in the constructor; Update
        /// uninstalls it when it differs from the local manifest.
        /// </summary>
        private readonly string _oldUrl;
        /// <summary>
        /// Local version string compared against the manifest; the default "null" never parses, so
        /// no update is ever reported.
        /// </summary>
        private readonly string _version;

        private IWebProxy _iWebProxy;
        /// <summary>
        /// Package path, package URL, extracted manifest path and remote version are all set by
        /// CheckForUpdate when it finds a newer version.
        /// </summary>
        private string _packagePath;
        private string _packageUrl;

        /// <summary>
        /// Null until the first proxy detection; the result is cached for the object's lifetime.
        /// </summary>
        private bool? _proxyPresent;
        private bool _updateAvail;

        //other fields
        private BackgroundWorker _updateBw;
        private string _updateUrl;
        private string _versionVsto;
        /// <summary>
        /// Shared between DownloadPackage and the async completion handler, which disposes it; each
        /// download replaces it.
        /// </summary>
        private WebClient _webC;
        private string _manVer;


        private readonly IRegistryHandling _regHandle;
        private readonly IFileHandling _fileHandle;
        private readonly CommonWebProxy _commonWebProxy = new CommonWebProxy();
        private readonly bool _silent;

        /// <summary>
        /// The string "null" serves as the "not given" value for version and fallbackUrl. The
        /// add-in key is built from the enum name, so Excel and Foo give
        /// SOFTWARE\Microsoft\Office\Excel\Addins\Foo, and the inclusion key is
        /// SOFTWARE\Microsoft\VSTO\Security\Inclusion\Foo. The registry is read during construction
        /// through GetOldUrl.
        /// </summary>
        public Updater(string updateUrl, string addInName, OfficeHost officeHost, string rsaPublicKey, string appFilesDir,
            string version = "null", bool silent = true, string fallbackUrl = "null", IRegistryHandling regHandle = null, IFileHandling fileHandle = null
            )
        {
            _updateUrl = updateUrl;
            _version = version;
            _addinName = addInName;
            _appFilesDir = appFilesDir;
            _silent = silent;
            var addInKeyPath = AddInBasePath + officeHost + "\\" + @"Addins\" + _addinName;
            var secIncKeyPath = SecIncKeyBasePath + addInName;
            _fallbackUrl = fallbackUrl;
            _localVsto = Path.GetFullPath(appFilesDir + "\\..\\" + addInName + ".vsto");
            _regHandle = regHandle ?? new RegistryHandling(addInKeyPath, secIncKeyPath, rsaPublicKey, _fallbackUrl);
            _fileHandle = fileHandle ?? new FileHandling(_regHandle);
            _oldUrl = _regHandle.GetOldUrl();

        }

        public bool AllUserCheck => _regHandle.AllUserCheck();

        public Version UpdateVersion => Version.Parse(_manVer);
        public string UpdateUrl
        {
            get { return _updateUrl; }
            set { _updateUrl = value; }
        }

        /// <summary>
        /// Detection runs once; later calls reuse the cached answer even if network conditions
        /// change.
        /// </summary>
        public bool IsProxyPresent
        {
            get
            {
                if (_proxyPresent != null)
                    return (bool)_proxyPresent;
                 
                _proxyPresent = _commonWebProxy.DetectProxy("http://www.vendor.example", null);
                return (bool)_proxyPresent;
            }
        }

        /// <summary>
        /// Built lazily. CreateWebRequest sets it to null when the proxy lacks credentials, so the
        /// next access builds a fresh one.
        /// </summary>
        public IWebProxy WebProxy
        {
            get
            {
                if (_iWebProxy == null)
                    _iWebProxy = _commonWebProxy.GetWebProxy(null, null);
                return _iWebProxy;
            }
            set { _iWebProxy = value; }
        }

        /// <summary>
        /// While a background check is busy, sleeps 5 seconds per pass and breaks after the pass
        /// where i is 3, giving at most four sleeps, or 20 seconds. It then returns the flag as it
        /// stands, which may still be false if the check has not finished.
        /// </summary>
        public bool UpdateAvail
        {
            get
            {
                for (var i = 0; _updateBw != null && _updateBw.IsBusy; i++)
                {
                    Thread.Sleep(5000);
                    if (i == 3)
                        break;
                }
                return _updateAvail;
            }
        }

        // Delegates. Event Handlers
        public event DownloadProgressHandler DownloadProgress;
        public event CompleteHandler DownloadDone;

        // Update Available Event
        public event UpdateAvailableHandler UpdateAvailable;

        /// <summary>
        /// Each Fire helper raises its event only when a handler is attached. UpdateAvailable fires
        /// on the worker thread when the check runs in the background.
        /// </summary>
        private void FireUpdateAvailable(string ver)
        {
            UpdateAvailable?.Invoke(ver);
        }

        // Update Complete Event
        public event CompleteHandler UpdateComplete;

        private void FireUpdateComplete()
        {
            UpdateComplete?.Invoke();
        }

        // Update Failed Event
        public event FailedHandler InstallFailed;

        private void FireInstallFailed(int exitCode)
        {
            InstallFailed?.Invoke(exitCode);
        }

        public event FailedHandler UnInstallFailed;

        private void FireUnInstallFailed(int exitCode)
        {
            UnInstallFailed?.Invoke(exitCode);
        }

        public event FailedHandler RollbackFailed;

        private void FireRollbackFailed(int exitCode)
        {
            RollbackFailed?.Invoke(exitCode);
        }

        public event UpdateFailedHandler UpdateFailed;

        private void FireUpdateFailed(Exception ex)
        {
            UpdateFailed?.Invoke(ex);
        }

        /// <summary>
        /// Creates a new worker on every call. The check runs on a pool thread, and the completion
        /// handler disposes the worker.
        /// </summary>
        public void BgUpdateCheck()
        {
            _updateBw = new BackgroundWorker { WorkerSupportsCancellation = false };
            _updateBw.DoWork += (obj, e) => BgUpdateChecker();
            _updateBw.RunWorkerCompleted += (obj, e) => CheckUpdateBwComplete();
            _updateBw.RunWorkerAsync();
        }

        /// <summary>
        /// Waits 15 seconds before checking. The status code is discarded; results reach callers
        /// through the update flag and the UpdateAvailable event.
        /// </summary>
        private void BgUpdateChecker()
        {
            Thread.Sleep(15000);
            CheckForUpdate();
        }

        /// <summary>
        /// HTTP(S) URLs get a HEAD request and return the response status. Anything else is treated
        /// as a file path and returns 200 or 404 by existence. Returns 0 when no request could be
        /// created. Only WebException is caught; it yields the error response's status, such as
        /// 404, or 0 without one.
        /// </summary>
        public int CheckVstoFile(string url)
        {
            var status = 0;
            try
            {
                if (url.Contains("http://") || url.Contains("https://"))
                {
                    var request = CreateWebRequest(url);
                    if (request == null) return 0;
                    request.Method = "HEAD";

                    using (var response = request.GetResponse() as HttpWebResponse)
                    {
                        if (response != null)
                            status = (int)response.StatusCode;
                    }
                    request.Abort();

                    return status;
                }

                return File.Exists(url) ? 200 : 404;
            }
            catch (WebException e)
            {
                Logger.Log(e, GetType());
                if (e.Response != null)
                    using (var response = (HttpWebResponse)e.Response)
                    {
                        status = (int)response.StatusCode;
                    }

                return status;
            }
        }

        public int CheckForUpdate()
        {
            var update = false;
            var status = 0;

            try
            {
                HttpWebResponse res;

                if (UrlExists(_updateUrl, out res))
                {
                    var localVer = new Version();
                    var remoteVer = new Version();
                    _manVer = GetUpdateVersion(res.GetResponseStream());

                    //compare remote version with local version.
                    if (Version.TryParse(_version, out localVer) && Version.TryParse(_manVer, out remoteVer) &&
                        remoteVer > localVer)
                    {
                        FireUpdateAvailable(_manVer);
                        Logger.Log("Update Available: " + _manVer, GetType(), LoggingLevel.Call);
                        var versionName = _addinName + "_" + _manVer.Replace(".", "_");
                        _packageUrl = CreateZipUrl(versionName);
                        _versionVsto = Path.Combine(_appFilesDir, versionName, _addinName + ".vsto");
                        _packagePath = Path.Combine(_appFilesDir, versionName + ".zip");
                        update = true;
                        status = 1;
                    }
                }
                else
                {
                    status = 2;
                }
                // The response is null on the unreachable branch, so the null-conditional close
                // handles both branches.
                res?.Close();
                _updateAvail = update;
                return status;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                _updateAvail = false;
                return 2;
            }
        }

        /// <summary>
        /// Uses the current user's credentials with pre-authentication. When a proxy is detected
        /// but has no credentials, the cached proxy is cleared and null is returned; callers treat
        /// null as unreachable. Virtual, so a subclass can supply its own request.
        /// </summary>
        public virtual HttpWebRequest CreateWebRequest(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.UseDefaultCredentials = true;
            if (IsProxyPresent)
            {
                request.Proxy = WebProxy;
                if (request.Proxy.Credentials == null)
                {
                    WebProxy = null;
                    return null;
                }
            }
            request.PreAuthenticate = true;
            return request;
        }

        /// <summary>
        /// Navigates by position, not by name: the second top-level node, then its first child's
        /// version attribute. This works when an XML declaration comes first. Missing nodes give
        /// "", while a missing attribute throws, which CheckForUpdate turns into status 2.
        /// </summary>
        private string GetUpdateVersion(Stream manifestStream)
        {
            var doc = new XmlDocument();
            var mgr = new XmlNamespaceManager(doc.NameTable);
            mgr.AddNamespace("asmv1", "urn:schemas-microsoft-com:asm.v1 assembly.adaptive.xsd");

            doc.Load(manifestStream);
            var assemblyNode = doc.ChildNodes.Item(1);
            if (assemblyNode != null)
            {
                var depAsmNode = assemblyNode.ChildNodes.Item(0);
                if (depAsmNode != null && depAsmNode.Attributes != null)
                {
                    var version = depAsmNode.Attributes["version"].Value;
                    return version;
                }
            }

            return "";
        }

        private void CheckUpdateBwComplete()
        {
            _updateBw.Dispose();
        }

        /// <summary>
        /// The uninstall decision is made before the try, from the registered manifest path
        /// captured at construction.
        /// </summary>
        public int Update()
        {
            var uninstallOld = _oldUrl != _localVsto;

            try
            {
                // Reading UpdateAvail can wait for a running background check; -600 means no
                // update is known.
                if (!UpdateAvail)
                    return -600;

                // Installs registered under HKLM skip the package path and install straight from
                // the update URL. Otherwise, a missing version zip sets noZip, which also falls
                // back to the update URL after the old install is removed.
                var noZip = false;
                //Update Process

                if (_regHandle.AllUserCheck())
                    return OldSkoolUpdate();

                if (UrlExists(_packageUrl))
                {
                    // A download, extraction or copy failure stops the update with -1000 before
                    // anything is uninstalled.
                    if (!DownloadExtractUpdate())
                    {
                        FireInstallFailed(-1000);
                        return -1000;
                    }
                }
                else
                    noZip = true;


                _fileHandle.ClearClickOnce();

                // A nonzero uninstall exit code is returned as is, so callers can see raw
                // installer codes here.
                if (uninstallOld)
                {
                    var code = _fileHandle.Uninstall(_oldUrl, _silent);
                    if (code != 0)
                    {
                        Logger.Log("Uninstall " + _oldUrl + " failed with exit code: " + code.ToString(), GetType(), LoggingLevel.Call);
                        FireUnInstallFailed(code);
                        return code;
                    }
                    _fileHandle.ClearClickOnce();
                }

                if (noZip)
                {
                    var retCode = OldSkoolUpdate();
                    return retCode;
                }
                else
                {
                    // Installs from the local manifest, which DownloadExtractUpdate has just
                    // overwritten with the new version.
                    var retCode = _fileHandle.Install(_localVsto, _silent);
                    if (retCode != 0)
                    {
                        Logger.Log("Install failed with exit code: " + retCode.ToString(), GetType(), LoggingLevel.Call);
                        FireInstallFailed(retCode);

                        // Rolls back to the previous manifest if it was uninstalled, otherwise to
                        // the fallback. When that URL is "null", no rollback runs and the method
                        // ends with -900.
                        var rollbackUrl = uninstallOld ? _oldUrl : _fallbackUrl;

                        if (rollbackUrl != "null")
                        {
                            Logger.Log("Attempting to roll back to " + rollbackUrl, GetType(), LoggingLevel.Call);
                            // Removes the half-installed local manifest first; its exit code is
                            // ignored.
                            _fileHandle.Uninstall(_localVsto, _silent);
                            _fileHandle.ClearClickOnce();
                            retCode = _fileHandle.Install(rollbackUrl, _silent);
                            if (retCode != 0)
                            {
                                Logger.Log("Roll back failed with exit code: " + retCode.ToString(), GetType(), LoggingLevel.Call);
                                FireRollbackFailed(retCode);
                                return -700;
                            }
                            Logger.Log("Roll back successful.", GetType(), LoggingLevel.Call);
                            // 100 means the new version failed to install but the rollback
                            // succeeded.
                            return 100;
                        }
                    }
                    else
                    {
                        Logger.Log("Update successfully installed.", GetType(), LoggingLevel.Call);

                        FireUpdateComplete();
                        return retCode; ;
                    }

                }
                return -900;

            }
            catch (Exception ex)
            {
                // Any exception in the flow raises UpdateFailed and returns -800.
                FireUpdateFailed(ex);
                Logger.Log("Update failed.", GetType(), LoggingLevel.Call);
                Logger.Log(ex, GetType());
                return -800;
            }
        }

        /// <summary>
        /// Installs directly from the update URL and returns the installer exit code, raising
        /// InstallFailed on a nonzero code.
        /// </summary>
        private int OldSkoolUpdate()
        {
            Logger.Log("Attempting to update from " + _updateUrl, GetType(), LoggingLevel.Call);
            var code = _fileHandle.Install(_updateUrl, _silent);
            if (code != 0)
            {
                Logger.Log("Install failed with exit code: " + code.ToString(), GetType(), LoggingLevel.Call);
                FireInstallFailed(code);
            }
            return code;
        }

        /// <summary>
        /// Resolving "./" against the update URL gives its folder. For a URL ending in
        /// /dir/Foo.vsto and version name Foo_1_0_1_0, the result is that folder followed by
        /// Application Files\Foo_1_0_1_0\Foo_1_0_1_0.zip, since Path.Combine joins the parts with
        /// backslashes.
        /// </summary>
        protected virtual string CreateZipUrl(string versionName)
        {
            var uri = new Uri(_updateUrl);
            return Path.Combine(new Uri(uri, "./").ToString(), @"Application Files", versionName, versionName + ".zip");
        }

        /// <summary>
        /// Skips the download and extraction when the extracted manifest for this version already
        /// exists, then copies it over the local manifest.
        /// </summary>
        private bool DownloadExtractUpdate()
        {
            if (!File.Exists(_versionVsto))
            {
                if (!DownloadPackage(_packageUrl, _packagePath))
                {
                    Logger.Log("Install failed during zip download.", GetType(), LoggingLevel.Call);
                    return false;
                }

                if (!_fileHandle.ExtractPackage(_packagePath))
                {
                    Logger.Log("Install failed during zip extraction.", GetType(), LoggingLevel.Call);
                    return false;
                }
            }

            return _fileHandle.MoveVsto(_versionVsto, _localVsto);
        }

        /// <summary>
        /// Deletes any leftover file at dest first; if that fails, returns false without
        /// downloading. In synchronous mode, true means the file was written. In async mode, true
        /// only means the download started, and the outcome arrives later through DownloadDone or
        /// UpdateFailed.
        /// </summary>
        public bool DownloadPackage(string url, string dest, bool async = false)
        {
            //remove zip if not deleted.
            try
            {
                if (File.Exists(dest)) File.Delete(dest);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return false;
            }

            try
            {
                _webC = new WebClient();
                if (IsProxyPresent)
                    _webC.Proxy = WebProxy;
                if (async)
                {
                    _webC.DownloadProgressChanged += webC_DownloadProgressChanged;
                    _webC.DownloadFileCompleted += webC_DownloadFileCompleted;
                    _webC.DownloadFileAsync(new Uri(url), dest);
                }
                else
                {
                    _webC.DownloadFile(new Uri(url), dest);
                    _webC.Dispose();
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }
            return false;
        }

        /// <summary>
        /// Disposes the shared client, then raises UpdateFailed with the error or DownloadDone on
        /// success.
        /// </summary>
        private void webC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            _webC.Dispose();
            if (e.Error != null)
            {
                Logger.Log(e.Error, GetType());
                FireUpdateFailed(e.Error);
                return;
            }
            DownloadDone?.Invoke();

        }

        /// <summary>
        /// Forwards WebClient's percentage to DownloadProgress.
        /// </summary>
        private void webC_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            DownloadProgress?.Invoke(e.ProgressPercentage);
        }
        /// <summary>
        /// Convenience overload that closes the response itself.
        /// </summary>
        private bool UrlExists(string url)
        {
            HttpWebResponse res;
            var exists = UrlExists(url, out res);
            res?.Close();
            return exists;
        }
        /// <summary>
        /// Caching is bypassed so a stale manifest is not read. Returns true only for status 200,
        /// and leaves the response open for the caller to read and close. Error statuses surface as
        /// exceptions from GetResponse and are logged, giving false with a null response.
        /// </summary>
        private bool UrlExists(string url, out HttpWebResponse response)
        {
            try
            {
                var result = false;

                var request = CreateWebRequest(url);
                if (request == null)
                {
                    response = null;
                    return false;
                }
                request.CachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
                response = request.GetResponse() as HttpWebResponse;

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    result = true;
                }


                return result;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                response = null;
                return false;
            }
        }

        /// <summary>
        /// Replaces the add-in's manifest file name in the update URL with
        /// UpdatePatches/UpdatePatches.json and returns the body text. Returns null when no request
        /// could be created, and "" on a non-200 status or any error.
        /// </summary>
        public string GetRemoteUpdatePatchList()
        {
            try
            {
                var vstoName = _addinName + ".vsto";
                var updatePatchJson = _updateUrl.Replace(vstoName, @"UpdatePatches/UpdatePatches.json");

                var request = CreateWebRequest(updatePatchJson);
                if (request == null) return null;

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode != HttpStatusCode.OK) return "";
                    using (var sr = new StreamReader(response.GetResponseStream()))
                    {
                        return sr.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }

            return "";
        }

        /// <summary>
        /// True only when the batch file wrote nothing to stderr.
        /// </summary>
        public bool InstallUpdatePatch(string batFile)
        {
            return _fileHandle.PatchInstaller(batFile);
        }

        public bool AreCredentialsCached() => _commonWebProxy.AuthenticationStored();

        /// <summary>
        /// The member name becomes part of the add-in registry path built in the constructor.
        /// </summary>
        public enum OfficeHost
        {
            Excel,
            Outlook,
            PowerPoint,
            Word
        }

        /// <summary>
        /// Receives WebClient's progress percentage, from 0 to 100.
        /// </summary>
        public delegate void DownloadProgressHandler(int progress);

        public delegate void CompleteHandler();

        /// <summary>
        /// Receives either an installer exit code or one of Updater's own codes, such as -1000.
        /// </summary>
        public delegate void FailedHandler(int exitCode);

        public delegate void UpdateAvailableHandler(string ver);

        public delegate void UpdateFailedHandler(Exception ex);
        

    }
}
