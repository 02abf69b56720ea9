/*
 * Supplies message text: each property passes a fixed key to GetResourceString and returns the
 * result, and the Format overloads fill such a template with arguments. UsingResourceKeys is
 * hard-wired to false, so every Format call goes through String.Format rather than the key-joining
 * branch. Every property passes null as the second argument and uses its own name as the key,
 * except ArgumentOutOfRange_UriSchemeRegistryFull. Nothing is cached, so each property read
 * performs a fresh lookup.
 */
using System;

namespace IronPdf.Extensions
{
    static partial class SR
    {
        private const string resources = "FxResources.System.Xml.ReaderWriter.SR";

        /// <summary>
        /// Returns false on every call, so the branches it guards are not taken as the code stands;
        /// NoInlining keeps it a real call rather than a constant folded into each caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Boolean UsingResourceKeys() { return false; }
        /// <summary>
        /// A null args array returns the template untouched, so brace escapes such as {{ stay
        /// doubled. An empty array, which a call with no extra arguments produces, still goes
        /// through String.Format, which unescapes braces and throws FormatException on any
        /// placeholder such as {0}.
        /// </summary>
        internal static String Format(String resourceFormat, params Object[] args)
        {
            if (args != null)
            {
                // In key mode the arguments are appended directly after the template with no
                // separator between the two, while the fixed-arity overloads below insert ", ".
                if (UsingResourceKeys())
                    return resourceFormat + String.Join(", ", args);

                // Four or more loose arguments resolve to this overload; for example
                // Format("{0}-{1}-{2}-{3}", 1, 2, 3, 4) yields "1-2-3-4", and a placeholder index
                // at or beyond args.Length throws FormatException.
                return String.Format(resourceFormat, args);
            }

            return resourceFormat;
        }

        /// <summary>
        /// String.Format renders a null p1 as an empty string, so "[{0}]" becomes "[]"; a template
        /// that refers to {1} or higher throws FormatException.
        /// </summary>
        internal static String Format(String resourceFormat, Object p1)
        {
            // In key mode the key and argument are joined with ", ", so key K with argument 5
            // gives "K, 5".
            if (UsingResourceKeys())
                return String.Join(", ", resourceFormat, p1);

            return String.Format(resourceFormat, p1);
        }

        /// <summary>
        /// Same contract as the one-argument form with placeholders {0} and {1}; Format("{0}/{1}",
        /// 4, 8) yields "4/8".
        /// </summary>
        internal static String Format(String resourceFormat, Object p1, Object p2)
        {
            if (UsingResourceKeys())
                return String.Join(", ", resourceFormat, p1, p2);

            return String.Format(resourceFormat, p1, p2);
        }

        /// <summary>
        /// Three-argument form; four or more arguments resolve to the params overload instead.
        /// </summary>
        internal static String Format(String resourceFormat, Object p1, Object p2, Object p3)
        {
            if (UsingResourceKeys())
                return String.Join(", ", resourceFormat, p1, p2, p3);

            return String.Format(resourceFormat, p1, p2, p3);
        }

        // Resource methods
        internal static String Arg_ExternalException => SR.GetResourceString("Arg_ExternalException", null);

        /// <summary>
        /// Reads the resource afresh on every access. The key is a string literal, so renaming the
        /// property leaves the lookup unchanged, and a mistyped key still compiles and only shows
        /// up when GetResourceString runs.
        /// </summary>
        internal static String Arg_HexStringParsingError => SR.GetResourceString("Arg_HexStringParsingError", null);

        /// <summary>
        /// The encoding-related keys that follow are independent lookups, and their order in the
        /// class has no effect on which string each returns.
        /// </summary>
        internal static String Argument_EncodingConversionOverflowBytes => SR.GetResourceString("Argument_EncodingConversionOverflowBytes", null);

        internal static String Argument_EncodingConversionOverflowChars => SR.GetResourceString("Argument_EncodingConversionOverflowChars", null);

        internal static String Argument_EncodingNotSupported => SR.GetResourceString("Argument_EncodingNotSupported", null);

        internal static String Argument_EncodingNotSupported_Codepage => SR.GetResourceString("Argument_EncodingNotSupported_Codepage", null);

