/*
 * Keeps one process-wide registry of ctcrms objects in two dictionaries, one keyed by
 * case-insensitive strings and one by ulong, and creates it lazily through the Instance property.
 * Each of the three public mkqoii overloads registers a ctcrms or looks one up. Each of them wraps
 * its dictionary access between ctcrsp.dnqjob and ctcrsp.dnqjod in try/finally, so dnqjod runs
 * even when the body throws. The parameterless mkqoii writes the byName entries, sorted by name,
 * into a string built from ctcrsw text pieces.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class ctcrmt
    {
        /// <summary>
        /// Being volatile, a write made inside Instance is visible to a reader taking the first
        /// null check without calling dnqjob.
        /// </summary>
        private static volatile ctcrmt instance;

        private readonly Dictionary<string, ctcrms> byName;
        private readonly Dictionary<ulong, ctcrms>  byId;

        private ctcrmt()

        {
            // Keys match regardless of case, so two names that differ only in case share one
            // entry.
            byName = new Dictionary<string, ctcrms>(StringComparer.OrdinalIgnoreCase);
            byId = new Dictionary<ulong, ctcrms> ( );
        }

        /// <summary>
        /// Backs the DebuggerDisplay attribute above and reports only the byName count, formatted
        /// with the invariant culture.
        /// </summary>
        private string DebuggerDisplay => string.Format (
                                                 CultureInfo.InvariantCulture, ctcrsw.rxbajm("", 58727),
                                                 byName
                                                    .Count);

        private static ctcrmt Instance
        {
            get
            {
                // The field is tested once before dnqjob and again after it, so the constructor
                // runs only if the field is still null at that point; dnqjod runs from finally
                // even if construction throws.
                if (instance == null)
                {
                    try
                    {
                        ctcrsp.dnqjob ( );

                        if (instance == null)
                        {
                            instance = new ctcrmt ( );
                        }
                    }
                    finally
                    {
                        ctcrsp.dnqjod ( );
                    }
                }

                return instance;
            }
        }

        internal static string mkqoii( )
        {
            var sb = new StringBuilder ( );

            sb.Append (ctcrsw.rxbajm("", 62143));

            // Keys are copied into an array because the dictionary keeps no order of its own to
            // list them by.
            var regs = new string[Instance.byName.Keys.Count];

            Instance.byName.Keys.CopyTo (regs, ctcrst.rxbajm(0));
            // Uses the same comparer as byName, so names that differ only in case sort next to
            // each other.
            Array.Sort (regs, StringComparer.OrdinalIgnoreCase);

            sb.Append (ctcrsw.rxbajm("", 59389));

            // Each name adds five pieces: a ctcrsw fragment, the name, another fragment, that
            // entry's jdlccy and a closing fragment; with no entries, only the opening fragments
            // and the final one are written.
            for (int i = ctcrst.rxbajm(0); i < regs.Length; i += ctcrst.rxbajm(1))
            {
                string name = regs[i];

                sb.Append (ctcrsw.rxbajm("", 63693));
                sb.Append (name);
                sb.Append (ctcrsw.rxbajm("", 60751));
                sb.Append (Instance.byName[name].jdlccz);
                sb.Append (ctcrsw.rxbajm("", 63241));
            }

            sb.Append (ctcrsw.rxbajm("", 63241));

            return sb.ToString ( );
        }

        /// <summary>
        /// Returns font when no entry exists for font.jdlccy, otherwise the entry already held, so
        /// callers must keep the returned reference rather than their own argument.
        /// </summary>
        public static ctcrms mkqoii(ctcrms font)
        {
            try
            {
                ctcrsp.dnqjob ( );

                if (!mkqoii(font.jdlccy, out ctcrms  other))
                {
                    // Dictionary.Add throws if byId already holds the key even though byName
                    // lacked it, and the byName entry added just before then stays in place.
                    Instance.byName.Add (font.jdlccy, font);
                    Instance.byId.Add (font.jdlccy, font);

                    return font;
                }

                // Reached only when an entry was found; a differing jdlccy raises
                // InvalidOperationException instead of replacing that entry.
                if (other.jdlccy != font.jdlccy)
                {
                    throw new InvalidOperationException (ctcrsw.rxbajm("", 59181));
                }

                return other;
            }
            finally
            {
                ctcrsp.dnqjod ( );
            }
        }

        /// <summary>
        /// TryGetValue returns false and sets font to null when the name is absent; case is
        /// ignored.
        /// </summary>
        public static bool mkqoii(string name, out ctcrms font)
        {
            try
            {
                ctcrsp.dnqjob ( );

                return Instance
                   .byName
                   .TryGetValue (
                                 name,
                                 out font);
            }
            finally
            {
                ctcrsp.dnqjod ( );
            }
        }

        /// <summary>
        /// Same pattern as the name lookup, run against byId.
        /// </summary>
        public static bool mkqoii(ulong id, out ctcrms font)
        {
            try
            {
                ctcrsp.dnqjob ( );

                return Instance
                   .byId
                   .TryGetValue (
                                 id,
                                 out font);
            }
            finally
            {
                ctcrsp.dnqjod ( );
            }
        }
    }
}
