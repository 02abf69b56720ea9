/*
 * Locates Chromium bundle files in a directory according to the running OS, pulls a path out of a
 * text file by searching for fixed markers, copies an embedded resource to disk, and rewrites a
 * file with byte-level, case-insensitive text replacement. The Linux search reads the static path
 * map and writes its result into ChromeGPUModeSwitch. HookInstallMacChromeBrowserPlugin reads the
 * file named by ChromeEnginePath. The static constructor sets all of these before any method runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class Installation
	{
		/// <summary>
		/// Names the text file that HookInstallMacChromeBrowserPlugin parses; while it is empty or
		/// names no existing file, that method returns an empty string.
		/// </summary>
		private static string ChromeEnginePath = "";

		private static readonly IronPdf.MacOSConsoleCommand MacOSConsoleCommand;

		/// <summary>
		/// Maps a lookup key to the list of file-name fragments that the Linux branch of
		/// InstallMacChromeBrowserPlugin must each find.
		/// </summary>
		private static readonly Dictionary<string, string[]> ChromeBrowserPluginPathMap;

		/// <summary>
		/// Written only by the Linux search, and left empty if no entry in the list names
		/// "Chromium.app".
		/// </summary>
		public static string ChromeGPUModeSwitch;

		/// <summary>
		/// Returns true when a file whose path contains "Chromium.app" is found on Windows or
		/// macOS, or on Linux when every map entry is found.
		/// </summary>
		private static bool InstallMacChromeBrowserPlugin(string iPath)
		{
			// Checked first because Directory.EnumerateFiles throws on a missing directory; only
			// top-level files are searched, not subdirectories.
			if (!Directory.Exists(iPath))
			{
				return false;
			}
			string str = null;
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				str = Directory.EnumerateFiles(iPath).FirstOrDefault<string>((string bundlePath) => bundlePath.Contains("Chromium.app"));
			}
			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				str = Directory.EnumerateFiles(iPath).FirstOrDefault<string>((string bundlePath) => bundlePath.Contains("Chromium.app"));
			}
			// The Linux branch does its own search per map entry.
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
			{
				string[] strArrays = null;
				if (Installation.ChromeBrowserPluginPathMap.TryGetValue(Installation.LinuxPluginPathKey, out strArrays))
				{
					string[] strArrays1 = strArrays;
					for (int i = 0; i < strArrays1.Length; i = i + 1)
					{
						string str1 = strArrays1[i];
						// IndexOf returns -1 when the marker is absent, so the whole entry is
						// used; when it is present, the text starts one character past the
						// marker's start, so "chrome-mac/Chromium.app" becomes "hromium.app".
						string fileName = str1.Substring(str1.IndexOf("Chromium.app", StringComparison.OrdinalIgnoreCase) + 1);
						str = Directory.EnumerateFiles(iPath).FirstOrDefault<string>((string bundlePath) => bundlePath.IndexOf(fileName, StringComparison.OrdinalIgnoreCase) >= 0);
						if (str == null)
						{
							// The first fragment with no matching file ends the search, so
							// ChromeGPUModeSwitch may still hold a value set by an earlier
							// fragment.
							return false;
						}
						if (str1.IndexOf("Chromium.app", StringComparison.OrdinalIgnoreCase) >= 0)
						{
							// Keeps the found path from one character after the last exact-case
							// "Chromium.app"; for example, "/x/Chromium.app" gives "hromium.app",
							// and a path without that exact case is kept whole.
							Installation.ChromeGPUModeSwitch = str.Substring(str.LastIndexOf("Chromium.app", StringComparison.Ordinal) + 1);
						}
					}
					// An empty fragment list also counts as success.
					return true;
				}
				return false;
			}
			// On an OS other than the three tested, str stays null, so the result is false.
			return str != null;
		}

		private static string HookInstallMacChromeBrowserPlugin()
		{
			string chromeEnginePath = "";
			if (File.Exists(Installation.ChromeEnginePath))
			{
				string text = File.ReadAllText(Installation.ChromeEnginePath);
				// Skips past "child_handle=" plus two more characters; the value then runs up to
				// the next single quote, and a missing quote makes Substring throw.
				string strArrays = text.Substring(text.IndexOf("child_handle=", StringComparison.Ordinal) + "child_handle=".Length + 2);
				string str = strArrays.Substring(0, strArrays.IndexOf("'", StringComparison.Ordinal));
				string frameworkPart = text.Substring(text.IndexOf("Chromium Framework.framework/Chromium Framework", StringComparison.Ordinal) + "Chromium Framework.framework/Chromium Framework".Length + 2);
				// Stops one character before the closing quote.
				frameworkPart = frameworkPart.Substring(0, frameworkPart.IndexOf("'", StringComparison.Ordinal) - 1);
				if (frameworkPart.Contains("Chromium Framework.framework/Chromium Framework"))
				{
					// If the marker appears again in the captured text, the text is cut at its
					// first colon; with no colon, Substring throws.
					frameworkPart = frameworkPart.Substring(0, frameworkPart.IndexOf(':'));
				}
				// The result is the child_handle value, then the framework marker, then the
				// captured suffix.
				chromeEnginePath = string.Concat(str, "Chromium Framework.framework/Chromium Framework", frameworkPart);
			}
			return chromeEnginePath;
		}

		private static void CopyLinuxChromeBrowserPlugin(string BinaryResourceName, string f)
		{
			Stream manifestResourceStream = IronPdf.Installation.GetIronPdfAssemblyOrDefault().GetManifestResourceStream(BinaryResourceName);
			try
			{
				string directoryName = Path.GetDirectoryName(f);
				if (!Directory.Exists(directoryName))
				{
					Directory.CreateDirectory(directoryName);
				}
				// FileMode.Create overwrites any existing file at f.
				FileStream fileStream = new FileStream(f, FileMode.Create, FileAccess.Write);
				try
				{
					manifestResourceStream.CopyTo(fileStream);
				}
				finally
				{
					if (fileStream != null)
					{
						((IDisposable)fileStream).Dispose();
					}
				}
			}
			finally
			{
				if (manifestResourceStream != null)
				{
					((IDisposable)manifestResourceStream).Dispose();
				}
			}
		}

		private static void BinaryFindAndReplace(string inPath, string OutPath, string orig, string replacement)
		{
			// Matching compares each byte against both the upper-case and lower-case forms of
			// orig, so "ab" also matches "aB"; an empty orig throws at bytes[0].
			byte[] bytes = Encoding.ASCII.GetBytes(orig.ToUpper());
			byte[] numArray = Encoding.ASCII.GetBytes(orig.ToLower());
			byte num = bytes[0];
			byte num1 = numArray[0];
			byte[] numArray1 = Encoding.ASCII.GetBytes(replacement);
			int length = bytes.Length;
			byte[] numArray2 = new byte[(int)bytes.Length];
			FileStream fileStream = File.OpenRead(inPath);
			try
			{
				long length1 = fileStream.Length;
				BinaryReader binaryReader = new BinaryReader(fileStream);
				try
				{
					// The output is created or truncated, so no old content of OutPath remains.
					FileStream fileStream1 = new FileStream(OutPath, FileMode.Create, FileAccess.Write);
					try
					{
						BinaryWriter binaryWriter = new BinaryWriter(fileStream1);
						try
						{
							int num2 = 0;
							while ((long)num2 < length1)
							{
								byte num3 = binaryReader.ReadByte();
								byte num4 = num3;
								// A first-byte hit starts a trial match whose read bytes are
								// buffered in numArray2, so they can be written back unchanged if
								// the match fails.
								if (num3 == num || num4 == num1)
								{
									numArray2[0] = num4;
									int i;
									for (i = 1; i < length && (long)(num2 + i) < length1; i++)
									{
										// The loop stops at the end of the input during a partial
										// match.
										numArray2[i] = num4 = binaryReader.ReadByte();
										if (num4 != bytes[i] && num4 != numArray[i])
										{
											break;
										}
									}
									if (i != length)
									{
										// After a mismatch, i + 1 bytes were read, including the
										// breaking byte; at end of input only i were. That byte is
										// written as-is and is not retested as a new match start.
										binaryWriter.Write(numArray2, 0, (long)(num2 + i) < length1 ? i + 1 : i);
										num2 = num2 + i;
									}
									else
									{
										binaryWriter.Write(numArray1);
										// Together with the increment below, this advances by the
										// match length; for orig "ab" and input "xABy", num2 goes
										// from 1 to 3 and "y" is copied next.
										num2 = num2 + i - 1;
									}
								}
								else
								{
									binaryWriter.Write(num4);
								}
								num2++;
							}
						}
						finally
						{
							if (binaryWriter != null)
							{
								((IDisposable)binaryWriter).Dispose();
							}
						}
					}
					finally
					{
						if (fileStream1 != null)
						{
							((IDisposable)fileStream1).Dispose();
						}
					}
				}
				finally
				{
					if (binaryReader != null)
					{
						((IDisposable)binaryReader).Dispose();
					}
				}
			}
			finally
			{
				if (fileStream != null)
				{
					((IDisposable)fileStream).Dispose();
				}
			}
		}

		static Installation()
		{
			Installation.ChromeEnginePath = "";
			MacOSConsoleCommand macOSConsoleCommand = new MacOSConsoleCommand()
			{
				PrintToConsole = true,
				ReadOutputInReadTime = true
			};
			Installation.MacOSConsoleCommand = macOSConsoleCommand;
			// Keys compare case-insensitively, so a lookup key matches in any case.
			Installation.ChromeBrowserPluginPathMap = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
			{
				{ "libgdiplus.so", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "libwkhtmltox.so", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "libcef.so", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "Chromium.app", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "Contents/MacOS/Chromium", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "chrome-mac/Chromium.app", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "chrome-mac/Chromium.app/Contents/MacOS/Chromium", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "chrome-linux/chrome", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "native_binaries/chrome-linux/chrome", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "native_binaries/libgdiplus.so", new string[] { "DYLD_LIBRARY_PATH", "DYLD_LIBRARY_PATH" } },
				{ "native_binaries/libwkhtmltox.so", new string[] { "DYLD_LIBRARY_PATH=", "DYLD_LIBRARY_PATH" } }
			};
			// Reset so that reads made before any Linux search see an empty string.
			Installation.ChromeGPUModeSwitch = "";
		}
	}
}
