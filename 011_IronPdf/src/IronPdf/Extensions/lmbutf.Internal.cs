namespace IronPdf.Extensions {
    using System;
    using System.IO;

    /// <summary>
    /// Represents a hook that allows injection of external font objects.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FontSource"/> class provides extension point
    /// so that users can inject external font objects.
    /// </para>
    /// </remarks>
    internal abstract class FontSource {
        /// <summary>
        /// Shared process-wide hook; it starts as null, and the static Create methods use it
        /// without a check, so it must be set first.
        /// </summary>
        private static FontSource instance;

        protected FontSource() {
        }

        /// <summary>
        /// Handling custom font source.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="provider"></param>
        /// <param name="cacheTime"></param>
        public static FontSourceResult Create(string name, Func<byte[]> provider, int? cacheTime = 75) {
            return FontSource.Instance.CreateFromBytes(name, provider, cacheTime);
        }

        /// <summary>
        /// Handling out of the box font source.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cacheTime"></param>
        public static FontSourceResult Create(string name, int? cacheTime = 75) {
            return FontSource.Instance.CreateByName(name, cacheTime);
        }

        public static FontSourceResult Create(string name, Func<Stream> provider, int? cacheTime = 75) {
            return FontSource.Instance.CreateFromStream(name, provider, cacheTime);
        }

        /// <summary>
        /// Replacing this affects every later font lookup in the process.
        /// </summary>
        public static FontSource Instance {
            get { return instance; }
            set { instance = value; }
        }

        protected abstract FontSourceResult CreateFromBytes(string name, Func<byte[]> provider, int? cacheTime = 75);

        protected abstract FontSourceResult CreateByName(string name, int? cacheTime = 75);

        protected abstract FontSourceResult CreateFromStream(string name, Func<Stream> provider, int? cacheTime = 75);

        /// <summary>
        /// Result returned by a font source: the font name, whether bytes are cached and how many,
        /// and a way to write the font data out.
        /// </summary>
        public interface FontSourceResult {
            void CopyTo(MemoryStream stream);

            void WriteTo(MemoryStream stream);

            String Name { get; }

            Boolean HasCachedBytes { get; }

            int CachedBytesNumber { get; }
        }
    }
}
