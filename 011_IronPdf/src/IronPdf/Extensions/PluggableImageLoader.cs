using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Replaceable factory for images loaded at a given quality; the static entry points all forward
    /// to the instance held in Current.
    /// </summary>
    internal abstract class PluggableImageLoader
    {
        private static PluggableImageLoader _default;

        protected abstract PluggableImageLoader.ihqmbn LoadFromBytes(string name, Func<byte[]> getData, int? compressionLevel = 75);

        protected abstract PluggableImageLoader.ihqmbn LoadFromPath(string name, int? compressionLevel = 75);

        protected abstract PluggableImageLoader.ihqmbn LoadFromStream(string name, Func<Stream> getStream, int? compressionLevel = 75);

        /// <summary>
        /// Throws if no factory was set, because Current starts out null.
        /// </summary>
        public static PluggableImageLoader.ihqmbn Load(string name, Func<byte[]> getData, int? compressionLevel = 75) => Current.LoadFromBytes(name, getData, compressionLevel);

        public static PluggableImageLoader.ihqmbn Load(string name, int? compressionLevel = 75) => Current.LoadFromPath(name, compressionLevel);

        public static PluggableImageLoader.ihqmbn Load(string name, Func<Stream> getStream, int? compressionLevel = 75) => Current.LoadFromStream(name, getStream, compressionLevel);

        /// <summary>
        /// Setting this swaps the factory for every later call in the process, with no locking.
        /// </summary>
        public static PluggableImageLoader Current
        {
            get => _default;
            set => _default = value;
        }

        protected PluggableImageLoader()
        {
        }

        public interface ihqmbn
        {
            void qorqyg(MemoryStream stream);

            void qorqyh(MemoryStream stream);

            int xvodfr { get; }

            string Name { get; }

            bool xvodfs { get; }

            int xvodft { get; }
        }
    }
}
