/*
 * Keeps one process-wide cache of font objects keyed by strings that curbop derives from a family
 * and style, a name, or a font descriptor. Each public lookup runs between curbus.pvwtni and
 * curbus.pvwtnk. On a miss it builds a curbou and stores it under that key. A family and style
 * lookup goes through cxofha, so one font object can end up cached under two keys.
 */
using System;
using System.Collections.Generic;
using ceibaf;

namespace IronPdf.Extensions
{
    internal sealed class curboe
    {
        
        
        
        /// <summary>
        /// Created lazily by Instance; volatile makes sure the write is seen before the cached
        /// reference is read without the guard.
        /// </summary>
        private static volatile curboe instance;

        
        private readonly Dictionary<String, curbop> fonts;

        private curboe()
        {
            this.fonts = new Dictionary<String, curbop>();
        }
        private static curbou CreateFont(String key, String name, byte[] data)
        {
            return new curbou(key, name, data);
        }

        
        private static curboe Instance
        {
            get
            {
                // The null check is repeated after pvwtni, so a second caller that waited does not
                // replace an instance that was just created.
                if (curboe.instance == null)
                {
                    try
                    {
                        curbus.pvwtni();
                        
                        if (curboe.instance == null)
                        {
                            curboe.instance = new curboe();
                        }
                    }
                    finally
                    {
                        // Sitting in finally, pvwtnk runs even when construction throws.
                        curbus.pvwtnk();
                    }
                }
                return curboe.instance;
            }
        }

        
        public static curbop cxofgy(String familyName, curbqm style)
        {
            // Only an empty or null family name is rejected here; style is passed through
            // unchecked.
            if (String.IsNullOrEmpty(familyName))
                throw new ArgumentNullException(curcin.empldf("", 60124));
            String text = curbop.evvmql(familyName, style);
            try
            {
                curbus.pvwtni();
                curbop curbop;
                if (!curboe.Instance.fonts.TryGetValue(text, out curbop))
                {
                    // The descriptor is built from the family, a fixed value and the style, and is
                    // cached by cxofha under its own key as well.
                    curbop curbop2 = cxofha(new curbrw(familyName, curcik.emplcy(17), style));
                    curbop = curbop2;
                    
                    // cxofha may already have stored the font under this same key, and Add would
                    // throw on a duplicate.
                    if (!curboe.Instance.fonts.ContainsKey(text))
                    {
                        curboe.Instance.fonts.Add(text, curbop);
                    }
                }
                return curbop;
            }
            finally
            {
                curbus.pvwtnk();
            }
        }

        
        public static curbop cxofgz(String name, byte[] data)
        {
            String text = curbop.evvmqk(name);
            try
            {
                curbus.pvwtni();
                curbop curbop;
                if (!curboe.Instance.fonts.TryGetValue(text, out curbop))
                {
                    // The derived key, not the raw name, becomes the font's key, and the data is
                    // used only when nothing is cached yet.
                    curbop = CreateFont(text, name, data);
                    curboe.Instance.fonts.Add(text, curbop);
                }
                return curbop;
            }
            finally
            {
                curbus.pvwtnk();
            }
        }

        
        public static curbop cxofha(curbrw font)
        {
            if (font == null)
                throw new ArgumentNullException(curcin.empldf("", 63646));
            String text = curbop.evvmqj(font);
            try
            {
                curbus.pvwtni();
                curbop curbop;
                if (!curboe.Instance.fonts.TryGetValue(text, out curbop))
                {
                    // On a hit the cached font is returned and the given descriptor is ignored.
                    curbop = new curbou(text, font);
                    curboe.Instance.fonts.Add(text, curbop);
                }
                return curbop;
            }
            finally
            {
                curbus.pvwtnk();
            }
        }
    }
}
