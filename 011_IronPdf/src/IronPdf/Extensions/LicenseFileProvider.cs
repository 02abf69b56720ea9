/*
 * Finds and validates a license key for a type. The key comes from the context first, or else from
 * the first license source that is found. Sources are tried in a fixed order: an embedded resource
 * named after the type, the static LicenseFilePath, a file named by an environment variable, the
 * AppDomain's license file, and then name-based candidates in several directories. Each existing
 * file is offered to LicenseFileFound handlers, which decide whether it is used. The static path,
 * variable and directory settings are shared by every instance.
 */
using System;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class LicenseFileProvider : ywndxv
	{
		private ywneas settings;

		private static string[] searchDirectories;

		private static string licenseFilePath;

		private static string licenseFileVariable;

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
		public ywneas Settings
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
		public event EventHandler<ywndxr> LicenseFileFound;

		public LicenseFileProvider()
		{
		}

		public LicenseFileProvider(ywneas settings)
		{
			if (settings == null)
			{
				// The settings object is required here, but the parameterless constructor leaves
				// Settings null.
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59883), ywnjqh.llstbb(392)));
			}
			this.settings = settings;
		}

		public ywnedf GetLicense(ywneai context, Type type, object instance)
		{
			ywnedf license = null;
			try
			{
				// A key the context supplies for this type is tried first. If that key is null or
				// fails validation, the key is read from the opened stream instead.
				string text = context.uwqvgo(type);
				if (text != null)
				{
					license = ValidateLicense(text, context, type, instance);
				}
				if (license == null)
				{
					// When no source is found, OpenLicenseStream throws FileNotFoundException,
					// which the catch below wraps in ywndws.
					Stream stream = OpenLicenseStream(context, type);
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
						license = ValidateLicense(text, context, type, instance);
					}
				}
				if (license != null)
				{
					// Only a key that validated is handed back to the context for this type.
					context.uwqvgp(type, text);
				}
			}
			catch (Exception ex)
			{
				// An existing ywndws is rethrown as is, so it is never wrapped twice. Any other
				// failure becomes a ywndws that carries the type, the instance and the original
				// exception.
				if (ex is ywndws)
				{
					throw;
				}
				throw new ywndws(type, instance, ex.Message, ex);
			}
			return license;
		}

		protected ywnedf ValidateLicense(string key, ywneai context, Type type, object instance)
		{
			// Parses the key into a ywnedi and then has that object check it against the context,
			// type and instance.
			return ParseLicense(key).jcltul(key, context, type, instance);
		}

		protected void OnLicenseFileFound(ywndxr e)
		{
			// Copies the delegate to a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			EventHandler<ywndxr> eventHandler = LicenseFileFound;
			if (eventHandler != null)
			{
				eventHandler(this, e);
			}
		}

		private ywnedi ParseLicense(string key)
		{
			ywnedi result = ywnedi.jcltud(key);
			// Settings overrides wukanv only when it is set; otherwise the value from parsing
			// stays.
			if (Settings != null)
			{
				result.wukanv = Settings;
			}
			return result;
		}

		private Stream OpenLicenseStream(ywneai context, Type type)
		{
			// The resource name is the type's full name plus the same suffix used first in the
			// directory probe below.
			Stream manifestResourceStream = type.Assembly.GetManifestResourceStream(type.FullName + ywnenj.jkpsbk(ywnjqk.llstbl("", 57738), ywnjqh.llstbb(393)));
			if (manifestResourceStream != null)
			{
				return manifestResourceStream;
			}
			string path = LicenseFilePath;
			if (IsAcceptedLicenseFile(path))
			{
				return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			}
			string variable = LicenseFileVariable;
			if (variable != null)
			{
				if (!string.IsNullOrEmpty(variable))
				{
					string environmentVariable = Environment.GetEnvironmentVariable(variable);
					if (IsAcceptedLicenseFile(environmentVariable))
					{
						return new FileStream(environmentVariable, FileMode.Open, FileAccess.Read, FileShare.Read);
					}
				}
			}
			AppDomainSetup setupInformation = AppDomain.CurrentDomain.SetupInformation;
			if (setupInformation != null && IsAcceptedLicenseFile(setupInformation.LicenseFile))
			{
				return new FileStream(setupInformation.LicenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
			}
			// The probe order is the configured SearchDirectories, then the assembly path from the
			// type resolution service, then the module's directory. A directory listed twice is
			// probed twice.
			List<string> list = new List<string>();
			if (SearchDirectories != null)
			{
				list.AddRange(SearchDirectories);
			}
			if (context != null)
			{
				ITypeResolutionService iTypeResolutionService = (ITypeResolutionService)context.ykbnpc(typeof(ITypeResolutionService));
				if (iTypeResolutionService != null)
				{
					string pathOfAssembly = iTypeResolutionService.GetPathOfAssembly(type.Assembly.GetName());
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
			// Only the exception from the last failing directory is kept, as the inner exception
			// of the final FileNotFoundException.
			Exception ex = null;
			string name = type.Assembly.GetName().Name;
			using (List<string>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					try
					{
						string basePath = Path.Combine(current, name);
						string[] extensions = new string[3]
						{
							ywnenj.jkpsbk(ywnjqk.llstbl("", 57738), ywnjqh.llstbb(393)),
							ywnenj.jkpsbk(ywnjqk.llstbl("", 60113), ywnjqh.llstbb(395)),
							ywnenj.jkpsbk(ywnjqk.llstbl("", 59829), ywnjqh.llstbb(396))
						};
						for (int i = 0; i < extensions.Length; i++)
						{
							// For directory D and assembly name A, this tries A plus each of the
							// three suffixes inside D, in order, and returns the first accepted
							// file.
							string candidate = basePath + extensions[i];
							if (IsAcceptedLicenseFile(candidate))
							{
								return new FileStream(candidate, FileMode.Open, FileAccess.Read, FileShare.Read);
							}
						}
					}
					catch (Exception ex2)
					{
						ex = ex2;
					}
				}
			}
			throw new FileNotFoundException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60302), ywnjqh.llstbb(397)), ex);
		}

		private bool IsAcceptedLicenseFile(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return false;
			}
			if (!File.Exists(path))
			{
				return false;
			}
			ywndxr e = new ywndxr(path);
			OnLicenseFileFound(e);
			// A file that exists is still rejected unless npsmbq is true after the handlers have
			// run.
			if (!e.npsmbq)
			{
				return false;
			}
			return true;
		}
	}
}
