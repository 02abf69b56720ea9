// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    /// Turns platform targets and package error messages into short readable labels; both methods
    /// return an empty string rather than throwing for input they do not recognise.
    /// </summary>
    internal static class BitnessStringUtilities
    {
        /// <summary>
        /// Convert a platform bit type to a string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string AsString(BitType value)
        {
            // Each BitType member maps to a fixed label; plain X86 and X64 carry no platform
            // prefix, while the Arm, OSX, Linux and Linux Musl labels name the platform first.
            switch (value)
            {
                case  BitType.X86:
                    return "32bit";

                case BitType.X64:
                    return "64bit";

                case BitType.Arm32:
                    return "Arm - 32Bit";

                case BitType.Arm64:
                    return "Arm - 64Bit";
                case BitType.OsxX64:
                    return "OSX - 64Bit";
                case BitType.OsxArm64:
                    return "OSX - Arm 64Bit";
                case BitType.LinuxX86:
                    return "Linux - 32Bit";
                case BitType.LinuxX64:
                    return "Linux - 64Bit";
                case BitType.LinuxArm32:
                    return "Linux - Arm 32Bit";
                case BitType.LinuxArm64:
                    return "Linux - Arm 64Bit";
                case BitType.LinuxMuslX64:
                    return "Linux Musl - 64Bit";
                case BitType.LinuxMuslArm64:
                    return "Linux Musl - Arm 64Bit";
                case BitType.OsxX86:
                    return "OSX - 32Bit";
                case BitType.LinuxMuslX86:
                    return "Linux Musl - 32Bit";
                // Any value not listed, including an integer cast to BitType that names no member,
                // yields an empty string, so callers see a blank label instead of an exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps known exception messages to short descriptions and formats them
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string FormatString(string format, params object[] args)
        {
            // result stays null unless format equals one of the two known messages exactly, with
            // case and punctuation compared ordinally.
            string result = null;
            if (format == "The package is not a nuspec file")
            {
                result = "Invalid package";
            }
            else
            {
                if (format == "ERROR: No package compatible with the current operating system and framework.")
                {
                    result = "Unsupported package";
                }
            }
            // Nothing to do here
            if (result == null)
            {
                // Unrecognised messages produce an empty string, and args are not used at all.
                return string.Empty;
            }

            // Perform string formatting fun stuff
            return string.Format(result, args);
        }
    }
}
