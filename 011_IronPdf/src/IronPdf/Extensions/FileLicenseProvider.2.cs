/*
 * Finds the license text for a type and turns it into a license object. GetLicense first asks the
 * context for saved text, and if none is saved or it yields no license, it reads text from the
 * stream FindLicenseStream opens. It passes that text through CreateLicense and, on success,
 * stores the text back in the context. FindLicenseStream checks sources in this order: an embedded
 * resource, LicenseFilePath, the file named by LicenseEnvironmentVariable, the AppDomain license
 * file, then a list of directories. The three static search settings are shared by every instance.
 * Errors other than cuqwpa come back wrapped in cuqwpa.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class FileLicenseProvider : cuqwpc
	{
		/// <summary>
		/// When null, CreateLicense leaves whatever validator the parsed data already carries.
		/// </summary>
		private cuqwrh validator;

		private static string[] licenseDirectories;

		private static string licenseFilePath;

		private static string licenseEnvironmentVariable;

		public static string[] LicenseDirectories
		{
			get
			{
				return licenseDirectories;
			}
			set
			{
				licenseDirectories = value;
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

		public cuqwrh Validator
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

		public FileLicenseProvider()
		{
		}

		/// <summary>
		/// Null is rejected here, but the parameterless constructor and the Validator setter can
		/// still leave the field null.
		/// </summary>
		public FileLicenseProvider(cuqwrh validator)
		{
			if (validator == null)
			{
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60735), curcik.emplcv(361)));
			}
			this.validator = validator;
		}

		public override cuqwvz GetLicense(cuqwqy context, Type type, object instance)
		{
			cuqwvz license = null;
			try
			{
				string text = context.saahau(type);
				if (text != null)
				{
					license = CreateLicense(text, context, type, instance);
				}
				// Reached when the context held no text or that text produced no license;
				// FindLicenseStream throws rather than return null, so the reader below always
				// gets a stream.
				if (license == null)
				{
					Stream stream = FindLicenseStream(context, type);
					try
					{
						text = new StreamReader(stream).ReadToEnd();
					}
					finally
					{
						if (stream != null)
						{
							((IDisposable)stream).Dispose();
						}
					}
					if (text != null)
					{
						license = CreateLicense(text, context, type, instance);
					}
				}
				if (license != null)
				{
					// Text is saved only after a license was built, so a later call with the same
					// context can skip the file search.
					context.saahav(type, text);
				}
			}
			catch (Exception ex)
			{
				// A cuqwpa is rethrown as is, which keeps it from being wrapped twice; a
				// FileNotFoundException from the search ends up wrapped with its message.
				if (ex is cuqwpa)
				{
					throw;
				}
				throw new cuqwpa(type, instance, ex.Message, ex);
			}
			return license;
		}

		protected cuqwvz CreateLicense(string licenseText, cuqwqy context, Type type, object instance)
		{
			cuqwvq licenseData = cuqwvq.kxjdei(licenseText);
			if (Validator != null)
			{
				licenseData.cgtahu = Validator;
			}
			return licenseData.rwltel(licenseText, context, type, instance);
		}

		private Stream FindLicenseStream(cuqwqy context, Type type)
		{
			// The resource name is the type's full name plus the same suffix later tried on files
			// in each directory.
			Stream stream = type.Assembly.GetManifestResourceStream(type.FullName + cuqxfn.chvyre(curcin.empldf("", 63629), curcik.emplcv(362)));
			if (stream != null)
			{
				return stream;
			}
			string configuredPath = LicenseFilePath;
			if (FileExists(configuredPath))
			{
				return new FileStream(configuredPath, FileMode.Open, FileAccess.Read, FileShare.Read);
			}
			string variableName = LicenseEnvironmentVariable;
			if (variableName != null && !string.IsNullOrEmpty(variableName))
			{
				string environmentPath = Environment.GetEnvironmentVariable(variableName);
				if (FileExists(environmentPath))
				{
					return new FileStream(environmentPath, FileMode.Open, FileAccess.Read, FileShare.Read);
				}
			}
			AppDomainSetup setupInformation = AppDomain.CurrentDomain.SetupInformation;
			if (setupInformation != null && FileExists(setupInformation.LicenseFile))
			{
				return new FileStream(setupInformation.LicenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
			}
			// Directory priority is this list's order: configured directories, then the assembly's
			// path from the type resolution service, then the module's directory.
			List<string> directories = new List<string>();
			if (LicenseDirectories != null)
			{
				directories.AddRange(LicenseDirectories);
			}
			if (context != null)
			{
				ITypeResolutionService typeResolutionService = (ITypeResolutionService)context.ycblbn(typeof(ITypeResolutionService));
				if (typeResolutionService != null)
				{
					string pathOfAssembly = typeResolutionService.GetPathOfAssembly(type.Assembly.GetName());
					if (pathOfAssembly != null && pathOfAssembly.Length > 0)
					{
						directories.Add(Path.GetDirectoryName(pathOfAssembly));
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
			foreach (string directory in directories)
			{
				try
				{
					bool found = false;
					string path = null;
					// Each directory is tried with two names: the assembly name plus the resource
					// suffix, then the assembly name plus a second suffix. For directory "C:\app"
					// and assembly "Foo", the paths are "C:\app\Foo" with each suffix in turn.
					for (int attempt = 0; attempt <= 1; attempt++)
					{
						path = Path.Combine(directory, assemblyName);
						if (attempt == 0)
						{
							path += cuqxfn.chvyre(curcin.empldf("", 63629), curcik.emplcv(362));
						}
						else if (attempt == 1)
						{
							path += cuqxfn.chvyre(curcin.empldf("", 58616), curcik.emplcv(363));
						}
						if (FileExists(path))
						{
							found = true;
							break;
						}
					}
					if (found)
					{
						stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
						// The search stops at the first directory holding either file.
						break;
					}
				}
				catch (Exception ex)
				{
					// Only the last per-directory error is kept, and it becomes the inner
					// exception if nothing is found.
					lastError = ex;
				}
			}
			if (stream == null)
			{
				throw new FileNotFoundException(cuqxfn.chvyre(curcin.empldf("", 61837), curcik.emplcv(364)), lastError);
			}
			return stream;
		}

		private bool FileExists(string path)
		{
			// Null or empty paths count as missing, so unset settings are skipped without error.
			if (string.IsNullOrEmpty(path))
			{
				return false;
			}
			return File.Exists(path);
		}
	}
}
