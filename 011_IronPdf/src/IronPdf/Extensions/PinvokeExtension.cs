/*
 * Calls functions of a native rendering library through a runtime-loaded library handle rather
 * than through DllImport. Each internal wrapper asks the static nativeLibrary for a function by
 * the name that ofoxdf.ryfcoj returns for a numeric key, binds it to one of the private delegate
 * types declared below, and calls it at once, passing its arguments through. Nothing is cached, so
 * every call repeats the lookup. Object-settings handles come from
 * Wkhtmltopdf_create_object_settings, are read by Wkhtmltopdf_get_object_setting, attached with
 * Wkhtmltopdf_add_object and released with Wkhtmltopdf_destroy_object_settings; converter handles
 * are passed in from outside.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// EditorBrowsableState.Never keeps this class out of IntelliSense listings, though it is still
    /// compiled and callable inside the assembly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class PinvokeExtension
    {
        public const string DLLNAME = "IronPdf_ChromeRenderingEngine";

        /// <summary>
        /// Sets how string parameters without their own MarshalAs are marshaled, as UTF-16;
        /// parameters marked LPUTF8Str override this and go out as UTF-8.
        /// </summary>
        private const CharSet CHARSET = CharSet.Unicode;

        /// <summary>
        /// Shared handle that every wrapper resolves its function from; it must hold a loaded
        /// library before any wrapper runs, otherwise the LoadFunction call fails on a null
        /// reference.
        /// </summary>
        private static NativeLibraryLoader.NativeLibrary nativeLibrary;

        #region PInvoke functions of native dll

        internal static int Wkhtmltopdf_extended_qt()
        {
            // The delegate type fixes the native signature used for the call; if it disagrees with
            // the real export, the stack or return value is corrupted rather than an error being
            // raised.
            var wkhtmltopdf_extended_qtPtr = nativeLibrary.LoadFunction<WkhtmltopdfExtendedQt>(ofoxdf.ryfcoj(22096));

            return wkhtmltopdf_extended_qtPtr();
        }

        internal static string Wkhtmltopdf_version()
        {
            var wkhtmltopdf_versionPtr = nativeLibrary.LoadFunction<WkhtmltopdfVersion>(ofoxdf.ryfcoj(20920));

            var val = wkhtmltopdf_versionPtr();

            // A null pointer from native code becomes an empty string instead of reaching
            // PtrToStringAnsi.
            if (val == IntPtr.Zero)
                return string.Empty;

            // Reads bytes up to the first zero as ANSI; for a native buffer holding "0.12"
            // followed by a zero byte, the result is "0.12". The native side keeps ownership of
            // that memory, and it is not freed here.
            return Marshal.PtrToStringAnsi(val);
        }

        internal static int Wkhtmltopdf_deinit()
        {
            var wkhtmltopdf_deinitPtr = nativeLibrary.LoadFunction<WkhtmltopdfDeinit>(ofoxdf.ryfcoj(20883));

            return wkhtmltopdf_deinitPtr();
        }

        internal static IntPtr Wkhtmltopdf_create_object_settings()
        {
            // Returns the raw native handle; the caller owns it and releases it with
            // Wkhtmltopdf_destroy_object_settings once it is no longer needed.
            var wkhtmltopdf_create_object_settingPtr = nativeLibrary.LoadFunction<WkhtmltopdfCreateObjectSettings>(ofoxdf.ryfcoj(20859));

            return wkhtmltopdf_create_object_settingPtr();
        }

        /// <summary>
        /// The caller supplies the buffer: value must point to at least valueSize writable bytes
        /// that stay fixed for the whole call, for example a stackalloc or fixed array. The name is
        /// sent as UTF-8 by the delegate declaration.
        /// </summary>
        internal static unsafe int Wkhtmltopdf_get_object_setting(IntPtr settings, string name, byte* value, int valueSize)
        {
            var wkhtmltopdf_get_object_settingPtr = nativeLibrary.LoadFunction<WkhtmltopdfGetObjectSetting>(ofoxdf.ryfcoj(20665));

            return wkhtmltopdf_get_object_settingPtr(settings, name, value, valueSize);
        }

        internal static int Wkhtmltopdf_destroy_object_settings(IntPtr settings)
        {
            var wkhtmltopdf_destroy_object_settingPtr = nativeLibrary.LoadFunction<WkhtmltopdfDestroyObjectSettings>(ofoxdf.ryfcoj(20633));

            return wkhtmltopdf_destroy_object_settingPtr(settings);
        }

        /// <summary>
        /// The byte array goes to native code as a pointer to its first element, with no length, so
        /// the native side must find the end itself. This overload resolves a different entry name
        /// and delegate type from the string overload below; the two must stay separate.
        /// </summary>
        internal static void Wkhtmltopdf_add_object(IntPtr converter, IntPtr objectSettings, byte[] data)
        {
            var wkhtmltopdf_add_objectPtr = nativeLibrary.LoadFunction<WkhtmltopdfAddobject>(ofoxdf.ryfcoj(20696));

            wkhtmltopdf_add_objectPtr(converter, objectSettings, data);
        }

        /// <summary>
        /// The string is converted to a UTF-8, zero-terminated copy for the duration of the call
        /// only.
        /// </summary>
        internal static void Wkhtmltopdf_add_object(IntPtr converter, IntPtr objectSettings, string data)
        {
            var wkhtmltopdf_add_objectPtr = nativeLibrary.LoadFunction<WkhtmltopdfAddObject>(ofoxdf.ryfcoj(20513));

            wkhtmltopdf_add_objectPtr(converter, objectSettings, data);
        }

        internal static bool Wkhtmltopdf_convert(IntPtr converter)
        {
            var wkhtmltopdf_convertPtr = nativeLibrary.LoadFunction<WkhtmltopdfConvert>(ofoxdf.ryfcoj(20490));

            // The native int result is marshaled as a Win32 BOOL: zero becomes false and any other
            // value becomes true.
            return wkhtmltopdf_convertPtr(converter);
        }

        /// <summary>
        /// The delegate is handed over as a raw function pointer, and the garbage collector cannot
        /// see that native reference. The caller must keep the callback object reachable for as
        /// long as the converter can still invoke it.
        /// </summary>
        internal static int Wkhtmltopdf_set_progress_changed_callback(IntPtr converter, ofopta callback)
        {
            var wkhtmltopdf_set_progress_changed_callbackPtr = nativeLibrary.LoadFunction<WkhtmltopdfSetProgressChangedCallback>(ofoxdf.ryfcoj(21434));

            return wkhtmltopdf_set_progress_changed_callbackPtr(converter, callback);
        }

        /// <summary>
        /// The same lifetime rule as for the progress callback applies: keep the ofopsy instance
        /// referenced while the converter may still call it.
        /// </summary>
        internal static int Wkhtmltopdf_set_finished_callback(IntPtr converter, ofopsy callback)
        {
            var wkhtmltopdf_set_finished_callbackPtr = nativeLibrary.LoadFunction<WkhtmltopdfSetFinishedCallback>(ofoxdf.ryfcoj(21392));

            return wkhtmltopdf_set_finished_callbackPtr(converter, callback);
        }

        /// <summary>
        /// The ofopsz instance must likewise stay referenced while it remains registered on the
        /// converter.
        /// </summary>
        internal static int Wkhtmltopdf_set_warning_callback(IntPtr converter, ofopsz callback)
        {
            var wkhtmltopdf_set_warning_callbackPtr = nativeLibrary.LoadFunction<WkhtmltopdfSetWarningCallback>(ofoxdf.ryfcoj(21454));

            return wkhtmltopdf_set_warning_callbackPtr(converter, callback);
        }

        /// <summary>
        /// Returns the raw pointer unconverted; turning it into a string and checking it for null
        /// are left to the caller.
        /// </summary>
        internal static IntPtr Wkhtmltopdf_phase_description(IntPtr converter, int phase)
        {
            var wkhtmltopdf_phase_descriptionPtr = nativeLibrary.LoadFunction<WkhtmltopdfPhaseDescription>(ofoxdf.ryfcoj(21372));

            return wkhtmltopdf_phase_descriptionPtr(converter, phase);
        }

        internal static int Wkhtmltopdf_http_error_code(IntPtr converter)
        {
            var wkhtmltopdf_http_error_codePtr = nativeLibrary.LoadFunction<WkhtmltopdfHttpErrorCode>(ofoxdf.ryfcoj(21154));

            return wkhtmltopdf_http_error_codePtr(converter);
        }
        #endregion

        #region Platform specific wrappers

        /// <summary>
        /// Every delegate below shares the StdCall convention and the Unicode default, so new
        /// declarations should follow the same pattern to keep marshaling consistent.
        /// </summary>
        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate IntPtr WkhtmltopdfCreateGlobalSettings();

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate IntPtr WkhtmltopdfCreateConverter(IntPtr globalSettings);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate void WkhtmltopdfDestroyConverter(IntPtr converter);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfDestroyGlobalSetting(IntPtr settings);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        unsafe delegate int WkhtmltopdfGetGlobalSetting(IntPtr settings, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, byte* value, int valueSize);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfGetOutput(IntPtr converter, out IntPtr data);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfInit(int useGraphics);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfPhaseCount(IntPtr converter);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate IntPtr WkhtmltopdfProgressString(IntPtr converter);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfSetErrorCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] ofopsz callback);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfSetGlobalSetting(IntPtr settings, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfSetObjectSetting(IntPtr settings, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfSetPhaseChangedCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] ofopta callback);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfSetProgressChangedCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] ofopta callback);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfSetFinishedCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] ofopsy callback);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfSetWarningCallback(IntPtr converter, [MarshalAs(UnmanagedType.FunctionPtr)] ofopsz callback);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate IntPtr WkhtmltopdfPhaseDescription(IntPtr converter, int phase);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfHttpErrorCode(IntPtr converter);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfCurrentPhase(IntPtr converter);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate IntPtr WkhtmltopdfVersion();

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfDeinit();

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfExtendedQt();

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate IntPtr WkhtmltopdfCreateObjectSettings();

        /// <summary>
        /// This is the only delegate declared private explicitly; the unmarked ones are already
        /// private as nested types, so access is unchanged. The byte* parameter is the reason it
        /// must be declared unsafe.
        /// </summary>
        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        private unsafe delegate int WkhtmltopdfGetObjectSetting(IntPtr settings, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, byte* value, int valueSize);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate int WkhtmltopdfDestroyObjectSettings(IntPtr settings);

        /// <summary>
        /// Differs from WkhtmltopdfAddObject only in letter case and in the type of its data
        /// parameter. Renaming either one to match the other would collide.
        /// </summary>
        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate void WkhtmltopdfAddobject(IntPtr converter, IntPtr objectSettings, byte[] data);

        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate void WkhtmltopdfAddObject(IntPtr converter, IntPtr objectSettings, [MarshalAs(UnmanagedType.LPUTF8Str)]string data);

        /// <summary>
        /// With no MarshalAs on the return value, bool defaults to a 4-byte BOOL; changing the
        /// native return to a 1-byte value would require UnmanagedType.U1 here.
        /// </summary>
        [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = CHARSET)]
        delegate bool WkhtmltopdfConvert(IntPtr converter);

        #endregion
    }
}
