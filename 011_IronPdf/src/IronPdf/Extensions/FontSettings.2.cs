using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the process-wide font settings.
    /// </summary>
    internal static class FontSettings
    {
        /// <summary>
        /// Represents the well-known name of the platform default setting.
        /// </summary>
        public const string PlatformDefaultName = "PlatformDefault";

        private static jbyzur fontMode;
        private static bool fontModeSet;
        private static jbzack fontResolver;

        /// <summary>
        /// <para>
        /// Gets or sets the mode all text-rendering operations are configured with.
        /// </para>
        /// <para>
        /// The mode can only be set once per run of the entire process, otherwise
        /// <see cref="InvalidOperationException"/> will be thrown.
        /// </para>
        /// </summary>
        public static jbyzur FontMode
        {
            get
            {
                if (!fontModeSet)
                {
                    FontMode = (jbyzur)1;
                }

                return fontMode;
            }
            set
            {
                try
                {
                    jbzais.fetboj();

                    if (fontModeSet)
                    {
                        if (fontMode == value)
                        {
                            return;
                        }

                        throw new InvalidOperationException(jbzaiz.upnwfu("", 59540));
                    }

                    fontMode = value;
                    fontModeSet = true;
                }
                finally
                {
                    jbzais.fetbol();
                }
            }
        }

        /// <summary>
        /// Gets or sets the resolver used to look up fonts.
        /// </summary>
        public static jbzack FontResolver
        {
            get => fontResolver;
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                try
                {
                    jbzais.fetboj();

                    if (ReferenceEquals(fontResolver, value))
                    {
                        return;
                    }

                    if (jbzacf.nldlcz)
                    {
                        throw new InvalidOperationException(jbzaiz.upnwfu("", 59963));
                    }

                    fontResolver = value;
                }
                finally
                {
                    jbzais.fetbol();
                }
            }
        }
    }
}
