/*
 * Holds font settings for the whole process: a platform mode that can be fixed only once, and the
 * font resolver in use. Both setters run between xmuzcq.afrbdh and xmuzcq.afrbdj, and afrbdj is in
 * a finally block so it also runs when a setter throws.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class GlobalFontSettings
    {
        public const string DefaultFontName = "PlatformDefault";
        private static xmuyop _platformMode;
        /// <summary>
        /// Tells apart a mode that was never assigned from one that holds the enum's default value.
        /// </summary>
        private static bool _platformModeSet;
        private static xmuywi _fontResolver;
        public static xmuyop PlatformMode {
            get {
                // A read before any assignment stores a default mode through the setter, which
                // marks it as set; after that, assigning any other value throws.
                if (!_platformModeSet) {
                    PlatformMode = (xmuyop)xmuzqi.dmgoao(1);
                }

                return _platformMode;
            }
            set {
                try {
                    xmuzcq.afrbdh();
                    if (!_platformModeSet) {
                        _platformMode = value;
                    } else if (_platformMode != value) {
                        throw new InvalidOperationException(xmuzql.dmgoay("‮", 60672));
                    }

                    _platformModeSet = true;
                } finally {
                    xmuzcq.afrbdj();
                }
            }
        }

        public static xmuywi FontResolver
        {
            get
            {
                return _fontResolver;
            }
            set
            {
                // Null is rejected before afrbdh is called. Assigning the resolver already in
                // place returns early, without checking xmuywd.leixvc.
                if (value == null)
                    throw new ArgumentNullException();                
                try
                {
                    xmuzcq.afrbdh();
                    if (_fontResolver == value)
                    {
                        return;
                    }
                    // Once xmuywd.leixvc is true, a different resolver can no longer be installed.
                    if (xmuywd.leixvc)
                    {
                        throw new InvalidOperationException(xmuzql.dmgoay(" ", 62325));
                    }
                    _fontResolver = value;                    
                }
                finally
                {
                    xmuzcq.afrbdj();
                }
            }
        }
    }
}
