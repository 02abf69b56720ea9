/*
 * Loads a native rendering library that is chosen by operating system and exposes its C entry
 * points as static wrapper methods. SetDeploymentDirectory must run first: it builds the
 * per-platform list of library file names and stores the resulting loader in nativeLibrary, and
 * each wrapper dereferences that field. Each wrapper asks the loader for its entry point by name,
 * binding it to one of the private delegate types at the bottom of the class, then calls it at
 * once. Settings handles, converter handles and output pointers pass through unchanged, so callers
 * own their lifetimes and their order of use.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// EditorBrowsableState.Never keeps this class out of editor completion lists; it changes
	/// nothing at run time.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[lvmtzu]
	internal static class lvmqhe
	{
		public const string DLLNAME = "IronPdf_ChromeRenderingEngine";
		/// <summary>
		/// CharSet applies only to string parameters without their own MarshalAs; every string
		/// parameter in the delegates below carries LPUTF8Str, so names, values and object data
		/// reach native code as UTF-8.
		/// </summary>
		private const System.Runtime.InteropServices.CharSet CHARSET = System.Runtime.InteropServices.CharSet.Unicode;

		/// <summary>
		/// Default .libary, .bin, .dll or .so binding to ObviLia.Linux/Windows/OSX
		/// </summary>
		private static NativeLibraryLoader.NativeLibrary nativeLibrary;

		/// <summary>
		/// Replaces nativeLibrary on each call, so wrappers called later use the most recent
		/// directory; before the first call, any wrapper throws NullReferenceException when it
		/// dereferences the still-null field.
		/// </summary>
		public static void SetDeploymentDirectory(string deploymentDirectory)
		{
			// Candidate file names handed to the loader; the OS checks below pick one of three
			// lists.
			string[] dllSearchPattern;

			// macOS is tested before Linux, and anything that is neither falls through to the
			// final list, so Windows and any other OS use the .bin names.
			if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
			{

				dllSearchPattern = new[]
				{
					lvmmon.ObviLiaDylib,
					lvmmon.Libwkhtmltox0Dylib
				};
			}
			else if(   System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
			{
				// Linux is the only branch with three candidates, adding the two chrome render
				// names after the .so name.
				dllSearchPattern = new[]
				{
					lvmmon.Libwkhtmltox0SO,
					lvmmon.Chromerenderengine,
					lvmmon.Chromerender
				};
			}
			else
			{
				// Fallback list for every OS that failed both checks above.
				dllSearchPattern = new[]
				{
					lvmmon.ObviLiaBin,
					lvmmon.Libwkhtmltox0Bin
				};
			}

			// The caller's directory goes in as an extra search path alongside the loader's own
			// locations; isMobile is fixed to false.
			nativeLibrary = NativeLibraryLoader.IronNativeLibraryFactory.CreateCrossPlatformNative(dllSearchPattern, isMobile: false, additionalPaths: new[] { deploymentDirectory });

		}

		#region Imported Wkhtmltox functions
		internal static int Wkhtmltopdf_extended_qt()
		{
			// The entry point is looked up by name on every call; this class keeps no cached
			// delegate, so each wrapper repeats the lookup.
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfExtendedQt>("wkhtmltopdf_extended_qt");
			return pInvokeFunction();
		}

		internal static string Wkhtmltopdf_version()
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfVersion>("wkhtmltopdf_version");
			// The native call returns a pointer to a narrow, zero-terminated string rather than a
			// managed string.
			var intPtr = pInvokeFunction();
			// A null pointer becomes string.Empty, so callers never get null from this method.
			if (intPtr == System.IntPtr.Zero)
				return string.Empty;
			// PtrToStringAnsi reads up to the first zero byte and builds a managed string; the
			// native buffer is not freed here.
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(intPtr);
		}

		/// <summary>
		/// Name and value are sent as UTF-8 through the LPUTF8Str attributes on the delegate; the
		/// int status comes back unchanged.
		/// </summary>
		internal static int Wkhtmltopdf_set_global_setting(System.IntPtr settings, string name, string value)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfSetGlobalSetting>("wkhtmltopdf_set_global_setting");
			return pInvokeFunction(settings, name, value);
		}

		/// <summary>
		/// The caller supplies the buffer and its size in bytes; the native side writes the setting
		/// into value, so valueSize must not exceed the real buffer length.
		/// </summary>
		internal unsafe static int Wkhtmltopdf_get_global_setting(System.IntPtr settings, string name, byte* value, int valueSize)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfGetGlobalSetting>("wkhtmltopdf_get_global_setting");
			return pInvokeFunction(settings, name, value, valueSize);
		}

		internal static int Wkhtmltopdf_destroy_global_settings(System.IntPtr settings)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfDestroyGlobalSetting>("wkhtmltopdf_destroy_global_settings");
			return pInvokeFunction(settings);
		}

		/// <summary>
		/// Returns a raw handle that is later passed to Wkhtmltopdf_set_object_setting and
		/// Wkhtmltopdf_add_object, and finally to Wkhtmltopdf_destroy_object_settings.
		/// </summary>
		internal static System.IntPtr Wkhtmltopdf_create_object_settings()
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfCreateObjectSettings>("wkhtmltopdf_create_object_settings");
			return pInvokeFunction();
		}

		internal static int Wkhtmltopdf_set_object_setting(System.IntPtr settings, string name, string value)
		{

			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfSetObjectSetting>("wkhtmltopdf_set_object_setting");
			return pInvokeFunction(settings, name, value);
		}

		internal static int Wkhtmltopdf_destroy_object_settings(System.IntPtr settings)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfDestroyObjectSettings>("wkhtmltopdf_destroy_object_settings");
			return pInvokeFunction(settings);
		}

		/// <summary>
		/// Takes the global settings handle; the returned converter handle is the first argument of
		/// every converter wrapper below.
		/// </summary>
		internal static System.IntPtr Wkhtmltopdf_create_converter(System.IntPtr globalSettings)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfCreateConverter>("wkhtmltopdf_create_converter");
			return pInvokeFunction(globalSettings);
		}

		/// <summary>
		/// data is marshalled as a UTF-8 string; the native function returns nothing, so this
		/// wrapper cannot report failure.
		/// </summary>
		internal static void Wkhtmltopdf_add_object(System.IntPtr converter,
													System.IntPtr objectSettings,
													string data)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfAddObject>("wkhtmltopdf_add_object");
			pInvokeFunction(converter, objectSettings, data);
			return;
		}

		internal static bool Wkhtmltopdf_convert(System.IntPtr converter)
		{
			// A bool return on a marshalled delegate defaults to a 4-byte Win32 BOOL, where any
			// nonzero value maps to true.
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfConvert>("wkhtmltopdf_convert");
			return pInvokeFunction(converter);
		}

		/// <summary>
		/// The pointer comes back through the out parameter and the int result is returned as is;
		/// reading the buffer is left to the caller.
		/// </summary>
		internal static int Wkhtmltopdf_get_output(System.IntPtr converter, out System.IntPtr data)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfGetOutput>("wkhtmltopdf_get_output");
			return pInvokeFunction(converter, out data);
		}

		/// <summary>
		/// The callback is marshalled as a raw function pointer; the caller must keep the delegate
		/// instance reachable for as long as native code may call it, or the garbage collector can
		/// reclaim it.
		/// </summary>
		internal static int Wkhtmltopdf_set_warning_callback(System.IntPtr converter, lvmqhb callback)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfSetWarningCallback>("wkhtmltopdf_set_warning_callback");
			return pInvokeFunction(converter, callback);
		}

		/// <summary>
		/// Same binding and lifetime rule as the warning callback, using the same lvmqhb delegate
		/// type.
		/// </summary>
		internal static int Wkhtmltopdf_set_error_callback(System.IntPtr converter, lvmqhb callback)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfSetErrorCallback>("wkhtmltopdf_set_error_callback");
			return pInvokeFunction(converter, callback);
		}

		internal static int Wkhtmltopdf_phase_count(System.IntPtr converter)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfPhaseCount>("wkhtmltopdf_phase_count");
			return pInvokeFunction(converter);
		}

		internal static int Wkhtmltopdf_current_phase(System.IntPtr converter)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfCurrentPhase>("wkhtmltopdf_current_phase");
			return pInvokeFunction(converter);
		}

		/// <summary>
		/// Unlike Wkhtmltopdf_version, this returns the raw pointer, so the caller must convert it
		/// to a string.
		/// </summary>
		internal static System.IntPtr Wkhtmltopdf_phase_description(System.IntPtr converter, int phase)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfPhaseDescription>("wkhtmltopdf_phase_description");

			return pInvokeFunction(converter, phase);
		}

		/// <summary>
		/// Returns an unconverted pointer, the same as the phase description.
		/// </summary>
		internal static System.IntPtr Wkhtmltopdf_progress_string(System.IntPtr converter)
		{
			var pInvokeFunction = nativeLibrary.LoadFunction<WkhtmltopdfProgressString>("wkhtmltopdf_progress_string");
			return pInvokeFunction(converter);
		}

		#endregion

		//--> Native Imports: Delegate Functions
		#region EventHandlers

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate void WkhtmltopdfAddObject(System.IntPtr converter, System.IntPtr objectSettings, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string data);

		/// <summary>
		/// Variant that passes data as a byte array rather than a UTF-8 string, so any encoding
		/// must be applied by the caller.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate void WkhtmltopdfAddobject(System.IntPtr converter, System.IntPtr objectSettings, byte[] data);

		/// <summary>
		/// Its bool return is bound to the native result through the default BOOL marshalling noted
		/// at Wkhtmltopdf_convert.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate bool WkhtmltopdfConvert(System.IntPtr converter);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate System.IntPtr WkhtmltopdfCreateConverter(System.IntPtr globalSettings);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate System.IntPtr WkhtmltopdfCreateGlobalSettings();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate System.IntPtr WkhtmltopdfCreateObjectSettings();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfCurrentPhase(System.IntPtr converter);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfDeinit();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate void WkhtmltopdfDestroyConverter(System.IntPtr converter);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfDestroyGlobalSetting(System.IntPtr settings);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfDestroyObjectSettings(System.IntPtr settings);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfExtendedQt();

		/// <summary>
		/// The unsafe modifier is required because the value buffer is a raw byte pointer; only
		/// name is converted to UTF-8.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private unsafe delegate int WkhtmltopdfGetGlobalSetting(System.IntPtr settings, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, byte* value, int valueSize);

		/// <summary>
		/// Same shape as the global getter, but it reads a setting from an object settings handle.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private unsafe delegate int WkhtmltopdfGetObjectSetting(System.IntPtr settings, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, byte* value, int valueSize);

		/// <summary>
		/// The out IntPtr receives the native output address directly; no copy is made during
		/// marshalling.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfGetOutput(System.IntPtr converter, out System.IntPtr data);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfHttpErrorCode(System.IntPtr converter);

		/// <summary>
		/// The single int argument is passed straight to the native function.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfInit(int useGraphics);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfPhaseCount(System.IntPtr converter);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate System.IntPtr WkhtmltopdfPhaseDescription(System.IntPtr converter, int phase);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate System.IntPtr WkhtmltopdfProgressString(System.IntPtr converter);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetErrorCallback(System.IntPtr converter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.FunctionPtr)] lvmqhb callback);

		/// <summary>
		/// Binds a callback of type lvmqha, unlike the warning and error setters, which use lvmqhb.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetFinishedCallback(System.IntPtr converter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.FunctionPtr)] lvmqha callback);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetGlobalSetting(System.IntPtr settings, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetObjectSetting(System.IntPtr settings, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value);

		/// <summary>
		/// Phase and progress callbacks share the lvmqhc delegate type, so one handler shape serves
		/// both.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetPhaseChangedCallback(System.IntPtr converter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.FunctionPtr)] lvmqhc callback);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetProgressChangedCallback(System.IntPtr converter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.FunctionPtr)] lvmqhc callback);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetWarningCallback(System.IntPtr converter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.FunctionPtr)] lvmqhb callback);

		/// <summary>
		/// Declared to return IntPtr rather than string, so the marshaller never takes ownership of
		/// the native string.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
		private delegate System.IntPtr WkhtmltopdfVersion();

		#endregion
	}
}