        internal static String Argument_EncodingNotSupported_CodepageWindows9X => SR.GetResourceString("Argument_EncodingNotSupported_CodepageWindows9X", null);

        /// <summary>
        /// Callers that need this text at several points can hold it in a local, because the
        /// property itself keeps nothing between reads.
        /// </summary>
        internal static String Argument_InvalidFileModeAndFileAccessCombo => SR.GetResourceString("Argument_InvalidFileModeAndFileAccessCombo", null);

        internal static String Argument_InvalidValue => SR.GetResourceString("Argument_InvalidValue", null);

        internal static String Argument_InvalidSeekOrigin => SR.GetResourceString("Argument_InvalidSeekOrigin", null);

        /// <summary>
        /// Each ArgumentOutOfRange property returns the stored text as is; any placeholders in it
        /// are filled only when a caller passes it to one of the Format overloads.
        /// </summary>
        internal static String ArgumentOutOfRange_Enum => SR.GetResourceString("ArgumentOutOfRange_Enum", null);

        internal static String ArgumentOutOfRange_Enum_OneParam => SR.GetResourceString("ArgumentOutOfRange_Enum_OneParam", null);

        internal static String ArgumentOutOfRange_NeedNonNegNum => SR.GetResourceString("ArgumentOutOfRange_NeedNonNegNum", null);

        internal static String ArgumentOutOfRange_NeedPosNum => SR.GetResourceString("ArgumentOutOfRange_NeedPosNum", null);

        internal static String ArgumentOutOfRange_Year => SR.GetResourceString("ArgumentOutOfRange_Year", null);

        internal static String ArgumentOutOfRange_Count => SR.GetResourceString("ArgumentOutOfRange_Count", null);

        internal static String ArgumentOutOfRange_Day => SR.GetResourceString("ArgumentOutOfRange_Day", null);

        /// <summary>
        /// Unlike its neighbours, this key leaves out the ArgumentOutOfRange_ prefix of the
        /// property name, so searching for the property name will not find the key text.
        /// </summary>
        internal static String ArgumentOutOfRange_UriSchemeRegistryFull => SR.GetResourceString("UriSchemeRegistryFull", null);

        internal static String Btoi_Overflow => SR.GetResourceString("Btoi_Overflow", null);

        /// <summary>
        /// GetResourceString receives the same null second argument from every property, so any
        /// change in how it treats that argument alters all of these messages together.
        /// </summary>
        internal static String Exception_EndOfStream => SR.GetResourceString("Exception_EndOfStream", null);

        internal static String Exception_SeekBeforeBegin => SR.GetResourceString("Exception_SeekBeforeBegin", null);

        internal static String InvalidOperation_CannotLoadProfileWithoutConsole => SR.GetResourceString("InvalidOperation_CannotLoadProfileWithoutConsole", null);

        /// <summary>
        /// New messages are added the same way: one expression-bodied property with a literal key
        /// that must match an entry GetResourceString can find.
        /// </summary>
        internal static String IO_DriveNotFound_Drive => SR.GetResourceString("IO_DriveNotFound_Drive", null);

        internal static String IO_EOF_ReadBeyondEOF => SR.GetResourceString("IO_EOF_ReadBeyondEOF", null);

        internal static String IO_FileExists_Name => SR.GetResourceString("IO_FileExists_Name", null);

        internal static String IO_FileName_Name => SR.GetResourceString("IO_FileName_Name", null);

        internal static String IO_FileNotFound => SR.GetResourceString("IO_FileNotFound", null);

        internal static String IO_FileLoad => SR.GetResourceString("IO_FileLoad", null);

        internal static String IO_FileNotFound_FileName => SR.GetResourceString("IO_FileNotFound_FileName", null);

        internal static String IO_FileStreamHandlePosition => SR.GetResourceString("IO_FileStreamHandlePosition", null);

        internal static String IO_InvalidStringLen_Len => SR.GetResourceString("IO_InvalidStringLen_Len", null);

        internal static String IO_PathNotFound_Path => SR.GetResourceString("IO_PathNotFound_Path", null);

        internal static String IO_PathNotFound_NoPathName => SR.GetResourceString("IO_PathNotFound_NoPathName", null);

