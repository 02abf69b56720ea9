/*
 * Holds process-wide engine settings as static fields behind plain properties, so each change
 * applies to the whole process. Some properties forward elsewhere: JobTracingEnabled goes to
 * fsoxlq, and MaxConcurrentJobs and JobTimeout go to LibraryContext's static settings.
 * LibraryContext reads those settings when it builds its instance or starts a job. TempFolderPath
 * and EngineFolderPath share one lock. The temp folder gets a default on first read, and the
 * engine subfolder is created on demand. RenderTraceEnabled takes its starting value from
 * environment variables read once, when the class is initialized.
 */
namespace Iron.Pdf.Extensions
{
    internal static class EngineSettings
    {
        private static bool _internalFlag;
        private static string _customValue;
        /// <summary>
        /// Evaluated once during static initialization, so setting those environment variables
        /// later in the process does not change this starting value.
        /// </summary>
        private static bool _renderTraceEnabled = IsRenderTraceRequested;
        private static bool _optionalFlag;
        private static bool _defaultEnabledFlag = true;
        internal const string ProductName = "IronPdf";
        internal const string PublicKeyToken = "94e1c31412563c75";
        internal static readonly string ProductTag;
        /// <summary>
        /// Null until the first read or set; every access shown here also holds _syncRoot.
        /// </summary>
        private static volatile string _tempFolderPath;
        /// <summary>
        /// When true and a path is already stored, the setter throws for any different path instead
        /// of replacing it.
        /// </summary>
        private static volatile bool _tempFolderPathLocked;
        /// <summary>
        /// Lock object for both folder properties; because the string is interned, the same object
        /// is returned for this text anywhere in the process.
        /// </summary>
        private static readonly string _syncRoot = string.Intern(typeof(EngineSettings).FullName);
        /// <summary>
        /// Read by the LibraryContext constructor, so it must be set before LibraryContext.Instance
        /// is first used, or before Reset, to choose the dedicated worker thread.
        /// </summary>
        private static bool _useDedicatedWorkerThread;
        private static bool _secondaryFlag;
        private static string _secondaryValue;
        private static IronPdf.Engines.Chrome.ChromeGpuModes _gpuMode;

        internal static bool InternalFlag
        {
            get
            {
                return _internalFlag;
            }
            set
            {
                _internalFlag = value;
            }
        }
        internal static bool JobTracingEnabled
        {
            get
            {
                return fsoxlq.xlwesz;
            }
            set
            {
                fsoxlq.xlwesz = value;
            }
        }

        private static bool IsRenderTraceRequested
        {
            get
            {
                // Only a null lookup counts as absent, so a variable that exists with an empty
                // value still turns tracing on.
                bool requested = System.Environment.GetEnvironmentVariable("IRONPDF_RENDER_ELEVISION") != null || System.Environment.GetEnvironmentVariable("IRON_RENDER_ELEVISION") != null || System.Environment.GetEnvironmentVariable("IRON_RENDER_TELEVISION") != null;
                return requested;
            }
        }

        public static string CustomValue
        {
            get
            {
                return _customValue;
            }
            set
            {
                _customValue = value;
            }
        }

        public static bool RenderTraceEnabled
        {
            get
            {
                return _renderTraceEnabled;
            }
            set
            {
                _renderTraceEnabled = value;
            }
        }

        public static bool OptionalFlag
        {
            get
            {
                return _optionalFlag;
            }
            set
            {
                _optionalFlag = value;
            }
        }

        public static bool DefaultEnabledFlag
        {
            get
            {
                return _defaultEnabledFlag;
            }
            set
            {
                _defaultEnabledFlag = value;
            }
        }

        public static bool UseDedicatedWorkerThread
        {
            get
            {
                return _useDedicatedWorkerThread;
            }
            set
            {
                _useDedicatedWorkerThread = value;
            }
        }

        public static bool SecondaryFlag
        {
            get
            {
                return _secondaryFlag;
            }
            set
            {
                _secondaryFlag = value;
            }
        }

        public static string SecondaryValue
        {
            get
            {
                return _secondaryValue;
            }
            set
            {
                _secondaryValue = value;
            }
        }

        /// <summary>
        /// The existing LibraryContext sized its semaphore when it was built, so changing this
        /// afterwards affects only an instance created later, after Reset.
        /// </summary>
        public static int MaxConcurrentJobs
        {
            get
            {
                return LibraryContext.MaxConcurrentJobs;
            }
            set
            {
                LibraryContext.MaxConcurrentJobs = value;
            }
        }

        /// <summary>
        /// The setter throws ArgumentOutOfRangeException for zero or any negative value except
        /// Timeout.InfiniteTimeSpan; jobs without their own timeout read this value when they start
        /// running, not when they are scheduled.
        /// </summary>
        public static System.TimeSpan JobTimeout
        {
            get
            {
                return LibraryContext.JobTimeout;
            }
            set
            {
                LibraryContext.JobTimeout = value;
            }
        }

        public static IronPdf.Engines.Chrome.ChromeGpuModes GpuMode
        {
            get
            {
                return _gpuMode;
            }
            set
            {
                _gpuMode = value;
            }
        }

        internal static string EngineFolderPath
        {
            get
            {
                // Reading TempFolderPath inside this lock works because a C# lock is reentrant on
                // the same thread; holding it keeps the exists-then-create step in step with path
                // changes.
                lock (_syncRoot)
                {
                    // Callers always receive an existing directory: a fixed subfolder of the
                    // current temp folder, created here if missing.
                    string text = System.IO.Path.Combine(TempFolderPath, "ObviLia");
                    if (!System.IO.Directory.Exists(text))
                    {
                        System.IO.Directory.CreateDirectory(text);
                    }
                    return text;
                }
            }
        }

        public static string TempFolderPath
        {
            set
            {
                lock (_syncRoot)
                {
                    // Setting the same string again returns early even when locked; the ordinal
                    // comparison uses the raw value, so a relative or differently cased spelling
                    // of the stored path counts as different.
                    if (_tempFolderPath != null)
                    {
                        if (string.Equals(_tempFolderPath, value, System.StringComparison.Ordinal))
                        {
                            return;
                        }
                        if (_tempFolderPathLocked)
                        {
                            throw new IronPdf.Exceptions.IronPdfProductException("IronPdf render command buffer path is already locked to '" + _tempFolderPath + "' and cannot be changed in the current process.");
                        }
                    }
                    string text = "";
                    // Null resets to the system temp path; any other value is made absolute
                    // against the current directory, e.g. "work" with current directory /app
                    // becomes /app/work.
                    if (value == null)
                    {
                        text = System.IO.Path.GetTempPath();
                    }
                    else
                    {
                        text = System.IO.Path.GetFullPath(value);
                    }
                    _tempFolderPath = text;
                }
            }
            get
            {
                lock (_syncRoot)
                {
                    // A first read with no earlier set fixes the system temp path as the stored
                    // value.
                    if (_tempFolderPath == null)
                    {
                        _tempFolderPath = System.IO.Path.GetTempPath();
                    }
                    return _tempFolderPath;
                }
            }
        }
    }
}
