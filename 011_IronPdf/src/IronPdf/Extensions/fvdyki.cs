/*
 * Maps registered names to logger objects and resolves them later by name. pllffz builds a type
 * name from a fixed prefix and args[0], then maps the name to the shared fvdykj instance, reuses a
 * cached logger of that type, or creates one by reflection. pllfgb returns the logger for a name
 * with the current settings applied. pllfgc and pllfgd register two default entries once, under a
 * lock on loggersByName.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps one logger per registered name and reuses a single logger object per type, so several
    /// names can share the same instance, except for types configured per name.
    /// </summary>
    internal sealed class fvdyki
    {
        public const string wdjkfw = "document";

        public const string wdjkfx = "null";

        /// <summary>
        /// Keyed by Type.Name; later registrations of the same type share the cached object.
        /// </summary>
        private static readonly Hashtable loggersByTypeName;

        private static readonly Hashtable loggersByName;

        /// <summary>
        /// Picks which of two fixed entries pllfgb falls back to for an unknown name.
        /// </summary>
        private static readonly bool useFirstFallback;

        private static fvdyki instance;

        /// <summary>
        /// Stored by pllfgf and pushed into a logger on every registration and every lookup.
        /// </summary>
        private static fvdyjt settings;

        private fvdyki()
        {
        }

        public static bool pllffz(string name, params object[] args)
        {
            // A name registered earlier keeps its logger; registering it again has no effect and
            // still returns true.
            if (loggersByName.ContainsKey(name))
            {
                return true;
            }
            string typeName = fvedlo.igfdbp(488563) + (string)args[0];
            // Matching type names get the fvdykj singleton without reflection, and it never enters
            // the type cache.
            if (typeName.IndexOf(fvedlo.igfdbp(488538), StringComparison.OrdinalIgnoreCase) >= 0)
            {
                loggersByName[name] = fvdykj.xcffmp();
                return true;
            }
            Type type = null;
            try
            {
                // A malformed name throws and an unknown one yields null; both return false with
                // nothing registered.
                type = Type.GetType(typeName);
            }
            catch
            {
                return false;
            }
            if (type == null)
            {
                return false;
            }
            fvdykc logger = null;
            // fvdykg and fvdykl get a new instance per name because they are bound to that name
            // below.
            if (loggersByTypeName.ContainsKey(type.Name) && type != typeof(fvdykg) && type != typeof(fvdykl))
            {
                logger = (fvdykc)loggersByTypeName[type.Name];
            }
            else
            {
                try
                {
                    // A missing parameterless constructor, or a type that isn't an fvdykc (failing
                    // the cast), is caught here and returns false.
                    logger = (fvdykc)Activator.CreateInstance(type);
                }
                catch
                {
                    return false;
                }
            }
            logger.lnedug(settings);
            if (type == typeof(fvdykg))
            {
                ((fvdykg)logger).lnedtz(name);
            }
            // args[1] must exist and be a string or null; callers here pass string.Empty.
            if (type == typeof(fvdykl))
            {
                ((fvdykl)logger).blgwto(name);
                ((fvdykl)logger).blgwub((string)args[1]);
            }
            loggersByName[name] = logger;
            loggersByTypeName[type.Name] = logger;
            return true;
        }

        public static bool pllfga(string name, fvdykb entry)
        {
            // False both when no logger resolves and when kknlwx returns false.
            return pllfgb(name)?.kknlwx(entry) == true;
        }

        public static fvdykc pllfgb(string name)
        {
            fvdykc logger;
            if (loggersByName.ContainsKey(name))
            {
                logger = (fvdykc)loggersByName[name];
            }
            else if (useFirstFallback)
            {
                // Unknown names fall back to a fixed entry, so that entry must be registered
                // before any lookup, or the lookup returns null.
                logger = (fvdykc)loggersByName[fvedlo.igfdbp(488495)];
            }
            else
            {
                // The Hashtable indexer yields null for a missing key.
                logger = (fvdykc)loggersByName[fvedlo.igfdbp(488498)];
            }
            if (logger != null)
            {
                logger.lnedug(settings);
            }
            return logger;
        }

        public static fvdyki pllfgc()
        {
            lock (loggersByName)
            {
                // One default entry is registered before the instance exists and one after, both
                // with whatever settings were last stored.
                if (instance == null)
                {
                    pllffz(fvedlo.igfdbp(488505), new object[2] { fvedlo.igfdbp(488448), string.Empty });
                    instance = new fvdyki();
                    pllffz(fvedlo.igfdbp(488473), new object[2] { fvedlo.igfdbp(488476), string.Empty });
                }
                return instance;
            }
        }

        public static fvdyki pllfgd(fvdyjt loggerSettings)
        {
            lock (loggersByName)
            {
                // Unlike pllfgc, this replaces the settings on every call, even after the instance
                // exists.
                pllfgf(loggerSettings);
                if (instance == null)
                {
                    instance = new fvdyki();
                    pllffz(fvedlo.igfdbp(488433), new object[2] { fvedlo.igfdbp(488440), string.Empty });
                    pllffz(fvedlo.igfdbp(488401), new object[2] { fvedlo.igfdbp(488404), string.Empty });
                }
                return instance;
            }
        }

        public static bool pllfge(string name, fvdykb entry)
        {
            return pllfgb(name)?.kknlwz(entry) == true;
        }

        public static void pllfgf(fvdyjt loggerSettings)
        {
            settings = loggerSettings;
        }
    }
}
