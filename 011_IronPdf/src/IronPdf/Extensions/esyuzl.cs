/*
 * Tries a fixed list of two decoders, in order, on one stream and returns the first non-null
 * result, or null if neither decodes it.
 */
using System.Collections.Generic;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class esyuzl
    {
        private readonly List<esyuwe> decoders = new List<esyuwe>();
        private esyuzl()
        {
            decoders.Add(new esyuzq());
            decoders.Add(new esyuzm());
        }

        public static esyuzl hdltgi()
        {
            return new esyuzl();
        }

        public esyuwg hdltgj(Stream stream, esyuns options)
        {
            esyuwf reader = new esyuwf(stream);
            foreach (esyuwe decoder in decoders)
            {
                // rubiic is called on the shared reader before each decoder attempt.
                reader.rubiic();
                esyuwg result = decoder.qrswsm(reader, options);
                if (result != null)
                    return result;
            }
            return null;
        }
    }
}
