/*
 * Gives static Create entry points for images made from a byte delegate, a file path or a stream
 * delegate. Each one forwards to the factory instance held in Current, so Current must be set
 * before any Create call, and a derived factory supplies the abstract methods. Each result reports
 * its size and name, tells whether it has a mask, and writes its data and its mask into a
 * MemoryStream.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Runtime.CompilerServices;
    using System.IO;


    internal abstract class ImageFactory {
        /// <summary>
        /// Static, so a single factory serves every caller, and replacing it changes which factory
        /// handles later calls.
        /// </summary>
        private static ImageFactory current;

        /// <summary>
        /// Data and streams arrive as delegates, so the factory decides when to obtain them.
        /// Quality defaults to 75.
        /// </summary>
        protected abstract IImage CreateFromBytes(string name, Func<byte[]> data,
                                          int? quality = 75);
        protected abstract IImage CreateFromFile(string path,
                                          int? quality = 75);
        protected abstract IImage CreateFromStream(string name, Func<Stream> stream,
                                          int? quality = 75);

        public static IImage Create(string name, Func<byte[]> data, int? quality = 75)
            => Current.CreateFromBytes(name, data, quality);
        public static IImage Create(string path,
                                          int? quality = 75)
            => Current.CreateFromFile(path, quality);
        public static IImage Create(string name, Func<Stream> stream, int? quality = 75)
            => Current.CreateFromStream(name, stream, quality);

        public static ImageFactory Current {
            get => current;
            set => current = value;
        }

        protected ImageFactory() { }

        public interface IImage {

            void WriteData(MemoryStream output);
            void WriteMask(MemoryStream output);

            int Width { get; }
            string Name { get; }
            bool HasMask { get; }
            int Height { get; }
        }
    }
}