        internal static String IO_SeekAppendOverwriteMethod => SR.GetResourceString("IO_SeekAppendOverwriteMethod", null);

        internal static String IO_SeekAppendOverwriteFile => SR.GetResourceString("IO_SeekAppendOverwriteFile", null);

        internal static String PlatformNotSupported_CreationOfSymbolicLinks => SR.GetResourceString("PlatformNotSupported_CreationOfSymbolicLinks", null);

        /// <summary>
        /// These two link-resolution keys carry no category prefix, unlike the IO_ and Argument_
        /// keys around them, so prefix-based searches miss them.
        /// </summary>
        internal static String ResolveLinkTargetLoopOrUnreachable => SR.GetResourceString("ResolveLinkTargetLoopOrUnreachable", null);

        internal static String ResolveLinkUnknownFSType => SR.GetResourceString("ResolveLinkUnknownFSType", null);

        /// <summary>
        /// The two UnauthorizedAccess properties differ only in their key, so choosing the wrong
        /// one changes the text shown without any compile-time error.
        /// </summary>
        internal static String UnauthorizedAccess_IODenied_NoPathName => SR.GetResourceString("UnauthorizedAccess_IODenied_NoPathName", null);

        internal static String UnauthorizedAccess_IODenied_Path => SR.GetResourceString("UnauthorizedAccess_IODenied_Path", null);

        /// <summary>
        /// Numbered keys start at 041, one past the forty named properties above, and run through
        /// 159, giving 119 properties whose keys match their names.
        /// </summary>
        internal static String ResourceString041 => SR.GetResourceString("ResourceString041", null);

        internal static String ResourceString042 => SR.GetResourceString("ResourceString042", null);

        internal static String ResourceString043 => SR.GetResourceString("ResourceString043", null);

        internal static String ResourceString044 => SR.GetResourceString("ResourceString044", null);

        internal static String ResourceString045 => SR.GetResourceString("ResourceString045", null);

        internal static String ResourceString046 => SR.GetResourceString("ResourceString046", null);

        internal static String ResourceString047 => SR.GetResourceString("ResourceString047", null);

        internal static String ResourceString048 => SR.GetResourceString("ResourceString048", null);

        internal static String ResourceString049 => SR.GetResourceString("ResourceString049", null);

        internal static String ResourceString050 => SR.GetResourceString("ResourceString050", null);

        internal static String ResourceString051 => SR.GetResourceString("ResourceString051", null);

        internal static String ResourceString052 => SR.GetResourceString("ResourceString052", null);

        internal static String ResourceString053 => SR.GetResourceString("ResourceString053", null);

        internal static String ResourceString054 => SR.GetResourceString("ResourceString054", null);

        internal static String ResourceString055 => SR.GetResourceString("ResourceString055", null);

        internal static String ResourceString056 => SR.GetResourceString("ResourceString056", null);

        /// <summary>
        /// Numbered keys give no hint of their text, so call sites can tell them apart only by the
        /// three-digit suffix; zero padding keeps text order the same as numeric order up to 999.
        /// </summary>
        internal static String ResourceString057 => SR.GetResourceString("ResourceString057", null);

        internal static String ResourceString058 => SR.GetResourceString("ResourceString058", null);

        internal static String ResourceString059 => SR.GetResourceString("ResourceString059", null);

        internal static String ResourceString060 => SR.GetResourceString("ResourceString060", null);

        internal static String ResourceString061 => SR.GetResourceString("ResourceString061", null);

        internal static String ResourceString062 => SR.GetResourceString("ResourceString062", null);

        internal static String ResourceString063 => SR.GetResourceString("ResourceString063", null);

        internal static String ResourceString064 => SR.GetResourceString("ResourceString064", null);

        internal static String ResourceString065 => SR.GetResourceString("ResourceString065", null);

        internal static String ResourceString066 => SR.GetResourceString("ResourceString066", null);

        internal static String ResourceString067 => SR.GetResourceString("ResourceString067", null);

        internal static String ResourceString068 => SR.GetResourceString("ResourceString068", null);

        internal static String ResourceString069 => SR.GetResourceString("ResourceString069", null);

