/*
 * Tries an ordered list of image readers against one wrapped stream and returns the first image
 * any reader produces, or null when none accepts it. The order in which the private constructor
 * adds readers decides which reader wins.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ImageReaderRegistry
    {
        private readonly List<oqlhhm> readers = new List<oqlhhm>();

        private ImageReaderRegistry()
        {
            readers.Add(new oqlhky());
            readers.Add(new TiffImageReader());
        }

        public static ImageReaderRegistry Create()
        {
            return new ImageReaderRegistry();
        }

        public oqlhho Read(Stream stream, oqlgza options)
        {
            var input = new oqlhhn(stream);
            foreach (var reader in readers)
            {
                input.cbbntk();
                var image = reader.olxafp(input, options);
                if (image != null) return image;
            }

            return null;
        }
    }
}
