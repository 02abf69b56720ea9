/*
 * Deploys and drives the wkhtmltopdf native library for HTML-to-PDF conversion. The constructor
 * works out a deployment directory keyed by assembly version, asset name and version, OS and
 * process bitness. Load creates that directory, points the native bindings at it and optionally
 * runs the library's init, installing Linux dependencies and retrying once if the first attempt
 * fails off Windows. Every native call then runs under a lock on the interned deployment path, and
 * IsLoaded, Unload and Dispose track and tear down the initialized state.
 */
using System;
using System.Runtime;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using IronPdf.Assets.Rendering.Universal;
using System.Text;


namespace IronPdf.Extensions
{
    /// <summary>
    ///     Class for dynamic loading of the wkhtmltox native library.
    /// </summary>
    internal sealed class InternalDinamicLib : QuaneNex.PdfUtil.ITools, IDisposable
    {
        #region Private values

        /// <summary>
        /// Interned full type name; locking on it serializes Load across every instance in the
        /// process, and with any other code that locks the same interned string.
        /// </summary>
        private readonly string _lockName;

        /// <summary>
        /// Interned copy of thxsox, assigned in Load; it is the lock object for all native calls
        /// and stays null until Load runs.
        /// </summary>
        private string _dllDepDir;
        /// <summary>
        /// Set once PrepareDeploymentDirectory has run, so Load creates the directory at most once
        /// per instance unless this method is called directly.
        /// </summary>
        private bool _directoryPrepared;
        /// <summary>
        /// Root folder under the temp folder, set as a side effect of GetDeploymentDirectory; the
        /// versioned subfolders are built beneath it.
        /// </summary>
        private string _storageRoot;

        private bool _disposed;
        /// <summary>
        /// Records the initLibrary argument of the last Load, whether or not init succeeded; Unload
        /// calls deinit only when it is true.
        /// </summary>
        private bool _libraryInitialized;

        #endregion

        #region Events

        ///     <inheritdoc />
        public event EventHandler Unloaded;

        #endregion

        #region Properties

        ///     <inheritdoc />
        public bool IsLoaded { get; private set; }

        ///     <inheritdoc />
        public string thxsow { get; }

        ///     <inheritdoc />
        public string thxsox { get; }

        #endregion

        #region Constructor

        /// <param name="tempFolder"></param>
        public InternalDinamicLib(string tempFolder)
        {
            // Every instance gets the same interned string, so all of them share one lock object.
            _lockName = string.Intern(typeof(InternalDinamicLib).FullName);
            _directoryPrepared = false;
            _disposed = false;

            thxsow = tempFolder;
            IsLoaded = false;
            // Runs in the constructor, so _storageRoot is also set before any other member is
            // used.
            thxsox = this.GetDeploymentDirectory(tempFolder);
        }

        #endregion

        #region Public methods

        ///     <inheritdoc />
        public override string ToString()
        {
            // Formats three label/value pairs for IsLoaded, thxsow and thxsox with a format string
            // and labels from lmbyha.ykscjw.
            return string.Format(lmbyha.ykscjw(7704),
                lmbyha.ykscjw(7803), IsLoaded,
                lmbyha.ykscjw(7794), thxsow,
                lmbyha.ykscjw(7747), thxsox);
        }

        #endregion

        #region Private methods

        internal void PrepareDeploymentDirectory()
        {
            // CreateDirectory builds any missing intermediate folders and does nothing if the full
            // path already exists, so repeated calls do no harm.
            Directory.CreateDirectory(thxsox);

            // The parent is the OS-level folder, one level above the bitness folder that
            // GetDeploymentDirectory appends last.
            var parent = Directory.GetParent(thxsox).ToString();

            lmbqks.cupxpz(parent,
                lmbyha.ykscjw(6575),
                false);

            // Set only after both steps succeed, so a throw above lets the next Load try again.
            _directoryPrepared = true;
        }

