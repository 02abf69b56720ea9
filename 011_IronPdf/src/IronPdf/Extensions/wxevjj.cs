/*
 * Finds and validates license text for a type. It first tries the text supplied by context.xsakvn;
 * if that gives no result, it reads text from the first license source found and validates that.
 * Only text that produced a result is passed to context.xsakvo. Static settings supply extra
 * search directories, an explicit file path and the name of an environment variable that holds a
 * path. An optional store is attached to each parsed license, and any failure that is not already
 * a wxevhv is wrapped in one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class wxevjj : wxevhx
{
	private wxevkc licenseStore;

	private static string[] searchDirectories;

	private static string licenseFilePath;

	private static string licenseEnvironmentVariable;

	public static string[] altqjm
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

	public static string altqjn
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

	public static string altqjo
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

	public wxevkc altqjp
	{
		get
		{
			return licenseStore;
		}
		set
		{
			licenseStore = value;
		}
	}

	public wxevjj()
	{
	}

	public wxevjj(wxevkc store)
	{
		if (store == null)
		{
			throw new ArgumentNullException("licenseStore");
		}
		licenseStore = store;
	}

	/// <summary>
	/// Text read from a stream replaces the context text even if it then fails validation. A
	/// missing file surfaces as a wxevhv wrapping the FileNotFoundException.
	/// </summary>
	public override wxevou GetLicense(wxevjt context, Type type, object instance)
	{
		wxevou result = null;
		try
		{
			string text = context.xsakvn(type);
			if (text != null)
			{
				result = ValidateLicense(text, context, type, instance);
			}
			if (result == null)
			{
				Stream stream = OpenLicenseStream(context, type);
				try
				{
					text = new StreamReader(stream).ReadToEnd();
				}
				finally
				{
					stream?.Dispose();
				}
				if (text != null)
				{
					result = ValidateLicense(text, context, type, instance);
				}
			}
			if (result != null)
			{
				context.xsakvo(type, text);
			}
		}
		catch (Exception ex)
		{
			if (ex is wxevhv)
			{
				throw;
			}
			throw new wxevhv(type, instance, ex.Message, ex);
		}
		return result;
	}

	private wxevou ValidateLicense(string licenseText, wxevjt context, Type type, object instance)
	{
		wxevol license = wxevol.jfypgp(licenseText);
		// A store set on this provider overrides whatever wxevol.jfypgp put in wmkxsz.
		if (altqjp != null)
		{
			license.wmkxsz = altqjp;
		}
		return license.jfypgx(licenseText, context, type, instance);
	}

	/// <summary>
	/// Sources are tried in this order: an embedded resource named after the type's full name plus
	/// ".lic", the static file path, the file named by the environment variable, the AppDomain
	/// license file, and then each search directory. Throws FileNotFoundException when none of them
	/// yields a file.
	/// </summary>
	private Stream OpenLicenseStream(wxevjt context, Type type)
	{
		Stream stream = type.Assembly.GetManifestResourceStream(type.FullName + ".lic");
		if (stream != null)
		{
			return stream;
		}
		string text = altqjn;
		if (FileExists(text))
		{
			return new FileStream(text, FileMode.Open, FileAccess.Read, FileShare.Read);
		}
		string text2 = altqjo;
		if (text2 != null)
		{
			if (!string.IsNullOrEmpty(text2))
			{
				string environmentVariable = Environment.GetEnvironmentVariable(text2);
				if (FileExists(environmentVariable))
				{
					return new FileStream(environmentVariable, FileMode.Open, FileAccess.Read, FileShare.Read);
				}
			}
		}
		AppDomainSetup setupInformation = AppDomain.CurrentDomain.SetupInformation;
		if (setupInformation != null && FileExists(setupInformation.LicenseFile))
		{
			return new FileStream(setupInformation.LicenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
		}
		// Directories are tried in this order: the configured ones, then the folder of the
		// assembly path from the context's ITypeResolutionService, then the folder of the type's
		// module.
		List<string> list = new List<string>();
		if (altqjm != null)
		{
			list.AddRange(altqjm);
		}
		if (context != null)
		{
			ITypeResolutionService typeResolutionService = (ITypeResolutionService)context.xsakvp(typeof(ITypeResolutionService));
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
		Exception ex = null;
		string name = type.Assembly.GetName().Name;
		foreach (string current in list)
		{
			try
			{
				bool found = false;
				string licensePath = null;
				// For an assembly named MyLib, attempt 0 checks dir/MyLib.lic and attempt 1 checks
				// dir/MyLib with no extension.
				for (int attempt = 0; attempt <= 1; attempt++)
				{
					licensePath = Path.Combine(current, name);
					if (attempt == 0)
					{
						licensePath += ".lic";
					}
					else
					{
						licensePath += "";
					}
					if (FileExists(licensePath))
					{
						found = true;
						break;
					}
				}
				if (found)
				{
					return new FileStream(licensePath, FileMode.Open, FileAccess.Read, FileShare.Read);
				}
			}
			catch (Exception ex2)
			{
				// A failure in one directory does not stop the search. Only the last failure is
				// kept, as the inner exception.
				ex = ex2;
			}
		}
		throw new FileNotFoundException("Missing a License Provider.", ex);
	}

	/// <summary>
	/// Returns false for null or empty paths, so unset settings are skipped without calling
	/// File.Exists.
	/// </summary>
	private bool FileExists(string path)
	{
		if (!string.IsNullOrEmpty(path))
		{
			if (!File.Exists(path))
			{
				return false;
			}
			return true;
		}
		return false;
	}
}
