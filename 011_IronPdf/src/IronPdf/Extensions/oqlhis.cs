using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Replaceable factory for stream filters; the static entry points all forward to the instance
    /// held in cyytxk.
    /// </summary>
    internal abstract class oqlhis
    {
        private static oqlhis _default;

        protected abstract oqlhis.ihqmbn yiehtn(string name, Func<byte[]> getData, int? compressionLevel = 75);

        protected abstract oqlhis.ihqmbn yiehto(string name, int? compressionLevel = 75);

        protected abstract oqlhis.ihqmbn yiehtp(string name, Func<Stream> getStream, int? compressionLevel = 75);

        /// <summary>
        /// Throws if no factory was set, because cyytxk starts out null.
        /// </summary>
        public static oqlhis.ihqmbn mhmgdm(string name, Func<byte[]> getData, int? compressionLevel = 75) => cyytxk.yiehtn(name, getData, compressionLevel);

        public static oqlhis.ihqmbn mhmgdm(string name, int? compressionLevel = 75) => cyytxk.yiehto(name, compressionLevel);

        public static oqlhis.ihqmbn mhmgdm(string name, Func<Stream> getStream, int? compressionLevel = 75) => cyytxk.yiehtp(name, getStream, compressionLevel);

        /// <summary>
        /// Setting this swaps the factory for every later call in the process, with no locking.
        /// </summary>
        public static oqlhis cyytxk
        {
            get => _default;
            set => _default = value;
        }

        protected oqlhis()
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
