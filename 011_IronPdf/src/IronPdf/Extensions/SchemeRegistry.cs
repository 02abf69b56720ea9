/*
 * Keeps three static tables: scheme descriptions, handlers indexed by hash, and handlers indexed
 * by name. Register adds a SchemeInfo up front. ResolveScheme first looks up a key; on a miss it
 * asks a provider for a SchemeInfo, caches it under two keys and creates a handler named after its
 * scheme if none exists. Handler registration fills the hash and name tables.
 * DescribeRegistrations renders every table as an HTML fragment. RegisterHandler and ResolveScheme
 * run their work between rtmaku.murvhl and rtmaku.murvhn, with the second call in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class SchemeRegistry
    {
        /// <summary>
        /// Each SchemeInfo is stored under two keys, the caller's key and its own CacheKey, so it
        /// can be found by either; matching ignores case.
        /// </summary>
        private static readonly Dictionary<string, SchemeInfo> SchemesByKey =
new Dictionary<string, SchemeInfo>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<ulong, rtmaik> HandlersByHash = new Dictionary<ulong, rtmaik>();
        private static readonly Dictionary<string, rtmaik> HandlersByName = new Dictionary<string, rtmaik>(StringComparer.OrdinalIgnoreCase);
        internal static void Register(string key, SchemeInfo scheme)
        {
            SchemeInfo existing;
            // Both keys are checked before anything is added, so a call rejected for a duplicate
            // leaves the table unchanged.
            if (SchemesByKey.TryGetValue(key, out existing))
            {
                throw new InvalidOperationException("Duplicate URI scheme: " + key);
            }
            if (SchemesByKey.TryGetValue(scheme.CacheKey, out existing))
            {
                throw new InvalidOperationException("Duplicate URL scheme: " + scheme.CacheKey);
            }
            SchemesByKey.Add(key, scheme);
            SchemesByKey.Add(scheme.CacheKey, scheme);
        }
        internal static string DescribeRegistrations()
        {
            var report = new StringBuilder();

            string[] names;

            report.Append("<p><b>Static, nonisolated implementations");
            var schemeKeys = SchemesByKey.Keys;
            names = new string[schemeKeys.Count];
            schemeKeys.CopyTo(names, 0);
            // Sorting with the same case-insensitive comparer makes the listing independent of
            // insertion order.
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            string[] sortedNames = names;
            report.Append("<ul>");
            for (int index = 0; index < sortedNames.Length; index++)
            {
                string schemeKey = sortedNames[index];
                report.Append("<li>" + schemeKey + ":" + SchemesByKey[schemeKey].DebuggerDisplay + "</li>");
            }
            report.Append("</li>");
            report.Append("</ul>");
            var hashKeys = HandlersByHash.Keys;
            ulong[] hashes = new ulong[hashKeys.Count];
            hashKeys.CopyTo(hashes, 0);
            // This orders the hashes ascending.
            Array.Sort(hashes, (left, right) =>
                           left == right ? 0 : (left <= right ? -1 : 1));
            foreach (ulong hash in hashes)
            {
                report.Append(string.Format("<li>By URI hash {0}:{1}</li>", hash, HandlersByHash[hash].dhyxkm));
            }
            var handlerKeys = HandlersByName.Keys;
            names = new string[handlerKeys.Count];
            handlerKeys.CopyTo(names, 0);
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            sortedNames = names;
            for (int index = 0; index < sortedNames.Length; index++)
            {
                string handlerName = sortedNames[index];
                report.Append("<li>" + handlerName + ":" + HandlersByName[handlerName].dhyxkm + "</li>");
            }
            report.Append("</p>");
            // The output of three other reporters is appended after the closing paragraph tag.
            report.Append(rtmafw.ybrfow());
            report.Append(rtmahm.dppnxx());
            report.Append(rtmagb.nufvcu());
            return report.ToString();
        }
        /// <summary>
        /// Dictionary.Add throws if the name is already present. The closing call in finally runs
        /// even then.
        /// </summary>
        public static void RegisterHandler(string name, rtmaik handler)
        {
            try
            {
                rtmaku.murvhl();
                HandlersByName.Add(name, handler);
            }
            finally
            {
                rtmaku.murvhn();
            }
        }
        public static rtmaik RegisterHandler(rtmaik handler)
        {
            rtmaik result;
            try
            {
                rtmaku.murvhl();
                // If the handler's hash is already known, the handler registered first is returned
                // and the new one is discarded.
                if (HandlersByHash.TryGetValue(handler.dhyxkm, out result)) { }
                else
                {
                    // A missing hash is created from the handler and stored on it before the
                    // handler is indexed by that hash and by its dhyxkn name.
                    if (handler.dhyxkm == null) { handler.dhyxkm = new rtmaga(handler); }
                    HandlersByHash.Add(handler.dhyxkm, handler);
                    HandlersByName.Add(handler.dhyxkn, handler);
                    result = handler;
                }
            }
            finally
            {
                rtmaku.murvhn();
            }
            return result;
        }
        /// <summary>
        /// Like RegisterHandler, but the handler is also indexed under the extra alias, and this
        /// method does not make the murvhl/murvhn calls.
        /// </summary>
        public static rtmaik RegisterHandlerAlias(string alias, rtmaik handler)
        {
            rtmaik existing;
            if (HandlersByHash.TryGetValue(handler.dhyxkm, out existing))
            {
                return existing;
            }
            rtmaga hash = handler.dhyxkm;
            if (hash == null)
            {
                hash = new rtmaga(handler);
                handler.dhyxkm = hash;
            }
            HandlersByName.Add(alias, handler);
            HandlersByName.Add(handler.dhyxkn, handler);
            HandlersByHash.Add(handler.dhyxkm, handler);
            return handler;
        }
        /// <summary>
        /// For an unknown name this returns null instead of throwing, and so does GetHandler.
        /// </summary>
        public static rtmaik FindHandler(string name)
        {
            rtmaik handler;
            return HandlersByName.TryGetValue(name, out handler) ? handler : null;
        }
        public static rtmaik GetHandler(string name)
        {
            rtmaik handler;
            return HandlersByName.TryGetValue(name, out handler) ? handler : null;
        }
        public static SchemeInfo ResolveScheme(string scheme, SchemeOptions options, string key)
        {
            // When no key is given, one is derived from the scheme and options, so equal requests
            // hit the same cache entry.
            if (string.IsNullOrEmpty(key))
            {
                key = rtmain.rysbcm(scheme, options);
            }
            try
            {
                rtmaku.murvhl();
                SchemeInfo result;
                // A cache hit returns at once, without consulting the provider.
                if (SchemesByKey.TryGetValue(key, out result))
                {
                    return result;
                }
                var provider = rtmafp.qujxjr;
                if (provider != null)
                {
                    result = provider.dmcttp(scheme, options.HasFirstOption, options.HasSecondOption);
                    // A null result or a result of type rtmafs is returned as is, without caching
                    // or handler creation.
                    if (result != null && !(result is rtmafs))
                    {
                        // The override replaces both options with the OverrideFlags bits and keeps
                        // the scheme and mode. Example: Flags 1 and OverrideFlags 2 ask the
                        // provider for the first option, but the cached SchemeInfo carries only
                        // the second.
                        if (options.UseOverride)
                        {
                            result = new SchemeInfo(result.Scheme, options.OverrideFirstOption, options.OverrideSecondOption, result.Mode);
                        }
                        string cacheKey = result.CacheKey;
                        SchemeInfo cached;
                        // If an equivalent SchemeInfo is already cached under this CacheKey, that
                        // earlier instance is reused and also stored under the new key, so both
                        // keys share one object. Handler creation is skipped on this path.
                        if (SchemesByKey.TryGetValue(cacheKey, out cached))
                        {
                            result = cached;
                            SchemesByKey.Add(key, result);
                            return result;
                        }
                        SchemesByKey.Add(key, result);
                        SchemesByKey.Add(cacheKey, result);

                        rtmaik existingHandler;
                        // A handler is built only when none is indexed under the scheme name.
                        if (HandlersByName.TryGetValue(result.Scheme, out existingHandler)) { }
                        else
                        {
                            rtmaik createdHandler = rtmaik.umvcca(provider.dmctto(result.Scheme));
                            // The created handler is added under the scheme name only when its own
                            // name differs from it, ignoring case.
                            if (string.Compare(result.Scheme, createdHandler.dhyxkn, StringComparison.OrdinalIgnoreCase) != 0)
                            {
                                HandlersByName.Add(result.Scheme, createdHandler);
                            }
                        }
                    }
                }
                else
                {
                    // Without a provider the request is delegated to rtmafr.bdvadg, and nothing is
                    // added to the tables here.
                    result = rtmafr.bdvadg(scheme, options, key);
                }
                return result;
            }
            finally
            {
                rtmaku.murvhn();
            }
        }
        public static bool TryGetScheme(string key, out SchemeInfo scheme)
        {
            return SchemesByKey.TryGetValue(key, out scheme);
        }
        public static bool TryGetHandler(ulong hash, out rtmaik handler)
        {
            return HandlersByHash.TryGetValue(hash, out handler);
        }
        public static bool TryGetHandler(string name, out rtmaik handler)
        {
            return HandlersByName.TryGetValue(name, out handler);
        }

        public static bool HasHandlers
        {
            get
            {
                // This becomes true as soon as any handler is indexed by name, including through
                // an alias.
                return HandlersByName.Count > 0;
            }
        }
    }
}
