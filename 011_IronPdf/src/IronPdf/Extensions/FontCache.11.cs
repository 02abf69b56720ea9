namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a cache for font objects.
    /// </summary>
    internal sealed class FontCache
    {
        /// <summary>
        /// The static instance.
        /// </summary>
        private static volatile FontCache instance;

        /// <summary>
        /// Contains the cached font objects.
        /// </summary>
        private readonly Dictionary<string, rtmafu> fonts;

        /// <summary>
        /// Initializes a new instance of the <see cref="FontCache"/> class.
        /// </summary>
        private FontCache()
        {
            fonts = new Dictionary<string, rtmafu>();
        }

        /// <summary>
        /// Creates a font from its key, name and data.
        /// </summary>
        private static rtmafz CreateFont(string key, string name, byte[] data)
        {
            return new rtmafz(key, name, data);
        }

        /// <summary>
        /// Gets the shared instance.
        /// </summary>
        private static FontCache Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        rtmaku.murvhl();
                        if (instance == null)
                        {
                            instance = new FontCache();
                        }
                    }
                    finally
                    {
                        rtmaku.murvhn();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Loads a font family by its name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="height">The initial height.</param>
        /// <returns>The font family.</returns>
        public static rtmafu GetFont(string name, int height)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            string key = rtmafu.uyydag(name, height);

            try
            {
                rtmaku.murvhl();
                rtmafu font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    font = GetFont(new rtmaih(name, rtmaky.zmm(83), height));

                    if (!Instance.fonts.ContainsKey(key))
                    {
                        Instance.fonts.Add(key, font);
                    }
                }

                return font;
            }
            finally
            {
                rtmaku.murvhn();
            }
        }

        /// <summary>
        /// Loads a font family from a byte array.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="data">The byte array.</param>
        /// <returns>The font family.</returns>
        public static rtmafu GetFont(string name, byte[] data)
        {
            string key = rtmafu.uyydag(name);
            try
            {
                rtmaku.murvhl();
                rtmafu font;
                if (!Instance.fonts.TryGetValue(key, out font))
                {
                    font = CreateFont(key, name, data);
                    Instance.fonts.Add(key, font);
                }

                return font;
            }
            finally
            {
                rtmaku.murvhn();
            }
        }

        public static rtmafu GetFont(rtmaih source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("font");
            }

            string key = rtmafu.uyydag(source);
            try
            {
                rtmaku.murvhl();
                rtmafu font;
                if (!Instance.fonts.TryGetValue(
                key,
                out font))
                {
                    font = new rtmafz(
                    key,
                    source);
                    Instance.fonts.Add(
                    key,
                    font);
                }

                return font;
            }
            finally
            {
                rtmaku.murvhn();
            }
        }
    }
}