        internal static String ResourceString070 => SR.GetResourceString("ResourceString070", null);

        internal static String ResourceString071 => SR.GetResourceString("ResourceString071", null);

        internal static String ResourceString072 => SR.GetResourceString("ResourceString072", null);

        internal static String ResourceString073 => SR.GetResourceString("ResourceString073", null);

        internal static String ResourceString074 => SR.GetResourceString("ResourceString074", null);

        internal static String ResourceString075 => SR.GetResourceString("ResourceString075", null);

        internal static String ResourceString076 => SR.GetResourceString("ResourceString076", null);

        internal static String ResourceString077 => SR.GetResourceString("ResourceString077", null);

        internal static String ResourceString078 => SR.GetResourceString("ResourceString078", null);

        internal static String ResourceString079 => SR.GetResourceString("ResourceString079", null);

        internal static String ResourceString080 => SR.GetResourceString("ResourceString080", null);

        internal static String ResourceString081 => SR.GetResourceString("ResourceString081", null);

        internal static String ResourceString082 => SR.GetResourceString("ResourceString082", null);

        internal static String ResourceString083 => SR.GetResourceString("ResourceString083", null);

        internal static String ResourceString084 => SR.GetResourceString("ResourceString084", null);

        internal static String ResourceString085 => SR.GetResourceString("ResourceString085", null);

        internal static String ResourceString086 => SR.GetResourceString("ResourceString086", null);

        internal static String ResourceString087 => SR.GetResourceString("ResourceString087", null);

        internal static String ResourceString088 => SR.GetResourceString("ResourceString088", null);

        internal static String ResourceString089 => SR.GetResourceString("ResourceString089", null);

        internal static String ResourceString090 => SR.GetResourceString("ResourceString090", null);

        internal static String ResourceString091 => SR.GetResourceString("ResourceString091", null);

        internal static String ResourceString092 => SR.GetResourceString("ResourceString092", null);

        internal static String ResourceString093 => SR.GetResourceString("ResourceString093", null);

        internal static String ResourceString094 => SR.GetResourceString("ResourceString094", null);

        internal static String ResourceString095 => SR.GetResourceString("ResourceString095", null);

        internal static String ResourceString096 => SR.GetResourceString("ResourceString096", null);

        /// <summary>
        /// Changing the number in a property name without changing its literal key, or the reverse,
        /// breaks the name-equals-key pattern that all numbered properties share.
        /// </summary>
        internal static String ResourceString097 => SR.GetResourceString("ResourceString097", null);

        internal static String ResourceString098 => SR.GetResourceString("ResourceString098", null);

        internal static String ResourceString099 => SR.GetResourceString("ResourceString099", null);

        internal static String ResourceString100 => SR.GetResourceString("ResourceString100", null);

        internal static String ResourceString101 => SR.GetResourceString("ResourceString101", null);

        internal static String ResourceString102 => SR.GetResourceString("ResourceString102", null);

        internal static String ResourceString103 => SR.GetResourceString("ResourceString103", null);

        internal static String ResourceString104 => SR.GetResourceString("ResourceString104", null);

        internal static String ResourceString105 => SR.GetResourceString("ResourceString105", null);

        internal static String ResourceString106 => SR.GetResourceString("ResourceString106", null);

        internal static String ResourceString107 => SR.GetResourceString("ResourceString107", null);

        internal static String ResourceString108 => SR.GetResourceString("ResourceString108", null);

        internal static String ResourceString109 => SR.GetResourceString("ResourceString109", null);

        internal static String ResourceString110 => SR.GetResourceString("ResourceString110", null);

        internal static String ResourceString111 => SR.GetResourceString("ResourceString111", null);

        internal static String ResourceString112 => SR.GetResourceString("ResourceString112", null);

        internal static String ResourceString113 => SR.GetResourceString("ResourceString113", null);

        internal static String ResourceString114 => SR.GetResourceString("ResourceString114", null);

        internal static String ResourceString115 => SR.GetResourceString("ResourceString115", null);

        internal static String ResourceString116 => SR.GetResourceString("ResourceString116", null);

        /// <summary>
        /// Being internal and static, these properties can be read from anywhere in the same
        /// assembly without an SR instance.
        /// </summary>
        internal static String ResourceString117 => SR.GetResourceString("ResourceString117", null);

