using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides information about a .NET assembly, including name, codebase, version, strong named information and file stats.
    /// </summary>
    internal sealed class AssemblyInfo
    {
        #region - Properties -
        AssemblyNameInfo assemblyName;

        /// <summary>
        /// The assembly name.
        /// </summary>
        public AssemblyNameInfo AssemblyName {
            get { return assemblyName; }
            set { assemblyName = value; }
        }

        string location;

        /// <summary>
        /// The full path or UNC location of the loaded file that contains the manifest, sans the scheme prefix (eg "file://").
        /// </summary>
        /// <remarks>
        /// Note that the location of the assembly may be different from codebase; for example, in the case of shadow copying.
        /// </remarks>
        public string Location {
            get { return location; }
            set { location = value; }
        }

        string fileVersion;

        /// <summary>
        /// The file version.
        /// </summary>
        public string FileVersion {
            get { return fileVersion; }
            set { fileVersion = value; }
        }

        string assemblyVersion;

        /// <summary>
        /// The assembly version.
        /// </summary>
        public string AssemblyVersion {
            get { return assemblyVersion; }
            set { assemblyVersion = value; }
        }

        bool isStrongNamed;

        /// <summary>
        /// Is the assembly strong-named?
        /// </summary>
        public bool IsStrongNamed {
            get { return isStrongNamed; }
            set { isStrongNamed = value; }
        }

        StrongNameInfo strongName;

        /// <summary>
        /// Provides strong name information about the assembly.
        /// </summary>
        public StrongNameInfo StrongName {
            get { return strongName; }
            set { strongName = value; }
        }

        bool requiresElevatedTrust;

        /// <summary>
        /// Does this file require elevated trust? .NET >= FX 4
        /// </summary>
        public bool RequiresElevatedTrust {
            get { return requiresElevatedTrust; }
            set { requiresElevatedTrust = value; }
        }

        System.Version version;

        /// <summary>
        /// A .NET Version structure that represents the version of this file.
        /// </summary>
        public System.Version Version {
            get { return version; }
            set { version = value; }
        }

        string isDotNetAssembly;

        /// <summary>
        /// Is this a .NET assembly? Pre .NET FX, or non .NET files may return "N/A".
        /// </summary>
        public string IsDotNetAssembly {
            get { return isDotNetAssembly; }
            set { isDotNetAssembly = value; }
        }

        string versionResource;

        /// <summary>
        /// Windows version resource information.
        /// </summary>
        public string VersionResource {
            get { return versionResource; }
            set { versionResource = value; }
        }

        string fileDescription;

        /// <summary>
        /// File description.
        /// </summary>
        public string FileDescription {
            get { return fileDescription; }
            set { fileDescription = value; }
        }

        string internalName;

        /// <summary>
        /// Internal name.
        /// </summary>
        public string InternalName {
            get { return internalName; }
            set { internalName = value; }
        }

        string legalCopyright;

        /// <summary>
        /// Legal copyright.
        /// </summary>
        public string LegalCopyright {
            get { return legalCopyright; }
            set { legalCopyright = value; }
        }

        string legalTrademarks;

        /// <summary>
        /// Legal trademarks.
        /// </summary>
        public string LegalTrademarks {
            get { return legalTrademarks; }
            set { legalTrademarks = value; }
        }
        #endregion
    }
}
