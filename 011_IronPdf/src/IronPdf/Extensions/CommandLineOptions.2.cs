/*
 * Reads switches and name/value options from the process command line returned by
 * Environment.GetCommandLineArgs, starting at the index given by ywnjqh.llstbb(1). GetStringOption
 * and GetBoolOption start from the caller's default and let each matching argument overwrite it,
 * so the last match wins. The static constructor seeds SwitchEnabled, then scans for three flag
 * names, and any of them can set it.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CommandLineOptions
    {
        /// <summary>
        /// ReadFlag assigns this field the same value on every match, so a later argument cannot
        /// restore the seeded value.
        /// </summary>
        internal static bool SwitchEnabled;

        static CommandLineOptions()
        {
            SwitchEnabled = ywnjqh.llstbb(0) != 0;
            // Runs after the seed assignment; in the other order, the seed would overwrite
            // whatever the flags set.
            Initialize();
        }

        internal static string GetStringOption(string name, string defaultValue)
        {
            string value = defaultValue;
            string[] arguments = Environment.GetCommandLineArgs();
            // The loop never stops early, so if a name appears twice the later value is returned;
            // with no match the default comes back unchanged.
            for (int index = ywnjqh.llstbb(1); index < arguments.Length; index += ywnjqh.llstbb(1))
            {
                ReadString(arguments[index], name, ref value);
            }
            return value;
        }

        internal static bool GetBoolOption(string name, bool defaultValue)
        {
            bool value = defaultValue;
            string[] arguments = Environment.GetCommandLineArgs();
            for (int index = ywnjqh.llstbb(1); index < arguments.Length; index += ywnjqh.llstbb(1))
            {
                ReadFlag(arguments[index], name, ref value);
            }
            return value;
        }

        private static void ReadFlag(string argument, string name, ref bool value)
        {
            // This guard runs before the character index and Substring below, since Substring
            // throws ArgumentOutOfRangeException when its range runs past the end.
            if (argument.Length < name.Length + ywnjqh.llstbb(1))
                return;
            if (ywnjqh.llstbb(45) != argument[ywnjqh.llstbb(0)] && ywnjqh.llstbb(97) != argument[ywnjqh.llstbb(0)])
                return;
            // Only name.Length characters are compared, lowercased under the invariant culture on
            // both sides, so trailing text after the name still counts as a match.
            if (argument.Substring(ywnjqh.llstbb(1), name.Length).ToLowerInvariant() == name.ToLowerInvariant())
                value = ywnjqh.llstbb(1) != 0;
        }

        private static void ReadInt(string argument, string name, ref int value)
        {
            if (argument.Length < name.Length + ywnjqh.llstbb(7))
                return;
            if (ywnjqh.llstbb(45) != argument[ywnjqh.llstbb(0)] && ywnjqh.llstbb(97) != argument[ywnjqh.llstbb(0)])
                return;
            if (argument.Substring(ywnjqh.llstbb(1), name.Length).ToLowerInvariant() == name.ToLowerInvariant())
            {
                try
                {
                    // Convert.ToInt32 throws on non-numeric or out-of-range text; the empty catch
                    // then leaves value at its prior setting.
                    value = Convert.ToInt32(argument.Substring(name.Length + ywnjqh.llstbb(6), argument.Length - name.Length - ywnjqh.llstbb(6)));
                }
                catch
                {
                }
            }
        }

        private static bool TryGetPlainArgument(string argument, ref string value)
        {
            // An argument starting with either character code tested in ReadFlag is rejected, and
            // value is left untouched; any other argument is copied whole.
            if (ywnjqh.llstbb(45) == argument[ywnjqh.llstbb(0)] || ywnjqh.llstbb(97) == argument[ywnjqh.llstbb(0)])
                return ywnjqh.llstbb(0) != 0;
            value = argument;
            return ywnjqh.llstbb(1) != 0;
        }

        private static void ReadString(string argument, string name, ref string value)
        {
            if (argument.Length < name.Length + ywnjqh.llstbb(7))
                return;
            if (ywnjqh.llstbb(45) != argument[ywnjqh.llstbb(0)] && ywnjqh.llstbb(97) != argument[ywnjqh.llstbb(0)])
                return;
            if (argument.Substring(ywnjqh.llstbb(1), name.Length).ToLowerInvariant() == name.ToLowerInvariant())
                value = argument.Substring(name.Length + ywnjqh.llstbb(6), argument.Length - name.Length - ywnjqh.llstbb(6));
        }

        private static void Initialize()
        {
            string[] arguments = Environment.GetCommandLineArgs();
            for (int index = ywnjqh.llstbb(1); index < arguments.Length; index += ywnjqh.llstbb(1))
            {
                // All three names write into the same field, so any one of them on the command
                // line is enough.
                ReadFlag(arguments[index], ywnjqk.llstbl("", 62968), ref SwitchEnabled);
                ReadFlag(arguments[index], ywnjqk.llstbl("", 58295), ref SwitchEnabled);
                ReadFlag(arguments[index], ywnjqk.llstbl("", 60781), ref SwitchEnabled);
            }
        }
    }
}
