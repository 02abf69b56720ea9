/*
 * Finds and parses a license for a given type. GetLicense first tries text the context already
 * holds for the type; otherwise it reads a stream from OpenLicenseStream, parses the text with a
 * reader configured by the optional Settings, and passes text that parsed back to the context.
 * OpenLicenseStream tries, in order, an embedded resource, the static LicenseFilePath, a path
 * named by an environment variable, the AppDomain license file, and then candidate files in a list
 * of directories. Each file path must pass IsLicenseFile, which raises LicenseFileFound so that
 * handlers can reject it. The static path settings are shared by all provider instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class FileLicenseProvider : xmutyr
	{
		private xmutyy settings;

		/// <summary>
		/// Static, so directories set here apply to every provider instance; they are searched
		/// before the assembly and module directories.
		/// </summary>
		private static string[] searchDirectories;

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

		private static string licenseFilePath;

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

		private static string licenseFileVariable;

		public static string LicenseFileVariable
		{
			get
			{
				return licenseFileVariable;
			}
			set
			{
				licenseFileVariable = value;
			}
		}

		public xmutyy Settings
		{
			get
			{
				return settings;
			}
			set
			{
				settings = value;
			}
		}

		public event EventHandler<xmutwr> LicenseFileFound;

		public FileLicenseProvider()
		{
		}

		public FileLicenseProvider(xmutyy settings)
		{
			if (settings == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(179)));
			}
			this.settings = settings;
		}

		/// <summary>
		/// Any failure that is not already an xmutwx, including the FileNotFoundException from the
		/// stream lookup, is wrapped in an xmutwx carrying the type, the instance and the message.
		/// </summary>
		public xmuudq GetLicense(xmutyp context, Type type, object instance)
		{
			xmuudq license = null;
			try
			{
				string text = context.wjmell(type);
				if (text != null)
				{
					license = ReadLicense(text, context, type, instance);
				}
				// Reached when the context held no text, or its text did not yield a license; the
				// stream lookup throws rather than returning null, so this path either reads text
				// or ends in the catch.
				if (license == null)
				{
					Stream stream = OpenLicenseStream(context, type);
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
						license = ReadLicense(text, context, type, instance);
					}
				}
				// Only text that produced a license is handed back to the context through wjmelm.
				if (license != null)
				{
					context.wjmelm(type, text);
				}
			}
			catch (Exception ex)
			{
				// Rethrowing an xmutwx unchanged keeps it from being wrapped a second time.
				if (ex is xmutwx)
				{
					throw;
				}
				throw new xmutwx(type, instance, ex.Message, ex);
			}
			return license;
		}

		protected xmuudq ReadLicense(string text, xmutyp context, Type type, object instance)
		{
			return CreateReader(text).rryqjc(text, context, type, instance);
		}

		/// <summary>
		/// Copying the delegate to a local before the null check means the call still runs if the
		/// last handler unsubscribes between the check and the invoke.
		/// </summary>
		protected void OnLicenseFileFound(xmutwr args)
		{
			EventHandler<xmutwr> eventHandler = LicenseFileFound;
			if (eventHandler != null)
			{
				eventHandler.Invoke(this, args);
			}
		}

		private xmuudh CreateReader(string text)
		{
			xmuudh reader = xmuudh.djfaii(text);
			// When the parameterless constructor was used, Settings is null, and the reader keeps
			// whatever configuration djfaii gave it.
			if (Settings != null)
			{
				reader.qbbjqd = Settings;
			}
			return reader;
		}

		private Stream OpenLicenseStream(xmutyp context, Type type)
		{
			// An embedded resource named after the type's full name plus a suffix takes priority
			// over every file location.
			Stream resourceStream = type.Assembly.GetManifestResourceStream(type.FullName + xmuune.uwuxry(xmuzqi.dmgoao(180)));
			if (resourceStream != null)
			{
				return resourceStream;
			}

			string path = LicenseFilePath;
			if (IsLicenseFile(path))
			{
				return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			}

			string variable = LicenseFileVariable;
			if (variable != null && !string.IsNullOrEmpty(variable))
			{
				string variablePath = Environment.GetEnvironmentVariable(variable);
				if (IsLicenseFile(variablePath))
				{
					return new FileStream(variablePath, FileMode.Open, FileAccess.Read, FileShare.Read);
				}
			}

			AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
			if (setup != null && IsLicenseFile(setup.LicenseFile))
			{
				return new FileStream(setup.LicenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
			}

			// Directories are searched in this order: SearchDirectories, then the assembly path
			// reported by an ITypeResolutionService from the context, then the directory of the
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
			// An error in one directory is recorded and the search moves on to the next; only the
			// last error is attached as the inner exception when no candidate is found.
			foreach (string directory in directories)
			{
				try
				{
					string basePath = Path.Combine(directory, assemblyName);
					string[] extensions = new string[]
					{
						xmuune.uwuxry(xmuzqi.dmgoao(180)),
						xmuune.uwuxry(xmuzqi.dmgoao(181)),
						xmuune.uwuxry(xmuzqi.dmgoao(182))
					};
					// For assembly "Foo" in directory "D", the candidates are D\Foo followed by
					// each of the three suffixes in turn, and the first one that passes the check
					// is opened.
					for (int i = 0; i < extensions.Length; i++)
					{
						string candidate = basePath + extensions[i];
						if (IsLicenseFile(candidate))
						{
							return new FileStream(candidate, FileMode.Open, FileAccess.Read, FileShare.Read);
						}
					}
				}
				catch (Exception ex)
				{
					lastError = ex;
				}
			}
			throw new FileNotFoundException(xmuune.uwuxry(xmuzqi.dmgoao(185)), lastError);
		}

		private bool IsLicenseFile(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return false;
			}
			if (!File.Exists(path))
			{
				return false;
			}
			xmutwr args = new xmutwr(path);
			OnLicenseFileFound(args);
			// A handler that sets this flag on the args vetoes the path, so the caller moves on to
			// its next candidate.
			if (args.ippxqe)
			{
				return false;
			}
			return true;
		}
	}
}
