/*
 * Manages add-in updates and update patches. At construction the settings (URL, enabled,
 * show-settings, auto-update) come from an installer XML file or else from a current-user registry
 * key, and every later change is written back to that key. With auto-update on, a background check
 * raises UpdateAvailable, which only marks UpdateAvail. The update itself runs later through
 * GetDeferedUpdate or Update, and either one then stops further deferred updates. Patches follow a
 * separate chain: CheckUpdatePatches fetches the remote list, and GetUpdatePatch and
 * InstallUpdatePatch work through the entries not yet installed one at a time, driven by the
 * updater's download events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Linq;
using System.Xml;
using Alchemy.Localization;
using Alchemy.Logging;
using Microsoft.Win32;
using SeltaBex.Constants;
using UpdatePatchLib;
using SeltaBex.Updates;
using SeltaBex.UI;
using System.Windows.Forms;

namespace SeltaBex.Update
{
    public class Updates
    {
        public delegate void DownloadProgressHandler(int progress);

        public delegate void ShowUpdateSettingsHandler();

        public const string MinSisVer = "5.01.181";

        private readonly IDialogDisplay _dialog;

        /// <summary>
        /// Starts true, is overwritten by the installer file or the registry in GetUpdateSettings,
        /// and is changed at run time by SetAutoUpdate.
        /// </summary>
        private bool _autoUpdate = true;

        /// <summary>
        /// Version of the last patch passed to the installer; InstallUpdatePatch compares against
        /// it so that a second DownloadDone for the same patch does not install it again.
        /// </summary>
        private string _installedPatch;

        /// <summary>
        /// Remote patches that are not yet installed, keyed by version string; entries are removed
        /// as they are installed or skipped, and the first remaining entry is always the next one
        /// offered. It stays null until CheckUpdatePatches gets past its proxy test.
        /// </summary>
        private PatchList _notInstalledPatchList;

        /// <summary>
        /// Version of the patch being downloaded, set in GetUpdatePatch and read by
        /// InstallUpdatePatch when the download finishes.
        /// </summary>
        private string _patchVersionString;

        /// <summary>
        /// Once set, SetDeferedUpdate no longer marks an update as available, and GetDeferedUpdate
        /// and AutoUpdatePatchCheck return at once; only CheckUpdates clears it, when the user
        /// accepts an update.
        /// </summary>
        private bool _stopUpdate;

        /// <summary>
        /// Makes CheckUpdatePatches do its work once per instance; later calls return false without
        /// checking.
        /// </summary>
        private bool _updatePatchesChecked;

        private readonly IUpdater _ud;

        private bool _updatesEnabled = true;

        /// <summary>
        /// Patch download URLs are built by removing SeltaBexAddIn.vsto from this value (see
        /// GetUpdatePatch), and ChangeUrl accepts only URLs that contain that name.
        /// </summary>
        private string _updateUrl = Paths.DefaultUpdateUrl;

        // dynamic, not UpdateProgressWindow: Mono, which has no WPF, cannot load a class with a field of a WPF type.
        private dynamic _udProgress;

        private readonly IUpdatePatches _updatePatches;

        private readonly Version _xpCutoffVersion = Version.Parse("3.0.0.0");

        /// <summary>
        /// When true, the update progress window is never opened, so no UI is created.
        /// </summary>
        private readonly bool _unitTest;

        public Updates(string creVer, IDialogDisplay dialog, IUpdater ud = null,
            IUpdatePatches updatePatches = null, bool unitTest = false)
        {
            _unitTest = unitTest;
            _dialog = dialog;
            // Settings are read before the updater is built, so the updater receives the
            // configured URL and not just the default.
            GetUpdateSettings();
            _ud = ud ?? new SeltaBex.Updates.Updater(_updateUrl, "SeltaBexAddIn",
                     SeltaBex.Updates.Updater.OfficeHost.PowerPoint, Reg.RsaPublicKey, Paths.AppFiles, creVer, true,
                     Paths.VstoPath, null, null);
            _updatePatches = updatePatches ?? new UpdatePatches();
            // If the app-files folder is missing and cannot be created, updates are off for this
            // instance; this turns off only the field and does not write UpdatesEnabled to the
            // registry.
            if (!CheckAppFilesDir())
            {
                _updatesEnabled = false;
            }
            if (UpdatesEnabled)
            {
                // The failure handlers are registered only when updates are enabled. Of the two
                // settings calls that follow, the all-user one runs second, so with both a proxy
                // and an all-user install the settings end up hidden.
                RegisterHandlers();
                //set to true if proxy present
                if (_ud.IsProxyPresent) SetShowSettings(true);
                //set to false if allUserIsInstalled
                if (_ud.AllUserCheck) SetShowSettings(false);
                if (_autoUpdate)
                {
                    // The handler is attached before the background check starts so that the
                    // check's UpdateAvailable reaches SetDeferedUpdate; StopDeferedUpdates
                    // detaches it.
                    _ud.UpdateAvailable += SetDeferedUpdate;
                    _ud.BgUpdateCheck();
                }
            }
            else
            {
                // The hidden state is also stored in the registry.
                SetShowSettings(false);
            }
        }

        public bool UpdatesEnabled => _updatesEnabled;
        /// <summary>
        /// Set by SetDeferedUpdate or by the user accepting in CheckUpdates, and cleared by
        /// StopDeferedUpdates; Update calls the updater only while it is true.
        /// </summary>
        public bool UpdateAvail { get; private set; }
        public string UpdateUrl => _updateUrl;

        public bool AutoUpdate => _autoUpdate;

        public bool ShowSettings { get; private set; }

        /// <summary>
        /// Read from the local patch path each time it is accessed, so it reflects patches
        /// installed since the last read.
        /// </summary>
        public PatchList InstalledUpdatePatches =>
            _updatePatches.GetPatchListFromPath(Paths.LocalUpdatePatches);

        public event DownloadProgressHandler DownloadProgress;
        public event ShowUpdateSettingsHandler ShowUpdateSettingsEvent;

        /// <summary>
        /// On XP or lower, an update at or above the cutoff stops deferred updates for good, so
        /// later background results are ignored. Otherwise the update is marked available unless
        /// deferred updates were already stopped.
        /// </summary>
        public void SetDeferedUpdate(string ver)
        {
            //windows xp is not supposed to get updates above version 3.0.0.0 so skip the update
            if (OperatingSystemInfo.IsWinXpOrLower() &&
                _ud.UpdateVersion.CompareTo(_xpCutoffVersion) >= 0)
            {
                StopDeferedUpdates();
                return;
            }

            if (!_stopUpdate)
                UpdateAvail = true;
        }

        /// <summary>
        /// Returns true when the folder already exists or is created. Any exception, for example
        /// from lacking rights on the parent, is logged and turns updates off through the false
        /// result.
        /// </summary>
        private bool CheckAppFilesDir()
        {
            try
            {
                if (!Directory.Exists(Paths.AppFiles))
                {
                    // A new folder gets an allow rule for the world SID that covers reading,
                    // writing, appending, executing, deleting and attributes, and is inherited by
                    // the files and subfolders in it.
                    var securityRule = new System.Security.AccessControl.DirectorySecurity();
                    securityRule.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(
                            new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null),
                            System.Security.AccessControl.FileSystemRights.ReadData |
                                System.Security.AccessControl.FileSystemRights.WriteData |
                                System.Security.AccessControl.FileSystemRights.AppendData |
                                System.Security.AccessControl.FileSystemRights.ReadExtendedAttributes |
                                System.Security.AccessControl.FileSystemRights.WriteExtendedAttributes |
                                System.Security.AccessControl.FileSystemRights.ExecuteFile |
                                System.Security.AccessControl.FileSystemRights.ReadAttributes |
                                System.Security.AccessControl.FileSystemRights.WriteAttributes |
                                System.Security.AccessControl.FileSystemRights.Delete |
                                System.Security.AccessControl.FileSystemRights.ReadPermissions |
                                System.Security.AccessControl.FileSystemRights.Synchronize,
                            System.Security.AccessControl.InheritanceFlags.ObjectInherit |
                                System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                            System.Security.AccessControl.PropagationFlags.None,
                            System.Security.AccessControl.AccessControlType.Allow
                            ));
                    Directory.CreateDirectory(Paths.AppFiles, securityRule);
                    Directory.SetAccessControl(Paths.AppFiles, securityRule);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(Paths.AppFiles + " could not be created. Updates disabled.", GetType());
                Logger.Log(ex, GetType());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every kind of failure closes the progress window, if one is open, and shows the same
        /// error dialog.
        /// </summary>
        private void RegisterHandlers()
        {
            if (_ud != null)
            {
                _ud.InstallFailed += i => FailMessage();
                _ud.RollbackFailed += i => FailMessage();
                _ud.UpdateFailed += z => FailMessage();
                _ud.UnInstallFailed += i => FailMessage();
            }
        }

        /// <summary>
        /// Stores the strings True and False, the same form that GetUpdateKeySettings compares
        /// against.
        /// </summary>
        private void SetShowSettings(bool show)
        {
            ShowSettings = show;
            var key = GetUpdateKey();
            key.SetValue("ShowSettings", show ? @"True" : @"False");
            key.Close();
        }

        /// <summary>
        /// Returns the resulting auto-update state. Turning it off stops deferred updates and saves
        /// at once. Turning it on warns when a proxy has no cached credentials, clears the proxy
        /// when there are no credentials, and then requests the .vsto file at the current URL.
        /// </summary>
        public bool SetAutoUpdate(bool enabled)
        {
            if (enabled == false)
            {
                _autoUpdate = false;
                StopDeferedUpdates();
                SetUpdateSettings();
                return false;
            }

            if (_ud.IsProxyPresent && !_ud.AreCredentialsCached())
                _dialog.OkayDialog(Translations.GetText("ProxyAutoMessage"),
                    Translations.GetText("Warning"));
            // Try without proxy
            if (!_ud.AreCredentialsCached()) _ud.WebProxy = null;
            var statusCode = _ud.CheckVstoFile(_updateUrl);
            if (_ud.IsProxyPresent && !_ud.AreCredentialsCached())
            {
                _autoUpdate = false;
                SetUpdateSettings();
                return false;
            }

            // A status other than HTTP 200 turns auto-update off without saving, so the registry
            // keeps its earlier value; the proxy case above saves the off state.
            if (statusCode != 200)
            {
                _autoUpdate = false;
                return false;
            }

            _autoUpdate = true;
            SetUpdateSettings();
            return true;
        }

        /// <summary>
        /// A URL is accepted only if it names SeltaBexAddIn.vsto and the server answers 200 for it;
        /// deferred updates are then stopped, and the updater, this class and the registry all take
        /// the new URL. Otherwise a warning is shown and nothing changes.
        /// </summary>
        public void ChangeUrl(string url)
        {
            if (!url.Contains(@"SeltaBexAddIn.vsto"))
            {
                _dialog.OkayDialog(Translations.GetText("VSTOFileMessage"), Translations.GetText("Warning"));
                return;
            }

            if (_ud.CheckVstoFile(url) == 200)
            {
                StopDeferedUpdates();
                _ud.UpdateUrl = url;
                _updateUrl = url;
                SetUpdateSettings();
            }
            else
            {
                _dialog.OkayDialog(Translations.GetText("BadUrlMessage"), Translations.GetText("Warning"));
            }
        }

        public void CheckUpdates()
        {
            var overallCheckSuccess = true;

            var checkSucess = _ud.CheckForUpdate();

            //windows xp is not supposed to get updates above version 3.0.0.0 so skip the update
            if (OperatingSystemInfo.IsWinXpOrLower() &&
                _ud.UpdateVersion.CompareTo(_xpCutoffVersion) >= 0)
            {
                _dialog.OkayDialog(Translations.GetText("UpToDateMessage"), Translations.GetText("Message"));
                StopDeferedUpdates();
                return;
            }

            // A result of 2 ends the check without any dialog or patch check.
            if (checkSucess == 2) return;

            if (checkSucess == 1)
            {
                overallCheckSuccess = false;
                if (_dialog.YesNoDialog(Translations.GetText("NewUpdateMessage"),
                    Translations.GetText("Message")) == DialogResult.Yes)
                {
                    UpdateAvail = true;
                    _stopUpdate = false;
                    _dialog.OkayDialog(Translations.GetText("PendingUpdateMessage"),
                        Translations.GetText("Message"));
                }
                else
                {
                    StopDeferedUpdates();
                    return;
                }
            }

            // Reached after the user accepts an update, or when no update was offered. The
            // up-to-date message shows only when no update was offered and no patch was started or
            // skipped.
            var patchesSucess = CheckUpdatePatches();

            if (overallCheckSuccess && !patchesSucess)
            {
                _dialog.OkayDialog(Translations.GetText("UpToDateMessage"), Translations.GetText("Message"));
            }
        }

        /// <summary>
        /// Sets the stop flag, detaches SetDeferedUpdate and clears UpdateAvail, so a later
        /// GetDeferedUpdate does nothing.
        /// </summary>
        private void StopDeferedUpdates()
        {
            _stopUpdate = true;

            try
            {
                _ud.UpdateAvailable -= SetDeferedUpdate;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }

            UpdateAvail = false;
        }

        private void FailMessage()
        {
            CloseUpdateProgress();
            _dialog.OkayDialog(Translations.GetText("UpdateErrorMessage"), Translations.GetText("Warning"));
        }

        /// <summary>
        /// Called by Creator when the last open presentation closes, unless a slide show has
        /// started; it runs Update unless updates are disabled or stopped.
        /// </summary>
        public void GetDeferedUpdate()
        {
            if (!UpdatesEnabled) return;
            if (_stopUpdate) return;
            Update();
        }

        /// <summary>
        /// Returns the updater's result, or 0 when no update was pending. Deferred updates are
        /// stopped either way, so at most one deferred update runs.
        /// </summary>
        public int Update()
        {
            var result = 0;
            if (UpdatesEnabled && _ud != null)
            {
                if (UpdateAvail)
                    result = _ud.Update();
            }

            StopDeferedUpdates();
            return result;
        }

        /// <summary>
        /// When the installer file applies, its values win and are saved to the registry; otherwise
        /// the registry values, or their defaults, are used.
        /// </summary>
        private void GetUpdateSettings()
        {
            if (GetInstallerUpdateSettings())
                SetUpdateSettings();
            else
                GetUpdateKeySettings();
        }

        /// <summary>
        /// Missing values default to the default URL and True. A flag is true only when the stored
        /// text is exactly True, so any other text reads as false. On an error, the fields already
        /// read keep their new values.
        /// </summary>
        private void GetUpdateKeySettings()
        {
            try
            {
                var key = GetUpdateKey();
                _updateUrl = (string)key.GetValue("UpdateUrl", Paths.DefaultUpdateUrl);
                _updatesEnabled = (string)key.GetValue("UpdatesEnabled", "True") == "True";
                ShowSettings = (string)key.GetValue("ShowSettings", "True") == "True";
                _autoUpdate = (string)key.GetValue("AutoUpdate", "True") == "True";
                key.Close();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }
        }

        //Installer can configure Url/Enabled/ShowSettings
        private bool GetInstallerUpdateSettings()
        {
            // Force is read only when a non-blank AutoUpdate node and a Force node both exist.
            // Each of Url, Enabled, ShowSettings and AutoUpdate is applied only when it is present
            // and not blank. A missing or non-applying file returns false. A bad value, for
            // example Enabled set to yes, which Convert.ToBoolean rejects, is logged and returns
            // false, and any fields already assigned keep their new values.
            var path = Path.Combine(Paths.CreatorFiles, "UpdateConfig.xml");
            try
            {
                if (File.Exists(path))
                {
                    var force = false;
                    var xml = new XmlDocument();
                    xml.Load(path);
                    var node = xml.SelectSingleNode("//AutoUpdate");
                    if (node != null && xml.SelectSingleNode("//Force") != null &&
                        !string.IsNullOrWhiteSpace(node.InnerText))
                    {
                        XmlNode node1 = xml.SelectSingleNode("//Force");
                        if (node1 != null)
                            force = Convert.ToBoolean(node1.InnerText);
                    }

                    // The file overrides the registry when Force is true, or when the registry
                    // does not yet hold a full set of settings.
                    if (force || !UpdateKeyExists())
                    {
                        var node2 = xml.SelectSingleNode("//Url");
                        if (node2 != null &&
                            !string.IsNullOrWhiteSpace(node2.InnerText))
                        {
                            XmlNode node1 = xml.SelectSingleNode("//Url");
                            if (node1 != null)
                                _updateUrl = node1.InnerText;
                        }

                        var node3 = xml.SelectSingleNode("//Enabled");
                        if (node3 != null &&
                            !string.IsNullOrWhiteSpace(node3.InnerText))
                        {
                            XmlNode node1 = xml.SelectSingleNode("//Enabled");
                            if (node1 != null)
                                _updatesEnabled = Convert.ToBoolean(node1.InnerText);
                        }

                        var node4 = xml.SelectSingleNode("//ShowSettings");
                        if (node4 != null &&
                            !string.IsNullOrWhiteSpace(node4.InnerText))
                        {
                            XmlNode node1 = xml.SelectSingleNode("//ShowSettings");
                            if (node1 != null)
                                ShowSettings = Convert.ToBoolean(node1.InnerText);
                        }

                        var node5 = xml.SelectSingleNode("//AutoUpdate");
                        if (node5 != null &&
                            !string.IsNullOrWhiteSpace(node5.InnerText))
                        {
                            XmlNode node1 = xml.SelectSingleNode("//AutoUpdate");
                            if (node1 != null)
                                _autoUpdate = Convert.ToBoolean(node1.InnerText);
                        }

                        SetUpdateSettings();

                        return true;
                    }
                }


                return false;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
                return false;
            }
        }

        //is there a HKEY for updates?
        private bool UpdateKeyExists()
        {
            // Opening the key creates it, so its mere presence proves nothing; it counts as
            // present only with more than two values. A key holding only ShowSettings, as written
            // by SetShowSettings, counts as absent, while one written by SetUpdateSettings holds
            // four values and counts as present.
            var exists = false;
            try
            {
                var key = GetUpdateKey();
                exists = key.ValueCount > 2;
                key.Close();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }

            return exists;
        }

        /// <summary>
        /// Creates the subkey under HKEY_CURRENT_USER if it is missing and returns it open for
        /// writing; each caller closes it.
        /// </summary>
        public RegistryKey GetUpdateKey()
        {
            //Creates a new subkey or opens an existing subkey based on permission of creator.
            var baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default);
            var key = baseKey.CreateSubKey(Reg.UpdateSettings);
            baseKey.Close();
            return key;
        }

        /// <summary>
        /// Writes all four settings. SetValue stores the bools as the strings True and False, which
        /// matches what the readers expect.
        /// </summary>
        private void SetUpdateSettings()
        {
            var key = GetUpdateKey();
            key.SetValue(@"UpdatesEnabled", _updatesEnabled);
            key.SetValue(@"ShowSettings", ShowSettings);
            key.SetValue(@"AutoUpdate", _autoUpdate);
            key.SetValue(@"UpdateUrl", _updateUrl);
            key.Close();
        }

        /// <summary>
        /// Runs the patch check only when updates and auto-update are on, deferred updates have not
        /// been stopped, and no check has run yet.
        /// </summary>
        public void AutoUpdatePatchCheck()
        {
            if (!UpdatesEnabled) return;
            if (!AutoUpdate) return;
            if (_stopUpdate) return;
            if (_updatePatchesChecked)
                return;
            CheckUpdatePatches();
        }

        /// <summary>
        /// Returns true only when GetUpdatePatch started a download or skipped a patch that does
        /// not apply. The flag is set before any work, so a failed check is not retried. A proxy
        /// answering 407 (authentication required) raises ShowUpdateSettingsEvent instead of
        /// fetching the list.
        /// </summary>
        public bool CheckUpdatePatches()
        {
            if (_updatePatchesChecked)
                return false;
            _updatePatchesChecked = true;
            PatchList patchList;
            if (_ud.IsProxyPresent && _ud.CheckVstoFile(_updateUrl) == 407)
            {
                ShowUpdateSettingsEvent?.Invoke();
                return false;
            }

            patchList = GetRemoteUpdatePatchList();
            if (patchList == null) return false;
            //check for and install any pending installs
            _notInstalledPatchList = _updatePatches.GetNotInstalledUpdates(patchList, InstalledUpdatePatches);
            // Only the first remaining entry is offered here; the rest follow one at a time from
            // InstallUpdatePatch or GetUpdatePatch.
            if (_notInstalledPatchList.Count > 0)
                return GetUpdatePatch(_notInstalledPatchList.ElementAt(0).Value,
                    _notInstalledPatchList.ElementAt(0).Key);
            return false;
        }

        /// <summary>
        /// Passes the percentage on, and detaches itself at 100; GetUpdatePatch attaches it again
        /// for each download.
        /// </summary>
        private void ud_DownloadProgress(int progress)
        {
            DownloadProgress?.Invoke(progress);
            if (progress == 100) _ud.DownloadProgress -= ud_DownloadProgress;
        }

        /// <summary>
        /// Handler for DownloadDone. On success it offers the next remaining patch, which keeps the
        /// chain going; on failure the chain stops and the remaining patches wait for a later
        /// check.
        /// </summary>
        private void InstallUpdatePatch()
        {
            CloseUpdateProgress();
            if (_patchVersionString == _installedPatch)
                return;

            _notInstalledPatchList.Remove(_patchVersionString);
            _installedPatch = _patchVersionString;
            Logger.Log("Installing update patch " + _installedPatch + ".", GetType(), LoggingLevel.Warning);
            // The user temp variable is used first, with the process temp path as the fallback,
            // the same rule GetUpdatePatch uses when it saves the file; for example, patch 2.5.1
            // runs from 2.5.1UpdatePatch.exe in that folder.
            string env = Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? Path.GetTempPath();
            var success = false;
            if (env != null)
            {
                env = Path.Combine(env, _installedPatch + "UpdatePatch.exe");
                success = _ud.InstallUpdatePatch(env);
            }

            if (success)
            {
                var message = string.Format(Translations.GetText("PatchSuccessMessage"), _installedPatch);
                _dialog.OkayDialog(message, Translations.GetText("Message"));
                if (_notInstalledPatchList.Count > 0)
                    GetUpdatePatch(_notInstalledPatchList.ElementAt(0).Value,
                        _notInstalledPatchList.ElementAt(0).Key);
            }
            else
            {
                _dialog.OkayDialog(Translations.GetText("PatchFailMessage"), Translations.GetText("Warning"));
            }
        }

        /// <summary>
        /// Offers one patch. On XP or lower, a patch at or above the cutoff is refused with false
        /// and left in the list.
        /// </summary>
        public bool GetUpdatePatch(PatchInfo patch, string patchVerString)
        {
            //windows xp is not supposed to get updates above version 3.0.0.0 so skip the update
            try
            {
                // A version that cannot be parsed is logged, and the patch is still offered.
                var patchVer = Version.Parse(patchVerString);
                if (OperatingSystemInfo.IsWinXpOrLower() &&
                patchVer.CompareTo(_xpCutoffVersion) >= 0)
                    return false;
            }
            catch
            {
                Logger.Log("Patch version \"" + patchVerString + "\" is not formatted as a version number.", GetType(),
                    LoggingLevel.Warning);
            }

            _patchVersionString = patchVerString;
            // If neither product check accepts the patch, it is dropped and the next entry is
            // tried recursively; true is returned whatever the recursive call yields.
            if (!_updatePatches.GetInstallBool("QUATETRO™ Creator", patch, "") &&
                !_updatePatches.GetInstallBool("Alchemy Creator", patch, ""))
            {
                _notInstalledPatchList.Remove(patchVerString);
                if (_notInstalledPatchList.Count > 0)
                    GetUpdatePatch(_notInstalledPatchList.ElementAt(0).Value,
                        _notInstalledPatchList.ElementAt(0).Key);
                return true;
            }

            var message = string.Format(Translations.GetText("PatchAvailMessage"), patchVerString,
                _updatePatches.GetDescription(patchVerString, Thread.CurrentThread.CurrentUICulture.Name,
                    _notInstalledPatchList));
            if (_dialog.YesNoDialog(message, Translations.GetText("Message")) == DialogResult.Yes)
            {
                var patchName = patchVerString;
                Logger.Log("Downloading and extracting update patch " + patchName + ".", GetType(),
                    LoggingLevel.Warning);
                // A URL ending in folder/SeltaBexAddIn.vsto, with patch 2.5.1, becomes
                // folder/UpdatePatches/2.5.1UpdatePatch.exe.
                var url = _updateUrl.Replace(@"SeltaBexAddIn.vsto", "");
                patchName = patchName + "UpdatePatch.exe";
                url = url + @"UpdatePatches/" +
                          patchName;
                string env = Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? Path.GetTempPath();
                var path = Path.Combine(env, patchName);
                //install progress
                _ud.DownloadProgress -= ud_DownloadProgress;
                _ud.DownloadProgress += ud_DownloadProgress;
                _ud.DownloadDone -= InstallUpdatePatch;
                _ud.DownloadDone += InstallUpdatePatch;
                ShowUpdateProgress();
                // A false return shows the failure dialog; the installation itself runs from
                // InstallUpdatePatch when DownloadDone fires.
                var result = _ud.DownloadPackage(url, path, true);
                if (result == false)
                    _dialog.OkayDialog(Translations.GetText("PatchFailMessage"), Translations.GetText("Warning"));
                return result;
            }

            return false;
        }

        private void ShowUpdateProgress()
        {
            if (!_unitTest)
                OpenUpdateProgress();
        }

        // Apart from the check above: without WPF (Mono) only this method fails to compile.
        private void OpenUpdateProgress()
        {
            _udProgress = new UpdateProgressWindow(this);
            _udProgress.Show();
        }

        /// <summary>
        /// Does nothing when no window is open, and clears the field so that a second call also
        /// does nothing.
        /// </summary>
        private void CloseUpdateProgress()
        {
            if (_udProgress != null)
            {
                _udProgress.CloseWindow();
                _udProgress = null;
            }
        }

        /// <summary>
        /// Any error while fetching or parsing the list is logged and gives an empty list, so
        /// CheckUpdatePatches finds nothing to install.
        /// </summary>
        public PatchList GetRemoteUpdatePatchList()
        {
            try
            {
                return _updatePatches.GetPatchListFromString(_ud.GetRemoteUpdatePatchList());
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }

            return new PatchList();
        }
    }
}
