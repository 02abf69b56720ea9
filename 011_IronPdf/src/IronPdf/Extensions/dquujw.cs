/*
 * Resolves font family and style requests to font file names, then loads their bytes from disk or
 * from resources embedded in this assembly. The static constructor lists font files under a folder
 * chosen by operating system, along with the matching manifest resource names, and passes both to
 * yguljw. Afterwards psagsf holds names that are opened as disk paths and psagse holds names that
 * are read as manifest resources. yguljz resolves a family through ResolveFile, which caches each
 * result per instance. yguljy then turns a resolved name into bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
#pragma warning disable 1591
	internal sealed partial class dquujw : dquusx
	{
		/// <summary>
		/// Static and shared by every instance; each value is a manifest resource name that yguljy
		/// reads.
		/// </summary>
		private static Dictionary<string, string> psagse;
		/// <summary>
		/// Static and shared by every instance; each value is a file path that yguljy opens, and it
		/// is checked before psagse.
		/// </summary>
		private static Dictionary<string, string> psagsf;
		private static readonly string defaultFontFile;
		/// <summary>
		/// Per-instance cache from a normalised family name plus style suffixes to a resolved name,
		/// which may be null.
		/// </summary>
		private readonly Dictionary<string, string> resolvedFiles;
		public dquujw()
		{
			resolvedFiles = new Dictionary<string, string>();
		}
		public string vmqiuu { get { return dquyji.rdaihe(609393); } }
		/// <summary>
		/// A name present in both maps is read from disk; a name present in neither throws a plain
		/// Exception.
		/// </summary>
		public byte[] yguljy(string faceName)
		{
			string str;
			if (psagsf.TryGetValue(faceName, out str))
				return ReadAllBytes(File.OpenRead(str));
			if (psagse.TryGetValue(faceName, out str))
				return ReadAllBytes(Assembly.GetExecutingAssembly().GetManifestResourceStream(str));
			throw new Exception(dquyji.rdaihe(609387));
		}
		public dquust yguljz(string familyName, bool isBold, bool isItalic)
		{
			string str;
			// Falls back first to the vmqiuu family with the same style flags, then to
			// defaultFontFile, which is null when no disk fonts were found.
			return new dquust((str = ResolveFile(familyName, isBold, isItalic)) != null ? str : ((str = ResolveFile(vmqiuu, isBold, isItalic)) != null ? str : defaultFontFile));
		}
		private string ResolveFile(string familyName, bool isBold, bool isItalic)
		{
			// A null family name throws a NullReferenceException here; trimming the trailing
			// characters lets requests and file names compare in the same normalised form.
			familyName = familyName.ToLower().TrimEnd((char)dquyjj.rdaihh(102), (char)dquyjj.rdaihh(143));
			// Bold and italic words inside the family name are added to the passed flags.
			isBold = isBold || familyName.Contains(dquyji.rdaihe(609430));
			isItalic = isItalic || familyName.Contains(dquyji.rdaihe(609439));
			string key = familyName;
			if (isBold)
				key += dquyji.rdaihe(609419);
			if (isItalic)
				key += dquyji.rdaihe(609417);
			string file;
			if (resolvedFiles.TryGetValue(key, out file))
				return file;
			// The sorted union makes the scan order, and with it the chosen match, the same on
			// every run.
			foreach (string current in psagsf.Keys.Union(psagse.Keys).OrderBy(fileName => fileName, StringComparer.InvariantCulture))
			{
				string baseName = Path.GetFileNameWithoutExtension(current).ToLower().TrimEnd((char)dquyjj.rdaihh(102), (char)dquyjj.rdaihh(143));
				// A candidate must match the normalised family exactly or, for a styled request,
				// start with it. The style checks below decide when to stop among the matches.
				if (baseName != familyName
					&& !((isBold || isItalic) && baseName.StartsWith(familyName, StringComparison.Ordinal)))
					continue;
				// An exact match is kept as a fallback, but for a styled request the scan goes on
				// looking for a styled variant.
				if (baseName == familyName)
					file = current;
				if (isBold && isItalic)
				{
					if ((baseName.Contains(dquyji.rdaihe(609430)) && baseName.Contains(dquyji.rdaihe(609439)))
						|| baseName.EndsWith(dquyji.rdaihe(609423), StringComparison.OrdinalIgnoreCase)
						|| baseName.EndsWith(dquyji.rdaihe(609410), StringComparison.OrdinalIgnoreCase))
					{
						file = current;
						break;
					}
				}
				else if (isBold)
				{
					if (baseName.Contains(dquyji.rdaihe(609430))
						|| baseName.EndsWith(dquyji.rdaihe(609419), StringComparison.OrdinalIgnoreCase)
						|| baseName.EndsWith(dquyji.rdaihe(609409), StringComparison.OrdinalIgnoreCase))
					{
						file = current;
						break;
					}
				}
				else if (!isItalic
					|| baseName.Contains(dquyji.rdaihe(609439))
					|| baseName.EndsWith(dquyji.rdaihe(609417), StringComparison.OrdinalIgnoreCase)
					|| baseName.EndsWith(dquyji.rdaihe(609410), StringComparison.OrdinalIgnoreCase))
				{
					file = current;
					break;
				}
			}
			// When nothing matches, file is null and that null is cached, so a repeated request
			// skips the scan.
			resolvedFiles.Add(key, file);
			return file;
		}
		/// <summary>
		/// Takes ownership of source and disposes it; a null source, such as
		/// GetManifestResourceStream returns for an unknown name, throws at CopyTo.
		/// </summary>
		private byte[] ReadAllBytes(Stream source)
		{
			byte[] buffer;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (Stream stream = source)
				{
					stream.CopyTo(memoryStream);
					memoryStream.Position = 0;
					buffer = memoryStream.ToArray();
				}
			}
			return buffer;
		}
		static dquujw()
		{
			// On any other platform the path stays empty and, like a missing folder, gives no disk
			// fonts.
			string platformPath = string.Empty;
			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				platformPath = dquyji.rdaihe(609341);
			}
			else if(RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
			{
				platformPath = dquyji.rdaihe(609325);
			}
			else if(RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				// Environment variables in this path are expanded before the folder is checked.
				platformPath = Environment.ExpandEnvironmentVariables(dquyji.rdaihe(609352));
			}
			
			// A missing font folder gives no disk fonts, so embedded resources can still be used.
			string[] files = Directory.Exists(platformPath) ? Directory.GetFiles(platformPath, dquyji.rdaihe(609407), SearchOption.AllDirectories) : new string[0];
			string[] array = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(resourceName => resourceName.EndsWith(dquyji.rdaihe(609412))).ToArray();
			yguljw(files, array);
			// Only disk files can become the default, so embedded resources are never used as the
			// last fallback.
			defaultFontFile = psagsf.Keys.OrderBy(fileName => fileName, StringComparer.InvariantCulture).FirstOrDefault();
		}
	}
#pragma warning restore
}
