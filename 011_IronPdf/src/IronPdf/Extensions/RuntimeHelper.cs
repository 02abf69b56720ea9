/*
 * Finds and launches an external auto-installer, and loads native libraries by platform-specific
 * file name. OperatingSystemName and the IsNetFramework and IsMono flags decide how
 * CreateInstallerProcess builds the command line. StartInstallerProcess creates and starts the
 * process under one shared lock, then begins asynchronous reading of its redirected streams, which
 * pass through LogData into the log. LoadNativeLibrary joins a directory with the suffixed name
 * from GetNativeLibraryFileName, checks that the file exists, and throws if loading yields a zero
 * handle.
 */
using IronPdf.Logging;
using NativeLibraryLoader;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using RuntimeInformation = NativeLibraryLoader.RuntimeInformation;
using OSPlatform = NativeLibraryLoader.OSPlatform;

namespace IronPdf.Extensions
{
	internal static class RuntimeHelper
	{
		private const string LinuxName = "linux";

		private const string OsxName = "osx";

		private const string WindowsName = "windows";

		/// <summary>
		/// Shared by every StartInstallerProcess call, so only one installer process is created and
		/// started at a time.
		/// </summary>
		private static object syncRoot;

		private static readonly bool isMono;

		private static readonly bool isNetFramework;

		public static bool IsAutoInstallerAvailable()
		{
			try
			{
				// A type name without an assembly qualifier is resolved only in the calling
				// assembly and the core library, so this is true only if the type is found there.
				// Any exception is logged in red and counts as unavailable.
				return Type.GetType("IronOcr.AutoInstaller") != null;
			}
			catch (Exception exception)
			{
				LogEvent.ShowInException(exception, ConsoleColor.Red);
				return false;
			}
		}

		static RuntimeHelper()
		{
			// The lock object is created here, before any call can lock on it. isNetFramework is
			// set true, which enables the .exe path in FindInstallerPath and the direct launch on
			// Windows.
			syncRoot = new object();
			isNetFramework = true;
		}

		public static bool IsMono
		{
			get
			{
				return isMono;
			}
		}

		public static bool IsNetFramework
		{
			get
			{
				return isNetFramework;
			}
		}

		public static string OperatingSystemName
		{
			get
			{
				// OSX is tested before Windows, and every other platform falls through to "linux".
				if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
				{
					return "osx";
				}
				if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
				{
					return "windows";
				}
				return "linux";
			}
		}

		internal static string FindInstallerPath()
		{
			// Both candidates come from replacing every "IronPdf.dll" in this assembly's own
			// location, e.g. C:\app\IronPdf.dll becomes C:\app\IronOcr.AutoInstaller.exe.
			string location = typeof(RuntimeHelper).Assembly.Location;
			string text = location.Replace("IronPdf.dll", "IronOcr.AutoInstaller.exe");
			string text2 = location.Replace("IronPdf.dll", "IronOcr.AutoInstaller.dll");
			// The .exe is preferred only when IsNetFramework holds, otherwise the .dll is tried,
			// and null means neither exists.
			if (IsNetFramework && File.Exists(text))
			{
				return text;
			}
			if (File.Exists(text2))
			{
				return text2;
			}
			return null;
		}

		/// <summary>
		/// Builds the process but does not start it, and returns null when no installer path is
		/// found.
		/// </summary>
		private static Process CreateInstallerProcess(string argument)
		{
			Process process = new Process();
			string text = FindInstallerPath();
			// Turning off shell execute is needed for redirecting standard error and output, which
			// StartInstallerProcess then reads asynchronously.
			ProcessStartInfo processStartInfo = new ProcessStartInfo
			{
				WindowStyle = ProcessWindowStyle.Hidden,
				CreateNoWindow = true,
				UseShellExecute = false,
				RedirectStandardError = true,
				RedirectStandardOutput = true
			};
			process.EnableRaisingEvents = true;
			if (string.IsNullOrEmpty(text))
			{
				LogEvent.Log("Could not find IronOcr.AutoInstaller", ConsoleColor.Gray);
				return null;
			}
			// Embedded double quotes are backslash-escaped so the argument stays one quoted token,
			// e.g. a"b becomes "a\"b".
			argument = (argument ?? "").Replace("\"", "\\\"");
			string text2 = OperatingSystemName;
			// If both flags are set on Windows, the mono branch runs second and overwrites
			// FileName and Arguments.
			if (text2 == "windows")
			{
				if (IsNetFramework)
				{
					processStartInfo.FileName = text;
					processStartInfo.Arguments = "\"" + argument + "\"";
				}
				if (IsMono)
				{
					processStartInfo.FileName = "mono";
					ProcessStartInfo processStartInfo2 = processStartInfo;
					Object[] array = new Object[5]
					{
						"\"",
						text,
						"\" \"",
						argument,
						"\""
					};
					processStartInfo2.Arguments = string.Concat(array);
				}
			}
			else if (text2 == "linux" || text2 == "osx")
			{
				// On Linux and macOS, both branches pass the installer path as the first quoted
				// token followed by the escaped argument. Only FileName differs between them.
				if (IsAutoInstallerAvailable())
				{
					processStartInfo.FileName = "IronOcr.AutoInstaller.exe";
					ProcessStartInfo processStartInfo4 = processStartInfo;
					Object[] array3 = new Object[5]
					{
						"\"",
						text,
						"\" \"",
						argument,
						"\""
					};
					processStartInfo4.Arguments = string.Concat(array3);
				}
				else
				{
					processStartInfo.FileName = "mono";
					ProcessStartInfo processStartInfo3 = processStartInfo;
					Object[] array2 = new Object[5]
					{
						"\"",
						text,
						"\" \"",
						argument,
						"\""
					};
					processStartInfo3.Arguments = string.Concat(array2);
				}
			}
			// These handlers fire only after BeginErrorReadLine and BeginOutputReadLine are
			// called.
			process.ErrorDataReceived += (sender, e) => e.LogData(true);
			process.OutputDataReceived += (sender, e) => e.LogData(false);
			process.StartInfo = processStartInfo;
			return process;
		}

