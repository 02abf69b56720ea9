using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A license provider that reads license keys from saved keys, embedded resources and license files.
	/// </summary>
	internal sealed class ExtendedLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// The associated resource manager.
		/// </summary>
		private ResourceManager _manager;

		/// <summary>
		/// The list of additional directories searched for license files.
		/// </summary>
		private static string[] _searchDirectories;

		/// <summary>
		/// The path of the license file.
		/// </summary>
		private static string _licenseFilePath;

		/// <summary>
		/// The name of the environment variable that may contain the license file.
		/// </summary>
		private static string _licenseFileEnvironmentVariable;

		/// <summary>
		/// Gets or sets the list of additional directories searched for license files.
		/// </summary>
		/// <value>
		///	The list of directories.
		/// </value>
		public static string[] SearchDirectories
		{
			get
			{
				return _searchDirectories;
			}
			set
			{
				_searchDirectories = value;
			}
		}

		/// <summary>
		/// Gets or sets the path of the license file.
		/// </summary>
		/// <value>
		/// The path of the license file.
		/// </value>
		public static string LicenseFilePath
		{
			get
			{
				return _licenseFilePath;
			}
			set
			{
				_licenseFilePath = value;
			}
		}

		/// <summary>
		/// Gets or sets the environment variable name that may contain the license file.
		/// </summary>
		/// <value>
		/// The license file environment variable.
		/// </value>
		public static string LicenseFileEnvironmentVariable
		{
			get
			{
				return _licenseFileEnvironmentVariable;
			}
			set
			{
				_licenseFileEnvironmentVariable = value;
			}
		}

		/// <summary>
		/// Gets or sets the resource manager passed on to the parsed license keys.
		/// </summary>
		public ResourceManager ResourceManager
		{
			get
			{
				return this._manager;
			}
			set
			{
				this._manager = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtendedLicenseProvider"/> class.
		/// </summary>
		public ExtendedLicenseProvider()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtendedLicenseProvider"/> class.
		/// </summary>
		/// <param name="resourceManager">The associated resource manager.</param>
		/// <exception cref="System.ArgumentNullException">If the <paramref name="resourceManager" /> is a null reference.</exception>
		public ExtendedLicenseProvider(ResourceManager resourceManager)
		{
			if (resourceManager == null)
			{
				throw new ArgumentNullException("resourceManager");
			}
			this._manager = resourceManager;
		}

		/// <summary>
		/// Get a valid License object for the instance provided
		/// </summary>
		/// <param name="context">A LicenseContext object that specifies information about where the license is being used.</param>
		/// <param name="type">The Type of the component for which the license is requested.</param>
		/// <param name="instance">
		/// The instance of the component for which the license is requested or null if only the class is available.
		/// </param>
		/// <returns>
		/// If successful it will construct and return a new license object inhering from the License class.
		/// </returns>
		/// <exception cref="LicenseException">
		/// When unable to construct a proper license object, this exception is thrown.
		/// </exception>
		public override License GetLicense(LicenseContext context, Type type, object instance)
		{
			License result = null;
			try
			{
				string text = context.GetSavedLicenseKey(type);
				if (text != null)
				{
					result = this.GetLicenseFromFile(text, context, type, instance);
				}
				if (result == null)
				{
					Stream stream = this.OpenLicenseStream(context, type);
					try
					{
						text = new StreamReader(stream).ReadToEnd();
					}
					finally
					{
						if (stream != null)
						{
							stream.Dispose();
						}
					}
					if (text != null)
					{
						result = this.GetLicenseFromFile(text, context, type, instance);
					}
				}
				if (result != null)
				{
					context.SetSavedLicenseKey(type, text);
				}
			}
			catch (Exception ex)
			{
				if (ex is LicenseException)
				{
					throw;
				}
				throw new LicenseException(type, instance, ex.Message, ex);
			}
			return result;
		}

        protected License GetLicenseFromFile(string licenseText, LicenseContext context, Type type, object instance)
        {
            LicenseKey licenseKey = LicenseKey.Parse(licenseText);
            if (ResourceManager != null)
            {
                licenseKey.ResourceManager = ResourceManager;
            }
            return licenseKey.GetLicense(licenseText, context, type, instance);
        }

		/// <summary>
		/// Opens the license from the embedded resources or the known license file locations.
		/// </summary>
		/// <returns>
		/// The license stream.
		/// </returns>
		/// <exception cref="System.IO.FileNotFoundException">The License file was not found.</exception>
		private Stream OpenLicenseStream(LicenseContext context, Type type)
        {
            string candidate = null;
            int attempt = 0;
            Stream result = type.Assembly.GetManifestResourceStream(type.FullName + ".licenses");
            if (result != null)
            {
                return result;
            }
            string configuredFile = LicenseFilePath;
            if (FileExists(configuredFile))
            {
                return new FileStream(configuredFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            string variableName = LicenseFileEnvironmentVariable;
            if (variableName != null && !string.IsNullOrEmpty(variableName))
            {
                string environmentVariable = Environment.GetEnvironmentVariable(variableName);
                if (FileExists(environmentVariable))
                {
                    return new FileStream(environmentVariable, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
            }
            AppDomainSetup setupInformation = AppDomain.CurrentDomain.SetupInformation;
            if (setupInformation != null)
            {
                if (FileExists(setupInformation.LicenseFile))
                {
                    return new FileStream(setupInformation.LicenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
            }
            List<string> list = new List<string>();
            if (SearchDirectories != null)
            {
                list.AddRange(SearchDirectories);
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
                if (directoryName != null && directoryName.Length > 0)
                {
                    list.Add(directoryName);
                }
            }
            Exception lastError = null;
            string assemblyName = type.Assembly.GetName().Name;
            foreach (string directory in list)
            {
                try
                {
                    bool found = false;
                    for (attempt = 0; attempt <= 1; attempt++)
                    {
                        candidate = Path.Combine(directory, assemblyName);
                        if (attempt == 0)
                        {
                            candidate += ".licenses";
                        }
                        else if (attempt == 1)
                        {
                            candidate += ".licx";
                        }
                        if (FileExists(candidate))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        result = new FileStream(candidate, FileMode.Open, FileAccess.Read, FileShare.Read);
                        break;
                    }
                }
                catch (Exception ex)
                {
                    lastError = ex;
                }
            }
            if (result == null)
            {
                throw new FileNotFoundException("اغ؝؄۔آٱڐ۞ؾوآ੓ਥੴภཛۦཎඣਠ", lastError);
            }
            return result;
        }

		/// <summary>
		/// Checks whether the specified file name exists.
		/// </summary>
		/// <param name="fileName">The file name.</param>
		/// <returns>
		/// true if existing; else false.
		/// </returns>
		private bool FileExists(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }
            if (System.IO.File.Exists(fileName))
            {
                return true;
            }
            return false;
        }
    }
}
