using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides a default implementation of the <see cref="BrilaLioScopeService"/> interface.
    /// </summary>
    internal sealed class PdfDocumentScopeService : BrilaLioScopeService
    {
        private IpAdapter _services;
        private static string[] leonas;
        private static string moaiia;
        private static string gutaai;

        /// <summary>
        /// Gets or sets additional folders that are searched for license files.
        /// </summary>
        public static string[] LicenseFolders
        {
            get { return leonas; }
            set { leonas = value; }
        }

        /// <summary>
        /// Gets or sets the path of a license file.
        /// </summary>
        public static string LicenseFile
        {
            get { return moaiia; }
            set { moaiia = value; }
        }

        /// <summary>
        /// Gets or sets the name of an environment variable that holds the path of a license file.
        /// </summary>
        public static string LicenseEnvironmentVariable
        {
            get { return gutaai;}
            set { gutaai = value; }
        }

        /// <summary>
        /// Gets or sets the services handed to the license parser.
        /// </summary>
        public IpAdapter Services
        {
            get { return _services; }
            set { _services = value; }
        }

        /// <summary>
        /// Occurs when a candidate license file is validated.
        /// </summary>
        public event EventHandler<PdfDocumentScopeEventArgs> PathValidating;


        /// <summary>
        /// Initializes a new instance of the <see cref="PdfDocumentScopeService"/> class.
        /// </summary>
        public PdfDocumentScopeService()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PdfDocumentScopeService"/> class.
        /// </summary>
        public PdfDocumentScopeService(IpAdapter services)
        {
            if (services is null)
                throw new ArgumentNullException("services");
            _services = services;
        }

        /// <summary>
        /// Resolves the license of the type.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="type">The type.</param>
        /// <param name="instance">The instance.</param>
        /// <returns>An instance of a class implementing <see cref="ILicenceKernel"/>.</returns>
        public ILicenceKernel GetLicense(IpActivationScope context, System.Type type, object instance)
        {
            ILicenceKernel license = null;
            try
            {
                // Check cached content
                string content = context.ResolveDocumentDirectory(type);

                // Cached content is tried first; if it no longer yields a license, the resource
                // and file lookup runs as a fallback.
                if (content != null)
                    license = ResolveDocumentStreamServices(content, context, type, instance);

                // Read content from resource or file
                if (license == null)
                {
                    // The lookup throws FileNotFoundException rather than returning null when
                    // nothing is found, so the catch below wraps that case.
                    using (var stream = ResolveDocumentStream(context, type))
                    {
                        content = new System.IO.StreamReader(stream).ReadToEnd();
                    }

                    // Create license
                    if (content != null)
                        license = ResolveDocumentStreamServices(content, context, type, instance);
                }

                // Cache content in context
                if (license != null)
                    context.CacheDocumentScope(type, content);
            }
            catch (Exception ex)
            {
                // Scope exceptions pass through unchanged, while any other failure is wrapped with
                // the type and instance for context.
                if (ex is PdfDocumentScopeException)
                    throw;
                throw new PdfDocumentScopeException(type, instance, ex.Message, ex);
            }
            return license;
        }

        /// <summary>
        /// Resolves the license.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="context">The context.</param>
        /// <param name="type">The type.</param>
        /// <param name="instance">The instance.</param>
        protected ILicenceKernel ResolveDocumentStreamServices(string content, IpActivationScope context, System.Type type, object instance)
        {
            return ResolveDocumentStreamService(content).GetLicense(content, context, type, instance);
        }

        /// <summary>
        /// Raises the <see cref="PathValidating"/> event.
        /// </summary>
        protected void OnContentStream(PdfDocumentScopeEventArgs e)
        {
            var handler = PathValidating;
            // The handler is copied to a local first, so an unsubscribe on another thread between
            // the check and the call cannot null it.
            if (!(handler is null))
                handler(this, e);
        }

        /// <summary>
        /// Resolves the license parser for the content.
        /// </summary>
        /// <param name="content">The content.</param>
        PdfScopedHandlerContext ResolveDocumentStreamService(string content)
        {
            PdfScopedHandlerContext licenseService = PdfScopedHandlerContext.ResolveTenantDocumentService(content);
            // Services set on this instance override those chosen by the parser; when it is null,
            // the parser keeps its own.
            if (Services != null)
                licenseService.Services = Services;
            return licenseService;
        }

        /// <summary>
        /// Opens the license stream for the type.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="type">The type.</param>
        private System.IO.Stream ResolveDocumentStream(IpActivationScope context, System.Type type)
        {
            // Try to find resource
            System.IO.Stream resource = type.Assembly.GetManifestResourceStream(type.FullName + ".lerev");
            // An embedded resource named after the type's full name plus ".lerev" wins over every
            // file source and skips the validation event.
            if (resource != null)
                return resource;

            string path = LicenseFile;
            // The configured file comes second, the environment variable third, and the folders
            // last; the first accepted candidate is used.
            if (IsPathValid(path))
                return new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);

            string env = LicenseEnvironmentVariable;
            if (!string.IsNullOrEmpty(env))
            {
                // Try to load license from environment
                path = System.Environment.GetEnvironmentVariable(env);
                if (IsPathValid(path))
                    return new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            }

            // Get directory
            System.Collections.Generic.List<string> resourceFolder = new System.Collections.Generic.List<string>();
            if (LicenseFolders != null)
                resourceFolder.AddRange(LicenseFolders);

            // The folder of the type's module is searched after any configured LicenseFolders, so
            // configured folders take precedence.
            string fullPath = type.GetTypeInfo().Module.FullyQualifiedName;
            if (fullPath != null)
            {
                string dllFolder = System.IO.Path.GetDirectoryName(fullPath);
                if (dllFolder != null && dllFolder.Length > 0)
                    resourceFolder.Add(dllFolder);
            }

            Exception lastException = null;
            string assemblyName = type.GetTypeInfo().Assembly.GetName().Name;
            foreach (string folder in resourceFolder)
            {
                // An error in one folder is recorded and the search continues; only the last error
                // is attached to the final exception.
                try
                {
                    string baseName = System.IO.Path.Combine(folder, assemblyName);
                    // For assembly "Foo" in folder "C:\\x", candidates are "C:\\x\\Foo.lerev" and
                    // "C:\\x\\Foo.dll.lerev".
                    var names = new string[] { ".lerev", ".dll.lerev", ".lerev" };
                    foreach (string name in names)
                    {
                        string file = baseName + name;
                        if (IsPathValid(file))
                            return new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                    }
                }
                catch (Exception ex)
                {
                    lastException = ex;
                }
            }
            // Reached when no source is found or accepted; lastException is null unless some
            // folder threw.
            throw new System.IO.FileNotFoundException("License not found. Make sure the license is deployed as an embedded resource or file.", lastException);
        }

        /// <summary>
        /// Determines whether the specified path is a valid path.
        /// </summary>
        /// <param name="path">The path.</param>
        bool IsPathValid(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            // An existing file is still rejected unless a PathValidating handler accepts it, so
            // with no subscribers no file is ever used.
            if (!System.IO.File.Exists(path))
                return false;

            PdfDocumentScopeEventArgs event_ = new PdfDocumentScopeEventArgs(path);
            OnContentStream(event_);
            if (event_.IsStreamable)
                return true;
            return false;
        }
    }
}