        internal static String ResourceString118 => SR.GetResourceString("ResourceString118", null);

        internal static String ResourceString119 => SR.GetResourceString("ResourceString119", null);

        internal static String ResourceString120 => SR.GetResourceString("ResourceString120", null);

        internal static String ResourceString121 => SR.GetResourceString("ResourceString121", null);

        internal static String ResourceString122 => SR.GetResourceString("ResourceString122", null);

        internal static String ResourceString123 => SR.GetResourceString("ResourceString123", null);

        internal static String ResourceString124 => SR.GetResourceString("ResourceString124", null);

        internal static String ResourceString125 => SR.GetResourceString("ResourceString125", null);

        internal static String ResourceString126 => SR.GetResourceString("ResourceString126", null);

        internal static String ResourceString127 => SR.GetResourceString("ResourceString127", null);

        internal static String ResourceString128 => SR.GetResourceString("ResourceString128", null);

        internal static String ResourceString129 => SR.GetResourceString("ResourceString129", null);

        internal static String ResourceString130 => SR.GetResourceString("ResourceString130", null);

        internal static String ResourceString131 => SR.GetResourceString("ResourceString131", null);

        internal static String ResourceString132 => SR.GetResourceString("ResourceString132", null);

        internal static String ResourceString133 => SR.GetResourceString("ResourceString133", null);

        internal static String ResourceString134 => SR.GetResourceString("ResourceString134", null);

        internal static String ResourceString135 => SR.GetResourceString("ResourceString135", null);

        internal static String ResourceString136 => SR.GetResourceString("ResourceString136", null);

        /// <summary>
        /// The value from GetResourceString is passed through unchecked; if it were null, the
        /// fixed-arity Format overloads would throw ArgumentNullException from String.Format.
        /// </summary>
        internal static String ResourceString137 => SR.GetResourceString("ResourceString137", null);

        internal static String ResourceString138 => SR.GetResourceString("ResourceString138", null);

        internal static String ResourceString139 => SR.GetResourceString("ResourceString139", null);

        internal static String ResourceString140 => SR.GetResourceString("ResourceString140", null);

        internal static String ResourceString141 => SR.GetResourceString("ResourceString141", null);

        internal static String ResourceString142 => SR.GetResourceString("ResourceString142", null);

        internal static String ResourceString143 => SR.GetResourceString("ResourceString143", null);

        internal static String ResourceString144 => SR.GetResourceString("ResourceString144", null);

        internal static String ResourceString145 => SR.GetResourceString("ResourceString145", null);

        internal static String ResourceString146 => SR.GetResourceString("ResourceString146", null);

        internal static String ResourceString147 => SR.GetResourceString("ResourceString147", null);

        internal static String ResourceString148 => SR.GetResourceString("ResourceString148", null);

        internal static String ResourceString149 => SR.GetResourceString("ResourceString149", null);

        internal static String ResourceString150 => SR.GetResourceString("ResourceString150", null);

        internal static String ResourceString151 => SR.GetResourceString("ResourceString151", null);

        internal static String ResourceString152 => SR.GetResourceString("ResourceString152", null);

        internal static String ResourceString153 => SR.GetResourceString("ResourceString153", null);

        internal static String ResourceString154 => SR.GetResourceString("ResourceString154", null);

        internal static String ResourceString155 => SR.GetResourceString("ResourceString155", null);

        internal static String ResourceString156 => SR.GetResourceString("ResourceString156", null);

        /// <summary>
        /// ResourceString159 is the last numbered key, so the next numbered entry would be 160,
        /// which keeps the three-digit width.
        /// </summary>
        internal static String ResourceString157 => SR.GetResourceString("ResourceString157", null);

        internal static String ResourceString158 => SR.GetResourceString("ResourceString158", null);

        internal static String ResourceString159 => SR.GetResourceString("ResourceString159", null);

        /// <summary>
        /// typeof(ResourceAnchor) is resolved without any resource lookup, so unlike the string
        /// properties, reading this never calls GetResourceString.
        /// </summary>
        internal static Type ResourceType => typeof(ResourceAnchor);
    }
}
