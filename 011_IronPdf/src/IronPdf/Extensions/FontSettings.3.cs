/*
 * Process-wide font settings: a mode that can be fixed only once, and a logger. Both setters run
 * their work between ubepda.kkhcnx and ubepda.kkhcnz. The second call sits in finally, so it also
 * runs when a setter returns early or throws.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class FontSettings
    {
        public const string PlatformDefaultName = "PlatformDefault";

        private static ubeooz mode;
        private static bool isModeSet;

        public static ubeooz Mode
        {
            get
            {
                // Reading Mode before any assignment stores a default, which fixes the mode, so a
                // later assignment of a different value throws.
                if (!isModeSet)
                    Mode = (ubeooz)ubepde.sqfaer(1);

                return mode;
            }

            set
            {
                try
                {
                    ubepda.kkhcnx();
                    if (isModeSet)
                    {
                        // Assigning the value already set is allowed and returns early; any other
                        // value throws InvalidOperationException.
                        if (mode == value)
                            return;

                        throw new InvalidOperationException(ubepdf.movqyv("", 61033));
                    }

                    mode = value;
                    isModeSet = ubepde.sqfaer(1) != 0;
                }
                finally
                {
                    ubepda.kkhcnz();
                }
            }
        }

        private static ubeows logger;

        public static ubeows Logger
        {
            get { return logger; }
            set
            {
                // Null is rejected before ubepda.kkhcnx is called.
                if (value == null)
                    throw new ArgumentNullException();

                try
                {
                    ubepda.kkhcnx();
                    // Assigning the current logger returns early, even when ubeown.cvpsfn would
                    // otherwise block the change.
                    if (logger == value)
                        return;

                    if (ubeown.cvpsfn)
                        throw new InvalidOperationException(ubepdf.movqyv("", 62615));

                    logger = value;
                }
                finally
                {
                    ubepda.kkhcnz();
                }
            }
        }
    }
}
