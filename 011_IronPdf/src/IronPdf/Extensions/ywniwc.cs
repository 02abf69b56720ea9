/*
 * Keeps one process-wide cache of fonts keyed by a string that ywniwn derives from a name, from a
 * name with a style, or from an ywnizu source. Every lookup runs between ywnjcq.spafdo and
 * ywnjcq.spafdq, with spafdq in a finally block so it still runs when font creation throws. Each
 * public method returns the cached font for its key, or builds an ywniws, stores it and returns
 * it; cgcnwf hands construction to cgcnwh.
 */
#pragma warning restore CS1591
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ywniwc
    {
        /// <summary>
        /// Created on first access to Instance; volatile so the null check outside spafdo reads the
        /// latest write.
        /// </summary>
        private static volatile ywniwc instance;
        private readonly Dictionary<string, ywniwn> fonts;
        private ywniwc() { fonts = new Dictionary<string, ywniwn>(); }
        private static ywniws CreateFont(string key, string name, byte[] data)
        {
            return new ywniws(key, name, data);
        }
        private static ywniwc Instance
        {
            get
            {
                // The outer check skips spafdo once the cache exists; the second check inside
                // stops two callers that both saw null from each building an instance.
                if (instance == null)
                {
                    try
                    {
                        ywnjcq.spafdo();
                        if (instance == null)
                            instance = new ywniwc();
                    }
                    finally
                    {
                        ywnjcq.spafdq();
                    }
                }
                return instance;
            }
        }
        public static ywniwn cgcnwf(string name, ywniyk style)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException(ywnjqk.llstbl("3a0ab0c9c32301f3a787d3a4622f4", 59491));
            string key = ywniwn.vdnyyi(name, style);
            try
            {
                ywnjcq.spafdo();
                ywniwn font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    // cgcnwh calls spafdo again while this call is still inside it, and stores the
                    // font under its own key from vdnyyg.
                    font = cgcnwh(new ywnizu(name, ywnjqh.llstbe(85), style));
                    // If that inner key equals this one, cgcnwh has already added the entry, and a
                    // second Add would throw.
                    if (!Instance.fonts.ContainsKey(key))
                    {
                        Instance.fonts.Add(key, font);
                    }
                }
                return font;
            }
            finally
            {
                ywnjcq.spafdq();
            }
        }
        public static ywniwn cgcnwg(string name, byte[] data)
        {
            // The key comes from vdnyyh(name) alone, and name is passed on as given, with no empty
            // check here.
            string key = ywniwn.vdnyyh(name);
            try
            {
                ywnjcq.spafdo();
                ywniwn font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    // An entry is stored the first time a key is seen; later calls with the same
                    // key get the cached font, and their data argument is not used.
                    font = CreateFont(key, name, data);
                    Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                ywnjcq.spafdq();
            }
        }
        public static ywniwn cgcnwh(ywnizu source)
        {
            if (source == null) throw new ArgumentNullException(ywnjqk.llstbl("3a0ab0c9c32301f3a787d3a4622f4", 60294));
            string key = ywniwn.vdnyyg(source);
            try
            {
                ywnjcq.spafdo();
                ywniwn font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    font = new ywniws(key, source);
                    Instance.fonts.Add(key, font);
                }
                return font;
            }
            finally
            {
                ywnjcq.spafdq();
            }
        }
    }
} 
