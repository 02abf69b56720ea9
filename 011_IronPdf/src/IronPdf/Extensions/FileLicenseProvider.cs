/*
 * Finds and validates a license key for a type. GetLicense first tries the key the context has
 * saved for that type. If that gives no license, GetLicenseStream searches sources in a fixed
 * order and the file is read whole: an embedded resource, the static LicenseFile, the file named
 * by the static EnvironmentVariable, the app domain's license file, then candidate names in each
 * search directory. CreateLicense parses the key with LicenseReader and passes on any configured
 * Validator. Every file path goes through FileExists, which raises LicenseFileFound so a handler
 * can veto it. The three static settings are shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class FileLicenseProvider : ILicenseProvider
	{
		private const string LicenseFileExtension = "<license-file-extension>";
		private const string SecondLicenseFileExtension = "<second-license-file-extension>";
		private const string ThirdLicenseFileExtension = "<third-license-file-extension>";
		private const string LicenseNotFoundMessage = "<license-not-found-message>";
		/// <summary>
		/// Optional; when null, CreateReader leaves the parsed reader's validator as it is.
		/// </summary>
		private ILicenseValidator validator;
		/// <summary>
		/// Static, so every provider in the process sees the same search settings.
		/// </summary>
		private static string[] searchPaths;
		private static string licenseFile;
		private static string environmentVariable;
		/// <summary>
		/// Raised for each existing candidate file; setting Cancel on the args makes the search
		/// skip that file and try the next source.
		/// </summary>
		public event EventHandler<LicenseFileEventArgs> LicenseFileFound;
		public static string[] SearchPaths
		{
			get
			{
				return searchPaths;
			}
			set
			{
				searchPaths = value;
			}
		}
		public static string LicenseFile
		{
			get
			{
				return licenseFile;
			}
			set
			{
				licenseFile = value;
			}
		}
		public static string EnvironmentVariable
		{
			get
			{
				return environmentVariable;
			}
			set
			{
				environmentVariable = value;
			}
		}
		public ILicenseValidator Validator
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
		/// <summary>
		/// Leaves Validator null; it can be assigned later through the property.
		/// </summary>
		public FileLicenseProvider()
		{
		}
		public FileLicenseProvider(ILicenseValidator validator)
		{
			if (validator == null)
			{
				throw new ArgumentNullException(nameof(validator));
			}
			this.validator = validator;
		}
		/// <summary>
		/// Returns null when the license built from the file's key is null. A missing file throws,
		/// and like any other exception it is wrapped in LicenseValidationException; one already of
		/// that type is rethrown unchanged.
		/// </summary>
		public ILicense GetLicense(ILicenseContext context, Type type, object instance)
		{
			ILicense license = null;
			try
			{
				string key = context.GetSavedLicenseKey(type);
				if (key != null)
				{
					license = CreateLicense(key, context, type, instance);
				}
				// A saved key that yields no license falls back to the file search, and the key is
				// replaced by the file's content.
				if (license == null)
				{
					using (Stream stream = GetLicenseStream(context, type))
					{
						key = new StreamReader(stream).ReadToEnd();
					}
					if (key != null)
					{
						license = CreateLicense(key, context, type, instance);
					}
				}
				// Saves the key that produced the license, so a later call with the same context
				// takes the saved-key path and skips the file search.
				if (license != null)
				{
					context.SetSavedLicenseKey(type, key);
				}
			}
			catch (Exception ex)
			{
				if (ex is LicenseValidationException)
				{
					throw;
				}
				throw new LicenseValidationException(type, instance, ex.Message, ex);
			}
			return license;
		}
		protected ILicense CreateLicense(string key, ILicenseContext context, Type type, object instance)
		{
			return CreateReader(key).CreateLicense(key, context, type, instance);
		}
		protected void OnLicenseFileFound(LicenseFileEventArgs args)
		{
			// Copies the delegate first so a handler unsubscribing between the check and the call
			// cannot cause a null invocation.
			EventHandler<LicenseFileEventArgs> handler = LicenseFileFound;
			if (handler != null)
			{
				handler(this, args);
			}
		}
		private LicenseReader CreateReader(string key)
		{
			LicenseReader reader = LicenseReader.Parse(key);
			// Overrides the reader's validator only when this provider has one configured.
			if (Validator != null)
			{
				reader.Validator = Validator;
			}
			return reader;
		}
		/// <summary>
		/// Returns the first source found in priority order. A later source is checked only when
		/// every earlier one is absent or vetoed. When nothing is found it throws
		/// FileNotFoundException, whose inner exception is the last error raised while probing a
		/// directory, or null.
		/// </summary>
		private Stream GetLicenseStream(ILicenseContext context, Type type)
		{
			// Embedded resources do not pass through FileExists, so LicenseFileFound is not raised
			// for them and cannot veto them.
			Stream resource = type.Assembly.GetManifestResourceStream(type.FullName + LicenseFileExtension);
			if (resource != null)
			{
				return resource;
			}
			string configuredFile = LicenseFile;
			if (FileExists(configuredFile))
			{
				return new FileStream(configuredFile, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
			}
			string variable = EnvironmentVariable;
			if (!string.IsNullOrEmpty(variable))
			{
				string variablePath = Environment.GetEnvironmentVariable(variable);
				if (FileExists(variablePath))
				{
					return new FileStream(variablePath, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
				}
			}
			AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
			if (setup != null && FileExists(setup.LicenseFile))
			{
				return new FileStream(setup.LicenseFile, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
			}
			// Directories are probed in this order: configured SearchPaths, then the assembly's
			// folder from the design-time type resolution service, then the folder of the type's
			// module. Duplicates are not removed.
			List<string> directories = new List<string>();
			if (SearchPaths != null)
			{
				directories.AddRange(SearchPaths);
			}
			if (context != null)
			{
				ITypeResolutionService resolver = (ITypeResolutionService)context.GetService(typeof(ITypeResolutionService));
				if (resolver != null)
				{
					string assemblyPath = resolver.GetPathOfAssembly(type.Assembly.GetName());
					if (assemblyPath != null && assemblyPath.Length > 0)
					{
						directories.Add(Path.GetDirectoryName(assemblyPath));
					}
				}
			}
			string modulePath = type.Module.FullyQualifiedName;
			if (modulePath != null)
			{
				string moduleDirectory = Path.GetDirectoryName(modulePath);
				if (moduleDirectory != null && moduleDirectory.Length > 0)
				{
					directories.Add(moduleDirectory);
				}
			}
			Exception lastError = null;
			string assemblyName = type.Assembly.GetName().Name;
			foreach (string directory in directories)
			{
				try
				{
					// The base path is the directory plus the assembly's simple name; for example,
					// directory C:\app and assembly Foo give C:\app\Foo.
					string basePath = Path.Combine(directory, assemblyName);
					// Concatenating the null entry yields the bare base path, so a file named
					// exactly after the assembly is tried third.
					string[] extensions = new string[4] { LicenseFileExtension, SecondLicenseFileExtension, null, ThirdLicenseFileExtension };
					for (int i = 0; i < extensions.Length; i++)
					{
						string candidate = basePath + extensions[i];
						if (FileExists(candidate))
						{
							return new FileStream(candidate, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
						}
					}
				}
				catch (Exception ex)
				{
					// An error in one directory, such as an invalid path in Path.Combine, is
					// remembered and the next directory is still tried.
					lastError = ex;
				}
			}
			throw new FileNotFoundException(LicenseNotFoundMessage, lastError);
		}
		/// <summary>
		/// True only for a non-empty path to an existing file that no handler cancelled; the event
		/// fires once for each existing path checked.
		/// </summary>
		private bool FileExists(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return false;
			}
			if (!File.Exists(path))
			{
				return false;
			}
			LicenseFileEventArgs args = new LicenseFileEventArgs(path);
			OnLicenseFileFound(args);
			if (args.Cancel)
			{
				return false;
			}
			return true;
		}
	}
}
