/*
 * Exposes functions of a native rendering library to managed code as internal static wrappers,
 * each with a fixed signature. Every wrapper asks the shared nativeLibrary instance for a delegate
 * of its private delegate type, using a fixed export name, and then invokes it straight away.
 * Nothing is cached in this class, so the lookup repeats on every call. Handles flow between the
 * calls: a global-settings handle from Wkhtmltopdf_create_global_settings feeds
 * Wkhtmltopdf_create_converter, and the converter handle then feeds the callback, phase, output
 * and destroy wrappers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using IronPdf.NativeLibraryLoader;
using IronPdf.Extensions;
using System.ComponentModel;

namespace QuaneNex.PdfUtil
{
	/// <summary>
	/// Both attributes keep this internal interop surface out of editor completion lists, so
	/// callers are not offered raw native entry points.
	/// </summary>
	[HideFromIntellisense]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal static class WkhtmltoxBindings
	{
		public const string DLLNAME = "IronPdf_ChromeRenderingEngine";

		/// <summary>
		/// CharSet.Unicode on a delegate makes plain string parameters marshal as UTF-16.
		/// Parameters that carry an explicit LPUTF8Str attribute override this and are sent as
		/// UTF-8.
		/// </summary>
		private const CharSet CHARSET = CharSet.Unicode;

		/// <summary>
		/// Single static instance shared by every wrapper below, created when the class is first
		/// used; all export lookups go through it.
		/// </summary>
		private static NativeLibrary nativeLibrary = new CppLibrary();

		internal static int Wkhtmltopdf_extended_qt()
		{
			WkhtmltopdfExtendedQt funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfExtendedQt>("wXFoof1BA7Pc8nAF2Mh6Q2");
			return funcDelegate();
		}

		/// <summary>
		/// Converts the native result into a managed string. A null pointer becomes string.Empty
		/// rather than null. Otherwise the bytes are read as an ANSI, null-terminated string and
		/// copied into managed memory; the native buffer is not released here.
		/// </summary>
		internal static string Wkhtmltopdf_version()
		{
			WkhtmltopdfVersion funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfVersion>("stP9yA6HyL9MPzViXfjGn1");
			IntPtr funcResult = funcDelegate();
			if (funcResult == IntPtr.Zero)
			{
				return string.Empty;
			}
			return Marshal.PtrToStringAnsi(funcResult);
		}

		/// <summary>
		/// The useGraphics flag is passed through unchanged, and the native int status is returned
		/// to the caller without being interpreted.
		/// </summary>
		internal static int Wkhtmltopdf_init(int useGraphics)
		{
			WkhtmltopdfInit funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfInit>("G7WwmRXD5mxCOvG9keBFq3");
			return funcDelegate(useGraphics);
		}

		internal static IntPtr Wkhtmltopdf_create_global_settings()
		{
			WkhtmltopdfCreateGlobalSettings funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfCreateGlobalSettings>("olI9E1OC6YygL4wTVl9uJ5");
			return funcDelegate();
		}

		/// <summary>
		/// The caller owns the buffer and must keep it pinned or on the stack while the call runs,
		/// with at least valueSize writable bytes behind value. The name is marshalled as UTF-8 per
		/// the delegate declaration.
		/// </summary>
		internal unsafe static int Wkhtmltopdf_get_global_setting(IntPtr settings, string name, byte* value, int valueSize)
		{
			WkhtmltopdfGetGlobalSetting funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfGetGlobalSetting>("EeShzot2frGl5JGfsPM8t4");
			return funcDelegate(settings, name, value, valueSize);
		}

		internal static int Wkhtmltopdf_destroy_global_settings(IntPtr settings)
		{
			WkhtmltopdfDestroyGlobalSetting funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfDestroyGlobalSetting>("x530VBeyVPcQsJSMQvSCP5");
			return funcDelegate(settings);
		}

		/// <summary>
		/// Both name and value go out as UTF-8 strings, converted by the marshaller for this one
		/// call.
		/// </summary>
		internal static int Wkhtmltopdf_set_object_setting(IntPtr settings, string name, string value)
		{
			WkhtmltopdfSetObjectSetting funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfSetObjectSetting>("WTmqr0NxUVedXn3PW7OeJ5");
			return funcDelegate(settings, name, value);
		}

		/// <summary>
		/// Same buffer contract as Wkhtmltopdf_get_global_setting, but it reads from an
		/// object-settings handle instead of a global one.
		/// </summary>
		internal unsafe static int Wkhtmltopdf_get_object_setting(IntPtr settings, string name, byte* value, int valueSize)
		{
			WkhtmltopdfGetObjectSetting funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfGetObjectSetting>("ACrDz4XSsy3s4pta9B8Bi1");
			return funcDelegate(settings, name, value, valueSize);
		}

		internal static int Wkhtmltopdf_destroy_object_settings(IntPtr settings)
		{
			WkhtmltopdfDestroyObjectSettings funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfDestroyObjectSettings>("mHOYt8KwFo2ydoSW2naXq3");
			return funcDelegate(settings);
		}

		/// <summary>
		/// Needs a handle returned by Wkhtmltopdf_create_global_settings; the returned converter
		/// handle is the first argument of the remaining converter wrappers.
		/// </summary>
		internal static IntPtr Wkhtmltopdf_create_converter(IntPtr globalSettings)
		{
			WkhtmltopdfCreateConverter funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfCreateConverter>("AW7HGZezt7YDCcVqQHmn3");
			return funcDelegate(globalSettings);
		}

		/// <summary>
		/// Returns no status. Once this has run, the converter handle is not passed to any further
		/// wrapper by this class, and callers should likewise stop using it.
		/// </summary>
		internal static void Wkhtmltopdf_destroy_converter(IntPtr converter)
		{
			WkhtmltopdfDestroyConverter funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfDestroyConverter>("vBufcxx8EjNxZNzNPttZX4");
			funcDelegate(converter);
		}

		/// <summary>
		/// The native side writes a pointer into data. The wrapper does not copy or free the memory
		/// it points to, so the caller must read it before the converter is destroyed.
		/// </summary>
		internal static int Wkhtmltopdf_get_output(IntPtr converter, out IntPtr data)
		{
			WkhtmltopdfGetOutput funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfGetOutput>("");
			return funcDelegate(converter, out data);
		}

		/// <summary>
		/// Delegates passed as callbacks become unmanaged function pointers. The marshaller does
		/// not keep the delegate alive, so the caller must hold a reference for as long as native
		/// code may invoke it, or a collected delegate may be called.
		/// </summary>
		internal static int Wkhtmltopdf_set_phase_changed_callback(IntPtr converter, VoidCallback callback)
		{
			WkhtmltopdfSetPhaseChangedCallback funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfSetPhaseChangedCallback>("t6K3hq2xedDUS0RRHVeJQ4");
			return funcDelegate(converter, callback);
		}

		/// <summary>
		/// Same lifetime rule as the phase-changed callback applies to this IntCallback.
		/// </summary>
		internal static int Wkhtmltopdf_set_finished_callback(IntPtr converter, IntCallback callback)
		{
			WkhtmltopdfSetFinishedCallback funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfSetFinishedCallback>("XiScwkdOJ9TpesFscZU200");
			return funcDelegate(converter, callback);
		}

		/// <summary>
		/// Same lifetime rule for the StringCallback: keep a managed reference for as long as the
		/// native side may call it.
		/// </summary>
		internal static int Wkhtmltopdf_set_warning_callback(IntPtr converter, StringCallback callback)
		{
			WkhtmltopdfSetWarningCallback funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfSetWarningCallback>("b6PBXSh6PN6KlwTMlTWll2");
			return funcDelegate(converter, callback);
		}

		internal static int Wkhtmltopdf_set_error_callback(IntPtr converter, StringCallback callback)
		{
			WkhtmltopdfSetErrorCallback funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfSetErrorCallback>("");
			return funcDelegate(converter, callback);
		}

		internal static int Wkhtmltopdf_current_phase(IntPtr converter)
		{
			WkhtmltopdfCurrentPhase funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfCurrentPhase>("rPpYEHfPcNNvyCEI9");
			return funcDelegate(converter);
		}

		/// <summary>
		/// Unlike Wkhtmltopdf_version, this returns the raw pointer, so the caller must check it
		/// for null and marshal the text itself.
		/// </summary>
		internal static IntPtr Wkhtmltopdf_phase_description(IntPtr converter, int phase)
		{
			WkhtmltopdfPhaseDescription funcDelegate = nativeLibrary.LoadFunction<WkhtmltopdfPhaseDescription>("D7Ss062PChOR6gaJCNk");
			return funcDelegate(converter, phase);
		}

		/// <summary>
		/// All delegates use Cdecl. A calling convention that does not match the native exports
		/// would unbalance the stack on each call. This variant sends the data as a UTF-8 string,
		/// while the next one passes raw bytes.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate void WkhtmltopdfAddObject(IntPtr converter, IntPtr objectSettings, [MarshalAs(UnmanagedType.LPUTF8Str)] string data);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate void WkhtmltopdfAddobject(IntPtr converter, IntPtr objectSettings, byte[] data);

		/// <summary>
		/// A bool return from a delegate is marshalled by default as a 4-byte Win32 BOOL, where any
		/// non-zero value reads as true.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate bool WkhtmltopdfConvert(IntPtr converter);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate IntPtr WkhtmltopdfCreateConverter(IntPtr globalSettings);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate IntPtr WkhtmltopdfCreateGlobalSettings();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate IntPtr WkhtmltopdfCreateObjectSettings();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfCurrentPhase(IntPtr converter);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfDeinit();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate void WkhtmltopdfDestroyConverter(IntPtr converter);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfDestroyGlobalSetting(IntPtr settings);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfDestroyObjectSettings(IntPtr settings);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfExtendedQt();

		/// <summary>
		/// The byte* parameter makes this delegate unsafe; the marshaller passes the pointer
		/// through as is, without copying or bounds checks.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private unsafe delegate int WkhtmltopdfGetGlobalSetting(IntPtr settings, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, byte* value, int valueSize);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private unsafe delegate int WkhtmltopdfGetObjectSetting(IntPtr settings, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, byte* value, int valueSize);

		/// <summary>
		/// The out IntPtr lets the native function fill in a pointer, which the marshaller copies
		/// back into the caller's variable after the call.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfGetOutput(IntPtr converter, out IntPtr data);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfHttpErrorCode(IntPtr converter);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfInit(int useGraphics);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfPhaseCount(IntPtr converter);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate IntPtr WkhtmltopdfPhaseDescription(IntPtr converter, int phase);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate IntPtr WkhtmltopdfProgressString(IntPtr converter);

		/// <summary>
		/// FunctionPtr marshals the managed delegate as a native function pointer for the duration
		/// of the call only.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetErrorCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] StringCallback callback);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetFinishedCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] IntCallback callback);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetGlobalSetting(IntPtr settings, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetObjectSetting(IntPtr settings, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetPhaseChangedCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] VoidCallback callback);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetProgressChangedCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] VoidCallback callback);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate int WkhtmltopdfSetWarningCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] StringCallback callback);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CHARSET)]
		private delegate IntPtr WkhtmltopdfVersion();
	}
}
