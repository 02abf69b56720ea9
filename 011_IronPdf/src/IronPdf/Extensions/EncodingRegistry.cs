/*
 * Holds static tables that map names and aliases to SimpleEncoding instances and to code pages,
 * plus a numeric index of code pages by their gqswmm value. GetEncoding uses a lookup key to
 * return a cached entry. Otherwise it creates the encoding and caches it under that key and its
 * canonical Key, and, for a new encoding, under a code page for its name. RegisterCodePage,
 * GetOrRegister and GetEncoding place their table work between oqlhft.lpmvwi and oqlhft.lpmvwk in
 * try/finally blocks, so the second call runs even when an Add throws. GetDebugInfo renders all
 * three tables as HTML text.
 */
using System;
using System.Collections.Generic;
using System.Text;

#nullable enable

namespace IronPdf.Extensions
{
    internal static class EncodingRegistry
    {
        /// <summary>
        /// Holds each encoding under its alias and under its own Key. Names are compared ignoring
        /// case (see the static constructor).
        /// </summary>
        private static readonly Dictionary<string, SimpleEncoding> simpleEncodings;
        
        /// <summary>
        /// Indexed by a code page's gqswmm value, which GetOrRegister assigns when it is null.
        /// </summary>
        private static readonly Dictionary<UInt64, oqlhjl> doubleByteCodePages;

        /// <summary>
        /// Code pages by name and by alias, compared ignoring case.
        /// </summary>
        private static readonly Dictionary<string, oqlhjl> codePages;

        internal static void RegisterEncoding(string alias, SimpleEncoding encoding)
        {
            // Both names are checked before anything is added, so an alias or Key that is already
            // present throws InvalidOperationException before any entry changes.
            if (simpleEncodings.TryGetValue(alias, out _))
                throw new
                    InvalidOperationException("Alias '" + alias + "' is already registered");

            if (simpleEncodings.TryGetValue(encoding.Key, out _))
                throw new
                    InvalidOperationException("Encoding '" + encoding.Key + "' is already registered");

            // The same instance is stored twice, so lookups by the alias and by the Key both reach
            // it.
            simpleEncodings.Add(alias, encoding);
            simpleEncodings.Add(encoding.Key, encoding);
        }

        internal static string GetDebugInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<section class='debug-section dbg-enc'>");
            sb.Append("<h2>SimpleEncodings</h2>");
            {
                // The keys are copied and sorted ignoring case, so the output order does not
                // depend on the dictionary's internal order.
                string[] keys = new string[simpleEncodings.Keys.Count];
                simpleEncodings.Keys.CopyTo(keys, 0);
                Array.Sort(keys, StringComparer.OrdinalIgnoreCase);
                foreach (string key in keys)
                    sb.Append("<detail><key>" + key + "</key><val>" + simpleEncodings[key].DebuggerDisplay +
                              Environment.NewLine);
            }
            sb.Append(Environment.NewLine);
            sb.Append("<h2>DoubleByteEncodings</h2>");
            {
                ulong[] keys = new ulong[doubleByteCodePages.Keys.Count];
                doubleByteCodePages.Keys.CopyTo(keys, 0);
                // Sorts the ulong keys in ascending numeric order.
                Array.Sort(keys, (left, right) => left == right ? 0 : left > right ? 1 : -1);
                foreach (ulong key in keys)
                    sb.Append(string.Format(
                        "<u>{0}</u><detail><key>{0}</key><val>{1}</val></detail>",
                        key, doubleByteCodePages[key].gqswmm));
            }
            {
                string[] keys = new string[codePages.Keys.Count];
                codePages.Keys.CopyTo(keys, 0);
                Array.Sort(keys, StringComparer.OrdinalIgnoreCase);
                foreach (string key in keys)
                    sb.Append("<detail><key>" + key + "</key><val>" + codePages[key].gqswmm +
                              Environment.NewLine);
            }
            sb.Append("</section>");
            // Text from three other components is appended after the closing section tag.
            sb.Append(oqlhim.bipjcm());
            sb.Append(oqlhgo.nrkwld());
            sb.Append(oqlhgj.ldwjwf());
            return sb.ToString();
        }

        public static void RegisterCodePage(string name, oqlhjl codePage)
        {
            try
            {
                oqlhft.lpmvwi();
                codePages.Add(name, codePage);
            }
            finally
            {
                oqlhft.lpmvwk();
            }
        }

