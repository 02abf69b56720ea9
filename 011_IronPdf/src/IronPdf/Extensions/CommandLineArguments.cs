/*
 * Reads switches and positional values from the process command line, calling
 * Environment.GetCommandLineArgs again on every lookup. Switch lookups walk every argument and let
 * each match overwrite the running value, so the last match wins and the caller's default survives
 * when nothing matches. An argument counts as a switch only when its first character equals one of
 * two values from jbzaiw.upnwfu; any other argument is a plain positional value. The static
 * constructor sets GlobalSwitch once, before any other member of the class runs.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CommandLineArguments
    {
        /// <summary>
        /// ReadGlobalSwitches writes this through a ref parameter, so any of three names on the
        /// command line can set it.
        /// </summary>
        internal static bool GlobalSwitch;

        /// <summary>
        /// The reset runs before the scan, so a matching argument decides the final value.
        /// </summary>
        static CommandLineArguments()
        {
            GlobalSwitch = jbzaiw.upnwfu(0) != 0;
            ReadGlobalSwitches();
        }

        /// <summary>
        /// Only plain arguments are counted, and position picks among them in order. If too few
        /// plain arguments exist, the loop ends with value back at defaultValue.
        /// </summary>
        internal static string GetPositionalArgument(int position, string defaultValue)
        {
            string[] args = Environment.GetCommandLineArgs();

            int currentPosition = jbzaiw.upnwfu(0);

            int _index = jbzaiw.upnwfu(1);

            string value = defaultValue;

            while (_index < args.Length)
            {
                if (TryGetPlainValue(args[_index], ref value))
                {
                    if (position == currentPosition)
                    {
                        return value;
                    }
                    // TryGetPlainValue has already overwritten value, so it is restored here so
                    // that a skipped argument is not returned as the result.
                    value = defaultValue;
                    currentPosition += jbzaiw.upnwfu(1);
                }
                _index += jbzaiw.upnwfu(1);
            }
            return value;
        }

        internal static bool GetSwitch(string name, bool defaultValue)
        {
            string[] args = Environment.GetCommandLineArgs();

            int _index = jbzaiw.upnwfu(1);

            bool value = defaultValue;

            while (_index < args.Length)
            {
                ApplySwitch(args[_index], name, ref value);
                _index += jbzaiw.upnwfu(1);
            }
            return value;
        }

        /// <summary>
        /// This is the integer form of the switch lookup. A matching switch whose number fails to
        /// parse leaves the earlier value unchanged.
        /// </summary>
        internal static int GetSwitch(string name, int defaultValue)
        {
            string[] args = Environment.GetCommandLineArgs();

            int _index = jbzaiw.upnwfu(1);

            int value = defaultValue;

            while (_index < args.Length)
            {
                ApplySwitch(args[_index], name, ref value);
                _index += jbzaiw.upnwfu(1);
            }
            return value;
        }

        private static void ApplySwitch(string argument, string name, ref bool value)
        {
            // This length guard makes too-short arguments return early instead of making Substring
            // throw.
            if (argument.Length < name.Length + jbzaiw.upnwfu(1))
            {
                return;
            }

            char first = argument[jbzaiw.upnwfu(0)];
            if (jbzaiw.upnwfu(43) != first && jbzaiw.upnwfu(52) != first)
            {
                return;
            }

            // Only the argument's prefix is compared, ignoring case, so longer arguments that
            // start with the name also match.
            if (argument.Substring(jbzaiw.upnwfu(1), name.Length).ToLowerInvariant() == name.ToLowerInvariant())
            {
                value = jbzaiw.upnwfu(1) != 0;
            }
        }

        private static void ApplySwitch(string argument, string name, ref int value)
        {
            if (argument.Length < name.Length + jbzaiw.upnwfu(6))
            {
                return;
            }

            char first = argument[jbzaiw.upnwfu(0)];
            if (jbzaiw.upnwfu(43) != first && jbzaiw.upnwfu(52) != first)
            {
                return;
            }

            if (argument.Substring(jbzaiw.upnwfu(1), name.Length).ToLowerInvariant() == name.ToLowerInvariant())
            {
                try
                {
                    // The number is read from an offset past the name. Convert.ToInt32 throws
                    // FormatException or OverflowException on bad text, and the catch swallows
                    // both.
                    value = System.Convert.ToInt32(argument.Substring(name.Length + jbzaiw.upnwfu(5), argument.Length - name.Length - jbzaiw.upnwfu(5)));
                }
                catch
                {
                    // value isn't a valid integer
                }
            }
        }

        /// <summary>
        /// Returns whether the argument is plain. A switch argument leaves value untouched.
        /// </summary>
        private static bool TryGetPlainValue(string argument, ref string value)
        {
            char first = argument[jbzaiw.upnwfu(0)];
            if (jbzaiw.upnwfu(43) == first || jbzaiw.upnwfu(52) == first)
            {
                return jbzaiw.upnwfu(0) != 0;
            }

            // single argument, set to value directly
            value = argument;
            return jbzaiw.upnwfu(1) != 0;
        }

        /// <summary>
        /// Copies the rest of the argument after the name into value, using the same length and
        /// prefix checks as the integer form.
        /// </summary>
        private static void ApplySwitch(string argument, string name, ref string value)
        {
            if (argument.Length < name.Length + jbzaiw.upnwfu(6))
            {
                return;
            }

            char first = argument[jbzaiw.upnwfu(0)];
            if (jbzaiw.upnwfu(43) != first && jbzaiw.upnwfu(52) != first)
            {
                return;
            }

            if (argument.Substring(jbzaiw.upnwfu(1), name.Length).ToLowerInvariant() == name.ToLowerInvariant())
            {
                value = argument.Substring(name.Length + jbzaiw.upnwfu(5), argument.Length - name.Length - jbzaiw.upnwfu(5));
            }
        }

        /// <summary>
        /// Every argument is tried against all three names, so a later matching argument overrides
        /// an earlier one.
        /// </summary>
        private static void ReadGlobalSwitches()
        {
            string[] args = Environment.GetCommandLineArgs();

            for (int _index = jbzaiw.upnwfu(1); _index < args.Length; _index += jbzaiw.upnwfu(1))
            {
                ApplySwitch(args[_index], jbzaiz.upnwfu("", 61274), ref GlobalSwitch);
                ApplySwitch(args[_index], jbzaiz.upnwfu("", 60945), ref GlobalSwitch);
                ApplySwitch(args[_index], jbzaiz.upnwfu("", 61495), ref GlobalSwitch);
            }
        }
    }
}