        private string GetDeploymentDirectory(string tempFolder)
        {
            var currentversion = GetType().Assembly.GetName().Version;

            // Bitness folder comes from the running process, not the OS, so a 32-bit process on a
            // 64-bit machine gets the 32-bit folder.
            var platformdir = Environment.Is64BitProcess
                ? lmbyha.ykscjw(6542)
                : lmbyha.ykscjw(6578);
            var embeddedDllPath =
                IronPdfResources.GetAssetsName();

            // A newer assembly or newer assets produces a different subfolder here, so copies for
            // different versions never share a directory.
            _storageRoot = Path.Combine(tempFolder, lmbyha.ykscjw(6586));
            var assetVersion =
                IronPdfResources
                    .GetAssetsVersion(); //so if there a newer version of the software, we ned to create a new dll temporary path directory.
            var osdir = lmbqld.hvjovk()
                ? lmbyha.ykscjw(6530)
                : lmbyha.ykscjw(6538);

            var fullversion = currentversion.ToString(3) + lmbyha.ykscjw(6557) + embeddedDllPath + lmbyha.ykscjw(6557) +
                              assetVersion.ToString(2);
            // Result is tempFolder/<storage folder>/<fullversion>/<OS folder>/<bitness folder>.
            var dllDepDir = Path.Combine(_storageRoot, fullversion, osdir, platformdir);

            return dllDepDir;
        }

        ///     <inheritdoc />
        public void Load(bool initLibrary = true)
        {
            // The outer lock serializes whole Load calls; the inner lock on the path then guards
            // the native calls against the wrappers below.
            lock (_lockName) {
                // Preparation runs before the IsLoaded check, so even a repeat Load on a loaded
                // instance makes sure the directory exists.
                if (_directoryPrepared == false) {
                    this.PrepareDeploymentDirectory();
                }

                // A second Load after success is a no-op; after a failed init IsLoaded is still
                // false, so a later Load retries.
                if (IsLoaded) {
                    return;
                }

                // Interning makes equal paths the same object, which is what lets separate
                // instances share the lock below.
                _dllDepDir = string.Intern(thxsox);
                _libraryInitialized = initLibrary;


                // Every instance whose deployment path is the same interned string shares this
                // lock, so all native calls into that engine copy are serialized. _dllDepDir is
                // assigned only in Load, so Unload and every wrapper below require a prior Load;
                // Dispose skips the deinit without one.
                lock (_dllDepDir) {
                    // Starts at 1 so that, when init is skipped, the success test at the end does
                    // not depend on it.
                    var initResult = 1;
                    try {
                        QuaneNex.PdfUtil.WkhtmltoxBindings.SetDeploymentDirectory(_dllDepDir);
                        if (initLibrary)
                        {
                            initResult = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_init(0);
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Windows has no dependency-install path: the failure is rethrown straight
                        // away with the deployment path in the message.
                        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
                            var msg = lmbyha.ykscjw(6555)
                                      + _dllDepDir
                                      + lmbyha.ykscjw(6643);
                            throw new InvalidOperationException(msg, lmbqkx.bvaoef(Ex));
                        }

                        // Off Windows, automatic dependency setup must be enabled through
                        // Installation; otherwise the error carries a help message and no install
                        // is attempted.
                        if (Installation.LinuxAndDockerDependenciesAutoConfig == false) {
                            var halp = lmbyha.ykscjw(6323) + Environment.NewLine;
                            halp +=
                                lmbyha.ykscjw(6512)
                                + Environment.NewLine;
                            halp += lmbyha.ykscjw(6640);
                            throw new InvalidOperationException(halp, lmbqkx.bvaoef(Ex));
                        }

                        // One retry only: dependencies are installed, the directory is set again
                        // and init rerun; a second failure ends Load with an exception.
                        InstallLinuxDependencies();
                        try {
                            QuaneNex.PdfUtil.WkhtmltoxBindings.SetDeploymentDirectory(_dllDepDir);
                            if (initLibrary)
                            {
                                initResult = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_init(0);
                            }
                        } catch (Exception Ex2) {
                            var halp = lmbyha.ykscjw(6323) + Environment.NewLine;
                            halp +=
                                lmbyha.ykscjw(6512);
                            throw new InvalidOperationException(halp, lmbqkx.bvaoef(Ex2));
                        }
                    }

                    // With initLibrary, loaded only when init returned 1; without it, a successful
                    // SetDeploymentDirectory counts as loaded.
                    IsLoaded = (initLibrary ? initResult == 1 : true);
                }
            }
        }

