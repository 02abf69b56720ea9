/*
 * Caches font objects under string keys so that requests with the same key share one instance. ywn
 * reuses a request's key or builds one, then creates a jbzabj or jbzabi on a cache miss. The
 * key-and-bytes overload adds jbzabj fonts built from raw data. The parameterless ajvykw calls
 * sywhtf on every cached font, and the string overload only looks up.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class jbzaah : jbzaba
    {
        /// <summary>
        /// The dictionary uses the default case-sensitive ordinal comparer, so keys supplied by
        /// callers must match exactly.
        /// </summary>
        private readonly Dictionary<string, jbzaad> fontCache = new Dictionary<string, jbzaad>();
        public jbzaah(jbyzvj document)
            : base(document)
        {
        }
        internal static string ajvykw(jbzafw request)
        {
            jbzagc style = request.clgigq;
            // Example: with neither flag set and clgigr false, the key is the lowercased name
            // followed by "False". Each set flag inserts its suffix before that part.
            string key = style.ptaeme.mkjdnm.ToLowerInvariant()
                + (style.ptaeme ? jbzaiz.upnwfu("", 61839) : string.Empty)
                + (style.ptaemf ? jbzaiz.upnwfu("", 58641) : string.Empty)
                + request.clgigr.ToString();
            return key;
        }
        public jbzaad ywn(jbzafw request)
        {
            string key = request.clgigt;
            // A key already set on the request is used unchanged. A computed key is stored on the
            // request so later calls skip rebuilding it.
            if (key == null)
            {
                key = ajvykw(request);
                request.clgigt = key;
            }

            jbzaad font;
            if (!fontCache.TryGetValue(key, out font))
            {
                // When the key is computed, clgigr is part of it, so the two font kinds never
                // share an entry for the same style.
                if (request.clgigr)
                {
                    font = new jbzabj(mfogxj, request, request.clgigq);
                }
                else
                {
                    font = new jbzabi(mfogxj, request);
                }
                fontCache[key] = font;
            }
            return font;
        }

        public void ajvykw()
        {
            foreach (jbzaad font in fontCache.Values)
            {
                font.sywhtf();
            }
        }

        public jbzaad ajvykw(string key)
        {
            jbzaad font;
            // The lookup result is ignored, so an unknown key returns the default value instead of
            // throwing.
            fontCache.TryGetValue(key, out font);
            return font;
        }
        public jbzaad ajvykw(string key, byte[] fontData)
        {
            // An existing entry wins: when the key is already cached, fontData is ignored and the
            // first font registered under that key stays.
            if (!fontCache.TryGetValue(key, out jbzaad font))
            {
                font = new jbzabj(mfogxj, key, fontData, jbzaiw.upnwfu(0) != 0);
                fontCache[key] = font;
            }
            return font;
        }
    }
}
