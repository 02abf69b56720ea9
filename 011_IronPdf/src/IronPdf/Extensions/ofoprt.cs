/*
 * Wraps a native conversion library reached through ofoptc, whose Wkhtmltopdf_* entry points it
 * exposes as instance methods. The constructor works out a per-version, per-platform,
 * per-architecture library folder under the given root. Load points ofoptc at that folder and, if
 * asked, initializes the library; on a non-Windows failure it can install Linux dependencies and
 * retry once. Every later native call, including Unload and Dispose, runs under a monitor on the
 * interned folder path, so calls are serialized across instances that share a folder. Load must
 * therefore run before any other native wrapper, because libraryLock stays null until then and
 * Monitor.Enter rejects null.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using IronPdf.Assets.Rendering.Universal;

namespace IronPdf.Extensions
{
	internal sealed partial class ofoprt : ofopsn, IDisposable
	{
		/// <summary>
		/// Interned type name: every instance gets the same string object, so Load is serialized
		/// across the whole process, not per instance.
		/// </summary>
		private readonly string loadLock;
		/// <summary>
		/// Interned library folder path, set by Load; instances resolving to the same folder share
		/// this monitor.
		/// </summary>
		private string libraryLock;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isLoaded;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly string rootFolder;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly string libraryFolder;
		/// <summary>
		/// Checked by Load, which calls xnxcvx while this is false.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// Assigned as a side effect of ResolveLibraryFolder during construction.
		/// </summary>
		private string assetsFolder;

		/// <summary>
		/// Set only after a deinit call succeeds, so a throwing deinit leaves it false.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Records the initLibrary flag of the last Load, so Unload calls deinit only if init was
		/// requested.
		/// </summary>
		private bool libraryInitialized;

		public bool IsLoaded
		{
			get { return isLoaded; }
			private set { isLoaded = value; }
		}

		public string xlndvq { get { return rootFolder; } }

		public string xlndvr { get { return libraryFolder; } }

		/// <summary>
		/// The library folder is derived once here; rootFolder and libraryFolder never change
		/// afterwards.
		/// </summary>
		public ofoprt(string ct)
		{
			loadLock = string.Intern(typeof(ofoprt).FullName);
			initialized = false;
			disposed = false;
			IsLoaded = false;
			rootFolder = ct;
			libraryFolder = ResolveLibraryFolder(ct);
		}

		public override string ToString()
		{
			// Formats three label and value pairs: the load state, the root folder and the library
			// folder.
			return string.Format(ofoxdf.ryfcoj(7704), ofoxdf.ryfcoj(7803), IsLoaded, ofoxdf.ryfcoj(7794), xlndvq, ofoxdf.ryfcoj(7747), xlndvr);
		}

		private string ResolveLibraryFolder(string root)
		{
			Version version = GetType().Assembly.GetName().Version;
			Version assetsVersion = IronPdfResources.GetAssetsVersion();
			string assetsName = IronPdfResources.GetAssetsName();

			assetsFolder = Path.Combine(root, ofoxdf.ryfcoj(6586));

			// Architecture follows the running process, so a 32-bit process on a 64-bit OS picks
			// the 32-bit folder.
			string architecture = Environment.Is64BitProcess ? ofoxdf.ryfcoj(6542) : ofoxdf.ryfcoj(6578);
			string platform = ofopsc.tfdceg() ? ofoxdf.ryfcoj(6530) : ofoxdf.ryfcoj(6538);

			string versionFolder = string.Concat(version.ToString(3), ofoxdf.ryfcoj(6557), assetsName, ofoxdf.ryfcoj(6557), assetsVersion.ToString(2));

			return Path.Combine(assetsFolder, versionFolder, platform, architecture);
		}

		/// <summary>
		/// Both locks are taken in a fixed order, the process-wide loadLock and then libraryLock. A
		/// second call after a successful load returns early without touching the library again.
		/// </summary>
		public void Load(bool initLibrary = true)
		{
			string _lock = loadLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				if (initialized == false)
				{
					xnxcvx();
				}
				if (IsLoaded) return;

				// Interning the path makes equal folder strings share one monitor object, which is
				// what the wrappers lock on.
				libraryLock = string.Intern(xlndvr);
				libraryInitialized = initLibrary;
				string _lock2 = libraryLock;
				bool lockTaken2 = false;
				try
				{
					Monitor.Enter(_lock2, ref lockTaken2);
					{
						// Starts at 1 so that, when initLibrary is false and init is skipped, the
						// success check below still passes.
						int initResult = 1;
						try
						{
							ofoptc.SetDeploymentDirectory(libraryLock);
							if (initLibrary)
								initResult = ofoptc.Wkhtmltopdf_init(0);
						}
						catch (Exception ex)
						{
							// On Windows there is no recovery path; the failure is wrapped with
							// the library folder in the message and rethrown.
							if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
							{
								string text = string.Concat(ofoxdf.ryfcoj(6555), libraryLock, ofoxdf.ryfcoj(6643));
								throw new InvalidOperationException(text, ofoprw.gwhkif(ex));
							}

							// When automatic Linux and Docker configuration is off, no install is
							// attempted and the caller gets an explanatory exception.
							if (Installation.LinuxAndDockerDependenciesAutoConfig == false)
							{
								string text3 = ofoxdf.ryfcoj(6323) + System.Environment.NewLine;
								text3 += ofoxdf.ryfcoj(6640) + System.Environment.NewLine;
								text3 += ofoxdf.ryfcoj(6451);
								throw new InvalidOperationException(text3, ofoprw.gwhkif(ex));
							}

							// Installs dependencies, then repeats the same two steps exactly once;
							// a second failure is wrapped and thrown.
							InstallLinuxDependencies();

							try
							{
								ofoptc.SetDeploymentDirectory(libraryLock);
								if (initLibrary)
									initResult = ofoptc.Wkhtmltopdf_init(0);
							}
							catch (Exception ex2)
							{
								string message = ofoxdf.ryfcoj(6323) + System.Environment.NewLine;
								message += ofoxdf.ryfcoj(6640);
								throw new InvalidOperationException(message, ofoprw.gwhkif(ex2));
							}
						}
						// With initLibrary false, IsLoaded becomes true without calling init.
						// Otherwise it reflects the init call above, and only a return of 1 counts
						// as loaded.
						IsLoaded = !initLibrary || initResult == 1;
					}
				}
				finally
				{
					if (lockTaken2) Monitor.Exit(_lock2);
				}
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
		}

		/// <summary>
		/// Writes progress to the console and runs five commands in order with the same executable,
		/// each waited for before the next starts. The first failing command stops the sequence and
		/// is wrapped in a further InvalidOperationException.
		/// </summary>
		private static void InstallLinuxDependencies()
		{
			string text = ofoxdf.ryfcoj(6388);
			Console.WriteLine(text);
			Console.WriteLine(ofoxdf.ryfcoj(6194));

			try
			{
				RunProcess(ofoxdf.ryfcoj(7093), ofoxdf.ryfcoj(7053));
				RunProcess(ofoxdf.ryfcoj(7093), ofoxdf.ryfcoj(6961));
				RunProcess(ofoxdf.ryfcoj(7093), ofoxdf.ryfcoj(7106));
				RunProcess(ofoxdf.ryfcoj(7093), ofoxdf.ryfcoj(7046));
				RunProcess(ofoxdf.ryfcoj(7093), ofoxdf.ryfcoj(6948));
				Console.WriteLine(ofoxdf.ryfcoj(7057));
			}
			catch (Exception ex)
			{
				Console.WriteLine(ofoxdf.ryfcoj(6939));
				throw new InvalidOperationException(ofoxdf.ryfcoj(6988), ex);
			}
		}

		/// <summary>
		/// Starts the process and blocks until it exits. Process.Start can return null when no new
		/// process is started, so the wait is skipped in that case.
		/// </summary>
		private static void RunProcess(string cv, string a)
		{
			try
			{
				using (Process process = Process.Start(cv, a))
				{
					if (process != null)
						process.WaitForExit();
				}
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(string.Concat(ofoxdf.ryfcoj(6840), cv, ofoxdf.ryfcoj(6892), a), ex);
			}
		}

		/// <summary>
		/// Lock-free add and remove: each loop reads amxmll, builds the combined delegate and
		/// publishes it with CompareExchange, retrying if another thread changed the field in
		/// between.
		/// </summary>
		public event EventHandler Unloaded
		{
			add
			{
				EventHandler eventHandler = amxmll;
				while (true)
				{
					EventHandler eventHandler2 = eventHandler;
					EventHandler eventHandler3 = eventHandler2 + value;
					eventHandler = Interlocked.CompareExchange(ref amxmll, eventHandler3, eventHandler2);
					if (eventHandler == eventHandler2) break;
				}
			}
			remove
			{
				EventHandler eventHandler = amxmll;
				while (true)
				{
					EventHandler eventHandler2 = eventHandler;
					EventHandler eventHandler3 = eventHandler2 - value;
					eventHandler = Interlocked.CompareExchange(ref amxmll, eventHandler3, eventHandler2);
					if (eventHandler == eventHandler2) break;
				}
			}
		}

		/// <summary>
		/// Deinit runs under the library lock only if the last Load requested init. The finally
		/// block raises Unloaded and clears IsLoaded even if deinit throws.
		/// </summary>
		public void Unload(bool unloadLibraries = true)
		{
			try
			{
				string l = libraryLock;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(l, ref lockTaken);
					if (libraryInitialized)
						ofoptc.Wkhtmltopdf_deinit();
				}
				finally
				{
					if (lockTaken)
						Monitor.Exit(l);
				}
			}
			finally
			{
				// Copying the field to a local first means a concurrent unsubscribe cannot null it
				// between the check and the invoke.
				var aj = amxmll;
				aj?.Invoke(this, EventArgs.Empty);

				IsLoaded = false;
			}
		}

		/// <summary>
		/// Only a native return of exactly 1 maps to true; every other value gives false.
		/// </summary>
		public bool ExtendedQt()
		{
			string l = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(l, ref lockTaken);
				return ofoptc.Wkhtmltopdf_extended_qt() == 1;
			}
			finally
			{
				if (lockTaken) Monitor.Exit(l);
			}
		}

		/// <summary>
		/// Each wrapper from here on follows the same pattern: take libraryLock, make one native
		/// call, release the lock in finally, then return the result outside the lock.
		/// </summary>
		public string GetLibraryVersion()
		{
			string result;
			string root = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(root, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_version();
			}
			finally
			{
				if (lockTaken) Monitor.Exit(root);
			}
			return result;
		}

		/// <summary>
		/// Handles created here are passed to SetGlobalSetting and CreateConverter and released
		/// with DestroyGlobalSetting.
		/// </summary>
		public IntPtr CreateGlobalSettings()
		{
			IntPtr result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_create_global_settings();
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public int SetGlobalSetting(IntPtr settings, string name, string value)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_set_global_setting(settings, name, value);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public void DestroyGlobalSetting(IntPtr settings)
		{
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				ofoptc.Wkhtmltopdf_destroy_global_settings(settings);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
		}

		/// <summary>
		/// Object settings handles go to SetObjectSetting and AddObject and are released with
		/// DestroyObjectSetting.
		/// </summary>
		public IntPtr CreateObjectSettings()
		{
			IntPtr result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_create_object_settings();
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public int SetObjectSetting(IntPtr settings, string name, string value)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_set_object_setting(settings, name, value);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public void DestroyObjectSetting(IntPtr settings)
		{
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				ofoptc.Wkhtmltopdf_destroy_object_settings(settings);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
		}

		public IntPtr CreateConverter(IntPtr globalSettings)
		{
			IntPtr result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_create_converter(globalSettings);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		/// <summary>
		/// Two overloads pass the input to the native add call either as raw bytes or as a string.
		/// </summary>
		public void AddObject(IntPtr converter, IntPtr objectSettings, byte[] data)
		{
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				ofoptc.Wkhtmltopdf_add_object(converter, objectSettings, data);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
		}

		public void AddObject(IntPtr converter, IntPtr objectSettings, string data)
		{
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				ofoptc.Wkhtmltopdf_add_object(converter, objectSettings, data);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
		}

		public bool DoConversion(IntPtr converter)
		{
			bool result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_convert(converter);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public void DestroyConverter(IntPtr converter)
		{
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				ofoptc.Wkhtmltopdf_destroy_converter(converter);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
		}

		/// <summary>
		/// The native call reports the output length and a pointer to the output. Both the call and
		/// the copy happen under the lock, so the native buffer is read before another call can
		/// run.
		/// </summary>
		public byte[] GetConversionResult(IntPtr converter)
		{
			byte[] array;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				IntPtr zero = default(IntPtr);
				int num = ofoptc.Wkhtmltopdf_get_output(converter, out zero);
				array = new byte[num];
				Marshal.Copy(zero, array, 0, num);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return array;
		}

		public int SetPhaseChangedCallback(IntPtr converter, ofopta callback)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_set_phase_changed_callback(converter, callback);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public int SetProgressChangedCallback(IntPtr converter, ofopta callback)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_set_progress_changed_callback(converter, callback);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public int SetFinishedCallback(IntPtr converter, ofopsy callback)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_set_finished_callback(converter, callback);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public int SetWarningCallback(IntPtr converter, ofopsz callback)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_set_warning_callback(converter, callback);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public int SetErrorCallback(IntPtr converter, ofopsz callback)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_set_error_callback(converter, callback);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public int GetPhaseCount(IntPtr converter)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_phase_count(converter);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public int GetCurrentPhase(IntPtr converter)
		{
			int result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = ofoptc.Wkhtmltopdf_current_phase(converter);
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		/// <summary>
		/// PtrToStringAnsi returns null for a zero pointer, so a missing description comes back as
		/// null.
		/// </summary>
		public string GetPhaseDescription(IntPtr converter, int phase)
		{
			string result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = Marshal.PtrToStringAnsi(ofoptc.Wkhtmltopdf_phase_description(converter, phase));
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		public string GetProgressString(IntPtr converter)
		{
			string result;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				result = Marshal.PtrToStringAnsi(ofoptc.Wkhtmltopdf_progress_string(converter));
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			return result;
		}

		/// <summary>
		/// Decodes bytes up to the first zero byte as UTF-8. For {0x41, 0x42, 0, 0x43} the scan
		/// stops at index 2 and yields "AB". Without a zero byte the whole array is decoded, and an
		/// empty array yields "".
		/// </summary>
		private string ReadNullTerminatedString(byte[] cw)
		{
			string result = "";
			int num = 0;
			int num2 = cw.Length;
			while (num < num2 && cw[num] > (byte)0)
			{
				num++;
			}
			result = Encoding.UTF8.GetString(cw, 0, num);
			return result;
		}

		/// <summary>
		/// Returns early when already disposed, or when Load never ran and libraryLock is still
		/// null. Otherwise it calls deinit under the library lock without checking
		/// libraryInitialized.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposed || libraryLock == null) return;
			string _lock = libraryLock;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				ofoptc.Wkhtmltopdf_deinit();
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
			disposed = true;
		}

		/// <summary>
		/// Runs only if IDisposable.Dispose was never called, because that call suppresses
		/// finalization.
		/// </summary>
		~ofoprt()
		{
			Dispose(false);
		}

		void IDisposable.Dispose()
		{
			Dispose(true);
			// Stops the finalizer from repeating the deinit call that Dispose just made.
			GC.SuppressFinalize(this);
		}
	}
}
