using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds process-wide font resolver settings, guarded by FontLock.
    /// </summary>
    internal static class PlatformFontSettings
    {
        #region Standard Fonts

        public const string PlatformDefaultFamilyName = "PlatformDefault";

        /// <summary>
        /// Stores the current standard font name resolver.
        /// </summary>
        private static StandardFontNameResolverKind _standardFontNameResolver;

        /// <summary>
        /// Indicates whether _standardFontNameResolver was explicitly set.
        /// </summary>
        private static bool _standardFontNameResolverSet;

        /// <summary>
        /// Stores the current font source resolver.
        /// </summary>
        private static PlatformFontSourceResolver _fontSourceResolver;

        /// <summary>
        /// Gets or sets the standard font name resolver. Once set, it cannot be changed to another value.
        /// </summary>
        public static StandardFontNameResolverKind StandardFontNameResolver
        {
            // Reading before any set fixes the resolver to Default, so a later set to another
            // value throws.
            get
            {
                if (!_standardFontNameResolverSet)
                {
                    StandardFontNameResolver = StandardFontNameResolverKind.Default;
                }

                return _standardFontNameResolver;
            }
            set
            {
                try
                {
                    FontLock.Enter();
                    // Setting the same value again is allowed; only a different value after the
                    // first set throws.
                    if (!_standardFontNameResolverSet)
                    {
                        _standardFontNameResolver = value;
                        _standardFontNameResolverSet = true;
                    }
                    else if (_standardFontNameResolver != value)
                    {
                        throw new InvalidOperationException("StandardFontNameResolver have already been set.");
                    }
                }
                finally
                {
                    FontLock.Exit();
                }
            }
        }

        /// <summary>
        /// Gets or sets the font source resolver. A default resolver is created on first use.
        /// </summary>
        public static PlatformFontSourceResolver FontSourceResolver
        {
            // Reading creates the default resolver when none is set, which can make a later set
            // with another resolver fail once typefaces are cached.
            get
            {
                if (_fontSourceResolver == null)
                {
                    FontSourceResolver = new DefaultPlatformFontSourceResolver();
                }

                return _fontSourceResolver;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                try
                {
                    FontLock.Enter();
                    // Re-assigning the current resolver returns early, even after typefaces were
                    // cached.
                    if (_fontSourceResolver == value)
                    {
                        return;
                    }

                    // The resolver cannot change after typefaces are cached, because the cached
                    // faces came from the old one.
                    if (TypefaceCache.HasTypefaces)
                    {
                        throw new InvalidOperationException("PlatformFontSourceResolver have already been set.");
                    }

                    _fontSourceResolver = value;
                }
                finally
                {
                    FontLock.Exit();
                }
            }
        }
        #endregion
    }
}
