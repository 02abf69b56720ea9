/*
 * Finds and validates license keys for component types. LicenseProviderRegistry maps each type to
 * a provider named by an xmuudu attribute on that type, builds each provider class once, and keeps
 * both lookups in static dictionaries shared by every call. LicenseFileProvider first tries a key
 * already held by the context. If that key is missing or fails, it reads the whole key from the
 * first license source it finds, in a fixed order, and validates it through xmuudh. A key that
 * validates is written back to the context, and failures reach the caller as xmutwx.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class LicenseProviderRegistry
    {
        /// <summary>
        /// Per-type cache whose value can be null, meaning the type was checked and has no
        /// attribute; IsProviderCached tells that case apart from "never checked".
        /// </summary>
        private static Dictionary<Type, object> providersByType;
        /// <summary>
        /// Keyed by each provider's runtime type, so types whose attributes name the same provider
        /// class share one instance.
        /// </summary>
        private static Dictionary<Type, xmuudt> providerInstances;

        /// <summary>
        /// Returns null both for an uncached type and for one cached as null.
        /// </summary>
        private static xmuudt GetCachedProvider(Type type)
        {
            object provider;
            if (providersByType != null && providersByType.TryGetValue(type, out provider))
            {
                return (xmuudt)provider;
            }
            return null;
        }

        private static bool IsProviderCached(Type type)
        {
            if (providersByType != null)
            {
                return providersByType.ContainsKey(type);
            }
            return false;
        }

        private static xmuudt GetCachedProviderInstance(Type providerType)
        {
            xmuudt provider;
            if (providerInstances != null && providerInstances.TryGetValue(providerType, out provider))
            {
                return provider;
            }
            return null;
        }

        private static void CacheProvider(Type type, xmuudt provider)
        {
            if (providersByType == null)
            {
                providersByType = new Dictionary<Type, object>();
            }
            // A null provider is still stored so a type without the attribute is not inspected
            // again on later calls.
            providersByType[type] = provider;
            if (provider == null)
            {
                return;
            }
            if (providerInstances == null)
            {
                providerInstances = new Dictionary<Type, xmuudt>();
            }
            // Reuse at lookup works only when the created object's runtime type equals the type
            // named by the attribute.
            providerInstances[provider.GetType()] = provider;
        }

        public static xmuubf Validate(string key, xmutyp context, Type type, object instance)
        {
            xmuudt provider = GetCachedProvider(type);
            // The attribute lookup and provider creation run only the first time a type is seen.
            if (provider == null && !IsProviderCached(type))
            {
                // If the result is null, provider stays null and that null is what gets cached.
                xmuudu attribute = (xmuudu)xmuuck.yntuuy(type, typeof(xmuudu), false);
                if (attribute != null)
                {
                    Type providerType = attribute.wencbb;
                    provider = GetCachedProviderInstance(providerType);
                    if (provider == null)
                    {
                        // A new provider is created only when no instance of that provider class
                        // is already cached.
                        provider = (xmuudt)xmuuck.yntuuw(providerType);
                    }
                }
                CacheProvider(type, provider);
            }
            // With no provider the method returns null rather than throwing.
            xmuubf license = null;
            if (provider != null)
            {
                license = provider.rkroie(key, type, instance);
            }
            return license;
        }
    }

    internal sealed class LicenseFileProvider : xmutwz
    {
        private xmutyy validator;
        /// <summary>
        /// These static settings are shared by all instances and are read on every
        /// OpenLicenseStream call.
        /// </summary>
        private static string[] searchDirectories;
        private static string licenseFilePath;
        private static string licenseEnvironmentVariable;

        public static string[] SearchDirectories
        {
            get
            {
                return searchDirectories;
            }
            set
            {
                searchDirectories = value;
            }
        }

        public static string LicenseFilePath
        {
            get
            {
                return licenseFilePath;
            }
            set
            {
                licenseFilePath = value;
            }
        }

        public static string LicenseEnvironmentVariable
        {
            get
            {
                return licenseEnvironmentVariable;
            }
            set
            {
                licenseEnvironmentVariable = value;
            }
        }

        public xmutyy Validator
        {
            get
            {
                return validator;
            }
            set
            {
                validator = value;
            }
        }

        public LicenseFileProvider()
        {
        }

        /// <summary>
        /// The parameterless constructor leaves validator null, in which case ValidateKey keeps
        /// whatever validator the parsed xmuudh already has.
        /// </summary>
        public LicenseFileProvider(xmutyy validator)
        {
            if (validator == null)
            {
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(497)));
            }
            this.validator = validator;
        }

        public override xmuudq GetLicense(xmutyp context, Type type, object instance)
        {
            xmuudq license = null;
            try
            {
                // The context is asked first, so a key stored by an earlier successful call skips
                // all file lookup.
                string key = context.wjmell(type);
                if (key != null)
                {
                    license = ValidateKey(key, context, type, instance);
                }
                // A context key that fails validation falls through to the stream. If no source
                // exists, OpenLicenseStream throws, so a missing file ends in an exception rather
                // than a null result.
                if (license == null)
                {
                    using (Stream stream = OpenLicenseStream(context, type))
                    {
                        // The entire stream content is taken as the key; disposing the stream
                        // through using closes it.
                        key = new StreamReader(stream).ReadToEnd();
                    }
                    if (key != null)
                    {
                        license = ValidateKey(key, context, type, instance);
                    }
                }
                if (license != null)
                {
                    // Whichever key validated, from the context or from the stream, is stored back
                    // into the context.
                    context.wjmelm(type, key);
                }
            }
            catch (Exception ex)
            {
                // xmutwx is rethrown as is so it is not wrapped twice; any other exception is
                // wrapped with the type, instance and original as inner exception.
                if (ex is xmutwx)
                {
                    throw;
                }
                throw new xmutwx(type, instance, ex.Message, ex);
            }
            return license;
        }

        protected xmuudq ValidateKey(string key, xmutyp context, Type type, object instance)
        {
            // Parses the key with djfaii, optionally replaces its validator with this provider's,
            // then rryqjc performs the actual check.
            xmuudh licenseInfo = xmuudh.djfaii(key);
            if (Validator != null)
            {
                licenseInfo.qbbjqd = Validator;
            }
            return licenseInfo.rryqjc(key, context, type, instance);
        }

        private Stream OpenLicenseStream(xmutyp context, Type type)
        {
            // Sources are tried in order and the first hit wins: embedded resource,
            // LicenseFilePath, the environment variable's path, the AppDomain license file, then
            // the directory search. The resource name is the type's full name plus a suffix, e.g.
            // type A.B gives "A.B" followed by that suffix.
            Stream stream = type.Assembly.GetManifestResourceStream(type.FullName + xmuune.uwuxry(xmuzqi.dmgoao(498)));
            if (stream != null)
            {
                return stream;
            }

            string configuredPath = LicenseFilePath;
            if (IsExistingFile(configuredPath))
            {
                return new FileStream(configuredPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }

            string variableName = LicenseEnvironmentVariable;
            if (variableName != null && !string.IsNullOrEmpty(variableName))
            {
                // The variable holds a path; an unset variable yields null, which IsExistingFile
                // rejects.
                string variablePath = Environment.GetEnvironmentVariable(variableName);
                if (IsExistingFile(variablePath))
                {
                    return new FileStream(variablePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
            }

            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            if (setup != null && IsExistingFile(setup.LicenseFile))
            {
                return new FileStream(setup.LicenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            }

            // Directories are searched in this order: SearchDirectories, then the assembly's
            // folder reported by the context's ITypeResolutionService, then the folder of the
            // type's module.
            List<string> directories = new List<string>();
            if (SearchDirectories != null)
            {
                directories.AddRange(SearchDirectories);
            }
            if (context != null)
            {
                ITypeResolutionService resolver = (ITypeResolutionService)context.xbaqjv(typeof(ITypeResolutionService));
                if (resolver != null)
                {
                    string assemblyPath = resolver.GetPathOfAssembly(type.Assembly.GetName());
                    if (assemblyPath != null && assemblyPath.Length > 0)
                    {
                        directories.Add(Path.GetDirectoryName(assemblyPath));
                    }
                }
            }
            string moduleName = type.Module.FullyQualifiedName;
            if (moduleName != null)
            {
                string moduleDirectory = Path.GetDirectoryName(moduleName);
                if (moduleDirectory != null && moduleDirectory.Length > 0)
                {
                    directories.Add(moduleDirectory);
                }
            }

            Exception lastError = null;
            string assemblyName = type.Assembly.GetName().Name;
            string path = null;
            foreach (string directory in directories)
            {
                try
                {
                    bool found = false;
                    // Each directory gets two candidate names, the assembly's simple name plus one
                    // suffix and then another. For directory C:\app and assembly Foo, the first
                    // candidate is C:\app\Foo with the first suffix, and it wins if it exists.
                    for (int attempt = 0; attempt <= 1; attempt++)
                    {
                        path = Path.Combine(directory, assemblyName);
                        if (attempt == 0)
                        {
                            path += xmuune.uwuxry(xmuzqi.dmgoao(498));
                        }
                        else if (attempt == 1)
                        {
                            path += xmuune.uwuxry(xmuzqi.dmgoao(499));
                        }
                        if (IsExistingFile(path))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                        // The break stops the scan at the first directory that yields an opened
                        // stream.
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // An error in one directory does not stop the search. Only the last error is
                    // kept, and it becomes the inner exception if nothing is found.
                    lastError = ex;
                }
            }

            if (stream == null)
            {
                throw new FileNotFoundException(xmuune.uwuxry(xmuzqi.dmgoao(500)), lastError);
            }
            return stream;
        }

        private bool IsExistingFile(string path)
        {
            // Null or empty paths are rejected without touching the file system.
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            if (File.Exists(path))
            {
                return true;
            }
            return false;
        }
    }
}
