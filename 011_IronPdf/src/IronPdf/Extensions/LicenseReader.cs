/*
 * Finds the license text for a component type and turns it into a License.
 * FileLicenseProvider.GetLicense first tries the key saved in the LicenseContext, then reads a
 * stream located by GetLicenseStream. Either text goes through Open into a LicenseFile, which
 * builds the License, and text that yields a license is saved back into the context.
 * GetLicenseStream tries an embedded resource, then static configured paths, then candidate files
 * in several directories, and CheckFilePath lets LicenseFileFound handlers veto each existing
 * file. LicenseReader is an abstract License that holds parsed license data in collections its
 * constructor creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Carries one located path to LicenseFileFound handlers; setting Cancel makes CheckFilePath
    /// reject that path so the search moves on to the next source.
    /// </summary>
    internal sealed class LicenseFileEventArgs : EventArgs
    {
        private string filePath;
        private bool cancel;

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public string FilePath
        {
            get { return filePath; }
        }

        /// <summary>
        /// Only null is refused; CheckFilePath builds these only for paths that are non-empty and
        /// exist on disk.
        /// </summary>
        public LicenseFileEventArgs(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringPool.Get("", 62139), IntPool.Get(171)));
            }
            filePath = value;
        }
    }

    internal sealed class FileLicenseProvider : LicenseProvider
    {
        private LicenseSettings settings;
        /// <summary>
        /// These three settings are static, so every provider instance in the process shares them;
        /// they must be set before GetLicense runs to affect the search.
        /// </summary>
        private static string[] appendedLicensePathExtras;
        private static string appendedLicensePathBasePath;
        private static string appendedLicensePathEnvironmentVariableName;

        public static string[] AppendedLicensePathExtras
        {
            get { return appendedLicensePathExtras; }
            set { appendedLicensePathExtras = value; }
        }

        public static string AppendedLicensePathBasePath
        {
            get { return appendedLicensePathBasePath; }
            set { appendedLicensePathBasePath = value; }
        }

        public static string AppendedLicensePathEnvironmentVariableName
        {
            get { return appendedLicensePathEnvironmentVariableName; }
            set { appendedLicensePathEnvironmentVariableName = value; }
        }

        public LicenseSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public event EventHandler<LicenseFileEventArgs> LicenseFileFound;

        public FileLicenseProvider()
        {
        }

        /// <summary>
        /// A non-null context is copied onto every LicenseFile that Open creates; with the
        /// parameterless constructor Settings stays null and Open leaves the LicenseFile's own
        /// settings untouched.
        /// </summary>
        public FileLicenseProvider(LicenseSettings context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode(StringPool.Get("", 63468), IntPool.Get(172)));
            }
            settings = context;
        }

        /// <summary>
        /// Returns null without saving anything when neither the saved key nor the file text yields
        /// a license; when no license source exists, the FileNotFoundException from
        /// GetLicenseStream surfaces wrapped as a LicenseException.
        /// </summary>
        public License GetLicense(LicenseContext context, Type type, object instance)
        {
            License license = null;
            try
            {
                string text = context.GetSavedLicenseKey(type);
                if (text != null)
                {
                    // The saved key comes first, so once a call succeeds, later calls on the same
                    // context skip the file search.
                    license = TryGetLicenseFromKey(text, context, type, instance);
                }
                if (license == null)
                {
                    using (Stream stream = GetLicenseStream(context, type))
                    {
                        text = new StreamReader(stream).ReadToEnd();
                    }
                    if (text != null)
                    {
                        license = TryGetLicenseFromKey(text, context, type, instance);
                    }
                }
                if (license != null)
                {
                    // Saves whichever text produced the license, either the saved key itself or
                    // the file contents just read.
                    context.SetSavedLicenseKey(type, text);
                }
            }
            catch (Exception ex)
            {
                // An existing LicenseException is rethrown with its stack intact; any other
                // failure, such as an I/O or parse error, is wrapped with the type and instance.
                if (ex is LicenseException)
                {
                    throw;
                }
                throw new LicenseException(type, instance, ex.Message, ex);
            }
            return license;
        }

        protected License TryGetLicenseFromKey(string key, LicenseContext context, Type type, object instance)
        {
            // Each call parses the key afresh through Open, and the LicenseFile decides whether a
            // License comes out.
            return Open(key).GetLicense(key, context, type, instance);
        }

        protected void OnLicenseFileFound(LicenseFileEventArgs e)
        {
            // Copying to a local means a handler unsubscribing on another thread between the null
            // check and the call cannot cause a null invocation.
            EventHandler<LicenseFileEventArgs> eventHandler = LicenseFileFound;
            if (eventHandler != null)
            {
                eventHandler(this, e);
            }
        }

        private LicenseFile Open(string contents)
        {
            LicenseFile license = LicenseFile.CreateFromContents(contents);
            if (Settings != null)
            {
                license.Settings = Settings;
            }
            return license;
        }

        private Stream GetLicenseStream(LicenseContext context, Type type)
        {
            // First source is a manifest resource named after the type's full name plus the same
            // suffix used first for files below; it bypasses CheckFilePath, so LicenseFileFound is
            // not raised for it and cannot veto it.
            Stream stream = type.Assembly.GetManifestResourceStream(type.FullName + StringDecoder.Decode(StringPool.Get("", 63194), IntPool.Get(173)));
            if (stream != null)
            {
                return stream;
            }

            string basePath = AppendedLicensePathBasePath;
            if (CheckFilePath(basePath))
            {
                return new FileStream(basePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }

            string variableName = AppendedLicensePathEnvironmentVariableName;
            // The variable holds a path; an unset variable returns null, which CheckFilePath
            // rejects.
            if (variableName != null && !string.IsNullOrEmpty(variableName))
            {
                string variablePath = Environment.GetEnvironmentVariable(variableName);
                if (CheckFilePath(variablePath))
                {
                    return new FileStream(variablePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
            }

            AppDomainSetup setupInformation = AppDomain.CurrentDomain.SetupInformation;
            if (setupInformation != null && CheckFilePath(setupInformation.LicenseFile))
            {
                return new FileStream(setupInformation.LicenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            }

            // Directories are searched in this order: extras first, then the assembly's directory
            // from a design-time ITypeResolutionService, then the directory of the module's file;
            // the first acceptable file wins.
            List<string> list = new List<string>();
            if (AppendedLicensePathExtras != null)
            {
                list.AddRange(AppendedLicensePathExtras);
            }
            if (context != null)
            {
                ITypeResolutionService typeResolutionService = (ITypeResolutionService)context.GetService(typeof(ITypeResolutionService));
                if (typeResolutionService != null)
                {
                    string pathOfAssembly = typeResolutionService.GetPathOfAssembly(type.Assembly.GetName());
                    if (pathOfAssembly != null && pathOfAssembly.Length > 0)
                    {
                        list.Add(Path.GetDirectoryName(pathOfAssembly));
                    }
                }
            }
            string fullyQualifiedName = type.Module.FullyQualifiedName;
            if (fullyQualifiedName != null)
            {
                string directoryName = Path.GetDirectoryName(fullyQualifiedName);
                // An empty directory name is skipped because Path.Combine would then produce a
                // bare name resolved against the working directory.
                if (directoryName != null && directoryName.Length > 0)
                {
                    list.Add(directoryName);
                }
            }

            Exception lastError = null;
            string assemblyName = type.Assembly.GetName().Name;
            // Example: directory C:\app with assembly name Foo gives candidates C:\app\Foo
            // followed by each of the three suffixes in order.
            foreach (string directory in list)
            {
                try
                {
                    string filePathBase = Path.Combine(directory, assemblyName);
                    string[] suffixes = new string[3];
                    suffixes[0] = StringDecoder.Decode(StringPool.Get("", 63194), IntPool.Get(173));
                    suffixes[1] = StringDecoder.Decode(StringPool.Get("", 61661), IntPool.Get(178));
                    suffixes[2] = StringDecoder.Decode(StringPool.Get("", 60025), IntPool.Get(179));
                    for (int i = 0; i < suffixes.Length; i++)
                    {
                        string filePath = filePathBase + suffixes[i];
                        if (CheckFilePath(filePath))
                        {
                            return new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure in one directory, for example an invalid path, is recorded and the
                    // search continues; only the last one is kept, as the inner exception.
                    lastError = ex;
                }
            }
            // Reached when no candidate exists or every existing one was cancelled by a handler.
            throw new FileNotFoundException(StringDecoder.Decode(StringPool.Get("", 58789), IntPool.Get(180)), lastError);
        }

        /// <summary>
        /// Returns true only for a non-empty path to an existing file that no handler cancelled;
        /// the event fires only for existing files.
        /// </summary>
        private bool CheckFilePath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            if (!File.Exists(path))
            {
                return false;
            }
            LicenseFileEventArgs eventArgs = new LicenseFileEventArgs(path);
            OnLicenseFileFound(eventArgs);
            if (eventArgs.Cancel)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Abstract License that adds parsed license fields; subclasses supply LicenseKey and any
    /// resource cleanup through Dispose(bool).
    /// </summary>
    internal abstract class LicenseReader : License, IDisposable
    {
        private string appName;
        private DateTime? releaseDateTime;
        private DateTime? expirationDateTime;
        private DateTime? lastAccessDateTime;
        private string licenseFilePath;
        private LicenseLockState lockState;
        private LicenseFlags flags;
        private ICollection<string> productFeatures;
        private ICollection<string> labeledData;
        private ICollection<LicenseProject> projects;
        private ICollection<LicenseClient> clientVariations;
        private LicenseUsage usage;

        public abstract string LicenseKey { get; }

        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }

        public string LicenseFilePath
        {
            get { return licenseFilePath; }
            set { licenseFilePath = value; }
        }

        public DateTime? ReleaseDateTime
        {
            get { return releaseDateTime; }
            set { releaseDateTime = value; }
        }

        public DateTime? ExpirationDateTime
        {
            get { return expirationDateTime; }
            set { expirationDateTime = value; }
        }

        public DateTime? LastAccessDateTime
        {
            get { return lastAccessDateTime; }
            set { lastAccessDateTime = value; }
        }

        public LicenseLockState LockState
        {
            get { return lockState; }
            set { lockState = value; }
        }

        public LicenseFlags Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        /// <summary>
        /// The collection properties are get-only and are created in the constructor, so they are
        /// never null; callers fill their contents in place.
        /// </summary>
        public ICollection<string> ProductFeatures
        {
            get { return productFeatures; }
        }

        public ICollection<string> LabeledData
        {
            get { return labeledData; }
        }

        public ICollection<LicenseProject> Projects
        {
            get { return projects; }
        }

        public ICollection<LicenseClient> ClientVariations
        {
            get { return clientVariations; }
        }

        public ICollection<LicenseInfo> Infos
        {
            // Exposes the LicenseUsage field through its ICollection<LicenseInfo> interface.
            get { return usage; }
        }

        protected LicenseReader()
        {
            productFeatures = new List<string>();
            labeledData = new List<string>();
            projects = new List<LicenseProject>();
            clientVariations = new List<LicenseClient>();
            usage = new LicenseUsage();
        }

        /// <summary>
        /// The finalizer passes false so overrides touch only unmanaged state; Dispose() passes
        /// true and then suppresses finalization so cleanup runs once.
        /// </summary>
        ~LicenseReader()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing here; subclasses override it to release their resources, acting on managed
        /// objects only when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