        /// <summary>
        /// Prints progress to the console and runs five commands one after another, each waited on
        /// before the next; any failure becomes a single InvalidOperationException with the
        /// original as inner exception.
        /// </summary>
        private static void InstallLinuxDependencies()
        {
            var msg = lmbyha.ykscjw(6388);
            Console.WriteLine(msg);
            Console.WriteLine(lmbyha.ykscjw(6194));
            try {
                // All five commands use the same program with different arguments.
                Process(lmbyha.ykscjw(7093), lmbyha.ykscjw(7053));
                Process(lmbyha.ykscjw(7093),
                    lmbyha.ykscjw(6959));
                Process(lmbyha.ykscjw(7093),
                    lmbyha.ykscjw(6969));
                Process(lmbyha.ykscjw(7093),
                    lmbyha.ykscjw(7108));
                Process(lmbyha.ykscjw(7093),
                    lmbyha.ykscjw(7046));
                Console.WriteLine(lmbyha.ykscjw(7059));
            } catch (Exception ex) {
                Console.WriteLine(lmbyha.ykscjw(6939));
                throw new InvalidOperationException(lmbyha.ykscjw(6988), ex);
            }
        }

        /// <summary>
        /// Starts one external process and blocks until it exits; a failure to start is rethrown
        /// with the command and arguments in the message.
        /// </summary>
        private static void Process(string cmd, string args)
        {
            try {
                // The using block disposes the process handle after waiting.
                using (var proc = System.Diagnostics.Process.Start(cmd, args)) {
                    // Process.Start can return null when no new process was started; that case
                    // returns without waiting or throwing.
                    if (proc == null) {
                        return;
                    }

                    // Exit codes are not inspected, so only a failure to start or wait reaches the
                    // catch below.
                    proc.WaitForExit();
                }
            } catch (Exception ex) {
                throw new InvalidOperationException(lmbyha.ykscjw(6840) + cmd + lmbyha.ykscjw(6892) + args,
                    ex);
            }
        }

        #endregion

        #region Unload

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="unloadLibraries"> </param>
        public void Unload(bool unloadLibraries = true)
        {
            // The finally block raises Unloaded and clears IsLoaded even when deinit throws.
            try {
                lock (_dllDepDir) {
                    if (_libraryInitialized) {
                        QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_deinit();
                    }
                }
            } finally {
                // Copying the delegate first means a handler removed on another thread between the
                // check and the call cannot cause a null call.
                var handler = Unloaded;
                if (handler != null) {
                    handler(this, EventArgs.Empty);
                }

                IsLoaded = false;
            }
        }

        #endregion

        #region ExtendedQt

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public bool ExtendedQt()
        {
            // Native code signals support with 1; any other value maps to false.
            lock (_dllDepDir) {
                return QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_extended_qt() == 1
                    ? true
                    : false;
            }
        }

        #endregion