		/// <summary>
		/// Returns the started process, or null if creating or starting threw. Exceptions are
		/// logged in red and not rethrown.
		/// </summary>
		public static Process StartInstallerProcess(string argument)
		{
			bool lockTaken = false;
			try
			{
				// The lockTaken pattern makes the finally block release only a lock that was
				// actually acquired.
				Monitor.Enter(syncRoot, ref lockTaken);
				try
				{
					Process process = CreateInstallerProcess(argument);
					bool flag = process.Start();
					// Asynchronous reading may begin only after Start succeeds, and only for
					// streams whose redirection is set in StartInfo.
					if (flag && process.StartInfo.RedirectStandardError)
					{
						process.BeginErrorReadLine();
					}
					if (flag && process.StartInfo.RedirectStandardOutput)
					{
						process.BeginOutputReadLine();
					}
					return process;
				}
				catch (Exception exception)
				{
					LogEvent.ShowInException(exception, ConsoleColor.Red);
				}
				return null;
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(syncRoot);
				}
			}
		}

		public static void LogData(this DataReceivedEventArgs args, bool isError)
		{
			// Null or whitespace-only lines are dropped, including the null that marks the end of
			// a stream.
			if (!string.IsNullOrWhiteSpace(args.Data))
			{
				LogEvent.Log(args.Data, ConsoleColor.Gray);
			}
		}

		public static NativeLibrary LoadNativeLibrary(string libName, string directory)
		{
			// A null, empty or whitespace name throws ArgumentException, and a missing file throws
			// FileNotFoundException.
			if (!string.IsNullOrWhiteSpace(libName))
			{
				// E.g. libName "foo" with directory "/opt/lib" on Linux gives /opt/lib/foo.so.
				string text = Path.Combine(directory, GetNativeLibraryFileName(libName));
				if (!File.Exists(text))
				{
					throw new FileNotFoundException("Unable to locate native library at: " + text + ".");
				}
				NativeLibrary nativeLibrary = new NativeLibrary(text);
				if (nativeLibrary.Handle == IntPtr.Zero)
				{
					// A zero handle becomes an exception whose message shows the last Win32 error
					// in hex.
					int lastWin32Error = Marshal.GetLastWin32Error();
					Exception exceptionForHR = Marshal.GetExceptionForHR(lastWin32Error);
					throw new Exception(string.Format("Unable to load native library {0}, error code: : 0x{1:X}", libName, lastWin32Error), exceptionForHR);
				}
				LogEvent.Log("Successfully loaded native library " + libName + " from " + text, ConsoleColor.Gray);
				return nativeLibrary;
			}
			throw new ArgumentException("Native library name is empty", "libName");
		}

		public static string GetNativeLibraryFileName(string libName)
		{
			// The tests run OSX first, then Windows, and every other platform gets ".so".
			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				return libName + ".dylib";
			}
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				return libName + ".dll";
			}
			return libName + ".so";
		}

		public static string GetLibraryNameForPlatform(string libName)
		{
			// This uses the same order as GetNativeLibraryFileName, but macOS gets the bare name,
			// with null turned into "". E.g. "foo" stays "foo" on macOS and becomes "foo.dll" on
			// Windows.
			if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				return libName ?? "";
			}
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				return libName + ".dll";
			}
			return libName + ".so";
		}
	}
}