        public static oqlhjl GetOrRegister(oqlhjl codePage)
        {
            try
            {
                oqlhft.lpmvwi();
                // A page already indexed under the same gqswmm is returned and nothing is added,
                // so repeat calls give back the first instance.
                if (doubleByteCodePages.TryGetValue(codePage.gqswmm, out oqlhjl existing))
                    return existing;
                
                // A missing gqswmm is built from the page itself before it becomes the index key.
                if (codePage.gqswmm == null)
                    codePage.gqswmm = new oqlhgn(codePage);
                
                doubleByteCodePages.Add(codePage.gqswmm, codePage);
                codePages.Add(codePage.gqswmn, codePage);
                return codePage;
            }
            finally
            { 
                oqlhft.lpmvwk();
            }
        }

        public static oqlhjl GetOrRegisterWithAlias(string alias, oqlhjl codePage)
        {
            // Works like GetOrRegister but also stores the page under alias. It runs without the
            // lpmvwi/lpmvwk bracket and adds the names before the numeric entry.
            if (doubleByteCodePages.TryGetValue(codePage.gqswmm, out oqlhjl retval))
                return retval;
            
            if (codePage.gqswmm == null)
            {
                oqlhgn nn = new oqlhgn(codePage);
                codePage.gqswmm = nn;
            }
            codePages.Add(alias, codePage);
            codePages.Add(codePage.gqswmn, codePage);
            doubleByteCodePages.Add(codePage.gqswmm, codePage);
            return codePage;
        }

        /// <summary>
        /// Returns null rather than throwing for an unknown name. GetCodePage behaves the same way.
        /// </summary>
        public static oqlhjl? FindCodePage(string name)
        {
            if (codePages.TryGetValue(name, out oqlhjl cp))
                return cp;
            return null;
        }

        public static oqlhjl? GetCodePage(string name)
        {
            if (codePages.TryGetValue(name, out oqlhjl cp))
                return cp;
            return null;
        }

        public static SimpleEncoding? GetEncoding(string name, EncodingLookupOptions options, string? key)
        {
            // When no key is given, one is derived from the name and options by oqlhjo.tcjeqe.
            if (string.IsNullOrEmpty(key))
                key = oqlhjo.tcjeqe(name, options);
            try
            {
                oqlhft.lpmvwi();
                if (simpleEncodings.TryGetValue(key, out SimpleEncoding retval))
                    return retval;
                
                // When oqlhgb.yeufdf is an oqlhgc, that object creates the encoding. Otherwise
                // oqlhgd.xifdrq resolves it, and its result is returned without the caching below.
                if (oqlhgb.yeufdf is oqlhgc bpw)
                {
                    retval = bpw.modymc(name, options.HasPrimaryMode, options.HasSecondaryMode);
                    // A null result or an oqlhge instance is returned without being cached.
                    if (!(retval is null) && !(retval is oqlhge))
                    {
                        string canonical = retval.Key;
                        // If an entry is already stored under the canonical Key, that instance is
                        // reused and only the lookup key is added, so callers share the first
                        // instance.
                        if (simpleEncodings.TryGetValue(canonical, out SimpleEncoding alt))
                        {
                            retval = alt;
                            simpleEncodings.Add(key, retval);
                        }
                        else
                        {
                            simpleEncodings.Add(key, retval);
                            simpleEncodings.Add(canonical, retval);
                            // A code page for the encoding's name is built from bpw.modymb. It is
                            // stored under that name only when its own gqswmn differs from the
                            // name, ignoring case.
                            if (!codePages.TryGetValue(retval.Name, out _))
                            {
                                oqlhjl cp = oqlhjl.xxshhh(bpw.modymb(retval.Name));
                                if (string.Compare(retval.Name, cp.gqswmn,
                                        StringComparison.OrdinalIgnoreCase) != 0)
                                    codePages.Add(retval.Name, cp);
                            }
                        }
                    }
                }
                else
                    retval = oqlhgd.xifdrq(name, options, key);
                
                return retval;
            }
            finally
            { 
                oqlhft.lpmvwk();
            }
        }

        /// <summary>
        /// These Try lookups read the tables without the lpmvwi/lpmvwk bracket.
        /// </summary>
        public static bool TryGetEncoding(string key, out SimpleEncoding encoding) => simpleEncodings.TryGetValue(key, out encoding);

        public static bool TryGetDoubleByteCodePage(UInt64 key, out oqlhjl codePage) => doubleByteCodePages.TryGetValue(key, out codePage);

        public static bool TryGetCodePage(string name, out oqlhjl codePage) => codePages.TryGetValue(name, out codePage);

        public static bool HasCodePages => codePages.Count > 0;

        static EncodingRegistry()
        {
            // The name tables ignore case, so "X" and "x" are the same key. The numeric table uses
            // plain ulong equality.
            simpleEncodings = new Dictionary<string, SimpleEncoding>(StringComparer.OrdinalIgnoreCase);
            doubleByteCodePages = new Dictionary<UInt64, oqlhjl>();
            codePages = new Dictionary<string, oqlhjl>(StringComparer.OrdinalIgnoreCase);
        }
    }
}