        #region WKHTMLTOPDF_API

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public string GetLibraryVersion()
        {
            string result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_version();
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public IntPtr CreateGlobalSettings()
        {
            IntPtr result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_create_global_settings();
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="settings">
        ///     <inheritdoc />
        /// </param>
        /// <param name="name">
        ///     <inheritdoc />
        /// </param>
        /// <param name="value">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int SetGlobalSetting(IntPtr settings, string name, string value)
        {
            int result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_set_global_setting(settings, name, value);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="settings">
        ///     <inheritdoc />
        /// </param>
        public void DestroyGlobalSetting(IntPtr settings)
        {
            lock (_dllDepDir) {
                QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_destroy_global_settings(settings);
            }
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public IntPtr CreateObjectSettings()
        {
            IntPtr result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_create_object_settings();
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="settings">
        ///     <inheritdoc />
        /// </param>
        /// <param name="name">
        ///     <inheritdoc />
        /// </param>
        /// <param name="value">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int SetObjectSetting(IntPtr settings, string name, string value)
        {
            int result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_set_object_setting(settings, name, value);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="settings">
        ///     <inheritdoc />
        /// </param>
        public void DestroyObjectSetting(IntPtr settings)
        {
            lock (_dllDepDir) {
                QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_destroy_object_settings(settings);
            }
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="globalSettings">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public IntPtr CreateConverter(IntPtr globalSettings)
        {
            // Each wrapper below holds the path lock only for its single native call, so callers
            // needing several calls in a row without interleaving must lock around them
            // themselves.
            IntPtr result;

            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_create_converter(globalSettings);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <param name="objectSettings">
        ///     <inheritdoc />
        /// </param>
        /// <param name="data">
        ///     <inheritdoc />
        /// </param>
        public void AddObject(IntPtr converter, IntPtr objectSettings, byte[] data)
        {
            lock (_dllDepDir) {
                QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_add_object(converter, objectSettings, data);
            }
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <param name="objectSettings">
        ///     <inheritdoc />
        /// </param>
        /// <param name="data">
        ///     <inheritdoc />
        /// </param>
        public void AddObject(IntPtr converter, IntPtr objectSettings, string data)
        {
            lock (_dllDepDir) {
                QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_add_object(converter, objectSettings, data);
            }
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public bool DoConversion(IntPtr converter)
        {
            bool result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_convert(converter);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        public void DestroyConverter(IntPtr converter)
        {
            lock (_dllDepDir) {
                QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_destroy_converter(converter);
            }
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public byte[] GetConversionResult(IntPtr converter)
        {
            byte[] result;
            lock (_dllDepDir) {
                // num is the byte length of the converter's output and ptr points at that native
                // buffer.
                var num = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_get_output(converter, out var ptr);
                // A num of 0 gives an empty array; a negative value would make this allocation
                // throw.
                var array = new byte[num];
                // The bytes are copied into managed memory while the lock is still held, before
                // any other call on the engine can run.
                Marshal.Copy(ptr, array, 0, num);
                result = array;
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <param name="callback">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int SetPhaseChangedCallback(IntPtr converter, QuaneNex.PdfUtil.VoidCallback callback)
        {
            int result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_set_phase_changed_callback(converter, callback);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <param name="callback">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int SetProgressChangedCallback(IntPtr converter, QuaneNex.PdfUtil.VoidCallback callback)
        {
            int result;

            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_set_progress_changed_callback(converter, callback);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <param name="callback">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int SetFinishedCallback(IntPtr converter, QuaneNex.PdfUtil.IntCallback callback)
        {
            int result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_set_finished_callback(converter, callback);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <param name="callback">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int SetWarningCallback(IntPtr converter, QuaneNex.PdfUtil.StringCallback callback)
        {
            int result;

            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_set_warning_callback(converter, callback);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <param name="callback">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int SetErrorCallback(IntPtr converter, QuaneNex.PdfUtil.StringCallback callback)
        {
            int result;
            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_set_error_callback(converter, callback);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int GetPhaseCount(IntPtr converter)
        {
            int result;

            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_phase_count(converter);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public int GetCurrentPhase(IntPtr converter)
        {
            int result;

            lock (_dllDepDir) {
                result = QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_current_phase(converter);
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <param name="phase">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public string GetPhaseDescription(IntPtr converter, int phase)
        {
            string result;
            lock (_dllDepDir) {
                // Marshal.PtrToStringAnsi returns null when the native call returns a zero
                // pointer, so callers can get null here.
                result = Marshal.PtrToStringAnsi(QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_phase_description(converter, phase));
            }

            return result;
        }

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="converter">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public string GetProgressString(IntPtr converter)
        {
            string result;
            lock (_dllDepDir) {
                // Same null-on-zero-pointer rule as GetPhaseDescription.
                result = Marshal.PtrToStringAnsi(QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_progress_string(converter));
            }

            return result;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Decodes a zero-terminated UTF-8 buffer: bytes up to the first zero, or the whole array
        /// if none, e.g. {0x41, 0x42, 0, 0x43} gives "AB" and an empty array gives "".
        /// </summary>
        private string GetString(byte[] source)
        {
            var length = 0;

            // Bytes are unsigned, so > 0 means nonzero and the scan stops at the first zero byte.
            while (length < source.Length && source[length] > 0) {
                ++length;
            }

            return Encoding.UTF8.GetString(source, 0, length);
        }

        /// <summary>
        /// Both the finalizer and IDisposable.Dispose end here; the disposing flag does not change
        /// what is done.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Nothing to tear down if already disposed or if Load never assigned the lock path.
            if (_disposed || _dllDepDir == null) {
                return;
            }

            lock (_dllDepDir) {
                QuaneNex.PdfUtil.WkhtmltoxBindings.Wkhtmltopdf_deinit();
            }

            // Set after deinit, so if deinit throws the instance is not marked disposed.
            _disposed = true;
        }

        /// <inheritdoc />
        ~InternalDinamicLib()
        {
            // Runs on the finalizer thread when Dispose was never called.
            Dispose(false);
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from running Dispose again once disposal has run here.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
